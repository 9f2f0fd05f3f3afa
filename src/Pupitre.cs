/*
 * Base behaviour for a console panel. Awake shows the background, hides the boot text and the
 * loader, and caches the Text under the boot text and an Image under the look-out zone. Each
 * reference is checked first, so unset fields are skipped. Boot, Shutdown and OnLookOutZoneClick
 * are empty virtual hooks for subclasses.
 */
using System;
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public class Pupitre : MonoBehaviour
{
    public FondInterface fondInterfaceX; //le fond du pupitre
    public GameObject chargeur; //chargeur
    public UnityEngine.GameObject bootTxt; //texte de chargement
    public UnityEngine.UI.Text bootTxt_txt;
    [HideInInspector] public GameObject windowContainer = null;
    public GameObject lookOutZone = null;
    [HideInInspector] public UnityEngine.UI.Image lookOutIMG = null;
    public virtual void OnLookOutZoneClick()
    {

    }
    public virtual void Shutdown(bool direct)
    {

    }
    public virtual void Boot(bool direct)
    {


    }

    /// <summary>
    /// A subclass override that does not call base.Awake skips this setup.
    /// </summary>
    public virtual void Awake()
    {
        if (fondInterfaceX)
            fondInterfaceX.gameObject.SetActive(true); // active le fond du pupitre
        if (bootTxt)
        {
            bootTxt.SetActive(false);
            // Passing true also searches inactive children, which matters because bootTxt was
            // deactivated on the previous line.
            bootTxt_txt = bootTxt.GetComponentInChildren<UnityEngine.UI.Text>(true);

        }
        if (chargeur)
        {
            chargeur.SetActive(false); //désactive le chargeur
        }
        if (lookOutZone)
            lookOutIMG = lookOutZone.GetComponentInChildren<UnityEngine.UI.Image>();



    }

    private void Update() { }

}
