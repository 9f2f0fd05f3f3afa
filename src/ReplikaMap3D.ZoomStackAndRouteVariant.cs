/*
 * Plans a route for the skidbladnir to a destination hub and works through a queue of camera zoom
 * requests, both as Unity coroutines. The route coroutine checks the vessel first, sets up the
 * route calculator, then collects the hubs whose map positions fall inside the calculator's
 * collider and sorts them by distance. It marks those hubs, stores them in finalHubRoute and draws
 * the route. The zoom coroutine checks zoomStack every two seconds and unzooms once the queue is
 * empty.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using System;
using DG.Tweening;

public partial class ReplikaMap3D : MonoBehaviour
{
    #region PHASES

    IEnumerator myCoroutineOnSp(SupercalculateurHub _hubDestination)
    {
        // Stops early with a warning if the vessel is not operational, or if its sector's network
        // is not the current network.
        if (!IFSCL.VarG.skidbladnir.IsOperational())
        {
            ActionsAnomalie.ShowWarning("_");
            yield break;
        }
        else if (IFSCL.VarG.skidbladnir.GetCurrentSector().GetNetwork() != IFSCL.VarG.reseau)
        {
            ActionsAnomalie.ExecutionMultiple("teleport destination not found");
            yield break;
        }

        SupercalculateurHub beginHub = IFSCL.VarG.skidbladnir.GetLocation().GetHub(false);

        //set line rendrer start and end
        InitRouteCalculation(beginHub, _hubDestination);
        // Waits one physics step after InitRouteCalculation, and only then reads the collider
        // bounds below.
        yield return new WaitForFixedUpdate();

        List<SupercalculateurHub> subDomaineList = new List<SupercalculateurHub>();

        // Only the first collider under pathCalculatorContainer defines the area, and inactive
        // colliders can be picked. A hub counts if its map object's position is inside that
        // collider's axis-aligned bounds.
        Collider partialCollider =
            pathCalculatorContainer.GetComponentInChildren<Collider>(true);

        beginHub.tempDistance = 0f;
        subDomaineList.Add(beginHub);
        foreach (SupercalculateurHub sh in SupercalculateurHub.listeSh)
        {
            if (sh != beginHub && sh != _hubDestination)
            {
                if (partialCollider.bounds.Contains(ReplikaMapHub.FindByHub(sh).transform.position))
                {
                    subDomaineList.Add(sh);
                    // Uses the straight-line distance from beginHub. Hubs at 3 and 7 units sort in
                    // that order, between beginHub at 0 and the destination at MaxValue.
                    sh.tempDistance =
                        Vector3.Distance(beginHub.coordinatesRmap, sh.coordinatesRmap);
                }
            }
        }
        _hubDestination.tempDistance = float.MaxValue;
        subDomaineList.Add(_hubDestination);


        // The route is ordered by distance from beginHub, not by links between hubs. beginHub and
        // the destination get the lowest and highest tempDistance here, so they stay first and last.
        if (subDomaineList.Count > 1)
        {
            subDomaineList = subDomaineList.OrderBy(s => s.tempDistance).ToList();
        }


        //VERIFY THE CONTENT IN DEBUG MODE !!!!!!!
        string ggg = "_BlendOp";
        foreach (SupercalculateurHub h in subDomaineList)
        {
            ggg += h.nom + ".............................................................. LOADING REBOOT ENHANCER PROGRAM...............................................................\n";
        }


        Debug.Log($"_OffsetY{ggg}");


        yield return new WaitForFixedUpdate();
        Debug.Log("_BlendOp");
        foreach (SupercalculateurHub h in subDomaineList)
        {
            ReplikaMapHub.GetByHub(h).MarkOnRoute();
        }

        // DrawRoute uses finalHubRoute, so it must be set first.
        finalHubRoute = subDomaineList.ToArray();

        //DRAW LINE RENDRER
        DrawRoute();
        ActionsF.replikaMap.OnRouteCalculated();

        beginHub = null;
        subDomaineList = null;
    }

    IEnumerator ProcessZoomStack()
    {
        Debug.Log("ProcessZoomStack");
        while (zoomStack.Count > 0)
        {
            Debug.Log("ProcessZoomStack_Newstep | zoomStack.Count:" + zoomStack.Count);
            // If the camera is moving, this step does nothing and the next check comes two seconds
            // later. The loop ends only when zoomStack is empty.
            if (!isCameraMoving) 
            {
                if(ActionsF.replikaMap.currentTarget == null)
                {
                  DoZoomTranslate(ReplikaMap3D.Instance.zoomStack[0]);
                }
                else
                {
                  UnZoomTranslate();
                }
            }
            yield return new WaitForSeconds(2f);
        }
        // Unzooms one last time after the queue empties.
        UnZoomTranslate();
    }

    #endregion
}
