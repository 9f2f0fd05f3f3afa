/*
 * Holds one mission's name, step contents, step names and transitions as lists of strings,
 * together with a list of integers and a list of mission objects.
 */
using System.Collections.Generic;

using UnityEngine;
using DG.Tweening;

public class MissionObject {
	public MissionObject(string N, string FI, List<string> contenuEtapes,List<string> transitions,List<string> etapesNamesListe) {
        nom = N;
        // Field initialisers run before the constructor body, so fIndispo already exists when it
        // is cleared here.
        if (FI == "") fIndispo.Clear();
        // The caller's lists are assigned by reference, so they replace the empty initial lists,
        // and later changes the caller makes show up here.
        tableauEtapes = contenuEtapes;
        tableauNomsEtape = etapesNamesListe;
        tableauTransitions = transitions;
        liste.AddMany(this);
    }
    public string nom;
    public List<string> tableauEtapes = new List<string>();
    public List<string> tableauNomsEtape = new List<string>();
	public List<string> tableauTransitions = new List<string>();
    public List<int> fIndispo = new List<int>();
	/// <summary>
	/// Each instance has its own liste, so the constructor passes the object to AddMany on a list
	/// that the same object holds.
	/// </summary>
	public List<MissionObject> liste = new List<MissionObject>();
}
