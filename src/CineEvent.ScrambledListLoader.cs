/*
 * Loads every CineEvent asset under one Resources path into the shared static list, then logs the
 * count.
 */
using System;
using UnityEngine;
using System.Linq;

using UnityEngine.SceneManagement;
using UnityEngine.Playables;


public partial class CineEvent : ScriptableObject
{
    #region cutscene
    #endregion
    
    
    
    public static void GetResourcesList()
    {
        // Each call replaces the list rather than appending to it.
        cineEventListe = Resources.LoadAll<CineEvent>("_SrcBlend").ToList();
        Debug.Log("_DstBlend" + cineEventListe.Count);
    }
}
