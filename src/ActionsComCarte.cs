/*
 * Runs one communication card window per Lyoko warrior. Each card is bound to a guide by name,
 * keeps its gauges, text block and menus in step with that guide's state, and turns button presses
 * into orders for the guide or the vehicle it drives. Every card registers itself in the static
 * liste when constructed. OpenFor reuses the card already bound to a name, or else the first card
 * whose nom is empty. SetID must run before the window opens, because the open path reads
 * guideCible and guideCibleOrVehicle, and closing clears nom so the card can be reused.
 * VerifAffichageBlocks picks a blocking message by fixed priority, and BTN routes clicks through
 * chosenSMenu, which the primary menu sets before a secondary menu appears.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

/// <summary>
/// Static members are shared by every card: the registry, the lock flag, the lock order list and
/// the main window index. Instance members describe one card and the guide it is bound to.
/// </summary>
public class ActionsComCarte : ActionsF
{
    /// <summary>
    /// Shared lock flag. OrganiserFenetres sets it to true; RazLock and every card's Initialisation
    /// set it back to false.
    /// </summary>
    public static bool lockGlobal = false;
    /// <summary>
    /// Shared window index, written by OrganiserFenetres and reset to 0 by RazLock and
    /// Initialisation.
    /// </summary>
    public static int mainFenetre = 0;

    /// <summary>
    /// Prefab component holding the card's menus, text block, gauges and animations. Initialisation
    /// fetches it, and nearly every method here dereferences it, so none of them may run before
    /// Initialisation.
    /// </summary>
    public FComCartePrefab graph;

    /// <summary>
    /// Written only through Btnaction3set; DeleteAll clears it on every registered card.
    /// </summary>
    public bool btnaction3ONOFF;
    /// <summary>
    /// Set in the constructor from the registry count, so Identifier can turn a name back into a
    /// position in liste.
    /// </summary>
    public int numero;
    /// <summary>
    /// Obtained from graph.addCG() in Initialisation and fed the guide's PV, AP and ModeDefense in
    /// MAJ_caracsCarte.
    /// </summary>
    CarteGraph cg;

    /// <summary>
    /// Every constructed card, in construction order. GetCCByID indexes it directly and OpenFor
    /// scans it for a matching or free card.
    /// </summary>
    public static List<ActionsComCarte> liste = new List<ActionsComCarte>();
    /// <summary>
    /// Replaced with a new empty list by RazLock, Initialisation and OrganiserFenetres.
    /// </summary>
    public static List<ActionsComCarte> ordreCartesLOCK = new List<ActionsComCarte>();
    public static float menuAnimSpeed = 0.2f;
    /// <summary>
    /// Name of the bound warrior. An empty string marks the card as free for OpenFor; SetID fills
    /// it and RazID clears it.
    /// </summary>
    public string nom = "";
    /// <summary>
    /// The guide whose name matches nom, chosen in SetID. Battle state, DNA state, passenger checks
    /// and interface actions are all read from this guide.
    /// </summary>
    public LyokoGuide guideCible;
    /// <summary>
    /// Either the vehicle that guideCible drives or guideCible itself. Movement orders, objectives,
    /// tower and territory checks go through it, so a driving warrior's orders reach the vehicle.
    /// </summary>
    public LyokoGuide guideCibleOrVehicle;

    /// <summary>
    /// Remembers which secondary list is showing. BTN reads it to decide what a secondary-menu
    /// index refers to, so it has to be set before the secondary menu opens.
    /// </summary>
    public SecondaryMenu chosenSMenu;


    /// <summary>
    /// Periodic refresh entry point. It re-derives the guide-or-vehicle target, re-evaluates the
    /// blocking text, pushes the stats and gauge to the card, and asks each of the four menus to
    /// refresh its text.
    /// </summary>
    public void UpdateTimerFromLG()
    {
        if (guideCible)
        {
            // Refreshes only when the inherited etat is 1 or 2; any other value leaves the card
            // untouched.
            if (etat == 1 || etat == 2)
            {
                // The driver check is repeated on every refresh, so mounting or dismounting a
                // vehicle redirects later orders to the right guide without rebinding the card.
                if (guideCible.IsDriver())
                {
                    guideCibleOrVehicle = guideCible._currentVehicule;
                }
                else
                {
                    guideCibleOrVehicle = guideCible;
                }
                // Blocking text is decided before the menu texts refresh, because AfficherTxtBlock
                // can hide or show menus as a side effect.
                VerifAffichageBlocks();
                MAJ_caracsCarte();
                graph.menuPrincipal.TextUpdate();
                graph.menuSecondaire.TextUpdate();
                graph.menuSecondaireD.TextUpdate();
                graph.menuCarthage.TextUpdate();
                // Only a guide inside the Carthage maze gets maze button highlighting. Each button
                // receives the same next-action value from the guide and decides for itself
                // whether to highlight.
                if (guideCible.carthagePos == CarthagePos.inMaze)
                {
                    for (int i = 0; i < graph.mazeButtons.Count; i++)
                    {
                        graph.mazeButtons[i].UpdateHighlight(guideCible.GetNextMazeAction());
                    }
                }
            }
        }
    }
    /// <summary>
    /// Plays the annexe close animation as the window starts closing; it mirrors the open animation
    /// started in OnOpenFinished.
    /// </summary>
    public override void OnCloseStarted()
    {
        graph.annexe.anim.Play("annexeCarteClose");
    }

    /// <summary>
    /// Puts the shared lock state back to its starting values: unlocked, an empty order list and
    /// main window 0. Initialisation performs the same three resets.
    /// </summary>
    public static void RazLock()
    {
        lockGlobal = false;
        ordreCartesLOCK = new List<ActionsComCarte>();
        mainFenetre = 0;
    }
    /// <summary>
    /// Switches on the regain-PV effect object; turning it off again is left to the effect object
    /// itself.
    /// </summary>
    public void AnimregainPV()
    {
        graph.carteanim.regainPV.SetActive(true);
    }
    /// <summary>
    /// Hides the Carthage menu only when it is active, so calling this repeatedly does not restart
    /// its hide transition.
    /// </summary>
    public void HideCarthageBloc()
    {
        if (graph.menuCarthage.gameObject.activeSelf)
        {
            graph.menuCarthage.Desaffichage(false);
        }
    }
    /// <summary>
    /// Shows a translated message in the attack info field and hides the audio symbol and the
    /// gauges, which share that space. HideInfo reverses all three changes.
    /// </summary>
    public void AffInfoVisual(string txt)
    {
        graph.infoAttaques.gameObject.SetActive(true);
        graph.infoAttaques.text = MSG.GetWord(txt);
        graph.symbAudioObj.SetActive(false);
        graph.comGaugesObj.SetActive(false);
    }
    public void MAJchute(int milisecondeAvChute, int secondeAvChute)
    {

    }
    /// <summary>
    /// Shows the Carthage menu only when neither it nor either secondary menu is already open, so a
    /// secondary menu the player opened from the maze is not replaced by a refresh.
    /// </summary>
    public void ShowCarthageBloc()
    {
        if (graph.menuCarthage.gameObject.activeSelf || graph.menuSecondaireD.gameObject.activeSelf || graph.menuSecondaire.gameObject.activeSelf)
        {
            return;
        }
        // The info text and the other three menus are cleared first so that only the Carthage menu
        // remains visible.
        HideInfo();
        graph.menuSecondaire.Desaffichage(false);
        graph.menuSecondaireD.Desaffichage(false);
        graph.menuPrincipal.Desaffichage(false);
        graph.menuCarthage.Affichage(false);
    }
    /// <summary>
    /// Sets the text and colour of the devirtMortelle label from the warrior's DNA state. It does
    /// nothing when guideCible has an empty name, so the label keeps its previous text.
    /// </summary>
    public void CheckDeadlyDevirt()
    {
        if (guideCible.nom != "")
        {
            LyokoGuerrier le = LyokoGuerrier.GetByName(guideCible.nom);
            // Aelita gets the separate devMortelle1 text and the earth-code colour only when
            // codeTerreObligatoire is set and her DNA state is normal. In every other case the
            // devMortelle text is used.
            if (le.nom == "aelita" && LyokoGuerrier.codeTerreObligatoire && le.Dna_getState() == DnaModes.normal)
            {
                graph.devirtMortelle.text = MSG.GetWord("devMortelle1");
                graph.devirtMortelle.color = graph.devMortelleColorEarthCodeNeeded;
            }
            else
            {
                graph.devirtMortelle.text = MSG.GetWord("devMortelle");
                // For the general text, the colour depends only on DNA state: the OFF colour for
                // normal and the ON colour for any other mode.
                if (le.Dna_getState() == DnaModes.normal)
                {
                    graph.devirtMortelle.color = graph.devMortelleColorOFF;
                }
                else
                {
                    graph.devirtMortelle.color = graph.devMortelleColorON;
                }
            }
        }
    }
    /// <summary>
    /// Rebinds the card animation to the warrior looked up by the current nom. It is called again
    /// on open and on SetID, so the picture follows any rebinding.
    /// </summary>
    public void majImage()
    {
        graph.carteanim.SetLGref(LyokoGuerrier.GetByName(nom));
    }
    public void AnimregainAP()
    {
        graph.carteanim.regainAP.SetActive(true);
    }
    /// <summary>
    /// Plays the confirmation animation on the gauge animator.
    /// </summary>
    public void BtnClickedConfirm()
    {
        graph.comGauges.Play("comGaugeAnm");
    }
    /// <summary>
    /// Linear search by name that returns the first matching card's numero, or 999 when no card
    /// carries that name. Check for 999 before passing the result to GetCCByID, because the List
    /// indexer there throws on an out-of-range index.
    /// </summary>
    public static int Identifier(string a)
    {
        foreach (ActionsComCarte item in liste)
        {
            if (a == item.nom)
            {
                return item.numero;
            }
        }
        return 999;
    }
    public void AnimpertePV()
    {
        graph.carteanim.pertePV.SetActive(true);
    }
    public void AnimperteAP()
    {
    }
    /// <summary>
    /// Chooses what the card's gauge shows. In battle while acting, it shows the battle timer of
    /// the current battle's guide. In battle while waiting for a turn, it is pinned at 100. Out of
    /// battle, it shows the guide's superspeed gauge.
    /// </summary>
    public void MajTimerJauge()
    {
        if (guideCible.inBattle)
        {
            if (!guideCible.attendsBattleTurn)
            {
                graph.carteanim.majJauge(guideCible.GetCurrentBattle().currentBattleGuide.battleTimer);
            }
            else
            {
                graph.carteanim.majJauge(100f);
            }
        }
        else
        {
            graph.carteanim.majJauge(guideCible.GetSuperspeedGauge());
        }

    }
    /// <summary>
    /// Passes the chosen maze move straight to the bound guide; the card keeps no maze state of its
    /// own.
    /// </summary>
    public void MazeAction(MazeMoveAction mazeAction)
    {
        guideCible.SetMazeMove(mazeAction);
    }

    ////////////////////////////////////////////////////////////////////////////////////////////
    public void MAJ_caracsCarte()
    {
        // The three stats are read from guideCible itself, not from guideCibleOrVehicle, so a
        // driver's card shows the warrior's values rather than the vehicle's.
        cg.maj(guideCible.PV, guideCible.AP, guideCible.ModeDefense);
        MajTimerJauge();
    }
    public void Update_SpecialAtkGauge()
    {

    }
    /// <summary>
    /// Shows the primary menu; SignalOrderReady forwards here.
    /// </summary>
    public void AFFbattleMenu()
    {
        graph.menuPrincipal.Affichage(false);
    }
    /// <summary>
    /// All parameters are forwarded unchanged to ActionsF. The defaults give an unnamed,
    /// unpositioned window aimed at the supercomputer.
    /// </summary>
    public ActionsComCarte(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {
        // numero is taken from the count before registration. When AddMany appends just this card,
        // numero equals the card's index in liste, which GetCCByID relies on.
        numero = liste.Count;
        liste.AddMany<ActionsComCarte>(this);
    }
    /// <summary>
    /// Undoes AffInfoVisual and affInfoAttaque: it hides the attack info field and brings back the
    /// audio symbol and the gauges.
    /// </summary>
    public void HideInfo()
    {
        graph.infoAttaques.gameObject.SetActive(false);
        graph.symbAudioObj.SetActive(true);
        graph.comGaugesObj.SetActive(true);
    }
    /// <summary>
    /// One-time wiring for a card's window. graph must be fetched before anything below touches it.
    /// Each menu receives this card so its buttons can call back into BTN and BTNcross.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FComCartePrefab>();
        // These statics are shared, so initialising any card also resets the lock state for every
        // card.
        lockGlobal = false;
        ordreCartesLOCK = new List<ActionsComCarte>();
        mainFenetre = 0;
        graph.af = this;
        cg = graph.addCG();
        graph.menuPrincipal.Initialisation(this);
        graph.menuSecondaire.Initialisation(this);
        graph.menuSecondaireD.Initialisation(this);
        graph.menuCarthage.Initialisation(this);
        // Starts the card with an empty advantages text and the attack info field hidden.
        graph.avantages.text = "";
        graph.infoAttaques.gameObject.SetActive(false);
    }
    /// <summary>
    /// Chooses the first visible menu when the window opens. It reads guideCibleOrVehicle, so SetID
    /// must have bound a guide first, as OpenFor does before Execution.
    /// </summary>
    public override void OnOpenStarted()
    {
        VerifAffichageBlocks();
        CheckDeadlyDevirt();
        // Inside a tower, the card opens straight onto the actions secondary menu and chosenSMenu
        // is set to match. Outside a tower it opens the Carthage menu in the maze, and the primary
        // menu anywhere else.
        if (!guideCibleOrVehicle.inTour)
        {
            if (guideCibleOrVehicle.carthagePos == CarthagePos.inMaze)
            {
                graph.menuCarthage.Affichage(false);
            }
            else
            {
                graph.menuPrincipal.Affichage(false);
            }
            graph.menuSecondaire.Desaffichage(false);
            graph.menuSecondaireD.Desaffichage(false);
        }
        else
        {
            chosenSMenu = SecondaryMenu.actions;
            graph.menuPrincipal.Desaffichage(false);
            graph.menuSecondaire.Affichage(false);
            graph.menuSecondaireD.Desaffichage(false);
        }
    }
    public override void OnOpenFinished()
    {
        // The annexe scale is reset to 1 before its open animation starts.
        graph.annexe.transform.localScale = new Vector3(1f, 1f, 1f);
        graph.carteanim.gameObject.SetActive(true);
        graph.annexe.anim.Play("annexeCarteOpen");
        majImage();
    }
    /// <summary>
    /// Shows a message in the blocking text panel and sizes the panel by reducedLevel. Level 1
    /// places it at y -61 with height 143, level 2 at y -105 with height 54.4, and any other value
    /// at y -46 with height 172.
    /// </summary>
    public void AfficherTxtBlock(string untranslatedTxt = "", int reducedLevel = 0, bool keepMenuSecondaire = false)
    {
        // The text is shown exactly as passed in; callers translate it first through MSG.GetWord
        // where they need to.
        graph.blocTXT.text = untranslatedTxt;
        HideInfo();
        if (reducedLevel == 1)
        {
            // Levels 1 and 0 rewrite the layout only when the y position differs, so repeated
            // refreshes leave it alone. Level 2 rewrites its layout on every call.
            if (graph.bloc.transform.localPosition.y != -61)
            {
                graph.bloc.transform.localPosition = new Vector2(-181, -61);
                graph.bloc.sizeDelta = new Vector2(209.7f, 143);
            }
        }
        else if (reducedLevel == 2)
        {
            graph.bloc.transform.localPosition = new Vector2(-181, -105);
            graph.bloc.sizeDelta = new Vector2(209.7f, 54.4f);
        }
        else
        {
            if (graph.bloc.transform.localPosition.y != -46)
            {
                graph.bloc.transform.localPosition = new Vector2(-181, -46);
                graph.bloc.sizeDelta = new Vector2(209.7f, 172f);
            }
        }
        if (!graph.bloc.gameObject.activeSelf)
        {
            graph.bloc.gameObject.SetActive(true);
        }
        // A passenger's primary menu stays visible behind the panel; for everyone else the panel
        // replaces the primary menu.
        if (!guideCible.IsPassenger())
        {
            graph.menuPrincipal.Desaffichage(false);
        }
        // With keepMenuSecondaire, the secondary menu is shown alongside the panel unless the card
        // is already in a secondary menu. Otherwise it is hidden. The right-hand secondary menu is
        // hidden in both cases.
        if (keepMenuSecondaire)
        {
            if (!graph.inSecondaryMenu)
            {
                graph.menuSecondaire.Affichage(false);
            }
        }
        else
        {
            graph.menuSecondaire.Desaffichage(false);
        }
        graph.menuSecondaireD.Desaffichage(false);
    }
    /// <summary>
    /// Direct index into liste with no bounds check. Valid ids run from 0 to liste.Count - 1.
    /// </summary>
    public static ActionsComCarte GetCCByID(int id)
    {
        return liste[id];
    }
    /// <summary>
    /// Decides whether a blocking message covers the card and which one, checking the warrior's
    /// states from top priority down. Only guides of type LyokoGuerrier are handled, and when no
    /// condition applies, the branches at the end remove the panel and restore the menus. It does
    /// nothing while guideCible is null.
    /// </summary>
    public void VerifAffichageBlocks()
    {
        if (guideCible != null)
        {
            if (guideCible.lgType == LgTypes.LyokoGuerrier)
            {
                graph.carteanim.MAJ_modificateur(guideCible.blocageATT);
                LyokoGuerrier le = LyokoGuerrier.GetByName(guideCible.nom);
                // The Carthage menu is hidden outside the maze, and also inside a maze that is
                // resolved or closing, or during a battle. Because of short-circuiting, GetMaze is
                // evaluated here only when the guide is in the maze.
                if ((guideCible.carthagePos != CarthagePos.inMaze) || guideCible.territoire.GetMaze().statusM == MazeStatus.resolved || guideCible.inBattle || guideCible.territoire.GetMaze().statusM == MazeStatus.closing)
                {
                    HideCarthageBloc();
                }
                // A running fall timer has top priority: it also switches the symbol to the alert
                // sprite and speeds its animator to 8. The final else branch sets these back to
                // the audio sprite and speed 1.
                if (guideCible.T_chute.IsRunning())
                {
                    AfficherTxtBlock(MSG.GetWord("blocChute"));
                    graph.symbole.GetComponentInChildren<Image>(true).sprite = graph.symbAlerte;
                    graph.symbole.GetComponent<Animator>().speed = 8f;
                }
                else if (le.IsUnconscious())
                {
                    AfficherTxtBlock(le.GetUnconsciousMsg());
                }
                else if (guideCible.inBattle && guideCible.isAttacking)
                {
                    // Selections below 25 index the warrior's attack list. For example, selection
                    // 1 shows the attack at index 1. Any value of 25 or more shows the
                    // supersmokenest battle word instead.
                    if(guideCible.currentCombatScene.typeCombatSelection < 25)
                    {
                        AfficherTxtBlock(MSG.GetWord("verbeutilise") + ": " + RefLyokoLife.Get(nom).attaquesListe[guideCible.currentCombatScene.typeCombatSelection]);
                    }
                    else
                    {
                        AfficherTxtBlock(MSG.GetWord("verbeutilise") + ": " + MSG.GetBattleWord("att_supersmokenest"));
                    }
                }
                else
                {
                    graph.symbole.GetComponentInChildren<Image>(true).sprite = graph.symbAudio;
                    graph.symbole.GetComponent<Animator>().speed = 1f;
                    // The messages below are checked in order and the first match wins. A warrior
                    // waiting in an elevator, for instance, gets the level 1 panel even if one of
                    // the later conditions also holds.
                    if (guideCible.lgTransition == LgTransitions.waitInElevator)
                    {
                        AfficherTxtBlock(MSG.GetWord("blocInElevator"), 1);
                    }
                    else if (guideCible.lgTransition == LgTransitions.vehicule || guideCibleOrVehicle.IsInTransition())
                    {
                        AfficherTxtBlock("...");
                    }
                    else if (guideCible.isRunningAway)
                    {
                        AfficherTxtBlock(MSG.GetWord("blocRunningAway"));
                    }
                    else if (le.attendsDevirt_mission)
                    {
                        AfficherTxtBlock(MSG.GetWord("blocAttendsDevirt"));
                    }
                    else if (le.IsInTransporteur())
                    {
                        AfficherTxtBlock(MSG.GetWord("blocTransporteur"));
                    }
                    else if (le.controleXana)
                    {
                        if(le.isDefinitiveControl)
                        {
                            AfficherTxtBlock(MSG.GetWord("blocXanaControl"));
                        }
                        else
                        {
                            AfficherTxtBlock(MSG.GetWord("blocXanaControlTemp"));
                        }
                    }
                    else if (guideCible.paralysie)
                    {
                        AfficherTxtBlock(MSG.GetWord("blocParalysie"));
                    }
                    else if (guideCible.currentPod != null)
                    {
                        AfficherTxtBlock(MSG.GetWord("blocWaitEnergyze"), 1, true);
                    }
                    else if (le.dna_exchangeReady && le.Dna_getState() != DnaModes.exchange)
                    {
                        AfficherTxtBlock(MSG.GetWord("blocWaitExchangeDNA"), 1, true);
                    }
                    else if (le.dna_repairReady)
                    {
                        if (le.dna_isRepairing)
                        {
                            AfficherTxtBlock(MSG.GetWord("blocRepairsDNA"), 1, true);
                        }
                        else
                        {
                            AfficherTxtBlock(MSG.GetWord("blocWaitForOtherLG_DNA"), 1, true);
                        }
                    }
                    else if (guideCible.currentActionInterface == ActionInterface.retrieveData)
                    {
                        AfficherTxtBlock(MSG.GetWord("blocRetrieveData"), 1, true);
                    }
                    else if (guideCible.currentActionInterface == ActionInterface.getMaterCode)
                    {
                        AfficherTxtBlock(MSG.GetWord("blocGetMaterCode"), 1, true);
                    }
                    else if (guideCible.currentActionInterface == ActionInterface.increaseVehicleRegen)
                    {
                        AfficherTxtBlock(MSG.GetWord("blocIncreaseVehicleRegen"), 1, true);
                    }
                    else if (guideCible.currentActionInterface == ActionInterface.codeLyoko)
                    {
                        AfficherTxtBlock(MSG.GetWord("blocEnterCodeLyoko"), 1, true);
                    }
                    else if (guideCible.currentActionInterface == ActionInterface.decypherDiary)
                    {
                        AfficherTxtBlock(MSG.GetWord("blocDecypherDiary"), 1, true);
                    }
                    else if (le.Dna_getState() == DnaModes.exchange)
                    {
                        AfficherTxtBlock(MSG.GetWord("blocExchangeDNA"), 1, true);
                    }
                    else if (TerritoireCarthage.carthageInterfaceUser != null && le.GetGuide() == TerritoireCarthage.carthageInterfaceUser)
                    {
                        AfficherTxtBlock(MSG.GetWord("blocUtiliseInterface"), 2, true);
                    }
                    else if (guideCible.inBattle || guideCibleOrVehicle.inBattle)
                    {
                        bool confusedDefinition = false;
                        if (le.Dna_getState() == DnaModes.confusion)
                        {
                            // The loop stops at the first qualifying battle guide, so one
                            // confusion message is shown at most.
                            foreach (BattleGuide currentBattlG in guideCible.GetCurrentBattle().AllBattleGuides)
                            {
                                if (!currentBattlG.recyclable)
                                {
                                    if (currentBattlG.nom == le.nom)
                                    {
                                        if (currentBattlG.startConfusionReste > 0)
                                        {
                                            AfficherTxtBlock(MSG.GetWord("blocConfusion"));
                                            confusedDefinition = true;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                        if (!confusedDefinition)
                        {
                            // Waiting for a turn comes first. blocageATT value 2 shows the
                            // supersmoke text and value 4 shows the freeze text. Any other value
                            // removes the panel so the battle menus can be used.
                            if (guideCible.attendsBattleTurn)
                            {
                                AfficherTxtBlock(MSG.GetWord("attenteTour"));
                            }
                            else if (guideCible.blocageATT == 2)
                            {
                                AfficherTxtBlock(MSG.GetWord("blocSupersmoke"));
                            }
                            else if (guideCible.blocageATT == 4)
                            {
                                AfficherTxtBlock(MSG.GetWord("blocGel"));

                            }
                            else
                            {
                                graph.bloc.gameObject.SetActive(false);
                            }
                        }

                    }
                    else
                    {
                        // A passenger outside battle gets a panel naming the vehicle and the first
                        // entry of its user list, then the method returns at once. This skips the
                        // menu restoring further down, which is why AfficherTxtBlock keeps a
                        // passenger's primary menu visible.
                        if (guideCible.IsPassenger() || guideCibleOrVehicle.IsPassenger()) //passager
                        {
                            if (!guideCible.inBattle && !guideCible.attendsBattleTurn)
                            {
                                AfficherTxtBlock(MSG.GetWord("blocPassagerSur") + ": " + guideCible._currentVehicule.nom + "\n -" + MSG.GetWord("blocConduitPar") + " " + guideCible.currentVehicleBuild.utilisateurListe[0], 1);
                                return;
                            }
                        }
                        // A guide in a tower whose objective is another guide cannot use tower
                        // actions. chosenSMenu is forced to actions so the secondary menu shown
                        // beside the message matches it.
                        if (guideCibleOrVehicle.objectif != null && guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide && guideCibleOrVehicle.inTour)
                        {
                            chosenSMenu = SecondaryMenu.actions;
                            AfficherTxtBlock(MSG.GetWord("noTowerActionOnFollow"), 1, true);
                        }
                        else
                        {
                            // No blocking condition holds. If the panel is still up from an
                            // earlier refresh, it is hidden and the menu matching the location is
                            // restored: the secondary menu in a tower, the primary menu elsewhere.
                            if (graph.bloc.gameObject.activeSelf)
                            {
                                if (guideCibleOrVehicle.inTour)
                                {
                                    graph.menuPrincipal.Desaffichage(false);
                                    graph.menuSecondaire.Affichage(false);
                                }
                                else
                                {
                                    graph.menuSecondaire.Desaffichage(false);
                                    graph.menuPrincipal.Affichage(false);
                                }
                                graph.bloc.gameObject.SetActive(false);
                            }
                            else if (guideCible.territoire.GetMaze().statusM != MazeStatus.resolved && guideCible.carthagePos == CarthagePos.inMaze && !guideCible.inBattle)
                            {
                                ShowCarthageBloc();
                            }
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Binds the card to a warrior. It names the window's GameObject, refreshes the picture, takes
    /// the first non-recyclable guide with the same name, and updates the title. If no guide
    /// matches, guideCible and guideCibleOrVehicle keep whatever they held before.
    /// </summary>
    public void SetID(string _nom)
    {
        nom = _nom;
        fGameObject.name = "FComCard_" + nom;
        majImage();
        foreach (LyokoGuide item in LyokoGuide.liste)
        {
            if (!item.recyclable && item.nom == nom)
            {
                guideCible = item;
                // The driver check mirrors UpdateTimerFromLG, so orders go to the vehicle from the
                // moment the card is bound.
                if (guideCible.IsDriver())
                {
                    guideCibleOrVehicle = guideCible._currentVehicule;
                }
                else
                {
                    guideCibleOrVehicle = guideCible;
                }
                break;
            }
        }
        UpdateName();
    }
    /// <summary>
    /// Clearing nom when closing is what frees the card for reuse by OpenFor.
    /// </summary>
    public override void OnCloseFinished()
    {
        RazID();
    }

    /// <summary>
    /// Clears the name, updates the title with the empty name and resets the card animation.
    /// guideCible is not cleared, so it still refers to the previous guide until the next SetID.
    /// </summary>
    public void RazID()
    {
        nom = "";
        UpdateName();
        graph.carteanim.raz();
    }
    public void DoSound()
    {
    }
    /// <summary>
    /// Plays the dismiss sound. A cross on the primary or maze menu cancels the current objective
    /// of the guide or vehicle, and a cross on the sendVisual button closes the UHD visual window.
    /// </summary>
    public void BTNcross(TypeMenu typeM, TypeButtonAction buttonAction)
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardDismiss);
        if (typeM == TypeMenu.principal || typeM == TypeMenu.maze)
        {
            guideCibleOrVehicle.DeleteObjectif();
        }
        if (buttonAction == TypeButtonAction.sendVisual)
        {
            ActionsF.visuelUHD.Fermer(false);
        }
    }
    /// <summary>
    /// Sets the shared lock, replaces the lock order with an empty list and records the new main
    /// window index. It posts the blue gathering message only when asked. lockGlobal ends up true
    /// whether or not it was set before.
    /// </summary>
    public static void OrganiserFenetres(int new_main_fenetre = 0, bool displayMessage = false)
    {
        if (!lockGlobal)
        {
            lockGlobal = true;
        }
        ordreCartesLOCK = new List<ActionsComCarte>();
        mainFenetre = new_main_fenetre;
        if (displayMessage)
        {
            MSG.Aff("rassemblementAC", MSGcolor.blue);
        }
    }
    /// <summary>
    /// Leaves any secondary menu with both secondary panels hidden. It returns to the Carthage menu
    /// while the guide is in the maze, and to the primary menu otherwise, including when guideCible
    /// is null.
    /// </summary>
    public void QuitMenuSecondaire()
    {
        graph.menuSecondaire.Desaffichage(true);
        graph.menuSecondaireD.Desaffichage(true);
        if (guideCible != null)
        {
            if (guideCible.carthagePos == CarthagePos.inMaze)
            {
                graph.menuCarthage.Affichage(true);
                return;
            }
        }
        graph.menuPrincipal.Affichage(true);
    }
    /// <summary>
    /// Same menu choice as QuitMenuSecondaire, but it acts only while the blocking panel is hidden,
    /// and it hides only the left secondary menu.
    /// </summary>
    public void DisplayMainMenuIfNoBloc()
    {
        if (!graph.bloc.gameObject.activeSelf)
        {
            graph.menuSecondaire.Desaffichage(true);
            if(guideCible != null)
            {
                if (guideCible.carthagePos == CarthagePos.inMaze)
                {
                    graph.menuCarthage.Affichage(true);
                    return;
                }
            }
            graph.menuPrincipal.Affichage(true);
        }
    }
    public void Btnaction3set(bool a)
    {
        btnaction3ONOFF = a;
    }
    /// <summary>
    /// Despite its name, this only clears btnaction3ONOFF on every registered card; no card is
    /// removed from liste.
    /// </summary>
    public static void DeleteAll()
    {
        foreach (ActionsComCarte item in liste)
        {
            item.Btnaction3set(false);
        }
    }
    public void Debloquer()
    {
        if (nom == "aelita")
        {
        }
    }
    public void bloquer()
    {
        if (nom == "aelita")
        {
        }
    }
    /// <summary>
    /// Fills the attack info field for the hovered button. In the combo secondary menu, idAttaque
    /// picks a fighter from the same battle, and the warrior's combo with that fighter supplies the
    /// text. Otherwise, idAttaque indexes the warrior's attack descriptions.
    /// </summary>
    public void affInfoAttaque(int idAttaque)
    {
        if (graph.inSecondaryMenu && chosenSMenu == SecondaryMenu.combo)
        {
            List<LyokoGuide> fighters = LyokoGuideUtilities.GetAllFighters_FromIdenticBattle(guideCibleOrVehicle, false);
            // An index past the end of the fighter list, or an empty list, leaves the text empty
            // instead of failing.
            if (fighters.Count > 0 && idAttaque < fighters.Count)
            {
                graph.infoAttaques.text = RefLyokoLife.Get(nom).GetComboByName(fighters[idAttaque].nom).descr;
            }
            else
            {
                graph.infoAttaques.text = "";
            }
        }
        else if (RefLyokoLife.Get(nom).attaquesListeDESCR.Count > idAttaque)
        {
            graph.infoAttaques.text = RefLyokoLife.Get(nom).attaquesListeDESCR[idAttaque];
        }
        else
        {
            graph.infoAttaques.text = "";
        }
        // The field and its companions are switched only when there is text. An empty text leaves
        // their visibility as it was.
        if (graph.infoAttaques.text != "")
        {
            graph.infoAttaques.gameObject.SetActive(true);
            graph.symbAudioObj.SetActive(false);
            graph.comGaugesObj.SetActive(false);
        }
    }
    /// <summary>
    /// Opens the card for a warrior by name. Empty names, names that are not warriors, and warriors
    /// that are not virtualised are ignored. "franz" opens the hopper window instead of a card.
    /// </summary>
    public static void OpenFor(string nomLG, bool withErrorMessage = true)
    {
        if (nomLG == "" || !LyokoGuerrier.IsLyokoGuerrier(nomLG))
        {
            return;
        }
        if (!LyokoGuerrier.GetByName(nomLG).IsVirt())
        {
            return;
        }
        if (nomLG == "franz")
        {
            ActionsF.hopperState.Execution(true);
            return;
        }
        // A card already bound to the name wins. Otherwise, after the last card has been checked,
        // the first card with an empty nom is used. For example, with cards named "", "ulrich" and
        // "", opening "yumi" finds no match and takes card 0. If no card is free, nothing opens,
        // and an empty liste also opens nothing.
        for (int i = 0; i < liste.Count; i++)
        {
            if (nomLG == GetCCByID(i).nom)
            {
                // SetID runs again even on the matching card, so the guide reference is refreshed
                // before Execution opens the window.
                GetCCByID(i).SetID(nomLG);
                GetCCByID(i).Execution(withErrorMessage);
                return;
            }
            if (i == liste.Count - 1)
            {
                foreach (ActionsComCarte item in liste)
                {
                    if (item.nom == "")
                    {
                        item.SetID(nomLG);
                        item.Execution(withErrorMessage);
                        break;
                    }
                }
            }
        }
    }
    /// <summary>
    /// Handles a confirmed click. The first branch covers a warrior acting in battle, where buttons
    /// choose an attack and then a target. The second covers movement and actions outside battle,
    /// and also while waiting for a battle turn.
    /// </summary>
    public void BTN(TypeMenu typeM, int index, TypeButtonAction buttonAction, bool isCritical)
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardConfirm);
        if (guideCible.inBattle && (!guideCible.attendsBattleTurn))
        {
            if (typeM == TypeMenu.principal)
            {
                // A greyed primary button only reports why: missing charge when greyedCharge is
                // set, missing AP otherwise.
                if (graph.menuPrincipal.GetBtnArray()[index].greyed)
                {
                    if (graph.menuPrincipal.GetBtnArray()[index].greyedCharge)
                    {
                        MSG.Aff("manqueChargement", MSGcolor.grey);
                    }
                    else
                    {
                        MSG.Aff("manqueAP", MSGcolor.grey);
                    }
                }
                else
                {
                    // Indexes 0 and 1 record the attack type and open the enemy target list.
                    // Indexes 2 and 3 let the combat scene pick the target itself. Index 4 opens
                    // the combo list and index 5 the ally list, each recording its type first.
                    switch (index)
                    {
                        case 0:
                            chosenSMenu = SecondaryMenu.cibleEnnemis;
                            guideCible.currentCombatScene.typeCombatSelection = 0;
                            graph.menuPrincipal.Desaffichage(true);
                            graph.menuSecondaire.Affichage(true);
                            break;
                        case 1:
                            chosenSMenu = SecondaryMenu.cibleEnnemis;
                            guideCible.currentCombatScene.typeCombatSelection = 1;
                            graph.menuPrincipal.Desaffichage(true);
                            graph.menuSecondaire.Affichage(true);
                            break;
                        case 2:
                            guideCible.currentCombatScene.TargetFromIA(2);
                            break;
                        case 3:
                            guideCible.currentCombatScene.TargetFromIA(3);
                            break;
                        case 4: //combo
                            guideCible.currentCombatScene.typeCombatSelection = 4;
                            chosenSMenu = SecondaryMenu.combo;
                            graph.menuPrincipal.Desaffichage(true);
                            graph.menuSecondaire.Affichage(true);
                            break;
                        case 5:
                            guideCible.currentCombatScene.typeCombatSelection = 5;
                            chosenSMenu = SecondaryMenu.cibleAllies;
                            graph.menuPrincipal.Desaffichage(true);
                            graph.menuSecondaire.Affichage(true);
                            break;
                    }
                }
            }
            else if (typeM == TypeMenu.secondaire)
            {
                if (graph.menuSecondaire.GetBtnArray()[index].greyed)
                {
                    MSG.Aff("manqueAP", MSGcolor.grey);
                }
                else
                {
                    switch (chosenSMenu)
                    {
                        case SecondaryMenu.cibleEnnemis:
                        case SecondaryMenu.cibleAllies:
                            // The secondary index is a position in the scene's potential target
                            // list chosen by chosenSMenu. Ally targets always pass isCritical as
                            // false, while enemy targets and combo partners pass it on.
                            if (chosenSMenu == SecondaryMenu.cibleEnnemis)
                            {
                                guideCible.currentCombatScene.TargetFromComCard(guideCible.currentCombatScene.battleG_potentialEnemyTarget[index], isCritical);
                            }
                            else
                            {
                                guideCible.currentCombatScene.TargetFromComCard(guideCible.currentCombatScene.battleG_potentialAllyTarget[index], false);
                            }
                            break;
                        case SecondaryMenu.combo:
                            guideCible.currentCombatScene.TargetFromComCard(guideCible.currentCombatScene.battleG_potentialAllyTarget[index], isCritical);
                            break;
                    }
                }
            }
        }
        else
        {
            if (typeM == TypeMenu.principal || typeM == TypeMenu.maze)
            {
                // Passengers can only get off the vehicle, and a driver of a vehicle without
                // gravity can only return to the surface. Every other primary or maze button is
                // ignored for them.
                if (guideCible.IsPassenger()) //passenger
                {
                    if(buttonAction == TypeButtonAction.descendreOverV)
                    {
                        guideCible.Descendre_vehicule(false);
                    }
                }
                else if (guideCible.IsDriver() && !guideCibleOrVehicle.rvoController.HasGravity()) //driver
                {
                    if (buttonAction == TypeButtonAction.remonterSurface)
                    {
                        guideCibleOrVehicle.Remonter_surface(false);
                    }
                }
                else //normal behavior
                {
                    // The strategies button keeps the primary menu up because it only shows an
                    // unavailable message. The maze menu is always hidden before its action runs.
                    if (typeM == TypeMenu.principal && buttonAction != TypeButtonAction.strategies) graph.menuPrincipal.Desaffichage(true);
                    if (typeM == TypeMenu.maze) graph.menuCarthage.Desaffichage(true);
                    switch (buttonAction)
                    {
                        // Locations open the right-hand secondary menu; the other lists use the
                        // left one. chosenSMenu is set first so the later click in that menu is
                        // read correctly.
                        case TypeButtonAction.emplacements: //place
                            chosenSMenu = SecondaryMenu.emplacement;
                            graph.menuSecondaireD.Affichage(true);
                            break;
                        case TypeButtonAction.lyokoguerriers:
                            chosenSMenu = SecondaryMenu.lyokowarriors;
                            graph.menuSecondaire.Affichage(true);
                            break;
                        case TypeButtonAction.monstres: //monster
                            chosenSMenu = SecondaryMenu.monsters;
                            graph.menuSecondaire.Affichage(true);
                            break;
                        case TypeButtonAction.strategies:
                            MSG.AffIndispoVersion();
                            break;
                        case TypeButtonAction.overv:
                            chosenSMenu = SecondaryMenu.overvehicules;
                            graph.menuSecondaire.Affichage(true);
                            break;
                        case TypeButtonAction.actions: //action
                            chosenSMenu = SecondaryMenu.actions;
                            graph.menuSecondaire.Affichage(true);
                            break;
                        case TypeButtonAction.entrerLabyrinthe: //labyrinth
                            // The current objective is deleted before entering the maze.
                            guideCibleOrVehicle.DeleteObjectif();
                            guideCibleOrVehicle.EnterMaze(false);
                            break;
                    }
                }
            }
            // Secondary clicks. The index or buttonAction is read according to chosenSMenu, set
            // when the secondary menu was opened.
            if (typeM == TypeMenu.secondaire || typeM == TypeMenu.secondaireD) //choice
            {
                switch (chosenSMenu)
                {
                    case SecondaryMenu.emplacement:
                        // In Carthage, each location button sets the Carthage objective first and
                        // then the movement objective to the same place. The tower room instead
                        // targets the first tower in the territory's list. Outside Carthage, the
                        // index picks from the territory's location list.
                        if (guideCibleOrVehicle.GetTerritoire() == IFSCL.VarG.carthage)
                        {
                            switch (buttonAction)
                            {
                                case TypeButtonAction.goToTowerRoom:
                                    guideCibleOrVehicle.UpdateCarthageObjective(IFSCL.VarG.carthageParam.towerCarthage);
                                    guideCibleOrVehicle.SetObjectif(guideCibleOrVehicle.GetTerritoire().listeTours[0], false);
                                    break;
                                case TypeButtonAction.goToArena:
                                    guideCibleOrVehicle.UpdateCarthageObjective(IFSCL.VarG.carthageParam.arena);
                                    guideCibleOrVehicle.SetObjectif(IFSCL.VarG.carthageParam.arena, false);
                                    break;
                                case TypeButtonAction.goToGarage:
                                    guideCibleOrVehicle.UpdateCarthageObjective(IFSCL.VarG.carthageParam.garageSkidEntry);
                                    guideCibleOrVehicle.SetObjectif(IFSCL.VarG.carthageParam.garageSkidEntry, false);
                                    break;
                                case TypeButtonAction.goToDomeBridge:
                                    guideCibleOrVehicle.UpdateCarthageObjective(IFSCL.VarG.carthageParam.domeBridge);
                                    guideCibleOrVehicle.SetObjectif(IFSCL.VarG.carthageParam.domeBridge, false);
                                    break;
                                case TypeButtonAction.goToDomeVoid:
                                    guideCibleOrVehicle.UpdateCarthageObjective(IFSCL.VarG.carthageParam.domeVoid);
                                    guideCibleOrVehicle.SetObjectif(IFSCL.VarG.carthageParam.domeVoid, false);
                                    break;
                                case TypeButtonAction.goToSouthPole:
                                    guideCibleOrVehicle.UpdateCarthageObjective(IFSCL.VarG.carthageParam.southPole);
                                    guideCibleOrVehicle.SetObjectif(IFSCL.VarG.carthageParam.southPole, false);
                                    break;
                                case TypeButtonAction.goToTunnelMontagne:
                                    guideCibleOrVehicle.UpdateCarthageObjective(IFSCL.VarG.carthageParam.tunnelMontagne);
                                    guideCibleOrVehicle.SetObjectif(IFSCL.VarG.carthageParam.tunnelMontagne, false);
                                    break;
                                case TypeButtonAction.goToTunnelForet:
                                    guideCibleOrVehicle.UpdateCarthageObjective(IFSCL.VarG.carthageParam.tunnelForet);
                                    guideCibleOrVehicle.SetObjectif(IFSCL.VarG.carthageParam.tunnelForet, false);
                                    break;
                                case TypeButtonAction.goToTunnelDesert:
                                    guideCibleOrVehicle.UpdateCarthageObjective(IFSCL.VarG.carthageParam.tunnelDesert);
                                    guideCibleOrVehicle.SetObjectif(IFSCL.VarG.carthageParam.tunnelDesert, false);
                                    break;
                                case TypeButtonAction.goToTunnelBanquise:
                                    guideCibleOrVehicle.UpdateCarthageObjective(IFSCL.VarG.carthageParam.tunnelBanquise);
                                    guideCibleOrVehicle.SetObjectif(IFSCL.VarG.carthageParam.tunnelBanquise, false);
                                    break;
                                case TypeButtonAction.goToCoreUp:
                                    guideCibleOrVehicle.UpdateCarthageObjective(IFSCL.VarG.carthageParam.core);
                                    guideCibleOrVehicle.SetObjectif(IFSCL.VarG.carthageParam.core, false);
                                    break;
                                case TypeButtonAction.goToCoreDown:
                                    guideCibleOrVehicle.UpdateCarthageObjective(IFSCL.VarG.carthageParam.coreDown);
                                    guideCibleOrVehicle.SetObjectif(IFSCL.VarG.carthageParam.coreDown, false);
                                    break;
                                case TypeButtonAction.goToPodCockpit:
                                    guideCibleOrVehicle.UpdateCarthageObjective(IFSCL.VarG.carthageParam.embarkingPod_skidbladnir);
                                    guideCibleOrVehicle.SetObjectif(IFSCL.VarG.carthageParam.embarkingPod_skidbladnir, false);
                                    // A guide already on a pod is moved straight to the chosen
                                    // pod; otherwise only the objective is set.
                                    if (guideCibleOrVehicle.IsOnAnyPod()) guideCibleOrVehicle.DoTransitPod(IFSCL.VarG.carthageParam.embarkingPod_skidbladnir);
                                    break;
                                case TypeButtonAction.goToPodP:
                                    guideCibleOrVehicle.UpdateCarthageObjective(IFSCL.VarG.carthageParam.embarkingPod_navskidP);
                                    guideCibleOrVehicle.SetObjectif(IFSCL.VarG.carthageParam.embarkingPod_navskidP, false);
                                    if (guideCibleOrVehicle.IsOnAnyPod()) guideCibleOrVehicle.DoTransitPod(IFSCL.VarG.carthageParam.embarkingPod_navskidP);
                                    break;
                                case TypeButtonAction.goToPodR:
                                    guideCibleOrVehicle.UpdateCarthageObjective(IFSCL.VarG.carthageParam.embarkingPod_navskidR);
                                    guideCibleOrVehicle.SetObjectif(IFSCL.VarG.carthageParam.embarkingPod_navskidR, false);
                                    if (guideCibleOrVehicle.IsOnAnyPod()) guideCibleOrVehicle.DoTransitPod(IFSCL.VarG.carthageParam.embarkingPod_navskidR);
                                    break;
                                case TypeButtonAction.goToPodY:
                                    guideCibleOrVehicle.UpdateCarthageObjective(IFSCL.VarG.carthageParam.embarkingPod_navskidY);
                                    guideCibleOrVehicle.SetObjectif(IFSCL.VarG.carthageParam.embarkingPod_navskidY, false);
                                    if (guideCibleOrVehicle.IsOnAnyPod()) guideCibleOrVehicle.DoTransitPod(IFSCL.VarG.carthageParam.embarkingPod_navskidY);
                                    break;
                                case TypeButtonAction.exitPod:
                                    guideCibleOrVehicle.ExitPod();

                                    break;
                                case TypeButtonAction.goToPodS:
                                    guideCibleOrVehicle.UpdateCarthageObjective(IFSCL.VarG.carthageParam.embarkingPod_navskidS);
                                    guideCibleOrVehicle.SetObjectif(IFSCL.VarG.carthageParam.embarkingPod_navskidS, false);
                                    if (guideCibleOrVehicle.IsOnAnyPod()) guideCibleOrVehicle.DoTransitPod(IFSCL.VarG.carthageParam.embarkingPod_navskidS);

                                    break;
                            }
                        }
                        else
                        {
                            guideCibleOrVehicle.SetObjectif(guideCibleOrVehicle.GetTerritoire().listeEmplacements[index], false);
                        }
                        break;
                    case SecondaryMenu.lyokowarriors:
                    case SecondaryMenu.monsters:
                    case SecondaryMenu.overvehicules:
                        // The index is applied to this freshly built list. Warriors and monsters
                        // are queried relative to guideCible, vehicles relative to
                        // guideCibleOrVehicle.
                        List<LyokoGuide> _guideList;
                        if (chosenSMenu == SecondaryMenu.lyokowarriors)
                        {
                            _guideList = LyokoGuideUtilities.GetAllLgIn(guideCibleOrVehicle.GetTerritoire(), LgTypes.LyokoGuerrier, guideCible, true);
                        }
                        else if (chosenSMenu == SecondaryMenu.monsters)
                        {
                            _guideList = LyokoGuideUtilities.GetAllLgIn(guideCibleOrVehicle.GetTerritoire(), LgTypes.Monstre, guideCible, false);
                        }
                        else //overv
                        {
                            _guideList = LyokoGuideUtilities.GetAllLgIn(guideCibleOrVehicle.GetTerritoire(), LgTypes.Overv, guideCibleOrVehicle, true);
                        }
                        // A target nested inside another guide is judged by its container. Being
                        // in a transporter or a tower accepts it immediately. Otherwise, it is
                        // refused while falling or without gravity, since it cannot be reached in
                        // the air.
                        if(_guideList[index].nestedIN != null)
                        {
                            if (!_guideList[index].nestedIN.inTransporteur && !_guideList[index].nestedIN.inTour)
                            {
                                if (_guideList[index].nestedIN.T_chute.IsRunning() || !_guideList[index].nestedIN.rvoController.HasGravity()) //cible en l'air
                                {
                                    MSG.Aff("targetUnreacheable", MSGcolor.grey);
                                }
                                else //Accepté
                                {
                                    guideCibleOrVehicle.SetObjectif(_guideList[index], false);
                                }
                            }
                            else //Accepté
                            {
                                guideCibleOrVehicle.SetObjectif(_guideList[index], false);
                            }
                        }
                        else
                        {
                            if (!_guideList[index].inTransporteur && !_guideList[index].inTour)
                            {
                                if (_guideList[index].T_chute.IsRunning() || !_guideList[index].rvoController.HasGravity()) //cible en l'air
                                {
                                    MSG.Aff("targetUnreacheable", MSGcolor.grey);
                                }
                                else //Accepté
                                {
                                    guideCibleOrVehicle.SetObjectif(_guideList[index], false);
                                }
                            }
                            else //Accepté
                            {
                                guideCibleOrVehicle.SetObjectif(_guideList[index], false);
                            }
                        }
                        break;
                    case SecondaryMenu.actions:
                        switch (buttonAction)
                        {
                            // Stopping a follow clears the objective by passing null.
                            case TypeButtonAction.stopFollow: //stopFollowing
                                guideCibleOrVehicle.SetObjectif(null, false);
                                break;
                            case TypeButtonAction.DNA_CancelOperation: //DNA Action
                                LyokoGuerrier.GetByName(guideCible.nom).Dna_cancelOperations(true);
                                break;
                            case TypeButtonAction.codeLyoko_Cancel:
                            case TypeButtonAction.decypherDiaryCancel:
                            case TypeButtonAction.cancelAction:
                                guideCibleOrVehicle.CancelInterfaceAction();
                                break;
                            case TypeButtonAction.approachInterface://approachInterface:
                                guideCibleOrVehicle.Approach_interface();
                                break;
                            case TypeButtonAction.exitInterface://exitInterface
                                guideCibleOrVehicle.Reculer_interface(false);
                                break;
                            case TypeButtonAction.increaseVehiclesRegen://regen
                                guideCible.AgirInterface(ActionInterface.increaseVehicleRegen);
                                break;
                            case TypeButtonAction.retrieveData:
                                guideCible.AgirInterface(ActionInterface.retrieveData);
                                break;
                            case TypeButtonAction.getMaterCode:
                                guideCible.AgirInterface(ActionInterface.getMaterCode);
                                break;
                            case TypeButtonAction.entrerTour://entertower
                                guideCibleOrVehicle.EnterTower(false, true, false);
                                break;
                            case TypeButtonAction.sortirTour://exitTower
                                guideCibleOrVehicle.Sortir_tour(false, true);
                                break;
                            case TypeButtonAction.descendreTour://descendreTour
                                guideCibleOrVehicle.Descendre_tour(false);
                                break;
                            case TypeButtonAction.monterTour://monterTour
                                guideCibleOrVehicle.Monter_tour(false);
                                break;
                            case TypeButtonAction.entrerCore://enterCore
                                guideCibleOrVehicle.EnterCore(false);
                                break;
                            case TypeButtonAction.sortirCore://exitCore
                                guideCibleOrVehicle.SortirCore(false);
                                break;
                            case TypeButtonAction.teleportFromCore://teleportFromCore
                                guideCibleOrVehicle.EnterCoreTeleporter();
                                break;
                            case TypeButtonAction.useTunnel://useTunnel
                            // Using a tunnel passes the nearby tunnel found by HasTunnelProximity;
                            // changing sector passes null instead.
                            guideCibleOrVehicle.ChangerTerritoire(false, true, guideCibleOrVehicle.HasTunnelProximity());
                            break;
                            case TypeButtonAction.changeSector:
                                guideCibleOrVehicle.ChangerTerritoire(false, true, null);
                                break;
                            case TypeButtonAction.decypherDiary:
                                guideCible.AgirInterface(ActionInterface.decypherDiary);
                                break;
                            case TypeButtonAction.destroySector:
                                // The sector is destroyed on the Jeremie side, using the tower
                                // looked up from the guide's enterable-tower id.
                                guideCible.territoire.Detruire(false, Tour.GetByUnivID(guideCible.id_UNIV_tourEntrable), Camps.jeremie);
                                break;
                            case TypeButtonAction.codeLyoko:
                                guideCible.AgirInterface(ActionInterface.codeLyoko);
                                break;
                            case TypeButtonAction.codeEarth:
                                guideCible.AgirInterface(ActionInterface.codeEarth);
                                break;
                            case TypeButtonAction.analyzeDNA:
                                // Analysis first takes the warrior off any vehicle. Repair and
                                // exchange dismount only when their ready step succeeds.
                                guideCible.Descendre_vehicule(true);
                                LyokoGuerrier.GetByName(guideCible.nom).Dna_doAnalyze();
                                break;
                            case TypeButtonAction.repairDNA:
                            case TypeButtonAction.repairEarthCode:
                                if (LyokoGuerrier.GetByName(guideCible.nom).DnaEC_trySetReadyRepairing(true))
                                {
                                    guideCible.Descendre_vehicule(true);
                                }
                                break;
                            case TypeButtonAction.exchangeDNA:
                                if (LyokoGuerrier.GetByName(guideCible.nom).Dna_trySetReadyExchange())
                                {
                                    guideCible.Descendre_vehicule(true);
                                }
                                break;
                            case TypeButtonAction.monterOverbike:
                                // Mounting sets the vehicle's guide as the objective, stops
                                // current movement, then mounts.
                                guideCible.SetObjectif(IFSCL.VarG.overbike.GetGuide(),false);
                                guideCible.StopMove(true);
                                guideCible.Monter_vehicule(false);
                                break;
                            case TypeButtonAction.monterOverwing:
                                guideCible.SetObjectif(IFSCL.VarG.overwing.GetGuide(), false);
                                guideCible.StopMove(true);
                                guideCible.Monter_vehicule(false);
                                break;
                            case TypeButtonAction.monterOverboard:
                                guideCible.SetObjectif(IFSCL.VarG.overboard.GetGuide(), false);
                                guideCible.StopMove(true);
                                guideCible.Monter_vehicule(false);
                                break;
                            case TypeButtonAction.descendreOverV:
                                guideCible.Descendre_vehicule(false);
                                break;
                            case TypeButtonAction.sendVisual:
                                ActionsF.visuelUHD.tryToOpen();
                                break;
                            case TypeButtonAction.selfClone:
                                ActionsF.clonageLG.PreSelectAndExecute(IFSCL.VarG.aelita);
                                break;
                            case TypeButtonAction.guardianClone:
                                ActionsF.clonageLG.PreSelectAndExecute(IFSCL.VarG.gardienFonction.LGunderControl);
                                break;
                            case TypeButtonAction.reloadAP:
                                ActionsF.reloadLw.SetLW(guideCible.nom);
                                ActionsF.reloadLw.ExecuteOrClose();
                                break;
                        }
                        break;
                }
                // Outside a tower the card returns to the primary or maze menu after any secondary
                // choice. Inside a tower the secondary menu stays open for further actions.
                if (!guideCibleOrVehicle.inTour)
                {
                    QuitMenuSecondaire();
                }
            }
        }
    }

	// Other names its callers use for the members above.
	public void ComRefresh() { MAJ_caracsCarte(); }
	/// <summary>
	/// Both forward to GetCCByID, so the same 0 to liste.Count - 1 range applies.
	/// </summary>
	public static ActionsComCarte GetComCardByNum(int id) { return GetCCByID(id); }
	public static ActionsComCarte GetComCarteByNumero(int id) { return GetCCByID(id); }
	/// <summary>
	/// Forwards to Identifier and returns 999 when no card has the name.
	/// </summary>
	public static int IndexByName(string a) { return Identifier(a); }
	/// <summary>
	/// Only refreshes the card picture through majImage.
	/// </summary>
	public void ResetColorToBasic() { majImage(); }
	/// <summary>
	/// Shows the primary menu through AFFbattleMenu.
	/// </summary>
	public void SignalOrderReady() { AFFbattleMenu(); }
}
