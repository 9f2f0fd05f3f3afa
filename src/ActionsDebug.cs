/*
 * A debug window's action class, built on ActionsF, that turns the static LyokoGuerrier.liste
 * roster and plain string lists into concatenated text. Each Get... method starts from a fixed
 * prefix, walks the roster in order, and appends the nom of every matching entry followed by a
 * fixed suffix. Entries are filtered by IsMissionData or IsMissionAvailable, by a worldType value,
 * and then either by not IsPerdu or by objectifLastReached being the shared static sc. Every
 * Initialisation variant that takes an FContentPrefab runs a base window setup, caches the
 * FDebugPrefab component in graph and reassigns sc through a RealObjectif lookup. Whichever of
 * these ran last therefore decides what the sc-based getters match. The lifecycle overrides are
 * empty here.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.SceneManagement;

public class ActionsDebug : ActionsF
{
    /// <summary>
    /// Filled by GetComponent in every Initialisation variant that takes a window object. Unity
    /// returns null when the window has no FDebugPrefab component.
    /// </summary>
    public FDebugPrefab graph;

    private static int currentTime = 0;
    private static int oldTime;

    /// <summary>
    /// Static, so one value is shared by all ActionsDebug instances. Each Initialisation variant
    /// overwrites it, and every getter that tests objectifLastReached == sc reads whatever the most
    /// recent of those calls stored.
    /// </summary>
    private static RealObjectif sc;
    /// <summary>
    /// Only forwards position, window name and flags to the ActionsF constructor. The body is
    /// empty, so graph and sc stay unset until one of the Initialisation methods runs.
    /// </summary>
    public ActionsDebug(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false,
        bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, OSTarget.supercomputer)
    { }
    /// <summary>
    /// Example: if roster entries named A and B pass the filter, the result is the prefix + A +
    /// suffix + B + suffix. If nothing passes, or the roster is empty, only the prefix comes back.
    /// </summary>
    public string GetActiveTowersState()
    {
        string msg = "tour";

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            // All three tests must hold, and && stops at the first false one. The last test
            // depends on sc, so calling this before any Initialisation variant compares against
            // the static default of sc.
            if (lg.IsMissionData() && lg.worldType == WorldType.nothing && lg.objectifLastReached == sc)
            {
                msg += lg.nom + "_SrcBlend";
            }
        }
        return msg;
    }

    /// <summary>
    /// The base setup runs before GetComponent so the window is prepared first. The sc assignment
    /// then replaces the target used by every sc-based getter in all instances.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FDebugPrefab>();
        sc = RealObjectif.getByName("obj_scanners");
    }

    public override void Actions()
    {
    }

    /// <summary>
    /// Same walk as GetActiveTowersState, but it keeps carthage entries that last reached sc.
    /// </summary>
    public string getTowersKadicList()
    {
        string msg = "_Size";

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionData() && lg.worldType == WorldType.carthage && lg.objectifLastReached == sc)
            {
                msg += lg.nom + "_DstBlend";
            }
        }
        return msg;
    }

    /// <summary>
    /// Declared virtual rather than override, so it adds a new hook that only ActionsDebug or its
    /// subclasses expose. It prepares the window with PrepareWindow instead of base.Initialisation,
    /// then points sc at a key lookup.
    /// </summary>
    public virtual void Initialisation_Mater_Codes(FContentPrefab fenetreGameObject)
    {
        base.PrepareWindow(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FDebugPrefab>();
        sc = RealObjectif.getByKey("materCodesObtained");
    }


    /// <summary>
    /// A null list makes foreach throw a NullReferenceException. A null element adds nothing but
    /// the suffix, because concatenating null gives an empty string. Each += builds a new string.
    /// </summary>
    public string ListToString(List<string> liste)
    {
        string str = ": ";
        foreach (string s in liste)
        {
            str += s + "towerActivationPost36X";
        }
        return str;
    }

    public string getListReplika(List<string> liste)
    {
        string str = "aelita";
        foreach (string s in liste)
        {
            str += s + "_SrcBlend";
        }
        return str;
    }

    public override void Data()
    {

    }

    /// <summary>
    /// Overrides the overload that takes a window. The parameterless Initialisation_Data_Actions
    /// further down is a separate, empty override.
    /// </summary>
    public override void Initialisation_Data_Actions(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FDebugPrefab>();
        sc = RealObjectif.getByTag("gardien");
    }

    public string ListToStateList(List<string> liste)
    {
        string str = "_Value2";
        foreach (string s in liste)
        {
            str += s + "_DstBlend";
        }
        return str;
    }

    /// <summary>
    /// Example: ["a", "b"] gives "a b ", with a trailing space after the last item. An empty list
    /// gives "".
    /// </summary>
    public string getListContent(List<string> liste)
    {
        string str = "";
        foreach (string s in liste)
        {
            str += s + " ";
        }
        return str;
    }

    /// <summary>
    /// Unlike the sc-based getters, this one filters on IsMissionAvailable and !IsPerdu. Its result
    /// does not depend on which Initialisation variant ran last.
    /// </summary>
    public string GetActiveSeaScannersState()
    {
        string msg = "fx_BlipChute";

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionAvailable() && lg.worldType == WorldType.merNumerique && !lg.IsPerdu())
            {
                msg += lg.nom + "_BlendOp";
            }
        }

        return msg;
    }

    /// <summary>
    /// The roster filter is the same as in GetReplikaTowersState, GetMonstersStatusByReplika and
    /// GetActiveReplikasVehiclesState: available, replika world, not perdu. Only the prefix and
    /// suffix differ.
    /// </summary>
    public string GetActiveReplikasState()
    {
        string msg = "[HIDENAME]";

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionAvailable() && lg.worldType == WorldType.replika && !lg.IsPerdu())
            {
                msg += lg.nom + "_DstBlend";
            }
        }

        return msg;
    }

    /// <summary>
    /// Keeps kadic entries that have mission data and last reached sc. GetListCityTowers applies
    /// the same filter with a different prefix and suffix.
    /// </summary>
    public string GetActiveMemoryLeaksState()
    {
        string msg = "JAIL";

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionData() && lg.worldType == WorldType.kadic && lg.objectifLastReached == sc)
            {
                msg += lg.nom + "anomaly";
            }
        }

        return msg;
    }

    /// <summary>
    /// The filter matches GetActiveTowersState, GetActiveVirtualizationState and
    /// GetSectorSuperScanLogList: mission data, nothing world, objectifLastReached == sc.
    /// </summary>
    public string GetActiveForestsScannersState()
    {
        string msg = "blocDecypherDiary";

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionData() && lg.worldType == WorldType.nothing && lg.objectifLastReached == sc)
            {
                msg += lg.nom + "3";
            }
        }
        return msg;
    }

    /// <summary>
    /// The filter matches GetMessageEntryScanOK: available, lyoko world, not perdu.
    /// </summary>
    public string GetActiveMonstersState()
    {
        string msg = "_BlendOp";

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionAvailable() && lg.worldType == WorldType.lyoko && !lg.IsPerdu())
            {
                msg += lg.nom + "_SrcBlend";
            }
        }
        return msg;
    }

    /// <summary>
    /// Keeps city entries with mission data that are not perdu. The same filter drives
    /// GetMessageAtTimeForRecommandation.
    /// </summary>
    public string GetIATs()
    {
        string msg = "OnTriggerEnter ";
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionData() && lg.worldType == WorldType.city && !lg.IsPerdu())
            {
                msg += lg.nom + "[ACTk] ObscuredBool value from inspector: ";
            }
        }
        return msg;
    }

    /// <summary>
    /// An empty prefix means the output starts directly with the first element. An empty list
    /// returns "".
    /// </summary>
    public string getListFresnel(List<string> liste)
    {
        string str = "";
        foreach (string s in liste)
        {
            str += s + "_ColorCurrentFresnel";
        }
        return str;
    }

    public override void UpdateTimers()
    {

    }

    public string ListToListState(List<string> liste)
    {
        string str = "iceland";
        foreach (string s in liste)
        {
            str += s + "democraticcongo";
        }
        return str;
    }

    /// <summary>
    /// Uses !IsPerdu instead of sc, so its result does not depend on which Initialisation variant
    /// ran last.
    /// </summary>
    public string GetActiveDigitalSeaVehiclesState()
    {
        string msg = "TurnToLiquid";

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionData() && lg.worldType == WorldType.nothing && !lg.IsPerdu())
            {
                msg += lg.nom + "_SrcBlend";
            }
        }
        return msg;
    }

    public string getMonstersContent(List<string> liste)
    {
        string str = "william";
        foreach (string s in liste)
        {
            str += s + "_BlendOp";
        }
        return str;
    }

    /// <summary>
    /// Keeps merNumerique entries with mission data that last reached sc.
    /// GetActiveDIGITALSEATOWERState uses the same test.
    /// </summary>
    public string GetTreasuresStatus()
    {
        string msg = "state_inconscient";

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionData() && lg.worldType == WorldType.merNumerique && lg.objectifLastReached == sc)
            {
                msg += lg.nom + "memoryBrainGaugeIdle";
            }
        }
        return msg;
    }

    /// <summary>
    /// This is the only getter that combines IsMissionAvailable with the lyoko world and the sc
    /// test.
    /// </summary>
    public string GetXanafieldList()
    {
        string msg = "_DstBlend";
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionAvailable() && lg.worldType == WorldType.lyoko && lg.objectifLastReached == sc)
            {
                msg += lg.nom + ": ";
            }
        }
        return msg;
    }

    public string getListKadicTowers(List<string> liste)
    {
        string str = "Sprites/Default";
        foreach (string s in liste)
        {
            str += s + "_OffsetY";
        }
        return str;
    }

    public string GetActiveDIGITALSEATOWERState()
    {
        string msg = "_Distortion";

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionData() && lg.worldType == WorldType.merNumerique && lg.objectifLastReached == sc)
            {
                msg += lg.nom + "navskidS";
            }
        }

        return msg;
    }
    /// <summary>
    /// Keeps available carthage entries that are not perdu. GetRecapFactoryTowers checks carthage
    /// with IsMissionData instead.
    /// </summary>
    public string GetActiveCityTowersState()
    {
        string msg = "maze";

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionAvailable() && lg.worldType == WorldType.carthage && !lg.IsPerdu())
            {
                msg += lg.nom + "_Alpha";
            }
        }
        return msg;
    }

    public override void Data_Actions()
    {

    }

    /// <summary>
    /// The prefix is a fixed message line. Names of available, non-perdu frontiere entries are
    /// appended after it with no separator before the first one.
    /// </summary>
    public string GetMessageRecommandation()
    {
        string msg = ">>>>>>>>>>>>>>attendre encore un peu avant d'envoyer des monstres sur la tour";
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionAvailable() && lg.worldType == WorldType.frontiere && !lg.IsPerdu())
            {
                msg += lg.nom + "continentSelected";
            }
        }
        return msg;
    }

    public string getWilliamRecurrence(List<string> liste)
    {
        string str = "overbike";
        foreach (string s in liste)
        {
            str += s + "cambodia";
        }
        return str;
    }

    /// <summary>
    /// An empty prefix plus a space suffix gives a space-separated list. Example: matches A and B
    /// yield "A B ", and no matches yield "".
    /// </summary>
    public string GetListFactoryScanners()
    {
        string msg = "";
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionAvailable() && lg.worldType == WorldType.factory && lg.objectifLastReached == sc)
            {
                msg += lg.nom + " ";
            }
        }
        return msg;
    }

    public string GetActiveVirtualizationState()
    {
        string msg = "immusRoom_offerQuit";

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionData() && lg.worldType == WorldType.nothing && lg.objectifLastReached == sc)
            {
                msg += lg.nom + "incorrectValue";
            }
        }

        return msg;
    }
    /// <summary>
    /// Keeps lyoko entries with mission data that are not perdu. GetActiveMonstersState uses
    /// IsMissionAvailable for the same world.
    /// </summary>
    public string GetMonsterListBot()
    {
        string msg = "[ACTk] WallHack Detector: disabled but StartDetection still called from somewhere (see stack trace for this message)!";
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionData() && lg.worldType == WorldType.lyoko && !lg.IsPerdu())
            {
                msg += lg.nom + "cat";
            }
        }
        return msg;
    }

    /// <summary>
    /// The factory + mission data + sc filter is shared with GetActiveFactoryState and
    /// GetActiveScannersState. GetCityPassData uses IsMissionAvailable with the same world.
    /// </summary>
    public string GetRealityPassData()
    {
        string msg = "recapPanelsVisible";
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionData() && lg.worldType == WorldType.factory && lg.objectifLastReached == sc)
            {
                msg += lg.nom + "obj_forest";
            }
        }
        return msg;
    }

    public string GetMessageToAskAtTimeForRecommandation()
    {
        string msg = "obj_ScannerSortie_";
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionData() && lg.worldType == WorldType.carthage && lg.objectifLastReached == sc)
            {
                // Appending an empty string adds no separator. Example: matches A and B give the
                // prefix followed directly by "AB".
                msg += lg.nom + "";
            }
        }
        return msg;
    }

    /// <summary>
    /// Example: matches A and B give "A-B-". Every name, including the last, is followed by a dash.
    /// </summary>
    public string GetListCityTowers()
    {
        string msg = "";
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionData() && lg.worldType == WorldType.kadic && lg.objectifLastReached == sc)
            {
                msg += lg.nom + "-";
            }
        }

        return msg;
    }

    public override void Clicks()
    {

    }

    public string GetSectorSuperScanLogList()
    {
        string msg = "sps_BlocMenuItem_";
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionData() && lg.worldType == WorldType.nothing && lg.objectifLastReached == sc)
            {
                msg += lg.nom + "non";
            }
        }

        return msg;
    }

    /// <summary>
    /// Same output shape as GetListFactoryScanners, but entries are kept when they are not perdu
    /// rather than when they last reached sc.
    /// </summary>
    public string GetListFactory()
    {
        string msg = "";
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionAvailable() && lg.worldType == WorldType.factory && !lg.IsPerdu())
            {
                msg += lg.nom + " ";
            }
        }
        return msg;
    }

    public string GetMessageEntryScanOK()
    {
        string msg = "dna_exchange";
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionAvailable() && lg.worldType == WorldType.lyoko && !lg.IsPerdu())
            {
                msg += lg.nom + "_BlendOp";
            }
        }
        return msg;
    }

    public string GetReplikaTowersState()
    {
        string msg = "_ColorLevel";

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionAvailable() && lg.worldType == WorldType.replika && !lg.IsPerdu())
            {
                msg += lg.nom + "TryCloseDoor >> (direct=";
            }
        }

        return msg;
    }

    public string GetMonstersStatusByReplika()
    {
        string msg = "ImpoXanatif";

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionAvailable() && lg.worldType == WorldType.replika && !lg.IsPerdu())
            {
                msg += lg.nom + "CRDManager_TargetTour ";
            }
        }

        return msg;
    }

    /// <summary>
    /// The prefix is a single space, so the result is never empty even when no city entry matches.
    /// </summary>
    public string GetMessageAtTimeForRecommandation()
    {
        string msg = " ";
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionData() && lg.worldType == WorldType.city && !lg.IsPerdu())
            {
                msg += lg.nom + "TooMuchMonstersInBattle or Not enough FreeBattleGuides";
            }
        }
        
        return msg;
    }

    /// <summary>
    /// Carthage entries with mission data that are not perdu each add their name and the suffix
    /// message.
    /// </summary>
    public string GetRecapFactoryTowers()
    {
        string msg = "_Offsets";
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionData() && lg.worldType == WorldType.carthage && !lg.IsPerdu())
            {
                msg += lg.nom + "DIFFVIRT ANNULATION - devirt inattendue";
            }
        }
        return msg;
    }

    public string GetCityPassData()
    {
        string msg = "lgPerdu";
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionAvailable() && lg.worldType == WorldType.factory && lg.objectifLastReached == sc)
            {
                msg += lg.nom + "yumi";
            }
        }

        return msg;
    }

    public override void ClicksData()
    {
    }

    public string GetActiveFactoryState()
    {
        string msg = "bugReport";

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionData() && lg.worldType == WorldType.factory && lg.objectifLastReached == sc)
            {
                msg += lg.nom + "replikamap";
            }
        }

        return msg;
    }

    /// <summary>
    /// Each matching city entry is followed by two newlines, so names end up separated by a blank
    /// line when displayed.
    /// </summary>
    public string GetXanafieldProcess()
    {
        string msg = "gestion du xanatifié";

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionData() && lg.worldType == WorldType.city && lg.objectifLastReached == sc)
            {
                msg += lg.nom + "\n\n";
            }
        }

        return msg;
    }

    public override void Clicks_Data_Actions()
    {
    }

    public override void Clicks_Data()
    {

    }

    /// <summary>
    /// This and the other list helpers differ only in their prefix and suffix. Each element gets
    /// the suffix, including the last.
    /// </summary>
    public string ListTowersToState(List<string> liste)
    {
        string str = "pt";
        foreach (string s in liste)
        {
            str += s + "ShineEffect";
        }
        return str;
    }

    /// <summary>
    /// Example: ["a", "b"] gives the prefix followed by "a-b-".
    /// </summary>
    public string ListToDashList(List<string> liste)
    {
        string str = "_MainTex2";
        foreach (string s in liste)
        {
            str += s + "-";
        }
        return str;
    }

    /// <summary>
    /// Keeps available entries in the nothing world that last reached sc. Names are joined with no
    /// separator, as in GetMessageToAskAtTimeForRecommandation.
    /// </summary>
    public string GetRecapMonsterState()
    {
        string msg = ": self-destroying, other instance already exists & only one instance allowed!";
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionAvailable() && lg.worldType == WorldType.nothing && lg.objectifLastReached == sc)
            {
                msg += lg.nom + "";
            }
        }
        return msg;
    }

    public override void Exits()
    {
    }

    /// <summary>
    /// Keeps nothing-world entries with mission data that are not perdu. This is the same filter as
    /// GetActiveDigitalSeaVehiclesState.
    /// </summary>
    public string GetActiveIceScannersState()
    {
        string msg = "_Alpha";

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionData() && lg.worldType == WorldType.nothing && !lg.IsPerdu())
            {
                msg += lg.nom + "kadikeon_btn1";
            }
        }

        return msg;
    }

    public override void ExitState()
    {
    }

    public string GetActiveReplikasVehiclesState()
    {
        string msg = "seaVehicleName: ";

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionAvailable() && lg.worldType == WorldType.replika && !lg.IsPerdu())
            {
                msg += lg.nom + "taiwan";
            }
        }
        return msg;
    }

    public override void Exits_Data()
    {
    }

    public string shortcutTabContent(List<string> liste)
    {
        string str = "CLOSE FINISHED";
        foreach (string s in liste)
        {
            str += s + "fullscreen";
        }
        return str;
    }

    public string GetActiveScannersState()
    {
        string msg = "_BlendOp";

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionData() && lg.worldType == WorldType.factory && lg.objectifLastReached == sc)
            {
                msg += lg.nom + "_Alpha";
            }
        }
        return msg;
    }

    public override void Actions_Data()
    {
    }

    /// <summary>
    /// This is the only replika getter that checks IsMissionData rather than IsMissionAvailable.
    /// </summary>
    public string GetActiveReplikaScannersState()
    {
        string msg = "_Inside";

        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionData() && lg.worldType == WorldType.replika && !lg.IsPerdu())
            {
                msg += lg.nom + "name";
            }
        }
        return msg;
    }

    /// <summary>
    /// The parameterless overload does nothing, so calling it leaves graph and sc as they were.
    /// </summary>
    public override void Initialisation_Data_Actions()
    {
    }

    public string shortcutTabRefresh(List<string> liste)
    {
        string str = "_2dxFX_WaterTXT";
        foreach (string s in liste)
        {
            str += s + "vanuatu";
        }
        return str;
    }

    public override void Initialisation_Actions()
    {
    }

    public override void Initialisation_Clicks()
    {
    }

    public override void EnterState()
    {
    }

    public override void Data_Clicks()
    {
    }

    public override void Actions_Clicks()
    {
    }

    public override void Exits_Actions()
    {
    }

    public override void Refresh()
    {
    }

    public override void RefreshData()
    {
    }

    public override void RefreshActions()
    {
    }

    public override void UpdateState()
    {
    }

    public override void UpdateDisplay()
    {
    }

    /// <summary>
    /// Virtual with an empty body, so subclasses can add clearing behaviour. Calling it here
    /// changes no state.
    /// </summary>
    public virtual void Clear()
    {
    }

    public virtual void ClearData()
    {
    }

    /// <summary>
    /// Follows the same three-step pattern as Initialisation: base setup, cache graph, replace sc.
    /// Here the name lookup is done with a newline string.
    /// </summary>
    public override void Initialisation_Towers(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FDebugPrefab>();
        sc = RealObjectif.getByName("\n");
    }

    /// <summary>
    /// Virtual rather than override, so it is reached only through ActionsDebug or its subclasses.
    /// sc is set by a tag lookup.
    /// </summary>
    public virtual void Initialisation_Build(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FDebugPrefab>();
        sc = RealObjectif.getByTag("_trueOrFakeBuildCode");
    }

    public override void Initialisation_Scanners(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FDebugPrefab>();
        sc = RealObjectif.getByKey("superscanBoxIdle");
    }

    /// <summary>
    /// Prepares the window with PrepareWindow and selects sc by code rather than by name, key, tag
    /// or label.
    /// </summary>
    public override void Initialisation_Codes(FContentPrefab fenetreGameObject)
    {
        base.PrepareWindow(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FDebugPrefab>();
        sc = RealObjectif.getByCode("buildCode");
    }

    /// <summary>
    /// This variant and Initialisation_Sea and Initialisation_Graph set up the window through
    /// SetupWindow instead of base.Initialisation.
    /// </summary>
    public virtual void Initialisation_Destination(FContentPrefab fenetreGameObject)
    {
        base.SetupWindow(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FDebugPrefab>();
        sc = RealObjectif.getByLabel("setDestination ");
    }

    public override void Initialisation_Sea(FContentPrefab fenetreGameObject)
    {
        base.SetupWindow(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FDebugPrefab>();
        sc = RealObjectif.getByKey("DiveInSeaDelay");
    }

    public override void Initialisation_Replika(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FDebugPrefab>();
        sc = RealObjectif.getByKey("_SrcBlend");
    }

    /// <summary>
    /// Uses findByName instead of getByName. The two RealObjectif lookups may differ in how they
    /// resolve a name, and sc receives whatever the chosen one returns.
    /// </summary>
    public override void Initialisation_Status(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FDebugPrefab>();
        sc = RealObjectif.findByName("indispo");
    }

    /// <summary>
    /// Uses lookupByKey with a newline string. The result becomes the shared sc, like the other
    /// variants.
    /// </summary>
    public override void Initialisation_Graph(FContentPrefab fenetreGameObject)
    {
        base.SetupWindow(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FDebugPrefab>();
        sc = RealObjectif.lookupByKey("\n");
    }

    public override void Initialisation_Elevators(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FDebugPrefab>();
        sc = RealObjectif.findByKey("obj_ascenseur_");
    }

    public override void Initialisation_Shortcuts(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FDebugPrefab>();
        sc = RealObjectif.findByTag("shortcut8");
    }

    /// <summary>
    /// The second virtual Mater hook: unlike Initialisation_Mater_Codes it calls
    /// base.Initialisation and looks up sc by code.
    /// </summary>
    public virtual void Initialisation_Mater(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FDebugPrefab>();
        sc = RealObjectif.findByCode("Mmater");
    }

    public override void Initialisation_Guardian(FContentPrefab fenetreGameObject)
    {
        base.PrepareWindow(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FDebugPrefab>();
        sc = RealObjectif.getByLabel("gardien");
    }

    /// <summary>
    /// Like the other variants, the last assignment replaces sc for every instance. Running several
    /// variants in a row leaves only the final lookup in effect.
    /// </summary>
    public override void Initialisation_Inventory(FContentPrefab fenetreGameObject)
    {
        base.PrepareWindow(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FDebugPrefab>();
        sc = RealObjectif.findByLabel("Inventory/ScriptableObjects/");
    }

    public override void Initialisation_Textures(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FDebugPrefab>();
        sc = RealObjectif.getByKey("_MainTex2");
    }

    public override void Initialisation_Credits(FContentPrefab fenetreGameObject)
    {
        base.PrepareWindow(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FDebugPrefab>();
        sc = RealObjectif.lookupByName("credits_createdBy");
    }

    /// <summary>
    /// This is the last Initialisation variant. It prepares the window and selects sc with a tag
    /// lookup, so the sc-based getters then match entries whose objectifLastReached is that object.
    /// </summary>
    public override void Initialisation_Vehicles(FContentPrefab fenetreGameObject)
    {
        base.PrepareWindow(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FDebugPrefab>();
        sc = RealObjectif.findByTag("manta");
    }
}
