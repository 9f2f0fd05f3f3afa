using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public partial class ReplikaMap3D : MonoBehaviour
{
    private IEnumerator ShowFastestPathCoroutine(SupercalculateurHub _hubDestination)
    {
        // Without a ship there is no start point, so the route calculation stops after the anomaly
        // action.
        if (IFSCL.VarG.skidbladnir.IsMater() == false)
        {
            ActionsAnomalie.ExecutionMultiple("calculRouteNoSkid");
            yield break;
        }

        if (IFSCL.VarG.skidbladnir.GetGuide().GetTerritoire() != IFSCL.VarG.reseau)
        {
            ActionsAnomalie.ExecutionMultiple("calculRouteNoSkidNet");
            yield break;
        }

        //find nearest sh
        SupercalculateurHub nearestSh = IFSCL.VarG.skidbladnir.GetGuide().GetClosestHubSea(false);

        //contains method required a built container first. 
        this.SetPathCalculatorContainer(nearestSh, _hubDestination);

        // Waits one physics step so the container built just above has its collider in place
        // before its bounds are read.
        yield return new WaitForFixedUpdate();


        List<SupercalculateurHub> shList = new List<SupercalculateurHub>();

        Collider routeContainerCollider = pathCalculatorContainer.GetComponentInChildren<Collider>(true); //necessity: THE CONTAINER MUST BE CREATED. BUT WE ARE IN COROUTINE DURING THAT

        shList.Add(nearestSh); //necessary to get the nearest sh next to the skidbladnir
        nearestSh.tempDistance = 0f;

        foreach (SupercalculateurHub sh in SupercalculateurHub.listeSh)
        {
            // The start and destination hubs are skipped here so each is added only once, by the
            // explicit adds around this loop.
            if (sh == nearestSh) continue;
            if (sh == _hubDestination) continue;

            // The test uses the collider's own shape, so a rotated container is taken into account.
            Vector3 hubPosition = ReplikaMapHub.Get3D_Object(sh).transform.position;
            if (routeContainerCollider.ClosestPoint(hubPosition) == hubPosition) //just verif it's positioned in the route container.
            {
                shList.Add(sh);
                sh.tempDistance = Vector3.Distance(nearestSh.coordinatesRmap, sh.coordinatesRmap);
            }
        }

        shList.Add(_hubDestination); //necessary to get the destinated sh 
        _hubDestination.tempDistance = float.MaxValue;

        if (shList.Count > 0)
        {
            // OrderBy is stable, so hubs at equal tempDistance keep the order they were added in.
            shList = shList.OrderBy(x => x.tempDistance).ToList(); //sorting the generated list from nearest from nearestSh/skidPos
        }

        string display = "";

        foreach (SupercalculateurHub sh in shList)
        {
            display += sh.nom + "=>";
        }

        Debug.Log("ROUTE OF HUBS: " + display);

        yield return new WaitForFixedUpdate();

        Debug.Log("TODO: afficher la liste avec un feedback sur la replika map, logo lumineux blanc et traçé orange entre les points (line renderer probablement)");

        foreach (SupercalculateurHub tempHub in shList)
        {
            ReplikaMapHub.GetRmHub_Object(tempHub).HighlightRoute();
            
        }
        // The final route is stored before GenerateLineRenderer is called.
        finalHubRoute = shList.ToArray();
        this.GenerateLineRenderer();

        ActionsF.replikaMap.OnRouteCalculationSucceded();

        //purge anciennes variables
        nearestSh = null;
        shList = null;
        yield break;
    }
}
