/*
 * Keeps a shared list of NoVirt zones and answers whether a point lies inside one that is
 * currently in force. CreateNew spawns a hidden zone from a prefab and Awake registers it. Both
 * IsInNoVirt overloads scan that list, AnmDisplay shows or ends the effect, and RazALL_noVirtZones
 * empties the list.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using IFSCL;
using UnityEngine.SceneManagement;

public class NoVirtZone : LyokoElement
{

    public GameObject FxNoVirt;

    public LyokoElement linkedElement;

    /// <summary>
    /// Static, so it is shared by every zone and emptied only by RazALL_noVirtZones; the scans skip
    /// null entries.
    /// </summary>
    public static List<NoVirtZone> listeNoVirtZones = new List<NoVirtZone>();

    public void Awake()
    {
        // The Contains check keeps each zone listed once.
        if (!listeNoVirtZones.Contains(this))
        {
            listeNoVirtZones.Add(this);
        }
    }

    public static NoVirtZone CreateNew(Transform attachTo, Territoire t, LyokoElement _linked)
    {
        NoVirtZone zone = Instantiate((GameObject)Resources.Load("Autres/NoVirtZone_Prefab"), attachTo).GetComponent<NoVirtZone>();
        zone.linkedElement = _linked;
        zone.elementType = ElementTypes.NoVirtZone;
        zone.SetTerritoire(t);
        zone.gameObject.SetActive(false);
        return zone;
    }

    public static bool IsInNoVirt(Transform target, Territoire t)
    {
        foreach (NoVirtZone zone in listeNoVirtZones)
        {
            // The radius is localScale.x. For a zone at the origin with scale 5, a target at
            // (3,4,0) is 5 away and counts as inside, because the test is inclusive.
            if (zone != null && zone.territoire == t && Vector3.Distance(zone.transform.position, target.position) <= zone.transform.localScale.x)
            {
                // A zone applies only if its linked Tour is activated by XANA, or its linked
                // LyokoGuide is named "meduse" while LGunderControl is set. The && binds tighter
                // than ||.
                if (zone.linkedElement.GetComponent<Tour>() && zone.linkedElement.GetComponent<Tour>().IsActivatedBy(Camp.XANA) || zone.linkedElement.GetComponent<LyokoGuide>() && zone.linkedElement.GetComponent<LyokoGuide>().nom == "meduse" && VarG.meduseFonction.LGunderControl != null)
                {
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Same test as above, using a world position instead of a Transform.
    /// </summary>
    public static bool IsInNoVirt(Vector3 positionNoLocal, Territoire t)
    {
        foreach (NoVirtZone zone in listeNoVirtZones)
        {
            if (zone != null && zone.territoire == t && Vector3.Distance(zone.transform.position, positionNoLocal) <= zone.transform.localScale.x)
            {
                if (zone.linkedElement.GetComponent<Tour>() && zone.linkedElement.GetComponent<Tour>().IsActivatedBy(Camp.XANA) || zone.linkedElement.GetComponent<LyokoGuide>() && zone.linkedElement.GetComponent<LyokoGuide>().nom == "meduse" && VarG.meduseFonction.LGunderControl != null)
                {
                    return true;
                }
            }
        }
        return false;
    }

    public void AnmDisplay(bool onOff = true)
    {
        if (onOff)
        {
            // The start animation plays from time 0, and only when the zone was hidden.
            if (!this.gameObject.activeSelf)
            {
                this.gameObject.SetActive(true);
                this.FxNoVirt.gameObject.SetActive(true);
                this.FxNoVirt.GetComponent<Animator>().Play("FxNoVirtanm", -1, 0f);
            }
        }
        else
        {
            if (this.gameObject.activeSelf)
            {
                // Hiding only plays the end clip; the object stays active.
                this.FxNoVirt.GetComponent<Animator>().Play("FxNoVirtanmEnd", -1, 0f);
            }
        }
    }

    public static void RazALL_noVirtZones()
    {
        // This removes references only and does not destroy the zones.
        listeNoVirtZones.Clear();
    }
}
