/*
 * Models one tower on the virtual map. Initialisation registers the tower in the static list
 * liste, and the tower keeps its camp, hit points, build status and energy profile. Activer and
 * Desactiver change the camp, move energy through the profile, show or hide the no-virtualisation
 * zone and recolour the tower through UpdateGraph. Create and Detruire tween a shader
 * interpolation value, and the tween's completion calls EndCreation or EndDestruction; they also
 * add the tower to listeDispo or remove it. UpdateAllTimersFast walks listeDispo to advance
 * regeneration. Initialisation must run before any other member, because it sets meshRenderer,
 * energyProfile and ID_universel.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Timeline;
using UnityEngine.Playables;
using DG.Tweening;
using Pathfinding;
using UnityEngine.Analytics;

public class Tour : LyokoElement
{
	/// <summary>
	/// Upper bound for hp when Damage clamps it, and the value that RegenDirect and RegenereConfirm
	/// restore. Raz writes the literal 100f.
	/// </summary>
	public static int hpMax = 100;
	/// <summary>
	/// Camp holding the tower. NEUTRE means inactive: IsThereActive, GetListeToursActives and
	/// Desactiver all treat it that way.
	/// </summary>
	public Camp activation = Camp.NEUTRE;
	public float hp = 100f;
	public bool inhbiteursActifs = true;
	/// <summary>
	/// Build lifecycle: Create sets inCreation, EndCreation sets created, Detruire sets
	/// inDestruction and EndDestruction sets notCreated. Clicks, hovering and collision tests
	/// ignore notCreated and inDestruction.
	/// </summary>
	public VirtualBuildStatus status;
	public int Numero_de_Monde;
	public int ID_Supercalculateur;
	/// <summary>
	/// Index of this tower in liste, so GetByUnivID can index directly. It is taken from
	/// liste.Count, so numbering restarts at 0 once RazALLTours clears the list.
	/// </summary>
	public int ID_universel;
	/// <summary>
	/// Zero-based index within the sector. The display methods add 1, so index 0 is shown as "1".
	/// </summary>
	public int ID_de_secteur;
	public string positiond;
	/// <summary>
	/// True only for index 0 or 9 on a surface sector. Such towers notify wayTowerInfo whenever
	/// their status changes, and GetPassage uses them as sector links.
	/// </summary>
	public bool passage;
	public LyokoElement zoneVirt;
	public NoVirtZone noVirtZone;
	public EnergieNeeder energyProfile;
	public bool blipPriseDeControle;
	/// <summary>
	/// Starts true. Create clears it and adds the tower to listeDispo; Detruire sets it and removes
	/// the tower; Raz clears it without touching listeDispo.
	/// </summary>
	private bool indispo = true;
	public bool isRegenerating;
	public AttaqueTour attaqueTour;
	public bool fxAff;
	public GameObject longDistanceTrigger;
	public MiniCarteTour miniCarteT;
	[HideInInspector]
	public TourUHD graphUHD;
	public bool regenFromKo;
	private MeshRenderer meshRenderer;
	private MeshFilter meshFilter;
	public NavmeshCut navmeshCut;
	/// <summary>
	/// Number of timer ticks Regenere still skips before it adds hp. Damage and StopRegen reset it
	/// to 50.
	/// </summary>
	public int nextRegenPass = 30;
	public int turnsBefore_Redefending;
	/// <summary>
	/// Every initialised tower, in ID_universel order. listeDispo holds only the towers passed to
	/// Create and not yet to Detruire.
	/// </summary>
	public static List<Tour> liste = new List<Tour>();
	public static List<Tour> listeDispo = new List<Tour>();
	private NavmeshBase graph;
	/// <summary>
	/// True only on an exact match, so passing NEUTRE asks whether the tower is inactive.
	/// </summary>
	public bool IsActivatedBy(Camp _camp)
	{
		bool result = false;
		if (activation == _camp)
		{
			result = true;
		}
		else
		{
			result = false;
		}
		return result;
	}
	public void StartRegen()
	{
		isRegenerating = true;
	}
	/// <summary>
	/// Outside the editor, any non-neutral activation sends a Unity Analytics event carrying the
	/// sector display ID and the sector name. If JEREMIE activates while any tower anywhere is held
	/// by XANA, including this one, the tower is neutralised instead of changing hands.
	/// </summary>
	private void Activer(Camp acteur)
	{
		if (!Application.isEditor)
		{
			if (acteur != Camp.NEUTRE)
			{
				string name = "towerActivationPost36X";
				Dictionary<string, object> dictionary = new Dictionary<string, object>();
				dictionary.Add("towerSectorID", (ID_de_secteur + 1).ToString() + "_" + GetTerritoire().GetNom());
				dictionary.Add("sector", GetTerritoire().GetNom());
				dictionary.Add("par", acteur);
				Analytics.CustomEvent(name, dictionary);
			}
		}
		Debug.Log("Tour : " + acteur + " " + GetDisplayableID_perSector() + "_" + GetTerritoire().sectorID);
		if (acteur == Camp.JEREMIE && attaqueTour != null)
		{
			attaqueTour.Raz();
		}
		if (ActionsF.journalDecrypt.tourDecryptage == this && acteur == Camp.JEREMIE)
		{
			ActionsF.journalDecrypt.Raz_FromRestart();
		}
		// IsThereActive scans all of liste, so a XANA tower elsewhere also triggers this branch.
		if (acteur == Camp.JEREMIE && IsThereActive(Camp.XANA))
		{
			MSG.Aff("xanadesactive", MSGcolor.blue);
			Desactiver(Camp.NEUTRE);
		}
		else
		{
			turnsBefore_Redefending = 0;
			activation = acteur;
			Debug.Log("tour " + ID_universel + " activée par " + acteur);
			blipPriseDeControle = false;
			energyProfile.RendreEnergie(true, false);
			// Animated recolour: the colours tween over 2 seconds toward the new camp's colours.
			UpdateGraph(true);
			if (ActionsF.superscan.autoSuperscanEnabled)
			{
				ActionsF.superscan.DisplayTower(ID_universel);
			}
			// The no-virtualisation zone animation is shown for XANA and hidden for other camps,
			// but only while the strategic camera follows this tower.
			if (acteur == Camp.XANA)
			{
				Camps.xana.OnTowerActivationReaction(this);
				if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget == base.transform)
				{
					noVirtZone.AnmDisplay(true);
				}
			}
			else if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget == base.transform)
			{
				noVirtZone.AnmDisplay(false);
			}
		}
		// Runs in both branches, so the minimap also refreshes after a neutralisation.
		miniCarteT.updateArt();
	}
	public void ActiverSpeedDebug(Camp acteur)
	{
		Activer(acteur);
	}
	/// <summary>
	/// Reads the components, names the tower and its zone from the one-based index, and appends the
	/// tower to liste. The error message is about navmesh cuts: a static object's cut would not be
	/// picked up again after being turned off.
	/// </summary>
	public Tour Initialisation(Territoire t, int idDeTerritoire, Camp _camp)
	{
		if (base.gameObject.isStatic)
		{
			Debug.LogError("les tours ne doivent pas être statiques pour que le navmeshCut puisse être pris en compte (par le tileHandler) si on le désactive et ainsi se reboucher");
		}
		meshRenderer = base.GetComponent<MeshRenderer>();
		meshFilter = base.GetComponent<MeshFilter>();
		elementType = ElementTypes.Tour;
		miniCarteT.line.gameObject.SetActive(true);
		// Example: idDeTerritoire 0 gives "tour1".
		base.name = "tour" + (idDeTerritoire + 1);
		nom = "tour" + (idDeTerritoire + 1);
		nomTraduit = MSG.GetWord("tour") + " " + (idDeTerritoire + 1);
		SetTerritoire(t);
		// The starting colours are set at once from _camp, with no tween.
		base.gameObject.GetComponent<MeshRenderer>().material.SetColor("_AlbedoColor", Camps.GetByName(_camp).towerColorVmap);
		base.gameObject.GetComponent<MeshRenderer>().material.SetColor("_EdgeColor", Camps.GetByName(_camp).towerColorVmap);
		base.GetComponent<FollowOnClick>().SetRtsCamera(IFSCL.GameScene.Instance.strategyCam.GetComponent<RtsCamera>());
		if (noVirtZone == null)
		{
			noVirtZone = NoVirtZone.CreateNew(base.transform, GetTerritoire(), this);
		}
		zoneVirt.SetTerritoire(t);
		zoneVirt.name = "tourZoneVirt" + (idDeTerritoire + 1);
		zoneVirt.nom = "tourZoneVirt" + (idDeTerritoire + 1);
		zoneVirt.nomTraduit = "tourZoneVirt" + (idDeTerritoire + 1);
		ID_de_secteur = idDeTerritoire;
		activation = _camp;
		inhbiteursActifs = true;
		// Example: index 9 on a surface sector gives true; the same index on a carthage sector
		// gives false.
		passage = ((ID_de_secteur == 0 || ID_de_secteur == 9) && GetTerritoire().tType == TerritoireType.surface);
		// The ID is read before the Add, so it equals the tower's index: with three towers already
		// listed, this one gets 3 at index 3.
		ID_universel = liste.Count;
		liste.Add(this);
		// Built after the ID is known, because the profile is keyed by ID_universel.
		energyProfile = new EnergieNeeder(DepensesEnergy.tour, ID_universel, "");
		miniCarteT.SetTour(this);
		UpdateGraph(false);
		navmeshCut = base.GetComponent<NavmeshCut>();
		if (t.tType == TerritoireType.carthage)
		{
			meshFilter.mesh = IFSCL.GameScene.Instance.tour3D_carthageMesh;
		}
		return this;
	}
	/// <summary>
	/// Returns an empty list for NEUTRE because the test excludes it. Otherwise it returns the IDs
	/// in liste order.
	/// </summary>
	public static List<int> ReturnActiveTowersInt(Camp _camp)
	{
		List<int> activeTowerIds = new List<int>();
		foreach (Tour tour in Tour.liste)
		{
			if (tour.activation == _camp && _camp != Camp.NEUTRE)
			{
				activeTowerIds.Add(tour.ID_universel);
			}
		}
		return activeTowerIds;
	}
	/// <summary>
	/// Tries each offset in VirtTargetConfig.offsetList around the zone, casting down from 5 units
	/// above the zone onto the two terrain layers, up to 100 units. A hit is rejected if it lies
	/// near another non-recyclable guide in the same sector, or near that guide's last exit point.
	/// The first free point is returned in sector-local coordinates; if none is free, an error is
	/// logged and Vector3.zero is returned.
	/// </summary>
	public Vector3 GetCrdToGoOut(LyokoGuide lg)
	{
		Vector3 zoneCenter = zoneVirt.transform.position;
        RaycastHit raycastHit;
        bool pointFree = true;
		foreach (Vector3 offset in VirtTargetConfig.offsetList)
		{
			if (Physics.Raycast(zoneCenter + offset + Vector3.up * 5f, Vector3.down, out raycastHit, 100f, LayerMask.GetMask(new string[]
			{
				"territoireVmap",
				"terrainSurvol"
			})))
			{
				Debug.DrawLine(zoneCenter + offset + Vector3.up * 5f, raycastHit.point, Color.green, 10f);
				pointFree = true;
				foreach (LyokoGuide lyokoGuide in LyokoGuide.liste)
				{
					if (lg != lyokoGuide && !lyokoGuide.recyclable && lyokoGuide.GetTerritoire() == GetTerritoire())
					{
						// The distance is truncated to an int, so 1.9 becomes 1 and counts as
						// occupied, while 2.0 stays 2 and counts as free.
						if ((int)Vector3.Distance(raycastHit.point, lyokoGuide.transform.position) < 2)
						{
							pointFree = false;
							break;
						}
						if ((int)Vector3.Distance(raycastHit.point, lyokoGuide.lastCrdOut) < 2)
						{
							pointFree = false;
							break;
						}
					}
				}
				if (pointFree)
				{
					// Storing the point lets later calls for other guides skip it even before this
					// guide has moved there.
					lg.lastCrdOut = raycastHit.point;
					return GetTerritoire().transform.InverseTransformPoint(raycastHit.point);
				}
			}
			else
			{
				Debug.DrawLine(zoneCenter + offset + Vector3.up * 5f, Vector3.down * 50f, Color.grey, 7f);
			}
		}
		Debug.LogError("issue on getting out of tower " + GetDisplayableID_perSector() + " " + GetTerritoire().nom);
		return Vector3.zero;
	}
	/// <summary>
	/// Left clicks are the only clicks handled here. A double click on the tower the camera already
	/// follows opens it in superscan if it is not already shown, and every left click centres the
	/// map on the tower.
	/// </summary>
	public override void OnMouseDownRaycast(bool isDoubleClick = false, bool isRight = false, bool isLeft = false)
	{
		if (isLeft)
		{
			if (status == VirtualBuildStatus.notCreated || status == VirtualBuildStatus.inDestruction)
			{
				return;
			}
			if (isDoubleClick)
			{
				if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget == base.transform && ID_universel != ActionsF.superscan.IDUniv_tour_aff)
				{
					ActionsF.superscan.DisplayTower(ID_universel);
				}
			}
			ActionsF.carteVirtuelle.Centrer(this);
		}
	}
	/// <summary>
	/// After worlds are initialised, flags every A* graph whose name, without "RecastGraph" and
	/// ignoring case, appears in the sector name. For example, a graph named "FooRecastGraph"
	/// matches any sector whose name contains "foo".
	/// </summary>
	public void UpdateNavMeshCut(bool onOff)
	{
		navmeshCut.enabled = onOff;
		if (IFSCL.GameScene.worldsInitialized)
		{
			bool graphFound = false;
			foreach (NavGraph navGraph in AstarPath.active.graphs)
			{
				if (this.GetTerritoire().GetNom().ToLower().Contains(navGraph.name.Replace("RecastGraph", "").ToLower()))
				{
					graphFound = true;
					navGraph.updateAePaths = true;
				}
			}
			if (!graphFound)
			{
				Debug.LogError(string.Concat(new object[]
				{
					"NavmeshCut error - sector '",
					GetTerritoire().GetNom(),
					"' not found FOR TOWER sectorID ",
					ID_de_secteur
				}));
			}
		}
	}
	/// <summary>
	/// Linear search of liste that returns the first tower matching both the sector index and the
	/// sector name, or null if none matches.
	/// </summary>
	public static Tour GetTourBy_IDsecteurterritoireName(uint IDDESECTEUR, string territoireNAME)
	{
		foreach (Tour tour in Tour.liste)
		{
			if (tour.ID_de_secteur == (long)((ulong)IDDESECTEUR) && tour.GetTerritoire().GetNom() == territoireNAME)
			{
				return tour;
			}
		}
		return null;
	}
	/// <summary>
	/// A tower that is not standing never collides. Otherwise it collides within 4 units of its
	/// pivot.
	/// </summary>
	public bool IsCollidingWith(Vector3 v3)
	{
		return status != VirtualBuildStatus.notCreated && status != VirtualBuildStatus.inDestruction && Vector3.Distance(base.transform.position, v3) <= 4f;
	}
	public Vector3 GetPosToVirt()
	{
		return base.transform.localPosition;
	}
	/// <summary>
	/// Also true while regenFromKo is set, even after hp has risen above zero, and for any tower
	/// that is not standing.
	/// </summary>
	public bool IsKo()
	{
		return this.hp == 0f || this.regenFromKo || this.status == VirtualBuildStatus.inDestruction || this.status == VirtualBuildStatus.notCreated;
	}
	public Supercalculateur GetSupercalculateur()
	{
		return Supercalculateur.GetSC(ID_Supercalculateur);
	}
	public bool IsCollidingWith(Transform target)
	{
		return status != VirtualBuildStatus.notCreated && status != VirtualBuildStatus.inDestruction && Vector3.Distance(base.transform.position, target.position) <= 4f;
	}
	/// <summary>
	/// Resets every tower. Unless fromRVLP is set, it then empties liste so the next Initialisation
	/// numbers towers from 0.
	/// </summary>
	public static void RazALLTours(bool fromRVLP = false)
	{
		foreach (Tour tour in Tour.liste)
		{
			tour.Raz();
		}
		if (!fromRVLP)
		{
			Tour.liste.Clear();
		}
	}
	/// <summary>
	/// Does nothing while RAZ.restarting is set. Both shader colours tween over 2 seconds when
	/// withAnim is true; otherwise the duration is 0 and the change is immediate. A KO tower gets
	/// the KO colour and black smoke. A JEREMIE tower on carthage gets a fixed colour; every other
	/// tower gets its camp's colours.
	/// </summary>
	public void UpdateGraph(bool withAnim = false)
	{
		if (!RAZ.restarting)
		{
			float duration = 0f;
			if (withAnim)
			{
				duration = 2f;
			}
			if (IsKo())
			{
				gameObject.GetComponent<MeshRenderer>().material.DOColor(ColorParameterList.instance.towerKo, "_AlbedoColor", duration);
				gameObject.GetComponent<MeshRenderer>().material.DOColor(ColorParameterList.instance.towerKo, "_EdgeColor", duration);
				if (graphUHD)
				{
					ParticleSystem.MainModule main = graphUHD.particlesSmoke.main;
					main.startColor = Color.black;
				}
			}
			else
			{
				if (GetTerritoire() == IFSCL.VarG.carthage && activation == Camp.JEREMIE)
				{
					gameObject.GetComponent<MeshRenderer>().material.DOColor(new Color32(208, 31, 0, 1), "_AlbedoColor", duration);
					gameObject.GetComponent<MeshRenderer>().material.DOColor(new Color32(208, 31, 0, 1), "_EdgeColor", duration);
				}
				else
				{
					gameObject.GetComponent<MeshRenderer>().material.DOColor(Camps.GetByName(activation).towerColorVmap, "_AlbedoColor", duration);
					gameObject.GetComponent<MeshRenderer>().material.DOColor(Camps.GetByName(activation).towerColorVmap, "_EdgeColor", duration);
				}
				if (graphUHD)
				{
					ParticleSystem.MainModule main = graphUHD.particlesSmoke.main;
					main.startColor = Camps.GetByName(activation).towerColorUHD;
				}
			}
			miniCarteT.updateArt();
		}
	}
	public void DesactiverInhibiteurs()
	{
		inhbiteursActifs = false;
	}
	/// <summary>
	/// The collider and navmesh cut are turned on at once, so the tower blocks paths before
	/// EndCreation runs. With immediat, the interpolation value jumps to 1; otherwise it tweens to
	/// 1 over 0.05 s and then calls EndCreation.
	/// </summary>
	public void Create(bool immediat = false)
	{
		indispo = false;
		Tour.listeDispo.Add(this);
		status = VirtualBuildStatus.inCreation;
		longDistanceTrigger.SetActive(true);
		// Kills any running destruction tween without completing it, so its EndDestruction
		// callback does not fire after the tower is recreated.
		meshRenderer.material.DOKill(false);
		if (immediat)
		{
			meshRenderer.material.SetFloat("_Interpolation", 1f);
			EndCreation();
		}
		else
		{
			meshRenderer.material.DOFloat(1f, "_Interpolation", 0.05f).OnComplete(new TweenCallback(EndCreation));
		}
		base.GetComponent<MeshCollider>().enabled = true;
		UpdateNavMeshCut(true);
	}
	/// <summary>
	/// The status is set before the restart check, so a restart still leaves the tower notCreated
	/// but skips the notifications and the redraw.
	/// </summary>
	public void EndDestruction()
	{
		status = VirtualBuildStatus.notCreated;
		if (RAZ.restarting)
		{
			return;
		}
		if (passage)
		{
			ActionsF.wayTowerInfo.OnTowerStatusChanged();
		}
		if (ActionsF.superscan.IDUniv_tour_aff == ID_universel)
		{
			ActionsF.superscan.DisplayEmpty();
		}
		if (IsSelected())
		{
			ActionsF.carteVirtuelle.StopCentrage();
		}
		UpdateGraph(false);
		LabRoomManager.Instance.UpdateHolomap();
	}
	/// <summary>
	/// An index of -1 or one past the end shows an error icon and throws. Any other value indexes
	/// liste directly.
	/// </summary>
	public static Tour GetByUnivID(int idUniv)
	{
		if (idUniv == -1 || idUniv >= liste.Count)
		{
            MSG.AffErrorIcon("Error IDuniv - LW should be inside tower, and this info should be shown in comCard, but tower ID = false");
            throw new Exception("error trying to get tower of univ ID: " + idUniv);
		}
		return liste[idUniv];
	}
	/// <summary>
	/// A tower held by XANA makes XANA's next attack faster. Raz runs first, so the tower is
	/// neutral and at full hp before status becomes inDestruction. Guides inside are ejected unless
	/// a restart is in progress. The interpolation value tweens to -0.05 over 10 s, then
	/// EndDestruction runs.
	/// </summary>
	public void Detruire(bool immediat = false)
	{
		if (IsActivatedBy(Camp.XANA))
		{
			Camps.xana.nextAttackFaster = true;
		}
		Raz();
		UpdateNavMeshCut(false);
		status = VirtualBuildStatus.inDestruction;
		ActionsF.energieTransm.OnAnyTowerDestroyed();
		if (passage)
		{
			ActionsF.wayTowerInfo.OnTowerStatusChanged();
		}
		longDistanceTrigger.SetActive(false);
		meshRenderer.material.DOKill(false);
		base.GetComponent<MeshCollider>().enabled = false;
		if (!RAZ.restarting)
		{
			foreach (LyokoGuide lyokoGuide in LyokoGuide.liste)
			{
				if (lyokoGuide.inTour && lyokoGuide.id_UNIV_tourEntrable == ID_universel)
				{
					lyokoGuide.Sortir_tour(false, false);
				}
			}
		}
		if (immediat)
		{
			meshRenderer.material.SetFloat("_Interpolation", -0.05f);
			EndDestruction();
		}
		else
		{
			meshRenderer.material.DOFloat(-0.05f, "_Interpolation", 10f).OnComplete(new TweenCallback(EndDestruction));
		}
		// Runs for immediate destruction as well, so the tower leaves listeDispo and stops
		// receiving timer ticks.
		indispo = true;
		Tour.listeDispo.Remove(this);
	}
	/// <summary>
	/// Hands the tower to the dominant camp when that camp differs from the current holder and has
	/// at least as much energy as the minor camp; equal energy is enough.
	/// </summary>
	private void PriseDeControle()
	{
		if (energyProfile.GetCampDominant_name() != activation && energyProfile.GetCampDominant_energie() >= energyProfile.GetCampMineur_energie())
		{
			Activer(energyProfile.GetCampDominant_name());
		}
	}
	/// <summary>
	/// NEUTRE here means any camp: the result is true if any tower is active at all.
	/// </summary>
	public static bool IsThereActive(Camp _camp)
	{
		bool result = false;
		foreach (Tour tour in Tour.liste)
		{
			if (_camp == Camp.NEUTRE)
			{
				if (tour.activation != Camp.NEUTRE)
				{
					result = true;
					break;
				}
			}
			else if (tour.activation == _camp)
			{
				result = true;
				break;
			}
		}
		return result;
	}
	/// <summary>
	/// Uses the zone's x and z, and the sector's height plus its skid flying height.
	/// </summary>
	public Vector3 GetWorldCrdForSkid()
	{
		return new Vector3(zoneVirt.transform.position.x, GetTerritoire().transform.position.y + GetTerritoire().skidFlyingHeight, zoneVirt.transform.position.z);
	}
	/// <summary>
	/// Applies only to towers that are in creation or created. It stops regeneration and restores
	/// full hp at once.
	/// </summary>
	public void RegenDirect()
	{
		if (status != VirtualBuildStatus.inDestruction)
		{
			if (status != VirtualBuildStatus.notCreated)
			{
				StopRegen();
				hp = (float)hpMax;
				UpdateGraph(false);
			}
		}
	}
	public bool GetIndispo()
	{
		return indispo;
	}
	public int GetDisplayableID_perSector_INT()
	{
		return ID_de_secteur + 1;
	}
	/// <summary>
	/// Sets the same interpolation value that destruction ends on, so a later Create tweens up from
	/// the hidden state.
	/// </summary>
	public void SetReadyForCreation()
	{
		meshRenderer.material.SetFloat("_Interpolation", -0.05f);
	}
	/// <summary>
	/// In ordinary regeneration, each call lowers nextRegenPass until it reaches 0, and only after
	/// that does each call add hp. With the reset value of 50, the first 50 calls skip.
	/// Regeneration from KO skips the wait.
	/// </summary>
	public void Regenere(bool withFX = false)
	{
		if (!regenFromKo)
		{
			Debug.Log("nextRegenPass" + nextRegenPass);
			if (nextRegenPass == 0)
			{
				RegenereConfirm(false);
			}
			else
			{
				nextRegenPass--;
			}
		}
		else
		{
			RegenereConfirm(false);
		}
	}
	/// <summary>
	/// Spawns a blip when the dominant and minor camps differ, both have energy, and either of them
	/// is non-neutral and not the current holder. The blip is coloured by the dominant camp.
	/// PriseDeControle runs afterwards in every case.
	/// </summary>
	public void TestPriseDeControle()
	{
		Debug.Log("energyProfile.GetCampDominant_energie() " + energyProfile.GetCampDominant_energie());
		Debug.Log("energyProfile.GetCampDominant_name() " + energyProfile.GetCampDominant_name());
		Debug.Log("activation " + activation);
		if (energyProfile.GetCampMineur_name() == energyProfile.GetCampDominant_name())
		{
			blipPriseDeControle = false;
		}
		else
		{
			if (energyProfile.GetCampMineur_energie() > 0 && energyProfile.GetCampDominant_energie() > 0 && ((energyProfile.GetCampDominant_name() != activation && energyProfile.GetCampDominant_name() != Camp.NEUTRE) || (energyProfile.GetCampMineur_name() != activation && energyProfile.GetCampMineur_name() != Camp.NEUTRE)))
			{
				blipPriseDeControle = true;
				Fx_Vmap fx_Vmap = Fx_Vmap.create(FxType.blipTower, base.transform.localPosition, GetTerritoire(), base.gameObject.layer, null);
				fx_Vmap.SetColor(Camps.GetByName(energyProfile.GetCampDominant_name()).towerColorVmap);
				fx_Vmap.SetRotation(base.transform.rotation);
				Debug.Log("TestPriseDeControle-Activation Actuelle : " + activation);
				Debug.Log("TestPriseDeControle-Nouveau Camp Dominant : " + energyProfile.GetCampDominant_name());
			}
			else
			{
				blipPriseDeControle = false;
			}
		}
		PriseDeControle();
	}
	/// <summary>
	/// Hovering over a tower that is not standing does nothing, not even the base hover handling.
	/// </summary>
	public override void OnMouseOverRaycast()
	{
		if (status == VirtualBuildStatus.notCreated || status == VirtualBuildStatus.inDestruction)
		{
			return;
		}
		base.OnMouseOverRaycast();
		miniCarteT.gameObject.SetActive(true);
	}
	public string GetDisplayableID_perSector()
	{
		return (ID_de_secteur + 1).ToString();
	}
	public void EndCreation()
	{
		status = VirtualBuildStatus.created;
		if (passage)
		{
			ActionsF.wayTowerInfo.OnTowerStatusChanged();
		}
		UpdateGraph(false);
		LabRoomManager.Instance.UpdateHolomap();
	}
	/// <summary>
	/// Returns an empty string when GetPassage finds no linked tower.
	/// </summary>
	public string GetPassageNom()
	{
		if (GetPassage() == null)
		{
			return "";
		}
		return GetPassage().GetTerritoire().GetNom();
	}
	/// <summary>
	/// A non-positive amount logs an error but is still applied. A hit during ordinary regeneration
	/// restarts the 50-tick wait. Example: hp 30 and a = 40 gives -10, clamped to 0, which triggers
	/// KO: the tower is neutralised, guides inside are ejected and regeneration from KO starts. If
	/// hp stays above 0 while regenFromKo is set, regeneration switches to ordinary mode with the
	/// 50-tick wait.
	/// </summary>
	public void Damage(float a = 0f, bool withFX = false)
	{
		if (a <= 0f)
		{
			Debug.LogError("attaqueTrop basse sur la tour");
		}
		if (isRegenerating && !regenFromKo)
		{
			nextRegenPass = 50;
		}
		hp -= a;
		hp = Mathf.Clamp(hp, 0f, (float)hpMax);
		if (hp < (float)hpMax)
		{
			if (hp == 0f)
			{
				if (!regenFromKo)
				{
					Desactiver(Camp.NEUTRE);
					regenFromKo = true;
					foreach (LyokoGuide lyokoGuide in LyokoGuide.liste)
					{
						if (lyokoGuide.inTour && lyokoGuide.id_UNIV_tourEntrable == ID_universel)
						{
							lyokoGuide.Sortir_tour(false, false);
						}
					}
					StartRegen();
				}
			}
			else if (regenFromKo)
			{
				regenFromKo = false;
				nextRegenPass = 50;
				StartRegen();
			}
			if (withFX)
			{
				Fx_Vmap.create(FxType.towerAttacked, base.transform.localPosition, GetTerritoire(), base.gameObject.layer, null);
			}
		}
	}
	/// <summary>
	/// Collects every tower held by a non-neutral camp, in liste order.
	/// </summary>
	public static List<Tour> GetListeToursActives()
	{
		List<Tour> activeTowers = new List<Tour>();
		foreach (Tour tour in Tour.liste)
		{
			if (tour.activation != Camp.NEUTRE)
			{
				activeTowers.Add(tour);
			}
		}
		return activeTowers;
	}
	private void UpdateTimer()
	{
		if (isRegenerating)
		{
			Regenere(true);
		}
	}
	/// <summary>
	/// Ticks only towers in listeDispo, and each tick only acts while isRegenerating is set.
	/// </summary>
	public static void UpdateAllTimersFast()
	{
		foreach (Tour tour in Tour.listeDispo)
		{
			tour.UpdateTimer();
		}
	}
	/// <summary>
	/// Same search as GetCrdToGoOut, but the ray reaches only 50 units and every non-recyclable
	/// guide in the sector is checked. Each guide's position is tested against the hit point and
	/// against the hit point shifted by plus or minus LyokoGuide.virtOffset. Nothing is recorded,
	/// and failure returns Vector3.zero without logging.
	/// </summary>
	public override Vector3 GetCrdToVirt()
	{
		Vector3 zoneCenter = zoneVirt.transform.position;
        RaycastHit raycastHit;
        bool pointFree = true;
		foreach (Vector3 offset in VirtTargetConfig.offsetList)
		{
			if (Physics.Raycast(zoneCenter + offset + Vector3.up * 5f, Vector3.down, out raycastHit, 50f, LayerMask.GetMask(new string[]
			{
				"territoireVmap",
				"terrainSurvol"
			})))
			{
				Debug.DrawLine(zoneCenter + offset + Vector3.up * 5f, raycastHit.point, Color.green, 10f);
				pointFree = true;
				foreach (LyokoGuide lyokoGuide in LyokoGuide.liste)
				{
					if (!lyokoGuide.recyclable && lyokoGuide.GetTerritoire() == GetTerritoire())
					{
						if ((int)Vector3.Distance(raycastHit.point, lyokoGuide.transform.position) < 2)
						{
							pointFree = false;
							break;
						}
						if ((int)Vector3.Distance(raycastHit.point - LyokoGuide.virtOffset, lyokoGuide.transform.position) < 2)
						{
							pointFree = false;
							break;
						}
						if ((int)Vector3.Distance(raycastHit.point + LyokoGuide.virtOffset, lyokoGuide.transform.position) < 2)
						{
							pointFree = false;
							break;
						}
					}
				}
				if (pointFree)
				{
					return GetTerritoire().transform.InverseTransformPoint(raycastHit.point);
				}
			}
			else
			{
				Debug.DrawLine(zoneCenter + offset + Vector3.up * 5f, Vector3.down * 50f, Color.grey, 7f);
			}
		}
		return Vector3.zero;
	}
	/// <summary>
	/// Neutralises each tower in liste through Desactiver.
	/// </summary>
	public static void DesactiverAll()
	{
		foreach (Tour tour in Tour.liste)
		{
			tour.Desactiver(Camp.NEUTRE);
		}
	}
	/// <summary>
	/// Same test as IsThereActive, but towers whose sector belongs to the scLyoko world are
	/// skipped.
	/// </summary>
	public static bool IsThereActiveOutsideLyoko(Camp _camp = Camp.NEUTRE)
	{
		bool result = false;
		foreach (Tour tour in Tour.liste)
		{
			if (tour.GetTerritoire().GetMondeV() != IFSCL.VarG.scLyoko)
			{
				if (_camp == Camp.NEUTRE)
				{
					if (tour.activation != Camp.NEUTRE)
					{
						result = true;
						break;
					}
				}
				else if (tour.activation == _camp)
				{
					result = true;
					break;
				}
			}
		}
		return result;
	}
	/// <summary>
	/// Deactivation runs before the energy reset, so energy is returned to the profile before it is
	/// cleared. Any attack is reset and dropped.
	/// </summary>
	public override void Raz()
	{
		base.Raz();
		Desactiver(Camp.NEUTRE);
		energyProfile.raz();
		hp = 100f;
		inhbiteursActifs = true;
		StopRegen();
		indispo = false;
		blipPriseDeControle = false;
		if (attaqueTour != null)
		{
			attaqueTour.Raz();
			attaqueTour = null;
		}
	}
	/// <summary>
	/// Adds 3 hp per second of frame time, so a tower ticked once per frame goes from 0 to 100 in
	/// about 33 s. Once the clamped value reaches hpMax, regeneration stops and hp is set exactly
	/// to hpMax.
	/// </summary>
	private void RegenereConfirm(bool withFX = false)
	{
		if (withFX)
		{
			Fx_Vmap.create(FxType.towerRegen, base.transform.localPosition, GetTerritoire(), base.gameObject.layer, null);
		}
		hp += Time.deltaTime * 3f;
		if (Mathf.Clamp(hp, 0f, (float)hpMax) == (float)hpMax)
		{
			StopRegen();
			hp = (float)hpMax;
			Debug.Log("tour" + ID_universel + "regénérée au maximum");
			UpdateGraph(false);
		}
	}
	public override void OnMouseExitRaycast()
	{
		base.OnMouseExitRaycast();
	}
	/// <summary>
	/// Also clears regenFromKo, so IsKo no longer reports the tower as KO only because it was
	/// regenerating.
	/// </summary>
	public void StopRegen()
	{
		isRegenerating = false;
		regenFromKo = false;
		nextRegenPass = 50;
	}
	/// <summary>
	/// The docking point is 35 units straight above the virtualisation zone.
	/// </summary>
	public Vector3 GetWorldCrdForDockingSkid()
	{
		return zoneVirt.transform.position + Vector3.up * 35f;
	}
	/// <summary>
	/// Only a created tower on a surface sector can have a passage. Lyoko sectors that are
	/// available, are not carthage and have their first or last tower created are gathered in
	/// order, and this sector's position in that list is noted. Index 0 links to the next sector,
	/// wrapping to the first; index 9 links to the previous sector, wrapping to the last. Example:
	/// with sectors [A, B, C] and this tower at index 0 in C, the link is A's last tower.
	/// </summary>
	public Tour GetPassage()
	{
		if (status != VirtualBuildStatus.created)
		{
			return null;
		}
		if (GetTerritoire().tType != TerritoireType.surface)
		{
			return null;
		}
		int currentIndex = 0;
		List<Territoire> availableSectors = new List<Territoire>();
		Territoire territoire = null;
		Tour tour = null;
		foreach (Territoire candidate in IFSCL.VarG.scLyoko.listeTerritoires)
		{
			if (!candidate.GetIndispo(false) && candidate != IFSCL.VarG.carthage && (candidate.listeTours[0].status == VirtualBuildStatus.created || candidate.listeTours[candidate.listeTours.Count - 1].status == VirtualBuildStatus.created))
			{
				if (candidate == GetTerritoire())
				{
					currentIndex = availableSectors.Count;
				}
				availableSectors.Add(candidate);
			}
		}
		// With one sector or none, the passage stays within the tower's own sector.
		if (availableSectors.Count > 1)
		{
			if (ID_de_secteur == 0)
			{
				if (currentIndex == availableSectors.Count - 1)
				{
					territoire = availableSectors[0];
				}
				else
				{
					territoire = availableSectors[currentIndex + 1];
				}
			}
			else if (ID_de_secteur == 9)
			{
				if (currentIndex == 0)
				{
					territoire = availableSectors[availableSectors.Count - 1];
				}
				else
				{
					territoire = availableSectors[currentIndex - 1];
				}
			}
		}
		else
		{
			territoire = GetTerritoire();
		}
		tour = GetLogicTower(territoire);
		if (tour == null)
		{
			return null;
		}
		// If the target tower is not created, the tower falls back to the opposite tower in its
		// own sector. If that one is not created either, there is no passage.
		if (tour.status != VirtualBuildStatus.created)
		{
			territoire = GetTerritoire();
			tour = GetLogicTower(territoire);
		}
		if (tour.status != VirtualBuildStatus.created)
		{
			return null;
		}
		return tour;
	}
	/// <summary>
	/// If an attack already exists it is reinforced; otherwise a new one is created with the given
	/// type.
	/// </summary>
	public void CreateReinforceAtk(Camps campOrigine = null, TowerTypeAttack TA = TowerTypeAttack.HumanXanatif)
	{
		if (attaqueTour != null)
		{
			attaqueTour.Renforcer(campOrigine);
		}
		else
		{
			attaqueTour = AttaqueTour.Create(this, TA);
		}
	}
	/// <summary>
	/// Index 0 maps to the target sector's last tower, and this sector's last index maps to the
	/// target's first tower. Any other index gives null.
	/// </summary>
	private Tour GetLogicTower(Territoire _territoirePassage)
	{
		if (ID_de_secteur == 0)
		{
			return _territoirePassage.listeTours[_territoirePassage.listeTours.Count - 1];
		}
		if (ID_de_secteur == GetTerritoire().listeTours.Count - 1)
		{
			return _territoirePassage.listeTours[0];
		}
		return null;
	}
	/// <summary>
	/// Same filter as ReturnActiveTowersInt, but it returns the towers themselves.
	/// </summary>
	public static List<Tour> ReturnActiveTowers(Camp _camp)
	{
		List<Tour> activeTowers = new List<Tour>();
		foreach (Tour tour in Tour.liste)
		{
			if (tour.activation == _camp && _camp != Camp.NEUTRE)
			{
				activeTowers.Add(tour);
			}
		}
		return activeTowers;
	}
	/// <summary>
	/// For an active tower: the attack is dropped, the no-virtualisation zone is hidden unless the
	/// new camp is XANA, energy is returned, the camp is switched and superscan is alerted with the
	/// previous camp. For an inactive tower only the zone is hidden, and newActivateur is ignored.
	/// Every call then closes the inhibitor panel if it shows this tower, notifies energieTransm
	/// and recolours the tower.
	/// </summary>
	public void Desactiver(Camp newActivateur = Camp.NEUTRE)
	{
		Camp camp = activation;
		if (activation != Camp.NEUTRE)
		{
			if (attaqueTour != null)
			{
				attaqueTour.Raz();
				attaqueTour = null;
			}
			if (activation == Camp.XANA)
			{
				noVirtZone.AnmDisplay(false);
				noVirtZone.gameObject.SetActive(false);
			}
			if (newActivateur == Camp.XANA)
			{
				if (ActionsF.carteVirtuelle.camStrategicRTS.FollowTarget == base.transform)
				{
					noVirtZone.AnmDisplay(true);
				}
				noVirtZone.gameObject.SetActive(true);
			}
			else
			{
				noVirtZone.gameObject.SetActive(false);
			}
			energyProfile.RendreEnergie(true, true);
			activation = newActivateur;
			ActionsF.superscan.AlerteDesactivation(ID_universel, camp);
			blipPriseDeControle = false;
			Debug.Log("DESACTIVE tour" + ID_universel);
		}
		else
		{
			noVirtZone.gameObject.SetActive(false);
		}
		if (ActionsF.inhibiteurs.t == this)
		{
			ActionsF.inhibiteurs.Fermer(false);
		}
		ActionsF.energieTransm.OnAnyTowerDeactivated();
		UpdateGraph(true);
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public Territoire __BB_OBFUSCATOR_2() { return GetTerritoire(); }
    public UnityEngine.Vector3 __BB_OBFUSCATOR_33() { return GetWorldCrdForSkid(); }
    public UnityEngine.Vector3 __BB_OBFUSCATOR_36() { return GetWorldCrdForSkid(); }
    /// <summary>
    /// Returns the current-activation test unchanged; no separate eligibility check is made.
    /// </summary>
    public bool CanBeActivatedBy(Camp _camp) { return IsActivatedBy(_camp); }
    public bool IsActivatedByParent(Camp _camp) { return IsActivatedBy(_camp); }
    /// <summary>
    /// Same KO test, so a tower being created or destroyed also counts as disabled.
    /// </summary>
    public bool IsDisabled() { return IsKo(); }
    public bool IsLocked() { return IsKo(); }
    public bool WasActivatedBy(Camp _camp) { return IsActivatedBy(_camp); }
    public bool __BB_OBFUSCATOR_19() { return IsKo(); }
    public bool __BB_OBFUSCATOR_40(Camp _camp) { return IsActivatedBy(_camp); }
    public bool __BB_OBFUSCATOR_42() { return IsKo(); }
    public bool __BB_OBFUSCATOR_55(Camp _camp) { return IsActivatedBy(_camp); }
    public int GetDisplayableID() { return GetDisplayableID_perSector_INT(); }
    public int __BB_OBFUSCATOR_49() { return GetDisplayableID_perSector_INT(); }
    public void __BB_OBFUSCATOR_44(float a = 0f, bool withFX = false) { Damage(a, withFX); }
    public void __BB_OBFUSCATOR_8() { DesactiverInhibiteurs(); }
	/// <summary>
	/// Runs the same regeneration tick over every available tower.
	/// </summary>
	public static void Affichage() { UpdateAllTimersFast(); }
	public Vector3 GetWorldCrdForSkidDocking() { return GetWorldCrdForDockingSkid(); }
}
