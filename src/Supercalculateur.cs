using System.Collections.Generic;
using IFSCL;
using UnityEngine;

/// <summary>
/// A supercomputer and its virtual world: Lyoko, the replikas and the digital sea network
/// (IFSCL.VarG.sc*). It holds its sectors, its virtual core and, for Lyoko, the maze; it is placed
/// on the replika map (coordinatesRmap) and in the network sector (coordinatesVmap, vmapObject),
/// and its status follows its core sector. Replikas are found by the hyperscan (discovered) and
/// entered by the Skidbladnir once their code name is cracked and their grips opened.
/// </summary>
public class Supercalculateur : MonoBehaviour
{
	/// <summary>
	/// Every world, in the order VarG.OnGameInit creates them; Tour.ID_Supercalculateur indexes it.
	/// </summary>
	public static List<Supercalculateur> listeSc = new List<Supercalculateur>();

	public string nom = "unnamedSc";

	public string codename = "";

	public Continent continent;

	/// <summary>
	/// Camp the world's sectors belong to (Territoire.Initialisation copies it).
	/// </summary>
	public Camps camp;

	public List<Territoire> listeTerritoires = new List<Territoire>();

	public VirtualCore core;

	/// <summary>
	/// The Carthage maze; only Lyoko has one (set by TerritoireCarthage.Initialisation).
	/// </summary>
	public MazeKeyManager mazeManager;

	public Vector3 coordinatesRmap;

	public Vector3 coordinatesVmap;

	public WorldVmap vmapObject;

	/// <summary>
	/// Damage done to Earth by XANA's tower attacks through this world, 0 to 100.
	/// </summary>
	public float seuilDegats;

	public bool discovered;

	public bool discoveredOnStartup;

	public bool codenameCracked;

	public bool gripsOpened;

	private VirtualBuildStatus status;

	/// <summary>
	/// jeremieCamp gives the world to Jeremie's camp, otherwise to XANA's. codename also names the
	/// virtual core, whose password is corePassword. discoveredOnStartup worlds are known from the
	/// start; the others wait for the hyperscan.
	/// </summary>
	public void Initialisation(string _nom, bool jeremieCamp, string _codename, string corePassword, Continent _continent, bool _discovered, bool _discoveredOnStartup)
	{
		nom = _nom;
		codename = _codename;
		continent = _continent;
		camp = jeremieCamp ? Camps.jeremie : Camps.xana;
		discovered = _discovered;
		discoveredOnStartup = _discoveredOnStartup;
		// Jeremie's own world's code name is known; a replika's must be cracked.
		codenameCracked = jeremieCamp;
		core = gameObject.AddComponent<VirtualCore>();
		core.nom = _codename;
		core.password = corePassword;
		core.linkedMV = this;
		// Worlds of a game left by a restart were destroyed with their components.
		listeSc.RemoveAll(sc => sc == null);
		listeSc.Add(this);
		ActionsVirtualShell.SetFromMV(this);
	}

	/// <summary>
	/// Once every world exists: places them on the replika map (Lyoko in the centre, the others
	/// on a ring around it) and in the network sector, and generates the sea hubs around them.
	/// </summary>
	public static void Initialiser()
	{
		List<Supercalculateur> others = listeSc.FindAll(sc => sc != VarG.scLyoko && sc != VarG.scReseau);
		for (int i = 0; i < others.Count; i++)
		{
			float angle = i * Mathf.PI * 2f / others.Count;
			others[i].coordinatesRmap = new Vector3(Mathf.Cos(angle), 0f, Mathf.Sin(angle)) * 20f;
		}
		foreach (Supercalculateur sc in listeSc)
		{
			if (sc == VarG.scReseau)
			{
				continue;
			}
			sc.coordinatesVmap = sc.coordinatesRmap * 1000;
			SupercalculateurHub.GenerateAroundSc(sc);
		}
	}

	public void AddTerritoire(Territoire t)
	{
		listeTerritoires.Add(t);
	}

	public static Supercalculateur GetSC(int id)
	{
		return listeSc[id];
	}

	public string GetNom()
	{
		return nom;
	}

	public string GetBuildVirtualName()
	{
		return GetNom();
	}

	public string GetCodeName()
	{
		return codename;
	}

	public string GetTranslatedContinent()
	{
		return MSG.GetContinent(continent.ToString());
	}

	public VirtualBuildStatus GetStatus()
	{
		return status;
	}

	public VirtualBuildStatus GetBuildStatus()
	{
		return GetStatus();
	}

	/// <summary>
	/// Set by the core sector as it is created or destroyed.
	/// </summary>
	public void SetStatus(VirtualBuildStatus _status)
	{
		status = _status;
	}

	public Territoire GetCoreSector()
	{
		return listeTerritoires.Find(t => t.isCoreSector);
	}

	public Territoire __BB_OBFUSCATOR_34()
	{
		return GetCoreSector();
	}

	public Territoire __BB_OBFUSCATOR_59()
	{
		return GetCoreSector();
	}

	/// <summary>
	/// Surface sectors that are built.
	/// </summary>
	public List<Territoire> GetExistingSurfaceSector()
	{
		return listeTerritoires.FindAll(t => t.tType == TerritoireType.surface && !t.indispo);
	}

	/// <summary>
	/// A sector is being built or destroyed.
	/// </summary>
	public bool IsThereSectorChangingStatus()
	{
		return listeTerritoires.Exists(t => t.GetStatus() == VirtualBuildStatus.inCreation || t.GetStatus() == VirtualBuildStatus.inDestruction);
	}

	/// <summary>
	/// actif builds the world at once, core sector first; otherwise the world exists but is not
	/// built.
	/// </summary>
	public void Creer(bool actif)
	{
		if (!actif)
		{
			SetStatus(VirtualBuildStatus.notCreated);
			return;
		}
		Territoire coreSector = GetCoreSector();
		if (coreSector != null)
		{
			coreSector.Creer(true);
		}
		else
		{
			SetStatus(VirtualBuildStatus.created);
		}
		foreach (Territoire t in listeTerritoires)
		{
			t.Creer(true);
		}
	}

	public void CreerDetruit(bool actif)
	{
		Creer(actif);
	}

	/// <summary>
	/// Destroys every sector of the world; the core sector's destruction sets the world's status.
	/// </summary>
	public void Detruire(bool immediat)
	{
		foreach (Territoire t in listeTerritoires)
		{
			t.Detruire(immediat);
		}
	}

	public void Supprimer(bool immediat)
	{
		Detruire(immediat);
	}

	/// <summary>
	/// Plays every sector's reboot wave; relaunch restarts waves already playing.
	/// </summary>
	public void CallRebootWave(bool relaunch)
	{
		foreach (Territoire t in listeTerritoires)
		{
			if (relaunch)
			{
				t.rebootWave.SetActive(false);
			}
			t.CallRebootWave();
		}
	}

	public void RegenAllTowers()
	{
		foreach (Territoire t in listeTerritoires)
		{
			foreach (Tour tour in t.listeTours)
			{
				tour.RegenDirect();
			}
		}
	}

	/// <summary>
	/// Raw power reached the Skidbladnir while it could not take it.
	/// </summary>
	public void Surcharger()
	{
		Debug.Log("surcharge " + nom);
	}

	/// <summary>
	/// Fast loop: the Carthage maze countdown and every virtual core's regeneration.
	/// </summary>
	public static void UpdateTimersFast()
	{
		foreach (Supercalculateur sc in listeSc)
		{
			if (sc.mazeManager != null)
			{
				sc.mazeManager.UpdateTimer();
			}
			sc.core.UpdateTimer();
		}
	}

	public static void CheckChangementSuiteEvenements()
	{
		UpdateTimersFast();
	}

	/// <summary>
	/// Slow loop: a world whose core sector is gone is no longer built.
	/// </summary>
	public static void UpdateTimers()
	{
		foreach (Supercalculateur sc in listeSc)
		{
			Territoire coreSector = sc.GetCoreSector();
			if (coreSector != null && coreSector.GetStatus() != sc.GetStatus())
			{
				sc.SetStatus(coreSector.GetStatus());
			}
		}
	}

	public static void DelayReload()
	{
		UpdateTimers();
	}

	/// <summary>
	/// Some world of that continent (any continent for Continent.none) is still unknown.
	/// </summary>
	public static bool AreYetToDiscover(Continent _continent)
	{
		return listeSc.Exists(sc => IsDiscoverable(sc, _continent));
	}

	private static bool IsDiscoverable(Supercalculateur sc, Continent _continent)
	{
		return !sc.discovered && sc != VarG.scReseau && (_continent == Continent.none || sc.continent == _continent);
	}

	/// <summary>
	/// A random world not yet known, found by the hyperscan, or null; ConfirmScDiscovery makes it
	/// known. A continent limits the pick to its worlds (Continent.none: any). The pick does not
	/// depend on fromHyperscan.
	/// </summary>
	public static Supercalculateur DiscoverRandomSc(bool fromHyperscan, Continent continent = Continent.none)
	{
		List<Supercalculateur> candidates = listeSc.FindAll(sc => IsDiscoverable(sc, continent));
		if (candidates.Count == 0)
		{
			return null;
		}
		return candidates[Random.Range(0, candidates.Count)];
	}

	public static Supercalculateur __BB_OBFUSCATOR_41(bool fromHyperscan, Continent continent = Continent.none)
	{
		return DiscoverRandomSc(fromHyperscan, continent);
	}

	public static void ConfirmScDiscovery(Supercalculateur sc)
	{
		sc.discovered = true;
		ReplikaMap3D.RefreshWorldsVisibility();
	}

	public static int GetTotalDiscovered_And_NotDestroyed()
	{
		return listeSc.FindAll(sc => sc.discovered && sc != VarG.scReseau && sc.GetStatus() != VirtualBuildStatus.notCreated).Count;
	}

	public Transform GetTransform_EnterOrigin()
	{
		return vmapObject.enterOrigin;
	}

	public Transform GetTransform_EnterTarget()
	{
		return vmapObject.enterTarget;
	}

	public Transform GetTransform_ExitOrigin()
	{
		return vmapObject.exitOrigin;
	}

	public Transform GetTransform_ExitTarget()
	{
		return vmapObject.exitTarget;
	}

	public Transform __BB_OBFUSCATOR_28()
	{
		return GetTransform_ExitTarget();
	}

	/// <summary>
	/// The code name is known (typed in by the digital sea sensors or known before): the world's
	/// grips open for the Skidbladnir.
	/// </summary>
	public void OnSkidbladnir_EndsCryptoSmash()
	{
		codenameCracked = true;
		gripsOpened = true;
		vmapObject.OpenGrips();
	}

	public void __BB_OBFUSCATOR_15()
	{
		OnSkidbladnir_EndsCryptoSmash();
	}

	public void OnSkidbladnir_EndsEntering()
	{
		gripsOpened = false;
		vmapObject.CloseGrips();
	}

	public void __BB_OBFUSCATOR_33()
	{
		OnSkidbladnir_EndsEntering();
	}

	public void OnSkidbladnir_StartsExiting()
	{
		gripsOpened = true;
		vmapObject.OpenGrips();
	}

	public void OnSkidbladnir_EndsExiting()
	{
		gripsOpened = false;
		vmapObject.CloseGrips();
	}
}
