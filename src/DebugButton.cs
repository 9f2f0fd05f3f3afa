/*
 * Holds a label, a clip object and an action number for a debug button; the constructor writes the
 * given name into the label.
 */
using UnityEngine;
using UnityEngine.UI;

public class DebugButton : MonoBehaviour
{
    public GameObject clip;
    public GameObject nomTXT;
    public int actionID;

    public DebugButton(string nom, int numAction)
    {
        // The label is set only when nomTXT is assigned; actionID is stored either way.
        if (nomTXT != null)
            nomTXT.GetComponent<Text>().text = nom;
        actionID = numAction;
    }

    public void action()
    {
    }

    public void suppr()
    {
    }
}
