/*
 * Runs a Carthage sector's own objects: the maze and its disc, the tower interface, the embarking
 * pods and above all the garage skid. The garage skid appears and disappears through a dissolve
 * tween on shared materials, and its state is kept as a VirtualBuildStatus on
 * IFSCL.VarG.garageSkid. Initialisation must run first: it hides the optional objects, caches the
 * garage animator, builds the navskid pod array and can attach a MazeKeyManager. EnableGarageSkid
 * moves the status to inCreation or inDestruction and starts long tweens whose completion
 * callbacks (ru, rs) set the final status; the direct flag and SkipFromClock jump straight to
 * those ends. Pod queries scan LyokoGuerrier.liste for virtualized fighters whose guide's
 * currentPod matches.
 */
using UnityEngine;
using DG;
using DG.Tweening;
using System;
using System.Collections.Generic;

public class TerritoireCarthage : Territoire {

    /// <summary>
    /// Static, so one value is shared by every instance; set by SetCarthageInterface_User and
    /// cleared by KillCarthageInterface_User.
    /// </summary>
    public static LyokoGuide carthageInterfaceUser;

    [Header("carthage specifics")]
    public GameObject carthageInterfaceChild;
    public GameObject maze3d;
    public GameObject garageSkid3d;
    public CarthageElement garageSkidEntry;

    public CarthageElement embarkingPod_skidbladnir;

    public CarthageElement embarkingPod_navskidP;
    public CarthageElement embarkingPod_navskidS;
    public CarthageElement embarkingPod_navskidY;
    public CarthageElement embarkingPod_navskidR;
    /// <summary>
    /// Filled by Initialisation in the order P, R, Y, S, which is the order GetPodFromName and
    /// GetEmptyNavskidPod search.
    /// </summary>
    [HideInInspector]
    public CarthageElement[] embarkingPod_ForNavskids;

    public CarthageElement embarkingPod_entrance;


    public CarthageElement[] garageAppearPoints;

    public MeshFilter anneauCarthageMeshFilter;
    public MeshRenderer stairsMeshRenderer;
    public Mesh anneauSkidMesh;
    public Mesh anneauMesh;
    public GameObject corePlane;

    public GameObject antiFallMazeClosingCollider;

    [Header("tunnels")]
    public CarthageTunnelElement tunnelBanquise;
    public CarthageTunnelElement tunnelDesert;
    public CarthageTunnelElement tunnelForet;
    public CarthageTunnelElement tunnelMontagne;

    [Header("autres")]
    public CarthageElement domeBridge;

    public CarthageElement garageSkid;
    public CarthageElement domeVoid;

    public CarthageElement arena;
    public CarthageElement core;
    public CarthageElement coreDown;
    public CarthageElement southPole;
    public CarthageElement destroyFX;

    public CarthageElement carthageInterface;
    public CarthageElement mazeDisc;

    public CarthageElement towerCarthage;

    public CarthageElement skidbladnirAnchor;
    public CarthageElement outGarageSkidAnchor;

    public GameObject fixPathNoMaze;

    public GameObject navmeshFlee;


    /// <summary>
    /// Cached by Initialisation; EnableGarageSkid and OnDockingStatusChange use it, so they need
    /// Initialisation to have run.
    /// </summary>
    private Animator garageSkidAnimator;




    public List<MazeSpecialTile> mazeSpecialTiles = new List<MazeSpecialTile>();

    public List<CarthageBridge> bridges = new List<CarthageBridge>();

    public Material[] garageSkidMaterials;


    /// <summary>
    /// Set by DelayedAppear so it runs at most once until reset; EnableGarageSkid and
    /// FinishGarageSkidCreation reset it, and FinishGarageSkidDestruction does nothing while it is
    /// true.
    /// </summary>
    private bool onCompleteCalled;

    public void OnSectorCreated(bool direct)
    {
        ActionsF.carthageTunnel.CloseAllTunneOnCreation();
    }


    public void OnDestructionStarted() {
        Fx_Vmap.create(FxType.destructionCarthage, destructionCreation_LocalOrigin, this, gameObject.layer, null);
        ActionsF.carthageTunnel.OnCarthageStartDestruction();
        IFSCL.VarG.garageSkid.OnCarthageStartDestruction();
        KillCarthageInterface_User();
        GetMondeV().mazeManager.raz();
        ActionsF.carthageSensors.OnCarthageStartDestruction();
        LyokoGuideUtilities.DestroyCarthageMonsters();
    }



    /// <summary>
    /// Kills running scale tweens first, so a shrink from DisableMazeDisc cannot overwrite the new
    /// size; Y stays at 1.
    /// </summary>
    public void UpdateMazeDiscSize(float distance) {
        mazeDisc.transform.DOKill();
        mazeDisc.transform.localScale = new Vector3(distance, 1, distance);
    }

    /// <summary>
    /// Navskid pods are checked before the skidbladnir pod, matching by substring of the object
    /// name, so the first match in P, R, Y, S order wins; an empty string matches the first navskid
    /// pod.
    /// </summary>
    public CarthageElement GetPodFromName(string _pod)
    {
        foreach (CarthageElement ce in embarkingPod_ForNavskids)
        {
            if (ce.name.Contains(_pod))
            {
                return ce;
            }
        }
        if (embarkingPod_skidbladnir.name.Contains(_pod))
        {
            return embarkingPod_skidbladnir;
        }
        Debug.LogError("pod not found");
        return null;
    }



    /// <summary>
    /// Ends a destruction: hides the model, sets the status back to notCreated and eases
    /// _Interpolation to 0.1 over one second.
    /// </summary>
    public void FinishGarageSkidDestruction()
    {
        if (onCompleteCalled == true)
        {
            return;
        }

        garageSkid3d.SetActive(false);

        onCompleteCalled = false;
        IFSCL.VarG.garageSkid.SetStatus(VirtualBuildStatus.notCreated);

        foreach (Material matau in garageSkidMaterials)
        {
            matau.DOFloat(0.1f, "_Interpolation", 1f);
        }
    }

    /// <summary>
    /// Bridges and fixPathNoMaze are switched opposite to the maze, so there is a path whether or
    /// not the maze is on. The resolved status set when it is off is what EnableGarageSkid expects
    /// before creating the garage skid.
    /// </summary>
    public void EnableMaze(bool onOff)
    {
        navmeshFlee.SetActive(onOff);

        Debug.Log("EnableMaze: " + onOff);
        maze3d.SetActive(onOff);
        CarthageBridge.EnableBridges(!onOff);
        fixPathNoMaze.SetActive(!onOff);

        if (onOff) {
            GetMaze().statusM = MazeStatus.closed;
        }
        else {
            GetMaze().statusM = MazeStatus.resolved;
        }
    }

    /// <summary>
    /// For a build that is mid-tween, kills the tweens, sets the dissolve value to the tween's
    /// target and runs the matching finish at once. The first finish sets the status to created, so
    /// the second check cannot also fire in the same call.
    /// </summary>
    public void SkipFromClock()
    {
        if (IFSCL.VarG.garageSkid.GetStatus() == VirtualBuildStatus.inCreation)
        {
            foreach (Material matau in garageSkidMaterials)
            {
                matau.DOKill(false);
                matau.SetFloat("_DissolveDistance", 3400);
            }
            FinishGarageSkidCreation();
        }

        if (IFSCL.VarG.garageSkid.GetStatus() == VirtualBuildStatus.inDestruction)
        {
            foreach (Material matau in garageSkidMaterials)
            {
                matau.DOKill(false);
                matau.SetFloat("_DissolveDistance", 3000);
            }
            FinishGarageSkidDestruction();
        }

    }

    /// <summary>
    /// Shows the interface, plays its appear animation and opens the data flux;
    /// KillCarthageInterface_User undoes this.
    /// </summary>
    public void CallInterface()
    {
        carthageInterface.gameObject.SetActive(true);
        carthageInterfaceChild.SetActive(true);
        carthageInterfaceChild.GetComponent<Animator>().Play("TowerInterface_Appear");
        ActionsF.carthageDataFlux.Execution(true);
    }



    public void EnableGarageSkid(bool onOff, bool direct = false)
    {
        Debug.Log("EnableGarageSkid " + onOff);

        // Only logs; creation still goes ahead.
        if (onOff && GetMaze().GetStatus() == VirtualBuildStatus.created && GetMaze().statusM != MazeStatus.resolved)
        {
            Debug.LogError("maze should be disabled on creating garageSkid");
        }
        // Cleared so that DelayedAppear below is not skipped.
        onCompleteCalled = false;
        // Creation starts only from notCreated; in any other state, onOff true only refreshes the
        // animator and the ring mesh at the end.
        if (onOff && IFSCL.VarG.garageSkid.GetStatus() == VirtualBuildStatus.notCreated)
        {
            IFSCL.VarG.garageSkid.SetStatus(VirtualBuildStatus.inCreation);

            DelayedAppear();

            foreach (Material matau in garageSkidMaterials) {
                matau.DOKill(false);

                matau.DOFloat(1f, "_Interpolation", 1f);
                matau.SetVector("_Origin", new Vector4(0, -14996, 0, 0));

                if (direct) {
                    matau.SetFloat("_DissolveDistance", 3400);
                    FinishGarageSkidCreation();
                }
                else {
                    // Dissolve runs from 2800 up to 3400 over 70 seconds, and each material's
                    // tween calls ru when it completes.
                    matau.SetFloat("_DissolveDistance", 2800);

                    matau.DOFloat(3400, "_DissolveDistance", 70f)
                         .OnComplete(ru);
                }
            }
        }
        else if (!onOff)
        {

            // Destruction starts only from inCreation or created, so switching off an absent skid
            // changes nothing but the animator and the mesh.
            if (IFSCL.VarG.garageSkid.GetStatus() == VirtualBuildStatus.inCreation || IFSCL.VarG.garageSkid.GetStatus() == VirtualBuildStatus.created)
            {

                IFSCL.VarG.garageSkid.SetStatus(VirtualBuildStatus.inDestruction);

                foreach (Material matau in garageSkidMaterials)
                {
                    matau.DOKill();

                    matau.SetVector("_Origin", new Vector4(0, -14996, 0, 0));

                    if (direct)
                    {
                        matau.SetFloat("_DissolveDistance", 3000);
                        FinishGarageSkidDestruction();
                    }
                    else
                    {
                        // The status was set to inDestruction just above, so this runs and each
                        // non-direct destruction starts at 3500, then tweens down to 3000 over 30
                        // seconds before rs.
                        if (IFSCL.VarG.garageSkid.GetStatus() != VirtualBuildStatus.inCreation)
                        {
                            matau.SetFloat("_DissolveDistance", 3500);
                        }

                        matau.DOFloat(3000, "_DissolveDistance", 30f)
                                   .OnComplete(rs);
                    }
                }

                // During an animated destruction the model stays visible while it dissolves, with
                // the elevator FX at its axis; the elevator itself is hidden either way.
                if (!direct)
                {
                    garageSkid3d.SetActive(true);

                    Fx_Vmap.create(FxType.ascenseurAppear, CarthageAscenseur.ascenseurGarage.axis.transform.localPosition, IFSCL.VarG.carthage, CarthageAscenseur.ascenseurGarage.gameObject.layer, CarthageAscenseur.ascenseurGarage.axis.gameObject);
                }

                CarthageAscenseur.ascenseurGarage.gameObject.SetActive(false);

            }
        }

        // Reflects the status after this call; engage is always cleared here and only
        // OnDockingStatusChange sets it again.
        garageSkidAnimator.SetBool("beingDestroyed", IFSCL.VarG.garageSkid.GetStatus() == VirtualBuildStatus.inDestruction);
        garageSkidAnimator.SetBool("engage", false);

        // The ring mesh follows onOff even when the status did not change.
        if (onOff) {
            anneauCarthageMeshFilter.mesh = anneauSkidMesh;
        }
        else {
            anneauCarthageMeshFilter.mesh = anneauMesh;
        }
    }

    /// <summary>
    /// Looks the pod up by name; if none matches, null is passed, which counts as empty unless a
    /// virtualized guide has no current pod.
    /// </summary>
    public bool IsPodEmpty(string _seaVname)
    {
        return IsPodEmpty(GetPodFromName(_seaVname));
    }

    public void OnDestruction() {
        ActionsF.carthageCoreStatus.OnCarthageDestruction();
    }

    /// <summary>
    /// Completion callback of the destruction tweens.
    /// </summary>
    void rs()
    {
        FinishGarageSkidDestruction();
    }

    public void SetCarthageInterface_User(LyokoGuide lg)
    {
        carthageInterfaceUser = lg;
    }

    /// <summary>
    /// Shrinks X and Z to zero linearly over half a second but leaves the object active;
    /// KillMazeDisc deactivates it.
    /// </summary>
    public void DisableMazeDisc()
    {
        mazeDisc.transform.DOScaleX(0, 0.5f).SetEase(Ease.Linear);
        mazeDisc.transform.DOScaleZ(0, 0.5f).SetEase(Ease.Linear);
    }
    /// <summary>
    /// Closes the data flux if open; the user's action is reset and the disappear animation played
    /// only when a user is set.
    /// </summary>
    public void KillCarthageInterface_User()
    {
        if (ActionsF.carthageDataFlux.IsOpen(false))
        {
            ActionsF.carthageDataFlux.Fermer(false);
        }
        if (carthageInterfaceUser != null) {
            carthageInterfaceUser.currentActionInterface = ActionInterface.none;
            carthageInterfaceUser = null;
            carthageInterfaceChild.GetComponent<Animator>().Play("TowerInterface_Disappear");
        }
    }

    /// <summary>
    /// A pod is occupied when any virtualized fighter's guide has it as currentPod.
    /// </summary>
    public bool IsPodEmpty(CarthageElement _pod) {
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
            if (lg.IsVirt() && lg.GetGuide().currentPod == _pod) {
                return false;
            }
        }

        return true;
    }
    /// <summary>
    /// Reached from ru, from direct creation or from SkipFromClock; sets created and eases
    /// _Interpolation down to 0.1.
    /// </summary>
    void FinishGarageSkidCreation()
    {
        IFSCL.VarG.garageSkid.SetStatus(VirtualBuildStatus.created);

        onCompleteCalled = false;

        foreach (Material matau in garageSkidMaterials) {
            matau.DOFloat(0.1f, "_Interpolation", 1f);
        }
    }

    public override Territoire Initialisation(string a, int _sectorID, Vector2Int _bipolarCoordinates, Supercalculateur MONDEV, TerritoireType tType, bool withMazeManager = false, bool _materCodesObtenus = false, bool _isCoreSector = false)
    {
        base.Initialisation(a, _sectorID, _bipolarCoordinates, MONDEV, tType, withMazeManager, _materCodesObtenus, _isCoreSector);
        // Hides every optional object so each later Enable call starts from a known off state.
        antiFallMazeClosingCollider.SetActive(false);
        carthageInterface.gameObject.SetActive(false);
        destroyFX.gameObject.SetActive(false);
        destroyFX.gameObject.GetComponent<MeshRenderer>().enabled = false;
        mazeDisc.gameObject.SetActive(false);
        garageSkid3d.SetActive(false);

        stairsMeshRenderer.enabled = false;
        navmeshFlee.SetActive(false);

        garageSkidAnimator = garageSkid3d.GetComponent<Animator>();
        garageSkidAnimator.SetBool("engage", false);
        garageSkidAnimator.SetBool("beingDestroyed", false);

        embarkingPod_ForNavskids = new CarthageElement[] { embarkingPod_navskidP ,embarkingPod_navskidR, embarkingPod_navskidY, embarkingPod_navskidS };


        // The MazeKeyManager is added to the game scene's object and stored on the
        // supercalculator, not on this sector.
        if (withMazeManager) {
            superc.mazeManager = (IFSCL.GameScene.Instance as IFSCL.GameScene).gameObject.AddComponent<MazeKeyManager>();
            superc.mazeManager.Init(this);
        }

        // Starts every garage material at full interpolation; the finish methods later ease it to
        // 0.1.
        foreach (Material matau in garageSkidMaterials)
        {
            matau.SetFloat("_Interpolation", 1);
        }

        return this;
    }

    /// <summary>
    /// Kills both the scale tweens and the material tweens before hiding, so none keeps running on
    /// the hidden disc.
    /// </summary>
    public void KillMazeDisc()
    {
        mazeDisc.transform.DOKill(false);
        mazeDisc.GetComponentInChildren<MeshRenderer>().material.DOKill(false);
        mazeDisc.gameObject.SetActive(false);
    }

    /// <summary>
    /// Same reset as UpdateMazeDiscSize, then activates the disc.
    /// </summary>
    public void EnableMazeDisc(float distance) {
        mazeDisc.transform.DOKill(false);
        mazeDisc.transform.localScale = new Vector3(distance, 1, distance);
        mazeDisc.gameObject.SetActive(true);
    }

    /// <summary>
    /// Shows the garage elevator with its appear FX, and the model, at the start of creation.
    /// </summary>
    void DelayedAppear()
    {
        if (onCompleteCalled == true)
        {
            return;
        }

        onCompleteCalled = true;
        CarthageAscenseur.ascenseurGarage.gameObject.SetActive(true);
        Fx_Vmap.create(FxType.ascenseurAppear, CarthageAscenseur.ascenseurGarage.axis.transform.localPosition, IFSCL.VarG.carthage, CarthageAscenseur.ascenseurGarage.gameObject.layer, CarthageAscenseur.ascenseurGarage.axis.gameObject);
        garageSkid3d.SetActive(true);
    }

    void ru() {
        FinishGarageSkidCreation();
    }

    /// <summary>
    /// Returns the first navskid pod, in P, R, Y, S order, with no virtualized guide in it. For
    /// example, with P taken and R free, R is returned. With all four taken, withCockpit returns
    /// the skidbladnir pod if it is free, otherwise null.
    /// </summary>
    public CarthageElement GetEmptyNavskidPod(bool withCockpit = false)
    {
        CarthageElement hasArrived = null;
        foreach (CarthageElement ce in embarkingPod_ForNavskids)
        {
            hasArrived = ce;
            foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
            {
                if (lg.IsVirt() && lg.GetGuide().currentPod == ce)
                {

                    hasArrived = null;
                    break;
                }
            }
            if (hasArrived != null)
            {
                return hasArrived;
            }
        }

        if (withCockpit)
        {
            foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
            {
                if (lg.IsVirt() && lg.GetGuide().currentPod == embarkingPod_skidbladnir)
                {

                    return null;
                }
            }
            return embarkingPod_skidbladnir;
        }


        return null;

    }

    /// <summary>
    /// When the skidbladnir is docked, engage is set only while the garage skid is created or being
    /// destroyed; in other states it is left as it was. Undocking always clears it.
    /// </summary>
    public void OnDockingStatusChange()
    {
        if (IFSCL.VarG.skidbladnir.IsKindaDockedToGarage())
        {
            if (IFSCL.VarG.garageSkid.GetStatus() == VirtualBuildStatus.created || IFSCL.VarG.garageSkid.GetStatus() == VirtualBuildStatus.inDestruction)
            {
                garageSkidAnimator.SetBool("engage", true);
            }
        }
        else
        {
            garageSkidAnimator.SetBool("engage", false);
        }
    }
    /// <summary>Where a guide stands after coming out of a tunnel.</summary>
    public CarthageElement exitOfTunnelProva;
    /// <summary>
    /// These one-line methods forward straight to EnableGarageSkid with the same arguments.
    /// </summary>
    public void ActiverElementLyokoDansSc5(bool onOff, bool direct = false) { EnableGarageSkid(onOff, direct); }
    public void EnableTrainsSimulators(bool onOff, bool direct = false) { EnableGarageSkid(onOff, direct); }
    public void ResetTrainsSimulators(bool onOff, bool direct = false) { EnableGarageSkid(onOff, direct); }
    public void ShowSector(bool onOff, bool direct = false) { EnableGarageSkid(onOff, direct); }
    public void HideSector(bool onOff, bool direct = false) { EnableGarageSkid(onOff, direct); }
    public void setTunnel_Value(bool onOff, bool direct = false) { EnableGarageSkid(onOff, direct); }
    public void ActivationGarage(bool onOff, bool direct = false) { EnableGarageSkid(onOff, direct); }
    public void ActivateAccess(bool onOff, bool direct = false) { EnableGarageSkid(onOff, direct); }
    public void __BB_OBFUSCATOR_49(bool onOff, bool direct = false) { EnableGarageSkid(onOff, direct); }
    /// <summary>
    /// Re-reads the docking state rather than ejecting anything itself.
    /// </summary>
    public void EjectSkiDome() { OnDockingStatusChange(); }
}
