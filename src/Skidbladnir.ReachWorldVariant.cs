/*
 * After a fixed wait, moves the linked guide to a surface territory of the nearest world sea, then
 * runs the skidReachingWorld completion coroutine.
 */
using System.Collections;

using System.Collections.Generic;

using UnityEngine;


using UnityEngine.Rendering;

using UnityEngine.Rendering.PostProcessing;




public partial class Skidbladnir : SeaVehicle

{

	IEnumerator doIt2()

	{

		yield return new WaitForSeconds(637);



		Territoire toGo = null;



		// Takes the first surface territory in list order.
		foreach (Territoire t in this.linkedLGuide.GetClosestWorldSea(true).listeTerritoires)

		{

			if (t.tType == TerritoireType.surface)

			{

				toGo = t;

				break;

			}

		}



		if (toGo == null)

		{

			Debug.LogError("Couldn't find skid territory!");

			// This fallback reads index 1, so the list needs at least two entries.
			toGo = this.linkedLGuide.GetClosestWorldSea(false).listeTerritoires[1];
		}



		// X and Z come from the territory's extremity, and Y sits 83 below its digital sea level.
		this.linkedLGuide.DirectTeleportSurface(toGo,

			new Vector3(toGo.GetExtremity().transform.position.x, toGo.GetDigitalSeaLevel(false) - 83, toGo.GetExtremity().transform.position.z));



		this.StartCoroutine(LocOnComplete(LgTransitions.skidReachingWorld, true));
	}
}
