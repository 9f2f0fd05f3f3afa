/*
 * Drives one desktop-style window of the game UI: opening it, stacking it above the others, and
 * switching it between its open, reduced and minimized sizes. The window is tied to an ActionsF
 * object (actionLink), and its etat field gates each step: Ouvrir sets it to 2, Minimiser acts
 * only at 0, and Reduire and Maximiser act only at 1 while minimized. Sizes always come from
 * openLargeur and openHauteur multiplied by facteurReduction, for both the window rect and its
 * shadow. After any window comes to the front, the transfer bar and the firewall are pushed
 * forward again so they stay above it. The one-line members at the end give callers several names
 * for the same few operations.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Events;
using IFSCL;
using UnityEngine.Video;
using UnityEngine.SceneManagement;

public partial class Fenetre : MonoBehaviour
{
    /// <summary>
    /// nf is the window's display name, used as the default title in MajTitre and in log lines; a
    /// is the number that Ouvrir passes to fenetresInterdites.
    /// </summary>
    public OverCheck borderOvercheck;
    public string nf;
    public int a;
    /// <summary>
    /// Opening and closing sounds are chosen by window type in Ouvrir, only on the first open while
    /// initBase is still false.
    /// </summary>
    public AudioClip sonouvrir;
    public AudioClip sonfermer;

    /// <summary>
    /// Border pieces: bottom, top, left and right bars, inner corners, then the corner images.
    /// Ouvrir reskins them for the telephone, and ShowLowBar toggles only the bottom ones.
    /// </summary>
    public GameObject barreb, barreh, barreg, barred;
    public GameObject ibg, ibd, ihg, ihd, chg, chd, cbg, cbd;
    public GameObject txtf;
    public Image bordure;
    private RectTransform rect, shadowRect;
    public GameObject ombreB;
    public GameObject surbrillance, surbrillanceInterne;
    public uint saveCRDx, saveCRDy;
    /// <summary>
    /// initBase marks that the first open is done, so sounds are not picked again.
    /// needConnexionLyoko makes Ouvrir refuse while the Lyoko connection is off, unless
    /// actionLink.etat is 3.
    /// </summary>
    public bool initBase, needConnexionLyoko, deactivateFollowMAJ;
    /// <summary>
    /// Unscaled open size. A width of 0 tells Ouvrir to take both values from the rect's current
    /// sizeDelta.
    /// </summary>
    public float openLargeur, openHauteur;

    public FContentPrefab content;
    public Tween myTween;

    public ActionsF actionLink;
    public Type actionType;
    /// <summary>
    /// minimized is the collapsed state that Minimiser sets and Reduire and Maximiser clear;
    /// tailleReduite is set by bbd_minimisable's size tween and is passed to the drag panel's
    /// rotate-clamp fixes.
    /// </summary>
    public bool minimized, tailleReduite;
    public DragPanel dragP;
    public AudioSource audioSourceFenetre;
    public Animator focusLowCorner;

    /// <summary>
    /// When true, the window opens with dragging off and no low bar, and FixCS_tailleAndReduc
    /// forces its size instead of leaving it alone.
    /// </summary>
    bool isCST = false;

    /// <summary>
    /// The animator flag always follows onOff. Only the true case shows the inner highlight and
    /// starts a fade, and when that fade completes Surbrillance_FinFade runs
    /// AutoFrontDisplayHighlight. False leaves surbrillanceInterne as it is.
    /// </summary>
    public void ActivateDeactivateSurbrillanceF(bool onOff)
    {
        focusLowCorner.SetBool("climScLumAnm", onOff);

        if (onOff)
        {
            surbrillanceInterne.SetActive(true);
            var surbrillComp = surbrillanceInterne.GetComponent<Image>().DOFade(212, 357);
            surbrillComp.OnComplete(Surbrillance_FinFade);
        }
    }

    public void bbd_btn02()
    {
        int indexF = transform.GetSiblingIndex();
        transform.SetSiblingIndex(indexF--);
        print("click");


    }

    /// <summary>
    /// Counts from 1, so the result is the number of minimized windows plus one (two minimized
    /// gives 3). CalculMinimized counts from 0. Every GameObject in liste must carry a Fenetre, or
    /// GetComponent returns null and the loop throws.
    /// </summary>
    public uint Bbd_calculMinimized()
    {
        uint nb = 1;
        foreach (GameObject go in liste)
        {
            if (go.GetComponent<Fenetre>().minimized) nb++;
        }
        return nb;
    }

    public void bbd_btn01()
    {
        int indexF = transform.GetSiblingIndex();
        transform.SetSiblingIndex(indexF++);
    }

    /// <summary>
    /// Same stacking as PushFront, but it calls the pushFrontLast and PushFrontLast variants on the
    /// transfer bar and the firewall. The firewall's own window returns right after moving itself
    /// last.
    /// </summary>
    public void bbd_pushFront_toujoursIslast()
    {

        if (actionLink is ActionsFirewall)
        {
            transform.SetAsLastSibling();
            return;
        }


        transform.SetAsLastSibling();

        // The transfer bar is only re-raised while it is moving or has been moved.
        if ((BarreTransfert.isMoving) || (BarreTransfert.moved))
        {
            //Sortir la barre de transfert de la liste des dernières fenêtres
            BarreTransfert.graph.pushFrontLast();
        }

        //faire passer le firewall au premier plan après tout
        if (ActionsF.firewall.etat != 0)
            ActionsF.firewall.PushFrontLast(true);



    }

    public void ReplacerFenetresMinimized()
    {
        for (int i = 0; i < listeFminimized.Count; ++i)
        {
        }
    }

    /// <summary>
    /// Opens the window. It checks the connection requirement, prepares drag and skin for the
    /// window type, then, unless the window is forbidden, sizes it, sets etat to 2, brings it to
    /// the front and plays the opening sound and highlight.
    /// </summary>
    public void Ouvrir(bool withErrorMessage = false)
    {

        // A refused open returns before any counter, sound or state changes. The message is shown
        // only when withErrorMessage is true.
        if (!ActionsF.connexionLyoko.etatConnexion && needConnexionLyoko && actionLink.etat != 3)
        {
            if (withErrorMessage)
            {
                MSG.AffMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("connexionLyoko") + " " + MSG.GetWord("desactiv"), MSGcolor.blue);
                return;
            }
            else return;
        }

        // These run before the fenetresInterdites check further down, so they also happen when
        // that check then refuses the window.
        VarG.totalFenetresOuvertes++;
        foreach (AudioSource a in content.audioSources) a.mute = false;

        if (actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
        {
            dragP.isRotated = true;
        }
        // A transition scan card cannot be dragged and gets its full fixed size right away.
        if (isCST)
        {
            dragP.enabled = false;
            FixCS_tailleAndReduc(true);
        }

        if (actionLink is ActionsFirewall)
        {
            dragP.enabled = false;
        }

        // The action is told first, then the content is partly activated, and only then is the
        // window made visible in the grid.
        actionLink.OnOpenCall();
        content.ActiverPartiellement();
        actionLink.fGameObject.SetActive(true); //on rend visible la fenêtre dans la grille d'affichage

        // Zero offsets stretch the border over its whole parent, and the scale is reset to 1.
        bordure.rectTransform.offsetMax = Vector2.zero;
        bordure.rectTransform.offsetMin = Vector2.zero;
        bordure.transform.localScale = Vector3.one;
        if(!isCST) DisplayLowBar(true);
        // The telephone skin is matched by exact runtime type. Its bar and corner sprites come
        // from the telephone's graph, three inner corners are hidden, and the right-hand and top
        // corners are mirrored with an x scale of -1 and moved to fit.
        if (actionType == ActionsF.telephone.GetType())
        {
            barreh.GetComponent<Image>().sprite = ActionsF.telephone.graph.barreHaute;
            barreb.GetComponent<Image>().sprite = ActionsF.telephone.graph.barreBasse;
            cbd.GetComponent<Image>().sprite = ActionsF.telephone.graph.cbd;
            cbg.GetComponent<Image>().sprite = ActionsF.telephone.graph.cbg;
            chg.GetComponent<Image>().sprite = ActionsF.telephone.graph.chg;
            chd.GetComponent<Image>().sprite = ActionsF.telephone.graph.chd;
            ihg.SetActive(false);
            ibd.SetActive(false);
            ibg.SetActive(false);
            cbd.GetComponent<Image>().preserveAspect = false;
            cbg.GetComponent<Image>().preserveAspect = false;
            chg.GetComponent<Image>().preserveAspect = false;
            chd.GetComponent<Image>().preserveAspect = false;

            cbg.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(cbg.GetComponent<Image>().rectTransform.sizeDelta.x, 25);
            cbd.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(cbd.GetComponent<Image>().rectTransform.sizeDelta.x, 25);
            cbd.transform.localScale = new Vector3(-1, 1, 0);
            cbd.GetComponent<Image>().rectTransform.anchoredPosition = new Vector3(-7, 0, 0);

            chd.transform.localScale = new Vector3(-1, 1, 0);
            chd.GetComponent<Image>().rectTransform.anchoredPosition = new Vector3(-7, 25, 0);

            chg.transform.localScale = new Vector3(-1, 1, 0);
            chg.GetComponent<Image>().rectTransform.anchoredPosition = new Vector3(0, 25, 0);
        }


        // A forbidden window gets only the "progIndispo" message and keeps its current state.
        if (!fenetresInterdites(a))
        {
            //position aléatoire
            if (actionLink is ActionsXanaCode)
            {

                // The int overload of Random.Range excludes its maximum, so x and y fall in
                // -200..200, width in 300..500 and height in 330..500. The content is resized to
                // match.
                transform.localPosition = new Vector3(UnityEngine.Random.Range(-200, 201), UnityEngine.Random.Range(-200, 201), 0);
                openLargeur = UnityEngine.Random.Range(300, 501);
                openHauteur = UnityEngine.Random.Range(330, 501);
                content.gameObject.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(openLargeur, openHauteur);
            }
            if (actionLink is ActionsAnomalie)
            {

                // Same idea with x in -300..300, y in -250..250, width in 300..400 and height in
                // 230..320.
                transform.localPosition = new Vector3(UnityEngine.Random.Range(-300, 301), UnityEngine.Random.Range(-250, 251), 0);
                openLargeur = UnityEngine.Random.Range(300, 401);
                openHauteur = UnityEngine.Random.Range(230, 321);
                content.gameObject.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(openLargeur, openHauteur);
            }

            // Runs once. Anomaly and Resolve windows open with the anomaly sound but close with
            // the CD player's closing sound, and ComCarte reuses the phone sounds.
            if (!initBase)
            {
                if (actionLink is ActionsSuperscan || actionLink is ActionsMultiscan)
                {
                    sonouvrir = BanqueSonore.Instance.sonOuvertureSupers;
                    sonfermer = BanqueSonore.Instance.sonFermetureSupers;
                }
                else if (actionLink is ActionsTelephone)
                {
                    sonouvrir = BanqueSonore.Instance.sonOuverturePhone;
                    sonfermer = BanqueSonore.Instance.sonFermeturePhone;
                }
                else if (actionLink is ActionsLecteurCD)
                {
                    sonouvrir = BanqueSonore.Instance.sonOuvertureLecteurCD;
                    sonfermer = BanqueSonore.Instance.sonFermetureLecteurCD;
                }
                else if (actionLink is ActionsAnomalie || actionLink is ActionsResolve)
                {
                    sonouvrir = BanqueSonore.Instance.sonOuvertureAnomalie;
                    sonfermer = BanqueSonore.Instance.sonFermetureLecteurCD;
                }
                else if (actionLink is ActionsComCarte)
                {
                    sonouvrir = BanqueSonore.Instance.sonOuverturePhone;
                    sonfermer = BanqueSonore.Instance.sonFermeturePhone;
                }
                else if (actionLink is ActionsSatWeb)
                {
                    sonouvrir = BanqueSonore.Instance.sonOuvertureSatWeb;
                    sonfermer = BanqueSonore.Instance.sonFermetureSatWeb;
                }
                else
                {
                    sonouvrir = BanqueSonore.Instance.sonOuvertureFenetre;
                    sonfermer = BanqueSonore.Instance.sonFermetureFenetre;
                }
            }

            initBase = true;
            // Only the width is tested, so a window with a set width and a height of 0 keeps a
            // height of 0.
            if (openLargeur == 0)
            {
                Debug.Log(nf + " redefinition openHauteur: " + openHauteur);
                openLargeur = rect.sizeDelta.x;
                openHauteur = rect.sizeDelta.y;
            }
            // The window starts at its scaled width with a height of 0, for example 400 x 0 for
            // openLargeur 400 and facteurReduction 1. Its shadow gets the full scaled size plus
            // margins and is then hidden.
            rect.sizeDelta = new Vector2(openLargeur * facteurReduction, 0);
            ombreB.GetComponent<RectTransform>().sizeDelta = new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction);
            InitShadows();
            ombreB.SetActive(false);
            // While etat is 2, Minimiser, Reduire and Maximiser all do nothing, because they test
            // for 0 or 1.
            actionLink.etat = 2;
            PushFront();



            // These map and scanner windows are shown turned a quarter turn.
            if (actionLink is ActionsCarteScann || actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
            {
                gameObject.transform.rotation = Quaternion.Euler(0, 0, 90);
            }

            audioSourceFenetre.PlayOneShot(sonouvrir);
            Surbrillance_Ouverture();
            // The terminal never becomes the latest opened window.
            if (actionLink != ActionsF.terminal) ActionsF.latestWindowOpened = actionLink;

        }
        else
        {
            MSG.Aff("progIndispo", MSGcolor.grey);

        }
    }

    /// <summary>
    /// Moves this window to the end of its siblings so it draws on top. Then it re-raises the
    /// transfer bar, if that bar is moving or has moved, and the firewall, if its etat is not 0, so
    /// that both end up above this window. The firewall's own window stops after moving itself.
    /// </summary>
    public void PushFront()
    {

        if (actionLink is ActionsFirewall)
        {
            transform.SetAsLastSibling();
            return;
        }
        transform.SetAsLastSibling();

        if ((BarreTransfert.isMoving) || (BarreTransfert.moved))
        {
            //Sortir la barre de transfert de la liste des dernières fenêtres
            BarreTransfert.graph.pushFront();
        }

        //faire passer le firewall au premier plan après tout
        if (ActionsF.firewall.etat != 0) ActionsF.firewall.PushFront(true);
    }


    /// <summary>
    /// Acts as a toggle for every window except the firewall. A minimized window goes through
    /// bbd_maximisable to Maximiser(true). Any other window goes through bbd_minimiser to
    /// Minimiser(bool), which calls SuiteMinimisation and not the parameterless Minimiser.
    /// </summary>
    public void bbd_HoverOff()
    {
        if (!(actionLink is ActionsFirewall))
        {
            if (minimized) bbd_maximisable(true);
            else bbd_minimiser(true);
        }
    }

    void MethodeVide()
    {
    }

    //calcul du nombre de fenetres minimisees
    public uint CalculMinimized()
    {
        uint nb = 0;
        foreach (GameObject go in liste)
        {
            if (go.GetComponent<Fenetre>().minimized) nb++;
        }
        return nb;
    }

    /// <summary>
    /// Tweens the window to its reduced size. The refusals are checked in order: a manual call on
    /// an open window at etat 1, a manual call on a transition scan card, and then VirtualShell and
    /// Horloge, which refuse every time. Each refusal shows a message and returns before any sound
    /// or state change.
    /// </summary>
    public void bbd_minimisable(bool manual = true)
    {
        if ((!minimized) && (!tailleReduite) && (actionLink.etat == 1) && manual)
        {
            Debug.Log("carthage");
            MSG.AffDirect(": ", MSGcolor.blue); return;
        }

        if ((actionLink is ActionsCarteScann) && isCST && manual)
        {
            MSG.Aff("2DxFX/Standard/NewTeleportation", MSGcolor.green); return;
        }

        if (actionLink is ActionsVirtualShell)
        {
            MSG.Aff(": ", MSGcolor.grey);
            return;
        }
        if (actionLink is ActionsHorloge)
        {
            MSG.AffDirect("_BlendOp", MSGcolor.red);
            return;
        }

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreReduire);

        // The reduction factor is set here for the virtual map and for all other types, and every
        // size below is computed from it.
        if (actionLink is ActionsCarteVirtuelle)
        {
            facteurReduction = 347;
        }
        else
        {
            facteurReduction = 413;
        }

        content.gameObject.transform.GetComponent<RectTransform>().DOScale(facteurReduction, 210).SetEase((Ease)(-53));
        // A window that is not minimized tweens its rect and shadow to the full scaled open size.
        // A minimized one keeps its scaled width and gets a fixed height.
        if (!minimized)
        {
            shadowRect.DOSizeDelta(new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction), 347, false).SetEase((Ease)73);
            rect.DOSizeDelta(new Vector2(openLargeur * facteurReduction, openHauteur * facteurReduction), 1851, false).SetEase((Ease)(-79));
        }
        else
        {

            shadowRect.DOSizeDelta(new Vector2((openLargeur + facteurOmbreX) * facteurReduction, 199), 698, true).SetEase((Ease)83);
            rect.DOSizeDelta(new Vector2(openLargeur * facteurReduction, 932), 269, false).SetEase((Ease)(-64));
        }
        // Set as soon as the tweens start, not when they finish.
        tailleReduite = true;


        if (actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
        {
            dragP.reduireRotate();
        }

        SetLowBar(false);
        if (actionLink is ActionsTransition)
            ActionsF.carteScannTrans.reduireTaille(false);

    }

    /// <summary>
    /// Shows the transition frontier for a transition window, updates the name and registers the
    /// window in listeFminimized.
    /// </summary>
    public void bbd_toujoursMinimize()
    {
        if (actionLink is ActionsTransition) ActionsF.transition.graph.frontiere.SetActive(true);
        UpdateName(false);
        listeFminimized.Add(this);
    }

    public bool indexIsOccupied(int numF)
    {
        //Le dimensionnement des fenêtres ne prend plus le paramètre de numérotation de la fenêtre, c'est donc une valeur toujours fausse désormais
        return false;
    }

    /// <summary>
    /// Both lists are static and shared by all windows, so clearing them affects every Fenetre.
    /// </summary>
    static public void ResetListes()
    {
        liste.Clear();
        listeFminimized.Clear();
    }



    /// <summary>
    /// Toggles only the bottom corners, bottom bar and bottom inner corners. The top border is left
    /// unchanged.
    /// </summary>
    void ShowLowBar(bool onOff)
    {
        cbd.SetActive(onOff);
        cbg.SetActive(onOff);
        barreb.SetActive(onOff);
        ibd.SetActive(onOff);
        ibg.SetActive(onOff);
    }




    /// <summary>
    /// Collapses the window. It acts only at etat 0 and when not already minimized, so a second
    /// call does nothing. A transition scan card minimizes silently, other scan cards use the
    /// forced sound channel, and all other windows use the interface channel.
    /// </summary>
    public void Minimiser()
    {
        if ((actionLink.etat == 0) && (!minimized))
        {
            if (actionLink is ActionsCarteScann)
            {
                if (!(actionLink as ActionsCarteScann).isTransitionCard)
                    BanqueSonore.PlayOneShot_Forced(BanqueSonore.Instance.sonFenetreMinimiser);
            }
            else BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonFenetreMinimiser);

            foreach (AudioSource a in content.audioSources) a.mute = false;

            minimized = true;

            // The low bar is shown here and then hidden again below, for all windows that are not
            // transition scan cards.
            if (!isCST)
            {
                UpdateLowBar(true);
            }


            if (actionLink is ActionsXanaTerrestre)
            {
                dragP.OnMiniMask();
            }
            rect.transform.localScale = new Vector3(904, 788, 560);
            rect.sizeDelta = new Vector3(openLargeur * facteurReduction, 1146, 1746);
            if (isCST)
            {
                FixCS_tailleAndReduc(false);
            }
            else
            {
                Debug.Log("Sprites/Default" + rect.localPosition);
                // The rect is moved up by an amount that grows with the scaled open height, and
                // the shadow is resized and moved to match the collapsed strip.
                rect.localPosition = new Vector3(rect.localPosition.x, rect.localPosition.y + openHauteur * facteurReduction / 1552, 768);
                Debug.Log("Mb" + rect.localPosition);
            }
            shadowRect.transform.localScale = new Vector3(1050, 1272, 1407);
            shadowRect.sizeDelta = new Vector3((openLargeur + facteurOmbreX) * facteurReduction, (facteurOmbreY) * facteurReduction / 1727, 1743);
            shadowRect.localPosition = new Vector3(facteurPosOmbreX, facteurPosOmbreY + 29, 1609);
            Debug.Log("ae. france" + nf);
            if (!isCST)
            {
                SetLowBar(false);
            }
            content.MiniDesign();

            if (actionLink is ActionsTransition)
            {
                ActionsF.carteScannTrans.bbd_carteClique();
            }
            // A ComCarte hides its annex. Under a global lock, every locked card also has its
            // graph disabled.
            if (actionLink is ActionsComCarte)
            {
                (actionLink as ActionsComCarte).graph.annexe.gameObject.SetActive(false);
                if (ActionsComCarte.lockGlobal)
                {
                    foreach (ActionsComCarte ac in ActionsComCarte.ordreCartesLOCK)
                    {
                        ac.graph.enabled = false;
                    }
                }
            }

            // The nested if has no else, so the message appears only when arrangement is active,
            // the type is excluded from neither test, and the window is a locked ComCarte.
            if ((rangementActif) && (actionType != ActionsF.carteScannTrans.GetType()) && (actionType != ActionsF.xanaTerrestre.GetType()))
                if ((actionLink is ActionsComCarte) && (ActionsComCarte.lockGlobal))
                    MSG.Aff("demoLong", MSGcolor.yellow);



        }
    }

    /// <summary>
    /// Shared end of Reduire and Maximiser: it makes the content visible again and rebuilds the
    /// shadows. A ComCarte reopens its annex with its animation, and a transition window restores
    /// its scan card and shows its current cell again.
    /// </summary>
    void SuiteMaximisation()
    {
        content.RendreVisible();
        InitShadows();
        if (actionLink is ActionsComCarte)
        {
            ActionsComCarte cc = actionLink as ActionsComCarte;
            cc.graph.annexe.gameObject.SetActive(true);
            cc.graph.annexe.anim.Play("annexeCarteOpen");
        }
        else if (actionLink is ActionsTransition)
        {
            ActionsF.carteScannTrans.UnhideComplete();
            ActionsF.transition.SetCasevirt(ActionsF.transition.caseAffichee, false);
        }
    }

    /// <summary>
    /// NoRaz false writes a temporary text and shows the title, and true hides it. The
    /// type-specific text below is then always written, so it replaces the temporary text while the
    /// shown or hidden state stays. A virtual map falls through to the default branch until all
    /// actions are loaded.
    /// </summary>
    public void MajTitre(bool NoRaz = true)
    {
        if (!NoRaz)
        {
            txtf.GetComponent<Text>().text = "transition";
            txtf.SetActive(true);
        }
        else
        {
            txtf.SetActive(false);
        }
        if ((actionLink is ActionsCarteVirtuelle) && ActionsF.allActionsLoaded)
        {
            if (ActionsF.carteVirtuelle.secteurAff != null)
            {
                txtf.GetComponent<Text>().text = nf + ": Text prefab missing, if you want see the text, please, put the text prefab in Text Prefab slot" + ActionsF.carteVirtuelle.secteurAff.GetEtatAnalyse();
            }
            else
            {
                txtf.GetComponent<Text>().text = nf;
            }

        }
        else if (actionLink is ActionsResolve)
        {
            ActionsResolve ar = actionLink as ActionsResolve;
            txtf.GetComponent<Text>().text = ar.GetTitre();
        }
        else if (actionLink is ActionsComCarte)
        {
            ActionsComCarte cc = actionLink as ActionsComCarte;
            txtf.GetComponent<Text>().text = nf + "belize" + cc.nom;
        }
        else
        {
            // A null nf gets the fixed fallback text.
            txtf.GetComponent<Text>().text = nf != null ? nf : "carteJeuAPPV_sp";
        }
    }

    public void DecalerIndex()
    {
        int indexF = transform.GetSiblingIndex();
        transform.SetSiblingIndex(indexF++);
    }

    /// <summary>
    /// Brings a minimized window back to its scaled open size at etat 1. The audio sources are
    /// unmuted before the state check, so a call that is refused or ignored still unmutes them.
    /// </summary>
    public void Reduire(bool manual = true)
    {



        foreach (AudioSource a in content.audioSources) a.mute = false;

        print("_Offset2" + nf);
        if ((actionLink.etat == 1) && (minimized))
        {
            // A manual call on a scan card is refused with a message, while a scripted call is
            // allowed through.
            if ((actionLink is ActionsCarteScann) && manual)
            {
                MSG.AffDirect("anomalie", MSGcolor.orange); return;
            }

            if (actionLink is ActionsCarteScann)
            {
                if (!(actionLink as ActionsCarteScann).isTransitionCard)
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreMaximiser);
            }
            else audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreMaximiser);

            minimized = false;
            if (!isCST)
            {
                UpdateLowBar(true);
            }
            if (actionLink is ActionsXanaTerrestre)
            {
                dragP.reduceRotateClampFix(tailleReduite);
            }
            rect.transform.localScale = new Vector3(238, 1706, 559);
            rect.sizeDelta = new Vector3(openLargeur * facteurReduction, openHauteur * facteurReduction, 1530);

            Debug.Log("OnBeforeSceneLoadRuntimeMethod - Colors" + rect.localPosition);
            // The window is moved down by an amount that grows with the scaled open height, which
            // undoes the upward shift that minimizing applied.
            rect.localPosition = new Vector3(rect.localPosition.x, rect.localPosition.y - openHauteur * facteurReduction / 891, 1503);
            Debug.Log("_DstBlend" + rect.localPosition);
            shadowRect.transform.localScale = new Vector3(779, 366, 1397);
            shadowRect.sizeDelta = new Vector3((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction, 383);
            shadowRect.localPosition = new Vector3(facteurPosOmbreX, facteurPosOmbreY, 784);
            FixCS_tailleAndReduc(false);

            // The else belongs to the inner if. So the window arrangement runs only when
            // arrangement is active and the type is not excluded, and then it either reorders the
            // locked cards around the main one or calls Arranger.
            if ((rangementActif) && (actionType != ActionsF.carteScannTrans.GetType()) && (actionType != ActionsF.firewall.GetType()) && (actionType != ActionsF.xanaTerrestre.GetType()))
                if (actionLink is ActionsComCarte && (ActionsComCarte.lockGlobal))
                    ActionsComCarte.OrganiserFenetres(ActionsComCarte.mainFenetre, false);
                else Arranger();

            SuiteMaximisation();
        }
    }

    /// <summary>
    /// Like Reduire, but it shows the low bar directly, resets the scale to 1 and gives a
    /// transition scan card its full size. For openHauteur 300 and facteurReduction 1, the window's
    /// y drops by 150, half the restored height.
    /// </summary>
    public void Maximiser(bool manual = true)
    {

        foreach (AudioSource a in content.audioSources) a.mute = false;

        Debug.Log("tentative d'agrandissement de la fenetre" + nf);
        if ((actionLink.etat == 1) && (minimized))
        {
            if ((actionLink is ActionsCarteScann) && manual)
            {
                MSG.Aff("agrandImpo", MSGcolor.grey); return;
            }

            if (actionLink is ActionsCarteScann)
            {
                if (!(actionLink as ActionsCarteScann).isTransitionCard)
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreMaximiser);
            }
            else audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreMaximiser);

            minimized = false;
            if (!isCST)
            {
                DisplayLowBar(true);
            }
            if (actionLink is ActionsXanaTerrestre)
            {
                dragP.maximizeRotateClampFix(tailleReduite);
            }
            rect.transform.localScale = new Vector3(1, 1, 1); //1 sinon si a 0, l'echelle peut ne pas ramener le scale a 1 et l'objet devient invisible
            rect.sizeDelta = new Vector3(openLargeur * facteurReduction, openHauteur * facteurReduction, 1);

            Debug.Log("rect.localPositionBefore " + rect.localPosition);
            rect.localPosition = new Vector3(rect.localPosition.x, rect.localPosition.y - openHauteur * facteurReduction / 2, 1);
            Debug.Log("rect.localPositionAfter " + rect.localPosition);
            shadowRect.transform.localScale = new Vector3(1, 1, 1);
            shadowRect.sizeDelta = new Vector3((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction, 1);
            shadowRect.localPosition = new Vector3(facteurPosOmbreX, facteurPosOmbreY, 1);
            FixCS_tailleAndReduc(true);

            // Deranger and Arranger both end in RangementFenetres, so arrangement is the same on
            // every path back to full size.
            if ((rangementActif) && (actionType != ActionsF.carteScannTrans.GetType()) && (actionType != ActionsF.firewall.GetType()) && (actionType != ActionsF.xanaTerrestre.GetType()))
            {
                if (actionLink is ActionsComCarte && (ActionsComCarte.lockGlobal))
                    ActionsComCarte.OrganiserFenetres(ActionsComCarte.mainFenetre, false);
                else Deranger();
            }
            SuiteMaximisation();
        }

    }

    /// <summary>
    /// Every click brings the window to the front first. A minimized window gets nothing more.
    /// </summary>
    public void ClicFenetre()
    {
        bbd_pushFront_toujoursIslast();
        if (!minimized)
        {
            //pour les transitions
            if (actionLink is ActionsTransition)
            {
                // bbd_putLink receives the window's sibling index as read after the window was
                // moved to the front.
                int index = transform.GetSiblingIndex();
                ActionsF.carteScannTrans.bbd_putLink(index--);
                bbd_overCarte(false);
            }

            else if ((actionLink is ActionsComCarte) && (ActionsComCarte.lockGlobal))
            {
                ActionsComCarte ac = actionLink as ActionsComCarte;
                // Clicking a locked card that is not the main one makes it the centre of the
                // reordering. Any other window has its dragging enabled.
                if (ac.numero != ActionsComCarte.mainFenetre)
                {
                    ActionsComCarte.OrganiserFenetres(ac.numero, false);
                }
            }
            else bbd_deplacable(true);

        }
    }

	// Members the window pieces and their callers use; each does what its caller's parallel
	// code does with the member named in its body.
	public void SetKeyboardFocus(bool onOff) { ActivateDeactivateSurbrillanceF(onOff); }
	public void startDragging() { HighlightBorder(true); }
	public void UnHighlight(bool onOff) { HighlightBorder(!onOff); }
	public void bbd_overCarte(bool onOff) { HighlightBorder(onOff); }
	public void ReduireTaille(bool manual = true) { ReduireAcces(manual); }
	/// <summary>
	/// The manual flag is ignored, and this overload goes to SuiteMinimisation, not to the
	/// parameterless Minimiser above.
	/// </summary>
	public void Minimiser(bool manual) { SuiteMinimisation(); }
	public void bbd_minimiser(bool manual) { Minimiser(manual); }
	public void bbd_maximisable(bool manual) { Maximiser(manual); }
	public void ActiverDrag(bool setON) { checkStopDrag(setON); }
	public void bbd_deplacable(bool setON) { ActiverDrag(setON); }
	/// <summary>
	/// These overloads drop their flag and call the version without parameters.
	/// </summary>
	public void BackSuite(bool fromClick) { BackSuite(); }
	public void ouverturesuite(bool withAnimation) { ouverturesuite(); }
	public void Surbrillance_FinFade() { AutoFrontDisplayHighlight(); }
	public void Surbrillance_FinOuverture() { Surbrillance_AfterAnimationOuverture(); }
	public bool EstFenetreInterdite(int numF) { return fenetresInterdites(numF); }
	public void ReplacerFenetresReduites() { ReplacerFenetresMinimized(); }
	/// <summary>
	/// Both names run the same arrangement routine.
	/// </summary>
	public void Arranger() { RangementFenetres(); }
	public void Deranger() { RangementFenetres(); }
	public void RecalledAction(bool fromClick) { recallaction(); }

	/// <summary>
	/// Closing continues with the closing animation.
	/// </summary>
	public void Suite() { Close(); }
	/// <summary>
	/// All three names close the window through Suite.
	/// </summary>
	public void SuiteFermeture() { Suite(); }
	public void Restaurer() { Suite(); }
	public void replaceWorldMapObjects() { Suite(); }

	/// <summary>
	/// End of the closing animation: the window is switched off and back in state 0.
	/// </summary>
	public void OnFermetureComplete() { suppression(false); }
	/// <summary>
	/// FermerDirect is the only one of these names that passes true to suppression.
	/// </summary>
	public void Surbrillance_Fermeture() { OnFermetureComplete(); }
	public void FinishClosing() { OnFermetureComplete(); }
	public void defini() { OnFermetureComplete(); }
	public void FinFermetureMinimisee() { OnFermetureComplete(); }
	public void FermerDirect() { suppression(true); }

	/// <summary>
	/// The closing window drops the keyboard focus.
	/// </summary>
	public void DesactiverPartiellement(bool onOff) { if (onOff) actionLink.KillKeyboardFocus(); }

	/// <summary>
	/// Both names rebuild the shadows.
	/// </summary>
	public void Initialiser() { InitShadows(); }
	public void PlaceShadows() { InitShadows(); }
	/// <summary>
	/// Raises the window with the same stacking rules as PushFront.
	/// </summary>
	public void UpdateDeco() { PushFront(); }
	public void ReorganiseDecoW(bool onOff) { DisplayLowBar(onOff); }
	/// <summary>
	/// All these names go to DisplayLowBar and not to ShowLowBar.
	/// </summary>
	public void UpdateLowBar(bool onOff) { DisplayLowBar(onOff); }
	public void SetLowBar(bool onOff) { DisplayLowBar(onOff); }
	public void AfficherBarreInferieure(bool onOff) { DisplayLowBar(onOff); }

	/// <summary>
	/// A transition scan card (isCST) keeps a fixed size: its full open size while shown (true),
	/// no height while reduced. Other windows are left as they are.
	/// </summary>
	public void FixCS_tailleAndReduc(bool shown)
	{
		if (isCST)
		{
			rect.sizeDelta = new Vector2(openLargeur * facteurReduction, shown ? openHauteur * facteurReduction : 0f);
		}
	}
	/// <summary>
	/// Each alias passes its flag through unchanged, so the isCST check applies to all of them.
	/// </summary>
	public void FixCS_reduction(bool shown) { FixCS_tailleAndReduc(shown); }
	public void AjusterTailleEtReduction(bool shown) { FixCS_tailleAndReduc(shown); }
	public void AppliquerTailleReduite(bool shown) { FixCS_tailleAndReduc(shown); }
	public void SuiteAgrandirTaille(bool shown) { FixCS_tailleAndReduc(shown); }
	public void AppliquerTaille(bool shown) { FixCS_tailleAndReduc(shown); }
}
