/*
 * Drives a window that shows one selected tower, whose universal ID sits in IDUniv_tour_aff, with
 * -1 meaning no tower. DisplayTowerCamp and DisplayTower pick an ID, then either hand it to
 * SwitcherTour when the window is open or open the window through ExecuteWithPreAlarm. Opening
 * plays a search animation while chiffretour makes UpdateTimersFast scroll random digits.
 * OnEndScan then confirms the tower or closes the window, and Terminer_animchiffres writes the
 * real coordinates and starts majInfosTimer so UpdateTimers refreshes the text through MAJ_info.
 * The flags recherche_en_cours, animVoid and animEnded gate the animations and the refresh, and
 * LyokoAPI tower events are raised on switch and confirm.
 */
using DG.Tweening;
using IFSCL;
using LyokoAPI.Events;
using LyokoAPI.VirtualStructures;
using LyokoAPI.VirtualStructures.Interfaces;
using UnityEngine;
using UnityEngine.Timeline;

public class ActionsSuperscan : ActionsF
{
    /// <summary>
    /// Most methods test this against -1 before calling GetAffTower, because GetAffTower throws
    /// when no tower is selected.
    /// </summary>
    public int IDUniv_tour_aff = -1;
    /// <summary>
    /// Started by RechercheChiffresStart and stopped by Terminer_animchiffres and on close; while
    /// it runs, each reach in UpdateTimersFast redraws the random search digits.
    /// </summary>
    MainTimer chiffretour = new MainTimer((1f / 50f));
    /// <summary>
    /// Drives MAJ_info from UpdateTimers. SwitcherTour and closing stop it, and
    /// Terminer_animchiffres starts it again only once a tower is resolved, so stale text is not
    /// refreshed during a search.
    /// </summary>
    public MainTimer majInfosTimer = new MainTimer((1f / 20f));
    public FSuperscanPrefab graph;
    /// <summary>
    /// Set to true only by DoAutoSuperscan after the upkeep energy was sent to energyProfile;
    /// ChooseTowerAutomatically does nothing while it is false.
    /// </summary>
    public bool autoSuperscanEnabled;
    public EnergieNeeder energyProfile;
    /// <summary>
    /// Set only in OnEndScan, after the first scan resolves; the take-over and deactivation
    /// animations wait for it, and it is passed to UpdateTauxHP.
    /// </summary>
    bool animEnded;
    /// <summary>
    /// True while no search animation has played for the current display; Desaff uses it to choose
    /// between tearing down the display through graph.OnDesaff and going straight to EndSwitch.
    /// </summary>
    public bool animVoid = true;
    /// <summary>
    /// True while the search digits scroll; it blocks MAJ_info, time skipping and the take-over
    /// animations until Confirmer or OnEndScan clears it.
    /// </summary>
    public bool recherche_en_cours;
    /// <summary>
    /// True while the HP fill tweens from RemplissageImmediatHP run; it is passed to UpdateTauxHP
    /// and cleared by the bar tween's completion or on close.
    /// </summary>
    public bool fastUpdateHPtext;

    public ActionsSuperscan(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {
    }

    /// <summary>
    /// Clearing IDUniv_tour_aff here means the next open goes to ChooseTowerAutomatically in
    /// OnOpenFinished instead of replaying the search for the old tower.
    /// </summary>
    public override void OnCloseFinished()
    {
        TourSuperscan.instance.Raz();
        fastUpdateHPtext = false;
        majInfosTimer.Stop();
        chiffretour.Stop();
        GestionnaireProcedures.superscan.Terminer(true);
        IDUniv_tour_aff = -1;
        SuperscanTowerField3D.Display(false);
    } //reset everything on close

    /// <summary>
    /// Looks up the dominant camp by the name stored in the tower's energy profile; it throws
    /// through GetAffTower when no tower is selected.
    /// </summary>
    public Camps GetCampDominant()
    {
        return Camps.GetByName(GetAffTower().energyProfile.GetCampDominant_name());
    }

    /// <summary>
    /// The frame tween ends 0.2 s before the bar, so duration 1 gives 0.8 s and 1 s. Only the bar's
    /// completion clears fastUpdateHPtext, so the flag covers the longer tween.
    /// </summary>
    public void RemplissageImmediatHP(float duration)
    {
        fastUpdateHPtext = true;
        graph.etatTourCadre.DOFillAmount(GetAffTower().hp, duration - 0.2f);
        graph.etatTour.DOFillAmount(GetAffTower().hp, duration).OnComplete(DesactivationFastUpdateHPtext);
    } // Update fast instant HP

    public APIActivator ApiGetActivator(Tour t)
    {
        return ApiGetActivatorFromCamp(t.activation);
    }

    public Camps GetCampMineur()
    {
        return Camps.GetByName(GetAffTower().energyProfile.GetCampMineur_name());
    }

    /// <summary>
    /// Throws rather than returning null when nothing is selected; the result of Tour.GetByUnivID
    /// is passed on unchecked.
    /// </summary>
    public Tour GetAffTower()
    {
        if (IDUniv_tour_aff == -1)
            throw new System.Exception("no towerID found");

        return Tour.GetByUnivID(IDUniv_tour_aff);
    }

    /// <summary>
    /// True only when the journal decryption targets this same tower and its decryption timer is
    /// running.
    /// </summary>
    public bool IsDecryptingJournal()
    {
        if (ActionsF.journalDecrypt.tourDecryptage != null && ActionsF.journalDecrypt.tourDecryptage.ID_universel == IDUniv_tour_aff)
        {
            if (ActionsF.journalDecrypt.TDecryptage.IsRunning())
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Scans every warrior and returns true at the first one that is available, virtualized, guided
    /// into the displayed tower and performing the given action interface.
    /// </summary>
    public bool IsActionInterface(ActionInterface aa)
    {
        foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
        {
            if (lyokoGuerrier.IsMissionAvailable() && lyokoGuerrier.IsVirt() && lyokoGuerrier.GetGuide().id_UNIV_tourEntrable == IDUniv_tour_aff && lyokoGuerrier.GetGuide().currentActionInterface == aa)
            {
                return true;
            }
        }
        return false;
    }


    /// <summary>
    /// Redraws the same layout that Terminer_animchiffres later fills with real values. The integer
    /// Random.Range excludes its max, so 0..1000 padded as "0037", and the three world fields span
    /// 0..9, 0..10 and 0..10.
    /// </summary>
    public void Changerchiffres()
    {

        if (IsOpen(false) && recherche_en_cours)
        {
            graph.coordonnees.text = string.Format("{0:0000} | {1:0000}", Random.Range(0, 1000 + 1), Mathf.FloorToInt(Random.Range(0, 1000 + 1)));
            graph.territoire_monde.text = string.Format("{0:0}:{1:00}:<size=40>{2:00}</size>", Random.Range(0, 10), Random.Range(0, 11), Random.Range(0, 11));
        }

    } //changer les chiffres aléatoires pendant la recherche

    /// <summary>
    /// Together with IsRepairingDNA this splits repairing warriors by DNA state: the earth-code bug
    /// lands here and every other state lands there, so each repair shows in exactly one line.
    /// </summary>
    public bool IsRepairingEarthCode()
    {
        foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
        {
            if (lyokoGuerrier.IsMissionAvailable() && lyokoGuerrier.IsVirt() && lyokoGuerrier.GetGuide().id_UNIV_tourEntrable == IDUniv_tour_aff && lyokoGuerrier.dna_isRepairing && (lyokoGuerrier.Dna_getState() == DnaModes.bugEarthCode))
            {
                return true;
            }
        }
        return false;
    }

    public bool IsRepairingDNA()
    {
        foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
        {
            if (lyokoGuerrier.IsMissionAvailable() && lyokoGuerrier.IsVirt() && lyokoGuerrier.GetGuide().id_UNIV_tourEntrable == IDUniv_tour_aff && lyokoGuerrier.dna_isRepairing && (lyokoGuerrier.Dna_getState() != DnaModes.bugEarthCode))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Unlike the two repair checks, this one ignores dna_isRepairing and only looks at the
    /// exchange state.
    /// </summary>
    public bool IsExchangingDNA()
    {
        foreach (LyokoGuerrier lyokoGuerrier in LyokoGuerrier.liste)
        {
            if (lyokoGuerrier.IsMissionAvailable() && lyokoGuerrier.IsVirt() && lyokoGuerrier.GetGuide().id_UNIV_tourEntrable == IDUniv_tour_aff && (lyokoGuerrier.Dna_getState() == DnaModes.exchange))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// NEUTRE, and any camp not listed, keeps the NONE default.
    /// </summary>
    public APIActivator ApiGetActivatorFromCamp(Camp c)
    {
        APIActivator returnValue = APIActivator.NONE;
        switch (c)
        {
            case Camp.XANA:
                returnValue = APIActivator.XANA;
                break;
            case Camp.HOPPER:
                returnValue = APIActivator.HOPPER;
                break;
            case Camp.JEREMIE:
                returnValue = APIActivator.JEREMIE;
                break;
            default:
                break;
        }
        return returnValue;
    }

    /// <summary>
    /// Runs every fast tick while open: the HP display updates on each call, but the digits change
    /// only when chiffretour reports a reach.
    /// </summary>
    public override void UpdateTimersFast()
    {
        if (!IsOpen(false)) return;

        graph.UpdateTauxHP(fastUpdateHPtext, animEnded, IDUniv_tour_aff);

        if (chiffretour.incrementReach() == true)
        {
            Changerchiffres();
        }
    }

    /// <summary>
    /// The slower tick; MAJ_info runs only when majInfosTimer reports a reach and then applies its
    /// own gates.
    /// </summary>
    public override void UpdateTimers()
    {
        if (!IsOpen(false)) return;

        if (majInfosTimer.incrementReach() == true)
        {
            MAJ_info();
        }
    }

    /// <summary>
    /// Reacts only when the window is not in state 0, the deactivating tower is the one shown, no
    /// search is running and the first scan has ended. The colour comes from the tower's current
    /// activation, and the hijack event reports previousCamp as before and the current activation
    /// as after.
    /// </summary>
    public void AlerteDesactivation(int IDtour_se_desactivant, Camp previousCamp) // appellée par mainmenu update
    {
        if (etat != 0u && IDUniv_tour_aff == IDtour_se_desactivant && !recherche_en_cours && animEnded)
        {
            //SOUND
            graph.xanasigle.Effacer(false);  // xanasigle off
            //anims
            TourSuperscan.instance.SetUpcomingColor(Camps.GetByName(GetAffTower().activation));
            TourSuperscan.instance.animDesactivation();
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTourDesactivation);
            if (IDtour_se_desactivant != -1)
            {

                APIActivator a = ApiGetActivatorFromCamp(previousCamp);
                APIActivator b = ApiGetActivator(Tour.GetByUnivID(IDtour_se_desactivant));
                TowerHijackEvent.Call(new APITower(Tour.GetByUnivID(IDUniv_tour_aff).GetTerritoire().superc.GetNom(), Tour.GetByUnivID(IDUniv_tour_aff).GetTerritoire().nom, Tour.GetByUnivID(IDUniv_tour_aff).GetDisplayableID_perSector_INT()), a, b);
            }
        }
    }



    /// <summary>
    /// When open and the displayed tower flags a take-over, the upcoming colour is the dominant
    /// camp unless it already equals the activation; in that case the minor camp is used. When
    /// closed, it tries to open the window with the pre-alarm instead.
    /// </summary>
    public void CallAnimPriseControleON()
    {

        Debug.Log("callAnimPriseControleON");

        if (IsOpen(false))
        {
            if (IsVisible() && IDUniv_tour_aff != -1 && !recherche_en_cours && animEnded && GetAffTower().blipPriseDeControle == true)
            {
                if (GetAffTower().energyProfile.GetCampDominant_name() != GetAffTower().activation)
                {

                    TourSuperscan.instance.SetUpcomingColor(GetCampDominant());
                }
                else
                {
                    TourSuperscan.instance.SetUpcomingColor(GetCampMineur());
                }
                TourSuperscan.instance.animActivation();

            }
        }
        else
        {
            ExecuteWithPreAlarm();
        }
    }

    /// <summary>
    /// Resets the tower model before choosing. Only the first active tower of the camp is
    /// considered: an undetectable one gives -1, with a Carthage anomaly when it lies on Carthage,
    /// and DisplayTower then switches to it or opens the window.
    /// </summary>
    public void DisplayTowerCamp(Camp _camp)
    {
        if (RAZ.restarting)
            return;
        if (TourSuperscan.instance == null)
        {
            throw new System.Exception("TourSuperscan.instance not yet initiated"); //tourSuperscan pas encore initié
        }
        if (_camp == Camp.NEUTRE)
        {
            throw new System.Exception("DisplayTowerCamp issue, camp=NEUTRE");
        }
        TourSuperscan.instance.Raz();
        int idTour = -1;
        if (Tour.IsThereActive(_camp)) //si y'a une tour cette zone on la choppe
        {
            if (Tour.ReturnActiveTowers(_camp).Count == 0)
            {
                throw new System.Exception("ActiveTower not found for camp " + _camp);
            }


            if (IsTowerDetectable(Tour.ReturnActiveTowers(_camp)[0].GetTerritoire())) //gestion accès virtuel
            {
                idTour = Tour.ReturnActiveTowers(_camp)[0].ID_universel;
            }
            else
            {
                if (Tour.ReturnActiveTowers(_camp)[0].GetTerritoire().tType == TerritoireType.carthage)
                {
                    ActionsAnomalie.ExecutionMultiple("tourSuperscan_noConnect_Carthage");
                }
                idTour = -1;
            }

        }
        else
        {
            idTour = -1; //sinon on reset l'id affichée
        }
        DisplayTower(idTour);
    }

    /// <summary>
    /// Counterpart of CallAnimPriseControleON without the open check, recolouring back to the
    /// tower's current activation before the deactivation animation.
    /// </summary>
    public void CallAnimPriseControleOFF()
    {
        if (IsVisible() && IDUniv_tour_aff != -1 && !recherche_en_cours && GetAffTower().blipPriseDeControle && animEnded)
        {

            TourSuperscan.instance.SetUpcomingColor(Camps.GetByName(GetAffTower().activation));
            TourSuperscan.instance.animDesactivation();
        }
    }

    public string TranslateOnOff(bool a)
    {
        return a ? MSG.GetWord("oui") : MSG.GetWord("non");
    }

    /// <summary>
    /// Opens the virtual map first, so LocStart and PushFront act on an executed window, then
    /// centres it on the tower's territory and per-sector ID.
    /// </summary>
    public void LocaliserTour()
    {
        if (IDUniv_tour_aff != -1)
        {
            Tour t1 = GetAffTower();
            ActionsF.carteVirtuelle.Execution(false);
            ActionsF.carteVirtuelle.LocStart(CRDManager.C(t1.GetTerritoire(), t1.GetDisplayableID_perSector(), true));//coord virtual screen
            ActionsF.carteVirtuelle.PushFront(false);
        }
    }

    /// <summary>
    /// Plays the take-over sound only when a tower is shown and it carries the take-over flag.
    /// </summary>
    public void CallSonPriseControle()
    {
        if (IDUniv_tour_aff != -1)
        { //si y'a une tour affichée
            if (GetAffTower().blipPriseDeControle)
            {
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTour_priseDeControleAdverse); //son supercomputer "tour prise par adversaire"
            }
        }
    }

    /// <summary>
    /// Enabling needs enough energy and reserves the upkeep cost through energyProfile, and
    /// disabling returns it. If the requested state is already the current one, as with activer
    /// true while enabled, the last branch shows the already-started message. sansMessage only
    /// silences messages.
    /// </summary>
    public void DoAutoSuperscan(bool activer = false, bool sansMessage = false)
    {

        if (activer && !autoSuperscanEnabled)
        {
            if (AskForEnergy())
            {
                Camps.jeremie.energyManager.SendTo(energyProfile, DepensesEnergy.autoSuperscan.maintien, false, false);

                if (!sansMessage)
                    MSG.AffMultiple("auto" + MSG.GetWord("autosps") + " on", MSGcolor.blue);
                autoSuperscanEnabled = true;
            }

            else if (!sansMessage)
                MSG.Aff("pasAssezEnergie", MSGcolor.grey);
        }
        else if (!activer && autoSuperscanEnabled)
        {
            energyProfile.RendreEnergie(true, true);
            if (!sansMessage)
                MSG.AffMultiple("auto" + MSG.GetWord("autosps") + " off", MSGcolor.blue);
            autoSuperscanEnabled = false;
        }
        else if (!sansMessage)
            MSG.AffMultiple("testDejaCommencer", MSGcolor.blue);
    }

    public void DoAutoSuperscanOnConnect()
    {
        ChooseTowerAutomatically();
    }

    /// <summary>
    /// Does nothing while the multiscan is open. Camps are tried in the order XANA, HOPPER,
    /// JEREMIE, and only the first active tower of each is tested, so an active XANA tower that can
    /// be detected always wins.
    /// </summary>
    private void ChooseTowerAutomatically()
    {
        if (ActionsF.multiscan.IsOpen(false))
            return;

        if (autoSuperscanEnabled)
        {
            foreach (Camp c in new Camp[] { Camp.XANA, Camp.HOPPER, Camp.JEREMIE })
            {
                if (Tour.IsThereActive(c) && IsTowerDetectable(Tour.ReturnActiveTowers(c)[0].GetTerritoire()))
                {
                    ActionsF.superscan.DisplayTowerCamp(c);
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.superscanRechercheStart);
                    return;
                }
            }
        }
    }

    /// <summary>
    /// Resetting animVoid and recherche_en_cours here lets OnOpenFinished replay the search
    /// animation for a tower that was kept from before.
    /// </summary>
    public override void OnOpenCall()
    {
        Debug.Log("superscanOpenCalled - multiScanIsOpen:" + ActionsF.multiscan.IsOpen(false));
        SuperscanTowerField3D.Display(true);
        SuperscanTowerField3D.SetTowerZoomedMode(false, false);
        animVoid = true;
        recherche_en_cours = false;
    }

    /// <summary>
    /// With a kept tower, the search animation and digits play once per open and the HP widgets
    /// fade in; otherwise a tower is picked automatically. CancelInvoke comes first because
    /// repeated InvokeRepeating calls would stack extra three-second blips.
    /// </summary>
    public override void OnOpenFinished()
    {
        SuperscanTowerField3D.SetTowerZoomedMode(false, false);
        if (IDUniv_tour_aff != -1)
        {
            if (animVoid)
            {
                animVoid = false;
                graph.anim.Play("superscanChercheTour", -1, 0f);
                SuperscanTowerField3D.SetTowerZoomedMode(true, false);
                RechercheChiffresStart();
            }
            graph.tauxHP.DOFade(1f, 1f);
            graph.etatTour.DOFade(0.45f, 0f);
            graph.etatTourCadre.DOFade(0.45f, 0f);
        }
        else
        {
            ChooseTowerAutomatically();
        }
        graph.CancelInvoke("blipRegulier");
        graph.InvokeRepeating("blipRegulier", 0f, 3f);
    }

    /// <summary>
    /// Inhibitors are closed and the blip, info timer and digits stopped before Desaff tears down
    /// the display; recherche_en_cours is cleared first so EndSwitch will not restart a search.
    /// </summary>
    public override void OnCloseStarted()
    {
        ActionsF.inhibiteurs.closeIfPossible();
        graph.CancelInvoke("blipRegulier");
        majInfosTimer.Stop();
        graph.xanasigle.Effacer(false);  // xanasigle off
        chiffretour.Stop();
        recherche_en_cours = false;
        Desaff(true);
    }
    /// <summary>
    /// When not closing, it marks a search as running so EndSwitch replays the search for the new
    /// tower. If no display was built (animVoid), nothing needs tearing down and EndSwitch runs at
    /// once.
    /// </summary>
    private void Desaff(bool fromClose = false)
    {
        if (!fromClose)
            recherche_en_cours = true;
        if (!animVoid)
        {
            graph.OnDesaff();
        }
        else
        {
            EndSwitch();
        }
    }
    /// <summary>
    /// Time skipping is refused only while a search runs in an open window.
    /// </summary>
    public bool CanTimeSkip()
    {
        if ((recherche_en_cours && IsOpen(false)))
            return false;
        return true;
    }

    public override void OnOpenStarted()
    {
        graph.OnOpenStarted();
        GestionnaireProcedures.superscan.Initialiser();
    } // superscan proc started 

    /// <summary>
    /// After a tear-down it restarts the search animation and digits if a search is pending;
    /// otherwise it marks the display as empty, so the next Desaff skips graph.OnDesaff.
    /// </summary>
    public void EndSwitch()
    {
        TourSuperscan.instance.Raz(); //reset
        if (recherche_en_cours)
        {
            animVoid = false;
            graph.anim.Play("superscanChercheTour", -1, 0);
            RechercheChiffresStart();
        }
        else
        {
            animVoid = true;
        }
    }

    public void RechercheChiffresStart()
    {
        recherche_en_cours = true;
        chiffretour.Start();
    }

    /// <summary>
    /// Only the index equal to the displayed ID can confirm, and only if that tower is neither in
    /// destruction nor not yet created. For example, with ID 3 on a normal tower, indexes 0 to 2
    /// match neither branch and index 3 calls Confirmer(3). With ID -1, or a tower being destroyed
    /// or not yet created, the first pass closes the window instead. The search flag is cleared and
    /// animEnded is set afterwards in every case.
    /// </summary>
    public void OnEndScan()
    {
        for (int i = 0; i < Tour.liste.Count; i++)
        {
            if (i == IDUniv_tour_aff && IDUniv_tour_aff != -1 && Tour.GetByUnivID(IDUniv_tour_aff).status != VirtualBuildStatus.inDestruction && Tour.GetByUnivID(IDUniv_tour_aff).status != VirtualBuildStatus.notCreated)
            {
                Confirmer(i);
                break;
            }
            else if (IDUniv_tour_aff == -1 || i == Tour.liste.Count || (Tour.GetByUnivID(i) != null && (Tour.GetByUnivID(IDUniv_tour_aff).status == VirtualBuildStatus.inDestruction || Tour.GetByUnivID(IDUniv_tour_aff).status == VirtualBuildStatus.notCreated)))
            {
                Debug.Log("superscan: aucune tour repérée");
                IDUniv_tour_aff = -1;
                Fermer(false);
                break;
            }
        }
        recherche_en_cours = false;
        animEnded = true;
    }

    /// <summary>
    /// Returns without doing anything if the window is already open, the Lyoko connection is down
    /// or the multiscan is open. A XANA-activated tower gets the pre-alarm sound and a one-second
    /// delayed execution invoked by name on GameScene; any other case opens at once.
    /// </summary>
    public void ExecuteWithPreAlarm()
    {
        if (IsOpen(false))
        {
            return;
        }

        if (!ActionsF.connexionLyoko.etatConnexion)
        {
            return;
        }
        if (ActionsF.multiscan.IsOpen(false))
        {
            return;
        }

        if (IDUniv_tour_aff != -1 && Tour.GetByUnivID(IDUniv_tour_aff).IsActivatedBy(Camp.XANA))
        {
            BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.superscanPreAlarm);
            GameScene.Instance.Invoke("InvokeSuperscanExecution", 1f);
        }
        else
        {
            Execution(true);
        }
    } // alarm on execute superscan

    /// <summary>
    /// The previous activator is read before IDUniv_tour_aff changes, so the hijack event reports
    /// before and after, with NONE for -1. With start true, the inhibitors stay open and Desaff is
    /// skipped, so no search is replayed.
    /// </summary>
    public void SwitcherTour(int newIDUniv, int previousIDUniv, bool start = false)
    {
        Debug.Log($"tentative de switch vers tour {newIDUniv}");
        APIActivator towerbeforeapiactivator = APIActivator.NONE;
        APIActivator towerafterapiactivator = APIActivator.NONE;//by default;
        if (previousIDUniv != -1)
        {
            towerbeforeapiactivator = ApiGetActivator(Tour.GetByUnivID(previousIDUniv));
        }
        if (ActionsF.inhibiteurs.IsOpen(false) && !start)
        {//inib
            ActionsF.inhibiteurs.closeIfPossible();
        }

        majInfosTimer.Stop(); // on désactive la MaJ des datas
        graph.OnTowerSwitch();


        if (SuperscanTowerField3D.isZoomed())
        {
            SuperscanTowerField3D.SetTowerZoomedMode(true, true);
            SuperscanTowerField3D.instance.animator.Play("towerField_BackToLoop");
        }
        else
        {
            SuperscanTowerField3D.SetTowerZoomedMode(true, false);
        }


        IDUniv_tour_aff = newIDUniv;

        if (newIDUniv != -1)
        {
            towerafterapiactivator = ApiGetActivator(Tour.GetByUnivID(IDUniv_tour_aff));
            TowerHijackEvent.Call(new APITower(Tour.GetByUnivID(IDUniv_tour_aff).GetTerritoire().superc.GetNom(), Tour.GetByUnivID(IDUniv_tour_aff).GetTerritoire().nom, Tour.GetByUnivID(IDUniv_tour_aff).GetDisplayableID_perSector_INT()), towerbeforeapiactivator, towerafterapiactivator);
        }

        if (!start)
        {
            Desaff(false);
        }
    }

    /// <summary>
    /// Uses the same upkeep cost that DoAutoSuperscan reserves when it enables the auto mode.
    /// </summary>
    public override bool AskForEnergy()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.autoSuperscan.maintien);
    }

    /// <summary>
    /// Terminer_animchiffres runs before IDUniv_tour_aff is set, so it reads the current ID;
    /// OnEndScan passes that same ID. The dominant-camp colour, the activation animation and the
    /// API event then use the confirmed tower.
    /// </summary>
    public void Confirmer(int _newIdUniv)
    {
        animVoid = false; /* indique si l'animation d'ouverture manuelle du superscan a été passée ou non */
        Terminer_animchiffres();
        recherche_en_cours = false; /* indique si le scan est en cours (pour l'affichage des chiffres de recherche en continu */
        TourSuperscan.instance.contourCligne();
        IDUniv_tour_aff = _newIdUniv;
        TourSuperscan.instance.SetUpcomingColor(GetCampDominant());
        TourSuperscan.instance.animActivation();
        graph.OnConfirm(GetAffTower().activation);

        /*API EVENT START*/
        APIActivator api = ApiGetActivator(Tour.GetByUnivID(IDUniv_tour_aff));
        TowerActivationEvent.Call(new APITower(Tour.GetByUnivID(IDUniv_tour_aff).GetTerritoire().superc.GetNom(),
        Tour.GetByUnivID(IDUniv_tour_aff).GetTerritoire().nom, Tour.GetByUnivID(IDUniv_tour_aff).GetDisplayableID_perSector_INT()), api);
        /*API EVENT END*/

        Debug.Log("superscan: ID_de_secteur " + IDUniv_tour_aff + "| ID Univ " + GetAffTower().ID_de_secteur + "| Camp Dominant " + GetCampDominant().nom);
    }

    /// <summary>
    /// oldtour is captured first so SwitcherTour can report the previous activator. A tower that is
    /// available counts when its territory is normal or its virtual world's shell is connected;
    /// otherwise an anomaly matching the territory type runs and the ID falls back to -1. When
    /// closed, ExecuteWithPreAlarm reads the new ID for its XANA check.
    /// </summary>
    public void DisplayTower(int a)
    {
        int oldtour = IDUniv_tour_aff;

        Debug.Log("Superscan - Display Tower " + a);

        if (a != -1 && !Tour.GetByUnivID(a).GetIndispo())
        {
            if (Tour.GetByUnivID(a).GetTerritoire().tType == TerritoireType.normal)
            {
                IDUniv_tour_aff = a;
            }
            else if (ActionsVirtualShell.GetByMV(Tour.GetByUnivID(a).GetTerritoire().GetMondeV()).isConnected)
            {
                IDUniv_tour_aff = a;
            }
            else
            {
                if (Tour.GetByUnivID(a).GetTerritoire().tType == TerritoireType.carthage)
                {
                    ActionsAnomalie.ExecutionMultiple("tourSuperscan_noConnect_Carthage");
                }
                else if (Tour.GetByUnivID(a).GetTerritoire().tType == TerritoireType.replika_carthage || Tour.GetByUnivID(a).GetTerritoire().tType == TerritoireType.replika)
                {
                    ActionsAnomalie.ExecutionMultiple("tourSuperscan_noConnect_Replika");
                }
                IDUniv_tour_aff = -1;
            }
        }
        else
        {
            IDUniv_tour_aff = -1;
        }

        if (IsOpen(false))
        {

            SwitcherTour(IDUniv_tour_aff, oldtour, false);
        }
        else
        {
            ExecuteWithPreAlarm();

        }


    }


    /// <summary>
    /// When open it switches to no tower, which fires the hijack event with NONE as the new
    /// activator; when closed it tries to open the window instead.
    /// </summary>
    public void DisplayEmpty()
    {

        Debug.Log("Superscan - Display Empty");
        if (IsOpen(false))
        {
            SwitcherTour(-1, IDUniv_tour_aff, false); // si le superscan est ouvert, on switch simplement les infos
        }
        else
        {
            ExecuteWithPreAlarm();
        }

    }

    /// <summary>
    /// The ray starts one unit above the tower and goes 30 units down, and its hit z becomes the
    /// second coordinate. The first comes from the local x, so 123.7 shows as "0123". A detection
    /// message is chosen by camp, and the info timer is started only if it is idle.
    /// </summary>
    public void Terminer_animchiffres()
    {
        chiffretour.Stop();

        RaycastHit hit;
        if (IDUniv_tour_aff != -1)
        {
            Physics.Raycast(GetAffTower().transform.position + Vector3.up, Vector3.down, out hit, 30f);
            graph.coordonnees.text = string.Format("{0:0000} | {1:0000}", Mathf.FloorToInt(GetAffTower().transform.localPosition.x), Mathf.FloorToInt(hit.point.z));
            graph.territoire_monde.text = string.Format("{0:0}:{1:00}:<size=40>{2:00}</size>", GetAffTower().GetTerritoire().sectorID, GetAffTower().GetDisplayableID_perSector_INT(), GetAffTower().Numero_de_Monde);
            switch (GetAffTower().activation)
            {
                case Camp.HOPPER:
                    MSG.AffSentence("towerHopperDetected", MSGcolor.blue);
                    break;
                case Camp.JEREMIE:
                    MSG.AffSentence("towerJeremieDetected", MSGcolor.blue);
                    break;
                case Camp.NEUTRE:
                    MSG.AffSentence("towerNeutralDetected", MSGcolor.blue);
                    break;
                case Camp.XANA:
                    MSG.AffSentence("towerXanaDetected", MSGcolor.blue);
                    break;
                default:
                    break;
            }

            if (!majInfosTimer.IsRunning())
            {
                majInfosTimer.Start(); // affiche les infos
            }
        }
        else
        {
            graph.coordonnees.text = string.Format("{0:0000} | {1:0000}", 0, 0);
            MSG.Aff("pasTourReperee", MSGcolor.blue);

        }
    }
    /// <summary>
    /// base.Initialisation must run before the prefab lookup, and energyProfile exists before
    /// graph.OnInit runs.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSuperscanPrefab>();
        energyProfile = new EnergieNeeder(DepensesEnergy.autoSuperscan, 0, "");
        graph.OnInit();
    }

    private void DesactivationFastUpdateHPtext()
    {
        fastUpdateHPtext = false;
    }

    /// <summary>
    /// Territories other than Carthage can always be detected; Carthage can be detected only while
    /// the virtual-access procedure's state is true.
    /// </summary>
    public bool IsTowerDetectable(Territoire t)
    {
        return (t != VarG.carthage || (t == VarG.carthage && GestionnaireProcedures.virtualAccess.etat == true));
    } //gestion interdiction accès carthage

    /// <summary>
    /// Skipped while searching, paused, not in state 1 or with the info text hidden. The universal
    /// ID is shown one-based, so ID 0 reads "1", and each camp's rate is listed only when it is
    /// above zero. The HP display is refreshed with each rebuild.
    /// </summary>
    public void MAJ_info()
    {
        if (!recherche_en_cours && !VarG.modePause && etat == 1u && graph.infoTourTXT.IsActive())
        {
            if (IDUniv_tour_aff != -1)
            {
                Tour t1 = GetAffTower();
                string stra = MSG.GetWord("idUniversel") + " : " + (t1.ID_universel + 1) + "\n" + (MSG.GetWindowTitleName("inhibitors") + ": " + TranslateOnOff(t1.inhbiteursActifs)) + "\n";
                
                if (!t1.IsActivatedBy(Camp.NEUTRE))
                {
                    stra += "\n" + MSG.GetWord("controle") + ": " + t1.activation;
                }

                if (t1.energyProfile.GetTauxByName(Camp.XANA) > 0)
                    stra += "\nxana : " + t1.energyProfile.GetTauxByName(Camp.XANA);
                if (t1.energyProfile.GetTauxByName(Camp.JEREMIE) > 0)
                    stra += " \n" + MSG.GetName("jeremie") + ": " + t1.energyProfile.GetTauxByName(Camp.JEREMIE);
                if (t1.energyProfile.GetTauxByName(Camp.HOPPER) > 0)
                    stra += " \n" + MSG.GetName("franz") + ": " + t1.energyProfile.GetTauxByName(Camp.HOPPER);
                if (t1.energyProfile.GetTauxByName(Camp.NEUTRE) > 0)
                    stra += " \nDEBUG NEUTRE: " + t1.energyProfile.GetTauxByName(Camp.NEUTRE);
                if (IsExchangingDNA())
                    stra += "\n" + MSG.GetWord("dnaBeingExchanged");
                if (IsRepairingEarthCode())
                    stra += "\n" + MSG.GetWord("bugEarthCodeBeingFixed");
                if (IsRepairingDNA())
                    stra += "\n" + MSG.GetWord("dnaBeingRepaired");
                if (IsActionInterface(ActionInterface.retrieveData))
                    stra += "\n" + MSG.GetWord("dataBeingRetrieved");
                if (IsDecryptingJournal())
                    stra += "\n" + MSG.GetWord("decryptage") + ": " + ActionsF.journalDecrypt.graph.decryptageTaux;
                if (t1.IsActivatedBy(Camp.XANA))
                {
                    stra += "\n" + MSG.GetWord("limitedAccess") + " : " + TranslateOnOff(true);
                }
                if (t1.GetPassage() != null)
                {
                    stra += "\n" + MSG.GetWord("passage") + " : " + t1.GetPassage().GetTerritoire().GetTranslatedName() + " " + t1.GetPassage().GetDisplayableID_perSector();
                }

                graph.OnNewInfoString(stra);
                graph.UpdateTauxHP(fastUpdateHPtext, animEnded, IDUniv_tour_aff);
            }
            else
            {
                graph.ClearInfo();
            }
        }
    } //update du texte

	// Other names its callers use for the members above.
	public void CheckForVirtualScanObjectExistence() { UpdateTimersFast(); }
}
