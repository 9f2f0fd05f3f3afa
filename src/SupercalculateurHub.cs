/*
 * Keeps a static registry of hubs placed around a supercomputer's map position. GenerateAroundSc
 * creates six hubs per call, scatters them on the Rmap plane, scales each position by 1000 for the
 * Vmap, and appends them to listeSh, taking name and index from the list count. The transform
 * getters read from vmapObject, so it must be assigned before they are called. RazByRestart
 * empties the registry, after which GetRandom has nothing to pick from.
 */
using System.Collections.Generic;
using UnityEngine;

public class SupercalculateurHub
{
    /// <summary>
    /// Shared by every hub. GenerateAroundSc appends to it, RazByRestart clears it, and GetRandom
    /// and GetTotal read it.
    /// </summary>
    public static List<SupercalculateurHub> listeSh = new List<SupercalculateurHub>();
    public Vector3 coordinatesRmap;
    public Vector3 coordinatesVmap;
    public List<Territoire> listeTerritoires = new List<Territoire>();
    public float tempDistance;
    /// <summary>
    /// Each transform getter reads this object, so it must be set before any of them are called.
    /// </summary>
    public HubVmap vmapObject;

    /// <summary>
    /// Stays -1 until the hub is added to listeSh; after that it equals the hub's position in the
    /// list.
    /// </summary>
    public int indexList = -1;
    public string nom = "unnamedHub";

    public Transform GetTransform_EnterOrigin()
    {
        return vmapObject.enterOrigin;
    }

    public static void RazByRestart()
    {
        // Runs before Clear, so that every registered hub is handled. Later names and indices then
        // start again at hub_0 and 0.
        foreach (var sh in listeSh) sh.Raz();
        listeSh.Clear();
    }

    public static int GetTotal()
    {
        return listeSh.Count;
    }

    public void Raz()
    {
    }

    public static SupercalculateurHub GetRandom()
    {
        // The integer overload excludes its upper bound, so any index from 0 to Count-1 can come
        // back. With an empty list the index 0 is out of range.
        return listeSh[Random.Range(0, listeSh.Count)];
    }

    public Vector3 GetExitTargetNormalized()
    {
        // Height is fixed at the network's flying height, and x and z both come from the exit
        // target.
        return new Vector3(vmapObject.exitTarget.position.x,
            IFSCL.VarG.reseau.transform.position.y + IFSCL.VarG.reseau.skidFlyingHeight,
            vmapObject.exitTarget.position.z);
    }

    public Transform GetTransform_EnterTarget()
    {
        return vmapObject.enterTarget;
    }

    public static void GenerateAroundSc(Supercalculateur sc)
    {
        var i = 0;
        // i counts up with j, so each of the six hubs takes a different branch of the switch.
        for (var j = 0; j < 6; j++)
        {
            var sh = new SupercalculateurHub();

            switch (i)
            {
                // Cases 0 to 3 place one hub in each diagonal quadrant, 2 to 5 units out on both x
                // and z. Case 4 stays within 3 units, and the last case within 8.
                case 0:
                    sh.coordinatesRmap = sc.coordinatesRmap + new Vector3(Random.Range(2f, 5f), 0,
                        Random.Range(2f, 5f));
                    break;
                case 1:
                    sh.coordinatesRmap = sc.coordinatesRmap + new Vector3(Random.Range(-2f, -5f), 0,
                        Random.Range(2f, 5f));
                    break;
                case 2:
                    sh.coordinatesRmap = sc.coordinatesRmap + new Vector3(Random.Range(2f, 5f), 0,
                        Random.Range(-2f, -5f));
                    break;
                case 3:
                    sh.coordinatesRmap = sc.coordinatesRmap + new Vector3(Random.Range(-2f, -5f), 0,
                        Random.Range(-2f, -5f));
                    break;
                case 4:
                    sh.coordinatesRmap =
                        sc.coordinatesRmap + new Vector3(Random.Range(-3f, 3f), 0, Random.Range(-3f, 3f));
                    break;
                default:
                    sh.coordinatesRmap =
                        sc.coordinatesRmap + new Vector3(Random.Range(-8f, 8f), 0, Random.Range(-8f, 8f));
                    break;
            }

            // Scales the whole position, so an Rmap point at (3, 0, -4) becomes (3000, 0, -4000)
            // on the Vmap.
            sh.coordinatesVmap = sh.coordinatesRmap * 1000;

            if (!listeSh.Contains(sh))
            {
                // The name and index use the count before Add, so the first hub gets hub_0 and
                // index 0.
                sh.nom = "hub_" + listeSh.Count;
                sh.indexList = listeSh.Count;
                listeSh.Add(sh);
            }


            i += 1;
        }
    }

    public Transform GetTransform_ExitTarget()
    {
        return vmapObject.exitTarget;
    }

    public void AnimerActivation()
    {
        // Hands the animation to the object that the network parameters hold for this hub.
        IFSCL.VarG.reseauParam.GetReseauHubObject(this).AnimerActivation();
    }

    public Transform GetTransform_ExitOrigin()
    {
        return vmapObject.exitOrigin;
    }
    /// <summary>
    /// From here to the end, each member either returns one of the four vmapObject transforms or
    /// calls AnimerActivation.
    /// </summary>
    public Transform GetEntryTransform() { return GetTransform_EnterOrigin(); }
    public Transform GetRouteTransform() { return GetTransform_EnterTarget(); }
    public Transform GetTransform() { return GetTransform_ExitOrigin(); }
    public Transform GetVmapTransform() { return GetTransform_ExitOrigin(); }
    public Transform GetOutsidePos() { return GetTransform_ExitOrigin(); }
    public Transform GetSecondPos() { return GetTransform_ExitOrigin(); }
    public Transform GetThirdPos() { return GetTransform_ExitOrigin(); }
    public Transform GetExitOutsideRoom2() { return GetTransform_ExitOrigin(); }
    public Transform GetExitTunnel() { return GetTransform_ExitOrigin(); }
    public Transform GetTransform2() { return GetTransform_ExitOrigin(); }
    public Transform __BB_OBFUSCATOR_19() { return GetTransform_ExitOrigin(); }
    public Transform GetExitTransform() { return GetTransform_ExitTarget(); }
    public Transform GetTransform_NearFunnel() { return GetTransform_ExitTarget(); }
    public Transform __BB_OBFUSCATOR_69() { return GetTransform_ExitTarget(); }
    public void OpenRoute() { AnimerActivation(); }
    public void __BB_OBFUSCATOR_59() { AnimerActivation(); }
    /// <summary>
    /// direct and delay are ignored, so this and GoToTunnel just run the activation animation.
    /// </summary>
    public void GoToExteriorRoom(bool direct, bool delay) { AnimerActivation(); }
    public void GoToTunnel(bool direct, bool delay) { AnimerActivation(); }
}
