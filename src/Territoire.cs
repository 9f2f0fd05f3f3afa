using DG.Tweening;
using IFSCL;
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A sector of a virtual world, built and destroyed as a VirtualBuild
/// </summary>
public class Territoire : VirtualBuild
{

     /* static -----------------------------------------------------------------------------------
    */
    public static List<Territoire> listeAllTerritoires = new List<Territoire>();

    public static bool areJumpPointsVisible = false;

    public static float dissolveDistanceMin = 1f;

    #region name controls

    public static void RazALL()
    {
        listeAllTerritoires.Clear();
    }

    #endregion


    #region IsThereOneInDestruction

    /// <summary>
    /// Deprecated
    /// </summary>
    /// <returns></returns>
    public static bool IsThereOneInDestruction()
    {
        return false;
    }


    #endregion


    #region get territoire by sector ID

    public static Territoire GetBySectorID(Supercalculateur _mv, int _a)
    {
        return _mv.listeTerritoires[_a];
    }

    #endregion

    #region main gameplay

    public CorePassage corePassage;

    public int sectorID;

    public bool materCodesObtenus = true;
    /// <summary>
    /// Graph of the sector
    /// </summary>
    [HideInInspector]
    public GameObject graph;

    public List<Tour> listeTours = new List<Tour>();

    [Header("List of non towers elements")]
    public List<LyokoElement> listeEmplacements = new List<LyokoElement>();

    /// <summary>
    /// This boolean is to true when the sector is destroyed or not
    /// </summary>
    [HideInInspector]
    public bool indispo = true;

    public bool autoSetWayTower;

    [HideInInspector]
    public Vector2 cameraBoundY_offsetMinMax = Vector2.zero;

    public GameObject seaPlane;

    /// <summary>
    /// Randomly generated at initialisation
    /// </summary>
    [HideInInspector]
    public string wayTowerRoad = "001001";// randomly generated base /don't delete
    /// <summary>
    /// Randomly generated at initialisation
    /// </summary>
    [HideInInspector]
    public string wayTowerAccess = "ATCCGCAA";// randomly generated base /don't delete

    public Material[] dissolveMaterials;
    public TerritoireType tType;
    /// <summary>
    /// Energy kept by the sector while it exists
    /// </summary>
    [HideInInspector]
    public int energyAllocation = -1;

    [HideInInspector]
    public GameObject rebootWave;

    /// <summary>
    /// If the sector is a main or interral prime sector
    /// </summary>
    [HideInInspector]
    public bool isCoreSector = false;

    public EnergieNeeder energyProfile;

    /// <summary>
    /// Which camp does the sector belongs to
    /// </summary>
    public Camps camp = Camps.jeremie;

    public bool AskForEnergy()
    {
        return (camp.energyManager.HasEnoughEnergy(this.energyAllocation));
    }

    public Vector3 destructionCreation_LocalOrigin = Vector3.zero;
    [HideInInspector]
    public Supercalculateur superc;
    public Camps lastlyDestroyedBy = Camps.neutre;


    private MainTimer timerCreationDestruction = new MainTimer(0.01f);
    /*
    -------------------------------------------------------------------------------------------
    */
    public float dissolveDistance = 1f;
    public float dissolveDistanceMax = 1060f;
    public float dissolveDistanceMax_Base = 1060f;
    [HideInInspector]
    public List<LyokoElement> listeJumps;


    /// <summary>
    /// Deprecated
    /// </summary>
    [HideInInspector]
    public Vector2Int bipolarCoordinates = new Vector2Int(-1, -1);

    [Header("If using new sea, set value to 0")]
    /// <summary>
    /// Deprecated, set to 0
    /// </summary>
    public float skidFlyingHeight = 125f;

    /// <summary>
    /// No need to set
    /// </summary>
    [Header("SCALE NOT HERE, use other")]
    public Transform elementTerritoires;
    public Transform elementTerritoiresUHD;
    public Color32 BgVisuelColor;


    public DateTime dateTime_ReachNextStatus;
    public DateTime dateTime_StartNextStatus;

    #region TowerMethods

    public float GetProgressValue()
    {
        TimeSpan initDesTime = dateTime_StartNextStatus - dateTime_ReachNextStatus;

        // Progress is (reach - now) / (start - reach) negated: remaining time over total span,
        // about 1 at the start and 0 at the deadline. Example: an 80 s span with 20 s left gives
        // 20 / -80 * -1 = 0.25. It goes below 0 once the deadline has passed.
        return (((float)(GetSpanTime_TillNextStatus().TotalSeconds)) / (((float)initDesTime.TotalSeconds)) * -1f);
    }

    public float GetInvertedProgressValue()
    {
        return 1f - GetProgressValue();
    }

    public void RegenAllTowers()
    {
        foreach (Tour lt in listeTours)
        {
            lt.RegenDirect();
        }
    }

    #endregion


    #region replika 
    public MazeKeyManager GetMaze()
    {
        return superc.mazeManager;
    }

    public void SetReplika(Territoire _replikaT)
    {

    }

    #endregion


    #region destroy all towers

    /// <summary>
    /// Destroy towers and confirms the new state of the sector
    /// </summary>
    /// <param name="immediat"></param>
    /// <param name="_tourOrigin"></param>
    public void Detruire(bool immediat = false, Tour _tourOrigin = null, Camps origin = null)
    {
        // Destroying a sector that is already unavailable does nothing; indispo is the guard
        // against running destruction twice.
        if (this.indispo)
        {
            return;
        }

        //Camp qui a fait la destruction de la
        if(origin == null)
        {
            origin = Camps.neutre;
        }

        lastlyDestroyedBy = origin; 

        #region principale

        Debug.Log("<<début destruction territoire " + GetNom() + " - immediat: " + immediat);
        // Changer SC
        SetStatus(VirtualBuildStatus.inDestruction);
        if (isCoreSector)
        {
            GetMondeV().SetStatus(GetStatus());
        }
        // The 80 s deadline here sets the pace of the dissolve that Update drives through
        // GetProgressValue.
        dateTime_StartNextStatus = VarG.fictionalTime;
        dateTime_ReachNextStatus = VarG.fictionalTime.AddSeconds(80d);


        // Network sectors skip the dissolve shaders and are always concluded at once, using a
        // radius of 9999 around the local origin.
        if (this.tType != TerritoireType.reseau)
        {
            foreach (Material m in dissolveMaterials)
            {
                if (immediat)
                {
                    m.SetFloat("_Interpolation", 0.01f);
                }
                else
                {
                    m.DOFloat(10f, "_Interpolation", 1f);
                }
            }
        }
        else
        {
            destructionCreation_LocalOrigin = Vector3.zero;
            dissolveDistanceMax = 9999f;
            immediat = true;
        }

        #endregion

        #region code setting destructionCreation_LocalOrigin and dissolveDistanceMax

        if (this.tType == TerritoireType.reseau)
        {

        }
        else if (this.tType == TerritoireType.carthage)
        {
            destructionCreation_LocalOrigin = VarG.carthageParam.core.transform.localPosition;

            dissolveDistanceMax_Base = 533f;
            dissolveDistanceMax = dissolveDistanceMax_Base;
            // Destroying carthage cascades to every surface sector of the same supercalculateur,
            // with the same immediat flag.
            foreach (Territoire t in superc.listeTerritoires)
            {
                if (t.tType == TerritoireType.surface)
                {
                    t.Detruire(immediat);
                }
            }

            VarG.carthageParam.OnDestructionStarted();
        }
        else
        {
            if (_tourOrigin == null)
            {
                // With no origin tower given, the first tower is used, so a non-carthage,
                // non-network sector needs at least one tower.
                _tourOrigin = listeTours[0];
            }

            destructionCreation_LocalOrigin = _tourOrigin.transform.localPosition;
            // The radius max grows by half the distance to the origin tower. Example: base 1060
            // and a tower 200 away gives 1160. Creer adds the full distance instead.
            dissolveDistanceMax = dissolveDistanceMax_Base + (Vector3.Distance(transform.position, _tourOrigin.transform.position) / 2f);

        }

        Debug.Log(translatedName + " - dissolveDistanceMaxTotal:" + dissolveDistanceMax);
        if (_tourOrigin != null)
        {
            // The origin tower is destroyed right away. The others fall as the radius shrinks past
            // them, or all at once if immediat.
            _tourOrigin.Detruire(false);
        }
        SetDissolveValues(dissolveDistanceMax);

        #endregion

        #region immediat destruction or not

        if (!immediat)
        {
            timerCreationDestruction.Start();
        }
        else
        {
            // destroy all towers and let it be
            foreach (Tour lt in listeTours)
            {
                lt.Detruire(true);
            }

            // Immediate destruction concludes on the spot. Status is already inDestruction, so
            // Conclude takes the destruction branch.
            Conclude(immediat);
        }

        #endregion
    }

    private void Conclude(bool immediat)
    {
        // Stopping the timer first keeps Update from calling Conclude again on the next tick.
        timerCreationDestruction.Stop();

        if (GetStatus() == VirtualBuildStatus.inCreation)
        {
            SetStatus(VirtualBuildStatus.created);
            if (isCoreSector)
            {
                GetMondeV().SetStatus(GetStatus());
            }
            // Les SC et tous les autres
            indispo = false;
            // On creation the dissolve is left at its max radius, so the whole sector shows.
            SetDissolveValues(dissolveDistanceMax);
            Debug.Log(">>création territoire terminée " + GetNom());
            Holo3D.UpdateStatusAll();
            LabRoomManager.Instance.UpdateHolomap();

            if(ActionsF.wayTowerInfo != null)
            {
                ActionsF.wayTowerInfo.OnSectorCreated();
            }

            if(this == VarG.carthage)
            {
                VarG.carthageParam.OnSectorCreated(immediat);
            }
            foreach (Material m in dissolveMaterials)
            {
                if (immediat)
                {
                    m.SetFloat("_Interpolation", 0.01f);
                }
                else
                {
                    m.DOFloat(0.01f, "_Interpolation", 1f);
                }
            }

        }
        else if (GetStatus() == VirtualBuildStatus.inDestruction)
        {
            SetStatus(VirtualBuildStatus.notCreated);
            if (isCoreSector)
            {
                GetMondeV().SetStatus(GetStatus());
            }
            indispo = true;
            if (ActionsF.carteVirtuelle.secteurAff == this)
            {
                ActionsF.carteVirtuelle.CallDestroyFilter();
            }
            // The radius collapses to the minimum and the energy held by the sector goes back to
            // its camp.
            SetDissolveValues(dissolveDistanceMin);
            energyProfile.RendreEnergie(true, true);
            Debug.Log(">>destruction territoire terminée " + GetNom());
            Holo3D.UpdateStatusAll();
            LabRoomManager.Instance.UpdateHolomap();
            if (this == VarG.carthage)
            {
                VarG.carthageParam.OnDestruction();
                // Disable Maze
                VarG.carthageParam.EnableMaze(false);
            }
            if (isCoreSector)
            {
                // Losing the core sector destroys the whole supercalculateur at once.
                superc.Detruire(true);
                if (ActionsVirtualShell.GetByMV(superc) != null)
                {
                    ActionsVirtualShell.GetByMV(superc).OnCoreSectorDestruction();
                }
               
            }
            ActionsF.transition.OnSectorDestruction(this);
            foreach (Material m in dissolveMaterials)
            {
                if (immediat)
                {
                    m.SetFloat("_Interpolation", 0.01f);
                }
                else
                {
                    m.DOFloat(0.01f, "_Interpolation", 1f);
                }
            }
        }

        // Ending the destruction effects of carthage
        if(this == VarG.carthage)
        {
            Fx_Vmap[] effets = VarG.carthage.GetComponentsInChildren<Fx_Vmap>();

            for(int i = 0; i<effets.Length; i++)
            {
                Fx_Vmap ele=  effets[i];
                if(ele.fxType == FxType.destructionCarthage)
                {
                    ele.EndAnim();
                }
            }
        }
    }

    #endregion

    #region Set Submit in case of lost setup

    [HideInInspector]
    public string submittedBuildCode = "-1";
    [HideInInspector]
    public int submittedSeaLevel = -1;
    [HideInInspector]
    public string submittedWayTowerAccess = "-1";
    [HideInInspector]
    public string submittedWayTowerRoad = "-1";
    [HideInInspector]
    public int submittedEnergy = 1;
    [HideInInspector]
    public Vector2Int submittedBipolarCoordinates = new Vector2Int(-1, -1);

    public override void ResetSubmits()
    {
        base.ResetSubmits();
        submittedBuildCode = "-1";
        submittedSeaLevel = -1;
        submittedWayTowerAccess = "-1";
        submittedWayTowerRoad = "-1";
        submittedBipolarCoordinates = new Vector2Int(-1, -1);
        submittedEnergy = 1;
    }

    public override void SaveSubmits()
    {
        base.SaveSubmits();
        save_submittedBuildCode = submittedBuildCode;
        save_submittedSeaLevel = submittedSeaLevel.ToString();
        save_submittedWayTowerAccess = submittedWayTowerAccess;
        save_submittedWayTowerRoad = submittedWayTowerRoad;
        save_submittedBipolarCoordinates = submittedBipolarCoordinates;
        save_submittedEnergy = submittedEnergy.ToString();
        savedSubmitOnce = true;
    }

    public override void RestoreSubmits()
    {
        // Restoring does nothing until SaveSubmits has run at least once since Initialisation.
        if (savedSubmitOnce == false) { return; }
        base.RestoreSubmits();
        submittedBuildCode = save_submittedBuildCode;
        // TryParse writes 0 into the field when the saved text does not parse.
        int.TryParse(save_submittedSeaLevel, out submittedSeaLevel);
        submittedWayTowerAccess = save_submittedWayTowerAccess;
        submittedWayTowerRoad = save_submittedWayTowerRoad;
        submittedBipolarCoordinates = save_submittedBipolarCoordinates;
        int.TryParse(save_submittedEnergy, out submittedEnergy);

        ActionsF.virtualBuilder.TrySubmitValue(GetTranslatedName(), VirtualBuildValue.buildCode, save_submittedBuildCode, "");
        ActionsF.virtualBuilder.TrySubmitValue(GetTranslatedName(), VirtualBuildValue.seaLevel, save_submittedSeaLevel, "");
        ActionsF.virtualBuilder.TrySubmitValue(GetTranslatedName(), VirtualBuildValue.wayTowerAccess, save_submittedWayTowerAccess, "");
        ActionsF.virtualBuilder.TrySubmitValue(GetTranslatedName(), VirtualBuildValue.wayTowerRoad, save_submittedWayTowerRoad, "");
        // Bipolar coordinates are sent as two separate strings, x then y.
        ActionsF.virtualBuilder.TrySubmitValue(GetTranslatedName(), VirtualBuildValue.bipolarCrd, save_submittedBipolarCoordinates[0].ToString(), save_submittedBipolarCoordinates[1].ToString());
        ActionsF.virtualBuilder.TrySubmitValue(GetTranslatedName(), VirtualBuildValue.energy, save_submittedEnergy.ToString(), "");
    }

    private string save_submittedBuildCode;
    private string save_submittedSeaLevel;
    private string save_submittedWayTowerAccess;
    private string save_submittedWayTowerRoad;
    private string save_submittedEnergy;
    private Vector2Int save_submittedBipolarCoordinates;
    #endregion

    /// <summary>
    /// Initialises the sector, its towers, its jump points and its HD elements
    /// </summary>
    /// <param name="_nom"></param>
    /// <param name="_sectorID"></param>
    /// <param name="_bipolarCoordinates"></param>
    /// <param name="SUPERC"></param>
    public virtual Territoire Initialisation(string _nom, int _sectorID, Vector2Int _bipolarCoordinates, Supercalculateur SUPERC, TerritoireType tType, bool withMazeManager = false, bool _materCodesObtenus = false, bool _isCoreSector = false)
    {
        // Clearing this flag stops RestoreSubmits from applying values saved before this
        // initialisation.
        savedSubmitOnce = false;

        // References
        graph = this.gameObject;
        // Any name containing "replika" becomes the single name "replika", so replika sectors
        // share one name.
        if (_nom.Contains("replika"))
        {
            translatedName = MSG.GetName("replika");
            SetNom("replika");
        }
        else
        {
            translatedName = MSG.GetName(_nom);
            SetNom(_nom);
        }
        if(corePassage != null)
        {
            corePassage.OnSectorInit();
        }
        sectorID = _sectorID;
        isCoreSector = _isCoreSector;
        bipolarCoordinates = _bipolarCoordinates;
        wayTowerAccess = GenerateWayTowerAccessCodes();
        wayTowerRoad = GeneratewayTowerRoadCodes();
        materCodesObtenus = _materCodesObtenus;

        // awesome prefab int vars reboot wave
        this.rebootWave = GameObject.Instantiate(Resources.Load("Autres/RebootWavePrefab") as GameObject, Vector3.zero, Quaternion.identity);
        rebootWave.SetActive(false);
        rebootWave.transform.SetParent(gameObject.transform);
        rebootWave.transform.localPosition = Vector3.zero;
        // --
        superc = SUPERC;
        this.camp = superc.camp;
        superc.AddTerritoire(this);
        // This registers the sector in the global list that the name, random and jump point
        // lookups read; RazALL empties it.
        listeAllTerritoires.AddMany(this);

        // Set energie use
        if (this.tType == TerritoireType.carthage)
        {
            energyProfile = new EnergieNeeder(DepensesEnergy.territoireMain, 0, translatedName);
            this.energyAllocation = DepensesEnergy.territoireMain.maintien;
            Debug.Log("CARTHAGE ENERGY ALLOCATION RECOGNIZED: " + energyAllocation);
        }
        else
        {
            energyProfile = new EnergieNeeder(DepensesEnergy.territoireSurface, 0, translatedName);
            this.energyAllocation = DepensesEnergy.territoireSurface.maintien;
        }


        // Dissolve desactivation
        SetDissolveValues(dissolveDistanceMin);


        // Visuel de la mer
        DisplaySea(false);

        #region Initialisation des Tours ETC

        Debug.Log("Initialisation territoire " + GetNom());
        int i = 0;
        foreach (Tour tour in listeTours)
        {
            // Towers get their index in list order, starting at 0.
            tour.Initialisation(this, i, Camp.NEUTRE);
            i++;
        }

        // Rajout des stats
        GenerateBuildInfo(GetNom(), VirtualBuildWindow.structureAssembler, 2, 0, false);

        #endregion

        #region Les vortex de territoires

        listeJumps.Clear();
        LyokoElement[] eles = this.gameObject.GetComponentsInChildren<LyokoElement>();
        foreach (LyokoElement ele in eles)
        {
            if (ele.elementType == ElementTypes.JumpPoint)
            {
                listeJumps.Add(ele);
                // Jump points start hidden. DisplayAllJumpPoints turns them on and off for all
                // sectors together.
                ele.gameObject.SetActive(false);
            }
        }


        #endregion


        #region Les murs des trucs

        // Starts the sea at -300, the top of the surface sea range.
        SetDigitalSeaLevel(-300);

        #endregion

        #region Réseau Virtuel HD
        // Réseau virtuel HD
        if (elementTerritoiresUHD)
        {
            foreach (Transform ele in this.elementTerritoires)
            {
                if (ele.GetComponent<MeshRenderer>())
                {
                    var t = ele.GetComponent<MeshRenderer>().name.ToLower();

                    t = GameScene.RemoveWhitespace(t);

                    if (ele.tag == "elementTerritoire")
                    {
                        // Prefab names come from the lowercased, whitespace-free mesh renderer
                        // name plus "_UHD". Elements with no matching prefab are skipped.
                        if (Resources.Load("TerritoireUHDPrefabs/" + t + "_UHD"))
                        {
                            // found : instantiate
                            var f = Instantiate(Resources.Load("TerritoireUHDPrefabs/" + t + "_UHD")) as GameObject;
                            f.transform.SetParent(this.elementTerritoiresUHD.transform);
                            f.transform.position = ele.position;
                            f.transform.rotation = ele.rotation;
                            f.transform.localScale = ele.localScale;
                        }
                    }

                }
            }
            foreach (Tour ele in this.listeTours)
            {
                var f = Instantiate(Resources.Load("TerritoireUHDPrefabs/tour_UHD")) as GameObject;
                f.transform.SetParent(this.elementTerritoiresUHD.transform);
                f.transform.position = ele.gameObject.transform.position;
                f.transform.rotation = ele.gameObject.transform.rotation;

                // Loadins
                ele.graphUHD = f.GetComponent<TourUHD>();

            }
            // The HD copies are built but kept inactive.
            this.elementTerritoiresUHD.gameObject.SetActive(false);
        }
        #endregion


        return this;
    }

    public static Territoire GetRandomTerritoire(bool dispoOnly = true, bool seulementSurface = true)
    {
        List<Territoire> _list = new List<Territoire>();

        foreach (Territoire t in listeAllTerritoires)
        {
            if (dispoOnly)
            {
                if (!t.GetIndispo())
                {
                    if (seulementSurface)
                    {
                        if (t.tType == TerritoireType.surface)
                        {
                            _list.Add(t);
                        }
                    }
                    else
                    {
                        _list.Add(t);
                    }
                }
            }
            else
            {
                if (seulementSurface)
                {
                    if (t.tType == TerritoireType.surface)
                    {
                        _list.Add(t);
                    }
                }
                else
                {
                    _list.Add(t);
                }
            }
        }
        // An empty filtered list makes Random.Range(0, 0) return 0, and indexing that throws.
        return _list[UnityEngine.Random.Range(0, _list.Count)];
    }

    public bool GetIndispo(bool inCreationMeansDispo = false)
    {
        // A sector still being created counts as available only when the caller asks for that.
        if (inCreationMeansDispo && GetStatus() == VirtualBuildStatus.inCreation)
        {
            return false;
        }
        return indispo;
    }

    #endregion

    #region Still a void to fill

    public float GetDigitalSeaLevel(bool asWorldCoordinates = false)
    {
        if (asWorldCoordinates)
        {
            return seaPlane.transform.position.y;
        }

        return seaPlane.transform.localPosition.y;
    }


    public void SetDigitalSeaLevel(int a)
    {
        if (seaPlane == null) { return; }
        if (this.tType == TerritoireType.carthage)
        {
            // Carthage's sea is lowered by carthageAdditionalSeaValue. Example: -300 gives a local
            // y of -600. Its upper camera bound offset is 200, and 0 for other sectors.
            seaPlane.transform.localPosition = new Vector3(0f, a - carthageAdditionalSeaValue, 0f);
            cameraBoundY_offsetMinMax[1] = 200f;
        }
        else
        {
            seaPlane.transform.localPosition = new Vector3(0f, a, 0f);
            cameraBoundY_offsetMinMax[1] = 0f;
        }
        // The lower camera bound follows the sea's local height.
        cameraBoundY_offsetMinMax[0] = seaPlane.transform.localPosition.y;

    }

    public static Vector2 surfaceDigitalSeaMinMax = new Vector2Int(-600, -300);
    public static int carthageAdditionalSeaValue = 300; //Adjustement apported to sea level as carthgage is a sphere, though its collider is a plane, causing it to always be visible.

    #endregion

    public Tour GetRandomTower()
    {
        // Throws when the sector has no towers.
        return listeTours[UnityEngine.Random.Range(0, listeTours.Count)];
    }

    #region Methods to verify secteur existence

    public static bool IsATerritoire(string _nom, bool _excludeNetworkSector = false, bool _excludeReplikas = false)
    {
        foreach (Territoire t in listeAllTerritoires)
        {
            if (t.IsNamed(_nom))
            {
                if (_excludeNetworkSector == true)
                {
                    // The network sector is rejected only when its name is matched; the first
                    // sector with a matching name decides the result.
                    if (t == VarG.reseau)
                    {
                        return false;
                    }
                }
                
                if (_excludeReplikas)
                {
                    if (t.tType == TerritoireType.replika || t.tType == TerritoireType.replika_carthage)
                    {
                        return false;
                    }
                }


                return true;
            }
        }
        return false;
    }

    #endregion


    #region MatchTerritoireByNames


    public static Territoire GetByName(string _nom)
    {
        foreach (Territoire t in listeAllTerritoires)
        {
            if (t.IsNamed(_nom))
            {
                return t;
            }
        }
        return null;
    }


    #endregion


    #region Matching function for territoire names

    public bool IsNamed(string a)
    {
        // if language names match
        foreach (string l in VarG.langagesListe)
        {
            // A name matches if it equals the sector's name in any known language. Comparison is
            // exact and case-sensitive.
            if (a == MSG.GetNameIN(l, GetNom()))
            {
                return true;
            }
        }

        // If asking for carthage
        if (this == VarG.carthageParam || this == VarG.carthage)
        {
            // Carthage also answers to a fixed set of aliases.
            if (a == "carthage" || a == "s5" || a == "sector5" || a == "5eterritoire")
            {
                return true;
            }
        }

        return false;
    }

    #endregion

    #region DeprecatedMethods

    public void OnSkidDemater()
    {
        if (corePassage != null)
        {
            corePassage.Hide();
        }
    }


    #endregion
    #region OtherMethods

    public UnityEngine.GameObject GetEmplacementByName(string _nom)
    {
        foreach (LyokoElement ele in listeEmplacements)
        {
            // Locations match on their nom or object name, ignoring case. Otherwise, a number is
            // matched against each tower's per-sector displayable ID.
            if (ele.nom.ToLower() == _nom.ToLower() || ele.name.ToLower() == _nom.ToLower())
            {
                return ele.gameObject;
            }
        }

        int trueindex = -1;
        if (int.TryParse(_nom, out trueindex))
        {
            foreach (Tour ele in listeTours)
            {
                if (ele.GetDisplayableID_perSector_INT() == trueindex)
                {
                    return ele.gameObject;
                }
            }
        }

        UnityEngine.Debug.Log("emplacement " + _nom + " not found in " + GetTranslatedName());
        return null;
    }

    public Sprite GetLogoSprite()
    {
        return SpriteSheet.GetByName(GameScene.territoiresLogos_sp, "logo_" + GetNom(), true);
    }


    #endregion


    #region movement and automove getting

    public Extremity GetExtremity()
    {
        foreach (LyokoElement ele in listeEmplacements)
        {
            if (ele.gameObject.GetComponent<Extremity>() != null)
            {
                return ele.gameObject.GetComponent<Extremity>();
            }
        }
        return null;
    }

    #endregion
    #region Main movement Methods

    public void CallRebootWave()
    {
        rebootWave.SetActive(true);
    }

    #endregion

    public void Creer(bool immediat = false, bool _autoSetWayTower = false)
    {
        // Creation is refused if the sector already exists, or if its supercalculateur is not
        // created, unless this is the core sector.
        if (this.indispo == false || (GetMondeV().GetStatus() == VirtualBuildStatus.notCreated && this.isCoreSector == false))
        {
            return;
        }

        // The parameter is always overwritten, so autoSetWayTower ends up true on every creation.
        _autoSetWayTower = true;

        if (this.AskForEnergy() == true)
        {
            // Energy is sent before the status changes. When there is not enough energy, nothing
            // changes, and a message shows only for non-immediate requests.
            camp.energyManager.SendTo(energyProfile, energyAllocation, false, false);
            this.autoSetWayTower = _autoSetWayTower;

            this.dateTime_StartNextStatus = VarG.fictionalTime;
            this.dateTime_ReachNextStatus = VarG.fictionalTime.AddSeconds(45d);

            // Changer SC
            this.SetStatus(VirtualBuildStatus.inCreation);
            if (this.isCoreSector)
            {
                this.GetMondeV().SetStatus(this.GetStatus());
            }
            // Prefab on
            this.graph.SetActive(true);


            if (this.tType == TerritoireType.reseau)
            {
                immediat = true;
                this.destructionCreation_LocalOrigin = Vector3.zero;
                this.dissolveDistanceMax = 9999f;
            }
            else if (this.tType == TerritoireType.carthage)
            {
                this.destructionCreation_LocalOrigin = VarG.carthageParam.core.transform.localPosition;
                this.dissolveDistanceMax_Base = 533f;
                this.dissolveDistanceMax = this.dissolveDistanceMax_Base;
            }
            else
            {
                // The origin is the first tower, and the full distance to it is added to the base
                // radius.
                this.destructionCreation_LocalOrigin = this.listeTours[0].transform.localPosition;
                this.dissolveDistanceMax = this.dissolveDistanceMax_Base + (Vector3.Distance(this.transform.position, this.listeTours[0].transform.position));
            }

            // Dissolve on
            foreach (Material m in this.dissolveMaterials)
            {
                if (immediat)
                {
                    m.SetFloat("_Interpolation", 0.01f);
                }
                else
                {
                    m.DOFloat(10f, "_Interpolation", 1f);
                }
            }

            if (immediat == false)
            {
                foreach (Tour lt in this.listeTours)
                {
                    lt.SetReadyForCreation();
                }
                this.timerCreationDestruction.Start();
            }
            else
            {
                // Conclude runs before the towers are created, so the sector is marked created
                // before its towers are.
                this.Conclude(true);
                foreach (Tour lt in this.listeTours)
                {
                    lt.Create(true);
                }
            }

            if(this == VarG.carthage && immediat == false)
            {
                ActionsVirtualShell.OnCarthageCreationStarted();
            }
        }
        else
        {
            if (immediat == false)
            {
                MSG.Aff("pasAssezEnergie", MSGcolor.grey);
            }
        }
    }

    public void OnDisable()
    {

    }

    #region JumpPoints
    public static void DisplayAllJumpPoints(bool onOff)
    {
        foreach (Territoire t in listeAllTerritoires)
        {
            foreach (LyokoElement j in t.listeJumps)
            {
                j.gameObject.SetActive(onOff);
            }
        }
        areJumpPointsVisible = onOff;
    }
    #endregion

    #region Creating paths

    public string GeneratewayTowerRoadCodes()
    {
        string _value = "";

        string[] lettres = new string[2];
        lettres[0] = "0";
        lettres[1] = "1";

        // Eight binary digits. The "001001" default has only six, but it is replaced at
        // initialisation.
        for (int i = 0; i < 8; i++)
        {
            int _index = UnityEngine.Random.Range(0, lettres.Length);

            _value = _value + lettres[_index];
        }
        return _value;
    }

    public string GenerateWayTowerAccessCodes()
    {
        string _value = "";

        string[] lettres = new string[4];
        lettres[0] = "A";
        lettres[1] = "T";
        lettres[2] = "G";
        lettres[3] = "C";

        // Eight letters, each drawn from A, T, G and C.
        for (int i = 0; i < 8; i++)
        {
            int _index = UnityEngine.Random.Range(0, lettres.Length);

            _value = _value + lettres[_index];
        }
        return _value;
    }

    #endregion


    public string GetMondeVName()
    {
        return superc.nom;
    }

    public void SetDissolveValues(float _newDissolveDistance)
    {
        dissolveDistance = _newDissolveDistance;
        foreach (Material m in dissolveMaterials)
        {
            // A null material ends the loop, so any materials after it are not updated.
            if (m == null) { return; }
            var k = m.GetVector("_Origin");

            if (tType == TerritoireType.carthage)
            {
                // x and z are 0
                if ((Vector3)k != transform.position + destructionCreation_LocalOrigin)
                {

                    // For carthage only the height of the origin is used, and x and z stay 0. The
                    // comparison above uses the full position, so this write happens on every call
                    // where x or z differ.
                    m.SetVector("_Origin", new Vector3(0, transform.position.y + destructionCreation_LocalOrigin.y, 0));
                }
            }
            else
            {
                if ((Vector3)k != transform.position + destructionCreation_LocalOrigin)
                {
                    m.SetVector("_Origin", transform.position + destructionCreation_LocalOrigin);
                }
            }

            if (m.GetFloat("_DissolveDistance") != dissolveDistance)
            {
                m.SetFloat("_DissolveDistance", dissolveDistance);
            }
        }
        //LabHolo
        Holo3D.UpdateStatusAll();
        LabRoomManager.Instance.UpdateHolomap();

        // Every radius change refreshes the holograms, the lab holomap and the transition view,
        // which happens on every timer tick.
        ActionsF.transition.UpdateSectorStatus();
    }

    public Supercalculateur GetMondeV()
    {
        return superc;
    }

    #region Padding

    public TimeSpan GetSpanTime_TillNextStatus()
    {
        TimeSpan remaining = (this.dateTime_ReachNextStatus - VarG.fictionalTime);
        return remaining;
    }

    #endregion

    #region Gestion réplika

    public void DisplaySea(bool onOFF)
    {
        if (seaPlane)
        {
            if (tType == TerritoireType.reseau)
            {
                // The network sector's sea is always hidden, whatever is asked.
                seaPlane.GetComponent<MeshRenderer>().enabled = false;
            }
            else
            {
                seaPlane.GetComponent<MeshRenderer>().enabled = onOFF;
            }
        }
    }


    public void Update()
    {
        // Nothing runs between timer ticks. The timer runs only while a timed creation or
        // destruction is in progress.
        if (timerCreationDestruction.incrementReach() == false) { return; }
        if (this.GetStatus() == VirtualBuildStatus.inDestruction)
        {
            // During destruction the radius shrinks with remaining progress. With min 1 and max
            // 1060, progress 0.5 gives 531, and it reaches the minimum when progress hits 0 at the
            // 80 s deadline.
            this.SetDissolveValues(dissolveDistanceMin + dissolveDistanceMax * GetProgressValue());

            // Towers destruction
            foreach (Tour lt in this.listeTours)
            {
                // Towers outside the shrinking radius are destroyed. Only created or in-creation
                // towers are touched, so each tower is destroyed once per pass.
                if (Vector3.Distance(lt.transform.localPosition, this.destructionCreation_LocalOrigin) > this.dissolveDistance)
                {
                    if (lt.status == VirtualBuildStatus.created || lt.status == VirtualBuildStatus.inCreation)
                    {
                        lt.Detruire(false);
                    }
                }
            }

            // Progress can go negative after the deadline, so the radius can drop below the
            // minimum; the <= test still concludes in that case.
            if (dissolveDistance <= dissolveDistanceMin)
            {
                // terminé
                Conclude(false);
            }
        }
        else if (this.GetStatus() == VirtualBuildStatus.inCreation)
        {
            // During creation the radius grows with inverted progress, from 0 at the start to the
            // max at the 45 s deadline. Example: max 1060 with 15 s of 45 left gives 1060 * (1 -
            // 15/45), about 707.
            SetDissolveValues(dissolveDistanceMax * GetInvertedProgressValue());

            // Towers creation
            foreach (Tour lt in this.listeTours)
            {
                // Towers inside the growing radius are created, but only those not already created
                // or being created.
                if (Vector3.Distance(lt.transform.localPosition, this.destructionCreation_LocalOrigin) < this.dissolveDistance)
                {
                    if (lt.status == VirtualBuildStatus.inDestruction || lt.status == VirtualBuildStatus.notCreated)
                    {
                        lt.Create(false);
                    }
                }
            }

            // Inverted progress passes 1 after the deadline, so >= still ends creation even if a
            // frame overshoots the max.
            if (dissolveDistance >= dissolveDistanceMax)
            {
                // terminé
                Conclude(false);
            }
        }
        else
        {
            // Should never passe Here
            timerCreationDestruction.Stop();
        }
    }

    #endregion

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public Extremity __BB_OBFUSCATOR_47() { return GetExtremity(); }
    public MazeKeyManager GetGarageSkid() { return GetMaze(); }
    public MazeKeyManager __BB_OBFUSCATOR_18() { return GetMaze(); }
    public MazeKeyManager __BB_OBFUSCATOR_71() { return GetMaze(); }
    public MazeKeyManager __BB_OBFUSCATOR_72() { return GetMaze(); }
    public string __BB_OBFUSCATOR_41() { return GetNom(); }
    public string __BB_OBFUSCATOR_68() { return GetNom(); }
    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public Extremity __BB_OBFUSCATOR_20() { return GetExtremity(); }
    public Extremity __BB_OBFUSCATOR_51() { return GetExtremity(); }
    public float __BB_OBFUSCATOR_43(bool asWorldCoordinates = false) { return GetDigitalSeaLevel(asWorldCoordinates); }
}
