/*
 * Keeps a registry of buildable virtual objects and a queue of the builds that have been called,
 * and works out when each queued build will be ready in fictional game time. Each instance adds
 * itself to listeVirtualBuilds on Awake. GenerateBuildInfo fills in its display name, window type,
 * compile duration and a random code, and AddToBuildList appends it to buildsCalled.
 * SetupReadyTimes then chains the queue so that each ready time follows the builds queued before
 * it, and the remaining total is read from the last entry. RAZ_AllVb empties the queue and pushes
 * ready times far ahead, and many one-line members simply forward to these methods.
 */
using System;
using System.Collections.Generic;
using IFSCL;
using UnityEngine;

public class VirtualBuild : MonoBehaviour
{
	/// <summary>
	/// The integer overload of Random.Range excludes its upper bound, so each number is 10 to 98.
	/// For example, letters "L" and "Y" could give "42l17y".
	/// </summary>
	public virtual string GenerateBuildCode(string baseLetter1, string baseLetter2)
	{
		return UnityEngine.Random.Range(10, 99) + baseLetter1.ToLower() + UnityEngine.Random.Range(10, 99) + baseLetter2.ToLower();
	}

	/// <summary>
	/// Searches every registered build, not only the queued ones, ignoring case on both sides. The
	/// first match wins and the result is null if none matches, so _code must not be null.
	/// </summary>
	public static VirtualBuild GetByCode(string _code)
	{
		foreach (VirtualBuild virtualBuild in listeVirtualBuilds)
		{
			if (virtualBuild.buildCode.ToLower() == _code.ToLower())
			{
				return virtualBuild;
			}
		}
		return null;
	}

	/// <summary>
	/// True when the queue is empty or the last queued build's ready time is at or before the
	/// current fictional time. This depends on the last entry finishing last, which holds once
	/// SetupReadyTimes has stacked the offsets.
	/// </summary>
	public static bool AreAllBuildFinished()
	{
		return GetCalled_TotalSpanTime_TillBuilt().CompareTo(TimeSpan.Zero) <= 0;
	}

	public string nom = "vBuild_unknown";

	[HideInInspector]
	public string buildCode = "0000";

	[HideInInspector]
	public VirtualBuildValue overallValue = VirtualBuildValue.structure;

	[HideInInspector]
	public string translatedName = "";

	/// <summary>
	/// timeNeeded is this build's own compile duration. timeReady also includes the wait for builds
	/// queued ahead of it, and timeReadyWithoutExtras leaves that wait out.
	/// </summary>
	public TimeSpan timeNeeded = new TimeSpan(0L);

	public DateTime timeReady = new DateTime(0L);

	public DateTime timeReadyWithoutExtras = new DateTime(0L);

	[SerializeField]
	private VirtualBuildStatus status;

	[HideInInspector]
	public VirtualBuildWindow windowType;

	[HideInInspector]
	public bool isOption;

	public bool savedSubmitOnce;

	/// <summary>
	/// Holds every instance that has run Awake, whether or not it is queued. GetByCode searches
	/// this list and RAZ_AllVb resets each entry in it.
	/// </summary>
	public static List<VirtualBuild> listeVirtualBuilds = new List<VirtualBuild>();

	/// <summary>
	/// Queue order matters, because SetupReadyTimes gives each build an offset equal to the summed
	/// durations of the entries before it.
	/// </summary>
	public static List<VirtualBuild> buildsCalled = new List<VirtualBuild>();

	public static List<VirtualBuild> buildsCalled_Save = new List<VirtualBuild>();

	public virtual void OnStatusChanged()
	{
	}

	/// <summary>
	/// Only the last queued build is read, because its ready time already carries the durations of
	/// all earlier entries.
	/// </summary>
	public static TimeSpan GetCalled_TotalSpanTime_TillBuilt()
	{
		if (buildsCalled.Count <= 0)
		{
			Debug.Log("BUILD CALLED ARE AT 0");
			return TimeSpan.Zero;
		}
		return buildsCalled[buildsCalled.Count - 1].GetSpanTime_TillBuilt();
	}

	public void GenerateBuildInfo(string _nameToTranslate, VirtualBuildWindow _windowType, int _compilationHours, int _compilationMinutes = 0, bool _isOption = false)
	{
		// The name "skidbladnir" is kept as given and skips MSG translation. Every other name goes
		// through MSG.GetName.
		if (_nameToTranslate == "skidbladnir")
		{
			translatedName = _nameToTranslate;
		}
		else
		{
			translatedName = MSG.GetName(_nameToTranslate);
		}
		windowType = _windowType;
		if (windowType == VirtualBuildWindow.lyoko)
		{
			overallValue = VirtualBuildValue.structure;
		}
		else
		{
			overallValue = VirtualBuildValue.seaVehicle;
		}
		// Ready times are parked 9999 hours ahead, so the remaining span stays positive until
		// SetupReadyTime sets real values.
		timeReady = VarG.fictionalTime.AddHours(9999.0);
		timeReadyWithoutExtras = VarG.fictionalTime.AddHours(9999.0);
		isOption = _isOption;
		// With arguments 2 and 30, the duration becomes 2:30:00.
		timeNeeded = new TimeSpan(_compilationHours, _compilationMinutes, 0);
		// _nameToTranslate needs at least two characters, or Substring throws. The code is built
		// from its first two letters.
		buildCode = GenerateBuildCode(_nameToTranslate.Substring(0, 1), _nameToTranslate.Substring(1, 1));
	}

	public TimeSpan GetSpanTime_TillBuilt()
	{
		return timeReady - VarG.fictionalTime;
	}

	/// <summary>
	/// Checks, in order, territories, over-vehicles, sea vehicles, the maze manager and the skid
	/// garage, and returns the first match. Names are compared in lower case against the internal
	/// or translated name. The shortcut "skid" is matched exactly, without lowering case.
	/// </summary>
	public static VirtualBuild GetBuildableByName(string _buildName)
	{
		foreach (Territoire territoire in VarG.scLyoko.listeTerritoires)
		{
			if (territoire.GetNom().ToLower() == _buildName.ToLower() || territoire.GetTranslatedName().ToLower() == _buildName.ToLower() || territoire.IsNamed(_buildName.ToLower()))
			{
				return territoire;
			}
		}
		foreach (OverVehicle overVehicle in OverVehicle.listeOverv)
		{
			if (overVehicle.nom.ToLower() == _buildName.ToLower() || overVehicle.GetTranslatedName().ToLower() == _buildName.ToLower())
			{
				return overVehicle;
			}
		}
		foreach (SeaVehicle seaVehicle in SeaVehicle.listeSeaVehicles)
		{
			if (seaVehicle.nom.ToLower() == _buildName.ToLower() || seaVehicle.GetTranslatedName().ToLower() == _buildName.ToLower() || (seaVehicle == VarG.skidbladnir && _buildName == "skid"))
			{
				return seaVehicle;
			}
		}
		if (_buildName.ToLower() == "maze" || _buildName.ToLower() == VarG.scLyoko.mazeManager.GetTranslatedName().ToLower())
		{
			return VarG.scLyoko.mazeManager;
		}
		if (_buildName.ToLower() == "garageskid" || _buildName.ToLower() == VarG.garageSkid.GetTranslatedName().ToLower())
		{
			return VarG.garageSkid;
		}
		return null;
	}

	public virtual void SaveSubmits()
	{
		Debug.Log("save submits " + nom);
		savedSubmitOnce = true;
	}

	/// <summary>
	/// Example: a queue of A (2h), B (1h) and C (3h) gets ready times of now+2h, now+3h and now+6h.
	/// buildIndex points at the same entry the foreach is visiting.
	/// </summary>
	public static void SetupReadyTimes()
	{
		int buildIndex = 0;
		TimeSpan _additionalTimeSpan = TimeSpan.Zero;
		foreach (VirtualBuild build in buildsCalled)
		{
			build.SetupReadyTime(_additionalTimeSpan);
			_additionalTimeSpan += VirtualBuild.buildsCalled[buildIndex].timeNeeded;
			buildIndex++;
		}
	}

	public void SetNom(string _nom)
	{
		nom = _nom;
	}

	public virtual void ResetSubmits()
	{
	}

	public VirtualBuildStatus GetStatus()
	{
		return status;
	}

	/// <summary>
	/// Although this is an instance method, it marks every queued build as created, whichever
	/// instance it is called on.
	/// </summary>
	public void CompileVirtualBuilds()
	{
		foreach (VirtualBuild build in buildsCalled)
		{
			build.SetStatus(VirtualBuildStatus.created);
		}
	}

	public virtual void RestoreSubmits()
	{
		Debug.Log("restore submits " + nom);
	}

	public static bool NeedLyokoWindow()
	{
		foreach (VirtualBuild build in buildsCalled)
		{
			if (build.windowType == VirtualBuildWindow.structureAssembler)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Status is assigned before the OnStatusChanged hook runs, so overrides see the new value.
	/// </summary>
	public void SetStatus(VirtualBuildStatus _status)
	{
		status = _status;
		OnStatusChanged();
	}

	private void Awake()
	{
		// The Contains check keeps an instance from being registered twice if Awake runs again.
		if (!listeVirtualBuilds.Contains(this))
		{
			listeVirtualBuilds.Add(this);
		}
	}

	/// <summary>
	/// Returns the plain sum of the queued durations, independent of the current time. The A/B/C
	/// queue above gives 6h.
	/// </summary>
	public static TimeSpan GetCalled_Original_TotalSpanTime_TillBuilt()
	{
		TimeSpan timeSpan = new TimeSpan(0L);
		foreach (VirtualBuild build in buildsCalled)
		{
			timeSpan += build.timeNeeded;
		}
		return timeSpan;
	}

	/// <summary>
	/// The first loop sets inCreation builds back to notCreated only when razInCreation is true.
	/// The second loop resets every registered build and calls ResetSubmits. The queue is cleared
	/// last, so the first loop still sees its entries.
	/// </summary>
	public static void RAZ_AllVb(bool razInCreation = false)
	{
		foreach (VirtualBuild build in buildsCalled)
		{
			if (razInCreation && build.GetStatus() == VirtualBuildStatus.inCreation)
			{
				build.SetStatus(VirtualBuildStatus.notCreated);
			}
			build.timeReady = VarG.fictionalTime.AddHours(9999.0);
			build.timeReadyWithoutExtras = VarG.fictionalTime.AddHours(9999.0);
		}
		foreach (VirtualBuild virtualBuild in listeVirtualBuilds)
		{
			virtualBuild.timeReady = VarG.fictionalTime.AddHours(9999.0);
			virtualBuild.timeReadyWithoutExtras = VarG.fictionalTime.AddHours(9999.0);
			virtualBuild.ResetSubmits();
		}
		buildsCalled.Clear();
	}

	public static bool NeedSkidWindow()
	{
		foreach (VirtualBuild build in buildsCalled)
		{
			if (build.windowType == VirtualBuildWindow.skidAssembler)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Both branches give now + timeNeeded when the offset is zero. timeReadyWithoutExtras never
	/// includes the offset.
	/// </summary>
	public void SetupReadyTime(TimeSpan _additionalTimeSpan = default(TimeSpan))
	{
		if (_additionalTimeSpan.Ticks != 0L)
		{
			timeReady = VarG.fictionalTime + timeNeeded + _additionalTimeSpan;
		}
		else
		{
			timeReady = VarG.fictionalTime + timeNeeded;
		}
		timeReadyWithoutExtras = VarG.fictionalTime + timeNeeded;
		Debug.Log("SetupReadyTime - timeReady - " + GetTranslatedName() + ": " + timeReady.ToShortTimeString());
	}

	public string GetTranslatedName()
	{
		return translatedName;
	}

	/// <summary>
	/// Also clears the registry, so builds are found again only after their Awake runs.
	/// </summary>
	public static void RAZ_AllVb_FromRestart()
	{
		buildsCalled.Clear();
		listeVirtualBuilds.Clear();
		buildsCalled_Save.Clear();
	}

	public string GetNom()
	{
		return nom;
	}

	/// <summary>
	/// There is no duplicate check. Calling this twice queues the build twice, and its duration
	/// counts twice in every total.
	/// </summary>
	public void AddToBuildList()
	{
		VirtualBuild.buildsCalled.Add(this);
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static bool IsGarageSkid_In_TheListVirtual() { return NeedSkidWindow(); }
    public static bool IsTerritoireBuild_In_TheListVirtual() { return NeedLyokoWindow(); }
    public static bool NeedVerification() { return AreAllBuildFinished(); }
    public static bool __BB_OBFUSCATOR_1() { return NeedLyokoWindow(); }
    public static bool __BB_OBFUSCATOR_32() { return NeedSkidWindow(); }
    public static bool __BB_OBFUSCATOR_37() { return NeedLyokoWindow(); }
    public static bool __BB_OBFUSCATOR_52() { return NeedSkidWindow(); }
    public static bool __BB_OBFUSCATOR_64() { return NeedSkidWindow(); }
    public static bool __BB_OBFUSCATOR_7() { return NeedSkidWindow(); }
    public static bool __BB_OBFUSCATOR_76() { return NeedLyokoWindow(); }
    public static void SwitchIfEnableCount(bool razInCreation = false) { RAZ_AllVb(razInCreation); }
    public static void SwitchOverAllCount(bool razInCreation = false) { RAZ_AllVb(razInCreation); }
    public string __BB_OBFUSCATOR_14() { return GetTranslatedName(); }
    public string __BB_OBFUSCATOR_18() { return GetTranslatedName(); }
    public string __BB_OBFUSCATOR_2() { return GetTranslatedName(); }
    public string __BB_OBFUSCATOR_30() { return GetNom(); }
    public string __BB_OBFUSCATOR_48() { return GetTranslatedName(); }
	/// <summary>Structure builds open the Lyoko window, vehicle builds the skid assembler.</summary>
	public enum VirtualBuildCategory { Structure, Vehicle }
	/// <summary>
	/// Structure maps to NeedLyokoWindow. Every other category maps to NeedSkidWindow.
	/// </summary>
	public static bool IsPartOfCategory(VirtualBuildCategory category) { return category == VirtualBuildCategory.Structure ? NeedLyokoWindow() : NeedSkidWindow(); }
	public static bool AreAllBuildsDone() { return AreAllBuildFinished(); }
	public static bool NeedLyokoCheck() { return NeedLyokoWindow(); }
	public static bool IsTerritoiresCalled() { return NeedLyokoWindow(); }
	public static bool DoesBuildListHaveSeaVehicles() { return NeedLyokoWindow(); }
	public static bool NeedSkidCheck() { return NeedSkidWindow(); }
	public static bool NeedSkidbladnir() { return NeedSkidWindow(); }
	public static bool IsSkidCalled() { return NeedSkidWindow(); }
	public static bool IsVirtualSeaConstructionCalled() { return NeedSkidWindow(); }
	public static void ClearAllBuilds(bool razInCreation = false) { RAZ_AllVb(razInCreation); }
	public static void ResetAllBuilds(bool razInCreation = false) { RAZ_AllVb(razInCreation); }
	public static void PreCloseAllBuildForAnAction() { RAZ_AllVb(); }
	public static void CloseAllBuildForAnAction() { RAZ_AllVb(); }
	public static void __BB_OBFUSCATOR_21(bool razInCreation = false) { RAZ_AllVb(razInCreation); }
	public static void __BB_OBFUSCATOR_6(bool razInCreation = false) { RAZ_AllVb(razInCreation); }
	/// <summary>
	/// Returns the summed compile durations, not the time still remaining.
	/// </summary>
	public static TimeSpan GetCalled_TotalSpanTime() { return GetCalled_Original_TotalSpanTime_TillBuilt(); }
	public static TimeSpan GetMaxTime() { return GetCalled_Original_TotalSpanTime_TillBuilt(); }
	public static VirtualBuild GetVBByButtonName(string _a) { return GetBuildableByName(_a); }
	/// <summary>
	/// Gives the remaining time for this build alone, which turns negative once its ready time has
	/// passed.
	/// </summary>
	public TimeSpan GetCalled_TotalSpanTimeRemaining() { return GetSpanTime_TillBuilt(); }
	public TimeSpan __BB_OBFUSCATOR_59() { return GetSpanTime_TillBuilt(); }
	public VirtualBuildStatus GetCurrentStatus() { return GetStatus(); }
	public VirtualBuildStatus __BB_OBFUSCATOR_29() { return GetStatus(); }
	public VirtualBuildStatus GetBuildStatus() { return GetStatus(); }
	public void CallBuild() { AddToBuildList(); }
	public void Build_Remove() { SaveSubmits(); }
	public void __BB_OBFUSCATOR_28() { SaveSubmits(); }
	public void __BB_OBFUSCATOR_13() { RestoreSubmits(); }
	/// <summary>The number of warriors aboard, for a vehicle; other builds carry nobody.</summary>
	public int CountConducteurs() { Vehicle v = this as Vehicle; return v == null ? 0 : v.utilisateurListe.Count; }
	public string GetEnergyName() { return GetTranslatedName(); }
	public string GetFenetreName() { return GetTranslatedName(); }
	public string GetFullName() { return GetTranslatedName(); }
	public string GetShortName() { return GetTranslatedName(); }
	public string GetPicoPond() { return GetNom(); }
	public string GetMapPresets() { return GetNom(); }
	public string GetExactSetixCoordinates() { return GetNom(); }
	public string GetTypeName() { return GetNom(); }
	public string GetRealOrPreviewName() { return GetNom(); }
	public string __BB_OBFUSCATOR_38() { return GetNom(); }
}
