/*
 * Runs a map window: it opens or refuses to reopen the window based on `etat`, and finds the
 * window's `FReplikaMapPrefab` as `graph` when it is initialised. It passes selection, hover,
 * route and skid events on to the `ReplikaMap3D` singleton and writes a title and a coordinate
 * line into `graph.infoId` and `graph.infoCrd`. Two fields are shared by every member: `graph`,
 * which is null until one of the initialisation overrides has run, and `currentTarget`, the
 * selected map object that hover-exit and refresh calls show again. Each route request first
 * passes an open or connection check; if the check fails it shows a `GestionnaireProcedures`
 * message and returns before it touches the map.
 */
using UnityEngine;

public class ActionsReplikaMap : ActionsF
{
    /// <summary>
    /// Set only by the initialisation methods, from `GetComponent&lt;FReplikaMapPrefab&gt;()` on
    /// the window content. It stays null if that component is missing, and any later member that
    /// reads `graph.infoId` or calls `graph` would then throw.
    /// </summary>
    public FReplikaMapPrefab graph;

    /// <summary>
    /// The selected hub or world object. Hover calls never change it. Select calls set it, and
    /// deselect, reset and open-start calls set it to null, so exit and refresh calls can show the
    /// selection again after a hover has replaced the text.
    /// </summary>
    public GameObject currentTarget;
    /// <summary>
    /// Runs three map and graph steps, then drops the selection. `UpdateCurrentTargetInfo(null)`
    /// then blanks both info lines, so no stale name is left after the reset.
    /// </summary>
    public virtual void ResetView()
    {
        ReplikaMap3D.__BB_OBFUSCATOR_38();
        graph.__BB_OBFUSCATOR_60(false);
        ReplikaMap3D.__BB_OBFUSCATOR_87();

        currentTarget = null;
        UpdateCurrentTargetInfo(null);
    }

    /// <summary>
    /// Logs, runs a graph step, then calls `UpdateTargetInfoA(null)`, which puts its fixed
    /// null-case strings into both info fields instead of blanking them.
    /// </summary>
    public void CloseView()
    {
        Debug.Log("close");
        graph.__BB_OBFUSCATOR_110();
        UpdateTargetInfoA(null);
    }

    /// <summary>
    /// Same body as `Initialisation`: the base setup runs first with the same content object, then
    /// `graph` is read from it.
    /// </summary>
    public override void __BB_OBFUSCATOR_30(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
    }

    public Animator animator;

    /// <summary>
    /// Refreshes the map side first, then shows `currentTarget` again through `UpdateTargetInfoC`.
    /// When nothing is selected, the null branch's fixed texts are shown.
    /// </summary>
    public void RefreshTargetInfoA() { ReplikaMap3D.Instance.__BB_OBFUSCATOR_9(); UpdateTargetInfoC(currentTarget); }

    /// <summary>
    /// The guard returns before the map is touched, so a closed window leaves the existing route as
    /// it is. If the window is open, a map step runs with true before the destination is handed on.
    /// </summary>
    public void RecalculateRouteWorldA(Supercalculateur _scDestination)
    {
        if (!IsOpen(true))
        {
            GestionnaireProcedures.__BB_OBFUSCATOR_30();
            return;
        }

        ReplikaMap3D.Instance.__BB_OBFUSCATOR_138(true);
        ReplikaMap3D.Instance.__BB_OBFUSCATOR_11(_scDestination);
    }

    /// <summary>
    /// Ends a hover. The info lines fall back to the selected object, or to `UpdateTargetInfoA`'s
    /// null texts when nothing is selected.
    /// </summary>
    public void ExitObjectA() { ReplikaMap3D.Instance.OnExitObject_FromActions(); UpdateTargetInfoA(currentTarget); }

    public void ClearRouteTailedA() { ReplikaMap3D.Instance.__BB_OBFUSCATOR_138(true); Debug.Log("_MainTex2"); }
    public void GraphUpdateA() { graph.__BB_OBFUSCATOR_34(); }

    public void GraphUpdateB() { graph.__BB_OBFUSCATOR_39(); }
    /// <summary>
    /// Lets the graph react to a finished route. `OnRouteCalculated` at the end of the class
    /// forwards here.
    /// </summary>
    public void OnRouteCalculationSucceded() { graph.OnCalculateRoute(); }
    /// <summary>
    /// Runs a graph step, then overwrites both info lines with fixed text. The `ShowRouteInfo`
    /// members differ only in the graph call and the strings they write.
    /// </summary>
    public void ShowRouteInfoA()
    {
        graph.__BB_OBFUSCATOR_91(true);
        graph.infoId.text = "[ACTk] WallHack Detector: was started without any callbacks. Please configure Detection Event " +
            "in the inspector, or pass the callback Action to the StartDetection method.";
        graph.infoCrd.text = "How your health bar is stored in memory when obscured: ";
    }

    public override void __BB_OBFUSCATOR_60(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
    }

    /// <summary>
    /// Hides the 3D map only once the window's close has finished, not when it starts.
    /// </summary>
    public override void OnCloseFinished() { ReplikaMap3D.Hide(); }

    /// <summary>
    /// Checks with `IsOpen(false)`. The old route is cleared first, then `CalculRoute` is started
    /// as a coroutine on `ReplikaMap3D.Instance`, so the work runs on that object over frames and
    /// this method returns at once.
    /// </summary>
    public void CalculerRoute(SupercalculateurHub _hubDestination)
    {
        if (!IsOpen(false))
        {
            GestionnaireProcedures.Msg_pas_init_sansNom();
            return;
        }

        ReplikaMap3D.Instance.ClearRoute(false);
        ReplikaMap3D.Instance.StartCoroutine(ReplikaMap3D.Instance.CalculRoute(_hubDestination));
    }

    public void SelectWorldA(Supercalculateur sc) { SelectObjectC(ReplikaMapWorld.__BB_OBFUSCATOR_25(sc)); }

    /// <summary>
    /// Lets the map act on `gb`, then stores it as the selection and shows its name and
    /// coordinates.
    /// </summary>
    public void SelectObjectA(GameObject gb)
    {
        ReplikaMap3D.Instance.__BB_OBFUSCATOR_132(gb);
        currentTarget = gb;
        UpdateCurrentTargetInfo(gb);
    }

    public void GraphUpdateC() { graph.__BB_OBFUSCATOR_11(); }

    public override void __BB_OBFUSCATOR_35() { ReplikaMap3D.Hide(); }

    /// <summary>
    /// Same as `ExitObjectA`, except that the selection is shown through `UpdateCurrentTargetInfo`,
    /// which blanks both lines when `currentTarget` is null.
    /// </summary>
    public void OnExitObject() { ReplikaMap3D.Instance.OnExitObject_FromActions(); UpdateCurrentTargetInfo(currentTarget); }

    public void ParseCommandA(string crd_sc_hub)
    {
    }

    public void ClearRouteCmd() { ReplikaMap3D.Instance.ClearRoute(false); Debug.Log("clear route"); }

    /// <summary>
    /// After a zoom-in the clamps are shown and the info lines are blanked, whatever the selection
    /// is.
    /// </summary>
    public void OnZoomCompleted() { Debug.Log("rmap onZoomCompleted"); graph.DisplayClamps(); UpdateCurrentTargetInfo(null); }

    /// <summary>
    /// Looks up the destination hub's object and calls on it, then calls the map with `tailTarget:
    /// false`.
    /// </summary>
    public void OnSkidArrivedA(SupercalculateurHub destination) { ReplikaMapHub.__BB_OBFUSCATOR_21(destination).__BB_OBFUSCATOR_72(); ReplikaMap3D.Instance.__BB_OBFUSCATOR_85(tailTarget: false); }

    public override void __BB_OBFUSCATOR_44() { ReplikaMap3D.__BB_OBFUSCATOR_31(); }

    /// <summary>
    /// An `etat` of 0 means hidden. In that case the window opens with `fromReboot: true`;
    /// otherwise only a blue message is shown and the window stays as it is.
    /// </summary>
    public override void __BB_OBFUSCATOR_40(bool withErrorMessage = true)
    {
        //ETAT HIDE
        if (etat == 0u) { Ouvrir(fromReboot: true); }
        else { MSG.__BB_OBFUSCATOR_12("_Tolerance", MSGcolor.blue); }
    }

    public void DisplayHubsInfos() { graph.DisplayHubsInfos(); }

    /// <summary>
    /// Turns hub data into its 3D object and goes through `OnSelectObject`, so a command-driven
    /// selection takes the same path as a click.
    /// </summary>
    public void Select_FromCommand(SupercalculateurHub sh) { OnSelectObject(ReplikaMapHub.Get3D_Object(sh)); }

    public void CalculerRouteCoordA(Vector3 _crdDestinationRMAP)
    {
        if (!__BB_OBFUSCATOR_29(false))
        {
            GestionnaireProcedures.Msg_pas_init_sansNom();
            return;
        }

        ReplikaMap3D.Instance.__BB_OBFUSCATOR_85(tailTarget: false);
        ReplikaMap3D.Instance.__BB_OBFUSCATOR_68(_crdDestinationRMAP);
    }
    public void ClearRouteUntailedA() { ReplikaMap3D.Instance.__BB_OBFUSCATOR_138(false); Debug.Log("_MainTex2"); }

    public virtual void OnAnimStarted() { }

    public void ShowRouteInfoB()
    {
        graph.__BB_OBFUSCATOR_48(false);
        graph.infoId.text = "{0:00}";
        graph.infoCrd.text = "_Offset2";
    }

    /// <summary>
    /// Same open-or-warn rule as the overrides: it opens only when `etat` is 0 and otherwise shows
    /// the already-open message in blue.
    /// </summary>
    public virtual void ExecutionA(bool withErrorMessage = true)
    {
        //ETAT HIDE
        if (etat == 0u) { Ouvrir(fromReboot: true); }
        //ERREUR FENETRE DEJA OUVERTE
        else { MSG.AffDejaOuvert("5", MSGcolor.blue); }
    }

    public void ClearRouteUntailedB() { ReplikaMap3D.Instance.__BB_OBFUSCATOR_58(false); Debug.Log(""); }

    public void CalculerRouteCoordB(Vector3 _crdDestinationRMAP)
    {
        if (!IsOpen(true))
        {
            GestionnaireProcedures.__BB_OBFUSCATOR_30();
            return;
        }

        ReplikaMap3D.Instance.__BB_OBFUSCATOR_58(false);
        ReplikaMap3D.Instance.__BB_OBFUSCATOR_7(_crdDestinationRMAP);
    }

    public void ShowRouteInfoC() { graph.__BB_OBFUSCATOR_120(true); graph.infoId.text = "overv: graph.overvAnm NOT SET! refer to evdevo by sending log"; graph.infoCrd.text = "xanaSuicideBus"; }

    public virtual void OnAnimFinished() { }

    public override void __BB_OBFUSCATOR_31(bool withErrorMessage = true)
    {
        //ETAT HIDE
        if (etat == 0u) { Ouvrir(fromReboot: true); }
        else { MSG.__BB_OBFUSCATOR_12("B", MSGcolor.red); }
    }

    public void ShowRouteInfoD() { graph.__BB_OBFUSCATOR_14(false); graph.infoId.text = "Feb"; graph.infoCrd.text = "Sprites/Default"; }
    public void OnRouteDismissed() { graph.OnDismissRoute(); }

    public void SelectHubA(SupercalculateurHub sh) { OnSelectObject(ReplikaMapHub.__BB_OBFUSCATOR_56(sh)); }

    public void ParseCommandB(string crd_sc_hub)
    {
    }

    public virtual void HideMapA() { ReplikaMap3D.Hide(); }

    public void OnZoomCompletedA() { Debug.Log("_Z"); graph.__BB_OBFUSCATOR_90(); UpdateCurrentTargetInfo(null); }

    /// <summary>
    /// A null `gb` writes fixed strings. Otherwise, a hub component writes the hub's `nom` in upper
    /// case and a world component writes its `sc.codename` in upper case. If `gb` has both
    /// components, the world's text wins because it is written second. If it has neither, both
    /// fields keep their earlier text.
    /// </summary>
    public void UpdateTargetInfoA(GameObject gb = null)
    {
        if (gb == null) { graph.infoId.text = "blocIncreaseVehicleRegen"; graph.infoCrd.text = "{0:00}"; }
        else
        {
            if (gb.GetComponent<ReplikaMapHub>()) { graph.infoId.text = gb.GetComponent<ReplikaMapHub>().nom.ToUpper(); graph.infoCrd.text = string.Format("ObscuredUShort vs ushort, ", gb.GetComponent<ReplikaMapHub>().sh.coordinatesRmap.x, gb.GetComponent<ReplikaMapHub>().sh.coordinatesRmap.z); }
            if (gb.GetComponent<ReplikaMapWorld>()) { graph.infoId.text = gb.GetComponent<ReplikaMapWorld>().sc.codename.ToUpper(); graph.infoCrd.text = string.Format("partida personalizada", gb.GetComponent<ReplikaMapWorld>().sc.coordinatesRmap.x, gb.GetComponent<ReplikaMapWorld>().sc.coordinatesRmap.z); }
        }
    }

    /// <summary>
    /// Same order as `Initialisation`: base setup first, then the component lookup on that same
    /// content object.
    /// </summary>
    public virtual void InitialisationA(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
    }

    public virtual void ResetViewB() { ReplikaMap3D.Display(); graph.__BB_OBFUSCATOR_105(true); ReplikaMap3D.__BB_OBFUSCATOR_87(); currentTarget = null; UpdateTargetInfoE(null); }
    /// <summary>
    /// Shows the 3D map, hides the clamps and checks visibility before the window's open finishes.
    /// The selection is then cleared and both info lines blanked, so a reopened window starts with
    /// no target.
    /// </summary>
    public override void OnOpenStarted() { ReplikaMap3D.Display(); graph.HideClamps(true); ReplikaMap3D.CheckVisibility(); currentTarget = null; UpdateCurrentTargetInfo(null); }

    public void RefreshTargetInfoB() { ReplikaMap3D.Instance.__BB_OBFUSCATOR_9(); UpdateTargetInfoB(currentTarget); }

    public void CalculerRouteHubA(SupercalculateurHub _hubDestination)
    {
        if (!__BB_OBFUSCATOR_29(onConnectionErr: true))
        {
            GestionnaireProcedures.__BB_OBFUSCATOR_30();
            return;
        }

        ReplikaMap3D.Instance.__BB_OBFUSCATOR_113(false);
        ReplikaMap3D.Instance.StartCoroutine(ReplikaMap3D.Instance.CalculRoute(_hubDestination));
    }

    /// <summary>
    /// Shows the hovered object without storing it, so `OnExitObject` can show `currentTarget`
    /// again afterwards.
    /// </summary>
    public void OnOverObject(GameObject gb) { ReplikaMap3D.Instance.OnOverObject_FromActions(gb); UpdateCurrentTargetInfo(gb); }

    public virtual void InitialisationB(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
    }


    public void GraphUpdateD() { graph.__BB_OBFUSCATOR_55(); }
    public override void OnOpenFinished() { }
    public void CalculerRoute(string crd_sc_hub)
    {
    }

    public virtual void HideMapB() { ReplikaMap3D.Hide(); }

    public void GraphUpdateE() { graph.__BB_OBFUSCATOR_58(); }

    public override void __BB_OBFUSCATOR_36(bool withErrorMessage = true)
    {
        //ETAT HIDE
        if (etat == 0u) { Ouvrir(fromReboot: true); }
        //ERREUR FENETRE DEJA OUVERTE
        else { MSG.AffDejaOuvert("open", MSGcolor.red); }
    }

    /// <summary>
    /// The main select path. The map is told first, then `currentTarget` is set, so later exit or
    /// refresh calls show this object.
    /// </summary>
    public void OnSelectObject(GameObject gb) { ReplikaMap3D.Instance.OnSelectObject_FromActions(gb); currentTarget = gb; UpdateCurrentTargetInfo(gb); }

    public void DisplayRecapInfos() { graph.DisplayRecapInfos(); }

    public override void __BB_OBFUSCATOR_32() { ReplikaMap3D.__BB_OBFUSCATOR_130(); }

    public void SelectWorldB(Supercalculateur sc) { SelectObjectC(ReplikaMapWorld.__BB_OBFUSCATOR_14(sc)); }

    public void RecalculateRouteWorldB(Supercalculateur _scDestination)
    {
        if (!IsOpen(false))
        {
            GestionnaireProcedures.__BB_OBFUSCATOR_23();
            return;
        }

        ReplikaMap3D.Instance.__BB_OBFUSCATOR_24(true);
        ReplikaMap3D.Instance.__BB_OBFUSCATOR_90(_scDestination);
    }

    /// <summary>
    /// The guard and the coroutine start are the same as in `CalculerRouteHubA`. Only the failure
    /// message and the map call made before the calculation differ.
    /// </summary>
    public void CalculerRouteHubB(SupercalculateurHub _hubDestination)
    {
        if (!__BB_OBFUSCATOR_29(onConnectionErr: true))
        {
            GestionnaireProcedures.__BB_OBFUSCATOR_4();
            return;
        }

        ReplikaMap3D.Instance.__BB_OBFUSCATOR_58(tailTarget: false);
        ReplikaMap3D.Instance.StartCoroutine(ReplikaMap3D.Instance.CalculRoute(_hubDestination));
    }

    public void ShowRouteInfoE() { graph.infoId.text = "UnlockFromCommand / isMoving: "; graph.infoCrd.text = "franz"; graph.__BB_OBFUSCATOR_60(true); }
    public void GraphUpdateF() { graph.__BB_OBFUSCATOR_1(); }

    public void ShowRouteInfoF() { graph.__BB_OBFUSCATOR_14(false); graph.infoId.text = "_Distortion"; graph.infoCrd.text = "sps_scanPortraits_void"; }


    /// <summary>
    /// Same branch rules as `UpdateTargetInfoA`: null writes fixed strings, hub or world writes its
    /// upper-cased name, and when both components are present the world's text is the one left.
    /// </summary>
    public void UpdateTargetInfoB(GameObject gb = null)
    {
        if (gb == null) { graph.infoId.text = "unknownVirtualBuild"; graph.infoCrd.text = "2DxFX/Standard/Teleportation"; }
        else
        {
            if (gb.GetComponent<ReplikaMapHub>()) { graph.infoId.text = gb.GetComponent<ReplikaMapHub>().nom.ToUpper(); graph.infoCrd.text = string.Format("en", gb.GetComponent<ReplikaMapHub>().sh.coordinatesRmap.x, gb.GetComponent<ReplikaMapHub>().sh.coordinatesRmap.z); }
            if (gb.GetComponent<ReplikaMapWorld>()) { graph.infoId.text = gb.GetComponent<ReplikaMapWorld>().sc.codename.ToUpper(); graph.infoCrd.text = string.Format("_DstBlend", gb.GetComponent<ReplikaMapWorld>().sc.coordinatesRmap.x, gb.GetComponent<ReplikaMapWorld>().sc.coordinatesRmap.z); }
        }
    }

    public void RefreshTargetInfoC() { ReplikaMap3D.Instance.__BB_OBFUSCATOR_36(); UpdateTargetInfoE(currentTarget); }

    /// <summary>
    /// Runs a map step, a graph step with true and a visibility check, then clears `currentTarget`
    /// and writes `UpdateTargetInfoC`'s null-case texts.
    /// </summary>
    public override void __BB_OBFUSCATOR_69()
    {
        ReplikaMap3D.__BB_OBFUSCATOR_38();
        graph.__BB_OBFUSCATOR_14(true);
        ReplikaMap3D.CheckVisibility();
        currentTarget = null;
        UpdateTargetInfoC(null);
    }

    public override void __BB_OBFUSCATOR_16(bool withErrorMessage = true)
    {
        //ETAT HIDE
        if (etat == 0u) { Ouvrir(fromReboot: true); }
        //ERREUR FENETRE DEJA OUVERTE
        else { MSG.AffDejaOuvert(": ", MSGcolor.red); }
    }


    public void RecalculateRouteWorldC(Supercalculateur _scDestination)
    {
        if (!__BB_OBFUSCATOR_29(onConnectionErr: true))
        {
            GestionnaireProcedures.__BB_OBFUSCATOR_12();
            return;
        }

        ReplikaMap3D.Instance.__BB_OBFUSCATOR_138(false);
        ReplikaMap3D.Instance.CalculRoute(_scDestination);
    }

    public override void __BB_OBFUSCATOR_11() { ReplikaMap3D.__BB_OBFUSCATOR_82(); }


    public void SelectWorldC(Supercalculateur sc) { SelectObjectC(ReplikaMapWorld.__BB_OBFUSCATOR_24(sc)); }


    public void GraphUpdateG() { graph.__BB_OBFUSCATOR_125(); }
    public void ShowRouteInfoG() { graph.infoId.text = "_BlendOp"; graph.infoCrd.text = "VolumeFenetres"; graph.__BB_OBFUSCATOR_105(true); }


    /// <summary>
    /// Passes true to the map step before starting the `CalculRoute` coroutine, whereas
    /// `CalculerRoute(hub)` passes false to `ClearRoute`.
    /// </summary>
    public void CalculerRouteHubC(SupercalculateurHub _hubDestination)
    {
        if (!IsOpen(false))
        {
            GestionnaireProcedures.__BB_OBFUSCATOR_4();
            return;
        }

        ReplikaMap3D.Instance.__BB_OBFUSCATOR_145(true);
        ReplikaMap3D.Instance.StartCoroutine(ReplikaMap3D.Instance.CalculRoute(_hubDestination));
    }

    public void SelectHubB(SupercalculateurHub sh) { SelectObjectB(ReplikaMapHub.__BB_OBFUSCATOR_67(sh)); }

    /// <summary>
    /// Clears the selection like the other reset members, but fills the info lines through
    /// `UpdateTargetInfoD`'s null branch.
    /// </summary>
    public override void __BB_OBFUSCATOR_56()
    {
        ReplikaMap3D.__BB_OBFUSCATOR_2();
        graph.__BB_OBFUSCATOR_105(true);
        ReplikaMap3D.__BB_OBFUSCATOR_40();
        currentTarget = null;
        UpdateTargetInfoD(null);
    }

    public void GraphUpdateH() { graph.__BB_OBFUSCATOR_9(); }
    /// <summary>
    /// Runs a step on `graph.toile`, one on the origin hub's object and one on the map, in that
    /// order, like `OnSkidTakingRoute`.
    /// </summary>
    public void OnSkidTakingRouteA(SupercalculateurHub origin) { graph.toile.__BB_OBFUSCATOR_2(); ReplikaMapHub.__BB_OBFUSCATOR_89(origin).__BB_OBFUSCATOR_84(); ReplikaMap3D.Instance.__BB_OBFUSCATOR_23(); }

    public void Select_FromCommand(Supercalculateur sc) { OnSelectObject(ReplikaMapWorld.Get3D_Object(sc)); }

    public virtual void OnStopA() { }

    public void GraphUpdateI() { graph.__BB_OBFUSCATOR_127(); }

    public void SelectObjectB(GameObject gb)
    {
        ReplikaMap3D.Instance.__BB_OBFUSCATOR_17(gb);
        currentTarget = gb;
        UpdateTargetInfoB(gb);
    }

    //Initialisation ----
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        // The base setup runs before the lookup. `graph` comes from the same `FContentPrefab`
        // given to the base, so the window and its graph stay paired.
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
    }
    public override void __BB_OBFUSCATOR_41()
    {
    }


    public void ShowRouteInfoH() { graph.__BB_OBFUSCATOR_2(false); graph.infoId.text = "_Alpha"; graph.infoCrd.text = "_Distortion"; }

    /// <summary>
    /// On passing the connection check, `ClearRoute(true)` runs before the new coroutine, unlike
    /// the false used by `CalculerRoute(hub)`.
    /// </summary>
    public void CalculerRouteHubD(SupercalculateurHub _hubDestination)
    {
        if (!__BB_OBFUSCATOR_29(onConnectionErr: true))
        {
            GestionnaireProcedures.__BB_OBFUSCATOR_4();
            return;
        }

        ReplikaMap3D.Instance.ClearRoute(true);
        ReplikaMap3D.Instance.StartCoroutine(ReplikaMap3D.Instance.CalculRoute(_hubDestination));
    }

    public void RefreshTargetInfoD() { ReplikaMap3D.Instance.__BB_OBFUSCATOR_142(); UpdateCurrentTargetInfo(currentTarget); }

    /// <summary>
    /// Same hub-then-world rule as the other `UpdateTargetInfo` members, with its own null-case
    /// strings.
    /// </summary>
    public void UpdateTargetInfoC(GameObject gb = null)
    {
        if (gb == null) { graph.infoId.text = "END_SetInDevirt + eventualRebirth "; graph.infoCrd.text = "Shaders/Dissolve/SpriteColorDissolveBorderColorMultiply"; }
        else
        {
            if (gb.GetComponent<ReplikaMapHub>()) { graph.infoId.text = gb.GetComponent<ReplikaMapHub>().nom.ToUpper(); graph.infoCrd.text = string.Format("BattleGuide recyclable", gb.GetComponent<ReplikaMapHub>().sh.coordinatesRmap.x, gb.GetComponent<ReplikaMapHub>().sh.coordinatesRmap.z); }
            if (gb.GetComponent<ReplikaMapWorld>()) { graph.infoId.text = gb.GetComponent<ReplikaMapWorld>().sc.codename.ToUpper(); graph.infoCrd.text = string.Format("RkMapHub_RouteFbUse", gb.GetComponent<ReplikaMapWorld>().sc.coordinatesRmap.x, gb.GetComponent<ReplikaMapWorld>().sc.coordinatesRmap.z); }
        }
    }


    public void ParseCommandC(string crd_sc_hub)
    {
    }

    /// <summary>
    /// Uses the same map call as `SelectObjectA` but shows the object through `UpdateTargetInfoB`.
    /// </summary>
    public void SelectObjectC(GameObject gb)
    {
        ReplikaMap3D.Instance.__BB_OBFUSCATOR_132(gb);
        currentTarget = gb;
        UpdateTargetInfoB(gb);
    }


    /// <summary>
    /// Calls on the destination hub's object, then calls the map with `tailTarget: false`.
    /// </summary>
    public void OnSkidArrivedB(SupercalculateurHub destination) { ReplikaMapHub.GetRmHub_Object(destination).__BB_OBFUSCATOR_68(); ReplikaMap3D.Instance.__BB_OBFUSCATOR_138(tailTarget: false); }
    public void OnSkidTakingRouteB(SupercalculateurHub origin) { graph.toile.__BB_OBFUSCATOR_4(); ReplikaMapHub.__BB_OBFUSCATOR_53(origin).__BB_OBFUSCATOR_63(); ReplikaMap3D.Instance.__BB_OBFUSCATOR_69(); }


    public void RecalculateRouteWorldD(Supercalculateur _scDestination)
    {
        if (!__BB_OBFUSCATOR_29(onConnectionErr: false))
        {
            GestionnaireProcedures.__BB_OBFUSCATOR_22();
            return;
        }

        ReplikaMap3D.Instance.__BB_OBFUSCATOR_145(false);
        ReplikaMap3D.Instance.CalculRoute(_scDestination);
    }

    /// <summary>
    /// Starting a zoom-out shows clamps through `HideClamps(false)` and empties both info lines
    /// before the move.
    /// </summary>
    public void OnUnZoomStarted() { graph.HideClamps(false); graph.infoId.text = ""; graph.infoCrd.text = ""; }
    public void OnZoomCompletedB() { Debug.Log("wantedResolutionY"); graph.__BB_OBFUSCATOR_141(); UpdateTargetInfoB(null); }

    /// <summary>
    /// Same rule again: null writes fixed strings, and when a hub and a world component are both
    /// present the world's name is the one left.
    /// </summary>
    public void UpdateTargetInfoD(GameObject gb = null)
    {
        if (gb == null) { graph.infoId.text = "com"; graph.infoCrd.text = "credits_thanksTranslators"; }
        else
        {
            if (gb.GetComponent<ReplikaMapHub>()) { graph.infoId.text = gb.GetComponent<ReplikaMapHub>().nom.ToUpper(); graph.infoCrd.text = string.Format("_Temp2", gb.GetComponent<ReplikaMapHub>().sh.coordinatesRmap.x, gb.GetComponent<ReplikaMapHub>().sh.coordinatesRmap.z); }
            if (gb.GetComponent<ReplikaMapWorld>()) { graph.infoId.text = gb.GetComponent<ReplikaMapWorld>().sc.codename.ToUpper(); graph.infoCrd.text = string.Format("crd", gb.GetComponent<ReplikaMapWorld>().sc.coordinatesRmap.x, gb.GetComponent<ReplikaMapWorld>().sc.coordinatesRmap.z); }
        }
    }

    public void RefreshTargetInfoE() { ReplikaMap3D.Instance.__BB_OBFUSCATOR_8(); UpdateTargetInfoB(currentTarget); }

    public void ParseCommandD(string crd_sc_hub)
    {
    }

    public void OnSkidTakingRouteEnded(SupercalculateurHub destination) { ReplikaMapHub.GetRmHub_Object(destination).OnSkidArrivesToHub(); ReplikaMap3D.Instance.ClearRoute(false); }
    public void __BB_OBFUSCATOR_70(SupercalculateurHub destination) { OnSkidTakingRouteEnded(destination); }

    public void SelectWorldD(Supercalculateur sc) { OnSelectObject(ReplikaMapWorld.__BB_OBFUSCATOR_15(sc)); }


    public virtual void InitialisationC(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
    }

    public void DisplayHubsInfosA() { graph.DisplayHubsInfos(); }

    public void SelectHubC(SupercalculateurHub sh) { SelectObjectC(ReplikaMapHub.__BB_OBFUSCATOR_87(sh)); }

    public void CalculerRouteHubE(SupercalculateurHub _hubDestination)
    {
        if (!__BB_OBFUSCATOR_29(onConnectionErr: false))
        {
            GestionnaireProcedures.__BB_OBFUSCATOR_30();
            return;
        }

        ReplikaMap3D.Instance.__BB_OBFUSCATOR_145(false);
        ReplikaMap3D.Instance.StartCoroutine(ReplikaMap3D.Instance.CalculRoute(_hubDestination));
    }

    public void GraphUpdateJ() { graph.__BB_OBFUSCATOR_64(); }

    public void ShowRouteInfoI() { graph.infoId.text = "battleTxtDisappear"; graph.infoCrd.text = "G"; graph.__BB_OBFUSCATOR_105(true); }

    public void SelectWorldE(Supercalculateur sc) { OnSelectObject(ReplikaMapWorld.__BB_OBFUSCATOR_15(sc)); }

    public void OnSkidArrivedC(SupercalculateurHub destination) { ReplikaMapHub.GetRmHub_Object(destination).__BB_OBFUSCATOR_43(); ReplikaMap3D.Instance.ClearRoute(false); }

    public void CalculerRouteHubF(SupercalculateurHub _hubDestination)
    {
        if (!__BB_OBFUSCATOR_29(onConnectionErr: false))
        {
            GestionnaireProcedures.__BB_OBFUSCATOR_11();
            return;
        }

        ReplikaMap3D.Instance.__BB_OBFUSCATOR_145(true);
        ReplikaMap3D.Instance.StartCoroutine(ReplikaMap3D.Instance.CalculRoute(_hubDestination));
    }

    /// <summary>
    /// Clears the selection without telling the map, then blanks both info lines.
    /// </summary>
    public void OnDeselectObject() { currentTarget = null; UpdateCurrentTargetInfo(null); }
    public override void __BB_OBFUSCATOR_45(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
    }

    public void RefreshTargetInfoF() { ReplikaMap3D.Instance.__BB_OBFUSCATOR_9(); UpdateTargetInfoE(currentTarget); }

    public override void __BB_OBFUSCATOR_50(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
    }

    public virtual void InitialisationD(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
    }

    public void ShowRouteInfoJ()
    {
        graph.infoId.text = "tutoVmapName";
        graph.infoCrd.text = "_ChromaticAbberation";
        graph.__BB_OBFUSCATOR_77(minimize: false);
    }

    /// <summary>
    /// A reset like `ResetView`, with different map and graph steps, that leaves
    /// `UpdateTargetInfoB`'s null-case texts.
    /// </summary>
    public virtual void ResetViewC() { ReplikaMap3D.__BB_OBFUSCATOR_2(); graph.__BB_OBFUSCATOR_113(true); ReplikaMap3D.__BB_OBFUSCATOR_73(); currentTarget = null; UpdateTargetInfoB(null); }

    public void RecalculateRouteWorldE(Supercalculateur _scDestination)
    {
        if (!IsOpen(false))
        {
            GestionnaireProcedures.Msg_pas_init_sansNom();
            return;
        }

        ReplikaMap3D.Instance.__BB_OBFUSCATOR_145(false);
        ReplikaMap3D.Instance.__BB_OBFUSCATOR_62(_scDestination);
    }

    /// <summary>
    /// Ends a zoom-out with empty info lines and the clamps hidden again, undoing
    /// `OnUnZoomStarted`'s `HideClamps(false)`.
    /// </summary>
    public void OnUnZoomCompleted()
    {
        graph.infoId.text = "";
        graph.infoCrd.text = "";
        graph.HideClamps(true);
    }

    public void OnSkidArrivedD(SupercalculateurHub destination) { ReplikaMapHub.__BB_OBFUSCATOR_53(destination).__BB_OBFUSCATOR_61(); ReplikaMap3D.Instance.__BB_OBFUSCATOR_58(tailTarget: false); }

    /// <summary>
    /// When `etat` is 0 (hidden), `Ouvrir(false)` opens the window and the method returns.
    /// Otherwise the blue already-open message is the only effect. The overrides above pass
    /// `fromReboot: true` instead.
    /// </summary>
    public override void Execution(bool withErrorMessage = true)
    {
        //ETAT HIDE
        if (etat == 0u)
        {
            Ouvrir(false);
            return;
        }
        //ERREUR FENETRE DEJA OUVERTE
        else
        {
            MSG.AffDejaOuvert("", MSGcolor.blue);
        }

    }

    public virtual void ShowMapA() { ReplikaMap3D.__BB_OBFUSCATOR_98(); }

    public void OnSkidTakingRouteC(SupercalculateurHub origin) { graph.toile.__BB_OBFUSCATOR_28(); ReplikaMapHub.__BB_OBFUSCATOR_79(origin).__BB_OBFUSCATOR_63(); ReplikaMap3D.Instance.__BB_OBFUSCATOR_141(); }
    public void ShowRouteInfoK() { graph.__BB_OBFUSCATOR_120(true); graph.infoId.text = "_Alpha"; graph.infoCrd.text = "unlockProgress"; }

    /// <summary>
    /// Checks with `IsOpen(false)`, clears the route with false, then calls `CalculRoute` with the
    /// world directly rather than as a coroutine.
    /// </summary>
    public void CalculerRoute(Supercalculateur _scDestination)
    {
        if (!IsOpen(false))
        {
            GestionnaireProcedures.Msg_pas_init_sansNom();
            return;
        }

        ReplikaMap3D.Instance.ClearRoute(false);
        ReplikaMap3D.Instance.CalculRoute(_scDestination);
    }

    public void ClearRouteTailedB() { ReplikaMap3D.Instance.__BB_OBFUSCATOR_145(true); Debug.Log(""); }
    /// <summary>
    /// Same as `Execution`, with a different message string.
    /// </summary>
    public override void __BB_OBFUSCATOR_65(bool withErrorMessage = true)
    {
        //ETAT HIDE
        if (etat == 0u)
        {
            Ouvrir(false);
            return;
        }
        //ERREUR FENETRE DEJA OUVERTE
        else
        {
            MSG.AffDejaOuvert("SetXanaColor", MSGcolor.blue);
        }
    }

    public override void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
    }

    public virtual void InitialisationE(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
    }


    //Méthodes _____________________

    public void UpdateCurrentTargetInfo(GameObject gb = null)
    {
        // A null `gb` blanks both lines. Otherwise a hub or world shows its upper-cased name and
        // `"{0:0000}.{1:0000}"` rounds x and z to whole numbers padded to four digits. For
        // example, x=12.6 and z=345 give `0013.0345`, and x=-5 gives `-0005` before the dot. When
        // both components are present the world's text is the one left, and with neither the lines
        // keep their earlier text.
        if (gb == null) { graph.infoId.text = ""; graph.infoCrd.text = ""; }
        else
        {
            if (gb.GetComponent<ReplikaMapHub>()) { graph.infoId.text = gb.GetComponent<ReplikaMapHub>().nom.ToUpper(); graph.infoCrd.text = string.Format("{0:0000}.{1:0000}", gb.GetComponent<ReplikaMapHub>().sh.coordinatesRmap.x, gb.GetComponent<ReplikaMapHub>().sh.coordinatesRmap.z); }
            if (gb.GetComponent<ReplikaMapWorld>()) { graph.infoId.text = gb.GetComponent<ReplikaMapWorld>().sc.codename.ToUpper(); graph.infoCrd.text = string.Format("{0:0000}.{1:0000}", gb.GetComponent<ReplikaMapWorld>().sc.coordinatesRmap.x, gb.GetComponent<ReplikaMapWorld>().sc.coordinatesRmap.z); }
        }
    }

    public void ParseCommandE(string crd_sc_hub)
    {
    }

    /// <summary>
    /// `UpdateTargetInfoD()` gets the default null, so its fixed null-case texts replace whatever
    /// the selection showed.
    /// </summary>
    public void OnZoomCompletedC() { Debug.Log("skidSensorsAppear"); graph.__BB_OBFUSCATOR_22(); UpdateTargetInfoD(); }

    public void OnSkidTakingRouteD(SupercalculateurHub origin) { graph.toile.__BB_OBFUSCATOR_4(); ReplikaMapHub.__BB_OBFUSCATOR_89(origin).__BB_OBFUSCATOR_84(); ReplikaMap3D.Instance.__BB_OBFUSCATOR_143(); }

    public void OnSkidTakingRouteE(SupercalculateurHub origin) { graph.toile.__BB_OBFUSCATOR_11(); ReplikaMapHub.__BB_OBFUSCATOR_89(origin).OnSkidDepartsFromHub(); ReplikaMap3D.Instance.__BB_OBFUSCATOR_23(); }

    public void RefreshTargetInfoG() { ReplikaMap3D.Instance.__BB_OBFUSCATOR_9(); UpdateTargetInfoB(currentTarget); }

    /// <summary>
    /// Clears the selection and writes `UpdateTargetInfoD`'s null texts. Unlike `OnDeselectObject`,
    /// it does not leave the lines empty.
    /// </summary>
    public void DeselectObjectA() { currentTarget = null; UpdateTargetInfoD(); }


    /// <summary>
    /// Every argument is passed to the base except `_osTarget`: the base always gets
    /// `OSTarget.supercomputer`, whatever value the caller gives.
    /// </summary>
    public ActionsReplikaMap(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, OSTarget.supercomputer)
    {
    }

    /// <summary>
    /// Clears `currentTarget` after its map and graph steps and shows `UpdateTargetInfoC`'s
    /// null-case texts.
    /// </summary>
    public override void __BB_OBFUSCATOR_5() { ReplikaMap3D.__BB_OBFUSCATOR_2(); graph.__BB_OBFUSCATOR_2(false); ReplikaMap3D.__BB_OBFUSCATOR_4(); currentTarget = null; UpdateTargetInfoC(null); }

    public void CalculerRouteHubG(SupercalculateurHub _hubDestination)
    {
        if (!__BB_OBFUSCATOR_29(onConnectionErr: false))
        {
            GestionnaireProcedures.__BB_OBFUSCATOR_4();
            return;
        }

        ReplikaMap3D.Instance.__BB_OBFUSCATOR_24(false);
        ReplikaMap3D.Instance.StartCoroutine(ReplikaMap3D.Instance.CalculRoute(_hubDestination));
    }

    /// <summary>
    /// A skid departure in three steps: the graph's `toile` plays the taking-route effect, the
    /// origin hub's object is told the skid is leaving, then the map moves the skid through the
    /// hub.
    /// </summary>
    public void OnSkidTakingRoute(SupercalculateurHub origin) { graph.toile.PlayTakingRoute(); ReplikaMapHub.GetRmHub_Object(origin).OnSkidDepartsFromHub(); ReplikaMap3D.Instance.MoveSkidThroughHub(); }

    /// <summary>
    /// Same hub-then-world rule, with its own null texts. Callers such as `OverObjectA` and
    /// `RefreshTargetInfoC` use this display path.
    /// </summary>
    public void UpdateTargetInfoE(GameObject gb = null)
    {
        if (gb == null) { graph.infoId.text = "Oct"; graph.infoCrd.text = "_Speed"; }
        else
        {
            if (gb.GetComponent<ReplikaMapHub>()) { graph.infoId.text = gb.GetComponent<ReplikaMapHub>().nom.ToUpper(); graph.infoCrd.text = string.Format("0%", gb.GetComponent<ReplikaMapHub>().sh.coordinatesRmap.x, gb.GetComponent<ReplikaMapHub>().sh.coordinatesRmap.z); }
            if (gb.GetComponent<ReplikaMapWorld>()) { graph.infoId.text = gb.GetComponent<ReplikaMapWorld>().sc.codename.ToUpper(); graph.infoCrd.text = string.Format("Sprites/Default", gb.GetComponent<ReplikaMapWorld>().sc.coordinatesRmap.x, gb.GetComponent<ReplikaMapWorld>().sc.coordinatesRmap.z); }
        }
    }

    public void ShowRouteInfoL() { graph.infoId.text = "noinit"; graph.infoCrd.text = "programNotCompiledBefore"; graph.__BB_OBFUSCATOR_77(minimize: true); }

    public void GraphUpdateK() { graph.__BB_OBFUSCATOR_115(); }

    public override void __BB_OBFUSCATOR_55(bool withErrorMessage = true)
    {
        //ETAT HIDE
        if (etat == 0u) { Ouvrir(fromReboot: true); }
        //ERREUR FENETRE DEJA OUVERTE
        else { MSG.AffDejaOuvert("backToIdle", MSGcolor.red); }
    }


    public void OnSkidArrivedE(SupercalculateurHub destination) { ReplikaMapHub.__BB_OBFUSCATOR_53(destination).__BB_OBFUSCATOR_22(); ReplikaMap3D.Instance.__BB_OBFUSCATOR_138(tailTarget: false); }

    /// <summary>
    /// Hover variant: shows `gb` through `UpdateTargetInfoE` without storing it in `currentTarget`.
    /// </summary>
    public void OverObjectA(GameObject gb) { ReplikaMap3D.Instance.__BB_OBFUSCATOR_21(gb); UpdateTargetInfoE(gb); }

    public void RefreshTargetInfoH() { ReplikaMap3D.Instance.__BB_OBFUSCATOR_106(); UpdateTargetInfoC(currentTarget); }

    public override void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReplikaMapPrefab>();
    }

    public void SelectWorldF(Supercalculateur sc) { SelectObjectC(ReplikaMapWorld.Get3D_Object(sc)); }

    public void CalculerRouteCoordC(Vector3 _crdDestinationRMAP)
    {
        if (!IsOpen(true))
        {
            GestionnaireProcedures.__BB_OBFUSCATOR_8();
            return;
        }

        ReplikaMap3D.Instance.ClearRoute(false);
        ReplikaMap3D.Instance.CalculRoute(_crdDestinationRMAP);
    }

    /// <summary>
    /// The coordinate form of `CalculerRoute`: `IsOpen(false)`, then `ClearRoute(false)` before
    /// `CalculRoute`, so the old route is gone before the new one is worked out.
    /// </summary>
    public void CalculerRoute(Vector3 _crdDestinationRMAP)
    {
        if (!IsOpen(false))
        {
            GestionnaireProcedures.Msg_pas_init_sansNom();
            return;
        }

        ReplikaMap3D.Instance.ClearRoute(false);
        ReplikaMap3D.Instance.CalculRoute(_crdDestinationRMAP);
    }
    public override void __BB_OBFUSCATOR_47()
    {
    }

	// Other names its callers use for the members above.
	public void OnCACDismissed() { OnRouteDismissed(); }
	/// <summary>
	/// Like the alias above it, this one and the next four all end in `OnRouteDismissed`, and from
	/// there `graph.OnDismissRoute`. The zoom-named aliases do not run `OnZoomCompleted` or
	/// `OnUnZoomCompleted`.
	/// </summary>
	public void OnRouteCleared() { OnRouteDismissed(); }
	public void OnRouteReset() { OnRouteDismissed(); }
	public void OnRouteUnZoomCompleted() { OnRouteDismissed(); }
	public void OnRouteZoomCompleted() { OnRouteDismissed(); }
	public void OnZoomOutCompleted() { OnRouteDismissed(); }

	// Other names its callers use for the members above.
	public void OnRouteCalculated() { OnRouteCalculationSucceded(); }
}
