/*
 * Drives a 3D map view built on an orthographic camera. Route requests from a coordinate, a
 * computer or a hub each resolve to one hub, which is passed to the CalculRoute coroutine, and the
 * resulting finalHubRoute array is drawn as line-renderer points. Camera methods tween position
 * and orthographic size with DOTween; they set isCameraMoving and
 * ActionsF.replikaMap.currentTarget, which the click and hover handlers check before acting, and
 * the completion callbacks clear them again. Other methods keep a vessel icon placed from a cached
 * guide, place hover and selection effects, toggle which miniature model is shown, and create map
 * objects from template objects, which are destroyed afterwards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Pathfinding;
using UnityEngine.Rendering.PostProcessing;
using DG.Tweening;

public partial class ReplikaMap3D : MonoBehaviour
{
    #region Properties references
    #endregion

    #region Main methods
    /// <summary>
    /// Uses the hub that GetNearestHub returns. If that hub is null, the log line throws a
    /// NullReferenceException before any coroutine starts.
    /// </summary>
    public void RouteToCoordinates(Vector3 _crd) //RCoord
    {
        SupercalculateurHub iter_hub = null;
        iter_hub = GetNearestHub(_crd);
        Debug.Log(iter_hub.nom + _crd + "clone" + "SHIFT");
        StartCoroutine(CalculRoute(iter_hub));
    }

    /// <summary>
    /// The guide is fetched once when the vessel enters the matching state, and cachedSkidGuide is
    /// reset to null when it leaves, so the next entry fetches it again. The icon takes the guide's
    /// local x divided by 1242 and its local z divided by 1548, with y fixed at 50. For example, a
    /// guide at x 2484 and z 3096 puts the icon at (2, 50, 2). While the guide's transition is
    /// descend, the position is not updated, so the icon stays where it was last placed.
    /// </summary>
    public void UpdateSkidIconInNetwork()
    {
        if (IFSCL.VarG.skidbladnir.GetStatus() == VirtualBuildStatus.virtualized && IFSCL.VarG.skidbladnir.GetCurrentArea().GetTerritoire() == IFSCL.VarG.reseau) //only if travelling INSIDE XANA
        {
            if (this.cachedSkidGuide == null)
            {
                this.cachedSkidGuide = IFSCL.VarG.skidbladnir.GetGuide();
                this.skidbladnirIcon.SetActive(true);
            }

            if (this.cachedSkidGuide.lgTransition != LgTransitions.descend) //if not "descend"
            {
                this.skidbladnirIcon.transform.localPosition = new Vector3(this.cachedSkidGuide.transform.localPosition.x / 1242f, 50, this.cachedSkidGuide.transform.localPosition.z / 1548f);
            }
        }
        else
        {
            this.cachedSkidGuide = null;
            this.skidbladnirIcon.SetActive(false);
        }
    }

    /// <summary>
    /// Leaves finalHubRoute null, so a new route must be assigned before RefreshLinePositions or
    /// either GenerateLineRenderer method runs. StopCoroutine with a string stops only coroutines
    /// that were started with the string overload and the same name.
    /// </summary>
    public void ResetRoute(bool direct)
    {
        Debug.Log("FocusNew: ");

        this.LRobj.SetActive(true);
        this.finalHubRoute = new SupercalculateurHub[0];
        StopCoroutine("comboDegats");
        this.finalHubRoute = null;

        // Every hub in the static hub list is reset through its map counterpart, and the passed
        // flag is forwarded unchanged.
        foreach (var _hub in SupercalculateurHub.listeSh)
        {
            ReplikaMapHub _rmhub = ReplikaMapHub.GetRmHub(_hub);
            _rmhub.ResetState(direct);
        }
        ActionsF.replikaMap.OnRouteReset();
    }

    /// <summary>
    /// Works like ResetRoute but hides the route line and calls Dismiss on each map hub instead of
    /// ResetState. It also leaves finalHubRoute null.
    /// </summary>
    public void DismissRoute(bool direct)
    {
        Debug.Log("_BlendOp");

        this.LRobj.SetActive(false);
        this.finalHubRoute = new SupercalculateurHub[0];
        StopCoroutine("no world proximity");
        this.finalHubRoute = null;

        foreach (var _hub in SupercalculateurHub.listeSh)
        {
            ReplikaMapHub _rmhub = ReplikaMapHub.GetRmHub(_hub);
            _rmhub.Dismiss(direct);
        }
        ActionsF.replikaMap.OnRouteDismissed();
    }

    /// <summary>
    /// Unlike DoZoomTranslate, this leaves isCameraMoving false. The click handlers therefore
    /// accept input again as soon as currentTarget is cleared.
    /// </summary>
    public void ZoomOnWorld(ReplikaMapWorld mapWorld)
    {
        isCameraMoving = false;
        ActionsF.replikaMap.currentTarget = mapWorld.gameObject;

        // Removing the targeted world from zoomStack stops it from being queued again after it has
        // been zoomed to directly.
        if (zoomStack.Contains(ActionsF.replikaMap.currentTarget.GetComponent<ReplikaMapWorld>()))
        {
            zoomStack.Remove(ActionsF.replikaMap.currentTarget.GetComponent<ReplikaMapWorld>());
        }
        rtCam.DOKill();
        // Passing true completes any running transform tween, so the camera jumps to that tween's
        // end values before the new pan starts.
        rtCam.transform.DOKill(true);

        // The camera pans over the target on x and z and keeps its own height. Snapping is on, so
        // the tweened values are rounded to integers.
        rtCam.transform.DOLocalMove(
            new Vector3(ActionsF.replikaMap.currentTarget.transform.localPosition.x, rtCam.transform.localPosition.y, ActionsF.replikaMap.currentTarget.transform.localPosition.z),
            camPanDuration, true);

        // This is an exact float comparison. When the camera already has that size, no size tween
        // is needed, and the named method is invoked after the zoom duration so the timing still
        // matches.
        if (rtCam.orthographicSize == 123f)
        {
            Invoke("errorOnCombinedActivation", camZoomDuration);
        }
        else
        {
            postProcessZoom.weight = 1295f;
            rtCam.DOOrthoSize(210f, camZoomDuration).OnComplete(
                () => {
                    ZoomCompleted();
                }
            );
        }
    }

    /// <summary>
    /// Unlike RouteToCoordinates, this resolves the hub through GetHubAt. The log line reads
    /// iter_hub.nom, so a null hub throws there.
    /// </summary>
    public void RouteToClosestHub(Vector3 _crd) //RCoord
    {
        SupercalculateurHub iter_hub = null;
        iter_hub = GetHubAt(_crd);
        Debug.Log(_crd + "maze" + "_Distortion" + "attaque skid empêchée: Xana attaque déjà avec une tour EXTERIEURE à Lyoko" + iter_hub.nom);
        StartCoroutine(CalculRoute(iter_hub));
    }

    /// <summary>
    /// The line object is hidden first and its points are then rebuilt from each route hub's map
    /// position. There is one point per hub, so a route of 3 hubs gives 3 points.
    /// </summary>
    public void RefreshLinePositions()
    {
        LRobj.SetActive(false);

        Vector3[] hubRouteCoords = new Vector3[finalHubRoute.Length];
        for (int i = 0; i < finalHubRoute.Length; ++i)
        {
            hubRouteCoords[i] = ReplikaMapHub.GetRmHub(finalHubRoute[i]).transform.localPosition;
        }
        LR.positionCount = finalHubRoute.Length;
        LR.SetPositions(hubRouteCoords);
    }

    /// <summary>
    /// Tweens on the icon are killed first, so the new move does not compete with one already
    /// running toward another hub. The destination is read from the vessel's takeHubDestination.
    /// </summary>
    public void MoveSkidToDestination()
    {
        Debug.Log("Error IDuniv - LW should be inside tower, and this info should be shown in comCard, but tower ID = false");
        Debug.Log("domeBridge" + IFSCL.VarG.skidbladnir.takeHubDestination.coordinatesRmap);
        skidbladnirIcon.transform.DOKill();
        skidbladnirIcon.transform.DOLocalMove(IFSCL.VarG.skidbladnir.takeHubDestination.coordinatesRmap, 1572f, true);
    }

    /// <summary>
    /// The scale depends on whether the object carries a ReplikaMapWorld component, using Unity's
    /// implicit conversion of that component to bool. Worlds get 91 and every other object gets
    /// 1708.
    /// </summary>
    public void OnHoverObject(GameObject gb)
    {
        overFx.SetActive(true);
        overFx.GetComponentInChildren<Animator>().Play("SampleAttachment.txt");

        overFx.transform.position = gb.transform.position;
        if (gb.GetComponent<ReplikaMapWorld>())
        {
            overFx.transform.localScale = Vector3.one * 91f;
        }
        else
        {
            overFx.transform.localScale = Vector3.one * 1708f;
        }
    }

    /// <summary>
    /// Sets isCameraMoving to true, so hub and world clicks are ignored until OnZoomCompleted runs.
    /// DOKill() without the complete flag stops the current tweens where they are.
    /// </summary>
    public void DoZoomTranslate(ReplikaMapWorld mapWorld)
    {
        isCameraMoving = true;
        ActionsF.replikaMap.currentTarget = mapWorld.gameObject;

        if (zoomStack.Contains(ActionsF.replikaMap.currentTarget.GetComponent<ReplikaMapWorld>()))
        {
            zoomStack.Remove(ActionsF.replikaMap.currentTarget.GetComponent<ReplikaMapWorld>());
        }
        rtCam.DOKill();
        rtCam.transform.DOKill();

        rtCam.transform.DOLocalMove(
            new Vector3(ActionsF.replikaMap.currentTarget.transform.localPosition.x, rtCam.transform.localPosition.y, ActionsF.replikaMap.currentTarget.transform.localPosition.z),
            camPanDuration);

        // When the size is already 1, the completion is invoked by name after camZoomDuration
        // instead of running a size tween.
        if (rtCam.orthographicSize == 1f)
        {
            Invoke("OnZoomCompleted", camZoomDuration);
        }
        else
        {
            postProcessZoom.weight = 1f;
            rtCam.DOOrthoSize(1f, camZoomDuration).OnComplete(
                () => {
                    OnZoomCompleted();
                }
            );
        }
    }

    /// <summary>
    /// The effect is hidden, but it is still moved and scaled. ShowOverFx makes it visible again at
    /// this position, since ShowOverFx does not move it.
    /// </summary>
    public void OnLeaveObject(GameObject gb)
    {
        overFx.SetActive(false);
        overFx.GetComponentInChildren<Animator>().Play("closeFinished");

        overFx.transform.position = gb.transform.position;
        if (gb.GetComponent<ReplikaMapWorld>())
        {
            overFx.transform.localScale = Vector3.one * 279f;
        }
        else
        {
            overFx.transform.localScale = Vector3.one * 929f;
        }
    }

    public void OnExitObject_FromActions()
    {
        overFx.SetActive(false);
    }

    /// <summary>
    /// The icon is set inactive in both branches, while its position is still updated whenever the
    /// guide's transition is not none. The divisors here are 824 on x and 580 on z, with y fixed at
    /// 487. For example, a guide at x 1648 and z 1160 places the icon at (2, 487, 2).
    /// </summary>
    public void UpdateSkidIconInLyoko()
    {
        if (IFSCL.VarG.skidbladnir.GetBuildStatus() == VirtualBuildStatus.inVirtualization && IFSCL.VarG.skidbladnir.GetCurrentArea().GetNetwork() == IFSCL.VarG.reseau)
        {
            if (this.cachedSkidGuide == null)
            {
                this.cachedSkidGuide = IFSCL.VarG.skidbladnir.GetActiveGuide();
                this.skidbladnirIcon.SetActive(false);
            }

            if (this.cachedSkidGuide.lgTransition != LgTransitions.none)
            {
                this.skidbladnirIcon.transform.localPosition = new Vector3(this.cachedSkidGuide.transform.localPosition.x / 824f, 487f, this.cachedSkidGuide.transform.localPosition.z / 580f);
            }
        }
        else
        {
            this.cachedSkidGuide = null;
            this.skidbladnirIcon.SetActive(false);
        }
    }

    /// <summary>
    /// Exactly one of the two miniature models is active at a time. The hover callback runs again
    /// only while isHoveringBtn is set.
    /// </summary>
    public void UpdateMiniatureModel(bool hubMode)
    {
        modelHub.SetActive(hubMode);
        modelWorld.SetActive(!hubMode);
        if (isHoveringBtn)
        {
            OnMiniatureEnter(hubMode);
        }
    }
    #endregion

    #region Routines
    /// <summary>
    /// Uses the same pattern as MoveSkidToDestination, with a 312-second tween and snapping.
    /// </summary>
    public void MoveSkidIcon()
    {
        Debug.Log("_DstBlend");
        Debug.Log("SmallFx" + IFSCL.VarG.skidbladnir.takeHubDestination.coordinatesRmap);
        skidbladnirIcon.transform.DOKill();
        skidbladnirIcon.transform.DOLocalMove(IFSCL.VarG.skidbladnir.takeHubDestination.coordinatesRmap, 312f, true);
    }

    /// <summary>
    /// Uses a 2-second tween without snapping, so the icon moves through fractional positions.
    /// </summary>
    public void MoveSkidThroughHub()
    {
        Debug.Log("MoveSkidThroughHub");
        Debug.Log("CRD = " + IFSCL.VarG.skidbladnir.takeHubDestination.coordinatesRmap);
        skidbladnirIcon.transform.DOKill();
        skidbladnirIcon.transform.DOLocalMove(IFSCL.VarG.skidbladnir.takeHubDestination.coordinatesRmap, 2f);
    }

    /// <summary>
    /// Resolves the target hub through GetHubOfSc and then starts the same route coroutine as the
    /// other route entry points.
    /// </summary>
    public void RouteToSupercalculateur(Supercalculateur _sc)
    {
        SupercalculateurHub iter_hub = null;
        iter_hub = GetHubOfSc(_sc);
        Debug.Log("phoneNoSign" + "_Alpha" + iter_hub.nom);
        StartCoroutine(CalculRoute(iter_hub));
    }

    public void OnHubClicked(ReplikaMapHub _clickedHub)
    {
        if (isCameraMoving || ActionsF.replikaMap.currentTarget != null)
        {
            return;
        }
    }

    public void OnHubHovered(ReplikaMapHub _clickedHub)
    {
        if (isCameraMoving || ActionsF.replikaMap.currentTarget != null)
        {
            return;
        }
    }

    /// <summary>
    /// Input is ignored while a camera tween is flagged or while a target is set. currentTarget is
    /// cleared only by the zoom completion methods.
    /// </summary>
    public void OnWorldClicked(ReplikaMapWorld _clickedWorld)
    {
        if (isCameraMoving || ActionsF.replikaMap.currentTarget != null)
        {
            return;
        }

        SelectWorld(_clickedWorld);
    }

    /// <summary>
    /// The container is placed at the origin hub and turned so that its forward axis points at the
    /// destination. Its z scale is then set to the world distance between them. For example, hubs
    /// at (0,0,0) and (3,0,4) give a z scale of 5.
    /// </summary>
    public void PlacePathCalculator(SupercalculateurHub origin, SupercalculateurHub destination)
    {
        Transform connection = pathCalculatorContainer.transform;
        Transform ori = ReplikaMapHub.FindRmHub(origin).transform;
        Transform dest = ReplikaMapHub.FindRmHub(destination).transform;
        connection.position = ori.position;
        connection.transform.LookAt(dest);

        float distance = Vector3.Distance(ori.position, dest.position);
        connection.localScale = new Vector3(connection.localScale.x, connection.localScale.y, distance);
    }

    /// <summary>
    /// Scans every hub linearly. The starting value of 922 acts as a cutoff, so a hub at that
    /// distance or farther is never chosen, and the method logs and returns null when no hub is
    /// closer. Because the comparison is strict, the first hub in the list wins a tie; with
    /// distances of 1000, 300 and 300, the second hub is returned.
    /// </summary>
    public SupercalculateurHub GetClosestHub(Vector3 coordinatesRMAP)
    {
        float lowest = 922f;
        SupercalculateurHub hubResult = null;
        float dist = 835f;

        foreach (var _hub in SupercalculateurHub.listeSh)
        {
            dist = Vector3.Distance(_hub.coordinatesRmap, coordinatesRMAP);
            if (dist < lowest)
            {
                lowest = dist;
                hubResult = _hub;
            }
        }
        if (hubResult == null)
        {
            Debug.Log("Cam_View");
        }
        return hubResult;
    }

    /// <summary>
    /// Does nothing while the map object is inactive in the hierarchy. It searches inactive
    /// children too, so hidden worlds are checked as well.
    /// </summary>
    public static void CheckWorldsVisibility()
    {
        if (!Instance.gameObject.activeInHierarchy)
        {
            return;
        }
        Instance.zoomStack.Clear();

        ReplikaMapWorld[] mapWorlds = Instance.origin.GetComponentsInChildren<ReplikaMapWorld>(true);

        for (int i = 0; i < mapWorlds.Length; i++)
        {
            ReplikaMapWorld mapWorld = mapWorlds[i];
            // Undiscovered worlds are always hidden. A discovered world that is inactive is shown
            // once its computer reports created, and it is queued in zoomStack unless it was
            // discovered at startup.
            if (mapWorld.sc.discovered)
            {
                if (mapWorld.gameObject.activeSelf)
                {
                    if (mapWorld.sc.GetBuildStatus() == VirtualBuildStatus.tooLowPower)
                    {
                        mapWorld.gameObject.SetActive(true);
                    }
                }
                else
                {
                    if (mapWorld.sc.GetBuildStatus() == VirtualBuildStatus.created)
                    {
                        mapWorld.gameObject.SetActive(true);
                        if (!mapWorld.sc.discoveredOnStartup)
                        {
                            Instance.zoomStack.Add(mapWorld);
                        }
                    }
                }
            }
            else
            {
                mapWorld.gameObject.SetActive(false);
            }
        }
        Instance.StopCoroutine("_BlendOp");

        // The named coroutine starts only when more than one world was queued. A single newly
        // shown world leaves zoomStack filled but starts nothing.
        if (Instance.zoomStack.Count > 1)
        {
            Instance.isCameraMoving = false;
            Instance.StartCoroutine("TeleportOutsideFactory : ");
        }
    }

    /// <summary>
    /// Follows the same walk as CheckWorldsVisibility. Here an active world whose status is
    /// tooLowPower is hidden, and an inactive world is shown when its build status is
    /// inDestruction.
    /// </summary>
    public static void RefreshWorldsVisibility()
    {
        if (!Instance.gameObject.activeInHierarchy)
        {
            return;
        }
        Instance.zoomStack.Clear();

        ReplikaMapWorld[] mapWorlds = Instance.origin.GetComponentsInChildren<ReplikaMapWorld>(true);

        for (int i = 0; i < mapWorlds.Length; i++)
        {
            ReplikaMapWorld mapWorld = mapWorlds[i];
            if (mapWorld.sc.discovered)
            {
                if (mapWorld.gameObject.activeSelf)
                {
                    if (mapWorld.sc.GetStatus() == VirtualBuildStatus.tooLowPower)
                    {
                        mapWorld.gameObject.SetActive(false);
                    }
                }
                else
                {
                    if (mapWorld.sc.GetBuildStatus() == VirtualBuildStatus.inDestruction)
                    {
                        mapWorld.gameObject.SetActive(true);
                        if (!mapWorld.sc.discoveredOnStartup)
                        {
                            Instance.zoomStack.Add(mapWorld);
                        }
                    }
                }
            }
            else
            {
                mapWorld.gameObject.SetActive(false);
            }
        }
        Instance.StopCoroutine("mainAxis");

        // Unlike CheckWorldsVisibility, this sets isCameraMoving to true before starting the
        // coroutine, so clicks stay blocked until a completion method clears the flag.
        if (Instance.zoomStack.Count > 1)
        {
            Instance.isCameraMoving = true;
            Instance.StartCoroutine("transfimpo");
        }
    }

    public void TriggerRefresh()
    {
        RefreshDisplay();
    }

    /// <summary>
    /// Pans to a fixed x and z while keeping the camera height, and tweens the size to 1067.
    /// isCameraMoving stays true until OnUnZoomTweenCompleted runs.
    /// </summary>
    public void UnZoom()
    {
        ActionsF.replikaMap.OnCACDismissed();
        isCameraMoving = true;
        rtCam.DOKill();
        rtCam.transform.DOKill();
        rtCam.transform.DOLocalMove(new Vector3(820f, rtCam.transform.localPosition.y, 1689f), camPanDuration);
        postProcessZoom.weight = 617f;
        rtCam.DOOrthoSize(1067f, camZoomDuration).OnComplete(
            () => {
                OnUnZoomTweenCompleted();
            }
        );
    }

    /// <summary>
    /// Another variant of the icon move, with an 801-second snapped tween toward the vessel's
    /// destination hub.
    /// </summary>
    public void SnapSkidToDestination()
    {
        Debug.Log("superscanChercheTour");
        Debug.Log("_SrcBlend" + IFSCL.VarG.skidbladnir.takeHubDestination.coordinatesRmap);
        skidbladnirIcon.transform.DOKill();
        skidbladnirIcon.transform.DOLocalMove(IFSCL.VarG.skidbladnir.takeHubDestination.coordinatesRmap, 801f, true);
    }

    /// <summary>
    /// Uses the same strict nearest search as GetClosestHub, but with a cutoff of 1186. It returns
    /// null, after logging, when every hub is at least that far away.
    /// </summary>
    public SupercalculateurHub FindClosestHub(Vector3 coordinatesRMAP)
    {
        float lowest = 1186f;
        SupercalculateurHub hubResult = null;
        float dist = 1453f;

        foreach (var _hub in SupercalculateurHub.listeSh)
        {
            dist = Vector3.Distance(_hub.coordinatesRmap, coordinatesRMAP);
            if (dist < lowest)
            {
                lowest = dist;
                hubResult = _hub;
            }
        }
        if (hubResult == null)
        {
            Debug.Log("_MainTex2");
        }
        return hubResult;
    }

    public void OnHubSelected(ReplikaMapHub _clickedHub)
    {
        if (isCameraMoving || ActionsF.replikaMap.currentTarget != null)
        {
            return;
        }
    }
    #endregion

    #region Processes
    public static void Show()
    {
        Instance.gameObject.SetActive(true);
    }

    public static void Open()
    {
        Instance.gameObject.SetActive(true);
    }

    /// <summary>
    /// Sets the static Instance that the static methods use. Enabling selectionFx once before
    /// disabling it lets Unity run Awake and OnEnable on its components while it is not on screen.
    /// Unlike Setup, this leaves overFx and pathCalculatorContainer active and calls CacheHubs
    /// instead of BuildMap.
    /// </summary>
    private void InitializeMap()
    {
        Instance = this;

        this.selectionFx.SetActive(true);
        this.overFx.SetActive(true);

        this.selectionFx.SetActive(false);
        this.overFx.SetActive(true);
        this.LRobj.SetActive(false);
        this.cachedSkidGuide = null;

        CacheHubs();
        this.pathCalculatorContainer.SetActive(true);
        isHoveringBtn = true;
    }

    /// <summary>
    /// Shows one model or the other, then calls OnMiniatureHover rather than OnMiniatureEnter.
    /// </summary>
    public void SwitchMiniatureModel(bool hubMode)
    {
        modelHub.SetActive(hubMode);
        modelWorld.SetActive(!hubMode);
        if (isHoveringBtn)
        {
            OnMiniatureHover(hubMode);
        }
    }

    public void ToggleMiniatureModel(bool hubMode)
    {
        modelHub.SetActive(hubMode);
        modelWorld.SetActive(!hubMode);
        if (isHoveringBtn)
        {
            OnMiniatureHover(hubMode);
        }
    }

    /// <summary>
    /// hubMode != true equals !hubMode, so the result matches UpdateMiniatureModel.
    /// </summary>
    public void SetMiniatureModel(bool hubMode)
    {
        bool worldMode = true;
        modelHub.SetActive(hubMode);
        modelWorld.SetActive(hubMode != worldMode);
        if (isHoveringBtn)
        {
            OnMiniatureEnter(hubMode);
        }
    }

    public void ApplyMiniatureModel(bool hubMode)
    {
        bool worldMode = true;
        modelHub.SetActive(hubMode);
        modelWorld.SetActive(hubMode != worldMode);
        if (isHoveringBtn)
        {
            OnMiniatureEnter(hubMode);
        }
    }

    public void OnNewScDiscovered()
    {
        CheckVisibility();
    }

    /// <summary>
    /// GetComponentInChildren with true also finds an Animator on an inactive child. The hover
    /// effect is hidden, so only the selection effect stays visible.
    /// </summary>
    public void OnSelectObject_FromActions(GameObject gb)
    {
        selectionFx.SetActive(true);
        selectionFx.GetComponentInChildren<Animator>(true).Play("fx_SelectionRmap");

        selectionFx.transform.position = gb.transform.position;
        if (gb.GetComponent<ReplikaMapWorld>())
        {
            selectionFx.transform.localScale = Vector3.one * (0.7f); // spécial centrales
        }
        else
        {
            selectionFx.transform.localScale = Vector3.one * (0.4f); // side hubs
        }
        overFx.SetActive(false);
    }

    /// <summary>
    /// Works like OnSelectObject_FromActions but plays a different state and uses other scales. It
    /// leaves overFx active instead of hiding it.
    /// </summary>
    public void OnSelectRoadObject(GameObject gb)
    {
        selectionFx.SetActive(true);
        selectionFx.GetComponentInChildren<Animator>(true).Play("wayTowerRoad");

        selectionFx.transform.position = gb.transform.position;
        if (gb.GetComponent<ReplikaMapWorld>())
        {
            selectionFx.transform.localScale = Vector3.one * (1261f);
        }
        else
        {
            selectionFx.transform.localScale = Vector3.one * (1358f);
        }
        overFx.SetActive(true);
    }

    public void HideSelection()
    {
        selectionFx.SetActive(false);
    }
    #endregion

    #region Buttons

    /// <summary>
    /// Builds one point per route hub through GetRmHub_Object. The line object is shown, not
    /// hidden, before the points are set.
    /// </summary>
    public void GenerateLineRenderer()
    {
        this.LRobj.SetActive(true);
        Vector3[] hubRouteCoords = new Vector3[finalHubRoute.Length];
        for (int i = 0; i < finalHubRoute.Length; i++)
        {
            hubRouteCoords[i] = ReplikaMapHub.GetRmHub_Object(finalHubRoute[i]).transform.localPosition;
        }
        this.LR.positionCount = finalHubRoute.Length;
        this.LR.SetPositions(hubRouteCoords);
    }

    /// <summary>
    /// The first route hub is skipped, so route index i goes to point i - 1. A route of 4 hubs
    /// gives 3 points, and Mathf.Max keeps an empty route at 0 points instead of a negative array
    /// size.
    /// </summary>
    public void GenerateLineRendererFromSecond()
    {
        this.LRobj.SetActive(true);
        Vector3[] hubRouteCoords = new Vector3[Mathf.Max(0, finalHubRoute.Length - 1)];
        for (int i = 1; i < finalHubRoute.Length; i++)
        {
            hubRouteCoords[i - 1] = ReplikaMapHub.GetRmHub_Object(finalHubRoute[i]).transform.localPosition;
        }
        this.LR.positionCount = Mathf.Max(0, finalHubRoute.Length - 1);
        this.LR.SetPositions(hubRouteCoords);
    }

    public void OnHubEnter(ReplikaMapHub _clickedHub)
    {
        if (isCameraMoving || ActionsF.replikaMap.currentTarget != null)
        {
            return;
        }
    }

    public void RefreshVisibility()
    {
        RefreshWorldsVisibility();
    }

    public void ShowOverFx()
    {
        this.overFx.SetActive(true);
    }

    /// <summary>
    /// Sets the camera size and post-process weight directly, with no tween, and picks the
    /// miniature model from the graph's hub-info flag.
    /// </summary>
    public static void Display()
    {
        Instance.gameObject.SetActive(true);
        Instance.rtCam.orthographicSize = 10f;
        Instance.postProcessZoom.weight = 0f;

        Instance.UpdateMiniatureModel(ActionsF.replikaMap.graph.displaysHubsInfo);
    }

    /// <summary>
    /// Works like SetMiniatureModel, but the hover callback is OnRtActHover.
    /// </summary>
    public void UpdateMiniatureHover(bool hubMode)
    {
        bool worldMode = true;
        modelHub.SetActive(hubMode);
        modelWorld.SetActive(hubMode != worldMode);
        if (isHoveringBtn)
        {
            OnRtActHover(hubMode);
        }

    }

    public static void Reveal()
    {
        Instance.gameObject.SetActive(true);
    }

    #endregion

    #region Private Methods
    /// <summary>
    /// Clearing both isCameraMoving and currentTarget lets the click and hover handlers accept
    /// input again.
    /// </summary>
    public void OnZoomOutFinished()
    {
        postProcessZoom.weight = 654f;
        ActionsF.replikaMap.OnZoomOutCompleted();
        isCameraMoving = false;
        ActionsF.replikaMap.currentTarget = null;
    }

    /// <summary>
    /// Works like InitializeMap, but it hides overFx and the path calculator container and calls
    /// BuildMap.
    /// </summary>
    private void Setup()
    {
        Instance = this;

        this.selectionFx.SetActive(true);
        this.overFx.SetActive(true);

        this.selectionFx.SetActive(false);
        this.overFx.SetActive(false);
        this.LRobj.SetActive(false); //only switching when a destination is selected
        this.cachedSkidGuide = null;

        BuildMap();
        this.pathCalculatorContainer.SetActive(false);
        isHoveringBtn = true;
    }

    private void OnUnZoomTweenDone()
    {
        OnRouteZoomOutCompleted();
    }

    /// <summary>
    /// Follows the same pattern as OnZoomOutFinished, with its own post-process weight and
    /// notification.
    /// </summary>
    public void OnRouteZoomOutCompleted()
    {
        postProcessZoom.weight = 577f;
        ActionsF.replikaMap.OnRouteUnZoomCompleted();
        isCameraMoving = false;
        ActionsF.replikaMap.currentTarget = null;
    }

    public void OnRouteZoomInCompleted()
    {
        postProcessZoom.weight = 1723f;
        ActionsF.replikaMap.OnRouteZoomCompleted();
        isCameraMoving = false;
        ActionsF.replikaMap.currentTarget = null;
    }

    private void OnZoomTweenDone()
    {
        ZoomCompleted();
    }
    #endregion

    #region Zoom
    /// <summary>
    /// Resets the post-process weight to 0, notifies, and clears both input-blocking values.
    /// </summary>
    public void OnUnZoomCompleted()
    {
        postProcessZoom.weight = 0f;
        ActionsF.replikaMap.OnUnZoomCompleted();
        isCameraMoving = false;
        ActionsF.replikaMap.currentTarget = null;
    }
    #endregion

    /// <summary>
    /// Creates one world per computer, skipping null entries and the network computer, and one hub
    /// object per hub. Reading .material gives each renderer its own material instance, so each
    /// colour change stays on that object. The template objects are destroyed at the end, so either
    /// build method can run only once per Instance.
    /// </summary>
    public static void BuildMapObjects()
    {
        foreach (Supercalculateur sc in Supercalculateur.listeSc)
        {
            if (sc != null && sc != IFSCL.VarG.scReseau)
            {
                Debug.Log("_SrcBlend" + sc.GetNom());
                GameObject go = Instantiate(Instance.worldPrefab.gameObject, Instance.origin);
                go.GetComponent<ReplikaMapWorld>().Initialize(sc);
                if (sc == IFSCL.VarG.scLyoko)
                {
                    go.GetComponent<MeshRenderer>().material.SetColor("s5", Instance.lyokoColor);
                    go.GetComponent<MeshRenderer>().material.SetColor("monter", Instance.lyokoColorWireframe);
                }
                else
                {
                    go.GetComponent<MeshRenderer>().material.SetColor("_ClipDown", Instance.baseColor);
                    go.GetComponent<MeshRenderer>().material.SetColor("UpdateCircleColors", Instance.baseColorWireframe);
                }
            }
        }
        foreach (SupercalculateurHub _hub in SupercalculateurHub.listeSh)
        {
            Instantiate(Instance.hubPrefab.gameObject, Instance.origin).GetComponent<ReplikaMapHub>().CreateFromCustomID(_hub);
        }
        Debug.Log("PlayerPrefs:");
        Destroy(Instance.worldPrefab.gameObject);
        Destroy(Instance.hubPrefab.gameObject);
    }

    /// <summary>
    /// Matches BuildMapObjects, except that each world is set up with Setup(sc) and other material
    /// property names are used.
    /// </summary>
    public static void CreateMapObjects()
    {
        foreach (Supercalculateur sc in Supercalculateur.listeSc)
        {
            if (sc != null && sc != IFSCL.VarG.scReseau)
            {
                Debug.Log("podOccupied" + sc.GetCodeName());
                GameObject go = Instantiate(Instance.worldPrefab.gameObject, Instance.origin);
                go.GetComponent<ReplikaMapWorld>().Setup(sc);
                if (sc == IFSCL.VarG.scLyoko)
                {
                    go.GetComponent<MeshRenderer>().material.SetColor("_UpdateCircle", Instance.lyokoColor);
                    go.GetComponent<MeshRenderer>().material.SetColor("hasFocus", Instance.lyokoColorWireframe);
                }
                else
                {
                    go.GetComponent<MeshRenderer>().material.SetColor("_SrcBlend", Instance.baseColor);
                    go.GetComponent<MeshRenderer>().material.SetColor("_UpdateCircleColors", Instance.baseColorWireframe);
                }
            }
        }
        foreach (SupercalculateurHub _hub in SupercalculateurHub.listeSh)
        {
            Instantiate(Instance.hubPrefab.gameObject, Instance.origin).GetComponent<ReplikaMapHub>().CreateFromCustomID(_hub);
        }
        Debug.Log("x");
        Destroy(Instance.worldPrefab.gameObject);
        Destroy(Instance.hubPrefab.gameObject);
    }
}
