/*
 * Keeps static registries of Carthage appear points, filled as each point runs Awake and sorted by
 * its type and pole flag into monster and vehicle lists. Callers pick a point through the Get_
 * methods, which walk each list in turn with its own static counter, or, for garage points, draw a
 * random entry from the Carthage parameters. RazALL_CarthageAppearPoints empties the lists so
 * points can register again, leaving the counters as they are.
 */
using IFSCL;
using System.Collections.Generic;
using UnityEngine;

public class CarthageAppearPointElement : CarthageElement
{
	/// <summary>
	/// Rotation counters, one per list; each holds the index last handed out and keeps its value
	/// when the lists are cleared.
	/// </summary>
	public static int shuffleMonsterAppearPoint_South = 0;

	public static int shuffleMonsterAppearPoint = 0;

	public static int shuffleVehicleAppearPoint_South = 0;

	public static int shuffleVehicleAppearPoint = 0;

	public static List<CarthageAppearPointElement> monsterAppearPoints_South = new List<CarthageAppearPointElement>();

	public static List<CarthageAppearPointElement> monsterAppearPoints = new List<CarthageAppearPointElement>();

	public static List<CarthageAppearPointElement> vehicleAppearPoints_South = new List<CarthageAppearPointElement>();

	public static List<CarthageAppearPointElement> vehicleAppearPoints = new List<CarthageAppearPointElement>();

	/// <summary>
	/// Together with type, decides which static list Awake adds this point to.
	/// </summary>
	public bool isSouthPole_Point;

	public AppearPointType type;

	/// <summary>Activated while a monster appears at this point (LyokoGuide.CoroutineAnimApparition), then deactivated again.</summary>
	public MonsterCarthageAppearPointType appearPointState;

	public void SetCarthageAppearPointState(MonsterCarthageAppearPointType state)
	{
		appearPointState = state;
	}

	public static CarthageElement Get_MonsterGarageAppearPoint()
	{
		// Unity's integer Random.Range excludes its upper bound, so every index of
		// garageAppearPoints can be drawn; an empty array gives index 0 and the lookup throws.
		int index = Random.Range(0, VarG.carthageParam.garageAppearPoints.Length);
		return VarG.carthageParam.garageAppearPoints[index];
	}

	public static CarthageAppearPointElement Get_VehicleAppearPoint(bool onSouthPole = false)
	{
		if (onSouthPole)
		{
			// The counter moves before the lookup, so with three points the calls return indices
			// 1, 2, 0, 1 and so on; with one point it stays at 0.
			if (shuffleVehicleAppearPoint_South >= vehicleAppearPoints_South.Count - 1)
			{
				shuffleVehicleAppearPoint_South = 0;
			}
			else
			{
				shuffleVehicleAppearPoint_South++;
			}
			// Unity's overloaded equality makes a destroyed point compare as null, so a registered
			// point whose object is gone raises here.
			if (vehicleAppearPoints_South[shuffleVehicleAppearPoint_South] == null)
			{
				throw new System.Exception("vehicleAppearPoints_South - ID: " + shuffleVehicleAppearPoint_South);
			}
			return vehicleAppearPoints_South[shuffleVehicleAppearPoint_South];
		}
		if (shuffleVehicleAppearPoint >= vehicleAppearPoints.Count - 1)
		{
			shuffleVehicleAppearPoint = 0;
		}
		else
		{
			shuffleVehicleAppearPoint++;
		}
		Debug.Log("shuffleVehicleAppearPoint - ID: " + shuffleVehicleAppearPoint + " listeCount " + vehicleAppearPoints.Count);
		if (vehicleAppearPoints[shuffleVehicleAppearPoint] == null)
		{
			throw new System.Exception("vehicleAppearPoints NOT FOUND -ID: " + shuffleVehicleAppearPoint);
		}
		return vehicleAppearPoints[shuffleVehicleAppearPoint];
	}

	public void Awake()
	{
		Init();
		// Types other than manta and vehicle are not registered and can't be returned by the Get_
		// methods.
		switch (type)
		{
		case AppearPointType.manta:
			if (isSouthPole_Point)
			{
				monsterAppearPoints_South.Add(this);
			}
			else
			{
				monsterAppearPoints.Add(this);
			}
			break;
		case AppearPointType.vehicle:
			if (isSouthPole_Point)
			{
				vehicleAppearPoints_South.Add(this);
			}
			else
			{
				vehicleAppearPoints.Add(this);
			}
			break;
		}
	}

	public static CarthageAppearPointElement Get_MonsterAppearPoint(bool onSouthPole = false)
	{
		if (onSouthPole)
		{
			// Same rotation as the vehicle lists, on separate counters so monster and vehicle
			// picks don't shift each other.
			if (shuffleMonsterAppearPoint_South >= monsterAppearPoints_South.Count - 1)
			{
				shuffleMonsterAppearPoint_South = 0;
			}
			else
			{
				shuffleMonsterAppearPoint_South++;
			}
			if (monsterAppearPoints_South[shuffleMonsterAppearPoint_South] == null)
			{
				throw new System.Exception("monsterAppearPoints_South - NOT FOUND - CALL DANA! - ID: " + shuffleMonsterAppearPoint_South);
			}
			return monsterAppearPoints_South[shuffleMonsterAppearPoint_South];
		}
		if (shuffleMonsterAppearPoint >= monsterAppearPoints.Count - 1)
		{
			shuffleMonsterAppearPoint = 0;
		}
		else
		{
			shuffleMonsterAppearPoint++;
		}
		if (monsterAppearPoints[shuffleMonsterAppearPoint] == null)
		{
			throw new System.Exception("monsterAppearPoints NOT FOUND - CALL DANA! - ID: " + shuffleMonsterAppearPoint);
		}
		return monsterAppearPoints[shuffleMonsterAppearPoint];
	}

	public static void RazALL_CarthageAppearPoints()
	{
		// If fewer points register after this, the >= test in the getters wraps an out-of-range
		// counter back to 0, e.g. counter 5 with three points resets to 0.
		monsterAppearPoints_South.Clear();
		monsterAppearPoints.Clear();
		vehicleAppearPoints_South.Clear();
		vehicleAppearPoints.Clear();
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static CarthageElement GetFromDisplayName() { return Get_MonsterGarageAppearPoint(); }
}
