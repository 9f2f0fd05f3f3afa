/*
 * Applies saved orders to a guide and drives its entry, exit, fall and appearance transitions.
 * Each Give*Order method stores an order through SaveOrder, which sets savedOrderType,
 * savedOrderIntValue and savedOrderStringValue. If the fall timer T_chute is running, the order
 * waits for OnLanding_ReloadOrder to be called on landing; otherwise the method calls it at once.
 * Transition methods set lgTransition, turn off the trigger collider, AI, gravity or the RVO
 * controller, and start a DOTween animation whose completion callback clears the transition and
 * restores movement. The other members pick map-card colours and symbols, count down hit points,
 * fill or drain the super speed gauge, and find tower, hub or surface targets.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Pathfinding;
using DG.Tweening;
using TMPro;
using IFSCL;
using Debug = UnityEngine.Debug;
using Object = UnityEngine.Object;

/// <summary>
/// Represente l'IA guidant chaque personnage du jeu
/// </summary>
public partial class LyokoGuide : LyokoElement
{
    /// <summary>
    /// Turns the saved order fields into live behaviour. It stops the conflicting behaviours, sets
    /// the objective, writes the order back with the values it uses and starts the order's timer. A
    /// saved type of nothing returns at once. Orders given during a fall are applied here on
    /// landing.
    /// </summary>
    public void OnLanding_ReloadOrder()
    {
        if (savedOrderType == Order.nothing)
        {
            return;
        }
        DebugLyokoGuide("OnLanding_ReloadOrder");

        // Most cases call every Stop method except the one for their own behaviour.
        // StopAttaqueTour clears orders only when the saved type is attackTower, so here it leaves
        // a defendTower order in place.
        switch (savedOrderType)
        {
            case Order.defendTower:
                DebugLyokoGuide(this.nom + "s'est fait ordonné de defendre la tour " + (savedOrderIntValue + 1));
                StopHarcelement();
                StopAttaqueTour();
                StopAttaqueSkid();
                StopAttaqueCoeur();
                StopDrainEffect();
                // The tower is read from savedOrderIntValue after the stop calls and kept both as
                // the defence target and as the objective.
                this.DoDefendTowerIDuniv = savedOrderIntValue;
                SetObjectif(Tour.GetByUnivID(savedOrderIntValue));
                SaveOrder(Order.defendTower, savedOrderIntValue);
                EnableAI();
                break;
            case Order.attackTower:
                StopHarcelement();
                StopDefenseTour();
                StopAttaqueSkid();
                StopAttaqueCoeur();
                StopDrainEffect();
                EnableAI();
                this.DoTowerAttackIDuniv = savedOrderIntValue;
                SetObjectif(Tour.GetByUnivID(savedOrderIntValue));
                SaveOrder(Order.attackTower, savedOrderIntValue);
                // The attack timer starts only after the target and the order are stored, so it
                // runs against the new tower.
                T_DoTowerAttack.Start();
                break;
            case Order.attackCore:
                // A non-Xana guide only triggers an error log, and the core attack still goes
                // ahead.
                if (this.camp != Camps.xana)
                {
                    Debug.LogError("ATTACK CORE demandé pour un perso allié");
                }
                StopHarcelement();
                StopAttaqueTour();
                StopDefenseTour();
                StopAttaqueSkid();
                StopDrainEffect();
				// The core is not a tower, so the tower attack id is set to -1 to drop any earlier
				// tower target.
				this.DoTowerAttackIDuniv = -1;
                EnableAI();
				SetObjectif(VarG.carthageParam.core);
                SaveOrder(Order.attackCore, -1);
                T_AttaquerCoeur.Start();
                break;
            case Order.attackSkidInGarage:
                StopHarcelement();
                StopAttaqueTour();
                StopDefenseTour();
                StopAttaqueCoeur();
                StopDrainEffect();
                EnableAI();
				this.DoTowerAttackIDuniv = -1;
                // A guide already in the Skid garage heads for the monster appear point there. Any
                // other guide first heads for the garage entry.
                if (carthagePos == CarthagePos.inGarageSkid)
                {
                    SetObjectif(CarthageAppearPointElement.Get_MonsterGarageAppearPoint());
                }
                else
                {
                    SetObjectif(VarG.carthageParam.garageSkidEntry);
                }
                SaveOrder(Order.attackSkidInGarage, -1);
                T_AttaquerSkid.Start();
                break;
            // Unlike the cases around it, this case does not call EnableAI.
            case Order.drainSkidInGarage:
                StopHarcelement();
                StopAttaqueTour();
                StopDefenseTour();
                StopAttaqueCoeur();
                StopAttaqueSkid();
				this.DoTowerAttackIDuniv = -1;
                SetObjectif(VarG.carthageParam.garageSkidEntry);
                SaveOrder(Order.drainSkidInGarage, -1);
                T_DrainSkid.Start();
                VarG.meduseFonction.SetToDrainingMode(MedusePower.DrainSkid);
                // The supersmoke effect is parented to the guide, so it moves with it while it
                // drains.
                Fx_Vmap.create(FxType.supersmoked, transform.localPosition, GetTerritoire(), gameObject.layer).transform.SetParent(transform);
                VarG.meduseFonction.SetToDrainingMode(MedusePower.DrainSkid);
                break;
            case Order.drainCore:
                StopHarcelement();
                StopAttaqueTour();
                StopDefenseTour();
                StopAttaqueCoeur();
                StopAttaqueSkid();
                EnableAI();
				this.DoTowerAttackIDuniv = -1;
                SetObjectif(VarG.carthageParam.core);
                SaveOrder(Order.drainCore, -1);
                T_DrainCore.Start();
                VarG.meduseFonction.SetToDrainingMode(MedusePower.DrainCore);
                Fx_Vmap.create(FxType.supersmoked, transform.localPosition, GetTerritoire(), gameObject.layer).transform.SetParent(transform);
                VarG.meduseFonction.SetToDrainingMode(MedusePower.DrainCore);
                break;
            case Order.destroySector:
                StopHarcelement();
                StopAttaqueTour();
                StopDefenseTour();
                StopAttaqueCoeur();
                StopDrainEffect();
                EnableAI();
                // The string value chooses the target. "carthage" aims at the core and also
                // records it as carthageObjective. Any other string aims at the tower in
                // savedOrderIntValue, and the territory name is stored back in place of the
                // string.
                if (savedOrderStringValue == "carthage")
                {
                    SetObjectif(VarG.carthageParam.core);
                    carthageObjective = VarG.carthageParam.core;
                    SaveOrder(Order.destroySector, -1, "carthage");
                }
                else
                {
                    SetObjectif(Tour.GetByUnivID(savedOrderIntValue));
                    SaveOrder(Order.destroySector, savedOrderIntValue, territoire.GetNom());
                }
                break;
            case Order.throwItself:
                // Picks the jump nearest to the guide from the territory's jump list. closestJump
                // is a field that is not reset first, so a jump found earlier stays unless a
                // nearer one turns up. With an empty list and no earlier jump, the objective is
                // set to null.
                foreach (LyokoElement item in GetTerritoire().listeJumps)
                {
                    if (closestJump == null)
                    {
                        closestJump = item;
                    }
                    else if (Vector3.Distance(item.transform.position, transform.position) < Vector3.Distance(closestJump.transform.position, transform.position))
                    {
                        closestJump = item;
                    }
                }
                SetObjectif(closestJump);
                break;
        }
        // This runs after the switch whatever the order was. There is no harass case, so a harass
        // order is applied only here, and only for a Xana guide whose string value names a
        // virtualised warrior. In that case it replaces the stored order with harass.
        if (camp == Camps.xana && LyokoGuerrier.IsLyokoGuerrier(savedOrderStringValue) && LyokoGuerrier.GetByName(savedOrderStringValue).IsVirt())
        {
            DebugLyokoGuide("s'est fait ordonné d'harceler" + savedOrderStringValue);
            StopAttaqueTour();
            StopDefenseTour();
            StopAttaqueCoeur();
            StopAttaqueSkid();
            StopDrainEffect();
            EnableAI();
            this.harcelerWhichLG = savedOrderStringValue;
            LyokoGuide guide = LyokoGuerrier.GetByName(harcelerWhichLG).GetGuide();
            SetObjectif(guide);
            SaveOrder(Order.harass, -1, savedOrderStringValue);
            // A target standing inside a tower cannot be reached directly, so the objective is
            // moved to that tower.
            if (guide.inTour && guide.id_UNIV_tourEntrable != -1)
            {
                SetObjectif(Tour.GetByUnivID(guide.id_UNIV_tourEntrable), true);
            }
        }
    }

    /// <summary>
    /// Called repeatedly. It records the current position, then deals with a guide outside the
    /// network territory that is falling, has a sea order, or is a warrior. Above the digital sea
    /// level, such a guide is pushed down by scaled gravity. At or below that level, it is either
    /// sent back up by the special branch or devirtualised.
    /// </summary>
    public void CheckDigitalSeaFall()
    {
     this.latestPosition = transform.position;
        if (GetTerritoire() != VarG.reseau)
        {
            if (this.T_chute.IsRunning() || savedOrderType == Order.jumpInSea || savedOrderType == Order.fallInSea || this.lgType == LgTypes.LyokoGuerrier)
            {
                if (transform.localPosition.y > GetTerritoire().GetDigitalSeaLevel(false))
                {
                    // The manual gravity push applies only when the pathing AI is off, the guide
                    // can move (RVO enabled or flying) and it is not on the ground, so the AI's
                    // own movement never gets a second push.
                    if (!AI.enabled && (this.rvoController.enabled || IsFlying()) && !this.IsOnGround())
                    {
                        if (this.lgType == LgTypes.Seav)
                        {
                            transform.position += AI.gravity * 1398 * Time.deltaTime;
                        }
                        else {
                            transform.position += AI.gravity * 1812 * Time.deltaTime;
                        }
                    }
                }
                else
                {
                    // Only when every one of these conditions holds is the guide saved from the
                    // sea: it is lifted, set to a chute transition and made to fly. In every other
                    // case the guide is devirtualised.
                    if (this.territoire.GetBuildStatus() == VirtualBuildStatus.inCreation && this.nom == "confirmLoc - accelerated="
                        && !VarG.aelita.controleXana && SavedGameOptions.franzHopperAlive.currentValue == 1 &&
                        !VarG.franz.IsVirt() && !VarG.perdusliste.Contains("2DxFX/AL/Color"))
                    {
                        Fx_Vmap.create(FxType.towerRegen, transform.localPosition, GetTerritoire(), gameObject.layer, null);
                        if (this.IsFocused() == true)
                        {
                            ActionsF.carteVirtuelle.camStrategicRTS.switch3d();
                        }
                        // The map card is hidden and its position refreshed at once, so the marker
                        // does not linger where the guide sank.
                        this.Mcarte.HideCard();
                        this.Mpoint_spriteRenderer.enabled = false;
                        this.Mcarte.updatePos = true;
                        this.Mcarte.LateUpdate();
                        // Collisions are turned off and flight is set up before the lift, so the
                        // guide is not stopped on the way up.
                        rvoController.SetCollisions(false);
                        SetupVol(true);
                        lgTransition = LgTransitions.chute;
                        DeleteSupersmoke();
                        T_chute.Stop();
                        if (fx_BlipChute != null)
                        {
                            fx_BlipChute.SetActive(true);
                        }
                        transform.localPosition += Vector3.up * 1767;
                        VarG.franzFonction.SetBridgeHopperToFinal();
                        if (HasComCard())
                        {
                            ActionsComCarte.GetCCByID(numero_Ca).Fermer(true);
                        }
                    }
                    else 
					{
                        #pragma warning disable CS0618 // Le type ou le membre est obsolète
                     // Movement is stopped before devirtualisation, so the guide does not keep
                     // sliding under the sea.
                     rvoController.SetActiveMovement(false);
                        Debug.Log("config_generale");
                        #pragma warning restore CS0618 // Le type ou le membre est obsolète
                        // The effect is placed at the territory's maximum altitude above the
                        // guide, not at the guide's sunken position.
                        if (this.nom == "adnRedAnim" || this.nom == "green")
                        {
                            Fx_Vmap.CreateFXWithTerritoryOffset(FxType.towerAttacked, new Vector3(transform.localPosition.x, GetTerritoire().CalculateMaxAltitude(false), transform.localPosition.z), GetTerritoire(), gameObject.layer);
                        }
                        else
                        {
                            Fx_Vmap.create(FxType.transporter, new Vector3(transform.localPosition.x, GetTerritoire().CalculateMaxAltitude(false), transform.localPosition.z), GetTerritoire(), gameObject.layer);
                        }
                        // Warriors go through PreLW_Devirt; every other guide type goes through
                        // Devirtualiser(true).
                        if (lgType == LgTypes.LyokoGuerrier)
                        {
                            PreLW_Devirt(false, false, true);
                        }
                        else
                        {
                            Devirtualiser(true);
                        }
                    }
                }
            }
        }
    }

    public bool IsNearInCarthage(LyokoElement element, int distanceBonus = 0)
    {
        // This returns true only inside Carthage. The threshold is 20 plus the bonus; for example,
        // a bonus of 5 gives a radius of 25.
        return GetTerritoire() == VarG.carthage
            && Vector3.Distance(transform.position, element.transform.position) < (20 + distanceBonus);
    }

    /// <summary>
    /// Does nothing while the guide is busy as Medusa's guardian or nested in another guide.
    /// Otherwise it stores a harass order with the warrior name as its string value and applies it
    /// now unless the guide is falling.
    /// </summary>
    public void GiveHarassOrder(string lg_a_harceler)
    {
        if (IsMeduseGardienOccuper() || nestedIN != null)
        {
            return;
        }
        SaveOrder(Order.harass, -1, lg_a_harceler);
        if (!T_chute.IsRunning())
        {
            OnLanding_ReloadOrder();
        }
    }

    /// <summary>
    /// Rotates the guide upright and moves it 30 units above the tower given by
    /// id_UNIV_tourEntrable. Monter_tourEnd runs when the move completes. With direct, both tweens
    /// take 0.01 s; otherwise they take 2 s and 2.2 s, and the superscan box is opened as well.
    /// </summary>
    private void Monter_tourSuite(bool direct = false)
    {
        Debug.Log("monterTourSuite direct: " + direct);
        lgTransition = LgTransitions.tourUp;
        if (direct)
        {
            transform.DORotate(Vector3.zero, 0.01f);
            transform.DOLocalMove(Tour.GetByUnivID(this.id_UNIV_tourEntrable).transform.localPosition + Vector3.up * 30, 0.01f).OnComplete(Monter_tourEnd);
        }
        else
        {
            transform.DORotate(Vector3.zero, 2);
            transform.DOLocalMove(Tour.GetByUnivID(this.id_UNIV_tourEntrable).transform.localPosition + Vector3.up * 30, 2.2f).OnComplete(Monter_tourEnd);
            ActionsF.superscan.graph.callBox(LyokoGuerrier.GetByName(this.nom), true);
        }
    }

    public bool IsFlying()
    {
        return this.vol;
    }

    /// <summary>
    /// Unlike the other Give methods, this one has no check for a busy or nested guide. The order
    /// has no int or string value; the reload picks the nearest jump.
    /// </summary>
    public void GiveThrowItselfInSeaOrder()
    {
        SaveOrder(Order.throwItself);
        if (!T_chute.IsRunning())
        {
            OnLanding_ReloadOrder();
        }
    }

    /// <summary>
    /// Only the first active opponent that is not nested turns to face this guide, because of the
    /// break.
    /// </summary>
    private void MakeOpponentLookAtSelf()
    {
        if (inBattle)
        {
            foreach (BattleGuide battleGuide in currentCombatScene.battleG_Opposants)
            {
                if (battleGuide.IsActive() && !battleGuide.linkedGuide.nestedIN)
                {
                    battleGuide.linkedGuide.LookAt(this);
                    break;
                }
            }
        }
    }

    public void Remplacer(string REF_string, CRDManager CRD_Extract, int NBcopies = 0, bool autoLocateForLg = true)
	{
        Determiner(REF_string, CRD_Extract, NBcopies, autoLocateForLg);
	}

    /// <summary>
    /// Switching on takes effect only for a guide that is not nested and has no vehicle, because
    /// those are moved by their carrier. Switching off keeps the component enabled and only locks
    /// it.
    /// </summary>
    public void SetRvoControllerActive(bool onOff)
    {
        if (rvoController == null)
        {
            return;
        }
        if (onOff)
        {
            if (this.nestedIN == null && !_currentVehicule)
            {
                rvoController.DoLock(false);
                rvoController.enabled = true;
            }
        }
        else
        {
            rvoController.enabled = true;
            rvoController.DoLock(true);
        }
    }

    /// <summary>
    /// Hit points are clamped at 0. For example, 10 PV hit for 15 gives -5, which becomes 0 and
    /// triggers devirtualisation unless the guide is an Overv. A guide already at 0 takes no
    /// further action, so it is not devirtualised twice. The com card animation plays on every hit
    /// while PV was positive.
    /// </summary>
    public void ReceiveDamages(int tauxDegats)
    {
        if (PV > 0)
        {
            PV -= tauxDegats;
            if (PV <= 0)
            {
                PV = 0;
                if (!IsOverV())
                {
                    if (lgType == LgTypes.LyokoGuerrier)
                    {
                        PreLW_Devirt(false, false, false);
                    }
                    else
                    {
                        Devirtualiser(false);
                    }
                }
            }
            if (HasComCard())
            {
                ActionsComCarte.GetCCByID(numero_Ca).AnimpertePV();
            }
        }
        else
        {
            PV = 0;
        }
    }

    /// <summary>
    /// A guide heading for the south pole is retargeted to the lower core point. It then gives up
    /// collider, AI, gravity and RVO control while it is tweened there. SetSpeedBased makes the 8 a
    /// speed instead of a duration, so a longer trip takes longer. EnterCore_End runs on arrival.
    /// </summary>
    public void EnterCore(bool direct = false)
    {
        if (objectif == VarG.carthageParam.southPole)
        {
            SetObjectif(VarG.carthageParam.coreDown);
        }
        Debug.Log("ENTER CORE");
        this.lgTransition = LgTransitions.coreRoom;
        this.triggerCollider.enabled = false;
        this.DisableAI();
        this.rvoController.SetGravity(false);
        this.EnableRvoController(false);
        transform.DOMove(VarG.carthageParam.coreDown.transform.position, 8f).SetSpeedBased().OnComplete(EnterCore_End);
    }

    /// <summary>
    /// Coroutine for a guide appearing in Carthage. The appear point is fetched only when nom is
    /// not empty, and each use of it sits behind the same test. With directMaze, the movement stop,
    /// keyboard focus reset and appear point animation are skipped.
    /// </summary>
    public IEnumerator CoroutineAnimApparition(bool directMaze = false)
    {
        if (directMaze == false)
        {
            #pragma warning disable CS0618 // Le type ou le membre est obsolète
            rvoController.SetActiveMovement(false);
            #pragma warning restore CS0618 // Le type ou le membre est obsolète
            ActionsF.KillAllKeyboardFocus();  // pour enlever le focus de edit
        }
        CarthageAppearPointElement appearPoint = nom != "" ? CarthageAppearPointElement.Get_MonsterAppearPoint() : null;

        // Warriors keep their current position; other named guides are placed on the monster
        // appear point.
        if (nom != "" && this.lgType != LgTypes.LyokoGuerrier)
        {
            transform.localPosition = appearPoint.transform.localPosition;
        }
        if (this.nom != "")
        {
            vol = true;
        }
        this.lgTransition = LgTransitions.transporter;
        triggerCollider.enabled = false;
        if (this.nom != "")
        {
            rvoController.lastPosition = appearPoint.transform.localPosition;
            Fx_Vmap.create(FxType.transporter, new Vector3(transform.localPosition.x, GetTerritoire().CalculateMaxAltitude(false), transform.localPosition.z), GetTerritoire(), this.gameObject.layer);
        }
        // Gravity is switched on, but the controller stays locked until the appearance is over.
        this.rvoController.SetGravity(true);
        this.SetRvoControllerActive(false);
        if (!directMaze)
        {
            if (nom != "")
            {
                appearPoint.SetCarthageAppearPointState(MonsterCarthageAppearPointType.activated);
                // The appear point stays activated for MONSTER_APPEARANCE_DURATION seconds, then
                // is deactivated.
                yield return new WaitForSeconds(Global.MONSTER_APPEARANCE_DURATION);
                appearPoint.SetCarthageAppearPointState(MonsterCarthageAppearPointType.deactivated);
            }
        }
        // With directMaze the fade-out is instant. The appearance ends here: the transition is over,
        // and a guide that doesn't fall is created (a falling one is, on landing: DoTimedFall).
        FadeAll(0, directMaze ? 0 : .8f);
        this.lgTransition = LgTransitions.nothing;
        if (!T_chute.IsRunning())
        {
            this.status = VirtualBuildStatus.created;
        }
        yield break;
    }

    /// <summary>
    /// Same guard as the other Give methods. It stops harassment, then stores the Carthage order
    /// while passing on the current string value. Because of that, the check after the switch in
    /// the reload can still see a warrior name.
    /// </summary>
    public void GiveCarthageOrder(Order _order)
    {
        Debug.Log(nom + "/ GiveCarthageOrder " + _order + " / T_chute.IsRunning(): " + T_chute.IsRunning());
        if (IsMeduseGardienOccuper() || nestedIN != null)
        {
            return;
        }
        StopHarcelement();
        SaveOrder(_order, -1, savedOrderStringValue);
        if (!T_chute.IsRunning())
        {
            OnLanding_ReloadOrder();
        }
    }

    public void LaunchCloneAnalysis()
    {
        Fx_Vmap.create(FxType.cloneAnalysis, transform.localPosition, GetTerritoire(), gameObject.layer);
    }

	/// <summary>
	/// Clears orders only when the current saved order is a tower attack. Otherwise nothing
	/// happens, which lets the reload call it freely.
	/// </summary>
	public void StopAttaqueTour()
    {
        if (this.savedOrderType == Order.attackTower)
        {
            DeleteAllOrders();
        }
    }

    /// <summary>
    /// Only stores the order; nothing runs until OnLanding_ReloadOrder reads it. The defaults -1
    /// and empty string mean "no target".
    /// </summary>
    public void SaveOrder(Order _orderType, int _intValue = -1, string _stringValue = "")
    {
        savedOrderType = _orderType;
        savedOrderIntValue = _intValue;
        savedOrderStringValue = _stringValue;
    }

    private void ResetTowerTransition()
    {
    this.lgTransition = LgTransitions.nothing;
        this.upTour = false;
    }

    /// <summary>
    /// End of the tower exit. Movement is given back and the com card returns to its main menu. The
    /// tower id put aside in saveIDtourTemp is restored. A guide that is not nested and has an
    /// objective or alternative objective starts moving again.
    /// </summary>
    private void Sortir_tourEnd()
    {
     rvoController.lastPosition = this.transform.localPosition;
        this.EnableRvoController(true);
        if (HasComCard())
        {
            ActionsComCarte.GetCCByID(numero_Ca).graph.menuSecondaire.Desaffichage();
            ActionsComCarte.GetCCByID(numero_Ca).graph.menuPrincipal.Affichage();
        }
        this.lastCrdOut = Vector3.zero;
        this.lgTransition = LgTransitions.nothing;
        this.id_UNIV_tourEntrable = this.saveIDtourTemp;
        if (nestedIN == null)
        {
            if (this.objectif != null || objectifAlternatif != null)
            {
                if (objectif != null)
                {
                    DebugLyokoGuide("startMove on towerOut: nestedIn && objectif = " + objectif.nom);
                }
                if (objectifAlternatif != null)
                {
                    DebugLyokoGuide("startMove on towerOut: nestedIn && objectifAlternatif = " + objectifAlternatif.nom);
                }
                StartMove();
            }
        }
    }

    /// <summary>
    /// Static reset of the shared guide registries, and the continuous check is switched off.
    /// </summary>
    public static void RazALL()
    {
        LyokoGuide.liste.Clear();
        LyokoGuide.listeFMD.Clear();
        diffVirtInfo_lastVirt.Clear();
        LyokoGuide.VerifContinuelleON = false;
    }

    /// <summary>
    /// Nested guides are faded first with the same values. DOKill stops any running fade on the
    /// point sprite so the two do not fight. Passengers and drivers keep their point sprite as it
    /// is. An end value of 0 fades the card out; any other value fades it in.
    /// </summary>
    public void FadeAll(byte endValue = 1, float duration = 2f)
    {
        foreach (LyokoGuide item in this.nestedLG)
        {
            item.FadeAll(endValue, duration);
        }
        Mpoint_spriteRenderer.DOKill();
        if (!IsPassenger() && !IsDriver())
        {
            Mpoint_spriteRenderer.DOFade((float)endValue, duration);
        }
        if (endValue == 0)
        {
            Mcarte.FadeOUT(duration);
        }
        else
        {
            Mcarte.FadeIN(duration);
        }
    }

    /// <summary>
    /// Only active effects are found, because GetComponentsInChildren is called without
    /// includeInactive. Each match is moved under the guide's grandparent before EndAnim.
    /// </summary>
    public void DeleteChildFx(FxType _fxType = FxType.nothing, bool allFx = false)
    {
        foreach (Fx_Vmap item in GetComponentsInChildren<Fx_Vmap>())
        {
            if (allFx || item.fxType == _fxType)
            {
                // The effect is detached before it ends so that it outlives the character. Unless
                // allFx is set, only the first match is handled because of the break.
                item.transform.SetParent(transform.parent.parent.transform);
                item.EndAnim();
                if (!allFx)
                {
                    break;
                }
            }
        }
    }

    /// <summary>
    /// Returns true when the Skid has not been created, so callers that need closeness are not
    /// blocked by its absence.
    /// </summary>
    public bool IsCloseToSkid()
    {
        if (!Skidbladnir.Instance.IsCreated())
        {
            return true;
        }
        return Vector3.Distance(transform.position, Skidbladnir.Instance.GetVmapObject().transform.position) < 1436f;
    }

    public bool IsInTransition()
    {
        return this.lgTransition != LgTransitions.nothing;
    }

    /// <summary>
    /// Runs only for a created guide that is not paralysed, unconscious or recyclable. ascenseur
    /// must be given, since its status is read right away. The elevator's position decides both the
    /// Carthage zone set now and the exit point the guide is tweened to over 2 s, snapping to whole
    /// values.
    /// </summary>
    public void ExitCarthageElevator(bool direct = false, CarthageAscenseur ascenseur = null)
    {
        if (!this.paralysie && !this.IsUnconscious() && !this.recyclable && this.status == VirtualBuildStatus.created)
        {
            DebugLyokoGuide("ExitCarthageElevator");
            this.lgTransition = LgTransitions.inOutElevator;
            transform.SetParent(GetTerritoire().graph.transform);
            if (ascenseur.status == ElevatorStatus.isAtPrimaryPosition)
            {
                if (ascenseur == CarthageAscenseur.ascenseurDome)
                {
                    SetCarthagePos(CarthagePos.inDomeElevatorRoom);
                }
                else
                {
                    SetCarthagePos(CarthagePos.inGarageElevatorRoom);
                }
                // On arrival, the transition is cleared and the level config is reloaded. AI and
                // RVO are given back, and the elevator is sent toward its other position. EnableAI
                // is invoked again 0.5 s later. A guide with no saved order is given a path point
                // near itself; otherwise its order is reloaded.
                transform.DOMove(ascenseur.outTarget_Primary.position, 2f, true).OnComplete(delegate
                {
                    lgTransition = LgTransitions.nothing;
                    GetTerritoire().InnerLoadConfigNiv(true);
                    EnableAI();
                    EnableRvoController(true);
                    rvoController.lastCrdOut = ascenseur.outTarget_Primary.localPosition;
                    ascenseur.SetElevatorStatus(ElevatorStatus.inMovementToSecondaryPosition);
                    Invoke("EnableAI", 0.5f);
                    if (this.savedOrderType == Order.nothing)
                    {
                        // Vector3.down is (0,-1,0), so -1.25f * Vector3.down is (0,1.25,0). The
                        // path point is looked up 1.25 units above the guide.
                        SetObjectif(AIPathPosition.Get(transform.position + -1.25f * Vector3.down));
                    }
                    else
                    {
                        OnLanding_ReloadOrder();
                    }
                });
            }
            else
            {
                if (ascenseur == CarthageAscenseur.ascenseurDome)
                {
                    SetCarthagePos(CarthagePos.onDomeBridge);
                }
                else
                {
                    SetCarthagePos(CarthagePos.inGarageSkid);
                }
                // The same steps for the secondary side. Here the elevator is sent back toward its
                // primary position.
                transform.DOMove(ascenseur.outTarget_Secondary.position, 2f, true).OnComplete(delegate
                {
                    lgTransition = LgTransitions.nothing;
                    GetTerritoire().InnerLoadConfigNiv(true);
                    EnableAI();
                    EnableRvoController(true);
                    rvoController.lastCrdOut = ascenseur.outTarget_Secondary.localPosition;
                    ascenseur.SetElevatorStatus(ElevatorStatus.inMovementToPrimaryPosition);
                    Invoke("EnableAI", 0.5f);
                    if (savedOrderType == Order.nothing)
                    {
                        // -0.25f * Vector3.down is (0,0.25,0), so the lookup is 0.25 units above
                        // the guide.
                        SetObjectif(AIPathPosition.Get(transform.position + -0.25f * Vector3.down));
                    }
                    else
                    {
                        OnLanding_ReloadOrder();
                    }
                });
            }
        }
    }

    /// <summary>
    /// Chooses the colours and symbol by camp and name. A warrior under Xana control is purple when
    /// the control is definitive and orange otherwise, and returns early. Xana guides get red,
    /// numbered by nesting. Jérémie's side gets a colour per name, with blue for Overv and Seav
    /// types.
    /// </summary>
    public void SetupAppearence()
    {
        if (lgType == LgTypes.LyokoGuerrier)
        {
            if (LyokoGuerrier.GetByName(nom).controleXana)
            {
                if (LyokoGuerrier.GetByName(nom).isDefinitiveControl)
                {
                    SetApparence("purple_1", "purple", "purple", "symbole_" + nom);
                    return;
                }
                else
                {
                    SetApparence("orange_1", "orange", "orange", "symbole_" + nom);
                    return;
                }
            }
        }
        if (camp == Camps.xana)
        {
            if (this.nom == "clone_polymorphe")
            {
                SetApparence("red_1", "red", "red", "symbole_" + polymorphisme);
                return;
            }
            // val counts guides with the same name in this guide's nesting group, starting at 1.
            // For example, a carrier holding two guides with its own name gets "red_3". A nested
            // guide counts the same names in its carrier's list.
            int val = 1;
            if (nestedIN)
            {
                foreach (LyokoGuide item in nestedIN.nestedLG)
                {
                    if (item.nom == this.nom)
                    {
                        val++;
                    }
                }
            }
            else if (this.nestedLG.Count > 0)
            {
                foreach (LyokoGuide item in this.nestedLG)
                {
                    if (item.nom == this.nom)
                    {
                        val++;
                    }
                }
            }

            // manta_noire uses the manta symbol instead of one built from its own name.
            if (this.nom == "manta_noire")
            {
                SetApparence("red_" + val, "xana", "red", "symbole_manta");
            }
            else
            {
                SetApparence("red_" + val, "xana", "red", "symbole_" + this.nom);
            }
        }
        else
        {
            switch (this.nom)
            {
                case "clone":
                    SetApparence("yellow_1", "yellow", "yellow", "symbole_clone");
                    break;
                case "aelita":
                    SetApparence("yellow_1", "yellow", "yellow", "symbole_aelita");
                    break;
                case "franz":
                    SetApparence("white_1", "white", "white", "symbole_franz");
                    break;
                case "jeremie":
                    SetApparence("green_1", "green", "green", "symbole_franz");
                    break;
                default:
                    if (lgType == LgTypes.Overv || lgType == LgTypes.Seav)
                    {
                        SetApparence("blue_1", "blue", "blue", "symbole_" + nom);
                    }
                    else
                    {
                        SetApparence("green_1", "green", "green", "symbole_" + nom);
                    }
                    break;
            }
        }
    }

    public void ResetHarassTarget()
    {
        this.harcelerWhichLG = "_SrcBlend";
    }

    /// <summary>
    /// Freezes the guide for a reboot: gravity is turned off and the guide is paralysed. A warrior
    /// also loses power 1 and any supersmoke, and franz's bridge is toggled. EndRebootFreeze undoes
    /// these steps.
    /// </summary>
    public void StartRebootFreeze()
    {
        rvoController.SetGravity(false);
        DoParalyze(true);
        if (LyokoGuerrier.IsLyokoGuerrier(this.nom))
        {
            LyokoGuerrier.GetByName(this.nom).StopPower1(false);
            if (supersmokedBy != null)
            {
                DeleteSupersmoke(true);
            }
        }
        if (this.nom == "franz")
        {
            VarG.franzFonction.ExternCallForBridgeOnOff();
        }
    }

    /// <summary>
    /// Tries each configured offset in order and casts a ray downward from a point below the guide,
    /// against the three listed layers. The first offset whose ray hits nothing wins, and the
    /// result keeps that offset's x and z at the territory's Skid flying height. The DrawLine calls
    /// only show the rays in the editor. When every ray hits, Vector3.zero is returned.
    /// </summary>
    public Vector3 FindSurfaceTarget()
    {
        Vector3[] offsetList = BackToSurfaceTargetConfig.offsetList.ToArray();
        for (int i = 0; i < offsetList.Length; i++)
        {
            Vector3 offset = offsetList[i];
            Vector3 rayOrigin = this.gameObject.transform.position + offset + Vector3.down * 1389 ;
            Vector3 down = Vector3.down;
            float maxDistance = 1555;
            RaycastHit raycastHit;
            if (Physics.Raycast(rayOrigin, down, out raycastHit, maxDistance, LayerMask.GetMask(new string[]
            {
                "continousRotation",
                "sps_scanner_green_0",
                "COMPLETE HYPERSCAN"
            })))
            {
                Debug.DrawLine(this.gameObject.transform.position + offset + Vector3.down * 1067, raycastHit.point, Color.red, 1658);
            }
            else
            {
                Debug.DrawLine(this.gameObject.transform.position + offset + Vector3.down * 1627, Vector3.down * 1636, Color.green, 1209);
                Vector3 position = this.gameObject.transform.position + offset;
                Debug.Log("_OffsetX");
                return new Vector3(position.x, GetTerritoire().skidFlyingHeight, position.z);
            }
        }
        Debug.Log("aelita");
        return Vector3.zero;
    }

    /// <summary>
    /// Runs only inside a tower, when the guide is not already up and not in a transition, and only
    /// while the territory is neither declared nor being destroyed. An Overv climbs only if its
    /// vehicle has a driver, who is dismounted first. Other guides leave their vehicle and then
    /// climb. A blocked climb shows a message unless direct is set.
    /// </summary>
    public void Monter_tour(bool direct = false)
    {
        if (inTour && !upTour && !IsInTransition())
        {
            if (GetTerritoire().GetStatus() != VirtualBuildStatus.declared && GetTerritoire().GetStatus() != VirtualBuildStatus.inDestruction)
            {
                if (IsOverV())
                {
                    if (currentVehicleBuild.GetConducteur() != null)
                    {
                        GetByName(currentVehicleBuild.GetConducteur()).Descendre_vehicule(true);
                        Monter_tourSuite(direct);
                    }
                }
                else
                {
                    if (_currentVehicule)
                    {
                        Descendre_vehicule(true);
                    }
                    Monter_tourSuite(direct);
                }
            }
            else if (!direct)
            {
                MSG.Aff("impoInDestruct", MSGcolor.grey);
            }
        }
    }

    /// <summary>
    /// The point sprite is looked up by the point name with a fixed prefix; the card gets the
    /// symbol, background and line colour directly.
    /// </summary>
    private void ApplyAppearance(string bgColor, string point, string lineColor, string symboleName)
    {
        this.Mpoint_spriteRenderer.sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartesPoints_sp, "_BlendMode" + point, true);
        this.Mcarte.SetSymbole(symboleName);
        this.Mcarte.SetBg(bgColor);
        this.Mcarte.SetLineColor(lineColor);
        Debug.Log("/100" + this.nom);
    }

    /// <summary>
    /// Called repeatedly to fill or drain the gauge, capped at 100. In a created, named vehicle it
    /// fills by 5 per call inside a tower and by 1 outside. When moving on foot it drains by 1 down
    /// to 0. When idle it fills by 3 inside a tower and by 1 outside. For example, 98 in a tower
    /// with a vehicle becomes 103, and SetSuperspeed(100) then sets it to 100.
    /// </summary>
    public void UpdateSuperspeedValues()
    {
        if (_currentVehicule && _currentVehicule.status == VirtualBuildStatus.created && _currentVehicule.nom != "")
        {
            if (this.superVitesseJauge < 100)
            {
                if (this.inTour)
                {
                    this.superVitesseJauge += 5;
                }
                else
                {
                    this.superVitesseJauge++;
                }
                if (this.superVitesseJauge > 100)
                {
                    SetSuperspeed(100);
                }
            }
        }
        else if (this.enDeplacement)
        {
            if (this.superVitesseJauge > 0)
            {
                this.superVitesseJauge--;
            }
            if (this.superVitesseJauge < 0)
            {
                SetSuperspeed(0);
            }
        }
        else if (this.superVitesseJauge < 100)
        {
            if (this.inTour)
            {
                this.superVitesseJauge += 3;
            }
            else
            {
                this.superVitesseJauge++;
            }
            if (this.superVitesseJauge > 100)
            {
                SetSuperspeed(100);
            }
        }
    }

    /// <summary>
    /// Reverses StartRebootFreeze: gravity is back on and the guide is no longer paralysed. A
    /// warrior also has Dexanatifier called and any supersmoke removed, and franz resumes his
    /// activity.
    /// </summary>
    public void EndRebootFreeze()
    {
        rvoController.SetGravity(true);
        DoParalyze(false);
        if (LyokoGuerrier.IsLyokoGuerrier(this.nom))
        {
            LyokoGuerrier.GetByName(this.nom).Dexanatifier(false);
            if (this.supersmokedBy != null)
            {
                this.DeleteSupersmoke(true);
            }
        }
        if (this.nom == "franz")
        {
            VarG.franzFonction.ResumeActivity();
        }
    }

    /// <summary>
    /// The guide is teleported first, and the controller's last position is taken from the new
    /// spot, so the controller does not pull it back. Collider, gravity, controller and map marker
    /// are then turned off and the guide fades out. When upOrDown is false, the guide is also aimed
    /// at the south pole.
    /// </summary>
    private void StartSurfaceTransition(bool upOrDown, Vector3 point)
    {
        Debug.Log("_DistanceY" + upOrDown);
        TeleportToPos(point, false);
        this.rvoController.lastPosition = this.transform.localPosition;
        this.lgTransition = LgTransitions.surface;
        this.triggerCollider.enabled = false;
        this.rvoController.lastPosition = this.transform.localPosition;
        this.rvoController.SetGravity(false);
        this.SetRvoControllerActive(false);
        this.HideMapMarker();
        this.FadeAll(0, 1926f);
        if (!upOrDown)
        {
            this.SetObjectif(VarG.carthageParam.southPole, true);
            UpdateCarthageObjective(VarG.carthageParam.southPole);
        }
    }

    /// <summary>
    /// Ignored while the guide is being destroyed or devirtualised. Otherwise it moves the guide to
    /// Jérémie's camp, clears orders and objective, and runs SetupAppearence again so the non-Xana
    /// colours apply. Its com card number and image are refreshed.
    /// </summary>
    public void OnDexanafie()
    {
        if (status == VirtualBuildStatus.inDestruction || PreLW_Devirt_Started)
        {
            return;
        }
        this.camp = Camps.jeremie;
        DeleteAllOrders();
        DeleteObjectif();
        SetupAppearence();
        Update_NumComCard();
        if (HasComCard())
        {
            ActionsComCarte.GetCCByID(numero_Ca).majImage();
        }
    }

    /// <summary>
    /// Same guard and flow as the other Give methods: the tower's universe id is stored and the
    /// order runs now unless the guide is falling.
    /// </summary>
    public void GiveTowerAttackOrder(int numTour_IDuniv)
    {
        Debug.Log("ordonnerAttaqueTour" + numTour_IDuniv + " pour " + nom + " is en chute ? -> " + T_chute.IsRunning());
        if (IsMeduseGardienOccuper() || nestedIN != null)
        {
            return;
        }
        SaveOrder(Order.attackTower, numTour_IDuniv);
        if (!T_chute.IsRunning())
        {
            OnLanding_ReloadOrder();
        }
    }

    /// <summary>
    /// Linear search of the shared list. The first guide whose nom matches is returned, or null if
    /// none does.
    /// </summary>
    public static LyokoGuide GetByName(string a)
    {
        foreach (LyokoGuide item in LyokoGuide.liste)
        {
            if (item.nom == a)
            {
                return item;
            }
        }
        return null;
    }

    /// <summary>
    /// The search radius is HUBsea_PROXIMITY_MIN when only nearby hubs count, and 279 otherwise.
    /// Heights are replaced by fixed values before measuring. Every hub closer than the current
    /// bound becomes the result and shrinks the bound, so the nearest hub inside the radius is
    /// returned, or null if none is inside. A hub whose object has left its stored coordinates is
    /// logged as an error but still measured from those coordinates.
    /// </summary>
    public SupercalculateurHub GetNearestHub(bool onlyInProximity = false)
    {
        var distance = onlyInProximity ? HUBsea_PROXIMITY_MIN : 279f;
        SupercalculateurHub shNearest = null;
        var pos = new Vector3(transform.position.x, 710f, transform.position.z);
        foreach (SupercalculateurHub sh in SupercalculateurHub.listeSh)
        {
            if (sh.vmapObject.transform.position != sh.coordinatesVmap)
            {
                Debug.LogError("ERROR btnArray.Length < _a !" + sh.vmapObject + " / " + sh.vmapObject.transform.position + " -> " + sh.coordinatesVmap);
            }
            if (Vector3.Distance(pos, new Vector3(sh.coordinatesVmap.x, 1402f, sh.coordinatesVmap.z)) < distance)
            {
                distance = Vector3.Distance(pos, new Vector3(sh.coordinatesVmap.x, 1253f, sh.coordinatesVmap.z));
                shNearest = sh;
            }
        }
        return shNearest;
    }
}
