using System.Collections.Generic;
using UnityEngine.Video;
using UnityEngine.UI;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

public class FOvervehiculePrefab : FContentPrefab
{

    /// <summary>
    /// Each instance adds itself in Start, so this holds every started prefab until RazALL clears
    /// it; destroyed instances are never removed here.
    /// </summary>
    public static List<FOvervehiculePrefab> liste = new List<FOvervehiculePrefab>();

    public Text utilisateur;
    public GameObject overvFill;

    public Animator overvAnm;
    public Animator overvMainAnm;
    public Animator overvMask;
    public ActionsOvervehicule action;

    public Image overFillIMG;
    public Image overNameIMG;

    public Sprite overbikeFill; public Sprite overboardFill; public Sprite overwingFill;
    public Sprite overbikeName; public Sprite overboardName; public Sprite overwingName;

    public AudioSource errorBipLoop;

    public void Start()
    {
        liste.Add(this);
    }

    public static void RazALL()
    {
        liste.Clear();
    }

    /// <summary>
    /// Also passes the action to the CurrentActionLink on overvAnm's object, which must carry that
    /// component.
    /// </summary>
    public void Init(ActionsOvervehicule a)
    {
        action = a;
        overvAnm.GetComponent<CurrentActionLink>().action = a;
    }

    public void anmOverVehicleEnd()
    {
        if (action == null)
        {
            Debug.LogError("ACTION NOT SET! refer to devuser by sending log");
            return;
        }
        action.EndAnimMater();
    }
}
