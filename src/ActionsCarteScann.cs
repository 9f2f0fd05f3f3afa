/*
 * Runs the scan-card windows. Each instance joins one of two static pools when it is initialised:
 * the first four join listeScan, and index 0 among them is the transition card; any later card
 * joins listeDevirt and devirtualises as soon as it opens. Opening runs in stages: OnOpenStarted
 * moves the checkbox bar and resets scan state, OnOpenCall stops the animator, and OnOpenFinished
 * picks an animation from scannedWhenOpen and pushes LGselect to both child cards. Closing and
 * restarting clear the selected warrior and reset those child cards. RazListe must run before a
 * fresh set of cards initialises, because the pools are filled by count.
 */
using UnityEngine;

using System.Collections.Generic;

public class ActionsCarteScann : ActionsF
{
    #region composants spécifiques
    public FCarteScannPrefab graph;
    #endregion

    #region liste
    /// <summary>
    /// Cards initialised after listeScan already holds four; for these, numero is the index in this
    /// list.
    /// </summary>
    public static List<ActionsCarteScann> listeDevirt = new List<ActionsCarteScann>();
    /// <summary>
    /// Holds at most four cards, since Initialisation adds here only while Count is below 4.
    /// </summary>
    public static List<ActionsCarteScann> listeScan = new List<ActionsCarteScann>();
    #endregion

    #region INIT
    /// <summary>
    /// Index of this card in whichever static list it joined during Initialisation.
    /// </summary>
    public int numero = 0;
    public bool inChargeSuite = false;
    /// <summary>
    /// Set by OpenDevirtFor before the card opens; OnOpenFinished then plays the
    /// already-virtualised appearance, and OnCloseFinished clears it.
    /// </summary>
    public bool scannedWhenOpen = false;
    public LyokoGuerrier LGselect = null;
    /// <summary>
    /// True only for listeDevirt cards; OnOpenFinished then calls devirt(LGselect.nom), so LGselect
    /// must be set by the time opening finishes.
    /// </summary>
    public bool typeDevirtSansTransition = false;
    /// <summary>
    /// True only for the card at index 0 of listeScan. It is parented under the transition window,
    /// is ignored by SkipFromClock and may minimise itself on open.
    /// </summary>
    public bool isTransitionCard = false;
    public bool scanEnded = false;
    #endregion

    public ActionsCarteScann(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {
    }

    #region OPEN
    public override void OnOpenStarted()
    {
        #region case à cocher
        // worldPositionStays is true, so the bar keeps its world placement; its scale and local
        // position are then adjusted for the bottom bar.
        graph.sbbarre.transform.SetParent(GetBarreBasse().transform, true);
        if (isTailleReduite() == true)
            graph.sbbarre.transform.localScale = new Vector3(1, Fenetre.sbBarre_Heightreduced, 1);
        else
            graph.sbbarre.transform.localScale = new Vector3(1, 1, 1);

        // Keeps the current x and forces y to -8 and z to 1 in the bottom bar's local space.
        graph.sbbarre.transform.localPosition = new Vector3(graph.sbbarre.transform.localPosition.x, -8, 1);
        #endregion

        scanEnded = false;
        graph.DoEmptyAnim();
        graph.anim.enabled = true;
    }

    public override void OnOpenCall()
    {
        base.OnOpenCall();
        graph.anim.enabled = false;
    }

    public override void OnOpenFinished()
    {
        inChargeSuite = false;
        // Scanned cards end with scanEnded true and the appearDevirt state; otherwise appear
        // plays. Playing the charge state with normalizedTime 1 jumps it to its end.
        if (scannedWhenOpen == true)
        {
            #region case à cocher
            scanEnded = true;
            graph.carteChoixBase.SetLGref(LGselect);
            graph.carteDechargement.SetLGref(LGselect);
            #endregion

            #region animation
            graph.anim.Play("carteGraphVirt_appearDevirt", -1, 0);
            #endregion
            #region sound
            graph.sbCharge.Play("sbCharge_virt", -1, 1);
            #endregion

            #region case à cocher
            graph.carteChoixBase.SetLGref(LGselect);
            graph.carteDechargement.SetLGref(LGselect);
            #endregion
        }
        else
        {
            #region case à cocher
            scanEnded = false;
            graph.carteChoixBase.SetLGref(LGselect);
            graph.carteDechargement.SetLGref(LGselect);
            #endregion

            #region animation
            graph.anim.Play("carteGraphVirt_appear", -1, 0);
            #endregion
            #region sound
            graph.sbCharge.Play("sbCharge_devirt", -1, 1);
            #endregion

            #region case à cocher
            graph.carteChoixBase.SetLGref(LGselect);
            graph.carteDechargement.SetLGref(LGselect);
            #endregion
        }
        if (typeDevirtSansTransition == true)
        {
            #region case à cocher
            devirt(LGselect.nom);
            #endregion
        }
        // Only the transition card asks the transition window whether it should shrink, and it
        // minimises with the argument false.
        if (isTransitionCard == true)
        {
            if (ActionsF.transition.ShouldCardBeReduced() == true)
            {
                Minimiser(false);
            }
        }
    }
    #endregion
    #region CLOSE CLOCK
    public override void SkipFromClock()
    {
        // A clock skip closes an open card unless it is the transition card, which stays open.
        if (IsOpen(false) == true)
        {
            if (isTransitionCard == false)
            {
                CloseFromClock();
            }
        }
    }
    #endregion
    #region transition
    public void SetTheParent()
    {
        if (isTransitionCard == true)
        {
            fGameObject.transform.SetParent(ActionsF.transition.fGameObject.transform);
        }
    }

    #endregion

    //-------------------------------

    #region CLOSE

    public override void OnCloseFinished()
    {
        // Returns the card to its unassigned state: no warrior, both child cards reset and
        // unlinked, and the animator stopped.
        inChargeSuite = false;
        scannedWhenOpen = false;
        LGselect = null;
        #region case à cocher
        graph.carteChoixBase.raz();
        graph.carteDechargement.raz();
        graph.carteChoixBase.SetLGref(null);
        graph.carteDechargement.SetLGref(null);
        #endregion
        #region graph

        graph.DoEmptyAnim();
        #endregion
        #region graph
        graph.anim.enabled = false;
        #endregion
    }

    public override void Raz_FromRestart()
    {
        LGselect = null;
        // Only the transition card unlinks its child cards here; on other cards the child cards
        // keep their previous warrior reference until the next SetLGref.
        if (isTransitionCard == true)
        {
            #region case à cocher
            graph.carteChoixBase.SetLGref(null);
            graph.carteDechargement.SetLGref(null);
            #endregion
        }
        #region case à cocher
        graph.carteChoixBase.raz();
        graph.carteDechargement.raz();
        #endregion
    }

    #endregion

    #region INIT

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        // For example, with six cards initialised, the first four get numero 0 to 3 in listeScan
        // (0 becomes the transition card), and the fifth and sixth get numero 0 and 1 in
        // listeDevirt with typeDevirtSansTransition set.
        if (listeScan.Count < 4)
        {
            numero = listeScan.Count;
            listeScan.Add(this);
            if (numero == 0)
            {
                isTransitionCard = true;
            }
        }
        else
        {
            numero = listeDevirt.Count;
            typeDevirtSansTransition = true;
            listeDevirt.Add(this);
        }

        // graph is fetched only after the base initialisation, and SetRef links the prefab back to
        // this card.
        graph = fenetreGameObject.GetComponent<FCarteScannPrefab>();
        #region case à cocher
        graph.carteChoixBase.SetLGref(null);
        graph.carteDechargement.SetLGref(null);
        #endregion
        graph.SetRef(this);
    }

    /// <summary>
    /// Without this, cards created after a restart would see a full listeScan and all land in
    /// listeDevirt.
    /// </summary>
    public static void RazListe()
    {
        listeDevirt.Clear();
        listeScan.Clear();
    }

    #endregion
    #region setcaracs
    /// <summary>
    /// Shows the card as waiting for a scan: scanEnded is false, the appear animation plays from
    /// the start, and a one-shot sound plays on the window's audio source.
    /// </summary>
    public void AffToScann()
    {
        scanEnded = false;
        #region case à cocher
        graph.carteChoixBase.SetLGref(LGselect);
        graph.carteDechargement.SetLGref(LGselect);
        #endregion
        #region animation
        graph.anim.Play("carteGraphVirt_appear", -1, 0);
        #endregion
        #region son
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.carteScanAppearTransition);
        #endregion
        graph.sbCharge.Play("sbCharge_devirt", -1, 1);
    }

    public void AffAlreadyScanned()
    {
        scanEnded = true;

        #region case à cocher
        graph.carteChoixBase.SetLGref(LGselect);
        graph.carteDechargement.SetLGref(LGselect);
        #endregion
        #region animation
        graph.anim.Play("carteGraphVirt_appearDevirt", -1, 0);
        #endregion
    }


    #region affsets
    /// <summary>
    /// Marks the scan as done and assigns the warrior through SetLG before playing the appearance.
    /// </summary>
    public void AffDirectScann(LyokoGuerrier LG)
    {
        scanEnded = true;
        SetLG(LG);
        #region animation
        graph.anim.Play("carteGraphVirt_appearDevirt", -1, 0);
        #endregion
    }
    #endregion
    #region startsets
    /// <summary>
    /// Does nothing when no warrior is selected. Otherwise it shows 100 and 8 with defence off,
    /// then plays appear followed by virt, both on the default layer.
    /// </summary>
    public void Scanner()
    {
        if (LGselect != null)
        {
            scanEnded = false;
            #region caracs
            SetCaracs(100, 8, false);
            #endregion
            #region animation
            graph.anim.Play("carteGraphVirt_appear", -1, 1);
            #endregion
            #region anim charge
            graph.sbCharge.Play("sbCharge_devirt", -1, 1);
            #endregion

            #region case à cocher
            graph.carteChoixBase.SetLGref(LGselect);
            graph.carteDechargement.SetLGref(LGselect);
            #endregion
            #region animation
            graph.anim.Play("carteGraphVirt_virt", -1, 0);
            #endregion
            graph.sbCharge.Play("sbCharge_virt", -1, 0);

            #region case à cocher
            graph.carteChoixBase.SetLGref(LGselect);
            graph.carteDechargement.SetLGref(LGselect);
            #endregion
        }
    }
    #region devirt
    /// <summary>
    /// Looks the warrior up by name, assigns it, and starts both the devirt animation and the
    /// charge animation from time 0.
    /// </summary>
    public void devirt(string nom)
    {
        SetLG(LyokoGuerrier.GetByName(nom));

        #region case à cocher
        graph.carteChoixBase.SetLGref(LGselect);
        graph.carteDechargement.SetLGref(LGselect);
        #endregion
        #region animation
        graph.anim.Play("carteGraphVirt_devirt", -1, 0);
        #endregion
        #region anim charge
        graph.sbCharge.Play("sbCharge_devirt", -1, 0);
        #endregion
    }
    #endregion

    #region charge virt
    /// <summary>
    /// Assigns the warrior and jumps the charge bar to the end of its virt state.
    /// </summary>
    public void ChargeVirt(LyokoGuerrier LG)
    {
        SetLG(LG);
        #region anim charge
        graph.sbCharge.Play("sbCharge_virt", -1, 1);
        #endregion
        SetLG(LG);
    }

    /// <summary>
    /// Keeps LGselect and both child cards on the same warrior.
    /// </summary>
    private void SetLG(LyokoGuerrier LG)
    {
        LGselect = LG;
        #region case à cocher
        graph.carteChoixBase.SetLGref(LGselect);
        graph.carteDechargement.SetLGref(LGselect);
        #endregion
    }

    #endregion
    #endregion
    #endregion

    #region affichage update
    public void UpdateCurrentCard()
    {
        // With no warrior selected, the child cards keep whatever they last showed.
        if (LGselect == null)
        {
            return;
        }

        graph.carteChoixBase.SetLGref(LGselect);
        graph.carteDechargement.SetLGref(LGselect);
    }

    public void UpdateTimerFromLG()
    {
        #region caracs
        // LGselect must be non-null. A warrior on the front shows zeros, a virtualised one shows
        // its guide's live PV, AP and defence mode, and any other shows its last saved PV and AP
        // with defence off.
        if (LGselect.IsFront() == true)
        {
            SetCaracs(0, 0, false);
        }
        else if (LGselect.IsVirt() == true)
        {
            SetCaracs(LGselect.GetGuide().PV, LGselect.GetGuide().AP, LGselect.GetGuide().ModeDefense);
        }
        else
        {
            SetCaracs(LGselect.lastSavedPV, LGselect.lastSavedAP, false);
        }
        #endregion
    }

    public void SetCaracs(int PV, int AP, bool DEF)
    {
        #region case à cocher
        graph.carteChoixBase.maj(PV, AP, DEF);
        graph.carteDechargement.maj(PV, AP, DEF);
        #endregion
    }
    #endregion

    #region supprs
    /// <summary>
    /// Opens only the first closed card in listeDevirt, meaning the first with etat 0. The blue
    /// message is shown even when no card is free.
    /// </summary>
    public static void OpenDevirtFor(LyokoGuerrier LG)
    {
        foreach (ActionsCarteScann x in listeDevirt)
        {
            if (x.etat == 0)
            {
                x.Execution(true);
                #region popups
                x.scannedWhenOpen = true;
                #endregion
                // The reset runs after Execution; ChargeVirt and AffDirectScann then assign the
                // warrior and play the already-virtualised state.
                x.Raz_FromRestart();
                #region aff
                x.ChargeVirt(LG);
                #endregion
                x.AffDirectScann(LG);
                break;
            }
        }
        #region affs
        MSG.AffMultiple(MSG.GetWord("fastdevirt") + " " + LG.nom, MSGcolor.blue);
        #endregion
    }

    public static void ShutdownLG_forDevirt(LyokoGuide lGuide)
    {
        Debug.Log("CARTESCANN - ShutdownLG_forDevirt");
        // Removes the name from the virtualised list and closes the guide's com card by its id, if
        // it has one, before shutting the guide down.
        IFSCL.VarG.virtliste.Remove(lGuide.nom);
        if (lGuide.HasComCard() == true)
        {
            ActionsComCarte.GetCCByID(lGuide.numero_Ca).Fermer(false);
        }
        lGuide.Shutdown();
    }

    #endregion

	// Other names its callers use for the members above.
	public void PlacerSousFenetre(int a) { SetSiblingTo(a); }
	/// <summary>
	/// Forwards to reduireTaille; manual defaults to true.
	/// </summary>
	public void ReduireTaille(bool manual = true) { reduireTaille(manual); }
	/// <summary>
	/// Clicking the card fully unhides its window.
	/// </summary>
	public void bbd_carteClique() { UnhideComplete(); }

	// Other names its callers use for the members above.
	public void bbd_putLink(int a) { SetSiblingTo(a); }
}
