using System;
using UnityEngine;
using System.Linq;
using static UnityEngine.Mathf;
using Pathfinding;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;

//Classe: GestionnaireVirtData (Contient les coordonnees, un territoire et eventuellement une tour (si le LogicModule/LG est sur une tour))

[Serializable]
public class GestionnaireVirtData
{
	public Territoire territoire;
	public float coordonneesX;
	public float coordonneesZ;
	public float coordonneesY;
	public Tour tour;
	public OverVehicle overv;
	public LyokoGuerrier lg;

	/// <summary>
	/// Cached vector returned by GetCrdLocal; only SetAll, SetAll_FromLG and raz rebuild it, so
	/// writing the public coordinate fields directly leaves it unchanged.
	/// </summary>
	private Vector3 coordonnees = Vector3.zero;

	public GestionnaireVirtData()
	{
	}

	public Vector3 GetCrdLocal()
	{
		return coordonnees;
	}

	public Vector3 GetCrdWorld()
	{
		// Converts the cached local point to world space through the territory graph's transform,
		// so territoire must be set first.
		return territoire.graph.transform.TransformPoint(coordonnees);
	}

	public string GetData()
	{
		return string.Concat(new object[] { territoire, " ", coordonneesX, " ", coordonneesY, " ", coordonneesZ, " ", tour, " ", lg, " ", overv });
	}

	public void SetAll(Vector3 v3, Territoire t = null, Tour tt = null)
	{
		coordonneesX = v3.x;
		coordonneesY = v3.y;
		coordonneesZ = v3.z;
		coordonnees = new Vector3(coordonneesX, coordonneesY, coordonneesZ);
		territoire = t;
		tour = tt;
	}

	public void SetAll(Vector3 v3, string territoireName = "", Tour tt = null)
	{
		SetAll(v3, Territoire.GetByName(territoireName), tt);
	}

	public void SetAll_FromLG(LyokoGuide LG)
	{
		Vector3 crd = LG.GetCrdToVirt();
		coordonneesX = crd.x;
		// The guide's y and z are swapped here: a returned (1, 2, 3) is stored as coordonnees (1,
		// 3, 2).
		coordonneesZ = crd.y;
		coordonneesY = crd.z;
		coordonnees = new Vector3(coordonneesX, coordonneesY, coordonneesZ);
		territoire = LG.GetTerritoire();
		tour = null;
	}

	public bool isComplete()
	{
		// Only the territory decides completeness; coordinates, tower and links are not checked.
		if (territoire)
		{
			return true;
		}
		return false;
	}

	public void raz()
	{
		territoire = null;
		coordonneesX = 0f;
		coordonneesZ = 0f;
		coordonneesY = 0f;
		// Rebuilt as well so GetCrdLocal reports zero after a reset.
		coordonnees = new Vector3(coordonneesX, coordonneesY, coordonneesZ);
		tour = null;
		overv = null;
		lg = null;
	}
}
