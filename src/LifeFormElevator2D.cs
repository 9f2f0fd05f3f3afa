/*
 * Tints a 2D life form's sprites by its name and places it five units above its parent's origin.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;

public class LifeFormElevator2D : MonoBehaviour
{
	
	
	public static void Initialisation(List<LifeFormElevator2D> list)
	{
		
	}
    public void Init(string nom)
    {
        Debug.Log("initLifeForm2D " + nom);
        // Contains is case-sensitive, so "player1" turns cyan but "Player" falls through to
        // yellow.
        if (nom.Contains("player") || nom.Contains("jeremie"))
        {
            GetComponent<SpriteRenderer>().color = Color.cyan;
            // GetComponentInChildren checks this GameObject before its children, so it returns the
            // root renderer whenever one exists.
            GetComponentInChildren<SpriteRenderer>().color = Color.cyan;
        }
        else
        {
            GetComponent<SpriteRenderer>().color = Color.yellow;
            GetComponentInChildren<SpriteRenderer>().color = Color.yellow;
        }
        // Sets the local position to (0, 5, 0), which also clears any x or z offset.
        transform.localPosition = Vector3.up * 5f;
    }
		
	public static LifeFormElevator2D GetLifeFormPerName(string a){
		return null;
	}
	
	
	
    public static int GetLifeFormIDPerName(string a)
    {
        return 0;
    }
	
    public void UpdatePosZ(float distanceFromElevator = 0f)
    {
		
        
    }
	
	public void UpdatePosY_OutsideElevator(int factoryLevelIndex)
	{
		
	}
	
	public void EnterElevator()
    {
        
    }
	
	public void LeaveElevator(bool init = false)
	{
		
	}
    
}
