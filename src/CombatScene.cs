using DG.Tweening;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using static DifficultyManager;
using System.Linq;

public class CombatScene : MonoBehaviour
{
    #region Variables
    /// <summary>
    /// Duration in seconds of the DOMoveX tweens that slide several target cards to one side in
    /// TourEtape0.
    /// </summary>
    public static float vitesseTransition = 0.4f;
    /// <summary>
    /// AP that TourEtape1 takes from the attacker for an invocation (type 26), and the minimum AP
    /// TargetFromIA requires before it chooses that type.
    /// </summary>
    public static int atkAP_26 = 2;
    /// <summary>
    /// Every scene that has run Init; UpdateTimersFast ticks only those with combatEnCours, and
    /// RazALL resets them all.
    /// </summary>
    public static List<CombatScene> liste = new List<CombatScene>();
    /// <summary>
    /// ciblageAmi is true when the current action aims at allies or at the attacker itself;
    /// TourEtape0 then moves cards to the attacker's side and hides the versus image, and
    /// TourEtape2 skips the elimination scan.
    /// </summary>
    public bool vagueMonstresRameutés, finDeTourActive, attenteRaz, debugCombatV, ciblageAmi;

    public RectTransform conteneurJeremieResize, conteneurXanaResize, conteneurOverVResize;
    public VersusTXT versusTxt;
    public BattleTXT attackTxt, generalTxt, criticTxt;
    public RectTransform JeremiePosBig, XanaPosBig, JeremiePosBigCombo1, JeremiePosBigCombo2, JeremiePosBigCenter, XanaPosBigCenter;
    /// <summary>
    /// Empty markers whose local scale and position Init copies onto the created cards; one card is
    /// made per marker.
    /// </summary>
    public List<Transform> CartesPosJeremie, CartesPosXana, CartesPosOverV;
    /// <summary>
    /// Filled by Init in the same order as JeremieBattleGuides, so index i of both lists refers to
    /// the same card.
    /// </summary>
    public List<CarteGraph> CartesGraphJeremie = new List<CarteGraph>();
    public List<CarteGraph> CartesGraphXana = new List<CarteGraph>();
    public List<CarteGraph> CartesGraphOverV = new List<CarteGraph>();
    public PivotCam camPivotObj;
    public Camera camCards;
    /// <summary>
    /// Attack kind: 0 to 5 index the damage table in TourEtape1 and the guide's attack names (the
    /// comment there names them); 24 to 27 are AI-only kinds whose texts are the guide's first
    /// attack, supersmoke, invocation and support.
    /// </summary>
    public int typeCombatSelection;
    public BattleGuide currentBattleGuide;
    public bool recyclable = true, combatEnCours;
    /// <summary>
    /// T_tourDeJeu drives the player's turn countdown in UpdateTimer; T_waitAnims polls
    /// waitForEndAnm until the engaged cards are revealed.
    /// </summary>
    MainTimer T_tourDeJeu = new MainTimer(0.9f), T_waitAnims = new MainTimer(0.05f);
    /// <summary>
    /// Card pools built once by Init, one per marker; AllBattleGuides holds every card of the three
    /// pools, so loops over it also visit free slots.
    /// </summary>
    public List<BattleGuide> JeremieBattleGuides = new List<BattleGuide>(), XanaBattleGuides = new List<BattleGuide>(), OverVBattleGuides = new List<BattleGuide>(), AllBattleGuides = new List<BattleGuide>();
    /// <summary>
    /// Guides queued by AddBattleGuide and not yet on a card; UpdateNbGuides drains them and
    /// razDuCombat ends the battle for any still queued.
    /// </summary>
    public List<LyokoGuide> JeremieGuides_rajout = new List<LyokoGuide>(), XanaGuides_rajout = new List<LyokoGuide>(), OverVGuides_rajout = new List<LyokoGuide>();

    /// <summary>
    /// battleG_Target can become the same list object as battleG_potentialEnemyTarget through
    /// TargetEverybody or TargetEnemies, so clearing one then empties the other.
    /// </summary>
    public List<BattleGuide> battleG_Attaquants = new List<BattleGuide>(), battleG_Opposants = new List<BattleGuide>(), battleG_Target = new List<BattleGuide>(), battleG_potentialEnemyTarget = new List<BattleGuide>(), battleG_potentialAllyTarget = new List<BattleGuide>(), waitFor2_5 = new List<BattleGuide>(), waitFor2_6 = new List<BattleGuide>();

    /// <summary>
    /// Counts side switches in LaunchNewTurn; TourEtape0 compares it with
    /// GetCompleteTurn_BeforeAtkVehicule to redirect Xana attacks onto vehicles.
    /// </summary>
    public int tourCompletTotal;
    /// <summary>
    /// Index of the current attacker in battleG_Attaquants; -1 means the next search starts at the
    /// first card of that list.
    /// </summary>
    public int idAttaquant = -1;
    /// <summary>
    /// Highest active card count seen per camp since initNewBattle; containers only rescale when a
    /// count grows, and -1 makes the first count (even 0) trigger a rescale.
    /// </summary>
    int savedBGactives_X = -1, savedBGactives_J = -1, savedBGactives_O = -1;
    /// <summary>
    /// While true, STEP1_rescale uses a zero tween duration so the opening layout snaps into place;
    /// TourEtape3 clears it after the first turn.
    /// </summary>
    bool firstTurnOfBattle = true;
    /// <summary>
    /// Cards whose carteDevoilee must all be true before UpdateTimer moves on to the next turn.
    /// </summary>
    public List<BattleGuide> waitForEndAnm = new List<BattleGuide>();

    float rescaleSpeed;
    /// <summary>
    /// Existing-card counts per camp, recomputed on each IsBattleFinished call.
    /// </summary>
    int verifFIN_x, verifFIN_j;
    /// <summary>
    /// Captured in Init; TourEtape0 lowers the attack text by 90 for some actions and LaunchNewTurn
    /// puts it back.
    /// </summary>
    Vector3 attackTxt_basePos;
    public ActionsCombat actionCombat;
    /// <summary>
    /// Set when the player plays a critical card and reset by LaunchNewTurn; it adds 5 to each hit
    /// in TourEtape1 and picks the critical message.
    /// </summary>
    bool canBeCritical;
    /// <summary>
    /// Set only by the ulrich special in TargetFromIA; TourEtape1 then deals no damage and
    /// paralyses the target instead.
    /// </summary>
    bool toParalyze;
    /// <summary>
    /// Halts the turn countdown in UpdateTimer; T_waitAnims and the card updates keep running.
    /// </summary>
    public bool timersPaused;
    /// <summary>
    /// Partner card of a combo (type 4); it pays the same AP cost and goes home with the attacker.
    /// </summary>
    public BattleGuide currentBattleGuideCombo;
    /// <summary>
    /// Told by IsBattleFinished when the Xana side is wiped out.
    /// </summary>
    public MazeSpecialTile linkedMazeTile;
    #endregion Variables
    #region Methods

    /// <summary>
    /// Scans every pooled card, free or not, for one whose lgType is Overv.
    /// </summary>
    bool IsOverV_inBattle()
    {
        foreach (var bz in AllBattleGuides)
            if (bz.lgType == LgTypes.Overv)
                return true;

        return false;
    }

    /// <summary>
    /// Le guide actif se cible lui-même
    /// </summary>
    private void TargetItself()
    {
        // Adds no target: the self effects come from the type 3 block at the start of TourEtape1,
        // and with an empty target list the card moves in TourEtape0 and the per-target loop in
        // TourEtape1 do nothing.
        if (debugCombatV) UnityEngine.Debug.Log(">>>>>>>TargetItself");
        ciblageAmi = true;
    }

    /// <summary>
    /// Selectionne william comme cible alliée, sinon le premier allié
    /// </summary>
    public void TargetXanaWilliamAlly()
    {
        // Used for support (type 27): picks the first existing ally named "william", or else the
        // first potential ally.
        ciblageAmi = true;
        if (debugCombatV) UnityEngine.Debug.Log(">>>>>>>TargetXanaWilliamAlly_orOther");

        foreach (var b in battleG_potentialAllyTarget)
        {
            if (b.doExists() && b.nom == "william")
            {
                battleG_Target.Add(b); return;
            }
        }

        // Needs at least one potential ally; TargetFromIA only chooses type 27 after finding a
        // "william" among them, so the list is not empty on that path.
        battleG_Target.Add(battleG_potentialAllyTarget[0]);
    }

    private void Raz()
    {
        // Ends the running battle first, which also calls actionCombat.endCurrentBattle, then
        // resets each card.
        razDuCombat();

        foreach (var bG in AllBattleGuides)
            bG.Raz();

        // Fresh lists are assigned rather than cleared, so a list that battleG_Target was aliasing
        // to is left untouched.
        battleG_Attaquants = new List<BattleGuide>();
        battleG_Opposants = new List<BattleGuide>();
        battleG_Target = new List<BattleGuide>();
        battleG_potentialEnemyTarget = new List<BattleGuide>();
        battleG_potentialAllyTarget = new List<BattleGuide>();
        waitFor2_5.Clear();
        recyclable = true;
    }

    /// <summary>
    /// Ends the battle once the result animation is over; razDuCombat does nothing but notify
    /// actionCombat when no battle is running.
    /// </summary>
    public void afterResultAnim() =>
    razDuCombat();

    public void majModificateurs()
    {
    }

    public void AddBattleGuide(LyokoGuide a = null, bool meneur = true)
    {
        // A guide refused by CanAddToBattle(true) is logged and not queued.
        if (!a.CanAddToBattle(true))
        {
            UnityEngine.Debug.Log("TRY AddBattleGuideCalled CANNOT BE ADDED TO BATTLE : " + a.nom + " (" + a.idUnique + ")");
            return;
        }

        if (a.nom == "franz")
        {
            // Stops any tween still running on this guide's transform, without completing it,
            // before it joins the battle.
            DOTween.Kill(a.transform, false);
        }

        // Only guides not yet inBattle are queued, so a second call for the same guide only logs a
        // warning.
        if (!a.inBattle)
        {
            // Overv guides go to the OverV queue whatever their camp; other guides are queued by
            // camp.
            if (a.lgType == LgTypes.Overv)
            {
                OverVGuides_rajout.Add(a);
            }
            else if (a.camp == Camps.xana)
            {
                XanaGuides_rajout.Add(a);
            }
            else if (a.camp == Camps.jeremie)
            {
                JeremieGuides_rajout.Add(a);
            }

            // Marks the guide as engaged with this scene before its nested guides are handled.
            a.EngageBattle(this);

            if ((a.nestedIN != null) && (a.nestedLG.Count > 0))
                UnityEngine.Debug.LogError("erreur, le LG " + a.nom + " est à la fois meneur ET dans un groupe");

            // A "franz" guide returns here, so any nested guides it has are not added.
            if (a.nom == "franz")
                return;

            // Each nested guide is added through the same method; the inBattle check keeps a guide
            // from being queued twice.
            foreach (var nested in a.nestedLG)
            {
                UnityEngine.Debug.Log("call nested LG : AddLG : [" + nested.idUnique + "] from [" + a.idUnique + "]");
                AddBattleGuide(nested);
            }
        }
        else
            UnityEngine.Debug.LogWarning("cette fonction ne devrait pas être appellée une seconde fois, il y a eu une erreur");
    }

    /// <summary>
    /// Retire un guide des listes de rajout
    /// </summary>
    public void fixRemove(LyokoGuide lg)
    {
        // Each loop stops right after Remove, because going on enumerating a List after it changed
        // would throw InvalidOperationException.
        foreach (var b in JeremieGuides_rajout)
            if (lg == b)
            {
                JeremieGuides_rajout.Remove(lg);
                break;
            }
        foreach (var b in XanaGuides_rajout)
            if (lg == b)
            {
                XanaGuides_rajout.Remove(lg);
                break;
            }
        foreach (var b in OverVGuides_rajout)
            if (lg == b)
            {
                OverVGuides_rajout.Remove(lg);
                return;
            }
    }

    /// <summary>
    /// Assigne les guides rajoutés à des BattleGuide libres et redimensionne les conteneurs si besoin
    /// </summary>
    public void UpdateNbGuides()
    {
        // Walks backwards so removing a null or destroyed guide does not shift entries not yet
        // visited; every valid guide takes a free card of its camp's pool.
        for (int i = JeremieGuides_rajout.Count - 1; i >= 0; i--)
        {
            var lg = JeremieGuides_rajout[i];
            if (lg == null || lg.status == VirtualBuildStatus.inDestruction)
                JeremieGuides_rajout.Remove(lg);
            else
            {
                var bg = BattleGuide.getFreeBattleGuide(JeremieBattleGuides);
                waitForEndAnm.Add(bg);
                bg.assign(lg);
            }
        }
        for (int i = XanaGuides_rajout.Count - 1; i >= 0; i--)
        {
            var lg = XanaGuides_rajout[i];
            if (lg == null || lg.status == VirtualBuildStatus.inDestruction)
                XanaGuides_rajout.Remove(lg);
            else
            {
                var bg = BattleGuide.getFreeBattleGuide(XanaBattleGuides);
                waitForEndAnm.Add(bg);
                bg.assign(lg);
            }
        }
        for (int i = OverVGuides_rajout.Count - 1; i >= 0; i--)
        {
            var lg = OverVGuides_rajout[i];
            if (lg == null || lg.status == VirtualBuildStatus.inDestruction)
                OverVGuides_rajout.Remove(lg);
            else
            {
                var bg = BattleGuide.getFreeBattleGuide(OverVBattleGuides);
                waitForEndAnm.Add(bg);
                bg.assign(lg);
            }
        }

        // The queues are emptied once every guide in them has a card.
        XanaGuides_rajout.Clear();
        JeremieGuides_rajout.Clear();
        OverVGuides_rajout.Clear();

        // OverV growth only raises its saved maximum; the OverV count then serves as a floor for
        // the Jeremie container size.
        if (GetBattleGuides_Actives(OverVBattleGuides) > savedBGactives_O)
            savedBGactives_O = GetBattleGuides_Actives(OverVBattleGuides);

        if (GetBattleGuides_Actives(JeremieBattleGuides) > savedBGactives_J)
        {
            savedBGactives_J = GetBattleGuides_Actives(JeremieBattleGuides);
            // Example: 2 Jeremie cards and 3 OverV cards resize the Jeremie container as if it
            // held 3, to scale 1.65.
            if (savedBGactives_O > savedBGactives_J)
                savedBGactives_J = savedBGactives_O;
            STEP1_rescale(savedBGactives_J, conteneurJeremieResize, false);
        }

        // The Xana rescale chains STEP2_UpdatePresenceGuides on tween completion, so the return
        // keeps STEP2 from also running directly; in all other cases STEP2 runs at once.
        if (GetBattleGuides_Actives(XanaBattleGuides) > savedBGactives_X)
        {
            savedBGactives_X = GetBattleGuides_Actives(XanaBattleGuides);
            STEP1_rescale(savedBGactives_X, conteneurXanaResize, true);
            return;
        }

        STEP2_UpdatePresenceGuides();
    }

    public int GetBattleGuides_Actives(List<BattleGuide> bgL)
    {
        // Counts cards that have a guide or are still engaged.
        int nb = 0;
        foreach (var bg in bgL)
            if (bg.doExists() || bg.engagement)
                nb++;
        return nb;
    }

    public void STEP2_UpdatePresenceGuides()
    {
        // Rebuilds the wait list from scratch, keeping only cards that become engaged now.
        waitForEndAnm.Clear();
        foreach (var battleGuide in AllBattleGuides)
            if (!battleGuide.engagement && battleGuide.doExists())
            {
                waitForEndAnm.Add(battleGuide);
                // Each existing card not yet engaged is engaged and waited for; if none are, the
                // list stays empty and the next T_waitAnims tick moves on at once.
                battleGuide.Engager();
            }
        T_waitAnims.Start();
    }

    public void STEP1_rescale(int lbgCount, RectTransform conteneur = null, bool suivre = false)
    {
        if (debugCombatV)
            UnityEngine.Debug.Log(conteneur.name + " lbgCount : " + lbgCount);

        // First turn snaps the layout with duration 0; later rescales animate over 1 second.
        if (firstTurnOfBattle) rescaleSpeed = 0f; else rescaleSpeed = 1f;
        float scaleSize = 0;
        // Fewer cards give a larger scale, e.g. 4 cards give scale 1.25; counts above 6 match no
        // case and leave scaleSize at 0.
        switch (lbgCount)
        {
            case 0:
            case 1: scaleSize = 2f; break;
            case 2: scaleSize = 1.8f; break;
            case 3: scaleSize = 1.65f; break;
            case 4: scaleSize = 1.25f; break;
            case 5: scaleSize = 1f; break;
            case 6: scaleSize = 0.85f; break;
        }

        // The container moves up as it fills: 0 or 1 card to Y 100, 2 to Y 180, more to Y 240,
        // over half the scale duration.
        switch (lbgCount)
        {
            case 0:
            case 1:
                conteneur.transform.DOLocalMoveY(100, rescaleSpeed / 2); break;
            case 2:
                conteneur.transform.DOLocalMoveY(180, rescaleSpeed / 2); break;
            default:
                conteneur.transform.DOLocalMoveY(240, rescaleSpeed / 2); break;
        }

        // Only the Xana resize passes suivre, so only that tween continues into
        // STEP2_UpdatePresenceGuides.
        if (suivre)
            conteneur.transform.DOScale(scaleSize, rescaleSpeed).OnComplete(STEP2_UpdatePresenceGuides);
        else
            conteneur.transform.DOScale(scaleSize, rescaleSpeed);
    }

    /// <summary>
    /// Ciblage effectué par le joueur à partir d'une carte
    /// </summary>
    public void TargetFromComCard(BattleGuide bg, bool isCritical)
    {
        if (debugCombatV) UnityEngine.Debug.Log("TargetFromComCard");

        // The flag is only set here; LaunchNewTurn clears it for the next turn.
        if (isCritical)
            canBeCritical = true;

        // For a combo, bg is the partner card, not a target; targets are the opponents whose name
        // matches the combo's monster name, or every LyokoGuerrier opponent when that name is
        // "lgXana".
        if (typeCombatSelection == 4)
        {
            currentBattleGuideCombo = bg;
            string nomCible = RefLyokoLife.Get(currentBattleGuide.nom).GetComboByName(currentBattleGuideCombo.nom).nomMonstre;
            foreach (var opposant in battleG_Opposants)
            {
                if (opposant.doExists())
                {
                    if (nomCible == "lgXana")
                    {
                        if (opposant.lgType == LgTypes.LyokoGuerrier)
                            battleG_Target.Add(opposant);
                    }
                    else if (opposant.nom == nomCible)
                        battleG_Target.Add(opposant);
                }
            }
            currentBattleGuide.MoveToCombo(false);
            currentBattleGuideCombo.MoveToCombo(true);
        }
        else if (typeCombatSelection == 5)
        {
            battleG_Target.Add(bg);
            ciblageAmi = true;
        }
        else
            battleG_Target.Add(bg);

        // Starts the duel sequence for the player's choice, as TargetFromIA does for the AI.
        TourEtape0();
    }

    /// <summary>
    /// Etape zéro: déplacement des cartes vers le duel
    /// </summary>
    public void TourEtape0()
    {
        // Stops the player's countdown so the turn timer cannot fire TargetFromIA during the
        // attack.
        T_tourDeJeu.Stop();
        if (debugCombatV)
            UnityEngine.Debug.Log("TOUR_Etape0");

        // && binds tighter than ||, so this holds for every sacrifice, and for type 3 only with
        // these four names.
        if (typeCombatSelection == 5 || typeCombatSelection == 3 && (currentBattleGuide.nom == "aelita" || currentBattleGuide.nom == "odd" || currentBattleGuide.nom == "yumi" || currentBattleGuide.nom == "franz"))
            attackTxt.transform.localPosition = attackTxt_basePos + new Vector3(0, -90, 0);

        //au bout d'un certain nombre de tours, l'attaque vise le véhicule de la cible
        if (tourCompletTotal >= GetCompleteTurn_BeforeAtkVehicule() && battleG_Target.Count == 1 && battleG_Attaquants == XanaBattleGuides && battleG_Target[0].linkedGuide._currentVehicule != null)
        {
            foreach (var b in OverVBattleGuides)
            {
                // Swaps the single target for the OverV card of its vehicle; if no OverV card
                // holds that vehicle, the target stays.
                if (b.linkedGuide == battleG_Target[0].linkedGuide._currentVehicule)
                {
                    battleG_Target[0] = b;
                    break;
                }
            }
        }

        currentBattleGuide.linkedGuide.isAttacking = true;
        for (int i = 0; i < battleG_Target.Count; i++)
        {
            var cible = battleG_Target[i];
            if (ciblageAmi)
            {
                // With one ally target nothing moves; several allies slide to the attacker's big
                // position.
                if (battleG_Target.Count > 1)
                {
                    if (battleG_Attaquants == JeremieBattleGuides)
                        cible.cg.transform.DOMoveX(JeremiePosBig.position.x, vitesseTransition);
                    else if (battleG_Attaquants == XanaBattleGuides)
                        cible.cg.transform.DOMoveX(XanaPosBig.position.x, vitesseTransition);
                }
            }
            else
            {
                // A Xana attacker already went to the duel in LaunchNewTurn, so only a Jeremie
                // attacker is moved here.
                if (battleG_Attaquants == JeremieBattleGuides)
                    currentBattleGuide.MoveToDuel();

                // Several enemy targets slide to the opposite side's big position; a single one
                // joins the duel.
                if (battleG_Target.Count > 1)
                {
                    if (battleG_Attaquants == JeremieBattleGuides)
                        cible.cg.transform.DOMoveX(XanaPosBig.position.x, vitesseTransition);
                    else if (battleG_Attaquants == XanaBattleGuides)
                        cible.cg.transform.DOMoveX(JeremiePosBig.position.x, vitesseTransition);
                }
                else
                    cible.MoveToDuel();
            }
            // Plays one engagement sound per target.
            actionCombat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCombatCarteEngagement);
        }

        if (typeCombatSelection == 3)
            if (currentBattleGuide.nom == "aelita" || currentBattleGuide.nom == "odd")
            {
                currentBattleGuide.rotate360();
                actionCombat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCombatCarteTourne360);
            }

        if (typeCombatSelection == 5)
        {
            currentBattleGuide.SacrificeFlash();
            actionCombat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCombatSacrifice);
        }

        // Spends the charge of the special (index 0) or of combo and sacrifice (index 1).
        if (typeCombatSelection == 3)
            currentBattleGuide.chargementAtkSCS[0] = 0;
        if (typeCombatSelection == 4)
            currentBattleGuide.chargementAtkSCS[1] = 0;
        if (typeCombatSelection == 5)
            currentBattleGuide.chargementAtkSCS[1] = 0;

        // The versus image is hidden for ally actions; the text object itself always plays
        // versusAppear.
        versusTxt.GetComponent<Image>().enabled = !ciblageAmi;
        versusTxt.gameObject.SetActive(true);
        versusTxt.anim.Play("versusAppear");
    }

    /// <summary>
    /// Première partie de la sequence d'attaque d'une carte: calcul et application des dégâts et effets
    /// </summary>
    public void TourEtape1()
    {
        if (debugCombatV)
            UnityEngine.Debug.Log("TOUR_Etape1");

        List<float> DegatsAll = new List<float>();
        //00: simple, 01: puissante, 02:MDP, 03: def, 04: combo, 05: sacrifice
        DegatsAll.AddMany(new[] { 50f, 100f, 50f, 0f, 100f, 0f });

        var DegatInfliges = 0f;
        if (typeCombatSelection == 24) DegatInfliges = DegatsAll[0];
        if (typeCombatSelection < 24) DegatInfliges = DegatsAll[typeCombatSelection];
        UnityEngine.Debug.Log("degats infligés: " + DegatInfliges + " qui seront multipliés par l'ATT (sans compter def adverse) " + currentBattleGuide.ATT + " --> " + DegatInfliges * currentBattleGuide.ATT);

        // Type 3 self effects run before any damage: aelita and odd go into defense mode, and
        // aelita also regains 10 PV.
        if (typeCombatSelection == 3)
        {
            if (currentBattleGuide.nom == "aelita" || currentBattleGuide.nom == "odd")
            {
                currentBattleGuide.ModeDefense = true;
                if (currentBattleGuide.nom == "aelita")
                    currentBattleGuide.OperatePV(10);
            }

            if (currentBattleGuide.nom == "franz")
            {
                UnityEngine.Debug.Log("FRANZ DO REGAIN");
                // For franz: AP 0 gains 1 AP; AP 1 below 20 PV trades 1 AP for 20 PV; AP 1
                // otherwise gains 1 AP; any other AP trades 2 AP for 40 PV.
                if (currentBattleGuide.AP == 0)
                {
                    UnityEngine.Debug.Log("FRANZ DO REGAIN AP");
                    currentBattleGuide.OperateAP(1);
                }
                else if (currentBattleGuide.AP == 1)
                {
                    if (currentBattleGuide.PV < 20)
                    {
                        UnityEngine.Debug.Log("FRANZ DO REGAIN PV");
                        currentBattleGuide.OperatePV(20);
                        currentBattleGuide.OperateAP(-1);
                    }
                    else
                    {
                        UnityEngine.Debug.Log("FRANZ DO REGAIN AP");
                        currentBattleGuide.OperateAP(1);
                    }
                }
                else
                {
                    UnityEngine.Debug.Log("FRANZ DO REGAIN PV");
                    currentBattleGuide.OperatePV(40);
                    currentBattleGuide.OperateAP(-2);
                }
            }
        }


        if (typeCombatSelection == 26)
        {
            currentBattleGuide.OperateAP(-atkAP_26);
        }

        // Support heals the first target by 30 PV while under 100 PV, otherwise gives 3 AP while
        // under 8 AP.
        if (typeCombatSelection == 27)
        {
            if (battleG_Target[0].PV < 100)
                battleG_Target[0].OperatePV(30);
            else if (battleG_Target[0].AP < 8)
                battleG_Target[0].OperateAP(3);
            battleG_Target[0].CorrepondanceAP_PV();
        }


        //calcul du dommage:
        currentBattleGuide.CorrepondanceAP_PV();
        if (currentBattleGuideCombo != null) currentBattleGuideCombo.CorrepondanceAP_PV();
        majModificateurs();

        float dommage = 0f;
        foreach (var bg in battleG_Target)
        {
            var bgCible = bg;
            // When odd defends against a Xana attacker, the effects land on the attacker instead
            // of odd.
            if (bg.ModeDefense)
                if ((bg.nom == "odd") && (battleG_Attaquants == XanaBattleGuides))
                    bgCible = currentBattleGuide;

            // Sacrifice and paralysis deal no damage.
            if (!toParalyze && typeCombatSelection != 5)
            {
                // Example: base 100, ATT 1.2, DEF 2 give 60; a defending target takes a third, 20;
                // a defending aelita takes 0; a defending odd ignores DEF, 100×1.2/1.5 = 80.
                dommage = (DegatInfliges * currentBattleGuide.ATT) / bg.DEF;
                if (bg.ModeDefense)
                {
                    if (bg.nom == "aelita") dommage = 0f;
                    else if (bg.nom == "odd") dommage = (DegatInfliges * currentBattleGuide.ATT) / 1.5f;
                    else dommage = dommage / 3;
                }

                if (bg.adnState == DnaModes.confusion)
                    dommage = dommage / 1.5f;

                if (canBeCritical)
                    dommage += 5f;

                // Confusion divides by 1.5 and a critical adds 5 before the result is floored;
                // only a positive result is applied.
                dommage = Mathf.FloorToInt(dommage);
                if (dommage > 0)
                {
                    // An Overv card ignores the amount: any hit sets PV to 50, or to 0 when it was
                    // exactly 50, so a full card falls in two hits.
                    if (bgCible.lgType == LgTypes.Overv)
                    {
                        if (bgCible.PV == 50)
                            bgCible.PV = 0;
                        else
                            bgCible.PV = 50;
                    }
                    else
                    {
                        // The redirected odd hit is halved, e.g. 80 becomes 40 taken by the card
                        // chosen above.
                        if (bg.ModeDefense && bg.nom == "odd")
                            bgCible.OperatePV(-Mathf.FloorToInt(dommage / 2));
                        else
                            bgCible.OperatePV(-(int)dommage, canBeCritical);
                        // A critical that kills shows the critical-hit message; one that does not
                        // shows the bonus-damage message.
                        if (bgCible.PV <= 0)
                        {//si le coup critique tue l'adversaire, message spécial
                            if (canBeCritical) criticTxt.aff(BattletxtType.critic, MSG.GetWord("coupCritique"));
                        }
                        else
                        {//sinon: taper plus fort
                            if (canBeCritical) criticTxt.aff(BattletxtType.critic, MSG.GetWord("bonusDegats"));
                        }
                    }
                }
            }
            //paralysie
            if (toParalyze)
            {
                // blocageATT 6 with 3 turns left is the paralysis state that LaunchNewTurn counts
                // down.
                bg.blocageATT = 6;
                bg.paralysieReste = 3;
            }

            //fonction de bloc
            if (typeCombatSelection == 3)
                if (currentBattleGuide.nom == "block")
                    bg.blocageATT = 4;

            // The william special takes 2 AP and 10 PV from each target.
            if (typeCombatSelection == 3)
                if (currentBattleGuide.nom == "william")
                {
                    bg.OperateAP(-2);
                    bg.OperatePV(-10, true);
                }

            if (typeCombatSelection == 3)
                if (currentBattleGuide.nom == "yumi")
                {
                    if (debugCombatV)
                        UnityEngine.Debug.Log("GAIN AP POUR " + bg.nom);
                    bg.OperateAP(2);
                }

            // Sacrifice grants the ally two extra turns, used one at a time by LaunchNewTurn.
            if (typeCombatSelection == 5)
            {
                bg.OperateTourSupp(2);
            }

            //polymorph
            if ((bgCible.nom == "clone_polymorphe") && (bgCible.PV <= 20) && (bgCible.AP >= DifficultyManager.GetCoutPolymorphage()))
            {
                if (bg.nom == "clone_polymorphe")
                {
                    if (currentBattleGuide.nom == "franz")
                        bg.linkedGuide.DoPolymorph("aelita", bg);
                    else
                        bg.linkedGuide.DoPolymorph(currentBattleGuide.nom, bg);
                }
                else if (currentBattleGuide.nom == "clone_polymorphe")
                {
                    if ((bg.ModeDefense) && (bg.nom == "odd"))
                        currentBattleGuide.linkedGuide.DoPolymorph(bg.nom, currentBattleGuide);
                    else
                        UnityEngine.Debug.LogWarning("SHOULDN'T HAPPEN");
                }
                bgCible.OperateAP(-4);
                bgCible.OperatePV(100);
            }
            bgCible.CorrepondanceAP_PV();

            UnityEngine.Debug.Log(" target " + bg.nom + " n'a plus que " + bg.PV + " PV");
        }
        if (debugCombatV)
            UnityEngine.Debug.Log("typeCombatSelection " + typeCombatSelection + " // new AP for " + currentBattleGuide.nom + " : " + currentBattleGuide.AP);
        // Type 0, franz and the AI kinds from 24 up cost no AP here; a mass attack (type 2) costs
        // one AP per potential enemy, e.g. 3 enemies cost 3 AP.
        if (typeCombatSelection != 0 && currentBattleGuide.nom != "franz" && typeCombatSelection < 24)
        {
            var apCost = GetDifficultyAtk().GetAPcost_byIndex(typeCombatSelection);
            if (typeCombatSelection == 2)
                apCost = battleG_potentialEnemyTarget.Count;
            currentBattleGuide.OperateAP(-apCost);
            // The combo partner pays the same cost as the attacker.
            if (currentBattleGuideCombo != null) currentBattleGuideCombo.OperateAP(-apCost);
        }
        currentBattleGuide.CorrepondanceAP_PV();
        if (currentBattleGuideCombo != null) currentBattleGuideCombo.CorrepondanceAP_PV();
        //affichage des textes pour l'attaque en cours
        switch (typeCombatSelection)
        {
            case 24:
                attackTxt.aff(BattletxtType.attackName, RefLyokoLife.Get(currentBattleGuide.nom).attaquesListe[0]);
                break;
            case 25:
                attackTxt.aff(BattletxtType.attackName, MSG.GetBattleWord("att_supersmokenest"));
                break;
            case 26:
                attackTxt.aff(BattletxtType.attackName, MSG.GetBattleWord("att_invocation"));
                break;
            case 27:
                attackTxt.aff(BattletxtType.attackName, MSG.GetBattleWord("att_soutien"));
                break;
            // A polymorphed clone names its attack from the form it copied.
            default:
                if (currentBattleGuide.nom == "clone_polymorphe")
                    attackTxt.aff(BattletxtType.attackName, RefLyokoLife.Get(currentBattleGuide.polymorphisme).attaquesListe[typeCombatSelection]);
                else
                    attackTxt.aff(BattletxtType.attackName, RefLyokoLife.Get(currentBattleGuide.nom).attaquesListe[typeCombatSelection]);
                break;
        }
    }

    /// <summary>
    /// Cible tous les ennemis
    /// </summary>
    private void TargetEnemies()
    {
        ciblageAmi = false;
        if (debugCombatV) UnityEngine.Debug.Log(">>>>>>>targetAllEnemies");

        // The target list becomes the same list object as the potential enemies, so all of them
        // are hit.
        battleG_Target = battleG_potentialEnemyTarget;
    }

    /// <summary>
    /// Deuxième etape: effets de fin d'attaque et élimination des guides vaincus
    /// </summary>
    public void TourEtape2()
    {
        if (debugCombatV) UnityEngine.Debug.Log("TOUR_Etape2");
        UnityEngine.Debug.Log("battleG_Target.Count: " + battleG_Target.Count);
        // Marks that the end-of-turn steps have started; LaunchNewTurn clears it once a new
        // attacker is ready.
        finDeTourActive = true;
        waitFor2_5.Clear();
        waitFor2_6.Clear();

        foreach (var cible in battleG_Target)
        {
            // Supersmoke only works on aelita while she is virtualised.
            if (typeCombatSelection == 25)
                if (cible.nom == "aelita" && IFSCL.VarG.aelita.IsVirt())
                    currentBattleGuide.linkedGuide.DoSupersmoke(IFSCL.VarG.aelita.GetGuide());
        }

        if (typeCombatSelection == 26)
        {
            // Marks the invocation as used so TargetFromIA does not choose type 26 again for this
            // guide, then creates the summoned guide at the next free CRD.
            LyokoGuerrier.GetByName(currentBattleGuide.nom).xanafiedFunction.allyCalledOncePerVirt = true;
            LyokoGuide.Create("manta_noire", CRDManager.GetNextFreeCRD(currentBattleGuide.linkedGuide, false), 0, true);
        }

        // The else belongs to the PV check: cards at 0 PV or less are eliminated normally, and
        // living cards that are unconscious or falling are eliminated with the flag set to true.
        if (!ciblageAmi)
            foreach (BattleGuide s in AllBattleGuides)
                if (s.doExists())
                    if (s.PV <= 0)
                        waitFor2_5.Add(s);
                    else if (s.linkedGuide.IsUnconscious() || s.linkedGuide.T_chute.IsRunning())
                        waitFor2_6.Add(s);

        if (waitFor2_5.Count > 0)
            foreach (BattleGuide B in waitFor2_5)
                B.Eliminer(false);
        if (waitFor2_6.Count > 0)
            foreach (BattleGuide B in waitFor2_6)
                B.Eliminer(true);

        // Card return runs right away, without waiting for the elimination animations.
        TourEtape2_5();
    }

    /// <summary>
    /// Selectionne la cible du guide actif controlé par l'IA
    /// </summary>
    public void TargetFromIA(int forcedTypeCombatSelection = 0)
    {
        if (debugCombatV) UnityEngine.Debug.Log("TargetFromIA " + forcedTypeCombatSelection);

        // franz always uses its type 3 action; any other guide takes the forced kind, 0 when the
        // turn timer ran out.
        if (currentBattleGuide.nom == "franz")
            typeCombatSelection = 3;
        else
            typeCombatSelection = forcedTypeCombatSelection;

        if (currentBattleGuide.camp == Camps.xana)
        {
            BattleGuide aelitaCible = null;
            foreach (var cible in battleG_potentialEnemyTarget)
                if (cible.nom == "aelita" && !cible.recyclable)
                {
                    aelitaCible = cible;
                    break;
                }
            bool williamAllie = false;
            foreach (var allie in battleG_potentialAllyTarget)
                if (allie.nom == "william")
                {
                    williamAllie = true;
                    break;
                }

            // Priority is supersmoke (25), then invocation (26), then support or plain attack (27
            // or 24), since each later check requires that the earlier kinds were not chosen.
            if (currentBattleGuide.camp == Camps.xana)
            {
                if (FranzFonctions.IsAliveAndHidden() && aelitaCible != null && currentBattleGuide.nom == "william" && battleG_potentialEnemyTarget.Count <= 1)
                    typeCombatSelection = 25;

                // Invocation needs a guide under definitive control, no allies in the battle, an
                // unused call and at least atkAP_26 AP.
                if (LyokoGuerrier.GetByName(currentBattleGuide.nom) != null && typeCombatSelection != 25 && battleG_potentialAllyTarget.Count < 1 && LyokoGuerrier.GetByName(currentBattleGuide.nom).isDefinitiveControl && !LyokoGuerrier.GetByName(currentBattleGuide.nom).xanafiedFunction.allyCalledOncePerVirt && currentBattleGuide.AP >= atkAP_26)
                    typeCombatSelection = 26;

                // With franz hidden and a william ally, the Xana side spares aelita: alone she
                // receives support aimed at william, otherwise she is dropped from the targets and
                // the others take a plain attack.
                if (FranzFonctions.IsAliveAndHidden() && aelitaCible != null && typeCombatSelection != 25 && typeCombatSelection != 26 && williamAllie)
                {
                    if (battleG_potentialEnemyTarget.Count == 1)
                        typeCombatSelection = 27;
                    else
                    {
                        battleG_potentialEnemyTarget.Remove(aelitaCible);
                        typeCombatSelection = 24;
                    }
                }
            }
        }


        switch (typeCombatSelection)
        {
            // TargetRandom may turn the kind into a powerful or mass attack for the Xana side.
            case 0:
            case 24:
                TargetRandom();
                break;
            case 1:
                TargetMostPowerful();
                break;
            case 2:
                TargetEverybody();
                break;
            case 3:
                // Type 3 targets by name: yumi helps allies, aelita, odd and franz act on
                // themselves, ulrich paralyses the strongest enemy, william hits every enemy.
                if (currentBattleGuide.nom == "yumi")
                    TargetAllies();
                else if ((currentBattleGuide.nom == "aelita") || (currentBattleGuide.nom == "odd") || (currentBattleGuide.nom == "franz"))
                    TargetItself();
                else if (currentBattleGuide.nom == "ulrich")
                {
                    toParalyze = true;
                    TargetMostPowerful();
                }
                else if (currentBattleGuide.nom == "william") { TargetEnemies(); }


                // A Jeremie warrior that used its special has that special reset.
                if (battleG_Attaquants == JeremieBattleGuides)
                {//si c'était la fonction special du LG
                    if (currentBattleGuide.lgType == LgTypes.LyokoGuerrier)
                    {
                        LyokoGuerrier.GetByName(currentBattleGuide.nom).RazSpecialAtk();
                    }
                }
                break;
            case 25:
                // Supersmoke aims at the first enemy named "aelita".
                ciblageAmi = false;//target l'adversaire
                foreach (var e in battleG_potentialEnemyTarget)
                {
                    if (e.nom == "aelita")
                    {
                        battleG_Target.Add(e);
                        break;
                    }
                }
                break;
            case 26:
                TargetItself();
                break;
            case 27:
                TargetXanaWilliamAlly();
                break;
        }
        TourEtape0();
    }

    /// <summary>
    /// Troisième etape: les cartes retournent à leur position et les animations de texte se ferment
    /// </summary>
    public void TourEtape2_5()
    {

        if (debugCombatV)
            UnityEngine.Debug.Log("TOUR_Etape2_5");

        // The attacker may have been eliminated during the attack, so its guide flags are only
        // touched while it still exists.
        if (currentBattleGuide.doExists())
        {
            currentBattleGuide.linkedGuide.isAttacking = false;
            currentBattleGuide.linkedGuide.attendsBattleTurn = true;
        }
        actionCombat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCombatCarteDesengagement);

        foreach (BattleGuide s in battleG_Target)
        {
            // Each target leaves the duel, then returns to its slot marked as defeated or not; the
            // second flag follows whether the Jeremie side was the one attacked.
            s.RemoveFromDuel(); //pour l'éjecter

            if (s.PV <= 0)
                if (battleG_Opposants == JeremieBattleGuides)
                    s.moveBackToOriginalPos(true, true);
                else
                    s.moveBackToOriginalPos(true, false);
            else
                s.moveBackToOriginalPos(false, false);
        }

        bool attaquantXana = false;
        if (battleG_Attaquants == XanaBattleGuides)
            attaquantXana = true;
        // The attacker returns with a flag for whether it sits on the Xana side.
        if (currentBattleGuide.PV <= 0)
            currentBattleGuide.moveBackToOriginalPos(true, attaquantXana);
        else
            currentBattleGuide.moveBackToOriginalPos(false, attaquantXana);

        if (currentBattleGuideCombo != null)
            currentBattleGuideCombo.moveBackToOriginalPos(currentBattleGuideCombo.PV <= 0, attaquantXana);

        versusTxt.GetComponent<Image>().enabled = !ciblageAmi;
        attackTxt.GetComponent<Animator>().Play("battleTxtDisappear");
        if (criticTxt.gameObject.activeSelf) criticTxt.GetComponent<Animator>().Play("battleTxtDisappear");
        versusTxt.anim.Play("versusDisappear");
        // A sacrifice also eliminates the attacker after its flash ends.
        if (typeCombatSelection == 5)
        {
            currentBattleGuide.SacrificeFlashEnd();
            currentBattleGuide.Eliminer(false);
            UnityEngine.Debug.Log("moveBackToPos");
            currentBattleGuide.moveBackToOriginalPos(false, attaquantXana);
        }
    }

    /// <summary>
    /// Fin du tour: si le combat n'est pas fini, prépare le tour suivant
    /// </summary>
    public void TourEtape3()
    {
        if (debugCombatV)
            UnityEngine.Debug.Log("TOUR_etape3");

        // From here on container rescales animate instead of snapping.
        firstTurnOfBattle = false;
        // IsBattleFinished also shows the result text when one side is empty; in that case nothing
        // further happens here.
        if (!IsBattleFinished())
        {
            if (currentBattleGuide.doExists())
            {
                currentBattleGuide.linkedGuide.SetSuperspeed(100f);
            }
            PrepareNewTurn();
        }
    }

    public void PrepareNewTurn()
    {
        if (debugCombatV)
            UnityEngine.Debug.Log("PrepareNewTurn");
        // Loops back through card assignment, which ends in LaunchNewTurn once the card animations
        // finish.
        UpdateNbGuides();//vérifie si rajout de combatteur et relance combat
    }

    /// <summary>
    /// Initie un nouveau tour d'attaque: désigne le prochain attaquant, ou change de camp
    /// </summary>
    public void LaunchNewTurn()
    {
        canBeCritical = false;
        currentBattleGuideCombo = null;
        if (debugCombatV)
            UnityEngine.Debug.Log("LaunchNewTurn");
        attackTxt.transform.localPosition = attackTxt_basePos;
        // Clearing first also empties the potential enemy list when the two are the same object; a
        // new list then breaks the link.
        battleG_Target.Clear();
        battleG_Target = new List<BattleGuide>();
        battleG_potentialEnemyTarget.Clear();
        battleG_potentialAllyTarget.Clear();

        // Bounds the search: each skipped card counts once, so with no eligible card the loop ends
        // after this many skips.
        int cb_unit = JeremieBattleGuides.Count + XanaBattleGuides.Count;
        int incrementeur = 0;
        bool attaquantTrouve = false;
        bool toutlemonde = false;
        toParalyze = false;
        ciblageAmi = false;
        UnityEngine.Debug.Log("idAttaquant " + idAttaquant);

        //bloc d'incrementation, si tour supplémentaire alors n'incremente pas
        if (idAttaquant != -1 && battleG_Attaquants != null && battleG_Attaquants.Count > 0 && battleG_Attaquants[idAttaquant] != null && battleG_Attaquants[idAttaquant].doExists() && battleG_Attaquants[idAttaquant].tourSupplementaires > 0)
        {
            currentBattleGuide = battleG_Attaquants[idAttaquant];
            currentBattleGuide.OperateTourSupp(-1);
            actionCombat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCombatTourSupp);
            attaquantTrouve = true;
        }
        else
            while (incrementeur < cb_unit && !attaquantTrouve)
            {
                // Advances through the current side; past its last card the sides swap and the
                // index restarts at -1.
                if (battleG_Attaquants != null && battleG_Opposants != null && idAttaquant < battleG_Attaquants.Count - 1)
                {
                    idAttaquant++;
                    currentBattleGuide = battleG_Attaquants[idAttaquant];

                    // A card is eligible only if it exists, is not a "meduse", has PV and is
                    // neither falling nor unconscious.
                    if (currentBattleGuide.doExists() && (currentBattleGuide.nom != "meduse") && currentBattleGuide.PV > 0 && !currentBattleGuide.linkedGuide.T_chute.IsRunning() && !currentBattleGuide.linkedGuide.IsUnconscious())
                    {
                        // Paralysis counts down at each of the card's turns; from 3 it skips two
                        // turns and, if nothing else changes blocageATT, attacks on the third when
                        // the counter hits 0.
                        if (currentBattleGuide.blocageATT == 6)
                        {
                            currentBattleGuide.paralysieReste--;
                            if (currentBattleGuide.paralysieReste <= 0)
                            {
                                UnityEngine.Debug.Log("n'est plus paralysé!");
                                currentBattleGuide.blocageATT = 0;
                                currentBattleGuide.CorrepondanceAP_PV();
                            }
                        }
                        // Confusion also counts down, and the card only attacks once both its
                        // block and its confusion are at 0.
                        if (currentBattleGuide.startConfusionReste > 0)
                            currentBattleGuide.startConfusionReste--;
                        if ((currentBattleGuide.blocageATT == 0) && (currentBattleGuide.startConfusionReste == 0))
                            attaquantTrouve = true;
                        else
                            incrementeur++;
                    }
                    else
                        incrementeur++;
                }
                else
                {
                    // While battleG_Attaquants is neither camp list, as after construction or Raz,
                    // the first swap hands the turn to the Jeremie side.
                    if (battleG_Attaquants == JeremieBattleGuides)
                    {
                        battleG_Attaquants = XanaBattleGuides;
                        battleG_Opposants = JeremieBattleGuides;
                    }
                    else
                    {
                        battleG_Attaquants = JeremieBattleGuides;
                        battleG_Opposants = XanaBattleGuides;
                    }
                    idAttaquant = -1;
                    toutlemonde = true;
                }
            }

        string nomBG = "";
        foreach (BattleGuide _bg in battleG_Attaquants)
            if (_bg.doExists())
                nomBG += _bg.nom + " ";
        // On a side swap the new attacking side leaves defense mode and the turn counter rises.
        if (toutlemonde)
        {
            //bloc de fin de tour complet
            foreach (var unBG in battleG_Attaquants)
            {
                unBG.ModeDefense = false;
                unBG.CorrepondanceAP_PV();
            }
            tourCompletTotal++;
        }

        currentBattleGuide.augmenterChargement();
        currentBattleGuide.CorrepondanceAP_PV();
        if (debugCombatV)
            UnityEngine.Debug.Log("listeAttaquants: " + nomBG);
        // No eligible attacker on either side ends the battle.
        if (!attaquantTrouve)
        {
            razDuCombat();
            return;
        }

        // Every engaged guide waits for its battle turn before the chosen one starts.
        foreach (var a in AllBattleGuides)
            if (!a.recyclable)
                a.linkedGuide.attendsBattleTurn = true;
        currentBattleGuide.linkedGuide.StartBattleTurn();

        if (debugCombatV)
            UnityEngine.Debug.Log(">>>>>>>>>>>>>>>>>>>>>>>>TOUR de " + currentBattleGuide.nom + "-(idAttaquant:" + idAttaquant);
        majModificateurs();
        //affichages
        typeCombatSelection = 0;



        MSG.AffMultiple(MSG.GetWord("debutCombat") + " " + currentBattleGuide.nomTraduit, MSGcolor.blue);
        actionCombat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCombatCarteEngagement);
        // A Jeremie attacker moves to the centre to await the player's choice; a Xana attacker
        // goes straight to the duel.
        if (battleG_Attaquants == JeremieBattleGuides)
            currentBattleGuide.MoveToCenterItself();
        else
            currentBattleGuide.MoveToDuel();

        foreach (var opposant in battleG_Opposants)
            if (opposant.doExists()) battleG_potentialEnemyTarget.Add(opposant);

        foreach (var allies in battleG_Attaquants)
            if (allies.doExists())
                if (allies != currentBattleGuide)
                    battleG_potentialAllyTarget.Add(allies);

        // No living opponent cancels the battle.
        if (battleG_potentialEnemyTarget.Count == 0)
        {
            UnityEngine.Debug.Log("combat annulé, pas de cible disponible du côté des attaqués");
            razDuCombat();
            return;
        }

        // A lone franz facing only a meduse destroys it and ends the battle.
        if (battleG_potentialEnemyTarget.Count == 1 && battleG_potentialAllyTarget.Count == 0 && currentBattleGuide.nom == "franz" && battleG_Opposants[0].nom == "meduse")
        {
            UnityEngine.Debug.Log("combat annulé, franz contre meduse, seule, la méduse est donc détruite");
            battleG_Opposants[0].Eliminer(false);
            razDuCombat();
            return;
        }

        finDeTourActive = false;

        UnityEngine.Debug.Log("Suite " + battleG_Target.Count);
        // The Xana side picks its action at once; the player side gets a countdown instead.
        if (battleG_Attaquants == XanaBattleGuides)
        {
            TargetFromIA(0);
            return;
        }

        // The player's timer starts at 100 and ticks at the speed given by GetBattleTurnSpeed;
        // UpdateTimer picks an action for the player when it reaches 0.
        float tierReduction = GetBattleTurnSpeed();
        currentBattleGuide.battleTimer = 100f;
        T_tourDeJeu.setSpeed(tierReduction);
        T_tourDeJeu.Start();
    }

    /// <summary>
    /// Equivalent d'update pour les timers du combat
    /// </summary>
    private void UpdateTimer()
    {
        // When every awaited card is revealed, new guides queued meanwhile trigger another
        // assignment pass; otherwise the next turn begins.
        if (T_waitAnims.incrementReach())
        {
            bool toutlemonde = true;
            foreach (var w in waitForEndAnm)
                if (!w.carteDevoilee) toutlemonde = false;

            if (toutlemonde)
            {
                T_waitAnims.Stop();
                toutlemonde = false;
                if (JeremieGuides_rajout.Count == 0 && XanaGuides_rajout.Count == 0 && OverVGuides_rajout.Count == 0)
                    LaunchNewTurn();
                else
                    PrepareNewTurn();
            }
        }

        // The global pause and timersPaused both stop the countdown.
        if (T_tourDeJeu.incrementReach() && !IFSCL.VarG.modePause && !timersPaused)
        {//boucle event
            currentBattleGuide.decrementBattleTimer();

            // franz's timer drains faster when more than one Jeremie card exists: up to 10 extra
            // ticks per event while it stays above 1.
            if (currentBattleGuide.nom == "franz")//perd du temps par carte joueur dans le combat
            {
                int numj = 0;
                foreach (var s in JeremieBattleGuides)
                    if (s.doExists()) numj++;

                if (numj > 1)
                    for (int j = 10; j > 0; j--)
                        if (currentBattleGuide.battleTimer > 1)
                            currentBattleGuide.decrementBattleTimer();
            }
            // When time runs out the player's card acts as the AI would with kind 0.
            if (currentBattleGuide.battleTimer <= 0.0)
            {
                currentBattleGuide.battleTimer = 0f;
                T_tourDeJeu.Stop();
                TargetFromIA();
            }
        }

        // Every card is updated on each call, whether or not a timer fired.
        foreach (var bz in AllBattleGuides)
            bz.updateMaj();

        //fonction de détection de position impossible de guide
        bool finCombatForce = false;
        // The consistency scan only runs during the player's countdown.
        if (T_tourDeJeu.IsRunning())
        {
            foreach (var g in AllBattleGuides)
            {
                if (g.engagement)
                {
                    // An engaged card whose guide is gone is eliminated; if it was the attacker,
                    // the turn is ended below.
                    if (!g.doExists())//bug
                    {
                        UnityEngine.Debug.Log("battle guide repéré n'ayant plus de guide, mais étant encore engagé, on le delete");
                        if (currentBattleGuide == g)
                            finCombatForce = true;
                        g.Eliminer(false);
                    }
                    else if (g.linkedGuide.IsUnconscious() || (g.linkedGuide.T_chute.IsRunning() && g.linkedGuide.status == VirtualBuildStatus.created && g.linkedGuide.carthagePos != CarthagePos.inMaze))
                    {
                        foreach (var nested in g.linkedGuide.nestedLG)
                            foreach (var bgn in AllBattleGuides)
                                if (bgn.doExists() && bgn.linkedGuide == nested)
                                {
                                    if (currentBattleGuide == bgn)
                                        finCombatForce = true;
                                    bgn.Eliminer(true);
                                }

                        if (currentBattleGuide == g)
                            finCombatForce = true;
                        g.Eliminer(true);
                    }
                }
            }


            bool isXanaGuide = false;
            if (battleG_Attaquants == XanaBattleGuides)
                isXanaGuide = true;

            // An empty side ends the battle: the attacker and any combo partner go back as
            // defeated and the countdown stops.
            if (IsBattleFinished())
            {
                if (currentBattleGuideCombo != null)
                    currentBattleGuideCombo.moveBackToOriginalPos(true, isXanaGuide);

                currentBattleGuide.moveBackToOriginalPos(true, isXanaGuide);
                T_tourDeJeu.Stop();
                return;
            }

            // Losing the current attacker closes the turn through TourEtape3, which starts the
            // next one if the battle goes on.
            if (finCombatForce)
            {
                T_tourDeJeu.Stop();
                if (currentBattleGuideCombo != null)
                    currentBattleGuideCombo.moveBackToOriginalPos(true, isXanaGuide);

                currentBattleGuide.moveBackToOriginalPos(true, isXanaGuide);
                TourEtape3();
            }
        }
    }

    /// <summary>
    /// Met à jour les timers de tous les combats en cours
    /// </summary>
    public static void UpdateTimersFast()
    {
        // Static entry that ticks every scene with a battle running.
        foreach (var c in liste)
            if (c.combatEnCours)
                c.UpdateTimer();
    }

    /// <summary>
    /// Vérifie si le combat doit s'arrêter
    /// </summary>
    /// <returns></returns>
    private bool IsBattleFinished()
    {
        // Only existing Jeremie and Xana cards count; OverV cards do not decide the outcome.
        bool isBattleFinished = false;
        verifFIN_x = 0;
        verifFIN_j = 0;

        //recompte les BattleGuide existants
        foreach (var bz in XanaBattleGuides)
            if (bz.doExists())
                verifFIN_x++;
        foreach (var bz in JeremieBattleGuides)
            if (bz.doExists())
                verifFIN_j++;

        // One empty side means a result: both empty is a draw, no Xana cards is a victory that
        // also notifies the maze tile, no Jeremie cards is a defeat; the text is shown on each
        // call that finds it.
        if (verifFIN_x == 0 || verifFIN_j == 0)
        {
            isBattleFinished = true;
            generalTxt.gameObject.SetActive(true);

            if (verifFIN_x == 0 && verifFIN_j == 0)
                generalTxt.aff(BattletxtType.egalite, "");
            else if (verifFIN_x == 0)
            {
                generalTxt.aff(BattletxtType.victoire, "");
                UnityEngine.Debug.Log("VICTORY SHOW");
                if (linkedMazeTile != null)
                    linkedMazeTile.OnMazeTileBattleEnded();
            }
            else if (verifFIN_j == 0)
                generalTxt.aff(BattletxtType.defaite, "");
        }
        return isBattleFinished;
    }

    /// <summary>
    /// Raz UIsprite du combatScene à la base
    /// </summary>
    public void Init(ActionsCombat AC, PivotCam pivotCam)
    {
        // Registering here lets UpdateTimersFast tick this scene and sets its stacking offset
        // below.
        liste.Add(this);//rajout à la liste
        actionCombat = AC;
        camPivotObj = pivotCam;
        // Saved so TourEtape0 can offset the attack text and LaunchNewTurn can restore it.
        attackTxt_basePos = attackTxt.transform.localPosition;

        //liens txt
        versusTxt.linkedCS = this;
        attackTxt.linkedCS = this;
        generalTxt.linkedCS = this;
        criticTxt.linkedCS = this;

        versusTxt.gameObject.SetActive(false);
        attackTxt.gameObject.SetActive(false);
        generalTxt.gameObject.SetActive(false);
        criticTxt.gameObject.SetActive(false);


        //visual init des éléments access scene
        transform.localPosition = new Vector3(0, liste.Count * 200, 6000);//stacking horizontal position

        JeremiePosBig.GetComponent<Image>().enabled = false;
        XanaPosBig.GetComponent<Image>().enabled = false;

        //visualisation des sprites (VFX) in combat scene
        for (int i = 0; i < CartesPosJeremie.Count; i++)
        {
            // One card is made per marker from the prefab, placed in the camp container at the
            // marker's local scale and position, and wrapped in a BattleGuide whose indexOrder is
            // its slot in the camp list.
            var _bg = Instantiate(Resources.Load("Autres/CarteGraph")) as GameObject;
            _bg.name = "CG_carteJeremie_" + i;
            _bg.transform.SetParent(conteneurJeremieResize);
            _bg.transform.localScale = CartesPosJeremie[i].localScale;
            _bg.transform.localPosition = CartesPosJeremie[i].localPosition;
            CartesGraphJeremie.Add(_bg.GetComponent<CarteGraph>());
            var bg = new BattleGuide(this, _bg.GetComponent<CarteGraph>(), CartesPosJeremie[i]);
            bg.indexOrder = JeremieBattleGuides.Count;
            JeremieBattleGuides.Add(bg);
            AllBattleGuides.Add(bg);
        }
        for (int i = 0; i < CartesPosXana.Count; i++)
        {
            var _bg = Instantiate(Resources.Load("Autres/CarteGraph")) as GameObject;
            _bg.name = "CG_carteXana_" + i;
            _bg.transform.SetParent(conteneurXanaResize);
            _bg.transform.localScale = CartesPosXana[i].localScale;
            _bg.transform.localPosition = CartesPosXana[i].localPosition;
            CartesGraphXana.Add(_bg.GetComponent<CarteGraph>());
            var bg = new BattleGuide(this, _bg.GetComponent<CarteGraph>(), CartesPosXana[i]);
            bg.indexOrder = XanaBattleGuides.Count;
            XanaBattleGuides.Add(bg);
            AllBattleGuides.Add(bg);
        }
        for (int i = 0; i < CartesPosOverV.Count; i++)
        {
            var _bg = Instantiate(Resources.Load("Autres/CarteGraph")) as GameObject;
            _bg.name = "CG_carteOverv_" + i;
            _bg.transform.SetParent(conteneurOverVResize);
            _bg.transform.localScale = CartesPosOverV[i].localScale;
            _bg.transform.localPosition = CartesPosOverV[i].localPosition;
            CartesGraphOverV.Add(_bg.GetComponent<CarteGraph>());
            var bg = new BattleGuide(this, _bg.GetComponent<CarteGraph>(), CartesPosOverV[i]);
            // OverV cards are flagged so BattleGuide can tell them apart.
            bg.IsOverV = true;
            bg.indexOrder = OverVBattleGuides.Count;
            OverVBattleGuides.Add(bg);
            AllBattleGuides.Add(bg);
        }

        // The markers only serve as layout and are hidden once the cards exist.
        for (int i = 0; i < CartesPosJeremie.Count; i++)
            CartesPosJeremie[i].gameObject.GetComponent<Image>().enabled = false;
        for (int i = 0; i < CartesPosJeremie.Count; i++)
            CartesPosXana[i].gameObject.GetComponent<Image>().enabled = false;
        for (int i = 0; i < CartesPosOverV.Count; i++)
            CartesPosOverV[i].gameObject.GetComponent<Image>().enabled = false;
    }

    /// <summary>
    /// Prépare un nouveau combat entre deux guides
    /// </summary>
    public void initNewBattle(LyokoGuide executant, LyokoGuide opposant, MazeSpecialTile mazeTile = null)
    {
        // Resets per-battle state so a recycled scene starts clean.
        linkedMazeTile = mazeTile;
        XanaGuides_rajout.Clear();
        JeremieGuides_rajout.Clear();
        OverVGuides_rajout.Clear();

        versusTxt.gameObject.SetActive(false);
        attackTxt.gameObject.SetActive(false);
        generalTxt.gameObject.SetActive(false);
        criticTxt.gameObject.SetActive(false);

        firstTurnOfBattle = true;

        tourCompletTotal = 0;
        attackTxt.TXT.text = "";
        generalTxt.TXT.text = "";
        criticTxt.TXT.text = "";

        // Resetting to -1 makes the first assignment pass rescale every container.
        savedBGactives_X = -1;
        savedBGactives_J = -1;
        savedBGactives_O = -1;

        // Every card is wiped before the new guides are queued.
        foreach (var bz in AllBattleGuides)
            bz.Effacer();

        actionCombat.graph.battleZone.initSecondaire(executant, opposant);

        // The camera pivot is placed 20 units below the battle zone.
        camPivotObj.transform.position = actionCombat.graph.battleZone.transform.position - new Vector3(0, 20, 0);
        camPivotObj.gameObject.SetActive(true);
        combatEnCours = true;
        recyclable = false;
        gameObject.SetActive(true);
        // The first attacker search starts from the beginning of the attacking side.
        idAttaquant = -1;

        // Both guides only join the queues here; they get cards when UpdateNbGuides runs.
        AddBattleGuide(executant);
        AddBattleGuide(opposant);

        generalTxt.aff(BattletxtType.combat, "");
    }

    /// <summary>
    /// Fin du combat: remise à zéro des objets du combat
    /// </summary>
    public void razDuCombat()
    {
        if (debugCombatV)
            UnityEngine.Debug.Log("RAZcombat");

        // The reset only runs for a battle in progress, but actionCombat is notified either way.
        if (combatEnCours)
        {
            foreach (var bG in AllBattleGuides)
                bG.RazAfterBattle();

            // Guides still queued, never placed on a card, are released from the battle if they
            // are still in it and not being destroyed.
            foreach (var a in XanaGuides_rajout)//les secondaires qui ont étés virtualisés in combat
            {
                if (!a.recyclable && a.status != VirtualBuildStatus.inDestruction && a.inBattle)
                    a.EndBattle(a.idUnique);
            }
            foreach (var a in JeremieGuides_rajout)
            {
                if (!a.recyclable && a.status != VirtualBuildStatus.inDestruction && a.inBattle)
                    a.EndBattle(a.idUnique);
            }
            foreach (var a in OverVGuides_rajout)
            {
                if (!a.recyclable && a.status != VirtualBuildStatus.inDestruction && a.inBattle)
                    a.EndBattle(a.idUnique);
            }

            combatEnCours = false;
            T_waitAnims.Stop();
            T_tourDeJeu.Stop();
            battleG_Target.Clear();
            battleG_potentialAllyTarget.Clear();
            battleG_potentialEnemyTarget.Clear();

            XanaGuides_rajout.Clear();
            JeremieGuides_rajout.Clear();
            OverVGuides_rajout.Clear();

            // With no current attacker, the next battle's search starts fresh from index -1.
            currentBattleGuide = null;
            idAttaquant = -1;
            vagueMonstresRameutés = false;
            finDeTourActive = false;
            ciblageAmi = false;
            camPivotObj.gameObject.SetActive(false);
            camCards.gameObject.SetActive(false);
            actionCombat.graph.battleZone.Raz();
            gameObject.SetActive(false);
            // The scene becomes available for another battle.
            recyclable = true;
        }
        actionCombat.endCurrentBattle();
    }

    public static void RazALL(bool fromRebootProgram = false)
    {
        // Resets every scene; on a program reboot they stay in liste for reuse, otherwise the
        // registry is emptied.
        foreach (var c in liste)
            c.Raz();

        if (!fromRebootProgram)
            liste.Clear();
    }

    /// <summary>
    /// Cible un ennemi au hasard (l'IA peut choisir une attaque plus forte)
    /// </summary>
    private void TargetRandom()
    {
        UnityEngine.Debug.Log(">>>>>>>TargetRandom>>>TypeCombatSelection: " + typeCombatSelection);

        if (battleG_potentialEnemyTarget.Count == 0)
        {
            Debug.LogError("TargetRandomError, on n'a pas d'ennemi à cibler!");
        }

        // A single enemy is always the target, with no AI upgrade.
        if (battleG_potentialEnemyTarget.Count == 1)
        {
            battleG_Target.Add(battleG_potentialEnemyTarget[0]);
            return;
        }
        int rn = 0;

        //ELEMENT ESSENTIEL IA: 
        if (battleG_Attaquants == XanaBattleGuides)
        {
            if (NeedPowerfulAttack() && currentBattleGuide.linkedGuide.VerifierActionAP(1))
            {
                typeCombatSelection = 1;
                TargetMostPowerful();
                return;
            }

            if (NeedMassiveAttack() && currentBattleGuide.linkedGuide.VerifierActionAP(2))
            {
                typeCombatSelection = 2;
                TargetEverybody();
                return;
            }

            // Random.Range with ints excludes the upper bound, so rn is always a valid index.
            rn = UnityEngine.Random.Range(0, battleG_potentialEnemyTarget.Count);
            if (debugCombatV) UnityEngine.Debug.Log("TargetRandom : cible choisie : " + rn);
            battleG_Target.Add(battleG_potentialEnemyTarget[rn]);
            typeCombatSelection = 0;
        }
        else
        {
            // The player side, reached when the turn timer ran out, hits a random enemy with the
            // kind already chosen.
            rn = UnityEngine.Random.Range(0, battleG_potentialEnemyTarget.Count);
            if (debugCombatV) UnityEngine.Debug.Log("TargetRandom : cible choisie : " + rn);
            battleG_Target.Add(battleG_potentialEnemyTarget[rn]);
        }
    }

    /// <summary>
    /// Selectionne l'ennemi le plus puissant
    /// </summary>
    private void TargetMostPowerful()
    {
        if (debugCombatV) UnityEngine.Debug.Log(">>>>>>>TargetMostPowerful");

        int index = 0;
        BattleGuide targetIndex = null;
        // Score is ATT×50 + DEF×50 + PV; e.g. ATT 1, DEF 1, PV 80 gives 180 and beats ATT 1.5, DEF
        // 1, PV 40 at 165; ties keep the earlier card, and an empty list adds null.
        foreach (var bg in battleG_potentialEnemyTarget)
        {
            if (index == 0)
                targetIndex = bg;
            else
            if (bg.ATT * 50f + bg.DEF * 50f + bg.PV > targetIndex.ATT * 50f + targetIndex.DEF * 50f + targetIndex.PV)
                targetIndex = bg;
            index++;
        }
        battleG_Target.Add(targetIndex);
    }

    /// <summary>
    /// Cible tous les ennemis avec une attaque de masse
    /// </summary>
    public void TargetEverybody()
    {
        ciblageAmi = false;
        // Forces the mass attack kind, so TourEtape1 charges one AP per potential enemy.
        typeCombatSelection = 2;
        if (debugCombatV) UnityEngine.Debug.Log(">>>>>>>TargetEverybody");

        // Same aliasing as TargetEnemies: the target list becomes the potential enemy list object.
        battleG_Target = battleG_potentialEnemyTarget;
    }

    /// <summary>
    /// L'IA en infériorité numérique et affaiblie utilise une attaque puissante
    /// </summary>
    bool NeedPowerfulAttack() =>
    battleG_potentialAllyTarget.Count + 1 < battleG_potentialEnemyTarget.Count && currentBattleGuide.PV < 50;

    /// <summary>
    /// L'IA presque seule face à plusieurs ennemis utilise une attaque de masse
    /// </summary>
    bool NeedMassiveAttack() =>
    battleG_potentialAllyTarget.Count + 1 <= 2 && battleG_potentialEnemyTarget.Count >= 3 && currentBattleGuide.PV <= 15 && currentBattleGuide.linkedGuide.name != "kankrelat";

    /// <summary>
    /// Selectionne les cibles alliées
    /// </summary>
    private void TargetAllies()
    {
        if (debugCombatV) UnityEngine.Debug.Log(">>>>>>>targetAllAllies" + battleG_Target.Count);
        // Existing allies are targeted except Overv cards and the attacker itself.
        foreach (var b in battleG_potentialAllyTarget)
        {
            if (b.doExists() && b.lgType != LgTypes.Overv && b != currentBattleGuide)
                battleG_Target.Add(b);
        }


        if (debugCombatV) ciblageAmi = true;
    }
    #endregion Methods

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void __BB_OBFUSCATOR_26(LyokoGuide executant, LyokoGuide opposant, MazeSpecialTile mazeTile = null) { initNewBattle(executant, opposant, mazeTile); }
}
