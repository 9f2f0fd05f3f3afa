/*
 * Drives the 3D tower interior through static methods that act on one instance registered in
 * Awake, so Awake must run before any of them is called. The interface methods switch animator
 * states. chuteProgsTower scrolls the material offset, raises particle gravity and settles the
 * tower the guide can enter. Its tween callback then calls stopChute, which restores both effects.
 * The static isDown flag records only an up or down state and drives no visuals here.
 */
using System.Collections.Generic;
using DG.Tweening;
using IFSCL;
using UnityEngine;
using UnityEngine.Analytics;

public class TowerInterior3D : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and read by every static method; only Action_codeTerre checks that it exists
    /// before using it.
    /// </summary>
    private static TowerInterior3D instance;

    public static bool isDown = true;

    public GameObject systemeParticules;

    public Material progs;

    /// <summary>
    /// Starting particle gravity, captured in Awake so stopChute can restore it after
    /// chuteProgsTower sets it to 2.
    /// </summary>
    public static float originalGravity;

    public Animator animator;

    public GameObject interfaceObject;

    /// <summary>
    /// Only updates the isDown flag; the object and animator are left untouched.
    /// </summary>
    public static void SetUp(bool forced = false)
    {
        if (isDown || forced)
        {
            isDown = false;
        }
    }

    public static void SetDown(bool forced = false)
    {
        if (!isDown || forced)
        {
            isDown = true;
        }
    }

    /// <summary>
    /// Moves the interior onto the given tower and marks it down whatever its earlier state was.
    /// </summary>
    public static void SetTo(Tour _tour)
    {
        TowerInterior3D.instance.gameObject.transform.position = _tour.gameObject.transform.position;
        SetDown(forced: true);
    }

    public static void ShowInterface()
    {
        TowerInterior3D.instance.interfaceObject.SetActive(value: true);
        TowerInterior3D.instance.animator.Play("TowerInterface_Appear");
    }

    public static void Action_startRetrieveData()
    {
        TowerInterior3D.instance.animator.Play("TowerInterface_RetrieveData");
    }

    public static void Action_codeLyoko()
    {
        TowerInterior3D.instance.animator.Play("TowerInterface_Recognize");
    }

    public static void Action_codeTerre(bool reussite = true)
    {
        // Unity's bool conversion also counts destroyed objects as false, so the call does nothing
        // once the instance or its animator is gone.
        if ((bool)TowerInterior3D.instance && (bool)TowerInterior3D.instance.animator)
        {
            // A true reussite plays the same disappear state as HideInterface without direct;
            // false plays the error state instead.
            if (reussite)
            {
                TowerInterior3D.instance.animator.Play("TowerInterface_Disappear");
            }
            else
            {
                TowerInterior3D.instance.animator.Play("TowerInterface_Error");
            }
        }
    }

    public static void chuteProgsTower()
    {
        // Without a guide there is no tower to act on, so neither the effects nor the tower update
        // run.
        if (!(VarG.aelita.GetGuide() != null))
        {
            return;
        }
        // The offset scrolls for 4 seconds; stopChute then resets the offset and the gravity
        // together.
        TowerInterior3D.instance.progs.DOOffset(new Vector2(0f, 5f), 4f).OnComplete(delegate
        {
            stopChute();
        });
        ParticleSystem.MainModule main = TowerInterior3D.instance.systemeParticules.GetComponent<ParticleSystem>().main;
        main.gravityModifier = 2f;
        // The tower is looked up by the guide's enterable tower id, and its activation side
        // decides which branch runs.
        Tour byUnivID = Tour.GetByUnivID(VarG.aelita.GetGuide().id_UNIV_tourEntrable);
        if (byUnivID.activation == Camp.NEUTRE)
        {
            MSG.AffMultiple(VarG.aelita.GetGuide().nom + " " + MSG.GetWord("adesactiver"), MSGcolor.blue);
            if (!Application.isEditor)
            {
                // The sector index gets 1 added before it is joined to the territory name, so
                // index 0 in territory T is sent as "1_T".
                Analytics.CustomEvent("TowerDeactivationPost36X", new Dictionary<string, object>
                {
                    { "tour_sector", byUnivID.ID_de_secteur + 1 + "_" + byUnivID.GetTerritoire().GetNom() },
                    { "territoire", byUnivID.GetTerritoire().GetNom() },
                    { "par", VarG.aelita.GetGuide().camp.ToString() }
                });
            }
            byUnivID.Desactiver(Camp.NEUTRE);
        }
        else if (byUnivID.activation == Camp.JEREMIE)
        {
            MSG.AffMultiple(VarG.aelita.GetGuide().nom + " " + MSG.GetWord("empecheXana"), MSGcolor.blue);
        }
        // Runs in every case that has a guide, including when the tower matches neither side,
        // ending the guide's current interface action.
        VarG.aelita.GetGuide().currentActionInterface = ActionInterface.none;
    }

    public static void stopChute()
    {
        ParticleSystem.MainModule main = TowerInterior3D.instance.systemeParticules.GetComponent<ParticleSystem>().main;
        main.gravityModifier = originalGravity;
        // The offset snaps back over 0.1 seconds instead of the 4-second scroll used on the way
        // out.
        TowerInterior3D.instance.progs.DOOffset(new Vector2(0f, 0f), 0.1f);
    }

    public static void Action_startDecyphering()
    {
        TowerInterior3D.instance.animator.Play("TowerInterface_RetrieveData");
    }

    private void Awake()
    {
        TowerInterior3D.instance = this;
        // Read before any chute can change it, so this is the value stopChute returns to.
        TowerInterior3D.originalGravity = TowerInterior3D.instance.systemeParticules.GetComponent<ParticleSystem>().main.gravityModifier.constant;
        // The interface stays hidden until ShowInterface activates it.
        TowerInterior3D.instance.interfaceObject.SetActive(value: false);
        TowerInterior3D.instance.systemeParticules.SetActive(value: true);
    }

    public static void HideInterface(bool direct = false)
    {
        // direct hides the object at once; otherwise only the disappear animation plays and the
        // object stays active.
        if (direct)
        {
            TowerInterior3D.instance.interfaceObject.SetActive(value: false);
        }
        else
        {
            TowerInterior3D.instance.animator.Play("TowerInterface_Disappear");
        }
    }

    public static void Action_stopInterfaceAction()
    {
        TowerInterior3D.instance.animator.Play("TowerInterface_Appear");
    }

    public static void Initialisation()
    {
        TowerInterior3D.instance.gameObject.SetActive(value: true);
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void __BB_OBFUSCATOR_3(bool reussite = true) { Action_codeTerre(reussite); }
}
