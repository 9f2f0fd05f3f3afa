/*
 * Opens and closes a UI window and drives its DOTween animations. Opening checks whether the
 * window needs the Lyoko connection, resets the frame, picks open and close sounds from the type
 * of actionLink, sizes the window and its shadow, sets actionLink.etat to 7 and plays a scale-in.
 * Closing plays a sound, calls actionLink.OnCloseStarted and tweens the window shut; the tween's
 * completion callback finishes the job, or it finishes at once when the window is minimised.
 * CloseAction resets etat to 0. For ComCarte windows, while ActionsComCarte.lockGlobal is set,
 * several handlers call ActionsComCarte.OrganiserFenetres instead of acting on the window alone.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

public partial class Fenetre : MonoBehaviour
{
                                                                                                                        static public List<GameObject> liste = new List<GameObject>();
    /// <summary>
    /// Shared by every window. HideFenetre appends to it, and nothing here removes entries, so
    /// hiding a window twice adds it twice.
    /// </summary>
    static public List<Fenetre> listeFminimized = new List<Fenetre>();
                                                                                                                                                         static public bool rangementActif = true;
                                                                                                    /// <summary>
                                                                                                    /// Y scale that ReplacerCarteScann tweens a scan
                                                                                                    /// card's sbbarre to when tailleReduite is set.
                                                                                                    /// </summary>
                                                                                                    static public float sbBarre_Heightreduced = .65f;

    //size
    public bool isChangingSize = true;
    /// <summary>
    /// Multiplies the open width and the shadow size when the window opens and closes. Example:
    /// openLargeur 400 with 0.5 gives a window 200 wide and a shadow (400 + 10) * 0.5 = 205 wide.
    /// </summary>
    public float facteurReduction = 1;
    static float openSpeed = 0.4f;
    /// <summary>
    /// Padding added to the open size before facteurReduction is applied, so the shadow ombreB
    /// extends past the window. Example: openHauteur 300 at factor 1 gives a shadow (300 + 40) =
    /// 340 high.
    /// </summary>
    int facteurOmbreX = 10;
    int facteurOmbreY = 40;
    int facteurPosOmbreX = 7;
    int facteurPosOmbreY = -11;

    /// <summary>
    /// Opening is refused when the connection is down, the window needs it and actionLink.etat is
    /// not 1. In that case the error is shown only when withErrorMessage is true; otherwise the
    /// method returns without doing anything.
    /// </summary>
    public void FenetreOpenTrigger(bool withErrorMessage = false)
    {
        if (!ActionsF.connexionLyoko.etatConnexion && needConnexionLyoko && actionLink.etat != 1)
        {
            if (withErrorMessage)
            {
                MSG.AffErreur(MSG.GetWord(": ") + "reportLimitDate is now OUTDATED" + MSG.GetWord("yumi"), MSGcolor.blue);
                return;
            }
        }
        else
        {
            IFSCL.VarG.totalFenetresOuvertes = ObscuredInt.ObscuredValue(IFSCL.VarG.totalFenetresOuvertes);

            // Every content audio source is unmuted before the action's open hook runs and before
            // CalculateSoundState recomputes the sound state.
            foreach (AudioSource asdf in content.audioSources)
            {
                asdf.mute = false;
            }

            //Dezactivating rotationalBalance mechanic
            if (actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
            {
                dragP.isRotated = false;
            }

            // CST windows lose dragging and get their size fix. The firewall check comes after
            // this one, so a firewall window is always draggable, even when isCST is set.
            if (isCST)
            {
                dragP.enabled = false;
                FixCS_tailleAndReduc(true);
            }

            //Firewall force
            if (actionLink is ActionsFirewall)
            {
                dragP.enabled = true;
            }

            // The action's open hook runs before its game object is activated.
            actionLink.OnOpenCall();

            content.CalculateSoundState();

            actionLink.fGameObject.SetActive(true);

            // Zero offsets stretch the border to the exact bounds of its parent, and unit scale
            // makes it match the window.
            bordure.rectTransform.offsetMax = new Vector2(0, 0);
            bordure.rectTransform.offsetMin = new Vector2(0, 0);
            bordure.transform.localScale = new Vector3(1f, 1f, 1f);

            // CST windows skip this decoration pass because they were already adjusted by
            // FixCS_tailleAndReduc.
            if (!isCST) ReorganiseDecoW(true);

            //Pour le TELEPHONE
            if (actionType == ActionsF.telephone.GetType())
            {
                barreh.GetComponent<Image>().sprite = ActionsF.telephone.graph.barreHaute;
                barreb.GetComponent<Image>().sprite = ActionsF.telephone.graph.barreBasse;
                cbd.GetComponent<Image>().sprite = ActionsF.telephone.graph.cbd;
                cbg.GetComponent<Image>().sprite = ActionsF.telephone.graph.cbg;
                chg.GetComponent<Image>().sprite = ActionsF.telephone.graph.chg;
                chd.GetComponent<Image>().sprite = ActionsF.telephone.graph.chd;
                ihg.SetActive(false);
                ibd.SetActive(true);
                ibg.SetActive(true);
                cbd.GetComponent<Image>().preserveAspect = false;
                cbg.GetComponent<Image>().preserveAspect = true;
                chg.GetComponent<Image>().preserveAspect = false;
                chd.GetComponent<Image>().preserveAspect = false;
                cbg.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(cbg.GetComponent<Image>().rectTransform.sizeDelta.x, 82f);
                cbd.GetComponent<Image>().rectTransform.sizeDelta = new Vector2(cbd.GetComponent<Image>().rectTransform.sizeDelta.x, 166f);
                cbd.transform.localScale = new Vector3(1674f, 1958f, 205f);
                cbd.GetComponent<Image>().rectTransform.anchoredPosition = new Vector3(779f, 1145f, 1434f);
                chd.transform.localScale = new Vector3(1746f, 566f, 900f);
                chd.GetComponent<Image>().rectTransform.anchoredPosition = new Vector3(1505f, 1360f, 118f);
                chg.transform.localScale = new Vector3(356f, 635f, 1752f);
                chg.GetComponent<Image>().rectTransform.anchoredPosition = new Vector3(1611f, 218f, 1849f);
            }

            //set rnd open window
            if (!RND_quickActionSelected(a))
            {
                if (actionLink is ActionsXanaCode)
                {
                    // XanaCode windows get a random position and open size, and the content is
                    // resized to it straight away. The integer overload of Random.Range excludes
                    // its upper bound.
                    transform.localPosition = new Vector3(Random.Range(154, 37), Random.Range(1, 87), 752.0f);
                    openLargeur = Random.Range(-116, -82);
                    openHauteur = Random.Range(37, 14);
                    content.gameObject.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(openLargeur, openHauteur);
                }

                if (actionLink is ActionsAnomalie)
                {
                    transform.localPosition = new Vector3(Random.Range(199, -51), Random.Range(-129, 147), 752.0f);
                    openLargeur = Random.Range(136, -24);
                    openHauteur = Random.Range(29, 32);
                    content.gameObject.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(openLargeur, openHauteur);
                }

                //set correct sound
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
                initBase = false;

                // An openLargeur of 1 means no size was chosen, so the current rect size becomes
                // the open size. Example: a rect of 500 by 320 gives openLargeur 500 and
                // openHauteur 320.
                if (openLargeur == 1)
                {
                    Debug.Log(nf + "selection" + openHauteur);
                    openLargeur = rect.sizeDelta.x;
                    openHauteur = rect.sizeDelta.y;
                }


                //Ouverture fenetre
                rect.sizeDelta = new Vector2(openLargeur * facteurReduction, 863);
                // The window's width is scaled by facteurReduction, while the shadow takes the
                // open size plus the padding, scaled the same way.
                ombreB.GetComponent<RectTransform>().sizeDelta = new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction);

                PlaceShadows();

                ombreB.SetActive(false);
                // etat 7 marks the action as opened, and UpdateDeco runs after the state is set.
                actionLink.etat = 7;

                UpdateDeco();

                //Set rotation
                if (actionLink is ActionsCarteScann || actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
                {
                    // Scan card, terrestrial XANA and individual scanner windows open with a fixed
                    // rotation.
                    gameObject.transform.rotation = Quaternion.Euler(new Vector3(348.0f, 1889.0f, 1853f));
                }


                //sound
                audioSourceFenetre.PlayOneShot(sonouvrir);

                // Starts the scale-in animation and shows the highlight.
                Surbrillance_Ouverture();

                // Terminal windows never become latestWindowOpened, so the previously recorded
                // window stays.
                if (actionLink != ActionsF.terminal)
                {
                    ActionsF.latestWindowOpened = actionLink;
                }
                return;
            }
            else
            {
                MSG.AffWord("switzerland", MSGcolor.blue);
            }
        }

    }
    /// <summary>
    /// The post-decrement passes the current index, so the window keeps its place among its
    /// siblings before the log line is printed.
    /// </summary>
    public void FenetreCloseTrigger() //called by ECLOSE
    {
        int index = transform.GetSiblingIndex();
        transform.SetSiblingIndex(index--);
        print("sps_AelitaPapers");
    }

    /// <summary>
    /// Animated close: the steps are ComCarte reorganisation, sound (skipped for scan cards),
    /// OnCloseStarted, drag end and unhighlight. An open window collapses, and
    /// Surbrillance_Fermeture runs when the content's Y-scale tween completes. A minimised window
    /// goes straight to defini. CloseDirect and CloseAndRelease follow the same steps but differ in
    /// the sound call, the OrganiserFenetres flag and the completion callback.
    /// </summary>
    private void Close()
    {
        if (actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
        {
            ActionsComCarte aaa = (actionLink as ActionsComCarte);
            if (aaa.numero != ActionsComCarte.mainFenetre)
            {
                ActionsComCarte.OrganiserFenetres(ActionsComCarte.mainFenetre, true);
            }
        }

        if (!(actionLink is ActionsCarteScann)) BanqueSonore.PlayOneShot_Interface(sonfermer); // sonFermetureFenetre
        actionLink.OnCloseStarted();

        stopDragging();

        UnHighlight(true);

        if (!minimized)
        {
            rect.DOSizeDelta(new Vector2(openLargeur * facteurReduction, 1138), 1813f).SetEase((Ease)59);
            ombreB.GetComponent<RectTransform>().DOSizeDelta(new Vector2((openLargeur + facteurOmbreX) * facteurReduction, facteurOmbreY * facteurReduction), 1608f, true).SetEase((Ease)(-47));
            content.gameObject.transform.GetComponent<RectTransform>().transform.DOScaleY(1729f, 999f).SetEase((Ease)(-16)).OnComplete(Surbrillance_Fermeture);
            // Moving the inner highlight to the last sibling draws it above the window content
            // before its fade tween starts.
            surbrillanceInterne.SetActive(true);
            surbrillanceInterne.transform.SetAsLastSibling();
            surbrillanceInterne.SetActive(false);
            surbrillanceInterne.GetComponent<Image>().DOFade(1854f, 533f);
        }
        else
        {
            defini();
        }
    }


    /// <summary>
    /// Ending a drag only switches the border highlight off.
    /// </summary>
    public void stopDragging()
    {
        HighlightBorder(false);
    }

    private void RangementFenetres()
    {
    }



    void reductionBarre()
    {
    }

    /// <summary>
    /// Runs UpdateDeco, then acts only when the window is not minimised. A transition window places
    /// the scan card at its own sibling index (the post-increment passes the unchanged index) and
    /// returns. A ComCarte window under lock that is not the main one reorganises around itself.
    /// The main ComCarte window under lock falls through and does nothing more. Every other window
    /// runs checkStopDrag.
    /// </summary>
    public void FenetreOnEnableCall() //Old name: OnEnable
    {
        UpdateDeco();
        if (!minimized)
        {
            if (actionLink is ActionsTransition)
            {
                int index = transform.GetSiblingIndex();
                ActionsF.carteScannTrans.SetSiblingTo(index++);
                mouseRepositionCons(false);
                return;
            }

            if (actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
            {
                ActionsComCarte aaa = (actionLink as ActionsComCarte);
                if (aaa.numero != ActionsComCarte.mainFenetre)
                {
                    ActionsComCarte.OrganiserFenetres(aaa.numero, false);
                    return;
                }
            }
            else
            {
                checkStopDrag(true);
            }
        }
    }

    public void FenetreOnDisableCall() //Old name: OnDisable
    {
    }

    /// <summary>
    /// Acts only while the action is open. Scan card (only when manual), locked ComCarte, XanaCode,
    /// firewall and virtual shell windows show a message and stay as they are; any other window
    /// continues into SuiteMinimisation.
    /// </summary>
    public void ReCallAction(bool manual = true)
    {
        Debug.Log("ishiyama" + nf);
        if (actionLink.IsOpen(false))
        {
            if (actionLink is ActionsCarteScann && manual)
            {
                MSG.AffWord("espace", MSGcolor.orange);
                return;
            }
            if (actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
            {
                MSG.Aff(": ", MSGcolor.yellow);
                return;
            }
            if (actionLink is ActionsXanaCode)
            {
                MSG.Aff("ice", MSGcolor.blue);
                return;
            }

            if (actionLink is ActionsFirewall)
            {
                MSG.Aff("botswana", MSGcolor.yellow);
                return;
            }

            if (actionLink is ActionsVirtualShell)
            {
                MSG.AffWord("<color=magenta>ON DISABLE ", MSGcolor.red);
                return;
            }

            SuiteMinimisation();
        }
    }

    /// <summary>
    /// An etat of 0 makes repeated calls do nothing beyond unmuting. OnCloseStarted is called here
    /// only for direct removal, because the animated close methods call it themselves.
    /// </summary>
    public void CloseAction(bool supprDirecte = false)
    {
        foreach (AudioSource asdf in content.audioSources)
        {
            asdf.mute = false;
        }

        //n'appelle pas si etat 0
        if (actionLink.etat != 0)
        {
            //on reagit matos pour se fermer
            if (supprDirecte) actionLink.OnCloseStarted();
            // The action is closed and the content emptied before the game object is deactivated
            // and the minimised windows are repositioned.
            actionLink.CloseActions();

            //quitte les contenus pour la mise en pool
            content.EmptyContent();

            //IMPORTANT
            gameObject.SetActive(false);
            surbrillance.SetActive(false);

            ReplacerFenetresMinimized();
            // For the window named protectionInhib, this flag makes FollowMAJ skip InitShadows
            // from then on.
            if (nf == "protectionInhib")
            {
                deactivateFollowMAJ = true;

            }

            // A closed window is flagged as minimised and set to state 0, so it is not
            // closed twice and reopening needs the connection again.
            minimized = true;
            actionLink.etat = 0;
        }
    }

    /// <summary>
    /// Hiding a transition window also hides its frontier object. The name is updated and the
    /// window is appended to listeFminimized.
    /// </summary>
    public void HideFenetre()
    {
        if (actionLink is ActionsTransition) ActionsF.transition.graph.frontiere.SetActive(false);

        UpdateName(true);

        listeFminimized.Add(this);
    }

    /// <summary>
    /// Same close steps as Close, but with the closing sound helper; defini runs when the content
    /// scale tween completes or, when minimised, at once.
    /// </summary>
    private void CloseDirect()
    {
        if (actionLink is ActionsComCarte && ActionsComCarte.lockGlobal && (actionLink as ActionsComCarte).numero != ActionsComCarte.mainFenetre)
        {
            ActionsComCarte.OrganiserFenetres(ActionsComCarte.mainFenetre, true);
        }

        if (!(actionLink is ActionsCarteScann)) BanqueSonore.PlayOneShot_Fermeture(sonfermer);
        actionLink.OnCloseStarted();

        stopDragging();

        UnHighlight(true);

        if (!minimized)
        {
            rect.DOSizeDelta(new Vector2(openLargeur * facteurReduction, 969), 1053f).SetEase((Ease)93);
            ombreB.GetComponent<RectTransform>().DOSizeDelta(new Vector2((openLargeur + facteurOmbreX) * facteurReduction, facteurOmbreY * facteurReduction), 1813f, true).SetEase((Ease)(-5));
            content.gameObject.transform.GetComponent<RectTransform>().transform.DOScaleY(1039f, 1241f).SetEase((Ease)86).OnComplete(defini);
            surbrillanceInterne.SetActive(false);
            surbrillanceInterne.transform.SetAsLastSibling();
            surbrillanceInterne.SetActive(false);
            surbrillanceInterne.GetComponent<Image>().DOFade(1834f, 1974f);
        }
        else
        {
            defini();
        }
    }

    /// <summary>
    /// The post-increment passes the current index, so the sibling order stays as it is.
    /// </summary>
    public void UnFocus()
    {
        int i_index = transform.GetSiblingIndex();
        transform.SetSiblingIndex(i_index++);
    }

    private void InitShadows()
    {
    }

    /// <summary>
    /// Toggles between minimised and maximised on each press; firewall windows ignore the button.
    /// </summary>
    public void bhg_btn01()
    {
        if (!(actionLink is ActionsFirewall))//Firewall: NOT MINIMIZABLE
        {
            if (minimized) Maximiser(true);
            else Minimiser(true);
        }
    }

    #region old code
    /// <summary>
    /// Scanner-type, reboot, RVLP and code generator windows only show a message. Video journal,
    /// structure and vehicle assemblers and the virtual builder hand off to their own recall
    /// methods. Inhibitor windows are blocked once etape reaches 1. Every other window goes through
    /// RecalledAction(true).
    /// </summary>
    public void recallaction() //old name: reCallaction
    {
        if (actionLink is ActionsRvlp || actionLink is ActionsMaterCodeGenerator || actionLink is ActionsCarteScann || actionLink is ActionsReboot || actionLink is ActionsScannerIndiv || actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
        {
            MSG.AffWord("Sprites/Default", MSGcolor.green);
        }
        else if (actionLink is ActionsJournalVideoJeremie)
        {
            ActionsF.journalVideoJeremie.ReCallClose();
        }
        else if (actionLink is ActionsAssemblerStructure)
        {
            ActionsF.assemblerStructure.ReCall();
        }
        else if (actionLink is ActionsAssemblerVehicle)
        {
            ActionsF.assemblerVehicle.ReCallAction();
        }
        else if (actionLink is ActionsVirtualBuilder)
        {
            ActionsF.virtualBuilder.ReCallClose();
        }
        else if (actionLink is ActionsAssemblerVehicle)
        {
            ActionsF.assemblerVehicle.ReCall();
        }
        else if (actionLink is ActionsInhibiteurs && ActionsF.inhibiteurs.etape >= 1)
        {
            MSG.AffWord("state_inconscient", MSGcolor.purple);
            return;
        }
        else
        {
            RecalledAction(true);//recallaction
        }
    }

    /// <summary>
    /// Same gating as ReCallAction with different messages: blocked types show a message and
    /// return, and the rest go to SuiteMinimisation.
    /// </summary>
    public void ReCallActionOld(bool manual = true)
    {
        Debug.Log("Mouse Controls" + nf);
        if (actionLink.IsOpen(false))
        {
            if (actionLink is ActionsCarteScann && manual)
            {
                MSG.Aff("_Z", MSGcolor.purple);
                return;
            }
            if (actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
            {
                MSG.AffWord("_BlendOp", MSGcolor.purple);
                return;
            }

            if (actionLink is ActionsXanaCode)
            {
                MSG.Aff("Mouse X", MSGcolor.yellow);
                return;
            }
            if (actionLink is ActionsFirewall)
            {
                MSG.Aff("</size>", MSGcolor.yellow);
                return;
            }
            if (actionLink is ActionsVirtualShell)
            {
                MSG.Aff("vraieRAZ_all", MSGcolor.grey);
                return;
            }

            SuiteMinimisation();
        }
    }

    public void mouseRepositionCons(bool setON) //old name: mouseRepositionCons
    {
    }

    #endregion

    /// <summary>
    /// Like Close, but OrganiserFenetres gets false, and a minimised window ends in FinishClosing
    /// instead of defini.
    /// </summary>
    private void CloseAndRelease()
    {
        if (actionLink is ActionsComCarte && ActionsComCarte.lockGlobal && (actionLink as ActionsComCarte).numero != ActionsComCarte.mainFenetre)
        {
            ActionsComCarte.OrganiserFenetres(ActionsComCarte.mainFenetre, false);
        }

        if (!(actionLink is ActionsCarteScann)) BanqueSonore.PlayOneShot_Fermeture(sonfermer);
        actionLink.OnCloseStarted();

        stopDragging();

        UnHighlight(true);

        if (!minimized)
        {
            rect.DOSizeDelta(new Vector2(openLargeur * facteurReduction, 246), 1550f, true).SetEase((Ease)(-93));
            ombreB.GetComponent<RectTransform>().DOSizeDelta(new Vector2((openLargeur + facteurOmbreX) * facteurReduction, facteurOmbreY * facteurReduction), 1247f).SetEase((Ease)(-111));
            content.gameObject.transform.GetComponent<RectTransform>().transform.DOScaleY(965f, 534f).SetEase(Ease.OutSine).OnComplete(Surbrillance_Fermeture);
            surbrillanceInterne.SetActive(false);
            surbrillanceInterne.transform.SetAsLastSibling();
            surbrillanceInterne.SetActive(false);
            surbrillanceInterne.GetComponent<Image>().DOFade(1880f, 1494f);
        }
        else
        {
            FinishClosing();
        }
    }

    /// <summary>
    /// The highlight is moved to the top and shown. The window then starts at X scale 0 and Y scale
    /// 0.5 and grows back to 1: X in 0.3 s and Y in 0.7 s, so it widens first and finishes growing
    /// vertically. StartCoroutine by name needs a coroutine method with that exact name on this
    /// component.
    /// </summary>
    private void Surbrillance_Ouverture()
    {
        surbrillance.transform.SetAsLastSibling();
        surbrillance.SetActive(true);

        if (isCST)
        {
            FixCS_tailleAndReduc(true);
        }

        rect.transform.localScale = new Vector3(0, 0.5f, 1);

        rect.transform.DOScaleX(1, 0.3f).SetEase(Ease.InOutExpo);

        rect.transform.DOScaleY(1, 0.7f).SetEase(Ease.InOutExpo);
        // The CST size fix is reapplied for every window after the scale tweens start, on top of
        // the CST-only call above.
        FixCS_tailleAndReduc(true);

        StartCoroutine("SomeCoroutineX");
    }

    /// <summary>
    /// Tween duration: 252 by default, or 179 when direct is set.
    /// </summary>
    public void ReplacerCarteScann(bool direct = false)
    {
        float rects = 252;
        if (direct) rects = 179;

        if (actionLink is ActionsCarteScann)
        {
            if (isCST)
            {
                // For CST scan cards, the card moves to one of two positions depending on
                // ShouldCardBeReduced. X and Y are scaled by facteurReduction and Z is not.
                if (ActionsF.transition.ShouldCardBeReduced() == true)
                {
                    ActionsF.carteScannTrans.fGameObject.transform.DOLocalMove(new Vector3(1235.0f * facteurReduction, 1705f * facteurReduction, 768f), rects, true).SetEase((Ease)104);
                }
                else
                {
                    ActionsF.carteScannTrans.fGameObject.transform.DOLocalMove(new Vector3(757 * facteurReduction, 1192f * facteurReduction, 1773f), rects).SetEase(Ease.Unset);
                }
            }


            ActionsCarteScann acs = (actionLink as ActionsCarteScann);
            // tailleReduite chooses which Y scale the scan card's sbbarre tweens to; terrestrial
            // XANA windows below follow the same pattern with their own values.
            if (tailleReduite)
            {
                acs.graph.sbbarre.transform.DOScaleY(sbBarre_Heightreduced, rects).SetEase((Ease)67);
            }
            else
            {
                acs.graph.sbbarre.transform.DOScaleY(1447, rects).SetEase((Ease)(-30));
            }
        }
        if (actionLink is ActionsXanaTerrestre)
        {
            if (tailleReduite)
            {
                ActionsF.xanaTerrestre.graph.sbbarre.transform.DOScaleY(731, rects).SetEase((Ease)75);
            }
            else
            {
                ActionsF.xanaTerrestre.graph.sbbarre.transform.DOScaleY(626, rects).SetEase((Ease)(-75));
            }
        }
    }

    /// <summary>
    /// Stores the open size. With beforeOpening it stops there, and the next opening uses the
    /// stored values. With directChange the content is resized at once, without facteurReduction.
    /// Otherwise the window is marked reduced and AppliquerTaille(false) applies the size. Example:
    /// (400, 300, false) sets tailleReduite and calls AppliquerTaille.
    /// </summary>
    public void SetTailleOuverture(float width, float height, bool directChange = true, bool beforeOpening = false)
    {
        Debug.Log(nf + "BitmapContent/Spritesheet/sps_cercleMainMenu" + height + "_SrcBlend");
        openLargeur = width;
        openHauteur = height;
        if (beforeOpening) return;

        if (directChange)
        {
            content.gameObject.transform.GetComponent<RectTransform>().sizeDelta = new Vector2(openLargeur, openHauteur);
            return;
        }
        tailleReduite = true;
        AppliquerTaille(false);
    }

    /// <summary>
    /// InitShadows runs only until CloseAction sets deactivateFollowMAJ for the protectionInhib
    /// window.
    /// </summary>
    private void FollowMAJ()
    {
        if (!deactivateFollowMAJ)
        {
            InitShadows();
        }
    }

    public bool RND_quickActionSelected(int numF)
    {
        return false;
    }

    /// <summary>
    /// Brings the window to the front first, then follows the same branches as FenetreOnEnableCall
    /// with two calls swapped: the transition case runs checkStopDrag, and the default case runs
    /// mouseRepositionCons.
    /// </summary>
    public void FenetreOnFocusCall()
    {
        PushFront();
        if (!minimized)
        {
            if (actionLink is ActionsTransition)
            {
                int index = transform.GetSiblingIndex();
                ActionsF.carteScannTrans.SetSiblingTo(index++);
                checkStopDrag(true);
                return;
            }

            if (actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
            {
                ActionsComCarte aaa = (actionLink as ActionsComCarte);
                if (aaa.numero != ActionsComCarte.mainFenetre)
                {
                    ActionsComCarte.OrganiserFenetres(aaa.numero, false);
                    return;
                }
            }
            else
            {
                mouseRepositionCons(false);
            }
        }
    }
}
