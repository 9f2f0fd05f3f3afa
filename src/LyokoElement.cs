/*
 * A MonoBehaviour base for elements on the virtual map: it holds each element's name, translated
 * name, element type and territory, and it tracks whether the mouse is over it. The raycast and
 * Alt mouse callbacks set the hover flag, then ask ActionsF.carteVirtuelle to show, hide or
 * refresh the target display, depending on elementType. The static DeselectAll helpers walk
 * LyokoGuide.liste and the tower lists to clear hover, for one territory or for every element. The
 * static Raz helpers clear TerritoireCarthage.carthageInterfaceUser and then reset the tunnels
 * held in IFSCL.VarG.carthageParam. Start runs Init, which fills nomTraduit from MSG; the many
 * empty virtual methods are left for subclasses to fill.
 */
using System;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class LyokoElement : MonoBehaviour
{
    /// <summary>
    /// Key passed to MSG.GetWord by Init. The default lowercases to "sansnom", which is on Init's
    /// skip list, so an element left unnamed keeps nomTraduit unchanged.
    /// </summary>
    public string nom = "SANSNOM";

    /// <summary>
    /// Display name; Init overwrites it unless nom matches a skip entry, so on a skip it keeps
    /// whatever value the inspector gave it.
    /// </summary>
    public string nomTraduit = "SANSNOM";

    /// <summary>
    /// Decides whether the hover callbacks touch the map display. The Raycast pair acts for Tour
    /// and LyokoGuide, the Alt pair for nothing and LyokoGuide, and OnMouseExitAltB for JumpPoint
    /// and nothing.
    /// </summary>
    public ElementTypes elementType;

    /// <summary>
    /// Written by every SetTerritoire variant, which also copies it into nested guides; read by
    /// GetTerritoire, GetSector, GetCurrentTerritoire and GetOwnTerritoire, which subclasses may
    /// override.
    /// </summary>
    public Territoire territoire;

    /// <summary>
    /// Set true by the OnMouseOver methods and false by the OnMouseExit methods before any
    /// element-type check, so the flag tracks hover even for elements the map never displays.
    /// </summary>
    private bool mouseOver;

    public bool IsBelow1525()
    {
        // Written as a negated >= rather than <, so a NaN height counts as below here, while
        // IsBelow1355 returns false for NaN.
        return !(base.transform.position.y >= 1525f);
    }

    public virtual void OnMouseExitAlt()
    {
        mouseOver = false;
        // Only nothing and LyokoGuide elements are removed from the display here; the matching
        // show call is in OnMouseOverAlt.
        if (elementType == ElementTypes.nothing || elementType == ElementTypes.LyokoGuide)
        {
            ActionsF.carteVirtuelle.DesaffichageCibleAlt(this);
        }
    }

    public static void RazAllD()
    {
        // The interface user is cleared before the tunnels are reset. The casts do not change
        // dispatch, so a subclass override of RazA still runs.
        TerritoireCarthage.carthageInterfaceUser = null;
        ((LyokoElement)IFSCL.VarG.carthageParam.tunnelMontagne).RazA();
        ((LyokoElement)IFSCL.VarG.carthageParam.tunnelForet).RazA();
        IFSCL.VarG.carthageParam.tunnelBanquise.Raz();
        ((LyokoElement)IFSCL.VarG.carthageParam.tunnelMontagne).RazA();
    }

    public virtual void HookA()
    {
    }

    public bool HasMouseOverA()
    {
        return mouseOver;
    }

    public static void DeselectAll(Territoire fromSector)
    {
        // With a sector, only elements whose territory equals it are released; with null, every
        // guide and every tower in Tour.liste is released.
        foreach (LyokoGuide guide in LyokoGuide.liste)
        {
            // Unity's overloaded == is used, so a destroyed sector
            // compares as null. That case takes the release-everything branch.
            if (fromSector != null)
            {
                if (guide.GetTerritoire() == fromSector)
                {
                    guide.OnMouseExitRaycast();
                }
            }
            else
            {
                guide.OnMouseExitRaycast();
            }
        }
        if (fromSector != null)
        {
            foreach (Tour tour in fromSector.listeTours)
            {
                // Towers are taken from the sector's own list but checked again against
                // GetTerritoire, so a tower still listed there but since moved to another
                // territory is skipped.
                if (tour.GetTerritoire() == fromSector)
                {
                    tour.OnMouseExitRaycast();
                }
            }
        }
        else
        {
            foreach (Tour tour in Tour.liste)
            {
                tour.OnMouseExitRaycast();
            }
        }
    }

    public virtual void SetTerritoireA(Territoire t)
    {
        // Nested guides get the field written directly rather than through SetTerritoire, so their
        // own overrides do not run and their own nestedLG lists are not walked.
        territoire = t;
        // Unity's bool conversion is false both when no LyokoGuide component exists and when it
        // has been destroyed.
        if ((bool)GetComponent<LyokoGuide>())
        {
            foreach (LyokoGuide nestedGuide in GetComponent<LyokoGuide>().nestedLG)
            {
                nestedGuide.territoire = t;
            }
        }
    }

    public virtual void OnMouseExitRaycast()
    {
        mouseOver = false;
        if (elementType == ElementTypes.Tour || elementType == ElementTypes.LyokoGuide)
        {
            ActionsF.carteVirtuelle.DesaffichageCible(this);
        }
    }

    public virtual Vector3 GetRandomCrdWide()
    {
        // Picks a wide box around the world position, from 1809 units before to 502 past on X. For
        // example, x = 1000 gives Range(-809, 1502), and Mathf.Floor makes the result a whole
        // number.
        float randomX = Mathf.Floor(UnityEngine.Random.Range(base.gameObject.transform.position.x - 1809f, base.gameObject.transform.position.x + 502f));
        float randomZ = Mathf.Floor(UnityEngine.Random.Range(base.gameObject.transform.position.z - 48f, base.gameObject.transform.position.z + 317f));
        UnityEngine.Debug.Log(base.name + "transition" + randomX + randomZ + "_ColorLevel");
        // X and Z are world coordinates, but Y comes from localPosition, so the result matches the
        // object's height only when it has no parent offset.
        return new Vector3(randomX, base.gameObject.transform.localPosition.y, randomZ);
    }

    public virtual void InitNameA()
    {
        // Each test lowercases nom first; a match returns early and leaves nomTraduit as it was.
        if (nom.ToLower() == "_BlendOp" || nom.ToLower() == "" || nom.ToLower() == "separatedTowerModeEngaged" || nom.ToLower() == "..." || nom.ToLower() == "9" || nom.ToLower().Contains("\n") || nom.ToLower().Contains("demoUint"))
        {
            return;
        }
        // One name is routed to MSG.GetName; every other name goes to MSG.GetWord with nom itself
        // as the key.
        if (nom.ToLower() == "WaitLeaveEnd")
        {
            nomTraduit = MSG.GetName("scanIndispo");
        }
        else
        {
            nomTraduit = MSG.GetWord(nom);
        }
    }

    public static void DeselectAllA(Territoire fromSector)
    {
        foreach (LyokoGuide guide in LyokoGuide.liste)
        {
            // In the sector case, guides in the sector get OnMouseOverAlt, which sets mouseOver
            // true and shows them. With null, every guide gets OnMouseExitAlt.
            if (fromSector != null)
            {
                if (((LyokoElement)guide).GetSector() == fromSector)
                {
                    ((LyokoElement)guide).OnMouseOverAlt();
                }
            }
            else
            {
                ((LyokoElement)guide).OnMouseExitAlt();
            }
        }
        if (fromSector != null)
        {
            foreach (Tour tour in fromSector.listeTours)
            {
                if (((LyokoElement)tour).GetSector() == fromSector)
                {
                    tour.OnMouseExitRaycast();
                }
            }
            // The early return keeps the loop over Tour.liste for the null case only.
            return;
        }
        foreach (Tour tour in Tour.liste)
        {
            tour.OnMouseExitRaycast();
        }
    }

    /// <summary>
    /// Left empty as hooks for subclasses; the raycast forwarders at the end of the class dispatch
    /// into these virtuals.
    /// </summary>
    public virtual void OnMouseDownRaycast(bool isDoubleClick, bool isRight, bool isLeft)
    {
    }

    public virtual void RazB()
    {
    }

    public bool HasMouseOverC()
    {
        return mouseOver;
    }

    public virtual Territoire GetTerritoire()
    {
        return territoire;
    }

    public virtual void Init()
    {
        // Substring tests skip whole families of names. For example, "Tour 3" lowercases to "tour
        // 3", which contains "tour", so it is never translated.
        if (nom.ToLower() == "" || nom.ToLower() == "podsentrance" || nom.ToLower() == "sansnom" || nom.ToLower() == "target crd" || nom.ToLower() == "battlezone" || nom.ToLower().Contains("tour") || nom.ToLower().Contains("zone"))
        {
            return;
        }
        // "MazeEntry" lowercases to "mazeentry" and takes its text from MSG.GetName("maze") rather
        // than from a GetWord lookup.
        if (nom.ToLower() == "mazeentry")
        {
            nomTraduit = MSG.GetName("maze");
        }
        else
        {
            nomTraduit = MSG.GetWord(nom);
        }
    }

    public virtual void OnMouseDownRaycastAlt(bool isDoubleClick, bool isRight, bool isLeft)
    {
    }

    /// <summary>
    /// Territory is matched through GetCurrentTerritoire for guides and GetOwnTerritoire for
    /// towers; both are virtual, so a subclass can answer differently than it does for
    /// GetTerritoire.
    /// </summary>
    public static void DeselectAllB(Territoire fromSector)
    {
        foreach (LyokoGuide guide in LyokoGuide.liste)
        {
            if (fromSector != null)
            {
                if (guide.GetCurrentTerritoire() == fromSector)
                {
                    guide.OnMouseExitRaycast();
                }
            }
            else
            {
                guide.OnMouseExitRaycast();
            }
        }
        if (fromSector != null)
        {
            foreach (Tour tour in fromSector.listeTours)
            {
                // Towers in the sector get OnMouseExitAlt, which hides only nothing and LyokoGuide
                // types through DesaffichageCibleAlt, while the null case uses OnMouseExitRaycast.
                if (((LyokoElement)tour).GetOwnTerritoire() == fromSector)
                {
                    ((LyokoElement)tour).OnMouseExitAlt();
                }
            }
            return;
        }
        foreach (Tour tour in Tour.liste)
        {
            tour.OnMouseExitRaycast();
        }
    }

    public virtual Territoire GetCurrentTerritoire()
    {
        return territoire;
    }

    public virtual void OnMouseOverRaycast()
    {
        // The flag is set before the transition check, so a guide waiting in the sea for the
        // hopper counts as hovered yet is not displayed.
        mouseOver = true;
        if (elementType == ElementTypes.Tour || elementType == ElementTypes.LyokoGuide)
        {
            // GetComponent<LyokoGuide>() is dereferenced without a check, so an element typed
            // LyokoGuide must carry that component.
            if (elementType == ElementTypes.LyokoGuide && GetComponent<LyokoGuide>().lgTransition == LgTransitions.waitInSeaForHopper)
            {
                return;
            }
            ActionsF.carteVirtuelle.AffichageCible(this);
        }
    }

    /// <summary>
    /// Returns true when the camera follows nothing, or follows an object with no LyokoElement.
    /// Otherwise it returns true only when the followed element is this one.
    /// </summary>
    public bool IsSelectedOrNoneA()
    {
        if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget != null && ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() != null)
        {
            return ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() == this;
        }
        return true;
    }

    /// <summary>
    /// Empty virtual reset hooks; the static RazAll helpers call them on the tunnels after clearing
    /// the interface user.
    /// </summary>
    public virtual void Raz()
    {
    }

    public virtual void SetTerritoireB(Territoire t)
    {
        territoire = t;
        if ((bool)GetComponent<LyokoGuide>())
        {
            foreach (LyokoGuide nestedGuide in GetComponent<LyokoGuide>().nestedLG)
            {
                nestedGuide.territoire = t;
            }
        }
    }

    public bool HasMouseOver()
    {
        return mouseOver;
    }

    public virtual void InitNameF()
    {
        if (nom.ToLower() == "rvlp" || nom.ToLower() == "_SrcBlend" || nom.ToLower() == "damagesIndispo" || nom.ToLower() == "masterBoxCap" || nom.ToLower() == "_DstBlend" || nom.ToLower().Contains("\nENTER PARAMETERS OR NEXT VIRTUAL BUILD CODE ? :.") || nom.ToLower().Contains("cdBarreAnm"))
        {
            return;
        }
        if (nom.ToLower() == " a fini son combat")
        {
            nomTraduit = MSG.GetNameAlt("odd");
        }
        else
        {
            nomTraduit = MSG.GetWord(nom);
        }
    }

    public bool HasMouseOverB()
    {
        return mouseOver;
    }

    public virtual Territoire GetOwnTerritoire()
    {
        return territoire;
    }

    public virtual void OnMouseUpRaycast()
    {
    }

    public static void RazAllA()
    {
        TerritoireCarthage.carthageInterfaceUser = null;
        ((LyokoElement)IFSCL.VarG.carthageParam.tunnelMontagne).RazA();
        ((LyokoElement)IFSCL.VarG.carthageParam.tunnelForet).RazA();
        ((LyokoElement)IFSCL.VarG.carthageParam.tunnelBanquise).RazA();
        ((LyokoElement)IFSCL.VarG.carthageParam.tunnelMontagne).RazC();
    }

    public virtual void Detruire()
    {
    }

    public virtual void InitNameB()
    {
        if (nom.ToLower() == "waitMore" || nom.ToLower() == "clone" || nom.ToLower() == "Elevator_redTrapClose" || nom.ToLower() == "_Wind" || nom.ToLower() == "" || nom.ToLower().Contains("masterBoxCap") || nom.ToLower().Contains("_ClipRight"))
        {
            return;
        }
        if (nom.ToLower() == "obj_factory")
        {
            nomTraduit = MSG.GetNameAlt("_DstBlend");
        }
        else
        {
            nomTraduit = MSG.GetWord(nom);
        }
    }

    private void CallInit()
    {
        Init();
    }

    public static void DeselectAllD(Territoire fromSector)
    {
        foreach (LyokoGuide guide in LyokoGuide.liste)
        {
            if (fromSector != null)
            {
                if (guide.GetCurrentTerritoire() == fromSector)
                {
                    ((LyokoElement)guide).OnMouseExitAlt();
                }
            }
            else
            {
                ((LyokoElement)guide).OnMouseOverAlt();
            }
        }
        if (fromSector != null)
        {
            foreach (Tour tour in fromSector.listeTours)
            {
                if (tour.GetTerritoire() == fromSector)
                {
                    ((LyokoElement)tour).OnMouseExitAlt();
                }
            }
            return;
        }
        foreach (Tour tour in Tour.liste)
        {
            tour.OnMouseExitRaycast();
        }
    }

    public virtual void HookB()
    {
    }

    public virtual void InitNameC()
    {
        if (nom.ToLower() == "_DstBlend" || nom.ToLower() == "#FF4040" || nom.ToLower() == " is NULL" || nom.ToLower() == "_BlendOp" || nom.ToLower() == "_SrcBlend" || nom.ToLower().Contains("_TintColor") || nom.ToLower().Contains("_BlendOp"))
        {
            return;
        }
        if (nom.ToLower() == "isEnRoute")
        {
            nomTraduit = MSG.GetNameAlt(", destination not found, for cineEvent ");
        }
        else
        {
            nomTraduit = MSG.GetWord(nom);
        }
    }

    public virtual void InitNameD()
    {
        if (nom.ToLower() == "_Threshold" || nom.ToLower() == "_BlendOp" || nom.ToLower() == "ManageLyokoGuides_OnMazeClosing" || nom.ToLower() == "_Distortion" || nom.ToLower() == "_BlendOp" || nom.ToLower().Contains("_ColorX") || nom.ToLower().Contains("NOTFOUND : "))
        {
            return;
        }
        if (nom.ToLower() == "-")
        {
            nomTraduit = MSG.GetNameAlt("CamTransporterLoop");
        }
        else
        {
            nomTraduit = MSG.GetWord(nom);
        }
    }

    /// <summary>
    /// IsHigherCarthage and IsLowerCarthage split at the same -12125 height, so for any non-NaN y
    /// exactly one of them is true.
    /// </summary>
    public bool IsHigherCarthage()
    {
        return base.transform.position.y >= -12125f;
    }

    public virtual void HookC()
    {
    }

    public virtual void SetTerritoireC(Territoire t)
    {
        territoire = t;
        if ((bool)GetComponent<LyokoGuide>())
        {
            foreach (LyokoGuide nestedGuide in GetComponent<LyokoGuide>().nestedLG)
            {
                nestedGuide.territoire = t;
            }
        }
    }

    public bool IsLowerCarthage()
    {
        return base.transform.position.y < -12125f;
    }

    public bool IsSelectedB()
    {
        // Unlike IsSelectedOrNone, this returns false when the camera follows nothing or follows a
        // non-element.
        if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget != null && ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() != null)
        {
            return ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() == this;
        }
        return false;
    }

    /// <summary>
    /// Unity calls Start once, before the first frame update, so nomTraduit keeps its serialized
    /// value until then.
    /// </summary>
    private void Start()
    {
        Init();
    }

    public bool IsSelected()
    {
        if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget != null && ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() != null)
        {
            return ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() == this;
        }
        return false;
    }

    public bool IsSelectedOrNoneB()
    {
        if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget != null && ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() != null)
        {
            return ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() == this;
        }
        return true;
    }

    public bool IsAtOrAbove1544()
    {
        return base.transform.position.y >= 1544f;
    }

    /// <summary>
    /// SetTerritoire, UpdateTerritoire and ApplyTerritoire share SetTerritoireBase. Only the first
    /// two can be overridden; ApplyTerritoire always runs the base assignment.
    /// </summary>
    public virtual void SetTerritoire(Territoire t)
    {
        SetTerritoireBase(t);
    }

    /// <summary>
    /// Another name of SetTerritoire that subclasses override; ApplyTerritoire is its base part.
    /// </summary>
    public virtual void UpdateTerritoire(Territoire t)
    {
        SetTerritoireBase(t);
    }

    public void ApplyTerritoire(Territoire t)
    {
        SetTerritoireBase(t);
    }

    /// <summary>
    /// Sets the element's territory and copies it onto each guide in this object's nestedLG list,
    /// so nested guides follow their parent.
    /// </summary>
    private void SetTerritoireBase(Territoire t)
    {
        territoire = t;
        if ((bool)GetComponent<LyokoGuide>())
        {
            foreach (LyokoGuide nestedGuide in GetComponent<LyokoGuide>().nestedLG)
            {
                nestedGuide.territoire = t;
            }
        }
    }

    public virtual void RazA()
    {
    }

    public virtual void PopReVirt()
    {
    }

    public virtual void OnMouseExitAltB()
    {
        mouseOver = false;
        // Unlike the other hover methods, this one refreshes the display through MajAffichageCible
        // and acts on JumpPoint and nothing types.
        if (elementType == ElementTypes.JumpPoint || elementType == ElementTypes.nothing)
        {
            if (elementType == ElementTypes.LyokoGuide && GetComponent<LyokoGuide>().lgTransition == LgTransitions.waitInElevator)
            {
                return;
            }
            ActionsF.carteVirtuelle.MajAffichageCible(this);
        }
    }

    public virtual void HookD()
    {
    }

    /// <summary>
    /// Same order as the other RazAll helpers: clear carthageInterfaceUser first, then reset the
    /// mountain, forest and ice tunnels.
    /// </summary>
    public static void RazAllB()
    {
        TerritoireCarthage.carthageInterfaceUser = null;
        ((LyokoElement)IFSCL.VarG.carthageParam.tunnelMontagne).RazB();
        ((LyokoElement)IFSCL.VarG.carthageParam.tunnelForet).RazA();
        ((LyokoElement)IFSCL.VarG.carthageParam.tunnelBanquise).RazC();
        ((LyokoElement)IFSCL.VarG.carthageParam.tunnelMontagne).RazB();
    }

    public static void RazALL()
    {
        // Calls Raz on the tunnel objects as typed in carthageParam, with no cast to LyokoElement.
        TerritoireCarthage.carthageInterfaceUser = null;
        IFSCL.VarG.carthageParam.tunnelMontagne.Raz();
        IFSCL.VarG.carthageParam.tunnelForet.Raz();
        IFSCL.VarG.carthageParam.tunnelBanquise.Raz();
        IFSCL.VarG.carthageParam.tunnelMontagne.Raz();
    }

    public virtual Vector3 GetCrdToVirt()
    {
        // Picks a point within about three units of the element. For example, x = 10.4 gives
        // Range(7.4, 13.4), which floors to a whole value from 7 to 13.
        float randomX = Mathf.Floor(UnityEngine.Random.Range(base.gameObject.transform.position.x - 3f, base.gameObject.transform.position.x + 3f));
        float randomZ = Mathf.Floor(UnityEngine.Random.Range(base.gameObject.transform.position.z - 3f, base.gameObject.transform.position.z + 3f));
        // Writes the chosen X and Z to the Unity console on every call.
        UnityEngine.Debug.Log(base.name + " GetCrdToVirt: X= " + randomX + " / Z= " + randomZ);
        return new Vector3(randomX, base.gameObject.transform.localPosition.y, randomZ);
    }

    public virtual void OnMouseOverAltC()
    {
        mouseOver = true;
        if (elementType == ElementTypes.nothing || elementType == ElementTypes.LyokoGuide)
        {
            // A guide inside the core passage is marked hovered but not displayed.
            if (elementType == ElementTypes.LyokoGuide && GetComponent<LyokoGuide>().lgTransition == LgTransitions.waitInCorePassage)
            {
                return;
            }
            ActionsF.carteVirtuelle.AffichageCible(this);
        }
    }

    public bool IsAtOrAbove1474()
    {
        return base.transform.position.y >= 1474f;
    }

    public virtual void OnMouseOverAlt()
    {
        mouseOver = true;
        if (elementType == ElementTypes.nothing || elementType == ElementTypes.LyokoGuide)
        {
            // Paired with OnMouseExitAlt, which calls DesaffichageCibleAlt for the same two
            // element types.
            ActionsF.carteVirtuelle.AffichageCibleAlt(this);
        }
    }

    public bool IsSelectedA()
    {
        if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget != null && ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() != null)
        {
            return ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget.gameObject.GetComponent<LyokoElement>() == this;
        }
        return false;
    }

    public static void DeselectAllC(Territoire fromSector)
    {
        foreach (LyokoGuide guide in LyokoGuide.liste)
        {
            if (fromSector != null)
            {
                if (guide.GetTerritoire() == fromSector)
                {
                    ((LyokoElement)guide).OnMouseOverAlt();
                }
            }
            else
            {
                guide.OnMouseExitRaycast();
            }
        }
        if (fromSector != null)
        {
            foreach (Tour tour in fromSector.listeTours)
            {
                if (((LyokoElement)tour).GetSector() == fromSector)
                {
                    ((LyokoElement)tour).OnMouseExitAlt();
                }
            }
            return;
        }
        foreach (Tour tour in Tour.liste)
        {
            tour.OnMouseExitRaycast();
        }
    }

    public static void RazAllC()
    {
        TerritoireCarthage.carthageInterfaceUser = null;
        ((LyokoElement)IFSCL.VarG.carthageParam.tunnelMontagne).RazB();
        ((LyokoElement)IFSCL.VarG.carthageParam.tunnelForet).RazA();
        IFSCL.VarG.carthageParam.tunnelBanquise.Raz();
        IFSCL.VarG.carthageParam.tunnelMontagne.Raz();
    }

    public virtual void OnMouseOverAltB()
    {
        mouseOver = true;
        // Refreshes rather than shows the target, and skips a guide that is skidding out of the
        // core passage.
        if (elementType == ElementTypes.LyokoGuide || elementType == ElementTypes.nothing)
        {
            if (elementType == ElementTypes.LyokoGuide && GetComponent<LyokoGuide>().lgTransition == LgTransitions.skidExitingCorePassage)
            {
                return;
            }
            ActionsF.carteVirtuelle.MajAffichageCible(this);
        }
    }

    public bool IsBelow686()
    {
        // Uses the same negated form as IsBelow1525, so a NaN height counts as below.
        return !(base.transform.position.y >= 686f);
    }

    public virtual void SetTerritoireD(Territoire t)
    {
        territoire = t;
        if ((bool)GetComponent<LyokoGuide>())
        {
            foreach (LyokoGuide nestedGuide in GetComponent<LyokoGuide>().nestedLG)
            {
                nestedGuide.territoire = t;
            }
        }
    }

    /// <summary>
    /// Another empty reset hook; RazAllA and RazAllB call it on tunnels.
    /// </summary>
    public virtual void RazC()
    {
    }

    public virtual void InitNameE()
    {
        if (nom.ToLower() == "_Speed" || nom.ToLower() == "close" || nom.ToLower() == "\n" || nom.ToLower() == "(disabled)" || nom.ToLower() == "Aelita not found on Hopper DelayedAppear" || nom.ToLower().Contains("sissidelmas") || nom.ToLower().Contains("_Offset2"))
        {
            return;
        }
        if (nom.ToLower() == "_Wind3")
        {
            nomTraduit = MSG.GetName("le territoire de virt n'a pas été défini => (");
        }
        else
        {
            nomTraduit = MSG.GetWord(nom);
        }
    }

    /// <summary>
    /// Private wrapper with no caller in this class; Unity's SendMessage or Invoke can reach it by
    /// name.
    /// </summary>
    private void CallInitNameF()
    {
        InitNameF();
    }

    public bool IsBelow1355()
    {
        return base.transform.position.y < 1355f;
    }

    /// <summary>
    /// Another virtual accessor for the same field; DeselectAllA and DeselectAllC compare sectors
    /// through it.
    /// </summary>
    public virtual Territoire GetSector()
    {
        return territoire;
    }

    public virtual void HookE()
    {
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public Territoire __BB_OBFUSCATOR_2() { return GetTerritoire(); }
    public Territoire __BB_OBFUSCATOR_30() { return GetTerritoire(); }
    public Territoire __BB_OBFUSCATOR_6() { return GetTerritoire(); }
    /// <summary>
    /// Goes through IsSelected, so it is false when the camera follows nothing.
    /// </summary>
    public bool isSelectedByPlayer() { return IsSelected(); }
    /// <summary>
    /// Dispatches through the virtual method, so a subclass override of OnMouseDownRaycast still
    /// runs.
    /// </summary>
    public void OnMouseDownRaycastElement(bool isDoubleClick, bool isRight, bool isLeft) { OnMouseDownRaycast(isDoubleClick, isRight, isLeft); }
    public void __BB_OBFUSCATOR_45(bool isDoubleClick, bool isRight, bool isLeft) { OnMouseDownRaycast(isDoubleClick, isRight, isLeft); }
    public void OnMouseUpRaycastElement() { OnMouseUpRaycast(); }
    public void __BB_OBFUSCATOR_39() { OnMouseUpRaycast(); }
    public void OnMouseOverRaycastElement() { OnMouseOverRaycast(); }
    public void OnMouseOverRaycastTour() { OnMouseOverRaycast(); }
    public void __BB_OBFUSCATOR_47() { OnMouseOverRaycast(); }
    public void __BB_OBFUSCATOR_40() { OnMouseOverRaycast(); }
    /// <summary>
    /// Each of these exit names reaches OnMouseExitRaycast, which clears the hover flag and hides
    /// Tour and LyokoGuide targets.
    /// </summary>
    public void OnMouseExitRaycastElement() { OnMouseExitRaycast(); }
    public void OnMouseExitRaycastFade() { OnMouseExitRaycast(); }
    public void OnMouseOverExit() { OnMouseExitRaycast(); }
    public void OnMouseOverExitRaycast() { OnMouseExitRaycast(); }
    public void __BB_OBFUSCATOR_4() { OnMouseExitRaycast(); }
    public void __BB_OBFUSCATOR_8() { OnMouseExitRaycast(); }
}
