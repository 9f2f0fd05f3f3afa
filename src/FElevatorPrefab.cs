/*
 * Holds a level-number Text and an arrow object for an FContentPrefab.
 */
using UnityEngine; 
using UnityEngine.UI;  
   
public class FElevatorPrefab : FContentPrefab {    
    public Text levelNum;
    public GameObject arrow;
}
