/*
 * Holds the satellite-list window's references and forwards button clicks to the shared
 * ActionsF.satControl logic.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Fenêtre SatControl : liste des satellites et sélection.
/// </summary>
public class FSatControlPrefab : FContentPrefab {
    /// <summary>
    /// Passes the button's int index unchanged to SelectSat.
    /// </summary>
    public void selectionnerSat_fromBtn(int a) { ActionsF.satControl.SelectSat(a); }
    public GameObject satCadreSelection;
    /// <summary>
    /// Being hidden from the inspector, this list is not assigned in the editor.
    /// </summary>
    [HideInInspector] public List<Transform> CrdSats;
    public Image cible;
    public Image cibleLigneV;
    public Image cibleLigneH;

    public CanvasGroup passwordEnsemble;
    public GameObject cross;
    public Text VGtext;
}
