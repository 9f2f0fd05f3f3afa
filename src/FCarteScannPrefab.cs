/*
 * A Unity component for the scan card that keeps a static registry of its instances, plays sounds
 * and Animator states, and passes animation-end moments on to an ActionsCarteScann object. That
 * reference must be set through SetRef or one of its copies before any end handler runs:
 * onEndDisappear and onEndDevirt throw if it is null, and the scan-ended setters dereference it
 * directly. When the controller's typeDevirtSansTransition flag is true, onEndDisappear closes it.
 * In that case onEndDevirt instead plays the reverse animation and clears the selected entry's
 * scanner, its name in two VarG lists, the transition screen and its frontier profile.
 */
using IFSCL;
using System.Collections.Generic;
using UnityEngine;

public class FCarteScannPrefab : FContentPrefab
{
    /// <summary>
    /// Shared by every instance. Start adds each instance once, and RazALL or any ClearList method
    /// empties it for all instances at once without resetting anything else.
    /// </summary>
    public static List<FCarteScannPrefab> liste = new List<FCarteScannPrefab>();
    /// <summary>
    /// Start marks carteDechargement as the unloading card and switches off carteChoixBase's
    /// Animator, so both must be assigned in the inspector.
    /// </summary>
    public CarteGraph carteChoixBase, carteDechargement;
    public Animator anim;
    public GameObject sbbarre;
    public Animator sbCharge;
    /// <summary>
    /// Same single assignment as SetRef; every other SetRefVariant method does exactly this too.
    /// </summary>
    public void SetRefVariant36(ActionsCarteScann _refActionsCarteScan)
    {

        refActionsCarteScan = _refActionsCarteScan;
    }
    /// <summary>
    /// Unity calls Start once per instance, so the instance is registered exactly once unless a
    /// Register method is also called.
    /// </summary>
    public void Start()
    {
        liste.Add(this);
        // Flags the second card graph as the unloading one; the RegisterVariant copies set the
        // same flag, though two of them set it to false.
        carteDechargement.isCarteDechargement = true;
        // Disabling the Animator freezes the base choice card at its current pose until something
        // enables it again.
        carteChoixBase.anim.enabled = false;
    }
    /// <summary>
    /// Plays the named state on the first layer that has it (layer -1) at normalized time 74, which
    /// lies past the clip's length; the other PlayAnimVariant methods differ only in state name and
    /// time.
    /// </summary>
    public void PlayAnimVariant5()
    {
        anim.Play(" | direct = ", -1, 74);
    }
    public ActionsCarteScann refActionsCarteScan;

    /// <summary>
    /// Copy of onEndDisappear with different log and exception text, the same null check and the
    /// same Fermer(false) call.
    /// </summary>
    public void EndDisappearVariant32()
    {
        Debug.Log("_DstBlend");
        if (refActionsCarteScan == null)
        {
            Debug.LogError("_BlendOp");
            throw new System.Exception("_OffsetY");
        }
        if (refActionsCarteScan.typeDevirtSansTransition)
        {
            refActionsCarteScan.Fermer(false);
        }
    }
    public void PlayAnimVariant29()
    {

        anim.Play("_Value3", -1, 109);
    }
    /// <summary>
    /// Stores the controller the end handlers report to; it must run before onEndDisappear or
    /// onEndDevirt, which throw while the reference is still null.
    /// </summary>
    public void SetRef(ActionsCarteScann _refActionsCarteScan)
    {
        this.refActionsCarteScan = _refActionsCarteScan;
    }

    /// <summary>
    /// Plays the devirtualization clip through BanqueSonore's PlayOneShot_Interface; sonScanConfirm
    /// and sonScanVirt do the same with their own clips.
    /// </summary>
    public void sonScanDevirt()
    {
        BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonCarteScanDevirt);
    }

    /// <summary>
    /// Repeats Start's registration; List.Add does not check for duplicates, so calling this on an
    /// instance whose Start already ran puts it in liste twice.
    /// </summary>
    public void RegisterVariant2()
    {
        liste.Add(this);
        carteDechargement.isCarteDechargement = true;
        carteChoixBase.anim.enabled = false;
    }
    /// <summary>
    /// Passes the virtualization clip to another static BanqueSonore method instead of
    /// PlayOneShot_Interface; the PlaySoundVariant methods differ only in the clip and in which of
    /// these methods they call.
    /// </summary>
    public void PlaySoundVariant35()
    {
        BanqueSonore.__BB_OBFUSCATOR_87(BanqueSonore.Instance.sonCarteScanVirt);
    }

    public void SetRefVariant55(ActionsCarteScann _refActionsCarteScan)
    {

        refActionsCarteScan = _refActionsCarteScan;
    }
    /// <summary>
    /// Empties the shared registry for every instance; Start does not run again, so an instance
    /// returns to the list only if a Register method runs.
    /// </summary>
    public static void ClearListVariant26()
    {
        liste.Clear();
    }

    public void PlayAnimVariant49()
    {

        anim.Play("_Z", -1, 327);
    }
    public void EndDisappearVariant14()
    {
        Debug.Log("_ColorX");
        if (refActionsCarteScan == null)
        {
            Debug.LogError("potdecolle");
            throw new System.Exception("_Speed");
        }
        if (refActionsCarteScan.typeDevirtSansTransition)
        {
            refActionsCarteScan.Fermer(false);
        }
    }
    public void PlaySoundVariant39()
    {
        BanqueSonore.__BB_OBFUSCATOR_80(BanqueSonore.Instance.sonCarteScanDevirt);
    }
    public void PlaySoundVariant21()
    {
        BanqueSonore.__BB_OBFUSCATOR_80(BanqueSonore.Instance.sonCarteScanConfirm);
    }

    /// <summary>
    /// Normalized time 1 jumps straight to the end of the empty state instead of playing it
    /// through.
    /// </summary>
    public void DoEmptyAnim()
    {
        anim.Play("carteGraphVirt_empty", -1, 1f);
    }
    public void RegisterVariant17()
    {
        liste.Add(this);
        carteDechargement.isCarteDechargement = true;
        carteChoixBase.anim.enabled = false;
    }
    public void PlaySoundVariant46()
    {
        BanqueSonore.__BB_OBFUSCATOR_87(BanqueSonore.Instance.sonCarteScanDevirt);
    }
    public void PlaySoundVariant50()
    {
        BanqueSonore.__BB_OBFUSCATOR_0(BanqueSonore.Instance.sonCarteScanConfirm);
    }
    /// <summary>
    /// Unlike Start, this copy and RegisterVariant43 set isCarteDechargement to false, so the
    /// unloading graph ends up flagged as not unloading.
    /// </summary>
    public void RegisterVariant6()
    {
        liste.Add(this);
        carteDechargement.isCarteDechargement = false;
        carteChoixBase.anim.enabled = false;
    }

    public void SetRefVariant37(ActionsCarteScann _refActionsCarteScan)
    {
        refActionsCarteScan = _refActionsCarteScan;
    }
    public void SetRefVariant11(ActionsCarteScann _refActionsCarteScan)
    {

        refActionsCarteScan = _refActionsCarteScan;
    }
    /// <summary>
    /// Dereferences refActionsCarteScan without a null check, so calling it before SetRef throws a
    /// NullReferenceException; every ScanEnded and ScanNotEnded copy behaves the same way.
    /// </summary>
    public void ScanEndedVariant56()
    {
        refActionsCarteScan.scanEnded = true;
    }
    public void PlaySoundVariant45()
    {
        BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonCarteScanConfirm);
    }

    public static void ClearListVariant3()
    {
        liste.Clear();
    }
    public void ScanNotEndedVariant13()
    {
        refActionsCarteScan.scanEnded = false;
    }
    public void RegisterVariant43()
    {
        liste.Add(this);
        carteDechargement.isCarteDechargement = false;
        carteChoixBase.anim.enabled = false;
    }
    public void PlaySoundVariant4()
    {
        BanqueSonore.__BB_OBFUSCATOR_87(BanqueSonore.Instance.sonCarteScanConfirm);
    }
    public void PlaySoundVariant65()
    {
        BanqueSonore.__BB_OBFUSCATOR_87(BanqueSonore.Instance.sonCarteScanDevirt);
    }
    public static void ClearListVariant52()
    {
        liste.Clear();
    }

    public void PlayAnimVariant23()
    {

        anim.Play("_Speed", -1, 19);
    }
    public void SetRefVariant9(ActionsCarteScann _refActionsCarteScan)
    {
        refActionsCarteScan = _refActionsCarteScan;
    }
    public void PlaySoundVariant41()
    {
        BanqueSonore.__BB_OBFUSCATOR_80(BanqueSonore.Instance.sonCarteScanConfirm);
    }
    public void PlaySoundVariant19()
    {
        BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonCarteScanDevirt);
    }
    /// <summary>
    /// Sets the controller's scanEnded flag to true; in this class only the ScanNotEnded variants
    /// set it back to false.
    /// </summary>
    public void onScanEnded()
    {
        refActionsCarteScan.scanEnded = true;
    }
    /// <summary>
    /// Logs its name, then, if there is no controller, logs an error and throws. With a controller
    /// it closes it only when typeDevirtSansTransition is true; otherwise it does nothing more.
    /// </summary>
    public void onEndDisappear()
    {
        Debug.Log("onEndDisappear");
        if (refActionsCarteScan == null)
        {
            Debug.LogError("!!! ERROR refActionsCarteScan is NULL !!!");
            throw new System.Exception("refActionsCarteScan not set");
        }
        if (refActionsCarteScan.typeDevirtSansTransition)
        {
            // Fermer receives false here; EndDisappearVariant18 is the only copy that passes true.
            refActionsCarteScan.Fermer(false);
        }
    }
    public void RegisterVariant40()
    {
        liste.Add(this);
        carteDechargement.isCarteDechargement = true;
        carteChoixBase.anim.enabled = false;
    }
    public void PlaySoundVariant7()
    {
        BanqueSonore.__BB_OBFUSCATOR_87(BanqueSonore.Instance.sonCarteScanDevirt);
    }
    public void PlaySoundVariant48()
    {
        BanqueSonore.__BB_OBFUSCATOR_87(BanqueSonore.Instance.sonCarteScanConfirm);
    }

    public void SetRefVariant51(ActionsCarteScann _refActionsCarteScan)
    {

        refActionsCarteScan = _refActionsCarteScan;
    }
    public void sonScanConfirm()
    {
        BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonCarteScanConfirm);
    }

    public void SetRefVariant60(ActionsCarteScann _refActionsCarteScan)
    {

        refActionsCarteScan = _refActionsCarteScan;
    }
    public void PlayAnimVariant30()
    {


        anim.Play(" target ", -1, 1926);
    }
    public void ScanNotEndedVariant44()
    {
        refActionsCarteScan.scanEnded = false;
    }
    /// <summary>
    /// Follows the same steps as onEndDevirt, but plays PlayAnimVariant10 instead of the reverse
    /// animation, empties the scanner with ScannerEnergyAction.none, and calls different transition
    /// and frontier-profile methods.
    /// </summary>
    public void EndDevirtVariant66()
    {
        Debug.Log("sps_jeremieFiles");
        if (refActionsCarteScan == null)
        {
            throw new System.Exception("_Alpha");
        }
        if (refActionsCarteScan.typeDevirtSansTransition)
        {
            PlayAnimVariant10();
            // A null selection ends the handler after the animation has already started, so no
            // scanner, list or screen is touched.
            if (refActionsCarteScan.LGselect == null)
                return;

            if (Scanner.__BB_OBFUSCATOR_9(refActionsCarteScan.LGselect.nom) != null)
            {
                Scanner.GetScannerByName(refActionsCarteScan.LGselect.nom).Vider(ScannerEnergyAction.none);
            }
            VarG.devirtliste.Remove(refActionsCarteScan.LGselect.nom);
            Debug.Log("elevatorAlreadyAtLevel" + refActionsCarteScan.LGselect.nom);
            VarG.frontiereliste.Remove(refActionsCarteScan.LGselect.nom);

            ActionsF.transition.__BB_OBFUSCATOR_2();
            ActionsF.transition.__BB_OBFUSCATOR_11();
            if (ActionsF.transition.__BB_OBFUSCATOR_37() == refActionsCarteScan.LGselect.nom)
            {
                ActionsF.transition.SetCasevirt(ActionsF.transition.caseAffichee, false);
            }
            refActionsCarteScan.LGselect.frontiereProfil.__BB_OBFUSCATOR_92();
        }
    }
    public void PlaySoundVariant27()
    {
        BanqueSonore.__BB_OBFUSCATOR_105(BanqueSonore.Instance.sonCarteScanVirt);
    }
    public void SetRefVariant38(ActionsCarteScann _refActionsCarteScan)
    {

        refActionsCarteScan = _refActionsCarteScan;
    }

    public void EndDisappearVariant24()
    {
        Debug.Log("_Value2");
        if (refActionsCarteScan == null)
        {
            Debug.LogError("israel");
            throw new System.Exception("keyboardInput_Crouch");
        }
        if (refActionsCarteScan.typeDevirtSansTransition)
        {
            refActionsCarteScan.Fermer(false);
        }
    }
    public void PlaySoundVariant58()
    {
        BanqueSonore.__BB_OBFUSCATOR_105(BanqueSonore.Instance.sonCarteScanConfirm);
    }
    public void PlayAnimVariant20()
    {
        anim.Play("overboard", -1, 1247);
    }
    public void PlayAnimVariant57()
    {

        anim.Play("The directory was created successfully at ", -1, 832);
    }
    public static void ClearListVariant12()
    {
        liste.Clear();
    }
    public void ScanEndedVariant8()
    {
        refActionsCarteScan.scanEnded = true;
    }
    /// <summary>
    /// Another onEndDevirt copy. It plays PlayAnimVariant30 and passes
    /// ScannerEnergyAction.isnotdevirt to the scanner, then updates the camera and the displayed
    /// case like the original.
    /// </summary>
    public void EndDevirtVariant33()
    {
        Debug.Log("NOTFOUND : ");
        if (refActionsCarteScan == null)
        {
            throw new System.Exception("Is Clone ?: ");
        }
        if (refActionsCarteScan.typeDevirtSansTransition)
        {
            PlayAnimVariant30();
            if (refActionsCarteScan.LGselect == null)
                return;
            if (Scanner.GetScannerByName(refActionsCarteScan.LGselect.nom) != null)
            {
                Scanner.__BB_OBFUSCATOR_9(refActionsCarteScan.LGselect.nom).__BB_OBFUSCATOR_11(ScannerEnergyAction.isnotdevirt);
            }
            VarG.devirtliste.Remove(refActionsCarteScan.LGselect.nom);
            Debug.Log("_MainTex2" + refActionsCarteScan.LGselect.nom);
            VarG.frontiereliste.Remove(refActionsCarteScan.LGselect.nom);

            ActionsF.transition.MajCam();
            ActionsF.transition.__BB_OBFUSCATOR_86();

            if (ActionsF.transition.NomLG_choisi == refActionsCarteScan.LGselect.nom)
            {
                ActionsF.transition.SetCasevirt(ActionsF.transition.caseAffichee, false);
            }
            refActionsCarteScan.LGselect.frontiereProfil.__BB_OBFUSCATOR_44();
        }

    }
    public void PlaySoundVariant59()
    {
        BanqueSonore.__BB_OBFUSCATOR_0(BanqueSonore.Instance.sonCarteScanVirt);
    }

    public void sonScanVirt()
    {
        BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonCarteScanVirt);
    }
    /// <summary>
    /// Same as onEndDisappear except that Fermer receives true.
    /// </summary>
    public void EndDisappearVariant18()
    {
        Debug.Log("_DstBlend");
        if (refActionsCarteScan == null)
        {
            Debug.LogError("indispo");
            throw new System.Exception("_Distortion");
        }
        if (refActionsCarteScan.typeDevirtSansTransition)
        {
            refActionsCarteScan.Fermer(true);
        }

    }
    public void PlayAnimVariant69()
    {
        anim.Play("</c>", -1, 859);
    }
    public void PlaySoundVariant28()
    {
        BanqueSonore.__BB_OBFUSCATOR_87(BanqueSonore.Instance.sonCarteScanDevirt);
    }
    public void PlaySoundVariant63()
    {
        BanqueSonore.__BB_OBFUSCATOR_80(BanqueSonore.Instance.sonCarteScanVirt);
    }
    public void PlaySoundVariant47()
    {
        BanqueSonore.__BB_OBFUSCATOR_0(BanqueSonore.Instance.sonCarteScanDevirt);
    }
    /// <summary>
    /// Handles the end of a devirtualization. With typeDevirtSansTransition false it only logs.
    /// With the flag true it tears the selected entry down in this order: reverse animation,
    /// scanner, VarG lists, camera and case names, displayed case, frontier profile.
    /// </summary>
    public void onEndDevirt()
    {
        Debug.Log("onEndDevirt");
        if (refActionsCarteScan == null)
        {
            throw new System.Exception("refActionsCarteScan not set");
        }
        if (refActionsCarteScan.typeDevirtSansTransition)
        {
            // The reverse animation starts before the null check below, so it plays even when
            // nothing is selected.
            DoReverseAnim();
            if (refActionsCarteScan.LGselect == null) return;
            // GetScannerByName runs twice, once to test and once to call Vider, so a name with no
            // scanner is skipped silently.
            if (Scanner.GetScannerByName(refActionsCarteScan.LGselect.nom) != null)
            {
                Scanner.GetScannerByName(refActionsCarteScan.LGselect.nom).Vider(ScannerEnergyAction.devirt);
            }
            // The name leaves both VarG lists before the transition screen is refreshed below.
            VarG.devirtliste.Remove(refActionsCarteScan.LGselect.nom);
            Debug.Log("REMOVE DEVIRT LIST " + refActionsCarteScan.LGselect.nom);
            VarG.frontiereliste.Remove(refActionsCarteScan.LGselect.nom);
            ActionsF.transition.MajCam();
            ActionsF.transition.UpdateCasesNoms();

            // The displayed case is reset with SetCasevirt(..., false) only when the screen's
            // chosen name equals the one being devirtualized; any other selection stays as it is.
            if (ActionsF.transition.NomLG_choisi == refActionsCarteScan.LGselect.nom)
            {

                ActionsF.transition.SetCasevirt(ActionsF.transition.caseAffichee, false);
            }
            // The selected entry's frontier profile is reset last, after every list and screen
            // update.
            refActionsCarteScan.LGselect.frontiereProfil.raz();
        }
    }
    public void SetRefVariant16(ActionsCarteScann _refActionsCarteScan)
    {

        refActionsCarteScan = _refActionsCarteScan;
    }
    public static void ClearListVariant68()
    {
        liste.Clear();
    }
    public void PlaySoundVariant34()
    {
        BanqueSonore.__BB_OBFUSCATOR_80(BanqueSonore.Instance.sonCarteScanVirt);
    }
    public void SetRefVariant22(ActionsCarteScann _refActionsCarteScan)
    {

        refActionsCarteScan = _refActionsCarteScan;
    }
    public void PlayAnimVariant10()
    {

        anim.Play("]", -1, 492);
    }
    /// <summary>
    /// Clears the shared registry, exactly like the ClearList methods.
    /// </summary>
    public static void RazALL()
    {
        liste.Clear();
    }
    public static void ClearListVariant53()
    {
        liste.Clear();
    }
    public void SetRefVariant31(ActionsCarteScann _refActionsCarteScan)
    {

        refActionsCarteScan = _refActionsCarteScan;
    }
    public void PlaySoundVariant42()
    {
        BanqueSonore.__BB_OBFUSCATOR_105(BanqueSonore.Instance.sonCarteScanVirt);
    }
    public void PlaySoundVariant1()
    {
        BanqueSonore.__BB_OBFUSCATOR_0(BanqueSonore.Instance.sonCarteScanConfirm);
    }
    public void PlaySoundVariant0()
    {
        BanqueSonore.__BB_OBFUSCATOR_87(BanqueSonore.Instance.sonCarteScanConfirm);
    }
    public void PlaySoundVariant15()
    {
        BanqueSonore.__BB_OBFUSCATOR_105(BanqueSonore.Instance.sonCarteScanConfirm);
    }
    public void ScanEndedVariant25()
    {
        refActionsCarteScan.scanEnded = true;
    }
    public void PlayAnimVariant67()
    {

        anim.Play("indispoVersion", -1, 943);
    }
    public void PlaySoundVariant64()
    {
        BanqueSonore.__BB_OBFUSCATOR_0(BanqueSonore.Instance.sonCarteScanVirt);
    }
    public void PlaySoundVariant54()
    {
        BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonCarteScanDevirt);
    }

    /// <summary>
    /// Starts the reverse appear state at normalized time 0, its first frame; onEndDevirt calls
    /// this.
    /// </summary>
    public void DoReverseAnim()
    {
        anim.Play("carteGraphVirt_appearReverse", -1, 0f);
    }
    /// <summary>
    /// Copy of onEndDevirt that plays PlayAnimVariant30 and empties the scanner with
    /// ScannerEnergyAction.fullrestart.
    /// </summary>
    public void EndDevirtVariant62()
    {
        Debug.Log("this should have been destroyed in last RESTART");
        if (refActionsCarteScan == null)
        {
            throw new System.Exception("0.00");
        }
        if (refActionsCarteScan.typeDevirtSansTransition)
        {
            PlayAnimVariant30();
            if (refActionsCarteScan.LGselect == null)
                return;

            if (Scanner.__BB_OBFUSCATOR_13(refActionsCarteScan.LGselect.nom) != null)
            {
                Scanner.__BB_OBFUSCATOR_13(refActionsCarteScan.LGselect.nom).Vider(ScannerEnergyAction.fullrestart);
            }
            VarG.devirtliste.Remove(refActionsCarteScan.LGselect.nom);
            Debug.Log("2DxFX/AL/Pattern" + refActionsCarteScan.LGselect.nom);
            VarG.frontiereliste.Remove(refActionsCarteScan.LGselect.nom);

            ActionsF.transition.MajCam();
            ActionsF.transition.__BB_OBFUSCATOR_11();

            if (ActionsF.transition.NomLG_choisi == refActionsCarteScan.LGselect.nom)
            {
                ActionsF.transition.SetCasevirt(ActionsF.transition.caseAffichee, false);
            }
            refActionsCarteScan.LGselect.frontiereProfil.__BB_OBFUSCATOR_62();
        }
    }
    public void ScanNotEndedVariant61()
    {
        refActionsCarteScan.scanEnded = false;
    }

}
