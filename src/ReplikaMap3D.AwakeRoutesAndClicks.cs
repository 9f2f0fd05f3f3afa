/*
 * Sets up and drives the 3D map view: Awake resets the effects, the line object and the path
 * container and stores the shared Instance that the static CheckVisibility relies on.
 * CheckVisibility shows or hides world markers from each computer's discovery and build status,
 * and queues newly shown ones for a zoom coroutine. Route methods pick the hub nearest a
 * destination, start the route coroutine and clear highlights, while hover and click handlers
 * place the hover effect and start zoom moves.
 */
using UnityEngine;

public partial class ReplikaMap3D : MonoBehaviour
{
    void Awake()
    {
        Instance = this;

        // Enabling then disabling the effects gives their components their first activation while
        // both still end hidden.
        selectionFx.SetActive(true);
        overFx.SetActive(true);

        selectionFx.SetActive(false);
        overFx.SetActive(false);

        LRobj.SetActive(false);
        cachedSkidGuide = null;

        Hide();

        pathCalculatorContainer.SetActive(false);

        isHoveringBtn = false;
    }

    public static void CheckVisibility()
    {
        // Instance must already be set by Awake; nothing is updated while the map is inactive.
        if (!Instance.gameObject.activeInHierarchy)
            return;

        // The zoom queue is rebuilt on each call.
        Instance.zoomStack.Clear();

        foreach (ReplikaMapWorld replikaMapWorld in Instance.origin.GetComponentsInChildren<ReplikaMapWorld>(true))
        {
            // Undiscovered worlds are always hidden; a shown world is hidden once its status is
            // notCreated, and a hidden one is shown once created, being queued unless it was
            // discovered at startup.
            if (replikaMapWorld.sc.discovered)
            {
                if (replikaMapWorld.gameObject.activeSelf)
                {
                    if (replikaMapWorld.sc.GetStatus() == VirtualBuildStatus.notCreated) // Mise a jour du graphe
                    {
                        replikaMapWorld.gameObject.SetActive(false);
                    }
                }
                else
                {
                    if (replikaMapWorld.sc.GetStatus() == VirtualBuildStatus.created)  // Mise a jour du graphe
                    {
                        replikaMapWorld.gameObject.SetActive(true);

                        if (!replikaMapWorld.sc.discoveredOnStartup)
                        {
                            Instance.zoomStack.Add(replikaMapWorld);
                        }
                    }
                }
            }
            else
                replikaMapWorld.gameObject.SetActive(false);
        }

        // Stopping by name before starting by name keeps a single ProcessZoomStack running.
        Instance.StopCoroutine("ProcessZoomStack");

        if (Instance.zoomStack.Count > 0)
        {
            Instance.isCameraMoving = false;
            Instance.StartCoroutine("ProcessZoomStack");
        }
    }

    public void SetPathCalculatorContainer(SupercalculateurHub origin, SupercalculateurHub destination)
    {
        Transform originT = ReplikaMapHub.Get3D_Object(origin).transform;
        Transform destinationT = ReplikaMapHub.Get3D_Object(destination).transform;

        // The container sits on the origin hub, faces the destination, and has local z stretched
        // to their distance: hubs 12 units apart give z scale 12, with x and y unchanged.
        pathCalculatorContainer.transform.position = originT.position;
        pathCalculatorContainer.transform.LookAt(destinationT);
        float laserLocalScaleZ = Vector3.Distance(originT.position, destinationT.position);
        pathCalculatorContainer.transform.localScale = new Vector3(pathCalculatorContainer.transform.localScale.x, pathCalculatorContainer.transform.localScale.y, laserLocalScaleZ);
    }

    public void CalculRoute(Supercalculateur _sc)
    {
        SupercalculateurHub destinationHub = GetClosestHubFromDestination(_sc);
        Debug.Log("Closest Hub from sc '" + _sc.nom + "' found as being '" + destinationHub.nom + "'");

        // Runs the coroutine overload that takes the hub.
        StartCoroutine(CalculRoute(destinationHub));
    }

    public SupercalculateurHub GetClosestHubFromDestination(Supercalculateur destinationSc)
    {
        // Linear scan keeping the nearest hub, with the first one winning ties; the result stays
        // null if the list is empty or every hub is 99999 or more away.
        float distance = 99999;
        SupercalculateurHub result = null;
        float dis = 0;

        foreach (SupercalculateurHub sh in SupercalculateurHub.listeSh)
        {
            dis = Vector3.Distance(sh.coordinatesRmap, destinationSc.coordinatesRmap);
            if (dis < distance)
            {
                distance = dis;
                result = sh;
            }
        }
        if (result == null)
        {
            Debug.Log("GetClosestHubFromDestination NOT FOUND");
        }
        return result;
    }

    public void ClearRoute(bool direct = false)
    {
        Debug.Log("CLEAR ROUTE");

        LRobj.SetActive(false);
        finalHubRoute = new SupercalculateurHub[0];

        StopCoroutine("CalculRoute");

        finalHubRoute = null;
        // Every hub's route highlight is removed, passing direct through.
        foreach (SupercalculateurHub sh in SupercalculateurHub.listeSh)
        {
            ReplikaMapHub.GetRmHub_Object(sh).UnHighlightRoute(direct);
        }

        ActionsF.replikaMap.OnRouteDismissed();
    }

    // Evenements
    public void OnOverObject_FromActions(GameObject gb)
    {
        overFx.SetActive(true);
        overFx.GetComponentInChildren<Animator>(true).Play("fx_SelectionRmap");
        overFx.transform.position = gb.transform.position;
        // Worlds get a larger hover marker than other objects.
        if (gb.GetComponent<ReplikaMapWorld>())
        {
            overFx.transform.localScale = Vector3.one * 0.7f;
        }
        else
        {
            overFx.transform.localScale = Vector3.one * 0.4f;
        }
    }

    // Zoom IN
    public void OnClickZoom(ReplikaMapWorld _clickedWorld)
    {
        // Clicks are ignored while the camera moves or a target is selected.
        if (isCameraMoving || ActionsF.replikaMap.currentTarget != null) return;

        DoZoomTranslate(_clickedWorld);
    }

    public void OnClickZoom(ReplikaMapHub _clickedHub)
    {
        if (isCameraMoving)
            return;

        if (ActionsF.replikaMap.currentTarget != null)
            return;
    }

    void SkipUnZoom()
    {
        // Completes the unzoom directly, with no zoom step first.
        OnUnZoomCompleted();
    }
}
