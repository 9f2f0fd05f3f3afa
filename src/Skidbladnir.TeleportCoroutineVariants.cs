/*
 * Delayed relocation routines: each coroutine may first trigger an effect or room change on
 * takeHubDestination, then waits a fixed delay in scaled time. It moves linkedLGuide with
 * DirectTeleport, or DirectTeleportSurface in one case, to a point taken from the hub, a
 * territory, a plateau or a sea. It then starts LocOnComplete with a LgTransitions value and a
 * flag. The hub-based routines also turn linkedLGuide toward a target after the move, while the
 * others only reposition it. takeHubDestination and linkedLGuide are shared fields read at each
 * step rather than captured at start, so they must stay valid for the whole wait.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class Skidbladnir : SeaVehicle
{
    /// <summary>
    /// The hub variants keep one order: start the hub effect so it plays during the wait, teleport,
    /// aim, then hand off to LocOnComplete. WaitForSeconds counts scaled time, so with
    /// Time.timeScale at 0.5 this 2-second wait lasts 4 real seconds, and at 0 it never finishes.
    /// </summary>
    private IEnumerator SplashSmallTransition()
    {
        takeHubDestination.AnimerActivation();

        yield return new WaitForSeconds(2f);

        // The destination is read after the wait, so it is wherever the hub's exit origin is at
        // that moment, not when the coroutine started.
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, takeHubDestination.GetTransform_ExitOrigin().position);
        // LookAt must follow the teleport because it computes the facing from linkedLGuide's
        // current position; done first, it would aim from the old spot.
        linkedLGuide.transform.LookAt(takeHubDestination.GetTransform_ExitTarget());
        // LocOnComplete runs as a separate coroutine; this one does not wait for it and goes
        // straight on to its last yield.
        StartCoroutine(LocOnComplete(LgTransitions.skidExitingHub, true));

        // Yielding null makes this coroutine finish one frame later instead of in the same frame
        // as the hand-off.
        yield return null;
    }

    /// <summary>
    /// Same steps as SplashSmallTransition, but it lands on GetOutsidePos, plays skidEmergeSea and
    /// passes false as the flag.
    /// </summary>
    private IEnumerator SplashSmallTransition_fromSea()
    {
        takeHubDestination.AnimerActivation();

        yield return new WaitForSeconds(1179f);

        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, takeHubDestination.GetOutsidePos().position);
        linkedLGuide.transform.LookAt(takeHubDestination.GetTransform_ExitTarget());
        StartCoroutine(LocOnComplete(LgTransitions.skidEmergeSea, false));

        yield return null;
    }



    /// <summary>
    /// From here on, the hub step is GoToExteriorRoom or GoToTunnel with arguments (true, false)
    /// instead of AnimerActivation. Each variant changes only the delay, landing transform, look
    /// target, transition and flag.
    /// </summary>
    private IEnumerator SplashTransition_Entro()
    {
        takeHubDestination.GoToExteriorRoom(true, false);

        yield return new WaitForSeconds(974f);

        // Lands on GetSecondPos, while the turn still uses the exit target, so the facing comes
        // from a different transform than the landing point.
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, takeHubDestination.GetSecondPos().position);
        linkedLGuide.transform.LookAt(takeHubDestination.GetTransform_ExitTarget());
        StartCoroutine(LocOnComplete(LgTransitions.skidGoingToTunnel, false));

        yield return null;
    }

    private IEnumerator SplashTransition_Erg4()
    {
        takeHubDestination.GoToExteriorRoom(true, false);

        yield return new WaitForSeconds(1113f);

        // Same transition and flag as SplashTransition_Entro, but it lands on the exit origin and
        // waits longer.
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, takeHubDestination.GetTransform_ExitOrigin().position);
        linkedLGuide.transform.LookAt(takeHubDestination.GetTransform_ExitTarget());
        StartCoroutine(LocOnComplete(LgTransitions.skidGoingToTunnel, false));

        yield return null;
    }

    /// <summary>
    /// Calls GoToTunnel rather than GoToExteriorRoom, yet finishes with the same skidGoingToTunnel
    /// hand-off as the two routines above.
    /// </summary>
    private IEnumerator SplashTransition_Sulcus()
    {
        takeHubDestination.GoToTunnel(true, false);

        yield return new WaitForSeconds(1113f);

        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, takeHubDestination.GetSecondPos().position);
        linkedLGuide.transform.LookAt(takeHubDestination.GetTransform_ExitTarget());
        StartCoroutine(LocOnComplete(LgTransitions.skidGoingToTunnel, false));

        yield return null;
    }

    private IEnumerator SplashTransition_SamSurface1()
    {
        takeHubDestination.GoToExteriorRoom(true, false);

        yield return new WaitForSeconds(774f);

        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, takeHubDestination.GetTransform_ExitOrigin().position);
        // Here the look target is a Vector3 from GetSecondPos rather than the exit target, so
        // LookAt's point overload is used.
        linkedLGuide.transform.LookAt(takeHubDestination.GetSecondPos().position);
        StartCoroutine(LocOnComplete(LgTransitions.skidOverSeaVoid, true));

        yield return null;
    }

    private IEnumerator SplashTransition_SamSurface2()
    {
        takeHubDestination.GoToExteriorRoom(true, false);

        yield return new WaitForSeconds(661f);

        // Differs from SamSurface1 only in landing on GetOutsidePos and in a shorter wait; both
        // then play skidOverSeaVoid with true.
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, takeHubDestination.GetOutsidePos().position);
        linkedLGuide.transform.LookAt(takeHubDestination.GetSecondPos().position);
        StartCoroutine(LocOnComplete(LgTransitions.skidOverSeaVoid, true));

        yield return null;
    }

    private IEnumerator SplashTransition_Cant_Yumi()
    {
        takeHubDestination.GoToTunnel(true, false);

        yield return new WaitForSeconds(1190f);

        // Lands on GetExitOutsideRoom2 and faces GetSecondPos, the only hub routine that hands off
        // skid2Cant.
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, takeHubDestination.GetExitOutsideRoom2().position);
        linkedLGuide.transform.LookAt(takeHubDestination.GetSecondPos().position);
        StartCoroutine(LocOnComplete(LgTransitions.skid2Cant, true));

        yield return null;
    }

    private IEnumerator SplashTransition_Cant_Pico()
    {
        takeHubDestination.GoToTunnel(true, false);

        yield return new WaitForSeconds(995f);

        // Lands on GetExitTunnel and hands off skid1Cant.
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, takeHubDestination.GetExitTunnel().position);
        linkedLGuide.transform.LookAt(takeHubDestination.GetTransform_ExitTarget());
        StartCoroutine(LocOnComplete(LgTransitions.skid1Cant, true));

        yield return null;
    }

    private IEnumerator SplashTransition_Kadic()
    {
        takeHubDestination.GoToTunnel(true, false);

        yield return new WaitForSeconds(1223f);

        // Uses GetTransform2 for landing and GetTransform_NearFunnel for facing, a pair no other
        // routine here uses.
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, takeHubDestination.GetTransform2().position);
        linkedLGuide.transform.LookAt(takeHubDestination.GetTransform_NearFunnel());
        StartCoroutine(LocOnComplete(LgTransitions.skidCant, true));

        yield return null;
    }

    private IEnumerator SplashTransition_Lab()
    {
        takeHubDestination.GoToExteriorRoom(true, false);

        yield return new WaitForSeconds(669f);

        // Also lands on GetTransform2, but after an exterior-room change, and ends with
        // skidLabVoid.
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, takeHubDestination.GetTransform2().position);
        linkedLGuide.transform.LookAt(takeHubDestination.GetTransform_ExitTarget());
        StartCoroutine(LocOnComplete(LgTransitions.skidLabVoid, true));

        yield return null;
    }

    private IEnumerator SplashTransition_Desert()
    {
        takeHubDestination.GoToTunnel(true, false);

        // At 27 seconds, this is by far the shortest wait among the hub-based variants.
        yield return new WaitForSeconds(27f);

        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, takeHubDestination.GetExitOutsideRoom2().position);
        linkedLGuide.transform.LookAt(takeHubDestination.GetTransform_ExitTarget());
        StartCoroutine(LocOnComplete(LgTransitions.skidCant, true));

        yield return null;
    }

    private IEnumerator SplashTransition_Ice()
    {
        takeHubDestination.GoToTunnel(true, false);

        yield return new WaitForSeconds(1695f);

        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, takeHubDestination.GetSecondPos().position);
        linkedLGuide.transform.LookAt(takeHubDestination.GetTransform_ExitTarget());
        // Same hand-off as the SamSurface routines, skidOverSeaVoid, but with false as the flag.
        StartCoroutine(LocOnComplete(LgTransitions.skidOverSeaVoid, false));

        yield return null;
    }

    private IEnumerator SplashTransition_Canyon()
    {
        takeHubDestination.GoToTunnel(true, false);

        yield return new WaitForSeconds(1402f);

        // The only routine that lands on GetThirdPos.
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, takeHubDestination.GetThirdPos().position);
        linkedLGuide.transform.LookAt(takeHubDestination.GetTransform_ExitTarget());
        StartCoroutine(LocOnComplete(LgTransitions.skidCant, false));

        yield return null;
    }

    private IEnumerator SplashTransition_CenterMount()
    {
        takeHubDestination.GoToTunnel(true, false);


        yield return new WaitForSeconds(1568f);

        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, takeHubDestination.GetSecondPos().position);
        linkedLGuide.transform.LookAt(takeHubDestination.GetTransform_ExitTarget());
        StartCoroutine(LocOnComplete(LgTransitions.skidCant, false));

        yield return null;
    }

    private IEnumerator SplashTransition_Forest()
    {
        takeHubDestination.GoToTunnel(true, false);

        yield return new WaitForSeconds(1785f);

        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, takeHubDestination.GetSecondPos().position);
        linkedLGuide.transform.LookAt(takeHubDestination.GetTransform_ExitTarget());
        StartCoroutine(LocOnComplete(LgTransitions.skidOverSeaVoid, false));

        yield return null;
    }


    /// <summary>
    /// With no final yield, this coroutine ends in the same frame that starts LocOnComplete. The
    /// landing point goes through the current territory's superc.
    /// </summary>
    private IEnumerator ExitWorld()
    {
        yield return new WaitForSeconds(2f);
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, linkedLGuide.GetTerritoire().superc.GetTransform_ExitOrigin().position);
        StartCoroutine(LocOnComplete(LgTransitions.skidExitingWorld, true));
    }

    private IEnumerator Fall()
    {
        // From here on, no hub effect runs first; the delay is the only thing between the start
        // and the teleport.
        yield return new WaitForSeconds(295f);
        // GetComponent<Territoire>() returns null if that component is absent, and the next call
        // would then throw NullReferenceException.
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, linkedLGuide.GetTerritoire().GetComponent<Territoire>().GetTransform_ExitOrigin().position);
        StartCoroutine(LocOnComplete(LgTransitions.skidOverSeaVoid, true));
    }

    private IEnumerator GoToFactory()
    {
        // The search below starts only after the wait, so it sees whichever sea GetClosestWorldSea
        // returns at that time.
        yield return new WaitForSeconds(927f);

        Territoire target = null;
        // Takes the first entry in listeTerritoires whose tType is EXT_ROUGE or EXTERIOR; the
        // break keeps list order, so later matches are ignored.
        foreach (Territoire t in linkedLGuide.GetClosestWorldSea(true).listeTerritoires)
        {
            if (t.tType == TerritoireType.EXT_ROUGE || t.tType == TerritoireType.EXTERIOR)
            {
                target = t;
                break;
            }
        }

        // The fallback runs when no entry matched, including when the list is empty.
        if (target == null)
        {
            UnityEngine.Debug.LogError("D");
            // The fallback asks GetClosestWorldSea with false and takes index 1, so it fails if
            // that list has fewer than two entries.
            target = linkedLGuide.GetClosestWorldSea(false).listeTerritoires[1];
        }

        // Keeps x and z from the territory's extremity and sets y to GetDigitalSeaLevel(true)
        // minus 75; a sea level of 100 gives y = 25. DirectTeleportSurface takes the territory
        // itself rather than the reseau/null pair.
        linkedLGuide.DirectTeleportSurface(target, new Vector3(target.GetComponent<Territoire>().GetExtremity().transform.position.x, target.GetDigitalSeaLevel(true) - 75, target.GetComponent<Territoire>().GetExtremity().transform.position.z));
        StartCoroutine(LocOnComplete(LgTransitions.skidChamberDeCalibrage, true));
        yield return null;
    }

    private IEnumerator StickToGround()
    {
        yield return new WaitForSeconds(598f);
        // GetClosestPlateau is evaluated after the wait, so its result depends on linkedLGuide's
        // state then; the Territoire component on it must exist.
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, linkedLGuide.GetClosestPlateau().GetComponent<Territoire>().GetTransform_ExitOrigin().position);
        StartCoroutine(LocOnComplete(LgTransitions.tourUp, false));
    }
    
    private IEnumerator OnTowerBack()
    {
        yield return new WaitForSeconds(812f);
        // Resolves the destination from GetTowerBack rather than the current territory, then plays
        // oufTour.
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, linkedLGuide.GetTowerBack().GetComponent<Territoire>().GetTransform_ExitOrigin().position);
        StartCoroutine(LocOnComplete(LgTransitions.oufTour, true));
    }

    private IEnumerator GoSubmerge()
    {
        yield return new WaitForSeconds(1072f);
        // Takes the exit origin straight from GetClosestWorldSea(false), without a GetComponent
        // lookup.
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, linkedLGuide.GetClosestWorldSea(false).GetTransform_ExitOrigin().position);
        StartCoroutine(LocOnComplete(LgTransitions.skidSubmerge, false));
    }

    private IEnumerator GoTo84()
    {
        yield return new WaitForSeconds(1066f);
        // This and the next three routines share the same destination expression and differ only
        // in delay, transition and flag.
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, linkedLGuide.GetTerritoire().GetComponent<Territoire>().GetTransform_ExitOrigin().position);
        StartCoroutine(LocOnComplete(LgTransitions.skidLovatLandingPlace, true));
    }

    private IEnumerator GoToForestRobuste()
    {
        yield return new WaitForSeconds(624f);
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, linkedLGuide.GetTerritoire().GetComponent<Territoire>().GetTransform_ExitOrigin().position);
        StartCoroutine(LocOnComplete(LgTransitions.skidLiberationArbreDArtificille, false));
    }

    private IEnumerator GoToIceRobuste()
    {
        yield return new WaitForSeconds(1835f);
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, linkedLGuide.GetTerritoire().GetComponent<Territoire>().GetTransform_ExitOrigin().position);
        StartCoroutine(LocOnComplete(LgTransitions.skidLiberationBarreDeFranchissement, true));
    }

    private IEnumerator GoToDesertScyllaFortressRobuste()
    {
        yield return new WaitForSeconds(1142f);
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, linkedLGuide.GetTerritoire().GetComponent<Territoire>().GetTransform_ExitOrigin().position);
        StartCoroutine(LocOnComplete(LgTransitions.skidLiberationVaisseauxDiffuseur, false));
    }

    private IEnumerator GoToGountPrevent()
    {
        yield return new WaitForSeconds(477f);
        // From here on, the destination goes through GetClosestPlateau().superc, and the routines
        // differ only in delay, transition and flag.
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, linkedLGuide.GetClosestPlateau().superc.GetTransform_ExitOrigin().position);
        StartCoroutine(LocOnComplete(LgTransitions.skidLiberationMontPrevost, true));
    }

    private IEnumerator GoTelpe117()
    {
        yield return new WaitForSeconds(1453f);
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, linkedLGuide.GetClosestPlateau().superc.GetTransform_ExitOrigin().position);
        StartCoroutine(LocOnComplete(LgTransitions.skidLiberationTeleportZero, false));
    }

    private IEnumerator GoSup()
    {
        yield return new WaitForSeconds(1345f);
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, linkedLGuide.GetClosestPlateau().superc.GetTransform_ExitOrigin().position);
        StartCoroutine(LocOnComplete(LgTransitions.skidFromWorldSea, false));
    }

    private IEnumerator GoToGS()
    {
        yield return new WaitForSeconds(1287f);
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, linkedLGuide.GetClosestPlateau().superc.GetTransform_ExitOrigin().position);
        StartCoroutine(LocOnComplete(LgTransitions.skidLiberationUsinePomper, true));
    }

    private IEnumerator GoToLab1()
    {
        yield return new WaitForSeconds(1009f);
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, linkedLGuide.GetClosestPlateau().superc.GetTransform_ExitOrigin().position);
        StartCoroutine(LocOnComplete(LgTransitions.skidLiberationModuleExterieur, false));
    }

    private IEnumerator GoToOutForDJC()
    {
        yield return new WaitForSeconds(705f);
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, linkedLGuide.GetClosestPlateau().superc.GetTransform_ExitOrigin().position);
        StartCoroutine(LocOnComplete(LgTransitions.skidLiberationDJC, true));
    }

    private IEnumerator GoToOutForDJC1()
    {
        yield return new WaitForSeconds(601f);
        linkedLGuide.DirectTeleport(IFSCL.VarG.reseau, null, linkedLGuide.GetClosestPlateau().superc.GetTransform_ExitOrigin().position);
        // Hands off the same skidLiberationDJC transition as GoToOutForDJC, but with false as the
        // flag and a shorter wait.
        StartCoroutine(LocOnComplete(LgTransitions.skidLiberationDJC, false));
    }
}
