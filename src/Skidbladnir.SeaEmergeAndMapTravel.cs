/*
 * Coroutines that move the Skidbladnir between sea and map. One waits, surfaces it ten units below
 * the digital sea level of a territory in the nearest world sea, then starts the emerge
 * transition. The other animates the virtual map toward the vessel and then hands the given
 * transition to DoSkidTransition.
 */
using System.Collections;
using UnityEngine;

public partial class Skidbladnir : SeaVehicle
{
	protected IEnumerator EmergeSpot()
	{
		yield return new WaitForSeconds(2f);
		Territoire emergeTerritoire = null;
		foreach (Territoire territoire in linkedLGuide.GetClosestWorldSea(true).listeTerritoires)
		{
			// The first territory of type replika or of value 0 is chosen.
			if (territoire.tType == TerritoireType.replika || territoire.tType == 0)
			{
				emergeTerritoire = territoire;
				break;
			}
		}
		if (emergeTerritoire == null)
		{
			Debug.LogError("only carthage-type sector repéré, il devrait toujours y avoir au moins un territoire vide entre les deux");
			// Fallback when no such territory exists: the list's first entry.
			emergeTerritoire = linkedLGuide.GetClosestWorldSea(true).listeTerritoires[0];
		}
		// Uses the territory extremity's x and z.
		linkedLGuide.DirectTeleportSurface(emergeTerritoire, new Vector3(emergeTerritoire.GetExtremity().transform.position.x, emergeTerritoire.GetDigitalSeaLevel(true) - 10f, emergeTerritoire.GetExtremity().transform.position.z));
		StartCoroutine(LocOnComplete(LgTransitions.skidEmergeSea, true));
	}

	protected IEnumerator TravelWithCarteCinematic(bool outsideLyoko, LgTransitions test)
	{
		if (ActionsF.carteVirtuelle.IsOpen(false))
		{
			if (outsideLyoko)
			{
				ActionsF.carteVirtuelle.SetSkidMode(true, false);
			}
			ActionsF.carteVirtuelle.LocStart(CRDManager.C(IFSCL.VarG.skidbladnir, true));
			yield return new WaitForSeconds(3f);
		}
		else
		{
			// A closed map is opened first, so this branch waits six seconds instead of three.
			ActionsF.carteVirtuelle.Execution(false);
			if (outsideLyoko)
			{
				ActionsF.carteVirtuelle.SetSkidMode(true, false);
			}
			ActionsF.carteVirtuelle.LocStart(CRDManager.C(IFSCL.VarG.skidbladnir, true));
			yield return new WaitForSeconds(6f);
		}
		DoSkidTransition(test);
	}
}
