/*
 * Sets up and resizes a desktop-style window. Init loads a content prefab named after the linked
 * ActionsF object, attaches the window to the shared window container, records the content's open
 * size, and leaves the window collapsed and muted. Ouverture and ouverturesuite then animate it
 * open with DOTween. Minimisation, Maximisation and ReduireAcces check minimized, tailleReduite,
 * actionLink.etat and the window kind, in that order of tests, before resizing or showing a status
 * message. SuiteMinimisation folds an open window down to its bar, and campeFenetre and
 * RamenerDevant bring a window forward, with transition and locked ComCarte windows ordered by
 * their own helpers.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;
using System;

public partial class Fenetre : MonoBehaviour
{
    /// <summary>
    /// Fills content, actionLink, actionType, rect, shadowRect and the open dimensions, which the
    /// later methods here read, so it has to run first.
    /// </summary>
    public void Init(ActionsF actionF_link, float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool canDoKeyboardFocus = false)
    {
        // Remove(0, 7) drops the first seven characters of the action's string, and the remainder
        // builds the resource path. For example, a string of "ActionsFirewall" gives
        // "FContentPrefab/FFirewallPrefab". A string shorter than seven characters throws here,
        // outside the try.
        string acF = actionF_link.ToString().Remove(0, 7);
        string ContentPrefName = "FContentPrefab/F" + acF + "Prefab";
        // A failed load is only logged. If Resources.Load finds nothing, Instantiate throws,
        // content keeps its previous value, and the rest of Init still runs with it.
        try
        {
            var prefab = Instantiate(Resources.Load(ContentPrefName)) as GameObject;
            content = prefab.GetComponent<FContentPrefab>();
            transform.DOScaleZ(1, 0.1f);
        }
        catch (Exception e)
        {
            Debug.LogError("prefab " + ContentPrefName + " non trouvé  " + e);
        }





        // Runs even after a failed load, using whatever content then holds.
        actionF_link.Initialisation(content);

        actionLink = actionF_link;

        // The runtime type is stored so that SuiteMinimisation can compare it with the types of
        // the shared ActionsF instances.
        actionType = actionLink.GetType();


        gameObject.name = "Fenetre_" + Nfenetre;
        nf = MSG.GetWindowTitleName(Nfenetre);
        transform.SetParent(PupitreSupercalculateur.instance.windowContainer.transform);
        content.initialiser(transform);
        // The size is read after initialiser has run, so the stored open height and width reflect
        // the initialised layout. The later open and fold tweens scale these values by
        // facteurReduction.
        openHauteur = content.GetComponent<RectTransform>().rect.height;
        openLargeur = content.GetComponent<RectTransform>().rect.width;
        shadowRect = ombreB.transform.GetComponent<RectTransform>();
        rect = GetComponent<RectTransform>();

        rect.transform.localScale = new Vector3(1, 1, 1);
        // A height of 0 keeps the frame collapsed until ouverturesuite tweens it to the open size.
        rect.sizeDelta = new Vector3(facteurReduction * (openHauteur), 0f, 1f);

        transform.localPosition = new Vector3(crdX, crdY, 0);
        // Setting this flag makes FixShadowWhenWindowActived skip InitShadows for virtual shells.
        if (actionLink is ActionsVirtualShell)
        {
            deactivateFollowMAJ = true;
        }

        a = liste.Count;
        liste.Add(gameObject);




        // For these kinds, UpdateName(false) clears the title label and hides it. The text is
        // still refilled inside UpdateName, but the label stays inactive.
        if (actionLink is ActionsCarteScann || actionLink is ActionsFirewall
            || actionLink is ActionsXanaTerrestre || actionLink is ActionsTelephone || actionLink is ActionsEnergieStat || actionLink is ActionsScannerIndiv)
        {
            UpdateName(false);
        }
        else
        {
            UpdateName(true);
        }


        // This horizontal shadow offset is applied when the shadow is placed in SuiteMinimisation
        // and ouverturesuite.
        if (actionLink is ActionsCarteScann || actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
        {
            facteurPosOmbreX = -8;

        }





        minimized = false;


        needConnexionLyoko = LYOKOCONNECTneed;
        ActionsTelephone telLink = actionLink as ActionsTelephone;


        // Map windows turn on border hover detection and the EventTrigger, and the two flags tell
        // borderOvercheck which map's borders apply. Other windows only clear isCarteV_borders, so
        // isCarteC_borders and the enabled states stay as the prefab set them.
        if (actionLink is ActionsCarteVirtuelle)
        {
            borderOvercheck.enabled = true;
            gameObject.GetComponent<EventTrigger>().enabled = true;
            borderOvercheck.isCarteV_borders = true;
            borderOvercheck.isCarteC_borders = false;
        }
        else if (actionLink is ActionsCarteVille)
        {
            borderOvercheck.enabled = true;
            gameObject.GetComponent<EventTrigger>().enabled = true;
            borderOvercheck.isCarteV_borders = false;
            borderOvercheck.isCarteC_borders = true;
        }
        else
        {
            borderOvercheck.isCarteV_borders = false;
        }


        // isCST marks a scan card in transition mode. It changes how this window opens, folds, and
        // answers manual resize requests.
        isCST = false;
        if (actionLink is ActionsCarteScann)
        {
            if (((ActionsCarteScann)actionLink).isTransitionCard)
            {
                isCST = true;
            }
        }


        // The window's own AudioSource joins the content's list, so the mute loops below and in
        // SuiteMinimisation cover it too.
        audioSourceFenetre = GetComponent<AudioSource>();
        content.audioSources.Add(audioSourceFenetre);





        // Moving the border under content as its last sibling makes it draw above the content's
        // other UI children.
        bordure.transform.SetParent(content.transform);
        bordure.transform.SetAsLastSibling();


        // The ComCarte annexe is then moved to last sibling, so it draws even above the border.
        if (actionLink is ActionsComCarte)
        {
            ActionsComCarte ComLink = actionLink as ActionsComCarte;

            ComLink.graph.annexe.transform.SetAsLastSibling();
        }

        // Every registered source, including the window's own, starts muted.
        foreach (AudioSource item in content.audioSources)
        {
            item.mute = true;
        }

        SetKeyboardFocus(false);
    }

    /// <summary>
    /// The tests run in order and the first match wins. A manual call on an open, reduced window in
    /// etat 1 only gets a popup, and a manual call on a transition scan card is refused. A virtual
    /// shell resizes only when it is not animating, and a clock window never resizes, even when
    /// manual is false. Anything else calls AgrandirTaille(true).
    /// </summary>
    public void Maximisation(bool manual = true)
    {
        if (!minimized && tailleReduite && actionLink.etat == 1 && manual)
        {
            MSG.AffPopup("2DxFX/AL/ColorRGB", MSGcolor.green);
        }
        else if (actionLink is ActionsCarteScann && isCST & manual)
        {
            MSG.AffPopup("OnBeforeSceneLoadRuntimeMethod - StringValues", MSGcolor.purple);
        }
        else if (actionLink is ActionsVirtualShell)
        {
            if (((ActionsVirtualShell)actionLink).isAnimatingSizes)
            {
                MSG.AffPopup("SlidingArea", MSGcolor.purple);
            }
            else
            {
                AgrandirTaille(true);
            }
        }
        else if (actionLink is ActionsHorloge)
        {
            MSG.Aff("_BlendOp", MSGcolor.grey);
        }
        else
        {
            AgrandirTaille(true);
        }
    }

    /// <summary>
    /// Transition windows show the shared transition graph's frontier before the opening animation
    /// starts. The window is added to listeFminimized after ouverturesuite has run.
    /// </summary>
    public void Ouverture()
    {
        if (actionLink is ActionsTransition)
        {
            ActionsCarteScann.transition.graph.frontiere.SetActive(true);
        }

        ouverturesuite(true);


        listeFminimized.Add(this);
    }

    void FixSorting()
    {

    }

    /// <summary>
    /// Only hides the inner highlight; ouverturesuite turns it back on.
    /// </summary>
    void AutoFrontDisplayHighlight()
    {
        surbrillanceInterne.SetActive(false);
    }
    public void OnDoubleClick()
    {
        actionLink.OnDoubleClick();
    }

    /// <summary>
    /// Setting etat to 3 before BeforeClosingOnReboot means a repeated call, or one on a window in
    /// etat 0, does nothing. The terminal window can only close from a reboot; otherwise it shows
    /// the unavailability popup. A minimized window runs Suite one extra time before the shared
    /// call.
    /// </summary>
    public void Fermer(bool fromReboot = false)
    {
        if (actionLink == ActionsF.terminal && !fromReboot)
        {
            RealWorldCanvas.instance.CallIndispoPopup();
        }
        else if (actionLink.etat != 0 && actionLink.etat != 3)
        {
            actionLink.etat = 3;
            actionLink.BeforeClosingOnReboot();

            if (minimized)
            {
                Suite();
            }
            if (nf == "coeur virtuel")
            {
                deactivateFollowMAJ = true;
            }


            Suite();
        }
    }

    /// <summary>
    /// Mirrors Maximisation but calls AgrandirTaille(false). For example, a manual call on an open
    /// window with tailleReduite false only shows a popup. The same call with manual false, on a
    /// window that is not a transition card, shell or clock, goes through to AgrandirTaille(false).
    /// </summary>
    public void ReduireAcces(bool manual = true)
    {
        if ((minimized || !tailleReduite || actionLink.etat == 1) && manual)
        {
            MSG.AffPopup("bertram", MSGcolor.grey);
        }
        else if (actionLink is ActionsCarteScann && isCST && manual)
        {
            MSG.Aff("_2dxFX_FrozenTXT", MSGcolor.blue);
        }
        else if (actionLink is ActionsVirtualShell)
        {
            if (((ActionsVirtualShell)actionLink).isAnimatingSizes)
            {
                MSG.Aff("indispo", MSGcolor.white);
            }
            else
            {
                AgrandirTaille(false);
            }
        }
        else if (actionLink is ActionsHorloge)
        {
            MSG.Aff("_NoiseAmount", MSGcolor.yellow);
        }
        else
        {
            AgrandirTaille(false);
        }
    }

    /// <summary>
    /// Shows the title, marks the window minimized, then continues with SuiteMaximisation.
    /// </summary>
    void ReduireSuite()
    {
        UpdateName(true);
        minimized = true;

        SuiteMaximisation();
    }

    /// <summary>
    /// Acts only on an open window (etat 1) that is not already minimized, so a repeated call does
    /// nothing.
    /// </summary>
    public void SuiteMinimisation()
    {
        if (actionLink.etat == 1 && !minimized)
        {

            // Transition scan cards fold silently; every other window plays the minimise sound.
            if (!(actionLink is ActionsCarteScann) || (!((ActionsCarteScann)actionLink).isTransitionCard))
            {
                BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonFenetreMinimiser);
            }

            foreach (AudioSource item in content.audioSources)
            {
                item.mute = true;
            }
            minimized = true;

            if (!isCST)
            {
                DisplayLowBar(false);
            }

            if (actionLink is ActionsXanaTerrestre)
            {
                dragP.minimizeRotateClampFix();
            }
            // Width stays at openLargeur times facteurReduction while the height drops to 0, which
            // leaves only the bar. A window that is not a transition card then moves up by
            // openHauteur*facteurReduction/2; for example, 400 and 1 raise y by 200, and z is set
            // to 1.
            rect.transform.localScale = new Vector3(1, 1, 1);

            rect.sizeDelta = new Vector3(openLargeur * facteurReduction, 0f, 1f);

            if (isCST)
            {
                FixCS_tailleAndReduc(true);
            }
            else
            {

                Debug.Log("rect.localPositionBefore " + rect.localPosition);
                rect.localPosition = new Vector3(rect.localPosition.x, rect.localPosition.y + openHauteur * facteurReduction / 2, 1f);
                Debug.Log("rect.localPositionAfter " + rect.localPosition);
            }


            shadowRect.transform.localScale = new Vector3(1, 1, 1);

            // The shadow's height comes from facteurOmbreY alone, halved, and it sits 12 units
            // above its usual vertical offset.
            shadowRect.sizeDelta = new Vector3((openLargeur + facteurOmbreX) * facteurReduction, facteurOmbreY * facteurReduction / 2, 1f);

            shadowRect.localPosition = new Vector3(facteurPosOmbreX, facteurPosOmbreY + 12, 1);



            Debug.Log("suite minimisation de la fenetre" + nf);

            // FixCS_tailleAndReduc(true) runs on both paths: before the resize for transition
            // cards, and after the shadow for other windows.
            if (!isCST)
            {
                FixCS_tailleAndReduc(true);
            }

            content.RendreInvisible();

            if (actionLink is ActionsTransition)
            {
                ActionsCarteScann.carteScannTrans.HideComplete();

            }

            // A ComCarte window hides its annexe. When lockGlobal is set, it also disables the
            // graph of every card in ordreCartesLOCK, not just its own.
            if (actionLink is ActionsComCarte)
            {
                ActionsComCarte ComLink = actionLink as ActionsComCarte;

                ComLink.graph.annexe.gameObject.SetActive(false);

                if (ActionsComCarte.lockGlobal)
                {
                    foreach (ActionsComCarte item in ActionsComCarte.ordreCartesLOCK)
                    {
                        item.graph.enabled = false;
                    }
                }

            }


            // Shows the message only when rangementActif is set and the window is a locked
            // ComCarte; the two type checks exclude the transition card and Xana Terrestre
            // windows.
            if (rangementActif && actionType != ActionsF.carteScannTrans.GetType() && actionType != ActionsF.xanaTerrestre.GetType() && actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
            {
                MSG.Aff("agrandImpo", MSGcolor.grey);
            }


        }
    }

    /// <summary>
    /// PushFront always runs, and only an open window is then reordered. Transition windows move
    /// the shared transition card to this window's sibling index. A locked ComCarte that is not
    /// mainFenetre reorders its group with false, where RamenerDevant passes true. Other windows go
    /// to BackSuite.
    /// </summary>
    public void campeFenetre()
    {
        PushFront();

        if (!minimized)
        {
            if (actionLink is ActionsTransition)
            {
                int RT = transform.GetSiblingIndex();
                ActionsCarteScann.carteScannTrans.PlacerSousFenetre(RT - 0);
                checkStopDrag(true);
            }
            else if (actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
            {
                ActionsComCarte ComLink = actionLink as ActionsComCarte;

                if (ComLink.numero != ActionsComCarte.mainFenetre)
                {
                    ActionsComCarte.OrganiserFenetres(ComLink.numero, false);
                }
            }
            else
            {
                BackSuite(true);
            }





        }

    }

    void campeFenetre2()
    {

    }

    /// <summary>
    /// The content starts at scale (facteurReduction, 0, facteurReduction) and the shadow at Y
    /// scale 0, so the tweens below unfold both vertically. The shadow goes first among its
    /// siblings and the highlight last, so they draw behind and above the content.
    /// </summary>
    void ouverturesuite()
    {
        if (isCST)
        {
            FixCS_tailleAndReduc(true);
        }
        surbrillanceInterne.SetActive(true);
        content.gameObject.transform.GetComponent<RectTransform>().transform.localScale = new Vector3(1 * facteurReduction, 0f, 1 * facteurReduction);
        content.gameObject.transform.SetAsLastSibling();

        shadowRect.transform.localScale = new Vector3(1, 0f, 1);
        ombreB.transform.SetAsFirstSibling();

        surbrillanceInterne.transform.SetAsLastSibling();
        surbrillanceInterne.SetActive(true);
        surbrillanceInterne.GetComponent<Image>().DOFade(1, 0);

        content.Activer();
        ombreB.SetActive(true);


        ombreB.transform.localPosition = new Vector2(facteurPosOmbreX, facteurPosOmbreY);

        // Normal windows animate over openSpeed with InOutCirc. A transition card that
        // ShouldCardBeReduced snaps within 0.01 s and ends folded: shadow Y scale 0, content
        // hidden, and minimized set.
        if (!isCST || (isCST && !ActionsCarteScann.transition.ShouldCardBeReduced()))
        {
            shadowRect.DOSizeDelta(new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction), openSpeed).SetEase(Ease.InOutCirc);

            shadowRect.transform.DOScaleY(1 * facteurReduction, openSpeed).SetEase(Ease.InOutCirc);


            shadowRect.transform.DOScaleY(1, openSpeed).SetEase(Ease.InOutCirc);






            rect.DOSizeDelta(new Vector2(openLargeur * facteurReduction, openHauteur * facteurReduction), openSpeed).SetEase(Ease.InOutCirc);


            // myTween keeps a handle on the content's vertical unfold.
            myTween = content.gameObject.transform.GetComponent<RectTransform>().transform.DOScaleY(1 * facteurReduction, openSpeed).SetEase(Ease.InOutCirc);
        }
        else
        {
            shadowRect.DOSizeDelta(new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction), 0.01f).SetEase(Ease.InOutCirc);

            shadowRect.transform.DOScaleY(0, 0.01f).SetEase(Ease.InOutCirc);





            myTween = content.gameObject.transform.GetComponent<RectTransform>().transform.DOScaleY(1 * facteurReduction, 0.01f).SetEase(Ease.InOutCirc);

            FixCS_tailleAndReduc(true);
            content.RendreInvisible();


            minimized = true;

            if (actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
            {
                dragP.minimizeRotateClampFix();
            }
        }




        actionLink.OnOpenStarted();//va appeler fonction virtual de la fenêtre à l'ouverture


        // Starting the coroutine by name needs a coroutine method called SomeCoroutine on this
        // component.
        StartCoroutine("SomeCoroutine");
    }


    public void checkStopDrag(bool setON)
    {

    }

    /// <summary>
    /// Shadows are rebuilt through InitShadows unless deactivateFollowMAJ was set, which happens
    /// for virtual shells in Init and for the "coeur virtuel" window in Fermer.
    /// </summary>
    void FixShadowWhenWindowActived()
    {
        if (!deactivateFollowMAJ)
        {
            InitShadows();

        }

    }

    /// <summary>
    /// Same ordering as campeFenetre, except that transition windows call SetSiblingTo and
    /// ActiverDrag, and locked ComCarte windows pass true to OrganiserFenetres.
    /// </summary>
    public void RamenerDevant()
    {
        PushFront();

        if (!minimized)
        {
            if (actionLink is ActionsTransition)
            {


                int RT = transform.GetSiblingIndex();
                ActionsCarteScann.carteScannTrans.SetSiblingTo(RT - 0);

                ActiverDrag(true);

            }
            else if (actionLink is ActionsComCarte && ActionsComCarte.lockGlobal)
            {
                ActionsComCarte ComLink = actionLink as ActionsComCarte;

                if (ComLink.numero != ActionsComCarte.mainFenetre)
                {
                    ActionsComCarte.OrganiserFenetres(ComLink.numero, true);
                }
            }
            else
            {
                BackSuite(true);

            }



        }
    }

    public void BackSuite()
    {
        int RT = transform.GetSiblingIndex();
        this.transform.SetSiblingIndex(RT - 0);

        print("en bonus, test de clonage pour la future fenêtre clonageLG_TERRE");
    }

    public void SetSiblingAsLG_ClonageChilds()
    {
        for (int i = 1; i < listeFminimized.Count; i++)
        {

        }
    }

    /// <summary>
    /// Both colours come from the shared ColorParameterList instance, so a border follows whatever
    /// palette it holds.
    /// </summary>
    public void HighlightBorder(bool onOff)
    {
        if (onOff)
        {
            bordure.color = ColorParameterList.instance.windowBorderHighlighted;
        }
        else
        {
            bordure.color = ColorParameterList.instance.windowBorder;
        }
    }

    /// <summary>
    /// A manual call on an open window that is neither reduced nor in etat 1 only shows a message.
    /// The final branch grows the window: it sets facteurReduction by window kind, tweens the
    /// content's scale and both sizes, and clears tailleReduite.
    /// </summary>
    public void Minimisation(bool manual = true)
    {
        if (!minimized && !tailleReduite && !(actionLink.etat == 1) && manual)
        {
            Debug.Log("credits_leadTester");
            MSG.Aff("materCode", MSGcolor.green);
        }
        else if (actionLink is ActionsCarteScann && isCST & manual)
        {
            MSG.Aff("SomeCoroutine", MSGcolor.red);
        }
        else if (actionLink is ActionsVirtualShell)
        {
            MSG.AffPopup("NOTFOUND continent : ", MSGcolor.orange);
        }
        else if (actionLink is ActionsHorloge)
        {
            MSG.Aff("_BlendOp", MSGcolor.purple);
        }
        else
        {

            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreReduire);


            // facteurReduction is overwritten here, so the later size calculations in
            // SuiteMinimisation and ouverturesuite use the new value.
            if (actionLink is ActionsCarteVirtuelle)
            {
                facteurReduction = 391;
            }
            else
            {
                facteurReduction = 1767;
            }

            content.gameObject.transform.GetComponent<RectTransform>().transform.DOScale(facteurReduction, 1074f).SetEase((Ease)39);



            // An open window tweens both dimensions. A minimized one keeps the fixed heights given
            // here, 156 for the shadow and 700 for the frame, and only its widths are scaled.
            if (!minimized)
            {


                shadowRect.DOSizeDelta(new Vector2((openLargeur + facteurOmbreX) * facteurReduction, (openHauteur + facteurOmbreY) * facteurReduction), 353f, true).SetEase(Ease.InOutBack);


                rect.DOSizeDelta(new Vector2(openLargeur * facteurReduction, openHauteur * facteurReduction), 300f, false).SetEase((Ease)(-32));

            }
            else
            {

                shadowRect.DOSizeDelta(new Vector2((openLargeur + facteurOmbreX) * facteurReduction, 156), 1810f, true).SetEase((Ease)(-125));


                rect.DOSizeDelta(new Vector2(openLargeur * facteurReduction, 700), 1453f, true).SetEase((Ease)98);
            }

            tailleReduite = false;

            if (actionLink is ActionsXanaTerrestre || actionLink is ActionsScannerIndiv)
            {
                dragP.ReduireTailleFix();
            }

            // Transition windows also resize the shared transition card so it stays in step with
            // this window.
            FixCS_reduction(false);
            if (actionLink is ActionsTransition)
            {
                ActionsCarteScann.carteScannTrans.ReduireTaille(false);
            }

        }
    }

    /// <summary>
    /// NoRaz false clears and hides the label, and true shows it; either way the text is rebuilt.
    /// The virtual map adds the displayed sector's translated name once allActionsLoaded is set;
    /// before that it falls through to nf. Resolve windows use their own name, ComCarte adds the
    /// card's nom, and the rest use nf, or an empty string when nf is null.
    /// </summary>
    public void UpdateName(bool NoRaz = true)
    {
        if (!NoRaz)
        {
            txtf.GetComponent<Text>().text = "";
            txtf.SetActive(false);
        }
        else
        {
            txtf.SetActive(true);
        }

        if (actionLink is ActionsCarteVirtuelle && ActionsF.allActionsLoaded)
        {
            if (ActionsF.carteVirtuelle.secteurAff != null)
            {
                txtf.GetComponent<Text>().text = nf + " " + ActionsF.carteVirtuelle.secteurAff.GetTranslatedName();
            }
            else
            {
                txtf.GetComponent<Text>().text = nf;

            }
        }
        else if (actionLink is ActionsResolve)
        {
            ActionsResolve resolveLink = actionLink as ActionsResolve;
            txtf.GetComponent<Text>().text = resolveLink.getWindowName();
        }
        else if (actionLink is ActionsComCarte)
        {
            ActionsComCarte ComLink = actionLink as ActionsComCarte;
            txtf.GetComponent<Text>().text = nf + " " + ComLink.nom;
        }
        else
        {
            txtf.GetComponent<Text>().text = nf ?? "";
        }
    }

    /// <summary>
    /// Places this window at sibling index a, which sets its drawing order among the windows under
    /// the same parent.
    /// </summary>
    public void SetSiblingTo(int a)
    {
        transform.SetSiblingIndex(a);
    }


}
