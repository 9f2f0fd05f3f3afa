/*
 * Runs one window's life cycle: storing and applying its open size, opening it with type-specific
 * sounds and frame setup, minimizing and maximizing it by resizing its rect and shadow, and the
 * several ways of closing, resetting or removing it. The methods share state through fields:
 * actionLink.etat (the numeric state of the linked action object), minimized, tailleReduite,
 * openLargeur/openHauteur and facteurReduction. ShowAppearance sets etat to 3 and starts the
 * opening highlight; the close, reset and removal methods move etat to 0 or 2, and Reouvrir sets
 * it to 1. Most public entry points check etat and minimized before doing anything, and several
 * refuse particular actionLink types with an on-screen message. The static lists liste and
 * listeFminimized hold window GameObjects shared by every instance.
 */
using DG.Tweening;
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Fenetre: MonoBehaviour
{
    /// <summary>
    /// Stores the new open size, then applies it in one of three ways. With beforeOpening nothing
    /// else happens. With directChange the content rect is resized at once. Otherwise tailleReduite
    /// is set to true and SuiteAgrandirTaille(true) does the resizing. Example: (400, 300) with the
    /// defaults sets the content sizeDelta to 400x300.
    /// </summary>
    public void ChangerTailleOriginelle(float width, float height, bool directChange = true, bool beforeOpening = false)
    {
        Debug.Log("nf " + nf + " ChangerTailleOriginelle " + width + " " + height);
        this.openLargeur = width;
        this.openHauteur = height;
        // The open size is written before this check, so even a beforeOpening call changes the
        // size used by the next opening, maximize or close animation.
        if (!beforeOpening)
        {
            if (directChange)
            {
                this.content.gameObject.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(this.openLargeur, this.openHauteur);
            }
            else
            {
                this.tailleReduite = true;
                this.SuiteAgrandirTaille(true);
            }
        }
    }

    /// <summary>
    /// Same storing and branching as ChangerTailleOriginelle, but the indirect path sets
    /// tailleReduite to false and goes through AppliquerTailleReduite(true). The log text is built
    /// from a seven-slot array in which unset slots are null, and string.Concat treats those as
    /// empty.
    /// </summary>
    public void RedefinirTailleOriginelle(float width, float height, bool directChange = true, bool beforeOpening = false)
    {
        object[] parts = new object[7];
        parts[1] = nf;
        parts[6] = "_DstBlend";
        parts[4] = width;
        parts[5] = height;
        Debug.Log(string.Concat(parts));
        this.openLargeur = width;
        this.openHauteur = height;
        // beforeOpening is checked first, so it wins over directChange when both are true.
        if (beforeOpening)
        {
            return;
        }
        if (directChange)
        {
            this.content.gameObject.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(this.openLargeur, this.openHauteur);
            return;
        }
        this.tailleReduite = false;
        this.AppliquerTailleReduite(true);
    }

    /// <summary>
    /// Refuses a resize with a grey message unless the window is in a state that allows it,
    /// otherwise hands off to SuiteAgrandirTaille(false). The first two checks apply only to manual
    /// requests. The virtual-shell animation check and the clock check apply whatever manual is, so
    /// a non-manual call on a clock window is still refused.
    /// </summary>
    public void AgrandirTaille(bool manual = true)
    {
        // For a manual call all three conditions must hold: not minimized, tailleReduite true and
        // etat exactly 1. Any one failing blocks the resize.
        if ((this.minimized || !this.tailleReduite || this.actionLink.etat != 1u) && manual)
        {
            MSG.Aff("redimensionneIndispo", MSGcolor.grey);
            return;
        }
        if (this.actionLink is ActionsCarteScann && this.isCST && manual)
        {
            MSG.Aff("redimensionneIndispo", MSGcolor.grey);
            return;
        }
        // A virtual-shell window is blocked only while its isAnimatingSizes flag is set. Every
        // other type except the clock falls through to the resize.
        if (this.actionLink is ActionsVirtualShell)
        {
            if ((this.actionLink as ActionsVirtualShell).isAnimatingSizes)
            {
                MSG.Aff("redimensionneIndispo", MSGcolor.grey);
                return;
            }
        }
        else if (this.actionLink is ActionsHorloge)
        {
            MSG.Aff("redimensionneIndispo", MSGcolor.grey);
            return;
        }
        this.SuiteAgrandirTaille(false);
    }

    /// <summary>
    /// In Unity UI, sibling order sets draw order: a higher index is drawn later, on top of lower
    /// siblings.
    /// </summary>
    public void OrdrePref(int a)
    {
        base.transform.SetSiblingIndex(a);
    }

    public void bougercartesAudio()
    {
    }

    /// <summary>
    /// Closes without animation. Audio on the content is unmuted first. The body runs only when
    /// etat is non-zero, so a second call on a closed window does nothing. The animated path
    /// (AnimationFermeture) raises OnCloseStarted itself; supprDirecte lets a direct close raise it
    /// as well before CloseIsActivated.
    /// </summary>
    public void Close(bool supprDirecte = false)
    {
        foreach (AudioSource source in this.content.audioSources)
        {
            source.mute = false;
        }

        if (this.actionLink.etat != 0u)
        {
            if (supprDirecte)
            {
                this.actionLink.OnCloseStarted();
            }
            // The window object and its highlight are both switched off, and
            // ReplacerFenetresMinimized runs after that, so the minimized windows are rearranged
            // without this one.
            this.actionLink.CloseIsActivated();
            this.content.Desactiver();
            base.gameObject.SetActive(false);
            this.surbrillance.SetActive(false);
            this.ReplacerFenetresMinimized();
            // A match on this specific window name changes deactivateFollowMAJ before the state
            // reset.
            if (this.nf == "Hospital")
            {
                this.deactivateFollowMAJ = false;
            }
            this.minimized = false;
            // The window ends in state 0 and not minimized. It is deactivated and its highlight
            // is off.
            this.actionLink.etat = 0u;
        }
    }

    /// <summary>
    /// Same guard and shape as Close, but it leaves the window shown. The content is displayed, the
    /// GameObject is activated, the reduced windows are rearranged, and etat becomes 1. Because it
    /// needs a non-zero etat, it does not reopen a window already in state 0.
    /// </summary>
    public void Reouvrir(bool supprDirecte = false)
    {
        foreach (AudioSource source in this.content.audioSources)
        {
            source.mute = false;
        }

        if (this.actionLink.etat != 0u)
        {
            if (supprDirecte)
            {
                this.actionLink.OnCloseStarted();
            }
            // OnCloseFinished is raised here even though the window ends open.
            this.actionLink.OnCloseFinished();
            this.content.Afficher();
            base.gameObject.SetActive(true);
            this.surbrillance.SetActive(false);
            this.ReplacerFenetresReduites();
            if (this.nf == "_2dxFX_WaterTXT")
            {
                this.deactivateFollowMAJ = true;
            }
            this.minimized = false;
            this.actionLink.etat = 1u;
        }
    }

    /// <summary>
    /// A closing variant that keeps the GameObject active with its highlight on. Only the content
    /// is closed through CloseContent. The window ends in etat 0 with minimized set to true, which
    /// is the reverse of the flag values that Close leaves.
    /// </summary>
    public void CloseDisable(bool supprDirecte = false)
    {
        foreach (AudioSource source in this.content.audioSources)
        {
            source.mute = false;
        }

        if (this.actionLink.etat != 0u)
        {
            if (supprDirecte)
            {
                this.actionLink.OnCloseStarted();
            }
            this.actionLink.CloseIsActivated();
            this.content.CloseContent();
            base.gameObject.SetActive(true);
            this.surbrillance.SetActive(true);
            this.ReplacerFenetresReduites();
            if (this.nf == "{0:0}:{1:00}:<size=40>{2:00}</size>")
            {
                this.deactivateFollowMAJ = false;
            }
            this.minimized = true;
            this.actionLink.etat = 0u;
        }
    }

    /// <summary>
    /// Empties both shared lists. Afterwards QuantiteFenetresMinimisees returns 0, and getByID has
    /// no valid index until the lists are filled again.
    /// </summary>
    public static void ClearListes()
    {
        Fenetre.liste.Clear();
        Fenetre.listeFminimized.Clear();
    }

    /// <summary>
    /// Switches the same five objects (cbd, cbg, barreb, ibd, ibg) on or off together.
    /// </summary>
    private void DisplayLowBar(bool onOff)
    {
        this.cbd.SetActive(onOff);
        this.cbg.SetActive(onOff);
        this.barreb.SetActive(onOff);
        this.ibd.SetActive(onOff);
        this.ibg.SetActive(onOff);
    }

    /// <summary>
    /// Toggles the same five objects as DisplayLowBar. ShowAppearance and MaximizeGFX call it to
    /// show them again.
    /// </summary>
    private void AfficherBarreBasse(bool onOff)
    {
        this.cbd.SetActive(onOff);
        this.cbg.SetActive(onOff);
        this.barreb.SetActive(onOff);
        this.ibd.SetActive(onOff);
        this.ibg.SetActive(onOff);
    }

    /// <summary>
    /// Refreshes the displayed name, clears minimized, then continues through SuiteMaximisation, so
    /// that step runs with the window already counted as not minimized.
    /// </summary>
    private void end()
    {
        this.UpdateName(true);
        this.minimized = false;
        this.SuiteMaximisation();
    }

    public bool fenetresInterdites(int numF)
    {
        return false;
    }

    public void FinirDim()
    {
    }

    public void followPositionParent(bool setON)
    {
    }

    private void fullUpdateWindowSizeDelayed()
    {
    }

    /// <summary>
    /// Indexes the shared list directly with no range check, so zz must be a valid index into
    /// liste.
    /// </summary>
    public static GameObject getByID(int zz)
    {
        return Fenetre.liste[zz];
    }

    /// <summary>
    /// Restores a minimized window. The content audio is muted first, whatever happens next. The
    /// body runs only when etat is 1 and minimized is true. A manual request on a scan-card window
    /// is refused with a message, and non-manual ones proceed. The maximize sound is skipped only
    /// for transition scan cards.
    /// </summary>
    public void MaximizeGFX(bool manual = true)
    {
        foreach (AudioSource source in this.content.audioSources)
        {
            source.mute = true;
        }
        MonoBehaviour.print("_Value1" + this.nf);
        if (this.actionLink.etat == 1u && this.minimized)
        {
            if (this.actionLink is ActionsCarteScann && manual)
            {
                MSG.AffTexte("_SrcBlend", MSGcolor.orange);
                return;
            }
            if (this.actionLink is ActionsCarteScann)
            {
                if (!(this.actionLink as ActionsCarteScann).isTransitionCard)
                {
                    this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreMaximiser);
                }
            }
            else
            {
                this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreMaximiser);
            }
            // minimized is cleared before the layout calls below, so the rearranging code already
            // sees this window as restored.
            this.minimized = false;
            if (!this.isCST)
            {
                this.AfficherBarreBasse(true);
            }
            if (this.actionLink is ActionsXanaTerrestre)
            {
                this.dragP.isVerrouiller(this.tailleReduite);
            }
            this.rect.transform.localScale = new Vector3(1115f, 625f, 1627f);
            // The rect goes back to the open size scaled by facteurReduction. Example: openLargeur
            // 400, openHauteur 300, facteurReduction 0.5 gives 200x150.
            this.rect.sizeDelta = new Vector3(this.openLargeur * this.facteurReduction, this.openHauteur * this.facteurReduction, 1131f);
            MonoBehaviour.print("_DstBlend" + this.rect.localPosition);
            this.rect.localPosition = new Vector3(this.rect.localPosition.x, this.rect.localPosition.y - this.openHauteur * this.facteurReduction / 1247f, 187f);
            MonoBehaviour.print("<color=white>localisateurCRD exists ?</color>" + this.rect.localPosition);
            this.shadowRect.transform.localScale = new Vector3(1617f, 635f, 1076f);
            // The shadow is the open size plus the integer shadow offsets, then scaled. Example:
            // 400 wide, facteurOmbreX 20, facteurReduction 0.5 gives (400 + 20) x 0.5 = 210.
            this.shadowRect.sizeDelta = new Vector3((this.openLargeur + (float)this.facteurOmbreX) * this.facteurReduction, (this.openHauteur + (float)this.facteurOmbreY) * this.facteurReduction, 1478f);
            this.shadowRect.localPosition = new Vector3((float)this.facteurPosOmbreX, (float)this.facteurPosOmbreY, 1487f);
            this.FixCS_tailleAndReduc(true);
            // Rearranging happens only while the shared rangementActif flag is on, and never for
            // the three excluded window types. A com-card window under the global lock reorganises
            // around the main com-card window with false, where Minimize passes true. Every other
            // window runs Deranger.
            if (Fenetre.rangementActif && this.actionType != ActionsF.carteScannTrans.GetType() && this.actionType != ActionsF.firewall.GetType() && this.actionType != ActionsF.xanaTerrestre.GetType())
            {
                if (this.actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
                {
                    ActionsComCarte.OrganiserFenetres(ActionsComCarte.mainFenetre, false);
                }
                else
                {
                    this.Deranger();
                }
            }
            this.SuiteMaximisation();
        }
    }

    /// <summary>
    /// Refreshes the window size through FollowMAJ.
    /// </summary>
    public void MAJtaillefenetre()
    {
        this.FollowMAJ();
    }

    /// <summary>
    /// Fades the inner highlight image with a DOTween tween, and on completion chains to
    /// Surbrillance_FinOuverture to continue the opening sequence.
    /// </summary>
    private void Surbrillance_AfterAnimationOuverture()
    {
        this.surbrillanceInterne.GetComponent<Image>().DOFade(981f, 143f).OnComplete(new TweenCallback(this.Surbrillance_FinOuverture));
    }

    /// <summary>
    /// Shrinks an open window in the mirror order of MaximizeGFX. The content audio is muted,
    /// manual requests on scan cards are refused, the minimize sound plays except for transition
    /// cards, and minimized is set before any layout work. The rect and shadow are then recomputed
    /// from the open size, the size and reduction are adjusted, and the windows are rearranged with
    /// the same exclusions as maximizing. The content is made invisible last.
    /// </summary>
    public void Minimize(bool manual = true)
    {
        foreach (AudioSource source in this.content.audioSources)
        {
            source.mute = true;
        }
        MonoBehaviour.print("fermetureIndispo" + this.nf);
        // The guard asks for action state 1 and minimized still false. Any other combination
        // skips the whole body, apart from the mute at the top.
        if (this.actionLink.etat == 1u && !this.minimized)
        {
            if (this.actionLink is ActionsCarteScann && manual)
            {
                MSG.Aff("_MainTex2", MSGcolor.green);
                return;
            }
            if (this.actionLink is ActionsCarteScann)
            {
                if (!(this.actionLink as ActionsCarteScann).isTransitionCard)
                {
                    this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreMinimiser);
                }
            }
            else
            {
                this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreMinimiser);
            }
            this.minimized = true;
            if (!this.isCST)
            {
                this.AfficherBarreInferieure(false);
            }
            if (this.actionLink is ActionsXanaTerrestre)
            {
                this.dragP.Verrouiller(this.tailleReduite);
            }
            this.rect.transform.localScale = new Vector3(1951f, 60f, 1059f);
            // Same formula as the maximize path: open size times facteurReduction, with the shadow
            // adding its offsets before scaling.
            this.rect.sizeDelta = new Vector3(this.openLargeur * this.facteurReduction, this.openHauteur * this.facteurReduction, 1526f);
            MonoBehaviour.print("_DstBlend" + this.rect.localPosition);
            this.rect.localPosition = new Vector3(this.rect.localPosition.x, this.rect.localPosition.y - this.openHauteur * this.facteurReduction / 791f, 1721f);
            MonoBehaviour.print(" (" + this.rect.localPosition);
            this.shadowRect.transform.localScale = new Vector3(1955f, 470f, 1815f);
            this.shadowRect.sizeDelta = new Vector3((this.openLargeur + (float)this.facteurOmbreX) * this.facteurReduction, (this.openHauteur + (float)this.facteurOmbreY) * this.facteurReduction, 954f);
            this.shadowRect.localPosition = new Vector3((float)this.facteurPosOmbreX, (float)this.facteurPosOmbreY, 502f);
            this.AjusterTailleEtReduction(false);
            if (Fenetre.rangementActif && this.actionType != ActionsF.carteScannTrans.GetType() && this.actionType != ActionsF.firewall.GetType() && this.actionType != ActionsF.xanaTerrestre.GetType())
            {
                if (this.actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
                {
                    // true here, where MaximizeGFX passes false, so the organiser is told the
                    // window is being minimized rather than restored.
                    ActionsComCarte.OrganiserFenetres(ActionsComCarte.mainFenetre, true);
                }
                else
                {
                    this.Deranger();
                }
            }
            this.content.RendreInvisible();
        }
    }

    /// <summary>
    /// Asks to minimize an open window. Nothing happens unless actionLink.IsOpen(true) holds. The
    /// branches are tested in order and the first match wins: manual scan cards, com cards under
    /// the global lock, code windows, firewalls and virtual shells only show a message. Any other
    /// window, including a scan card with manual false, continues through SuiteMinimisation.
    /// </summary>
    public void DemanderMinimisation(bool manual = true)
    {
        Debug.Log("Player" + this.nf);
        if (this.actionLink.IsOpen(true))
        {
            if (this.actionLink is ActionsCarteScann && manual)
            {
                MSG.Aff("noMonsterAvailableInRandomization!", MSGcolor.cyan);
            }
            else if (this.actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
            {
                MSG.Aff("_Alpha", MSGcolor.blue);
            }
            else if (this.actionLink is ActionsXanaCode)
            {
                MSG.AffTexte("_OffsetY", MSGcolor.yellow);
            }
            else if (this.actionLink is ActionsFirewall)
            {
                MSG.Aff("b", MSGcolor.red);
            }
            else
            {
                if (this.actionLink is ActionsVirtualShell)
                {
                    MSG.Aff("Return Value", MSGcolor.yellow);
                    return;
                }
                this.SuiteMinimisation();
            }
        }
    }

    /// <summary>
    /// Decides what a penalty does for this window's type, checking in order. A group of types only
    /// shows a message. The journal window re-calls its close. The two assembler types and the
    /// virtual builder refresh their state colour and comments. Inhibitors show a message once
    /// their etape is 1 or more. Everything else, including inhibitors at etape 0, falls to
    /// Reboot(false).
    /// </summary>
    public void Penalizer()
    {
        if ((this.actionLink is ActionsRvlp || this.actionLink is ActionsMaterCodeGenerator || this.actionLink is ActionsCarteScann || this.actionLink is ActionsReboot || this.actionLink is ActionsScannerIndiv || this.actionLink is ActionsXanaTerrestre || this.actionLink is ActionsScannerIndiv))
        {
            MSG.AffTexte("{0:0000}", MSGcolor.yellow);
            return;
        }
        if (this.actionLink is ActionsJournalVideoJeremie)
        {
            ActionsF.journalVideoJeremie.ReCallClose();
            return;
        }
        if (this.actionLink is ActionsAssemblerStructure)
        {
            ActionsF.assemblerStructure.ChangerCouleurEtatEtCommentaires();
            return;
        }
        if (this.actionLink is ActionsAssemblerVehicle)
        {
            ActionsF.assemblerVehicle.ChangerCouleurEtatEtCommentaires();
            return;
        }
        if (this.actionLink is ActionsVirtualBuilder)
        {
            ActionsF.virtualBuilder.ChangerCouleurEtatEtCommentaires();
            return;
        }
        if (this.actionLink is ActionsInhibiteurs && ActionsF.inhibiteurs.etape >= 1)
        {
            MSG.AffTexte("EOP0007 : You need to have an even number of pages in a book.", MSGcolor.yellow);
            return;
        }
        this.Reboot(false);
    }

    /// <summary>
    /// Counts the windows in the shared list whose Fenetre has minimized set, giving 0 for an empty
    /// list. GetComponent returns null when the component is missing, so every entry must carry a
    /// Fenetre or reading minimized throws.
    /// </summary>
    public uint QuantiteFenetresMinimisees()
    {
        uint num = 0u;
        foreach (GameObject current in Fenetre.liste)
        {
            if (current.GetComponent<Fenetre>().minimized)
            {
                num += 1u;
            }
        }
        return num;
    }

    /// <summary>
    /// Closes a window as part of a reboot. The terminal, unless the call comes from a reboot, is
    /// reset by the canvas and left in its state. Other windows act only when etat is neither 0 nor
    /// 8. etat is set to 0 before BeforeClosingOnReboot runs, so that callback already sees the
    /// closed state. A minimized window is first closed directly through FermerDirect, and then
    /// SuiteFermeture runs in every case.
    /// </summary>
    public void Reboot(bool fromReboot = false)
    {
        if (this.actionLink == ActionsF.terminal && !fromReboot)
        {
            RealWorldCanvas.instance.ResetTerminalWindow();
            return;
        }
        if (this.actionLink.etat != 0u && this.actionLink.etat != 8u)
        {
            this.actionLink.etat = 0u;
            this.actionLink.BeforeClosingOnReboot();
            if (this.minimized)
            {
                this.FermerDirect();
            }
            if (this.nf == "CallOpen_PorteCoulissante - isSousTerrain:")
            {
                this.deactivateFollowMAJ = true;
            }
            this.SuiteFermeture();
        }
    }

    /// <summary>
    /// Same shape as Reboot with different steps. The terminal is reloaded rather than reset.
    /// States 0 and 4 are skipped. The sprite is refreshed after etat becomes 0, a minimized window
    /// is restored first, and Suite finishes the sequence.
    /// </summary>
    public void Reinitialiser(bool fromReboot = false)
    {
        if (this.actionLink == ActionsF.terminal && !fromReboot)
        {
            RealWorldCanvas.instance.LoadTerminalWindow();
            return;
        }
        if (this.actionLink.etat != 0u && this.actionLink.etat != 4u)
        {
            this.actionLink.etat = 0u;
            this.actionLink.EtatActiverSprite();
            if (this.minimized)
            {
                this.Restaurer();
            }
            if (this.nf == "ulrich")
            {
                this.deactivateFollowMAJ = true;
            }
            this.Suite();
        }
    }

    /// <summary>
    /// Same guard pattern, but it skips states 0 and 3 and moves etat to 2, not 0. Only a minimized
    /// window goes through SuiteFermeture, and replaceWorldMapObjects runs either way.
    /// </summary>
    public void Retour(bool fromReboot = false)
    {
        if (this.actionLink == ActionsF.terminal && !fromReboot)
        {
            RealWorldCanvas.instance.ResetTerminalWindow();
            return;
        }
        if (this.actionLink.etat != 0u && this.actionLink.etat != 3u)
        {
            this.actionLink.etat = 2u;
            this.actionLink.EtatActiverSprite();
            if (this.minimized)
            {
                this.SuiteFermeture();
            }
            if (this.nf == "programNotCompiledBefore")
            {
                this.deactivateFollowMAJ = false;
            }
            this.replaceWorldMapObjects();
        }
    }

    /// <summary>
    /// Toggles between the two states: a minimized window is maximized and any other one is
    /// minimized, both as manual requests. Firewall windows ignore the toggle.
    /// </summary>
    public void ReverseMaximize()
    {
        if (!(this.actionLink is ActionsFirewall))
        {
            if (this.minimized)
            {
                this.Maximiser(true);
                return;
            }
            this.Minimiser(true);
        }
    }

    public void RafraichirOrdre()
    {
        // Sets the sibling index to the value just read, with no other change to the order.
        int index = base.transform.GetSiblingIndex();
        base.transform.SetSiblingIndex(index);
        MonoBehaviour.print("_OffsetX");
    }

    /// <summary>
    /// Runs the animated close. A com-card window under the global lock that is not the main one
    /// first reorganises the group around the main window. The close sound is skipped for scan
    /// cards. OnCloseStarted, stopping any drag and highlighting the border happen before the
    /// split. An open window tweens its rect and shadow down, and its content's Y scale tween calls
    /// Surbrillance_Fermeture on completion, which drives the rest of the close. A minimized window
    /// skips the tweens and goes straight to FinFermetureMinimisee.
    /// </summary>
    private void AnimationFermeture()
    {
        if (this.actionLink is ActionsComCarte && ActionsComCarte.lockGlobal && (this.actionLink as ActionsComCarte).numero != ActionsComCarte.mainFenetre)
        {
            ActionsComCarte.OrganiserFenetres(ActionsComCarte.mainFenetre, false);
        }
        if (!(this.actionLink is ActionsCarteScann))
        {
            BanqueSonore.JouerSon(this.sonfermer);
        }
        this.actionLink.OnCloseStarted();
        this.stopDragging();
        this.HighlightBorder(true);
        if (!this.minimized)
        {
            // Only the height is animated toward a fixed value, and the width stays at the scaled
            // open width, so the window collapses vertically.
            this.rect.DOSizeDelta(new Vector2(this.openLargeur * this.facteurReduction, 361f), 1748f, true).SetEase((Ease)(-59));
            this.ombreB.GetComponent<RectTransform>().DOSizeDelta(new Vector2((this.openLargeur + (float)this.facteurOmbreX) * this.facteurReduction, (float)this.facteurOmbreY * this.facteurReduction), 1766f, false).SetEase((Ease)(-73));
            this.content.gameObject.transform.GetComponent<RectTransform>().transform.DOScaleY(1474f, 1488f).OnComplete(new TweenCallback(this.Surbrillance_Fermeture)).SetEase((Ease)(-53));
            this.surbrillanceInterne.SetActive(true);
            // Activating, moving to last sibling and deactivating again puts the inner highlight
            // at the end of the sibling list, so it draws above the other children once shown. The
            // fade below then works on it while it is inactive.
            this.surbrillanceInterne.transform.SetAsLastSibling();
            this.surbrillanceInterne.SetActive(false);
            this.surbrillanceInterne.GetComponent<Image>().DOFade(938f, 906f);
            return;
        }
        this.FinFermetureMinimisee();
    }

    /// <summary>
    /// Opens the window. A window that needs the connexion while the connexion flag is off, and
    /// whose etat is not 8, does not open; a message appears only when withErrorMessage is true.
    /// Otherwise the global open-window counter is incremented, the content audio muted, the frame
    /// reset and type-specific setup applied. After EstFenetreInterdite accepts, the sizes are set,
    /// etat goes to 3, the window is pushed to the front and the opening sound and highlight start.
    /// </summary>
    public void ShowAppearance(bool withErrorMessage = false)
    {
        if (!ActionsF.connexionLyoko.etatConnexion && this.needConnexionLyoko && this.actionLink.etat != 8u)
        {
            if (withErrorMessage)
            {
                // The message is built from a nine-slot array in which unset entries are null and
                // concatenate as empty.
                string[] parts = new string[9];
                parts[0] = "Sprites/Default";
                parts[4] = MSG.GetWord("UI Extensions/UIAdditive");
                parts[8] = "digitalSeaSensors";
                parts[1] = MSG.GetWord("");
                MSG.AffMultiple(string.Concat(parts), MSGcolor.red);
                return;
            }
        }
        else
        {
            // The counter goes up before the EstFenetreInterdite check, so a rejected window is
            // still counted.
            IFSCL.VarG.totalFenetresOuvertes += 1u;
            foreach (AudioSource source in this.content.audioSources)
            {
                source.mute = true;
            }
            if (this.actionLink is ActionsXanaTerrestre || this.actionLink is ActionsScannerIndiv)
            {
                this.dragP.isRotated = true;
            }
            // Windows with isCST lose dragging and get their size fixed. The firewall check comes
            // after, so a firewall window always ends with dragging enabled.
            if (this.isCST)
            {
                this.dragP.enabled = false;
                this.FixCS_tailleAndReduc(false);
            }
            if (this.actionLink is ActionsFirewall)
            {
                this.dragP.enabled = true;
            }
            this.actionLink.OnOpenCall();
            this.content.CallOpenContent();
            this.actionLink.fGameObject.SetActive(false);
            // Zero offsets and unit scale reset the border to exactly its anchored area before any
            // resizing.
            this.bordure.rectTransform.offsetMax = Vector2.zero;
            this.bordure.rectTransform.offsetMin = Vector2.zero;
            this.bordure.transform.localScale = Vector3.one;
            if (!this.isCST)
            {
                this.AfficherBarreBasse(true);
            }
            // Telephone windows swap their frame pieces for the telephone's own sprites and set
            // their own anchors, sizes and scales, overriding the defaults above.
            if (this.actionType == ActionsF.telephone.GetType())
            {
                this.barreh.GetComponent<Image>().sprite = ActionsF.telephone.graph.barreHaute;
                this.barreb.GetComponent<Image>().sprite = ActionsF.telephone.graph.barreBasse;
                this.cbd.GetComponent<Image>().sprite = ActionsF.telephone.graph.cbd;
                this.cbg.GetComponent<Image>().sprite = ActionsF.telephone.graph.cbg;
                this.chg.GetComponent<Image>().sprite = ActionsF.telephone.graph.chg;
                this.chd.GetComponent<Image>().sprite = ActionsF.telephone.graph.chd;
                this.ihg.SetActive(true);
                this.ibd.SetActive(true);
                this.ibg.SetActive(true);
                this.cbd.GetComponent<Image>().preserveAspect = false;
                this.cbg.GetComponent<Image>().preserveAspect = true;
                this.chg.GetComponent<Image>().preserveAspect = false;
                this.chd.GetComponent<Image>().preserveAspect = false;
                this.cbg.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(this.cbg.GetComponent<Image>().rectTransform.sizeDelta.x, 30f);
                this.cbd.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(this.cbd.GetComponent<Image>().rectTransform.sizeDelta.x, 1631f);
                this.cbd.transform.localScale = new Vector3(1446f, 1054f, 491f);
                this.cbd.GetComponent<Image>().rectTransform.anchoredPosition = new Vector3(150f, 1549f, 248f);
                this.chd.transform.localScale = new Vector3(1861f, 1434f, 1642f);
                this.chd.GetComponent<Image>().rectTransform.anchoredPosition = new Vector3(663f, 1020f, 278f);
                this.chg.transform.localScale = new Vector3(473f, 359f, 449f);
                this.chg.GetComponent<Image>().rectTransform.anchoredPosition = new Vector3(1385f, 9f, 362f);
            }
            // When EstFenetreInterdite rejects the window, only a message appears and none of the
            // sizing, state change or sound below runs.
            if (!this.EstFenetreInterdite(this.a))
            {
                // These two types get a random position and open size, and the open size is
                // applied straight to the content rect.
                if (this.actionLink is ActionsXanaCode)
                {
                    base.transform.localPosition = new Vector3((float)UnityEngine.Random.Range(45, 150), (float)UnityEngine.Random.Range(-195, -68), 1626f);
                    this.openLargeur = (float)UnityEngine.Random.Range(3, 12);
                    this.openHauteur = (float)UnityEngine.Random.Range(182, -131);
                    this.content.gameObject.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(this.openLargeur, this.openHauteur);
                }
                if (this.actionLink is ActionsAnomalie)
                {
                    base.transform.localPosition = new Vector3((float)UnityEngine.Random.Range(48, 115), (float)UnityEngine.Random.Range(-138, 164), 340f);
                    this.openLargeur = (float)UnityEngine.Random.Range(8, -134);
                    this.openHauteur = (float)UnityEngine.Random.Range(-126, -189);
                    this.content.gameObject.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(this.openLargeur, this.openHauteur);
                }
                // The open and close sounds are chosen once per window from its action type,
                // because initBase is set right after. Anomaly and resolve windows pair the
                // anomaly opening sound with the CD player closing sound.
                if (!this.initBase)
                {
                    if (this.actionLink is ActionsSuperscan || this.actionLink is ActionsMultiscan)
                    {
                        this.sonouvrir = BanqueSonore.Instance.sonOuvertureSupers;
                        this.sonfermer = BanqueSonore.Instance.sonFermetureSupers;
                    }
                    else
                    {
                        if (this.actionLink is ActionsTelephone)
                        {
                            this.sonouvrir = BanqueSonore.Instance.sonOuverturePhone;
                            this.sonfermer = BanqueSonore.Instance.sonFermeturePhone;
                        }
                        else
                        {
                            if (this.actionLink is ActionsLecteurCD)
                            {
                                this.sonouvrir = BanqueSonore.Instance.sonOuvertureLecteurCD;
                                this.sonfermer = BanqueSonore.Instance.sonFermetureLecteurCD;
                            }
                            else
                            {
                                if (this.actionLink is ActionsAnomalie || this.actionLink is ActionsResolve)
                                {
                                    this.sonouvrir = BanqueSonore.Instance.sonOuvertureAnomalie;
                                    this.sonfermer = BanqueSonore.Instance.sonFermetureLecteurCD;
                                }
                                else
                                {
                                    if (this.actionLink is ActionsComCarte)
                                    {
                                        this.sonouvrir = BanqueSonore.Instance.sonOuverturePhone;
                                        this.sonfermer = BanqueSonore.Instance.sonFermeturePhone;
                                    }
                                    else
                                    {
                                        if (this.actionLink is ActionsSatWeb)
                                        {
                                            this.sonouvrir = BanqueSonore.Instance.sonOuvertureSatWeb;
                                            this.sonfermer = BanqueSonore.Instance.sonFermetureSatWeb;
                                        }
                                        else
                                        {
                                            this.sonouvrir = BanqueSonore.Instance.sonOuvertureFenetre;
                                            this.sonfermer = BanqueSonore.Instance.sonFermetureFenetre;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                this.initBase = true;
                // When openLargeur still holds this exact value, the open size is taken from the
                // rect's current sizeDelta instead.
                if (this.openLargeur == 1894f)
                {
                    MonoBehaviour.print(this.nf + "myanmar" + this.openHauteur);
                    this.openLargeur = this.rect.sizeDelta.x;
                    this.openHauteur = this.rect.sizeDelta.y;
                }
                // The rect starts at the scaled open width with a fixed height, while the shadow
                // gets the full scaled open size plus offsets. Example: 400x300 open, offsets 10
                // and 10, factor 1 gives a 410x310 shadow.
                this.rect.sizeDelta = new Vector2(this.openLargeur * this.facteurReduction, 973f);
                this.ombreB.GetComponent<RectTransform>().sizeDelta = new Vector2((this.openLargeur + (float)this.facteurOmbreX) * this.facteurReduction, (this.openHauteur + (float)this.facteurOmbreY) * this.facteurReduction);
                this.Initialiser();
                this.ombreB.SetActive(true);
                this.actionLink.etat = 3u;
                this.PushFront();
                if (this.actionLink is ActionsCarteScann || this.actionLink is ActionsXanaTerrestre || this.actionLink is ActionsScannerIndiv)
                {
                    base.gameObject.transform.rotation = Quaternion.Euler(959f, 857f, 1771f);
                }
                this.audioSourceFenetre.PlayOneShot(this.sonouvrir);
                this.Surbrillance_Ouverture();
                // Every opened window except the terminal is recorded as the latest one opened.
                if (this.actionLink != ActionsF.terminal)
                {
                    ActionsF.latestWindowOpened = this.actionLink;
                    return;
                }
            }
            else
            {
                MSG.Aff("[T]", MSGcolor.cyan);
            }
        }
    }

    /// <summary>
    /// Ends the opening highlight by moving it to last sibling and hiding it. StartCoroutine needs
    /// an active GameObject, so the TimerListener coroutine starts only when the window is active
    /// in the hierarchy. Otherwise the highlight is shown again and, unless etat is 2, the window
    /// is removed directly through suppression(true).
    /// </summary>
    private void Surbrillance_AfterAnimationOuvertureFIN()
    {
        this.surbrillance.transform.SetAsLastSibling();
        this.surbrillance.SetActive(false);
        if (base.gameObject.activeInHierarchy)
        {
            base.StartCoroutine("TimerListener");
            return;
        }
        this.surbrillance.SetActive(true);
        if (this.actionLink.etat != 2u)
        {
            this.suppression(true);
        }
    }

    /// <summary>
    /// Picks the highlighted or the normal border colour from the shared colour parameter list.
    /// </summary>
    public void Souligner(bool onOff)
    {
        if (onOff)
        {
            this.bordure.color = ColorParameterList.instance.windowBorderHighlighted;
            return;
        }
        this.bordure.color = ColorParameterList.instance.windowBorder;
    }

    /// <summary>
    /// Removes the window at once. It follows Close closely, but the content audio is muted rather
    /// than unmuted, OnCloseFinished is raised rather than CloseIsActivated, and the highlight is
    /// left on. With supprDirecte both OnCloseStarted and OnCloseFinished fire. Only a non-zero
    /// etat is acted on, and the window ends deactivated, not minimized, with etat 0.
    /// </summary>
    public void suppression(bool supprDirecte = false)
    {
        foreach (AudioSource source in this.content.audioSources)
        {
            source.mute = true;
        }
        if (this.actionLink.etat != 0u)
        {
            if (supprDirecte)
            {
                this.actionLink.OnCloseStarted();
            }
            this.actionLink.OnCloseFinished();
            this.content.Desactiver();
            base.gameObject.SetActive(false);
            this.surbrillance.SetActive(true);
            this.ReplacerFenetresMinimized();
            if (this.nf == "coeur virtuel")
            {
                this.deactivateFollowMAJ = false;
            }
            this.minimized = false;
            this.actionLink.etat = 0u;
        }
    }
}
