/*
 * Handles a guide's moves between virtual places and its teardown: finding a nearby Carthage
 * tunnel, mounting and leaving vehicles, elevators, teleports, paralysis, action points,
 * supersmoke release and devirtualisation. Devirtualiser is the main path: it updates counters,
 * notifies the linked warrior or vehicle, releases supersmoked guides, stops timers and tweens,
 * resets boss-specific state, leaves battles and the static liste, then destroys the GameObject.
 * The methods ending in End finish a transition: they set lgTransition back to nothing and, before
 * re-enabling the RVO controller, usually copy the current local position into
 * rvoController.lastPosition. They share state with the rest of the class through liste,
 * carthageInterfaceUser, diffVirtInfo_lastVirt and the VarG globals.
 */
using DG.Tweening;
using Pathfinding;
using Pathfinding.RVO;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using static CarthageAscenseur;
using static Fx_Vmap;
using static Grouping;
using IFSCL;
using static TerritoireCarthage;

/// <summary>
/// Lyoko Guide Script
/// </summary>
public partial class LyokoGuide : LyokoElement
{
	/// <summary>
	/// Returns the first Carthage tunnel whose entrance or exit lies within range, checking ice,
	/// desert, forest and mountain in that order, so the earliest match wins. It applies only
	/// inside the dome void and returns null elsewhere. The range is 30, or 100 for skidbladnir: a
	/// guide 40 units from the desert exit gets null, while skidbladnir gets tunnelDesert unless
	/// the ice tunnel is also within 100.
	/// </summary>
	public CarthageTunnelElement HasTunnelProximity()
    {
        float _range = 30;
        if (nom == "skidbladnir") { _range = 100; }
        if (GetTerritoire() == VarG.carthage && carthagePos == CarthagePos.inDomeVoid)
        {
            if (Vector3.Distance(transform.position, VarG.carthageParam.tunnelBanquise.transform.position) < _range ||
                Vector3.Distance(transform.position, VarG.carthageParam.tunnelBanquise.exit.position) < _range)
            {
                return VarG.carthageParam.tunnelBanquise;
            }
            if (Vector3.Distance(transform.position, VarG.carthageParam.tunnelDesert.transform.position) < _range ||
                Vector3.Distance(transform.position, VarG.carthageParam.tunnelDesert.exit.transform.position) < _range)
            {
                return VarG.carthageParam.tunnelDesert;
            }
            if (Vector3.Distance(transform.position, VarG.carthageParam.tunnelForet.transform.position) < _range ||
                Vector3.Distance(transform.position, VarG.carthageParam.tunnelForet.exit.transform.position) < _range)
            {
                return VarG.carthageParam.tunnelForet;
            }
            if (Vector3.Distance(transform.position, VarG.carthageParam.tunnelMontagne.transform.position) < _range ||
                Vector3.Distance(transform.position, VarG.carthageParam.tunnelMontagne.exit.transform.position) < _range)
            {
                return VarG.carthageParam.tunnelMontagne;
            }
        }
        return null;
    }

    /// <summary>
    /// On an over-vehicle, its driver dismounts and makes the approach; if no driver is found,
    /// nothing happens. Any other guide leaves its vehicle first, if it has one, and then
    /// approaches.
    /// </summary>
    public void Approach_interface()
    {
        if (IsOverV())
        {
            LyokoGuide lg_pilotePv = GetByName(currentVehicleBuild.GetConducteur());
            if (lg_pilotePv != null)
            {
                lg_pilotePv.Descendre_vehicule(true);
                lg_pilotePv.Approach_interfaceSuite();
            }
        }
        else
        {
            if (_currentVehicule)
            {
                Descendre_vehicule(true);
            }

            Approach_interfaceSuite();
        }
    }

    /// <summary>
    /// Warriors other than franz are expected to pass confirmForLyokoGuerrier as true; without it
    /// an error is logged, but the teardown still runs to the end.
    /// </summary>
    public void Devirtualiser(bool confirmForLyokoGuerrier = false)
    {

        //actions
        LyokoGuerrier lyokoGuerrierMaj = null;

        // lyokoGuerrierMaj is set only for humans and is used near the end to choose the
        // virtualisation slot again.
        if (lgType == LgTypes.Humain)
        {
            VarG.totalDevirtualisationLG++;
            lyokoGuerrierMaj = LyokoGuerrier.GetByName(nom);
        }
        else if (lgType == LgTypes.Monstre)
        {
            VarG.totalDevirtualisationMonstres++;
        }
        else if (lgType == LgTypes.Overv)
        {
            OverVehicle.GetByName(nom).OnGuideDemater(false);
        }
        else if (lgType == LgTypes.Seav)
        {
            _ = transform.DOKill();
            SeaVehicle.GetByName(nom).OnGuideDemater(false);

        }

        if (nom == "aelita") { ActionsF.visuelUHD.SetVisual(false, false, true); }

        DebugLyokoGuide("call_devirtualisation");

        // inDestruction is set early so that callbacks such as EndFakeFall, which run during the
        // teardown, skip re-enabling movement.
        status = VirtualBuildStatus.inDestruction;
        if (LyokoGuerrier.IsLyokoGuerrier(nom) && !confirmForLyokoGuerrier && nom != "franz")
        {
            Debug.LogError("devirtualisation appelée direct par un LG impossible. Passe par une fonction de type PreLW_Devirt(); ou LyokoGuerrierName.SetInDevirt(false, false, false);");
        }

        //reset supersmokes
        for (int i = nestedLG.Count - 1; i >= 0; i--)
        {
            // Releases every non-recycled nested guide that this guide is supersmoking. Walking
            // backwards keeps the indices valid if a release shrinks nestedLG.
            LyokoGuide l = nestedLG[i];
            if (l != null && !l.recyclable && l.supersmokedBy == this)
            {
                Debug.Log(l.nom + " is supersmoked By  => " + l.supersmokedBy + " so supersmoke will be deleted");
                l.DeleteSupersmoke();
            }
        }

        DeleteSupersmoke();

        if (LyokoGuerrier.IsLyokoGuerrier(nom))
        {
            LyokoGuerrier linkedLgerr = LyokoGuerrier.GetByName(nom);

            if (nom == "franz")
            {
                _ = transform.DOKill();
                VarG.franzFonction.OnGuideDemater();
            }
            else
            {

                // The warrior record receives the life and action points the guide has at the
                // moment of devirtualisation.
                linkedLgerr.OnDevirt(PV, AP);
                if (_currentVehicule != null)
                {
                    Descendre_vehicule(true);
                }
            }
            //reset a l'arrivée virtuelle
            if (diffVirtInfo_lastVirt.Contains(this))
            {
                diffVirtInfo_lastVirt.Remove(this);
            }
        }

        //carte virtuelle
        if (IsSelected())
        {
            ActionsF.carteVirtuelle.camStrategicRTS.EndFollow();
        }

        Degrouper(this);
        T_Superspeed.Stop();
        T_regainPV.Stop();

        listeEntitiesProx.Clear();

        DOTween.Kill(this, false);

        //effectingDestruction
        if (gameObject.activeSelf)
        {
            // An active object plays its disappearance coroutine. An already inactive one means
            // the teardown has been reached twice, which logs a warning unless a restart is
            // running; the object is then reset in place, deactivated and its gravity turned off.
            StartCoroutine(CoroutineAnimDisparition());
        }
        else
        {
            if (!RAZ.restarting)
            {
                Debug.LogWarning("on a contourner un truc et la devirt se produit deux fois, ce n'est pas normal");
            }

            gameObject.transform.localPosition = new Vector3(0, 0, 0);
            gameObject.SetActive(false);
            rvoController.SetGravity(false);
        }

        AnnulerChute();
        SetSuperspeed(100);

        ActionsF.carteVirtuelle.StopCentrageFor(gameObject);

        if (HasComCard())
        {
            ActionsComCarte.GetCCByID(ActionsComCarte.Identifier(nom)).Fermer(false);
        }

        // If meduse currently controls this warrior, meduse's state is reset so that the control
        // ends with the guide.
        if (VarG.meduseFonction.LGunderControl != null && VarG.meduseFonction.LGunderControl == LyokoGuerrier.GetByName(nom))
        {
            VarG.meduseFonction.RAZ();
        }

        //RESET PERSONNALISé
        if (nom == "meduse")
        {
            VarG.meduseFonction.RAZ();
            if (GetComponentInChildren<NoVirtZone>(true))
            {
                Destroy(GetComponentInChildren<NoVirtZone>(true).gameObject);
            }

        }
        else if (nom == "gardien")
        {
            // The guardian sphere is only moved up one level and animated when no fall is running.
            if (!T_chute.IsRunning())
            {
                GameObject _go_disp = GameObject.Find("guardian3D_sphere");
                _go_disp.transform.SetParent(_go_disp.transform.parent.parent);
                _go_disp.GetComponent<Animator>().Play("sphereGuardian_Disappear");
            }

            VarG.gardienFonction.RAZ();
        }
        else if (nom == "kolosse")
        {
            VarG.kolosseFonction.RAZ();
        }
        else if (nom == "kalamar")
        {
            VarG.kalamarFonction.RAZ();
        }
        else if (nom == "clone")
        {
            ActionsF.clonageLG.Fermer();

        }

        foreach (CombatScene cs in CombatScene.liste)
        {
            cs.fixRemove(this);
        }

        // Leaves the static guide list and clears polymorphism and paralysis before the battle
        // ends, so that later lookups no longer find this guide.
        _ = liste.Remove(this);
        polymorphisme = "";
        paralysie = false;
        EndBattle(idUnique);

        if (carthageInterfaceUser == this)
        {
            carthageInterfaceUser = null;
        }

        T_chute.Stop();

        //met fin a.. etc
        StopAttaqueTour();

        if (mazeTarget != null)
        {
            Destroy(mazeTarget);
        }


        DeleteChildFx(FxType.nothing, true);



        // If this warrior is the one chosen in the transition screen, its slot is set again; -1
        // means there is no slot to set.
        if (lyokoGuerrierMaj != null && lyokoGuerrierMaj.nom == ActionsF.transition.NomLG_choisi)
        {
            if (ActionsF.transition.GetCaseVirt_toGo(lyokoGuerrierMaj) != -1)
            {

                ActionsF.transition.SetCasevirt(ActionsF.transition.GetCaseVirt_toGo(lyokoGuerrierMaj));
            }
        }


        status = VirtualBuildStatus.notCreated;

        Destroy(gameObject);
    }

    /// <summary>
    /// lastPosition is synced first so the controller starts from where the throw left the guide.
    /// </summary>
    public void EndThrow()
    {
        rvoController.lastPosition = transform.localPosition;
        EnableRvoController(true);
    }

    /// <summary>
    /// tunnel must not be null despite its default value, since its exitEnd is used directly. A sea
    /// vehicle only logs an error and still moves. The guide glides to the tunnel end over 6
    /// seconds, then aims at the tunnel exit objective.
    /// </summary>
    public void SetInTunnel(bool direct = false, CarthageTunnelElement tunnel = null)
    {
        insideTunnel = tunnel;

        if (lgType == LgTypes.Seav)
        {
            Debug.LogError("seaV ne devrait pas utiliser SetInTunnel");
        }




        _ = transform.DOMove(tunnel.exitEnd.transform.position, 6).OnComplete(() =>
        {
            UpdateCarthageObjective(VarG.carthageParam.exitOfTunnelProva);
        });
    }

    void IsObjectiveInsideGarageSkid()
    {
    }
    /// <summary>
    /// Ends a scripted fall for lg. Null or recycled guides are ignored. Movement is re-enabled and
    /// a 0,10 unconscious state is applied only if the guide is not being destroyed.
    /// </summary>
    static void EndFakeFall(LyokoGuide lg)
    {
        if (lg != null && !lg.recyclable)
        {
            Debug.Log("EndFakeFall");
            lg.inconscious_OnLanding = false;
            lg.lgTransition = LgTransitions.nothing;

            if (lg.status != VirtualBuildStatus.inDestruction)
            {
                lg.rvoController.lastPosition = lg.transform.localPosition;
                lg.EnableRvoController();
                LyokoGuerrier.GetByName(lg.nom).SetInconscient(0, 10);
            }
        }
    }

    /// <summary>
    /// Finishes a level change by placing the guide at point and restoring its trigger, gravity,
    /// RVO, AI and full fade. Going down (upOrDown false) also targets the south pole.
    /// </summary>
    void ChangeLevelEnd(bool upOrDown, Vector3 point = default)
    {
        Debug.Log("ChangeLevelEnd "+ upOrDown.ToString());
        TeleportToPos(point, false);
        rvoController.lastPosition = transform.localPosition;
        lgTransition = LgTransitions.nothing;
        triggerCollider.enabled = true;
        rvoController.lastPosition = transform.localPosition;
        rvoController.SetGravity(true);
        EnableRvoController(true);
        RepositionAndEnableAI();
        FadeAll(1);

        if (!upOrDown)
        {
            SetObjectif(VarG.carthageParam.southPole, false);
            UpdateCarthageObjective(VarG.carthageParam.southPole);
        }
    }

    /// <summary>
    /// Parenting to the elevator's objective target makes the guide ride along with it; ascenseur
    /// must not be null.
    /// </summary>
    public void EnterCarthageElevator_END(bool direct = false, CarthageAscenseur ascenseur = null)
    {
        lgTransition = LgTransitions.waitInElevator;
        transform.SetParent(ascenseur.objectiveTarget);
    }

    /// <summary>
    /// Refuses inside a tower or during another transition, with a grey message. objectif must be a
    /// LyokoGuide, or the cast throws.
    /// </summary>
    public void Monter_vehicule(bool direct = false)
    {
        Debug.Log("Monter_vehicule CALL : current Transition : " + lgTransition.ToString());
        if (inTour)
        {
            MSG.Aff("impomonterVehicule_carTour", MSGcolor.grey);
            return;
        }

        if (IsInTransition())
        {
            MSG.Aff("impomonterVehicule_carBougeTour", MSGcolor.grey);
            return;
        }

        //monter
        LyokoGuide lg_vehicule = (LyokoGuide)objectif;
        Debug.Log(nom + " tente de monter sur " + lg_vehicule.nom);
        // A vehicle with more than one registered user takes no one else.
        if (OverVehicle.GetByName(lg_vehicule.nom).utilisateurListe.Count > 1)
        {
            Debug.Log("trop d'utilisateurs");
            return;
        }

        bool co = false;

        // If another guide is already riding this vehicle while it has at least one user, mounting
        // stops silently. With zero users it always goes ahead.
        foreach (LyokoGuide l in liste)
        {
            if (l != this && l.lgTransition == LgTransitions.vehicule && l._currentVehicule ==
            lg_vehicule && OverVehicle.GetByName(lg_vehicule.nom).utilisateurListe.Count > 0)
            {
                co = true;
                break;
            }
        }

        if (!co)
        {
            Monter_vehiculeSuite(direct);
        }
    }


    /// <summary>
    /// Faces t, or the container t is nested in, if it has one.
    /// </summary>
    void LookAt(LyokoGuide t)
    {
        Debug.Log("LOOK AT");
        if (t.nestedIN)
        {
            transform.rotation = Quaternion.LookRotation(t.nestedIN.transform.position - transform.position);
        }
        else
        {
            transform.rotation = Quaternion.LookRotation(t.transform.position - transform.position);
        }

        // Keeping only the y and w components limits the result to a turn around the vertical
        // axis.
        transform.rotation = new Quaternion(0, transform.rotation.y, 0, transform.rotation.w);
    }

    /// <summary>
    /// Plays a teleport effect at the start point and at the arena, moves the guide, and sets the
    /// arena as both its position state and its Carthage objective.
    /// </summary>
    public void EnterCoreTeleporterEnd()
    {

        create(FxType.teleport, transform.localPosition, VarG.carthage, gameObject.layer);
        TeleportToPos(VarG.carthageParam.arena.transform.position, true);
        create(FxType.teleport, VarG.carthageParam.arena.transform.localPosition, VarG.carthage, VarG.carthageParam.arena.gameObject.layer);
        EnableRvoController(true);
        SetCarthagePos(CarthagePos.inArena);
        carthageObjective = VarG.carthageParam.arena;
        lgTransition = LgTransitions.nothing;
        DeleteObjectif();
    }

    /// <summary>
    /// Paralysing a human while the guardian uses its power on that same warrior caps PV at 50: 80
    /// becomes 50, while 40 stays 40. Lifting paralysis restarts movement only for monsters.
    /// </summary>
    public void DoParalyze(bool onOFF)
    {
		paralysie = onOFF;
        if (paralysie)
        {
            // si le gardien paralyse f (nom = z) alors qu'il focus LGerr x, il le reset OK
            if (lgType == LgTypes.Humain && VarG.gardienFonction.IsUsingItsPower() && VarG.gardienFonction.LGunderControl == LyokoGuerrier.GetByName(nom) && PV > 50)
            {
                PV = 50;
            }
            StopMove();
        }
        else if(lgType == LgTypes.Monstre)
        {
            StartMove();
        }
    }
    /// <summary>
    /// Acts on _lg, not on this: it frees the dropped guide from the group and lets the RVO
    /// controller take it from its current spot.
    /// </summary>
    public void DropSupersmokedOverSea(LyokoGuide _lg)
    {
        _lg.rvoController.lastPosition = _lg.transform.localPosition;
        _lg.lgTransition = LgTransitions.nothing;
        Degrouper(_lg);
        _lg.EnableRvoController(true);
    }

    /// <summary>
    /// Only humans below 8 AP gain points, clamped to 0..8: 7 + 3 gives 8, and at 8 the call
    /// returns before any animation. The battle guide linked to this guide receives the requested
    /// amount a.
    /// </summary>
    public void AjouterAP(int a)
    {
        //SÉCURITÉ STATS
        if (lgType != LgTypes.Humain || AP >= 8)
        {
            return;
        }

        AP = Mathf.Clamp(AP + a, 0, 8);

        if (HasComCard())
        {
            ActionsComCarte.GetCCByID(numero_Ca).AnimregainAP();
        }


        TransmettreAPauCombat();

        void TransmettreAPauCombat()
        {
            if (GetCurrentBattle() != null)
            {
                BattleGuide p = GetCurrentBattle().currentBattleGuide;
                if (p != null)
                {
                    if (p.linkedGuide == this)
                    {
                        GetCurrentBattle().currentBattleGuide.AddAP_fromReload(a);
                    }

                }

            }
        }
    }

    /// <summary>
    /// Shows the tower interface. A Xana-controlled guide whose saved order is destroySector for
    /// this tower destroys the created territory, is dexanatified and has its order cleared.
    /// </summary>
    void Monter_tourEnd()
    {
        lgTransition = LgTransitions.nothing;
        TowerInterior3D.ShowInterface();
        upTour = true;

        if (camp == Camps.xana && savedOrderType == Order.destroySector && savedOrderIntValue == id_UNIV_tourEntrable)
        {
            if (territoire.GetStatus() == VirtualBuildStatus.created)
            {
                territoire.Detruire(false, Tour.GetByUnivID(id_UNIV_tourEntrable));
                LyokoGuerrier.GetByName(nom).Dexanatifier(false);
                SaveOrder(Order.nothing, -1);
            }
        }
    }

    /// <summary>
    /// Leaving the maze goes through EndMazeMode, while other positions set the bridge state
    /// directly. The guide then gets gravity, its original flight ability and a position 2 units
    /// above the bridge.
    /// </summary>
    public void TeleportToBridge()
    {
        bool wasInMaze = false;
        if (carthagePos == CarthagePos.inMaze)
        {
            wasInMaze = true;
        }
        DebugLyokoGuide("wasInMaze = " + wasInMaze.ToString());
        DeleteObjectif();
        if (wasInMaze)
        {
            EndMazeMode(CarthagePos.onDomeBridge);
        }
        else
        {
            SetCarthagePos(CarthagePos.onDomeBridge);
            UpdateCarthageObjective(null);
        }

        rvoController.SetGravity(true);
        SetupVol(canOriginallyFly);
        TeleportToPos(VarG.carthageParam.domeBridge.transform.position + Vector3.up * 2, true);

        if (HasComCard())
        {
            ActionsComCarte.GetCCByID(numero_Ca).DisplayMainMenuIfNoBloc();
        }

        OnLanding_ReloadOrder();
    }

    /// <summary>
    /// &amp;&amp; binds tighter than ||, so this is true only for meduse or gardien while that one
    /// is using its power.
    /// </summary>
    public bool IsMeduseGardienOccuper()
    {
        if (nom == "meduse" && VarG.meduseFonction.IsUsingItsPower() ||
        nom == "gardien" && VarG.gardienFonction.IsUsingItsPower())
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Opens the Carthage interface and ends the approach transition.
    /// </summary>
    public void Approach_interfaceEnd()
    {
        VarG.carthageParam.CallInterface();

        lgTransition = LgTransitions.nothing;
        DebugLyokoGuide("Approach_interfaceEnd");
    }

    /// <summary>
    /// Does nothing if the guide is not supersmoked. Whether to recentre is read before
    /// supersmokedBy is cleared, since afterwards the smoker is lost.
    /// </summary>
    public void DeleteSupersmoke(bool fromReboot = false)
    {
        if (supersmokedBy == null)
        {
            return;
        }

        bool changeCenter = supersmokedBy.IsSelected() || IsSelected();

        Debug.Log("DeleteSupersmoke of " + nom);
        Degrouper(this);
        supersmokedBy = null;

        DeleteChildFx(FxType.supersmoked);

        RepositionAndEnableAI();
        EnableRvoController(true);
        rvoController.DoLock(false);

        if (changeCenter)
        {
            ActionsF.carteVirtuelle.Centrer(this);
        }

        // During a reboot the guide is not woken, and the 0,15 unconscious state is not applied.
        if (!fromReboot)
        {
            LyokoGuerrier.GetByName(nom).Reveiller();
            LyokoGuerrier.GetByName(nom).SetInconscient(0, 15);
        }
    }

    /// <summary>
    /// The vehicle is taken from objectif. Gravity, RVO and AI are turned off and the guide is
    /// registered on the vehicle build before it moves. With direct it snaps to the vehicle;
    /// otherwise a 1 second tween ends in Monter_vehiculeEnd.
    /// </summary>
    void Monter_vehiculeSuite(bool direct = false)
    {
        AnnulerChute();
        _currentVehicule = (LyokoGuide)objectif;
        currentVehicleBuild = ActionsOvervehicule.GetByName(_currentVehicule.nom).link;

        DebugLyokoGuide(nom, "MONTE SUR", _currentVehicule.nom + " / direct = " + direct);
        lgTransition = LgTransitions.vehicule;

        //rvo
        rvoController.SetGravity(false);
        EnableRvoController(false);

        //calcs
        DisableAI();
        currentVehicleBuild.AddLG(nom);

        if (direct)
        {
            transform.localPosition = _currentVehicule.transform.localPosition;
            Monter_vehiculeEnd();
            return;
        }

        _ = transform.DOLocalMove(_currentVehicule.transform.localPosition, 1).OnComplete(Monter_vehiculeEnd);
    }
}
