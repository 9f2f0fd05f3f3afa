/*
 * Publishes one scene-wide handle to the real-world stage and drives the player's startup there.
 * Awake stores the instance and switches the player camera off, and Start disables the player's
 * first-person controller and its RealPlayerParameters component. Initialisation, or one of the
 * SetupStage variants, later prepares the lab room and elevator and re-enables player parameters.
 * It then either seats the player at the console or makes them leave the chair, depending on the
 * saved operatorStartup value. Static mesh lookups and the static console-camera methods depend on
 * instance and RealPlayerParameters.instance already being assigned. The other public methods
 * switch the player's two components, play voice lines behind the startCineCalled gate, and step
 * each door in factoryDoorsList.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;
using UnityEngine.UI;
using TMPro;
using Object = UnityEngine.Object;
using CodeStage.AntiCheat.ObscuredTypes;

/// <summary>
/// Meant to exist once per scene: Awake and each Register method overwrite the static instance, so
/// with two live copies the last one to run wins.
/// </summary>
public class RealWorldStage : MonoBehaviour
{
    /// <summary>
    /// Static methods below read this without a null check, so calling GetMesh, FindMesh1 and the
    /// rest before Awake has run throws a NullReferenceException.
    /// </summary>
    public static RealWorldStage instance;
    public Transform worldFactory;

    /// <summary>
    /// Searched front to back by exact Mesh.name. If two meshes share a name, the earlier entry is
    /// the only one a lookup can return.
    /// </summary>
    public List<Mesh> meshList;
    /// <summary>
    /// Fallback for every lookup that finds no name match, including when meshList is empty. If
    /// this is left unassigned, a miss returns null to the caller.
    /// </summary>
    public Mesh defaultMesh;

    public GameObject posPupitrerealPlayer_fpsController;
    public GameObject posLeaveChair;
    public GameObject posMonteCharge_0;
    public GameObject posRoomJ_0;

    public static bool init = false;
    public static bool tutoSwitchTAB = true;

    public float dividerCableScale = 38.1f;

    /// <summary>
    /// Switched off in Awake and in RegisterWithCameraOff1 to 4, and switched on only by
    /// RegisterWithCameraOn1 to 9.
    /// </summary>
    public Camera playerCamera;
    public GameObject exteriorElements;
    public PlayVoice playVoice;


    public GameObject cathedralAntifall;

    /// <summary>
    /// Starts as an empty list, so the door loops below do nothing until controllers are added.
    /// Entries are visited in list order.
    /// </summary>
    public List<FactoryDoorController> factoryDoorsList = new List<FactoryDoorController>();
    /// <summary>
    /// Gate for the voice methods: each plays its line only while this is false. Methods that set
    /// it true play once. Methods that set it false leave the gate open, so they replay on every
    /// call and also reopen it for the one-shot methods.
    /// </summary>
    public bool startCineCalled;

   
    public Vector3 lookInteriorElevator;
    public Vector3 lookExteriorElevator;

    public GameObject labChair_roomPivot;
    public GameObject labChair_localPivot;
    public MeshRenderer shutterRenderer;
    public Collider shutterCollider;

    public Elevator3D elevator3D;

    /// <summary>
    /// Unity runs Awake on scene objects before their Start, so instance is set before any Start
    /// method, this class's included, calls the static helpers.
    /// </summary>
    public void Awake()
    {
        instance = this;

        // The camera stays off until some caller enables it, for example through a
        // RegisterWithCameraOn method.
        playerCamera.enabled = false;
    }
    /// <summary>
    /// Leaves the player unable to move or interact: both the controller and the parameters
    /// component are disabled. Nothing in this file re-enables them except Initialisation, the
    /// SetupStage methods and the Enable methods. Requires RealPlayerParameters.instance to be
    /// assigned when this runs.
    /// </summary>
    public void Start()
    {
        RealPlayerParameters.instance.fpsController.enabled = false;
        RealPlayerParameters.instance.enabled = false;
    }
    /// <summary>
    /// Order matters: the lab room and elevator are set up before the parameters component is
    /// switched back on and the player is placed. The fps controller is not touched here; on the
    /// seated branch SetPupitreCamPlayer decides what ToggleControllers receives.
    /// </summary>
    public void Initialisation()
    {
        LabRoomManager.Instance.Initialisation();
        elevator3D.Initialiser();
        RealPlayerParameters.instance.enabled=true;
        // Exact match on 1. Any other stored value, such as 0 or 2, takes the else branch and
        // calls LeaveChair(true, true).
        if (SavedGameOptions.operatorStartup.currentValue == 1)
        {
            RealPlayerParameters.instance.GetOntoChair();
            // Runs after GetOntoChair so the cursor check and the turn toward the interface screen
            // apply to the seated player. Passes false through to ToggleControllers.
            SetPupitreCamPlayer(false);
        }
        else
        {
            RealPlayerParameters.instance.LeaveChair(true, true);
        }
    }
    private void Update()
    {

    }

    /// <summary>
    /// Linear scan using C# string equality, which is ordinal and case-sensitive. Example: with
    /// meshList holding meshes named "A" and "B", GetMesh("B") returns the second entry, while
    /// GetMesh("b") matches nothing and returns defaultMesh. Each call costs one pass over the
    /// list.
    /// </summary>
    public static Mesh GetMesh(string meshName)
    {
        foreach (Mesh mesh in instance.meshList)
        {
            if (mesh.name == meshName)
            {
                return mesh;
            }
        }
        return instance.defaultMesh;
    }
    /// <summary>
    /// FindMesh1 through FindMesh17 each run the same loop and fallback as GetMesh, so any of them
    /// returns the same mesh for the same name and instance.
    /// </summary>
    public static Mesh FindMesh1(string meshName)
    {
        foreach (Mesh mesh in instance.meshList)
        {
            if (mesh.name == meshName)
            {
                return mesh;
            }
        }
        return instance.defaultMesh;
    }
    public static Mesh FindMesh2(string meshName)
    {
        foreach (Mesh mesh in instance.meshList)
        {
            if (mesh.name == meshName)
            {
                return mesh;
            }
        }
        return instance.defaultMesh;
    }
    public static Mesh FindMesh3(string meshName)
    {
        foreach (Mesh mesh in instance.meshList)
        {
            if (mesh.name == meshName)
            {
                return mesh;
            }
        }
        return instance.defaultMesh;
    }
    public static Mesh FindMesh4(string meshName)
    {
        foreach (Mesh mesh in instance.meshList)
        {
            if (mesh.name == meshName)
            {
                return mesh;
            }
        }
        return instance.defaultMesh;
    }
    public static Mesh FindMesh5(string meshName)
    {
        foreach (Mesh mesh in instance.meshList)
        {
            if (mesh.name == meshName)
            {
                return mesh;
            }
        }
        return instance.defaultMesh;
    }
    public static Mesh FindMesh6(string meshName)
    {
        foreach (Mesh mesh in instance.meshList)
        {
            if (mesh.name == meshName)
            {
                return mesh;
            }
        }
        return instance.defaultMesh;
    }
    public static Mesh FindMesh7(string meshName)
    {
        foreach (Mesh mesh in instance.meshList)
        {
            if (mesh.name == meshName)
            {
                return mesh;
            }
        }
        return instance.defaultMesh;
    }
    public static Mesh FindMesh8(string meshName)
    {
        foreach (Mesh mesh in instance.meshList)
        {
            if (mesh.name == meshName)
            {
                return mesh;
            }
        }
        return instance.defaultMesh;
    }
    /// <summary>
    /// Same scan as GetMesh: the first exact name match is returned, otherwise defaultMesh.
    /// </summary>
    public static Mesh FindMesh9(string meshName)
    {
        foreach (Mesh mesh in instance.meshList)
        {
            if (mesh.name == meshName)
            {
                return mesh;
            }
        }
        return instance.defaultMesh;
    }
    public static Mesh FindMesh10(string meshName)
    {
        foreach (Mesh mesh in instance.meshList)
        {
            if (mesh.name == meshName)
            {
                return mesh;
            }
        }
        return instance.defaultMesh;
    }
    public static Mesh FindMesh11(string meshName)
    {
        foreach (Mesh mesh in instance.meshList)
        {
            if (mesh.name == meshName)
            {
                return mesh;
            }
        }
        return instance.defaultMesh;
    }
    public static Mesh FindMesh12(string meshName)
    {
        foreach (Mesh mesh in instance.meshList)
        {
            if (mesh.name == meshName)
            {
                return mesh;
            }
        }
        return instance.defaultMesh;
    }
    public static Mesh FindMesh13(string meshName)
    {
        foreach (Mesh mesh in instance.meshList)
        {
            if (mesh.name == meshName)
            {
                return mesh;
            }
        }
        return instance.defaultMesh;
    }
    public static Mesh FindMesh14(string meshName)
    {
        foreach (Mesh mesh in instance.meshList)
        {
            if (mesh.name == meshName)
            {
                return mesh;
            }
        }
        return instance.defaultMesh;
    }
    public static Mesh FindMesh15(string meshName)
    {
        foreach (Mesh mesh in instance.meshList)
        {
            if (mesh.name == meshName)
            {
                return mesh;
            }
        }
        return instance.defaultMesh;
    }
    public static Mesh FindMesh16(string meshName)
    {
        foreach (Mesh mesh in instance.meshList)
        {
            if (mesh.name == meshName)
            {
                return mesh;
            }
        }
        return instance.defaultMesh;
    }
    /// <summary>
    /// Last of the numbered lookups. It behaves exactly like GetMesh, including the null return on
    /// a miss when defaultMesh is unassigned.
    /// </summary>
    public static Mesh FindMesh17(string meshName)
    {
        foreach (Mesh mesh in instance.meshList)
        {
            if (mesh.name == meshName)
            {
                return mesh;
            }
        }
        return instance.defaultMesh;
    }

    /// <summary>
    /// Each SetupStage method follows the Initialisation outline: a LabRoomManager call, an
    /// elevator3D call, setting RealPlayerParameters.enabled, then a seated or unseated branch
    /// chosen by operatorStartup. They differ in which calls they make, in the value they compare
    /// against and in the arguments they pass.
    /// </summary>
    public void SetupStage1()
    {
        LabRoomManager.Instance.__BB_OBFUSCATOR_54();
        elevator3D.__BB_OBFUSCATOR_136();
        // Enabled before the branch, as in Initialisation, so the seated path runs with parameters
        // active.
        RealPlayerParameters.instance.enabled=true;
        if (SavedGameOptions.operatorStartup.currentValue == 1)
        {
            RealPlayerParameters.instance.GetOntoChair();
            // The seated branch passes true to SetPupitreCamPlayer7, where Initialisation passes
            // false to SetPupitreCamPlayer.
            SetPupitreCamPlayer7(true);
        }
        else
        {
            RealPlayerParameters.instance.__BB_OBFUSCATOR_0(false, true);
        }
    }
    public void SetupStage2()
    {
        LabRoomManager.Instance.__BB_OBFUSCATOR_87();
        elevator3D.Initialiser();
        // Unlike Initialisation, this leaves the parameters component disabled. It stays off until
        // an Enable method or another setup turns it back on.
        RealPlayerParameters.instance.enabled=false;
        if (SavedGameOptions.operatorStartup.currentValue == 1)
        {
            RealPlayerParameters.instance.GetOntoChair();
            SetPupitreCamPlayer5(false);
        }
        else
        {
            RealPlayerParameters.instance.__BB_OBFUSCATOR_25(true, false);
        }
    }
    public void SetupStage3()
    {
        LabRoomManager.Instance.__BB_OBFUSCATOR_1();
        elevator3D.__BB_OBFUSCATOR_100();
        // Disabled here too, so either branch below places the player while the parameters
        // component is inactive.
        RealPlayerParameters.instance.enabled=false;
        if (SavedGameOptions.operatorStartup.currentValue == 1)
        {
            RealPlayerParameters.instance.GetOntoChair();
            SetPupitreCamPlayer7(true);
        }
        else
        {
            RealPlayerParameters.instance.__BB_OBFUSCATOR_0(false, false);
        }
    }
    public void SetupStage4()
    {
        LabRoomManager.Instance.__BB_OBFUSCATOR_11();
        elevator3D.__BB_OBFUSCATOR_100();
        RealPlayerParameters.instance.enabled=true;
        if (SavedGameOptions.operatorStartup.currentValue == 1)
        {
            RealPlayerParameters.instance.GetOntoChair();
            SetPupitreCamPlayer5(false);
        }
        else
        {
            RealPlayerParameters.instance.__BB_OBFUSCATOR_27(true, true);
        }
    }
    public void SetupStage5()
    {
        LabRoomManager.Instance.__BB_OBFUSCATOR_81();
        elevator3D.__BB_OBFUSCATOR_100();
        RealPlayerParameters.instance.enabled=true;
        // This variant takes the seated branch when operatorStartup is 0. A saved value of 1
        // therefore sends the player down the LeaveChair(false, true) path, the opposite of
        // Initialisation.
        if (SavedGameOptions.operatorStartup.currentValue == 0)
        {
            RealPlayerParameters.instance.__BB_OBFUSCATOR_85();
            SetPupitreCamPlayer4(false);
        }
        else
        {
            // The first argument is false here, where Initialisation passes true. The second
            // argument is the same.
            RealPlayerParameters.instance.LeaveChair(false, true);
        }
    }
    public void SetupStage6()
    {
        LabRoomManager.Instance.__BB_OBFUSCATOR_97();
        elevator3D.__BB_OBFUSCATOR_100();
        RealPlayerParameters.instance.enabled=true;
        // Checks for 0 like SetupStage5. A value of 1 reaches the else branch.
        if (SavedGameOptions.operatorStartup.currentValue == 0)
        {
            RealPlayerParameters.instance.__BB_OBFUSCATOR_85();
            SetPupitreCamPlayer10(true);
        }
        else
        {
            RealPlayerParameters.instance.__BB_OBFUSCATOR_27(true, false);
        }
    }
    public void SetupStage7()
    {
        LabRoomManager.Instance.__BB_OBFUSCATOR_48();
        elevator3D.Initialiser();
        RealPlayerParameters.instance.enabled=true;
        // Condition on 0: here the seated path uses GetOntoChair rather than the other seating
        // call used by SetupStage5 and 6.
        if (SavedGameOptions.operatorStartup.currentValue == 0)
        {
            RealPlayerParameters.instance.GetOntoChair();
            SetPupitreCamPlayer9(true);
        }
        else
        {
            RealPlayerParameters.instance.__BB_OBFUSCATOR_52(true, false);
        }
    }
    public void SetupStage8()
    {
        LabRoomManager.Instance.__BB_OBFUSCATOR_106();
        elevator3D.Initialiser();
        RealPlayerParameters.instance.enabled=true;
        // Back to the check on 1, with the same RealPlayerParameters seating call as SetupStage5
        // but a different console-camera variant.
        if (SavedGameOptions.operatorStartup.currentValue == 1)
        {
            RealPlayerParameters.instance.__BB_OBFUSCATOR_85();
            SetPupitreCamPlayer7(false);
        }
        else
        {
            RealPlayerParameters.instance.__BB_OBFUSCATOR_25(true, true);
        }
    }
    public void SetupStage9()
    {
        LabRoomManager.Instance.__BB_OBFUSCATOR_91();
        elevator3D.__BB_OBFUSCATOR_136();
        // Disabled before the branch. With value 1 the player is seated through SetupStage9's
        // calls while the parameters component stays off.
        RealPlayerParameters.instance.enabled=false;
        if (SavedGameOptions.operatorStartup.currentValue == 1)
        {
            RealPlayerParameters.instance.__BB_OBFUSCATOR_85();
            SetPupitreCamPlayer1(false);
        }
        else
        {
            RealPlayerParameters.instance.LeaveChair(false, true);
        }
    }
    public void SetupStage10()
    {
        LabRoomManager.Instance.__BB_OBFUSCATOR_78();
        elevator3D.__BB_OBFUSCATOR_93();
        RealPlayerParameters.instance.enabled=true;
        if (SavedGameOptions.operatorStartup.currentValue == 1)
        {
            RealPlayerParameters.instance.__BB_OBFUSCATOR_85();
            SetPupitreCamPlayer8(true);
        }
        else
        {
            RealPlayerParameters.instance.__BB_OBFUSCATOR_25(false, true);
        }
    }
    public void SetupStage11()
    {
        LabRoomManager.Instance.__BB_OBFUSCATOR_24();
        elevator3D.__BB_OBFUSCATOR_93();
        RealPlayerParameters.instance.enabled=true;
        if (SavedGameOptions.operatorStartup.currentValue == 1)
        {
            RealPlayerParameters.instance.GetOntoChair();
            SetPupitreCamPlayer11(false);
        }
        else
        {
            RealPlayerParameters.instance.__BB_OBFUSCATOR_0(false, false);
        }
    }
    public void SetupStage12()
    {
        LabRoomManager.Instance.__BB_OBFUSCATOR_28();
        elevator3D.__BB_OBFUSCATOR_100();
        // Leaves the parameters component off, like SetupStage2, 3 and 9.
        RealPlayerParameters.instance.enabled=false;
        if (SavedGameOptions.operatorStartup.currentValue == 1)
        {
            RealPlayerParameters.instance.GetOntoChair();
            SetPupitreCamPlayer8(false);
        }
        else
        {
            RealPlayerParameters.instance.__BB_OBFUSCATOR_25(false, false);
        }
    }
    public void SetupStage13()
    {
        LabRoomManager.Instance.__BB_OBFUSCATOR_91();
        elevator3D.__BB_OBFUSCATOR_93();
        RealPlayerParameters.instance.enabled=true;
        if (SavedGameOptions.operatorStartup.currentValue == 0)
        {
            RealPlayerParameters.instance.GetOntoChair();
            SetPupitreCamPlayer5(false);
        }
        else
        {
            RealPlayerParameters.instance.__BB_OBFUSCATOR_27(false, true);
        }
    }
    public void SetupStage14()
    {
        // Uses the same LabRoomManager.Initialisation call as Initialisation, but a different
        // elevator call, and it seats the player when operatorStartup is 0.
        LabRoomManager.Instance.Initialisation();
        elevator3D.__BB_OBFUSCATOR_100();
        RealPlayerParameters.instance.enabled=true;
        if (SavedGameOptions.operatorStartup.currentValue == 0)
        {
            RealPlayerParameters.instance.GetOntoChair();
            SetPupitreCamPlayer4(true);
        }
        else
        {
            RealPlayerParameters.instance.__BB_OBFUSCATOR_52(false, false);
        }
    }
    public void SetupStage15()
    {
        LabRoomManager.Instance.__BB_OBFUSCATOR_18();
        elevator3D.__BB_OBFUSCATOR_93();
        RealPlayerParameters.instance.enabled=true;
        if (SavedGameOptions.operatorStartup.currentValue == 0)
        {
            RealPlayerParameters.instance.__BB_OBFUSCATOR_85();
            SetPupitreCamPlayer1(true);
        }
        else
        {
            RealPlayerParameters.instance.__BB_OBFUSCATOR_25(false, true);
        }
    }
    public void SetupStage16()
    {
        LabRoomManager.Instance.__BB_OBFUSCATOR_53();
        elevator3D.__BB_OBFUSCATOR_93();
        // Disables parameters, seats the player on 0, and otherwise calls LeaveChair(true, true),
        // the same unseated call Initialisation makes.
        RealPlayerParameters.instance.enabled=false;
        if (SavedGameOptions.operatorStartup.currentValue == 0)
        {
            RealPlayerParameters.instance.__BB_OBFUSCATOR_85();
            SetPupitreCamPlayer4(false);
        }
        else
        {
            RealPlayerParameters.instance.LeaveChair(true, true);
        }
    }
    public void SetupStage17()
    {
        LabRoomManager.Instance.__BB_OBFUSCATOR_91();
        elevator3D.__BB_OBFUSCATOR_136();
        RealPlayerParameters.instance.enabled=true;
        // Checks for 1 and passes true to SetPupitreCamPlayer11 on the seated path.
        if (SavedGameOptions.operatorStartup.currentValue == 1)
        {
            RealPlayerParameters.instance.__BB_OBFUSCATOR_85();
            SetPupitreCamPlayer11(true);
        }
        else
        {
            RealPlayerParameters.instance.__BB_OBFUSCATOR_52(true, true);
        }
    }
    public void SetupStage18()
    {
        LabRoomManager.Instance.__BB_OBFUSCATOR_101();
        elevator3D.__BB_OBFUSCATOR_93();
        // Disabled before the branch, and the seated path is taken on 0.
        RealPlayerParameters.instance.enabled=false;
        if (SavedGameOptions.operatorStartup.currentValue == 0)
        {
            RealPlayerParameters.instance.GetOntoChair();
            SetPupitreCamPlayer3(false);
        }
        else
        {
            RealPlayerParameters.instance.__BB_OBFUSCATOR_0(false, false);
        }
    }
    public void SetupStage19()
    {
        LabRoomManager.Instance.__BB_OBFUSCATOR_99();
        elevator3D.__BB_OBFUSCATOR_100();
        RealPlayerParameters.instance.enabled=true;
        // Same unseated call as Initialisation, LeaveChair(true, true), but reached only when the
        // value is not 1.
        if (SavedGameOptions.operatorStartup.currentValue == 1)
        {
            RealPlayerParameters.instance.__BB_OBFUSCATOR_85();
            SetPupitreCamPlayer7(false);
        }
        else
        {
            RealPlayerParameters.instance.LeaveChair(true, true);
        }
    }

    /// <summary>
    /// RegisterWithCameraOff1 to 4 do exactly what Awake does. Calling one lets this component take
    /// back the static instance from another RealWorldStage and hide its camera.
    /// </summary>
    public void RegisterWithCameraOff1()
    {
        instance = this;

        playerCamera.enabled = false;
    }
    public void RegisterWithCameraOff2()
    {
        instance = this;

        playerCamera.enabled = false;
    }
    public void RegisterWithCameraOff3()
    {
        instance = this;

        playerCamera.enabled = false;
    }
    public void RegisterWithCameraOff4()
    {
        instance = this;
        
        playerCamera.enabled = false;
    }
    /// <summary>
    /// RegisterWithCameraOn1 to 9 claim the static instance like Awake but leave playerCamera
    /// enabled instead of disabled.
    /// </summary>
    public void RegisterWithCameraOn1()
    {
        instance = this;

        playerCamera.enabled = true;
    }
    public void RegisterWithCameraOn2()
    {
        instance = this;

        playerCamera.enabled = true;
    }
    public void RegisterWithCameraOn3()
    {
        instance = this;

        playerCamera.enabled = true;
    }
    public void RegisterWithCameraOn4()
    {
        instance = this;

        playerCamera.enabled = true;
    }
    public void RegisterWithCameraOn5()
    {
        instance = this;

        playerCamera.enabled = true;
    }
    public void RegisterWithCameraOn6()
    {
        instance = this;

        playerCamera.enabled = true;
    }
    public void RegisterWithCameraOn7()
    {
        instance = this;

        playerCamera.enabled = true;
    }
    public void RegisterWithCameraOn8()
    {
        instance = this;

        playerCamera.enabled = true;
    }
    public void RegisterWithCameraOn9()
    {
        instance = this;

        playerCamera.enabled = true;
    }

    /// <summary>
    /// The line plays only if the ObscuredBool check on IFSCL.VarG.isFl passes and startCineCalled
    /// is still false. Setting the flag first makes this one-shot until some caller clears
    /// startCineCalled.
    /// </summary>
    public void PlayJeremieVoice()
    {
        if (ObscuredBool.__BB_OBFUSCATOR_7(IFSCL.VarG.isFl) && !startCineCalled)
        {
            startCineCalled = true;
            // The third argument is true here. The other voice methods pass true or false case by
            // case.
            playVoice.__BB_OBFUSCATOR_8(CharacterBase.jeremie, "ResultsScene", true);
        }
    }
    /// <summary>
    /// Sets startCineCalled to false, so repeated calls replay the line as long as the isFl check
    /// passes.
    /// </summary>
    public void PlayFranzVoice1()
    {
        if (ObscuredBool.__BB_OBFUSCATOR_47(IFSCL.VarG.isFl) && !startCineCalled)
        {
            startCineCalled = false;
            playVoice.__BB_OBFUSCATOR_8(CharacterBase.franz, "blocIncreaseVehicleRegen", true);
        }
    }
    public void PlayKawaVoice1()
    {
        if (ObscuredBool.__BB_OBFUSCATOR_51(IFSCL.VarG.isFl) && !startCineCalled)
        {
            startCineCalled = true;
            playVoice.__BB_OBFUSCATOR_8(CharacterBase.kawa, "-1", false);
        }
    }
    /// <summary>
    /// Reads IFSCL.VarG.isFl directly in the condition, not through an ObscuredBool method as most
    /// of the voice methods do.
    /// </summary>
    public void PlayFranzVoice2()
    {
        if (IFSCL.VarG.isFl && !startCineCalled)
        {
            startCineCalled = true;
            playVoice.__BB_OBFUSCATOR_8(CharacterBase.franz, "<b>Supported types:</b>\n", false);
        }
    }
    public void PlayAelitaVoice1()
    {
        if (ObscuredBool.__BB_OBFUSCATOR_24(IFSCL.VarG.isFl) && !startCineCalled)
        {
            startCineCalled = false;
            // Clearing the flag here also reopens the gate for one-shot methods such as
            // PlayJeremieVoice, which can then play again.
            playVoice.__BB_OBFUSCATOR_8(CharacterBase.aelita, "Subtitles_Track", false);
        }
    }
    public void PlayUlrichVoice1()
    {
        if (ObscuredBool.__BB_OBFUSCATOR_47(IFSCL.VarG.isFl) && !startCineCalled)
        {
            startCineCalled = true;
            playVoice.CallVoice(CharacterBase.ulrich, "_SrcBlend", false);
        }
    }
    public void PlayYumiVoice1()
    {
        if (ObscuredBool.__BB_OBFUSCATOR_7(IFSCL.VarG.isFl) && !startCineCalled)
        {
            startCineCalled = false;
            playVoice.CallVoice(CharacterBase.yumi, "france", false);
        }
    }
    public void PlayYumiVoice2()
    {
        if (ObscuredBool.__BB_OBFUSCATOR_7(IFSCL.VarG.isFl) && !startCineCalled)
        {
            startCineCalled = false;
            // Leaves startCineCalled false, so this line can repeat and does not block later voice
            // methods.
            playVoice.__BB_OBFUSCATOR_8(CharacterBase.yumi, "BitmapContent/Spritesheet/sps_territoiresLogos", true);
        }
    }
    public void PlayFranzVoice3()
    {
        if (ObscuredBool.__BB_OBFUSCATOR_51(IFSCL.VarG.isFl) && !startCineCalled)
        {
            startCineCalled = false;
            playVoice.CallVoice(CharacterBase.franz, "_Alpha", false);
        }
    }
    public void PlayUlrichVoice2()
    {
        if (ObscuredBool.__BB_OBFUSCATOR_7(IFSCL.VarG.isFl) && !startCineCalled)
        {
            startCineCalled = true;
            // One-shot: after this plays, every voice method in this class is skipped until
            // startCineCalled is cleared.
            playVoice.__BB_OBFUSCATOR_8(CharacterBase.ulrich, "_BlendOp", false);
        }
    }
    public void PlayAelitaVoice2()
    {
        if (ObscuredBool.__BB_OBFUSCATOR_8(IFSCL.VarG.isFl) && !startCineCalled)
        {
            startCineCalled = false;
            playVoice.CallVoice(CharacterBase.aelita, "unknownVirtualBuild", false);
        }
    }
    public void PlayOddVoice1()
    {
        if (ObscuredBool.__BB_OBFUSCATOR_24(IFSCL.VarG.isFl) && !startCineCalled)
        {
            startCineCalled = false;
            playVoice.CallVoice(CharacterBase.odd, "_Value2", true);
        }
    }
    public void PlayOddVoice2()
    {
        if (ObscuredBool.__BB_OBFUSCATOR_8(IFSCL.VarG.isFl) && !startCineCalled)
        {
            startCineCalled = false;
            // Repeatable: the flag stays false.
            playVoice.CallVoice(CharacterBase.odd, "EmbarquementCadrePrefab_", false);
        }
    }
    public void PlayYumiVoice3()
    {
        if (ObscuredBool.__BB_OBFUSCATOR_47(IFSCL.VarG.isFl) && !startCineCalled)
        {
            startCineCalled = false;
            playVoice.CallVoice(CharacterBase.yumi, " ms", true);
        }
    }
    public void PlayKawaVoice2()
    {
        if (ObscuredBool.__BB_OBFUSCATOR_7(IFSCL.VarG.isFl) && !startCineCalled)
        {
            startCineCalled = true;
            // Sets the flag true before playing, so a second call is ignored.
            playVoice.__BB_OBFUSCATOR_8(CharacterBase.kawa, "_DstBlend", false);
        }
    }
    public void PlayKawaVoice3()
    {
        if (ObscuredBool.__BB_OBFUSCATOR_8(IFSCL.VarG.isFl) && !startCineCalled)
        {
            startCineCalled = false;
            playVoice.CallVoice(CharacterBase.kawa, "cryptoCompleted", false);
        }
    }
    public void PlayOddVoice3()
    {
        if (ObscuredBool.__BB_OBFUSCATOR_47(IFSCL.VarG.isFl) && !startCineCalled)
        {
            startCineCalled = true;
            playVoice.__BB_OBFUSCATOR_8(CharacterBase.odd, "franz", false);
        }
    }

    /// <summary>
    /// A parameterless member of this class with the same gate as PlayFranzVoice2. It forwards a
    /// fixed character and clip to playVoice.CallVoice and sets startCineCalled so it plays once.
    /// </summary>
    public void CallVoice()
    {
        if (IFSCL.VarG.isFl && !startCineCalled)
        {
            startCineCalled = true;
            playVoice.CallVoice(CharacterBase.franz, "franz_weAreGoing_0", false);
        }
    }

    /// <summary>
    /// EnableFpsControllerOnly1 to 6 each give movement control back while keeping the parameters
    /// component off.
    /// </summary>
    public void EnableFpsControllerOnly1()
    {
        RealPlayerParameters.instance.fpsController.enabled = true;
        RealPlayerParameters.instance.enabled = false;
    }
    public void EnableFpsControllerOnly2()
    {
        RealPlayerParameters.instance.fpsController.enabled = true;
        RealPlayerParameters.instance.enabled = false;
    }
    public void EnableFpsControllerOnly3()
    {
        RealPlayerParameters.instance.fpsController.enabled = true;
        RealPlayerParameters.instance.enabled = false;
    }
    public void EnableFpsControllerOnly4()
    {
        RealPlayerParameters.instance.fpsController.enabled = true;
        RealPlayerParameters.instance.enabled = false;
    }
    public void EnableFpsControllerOnly5()
    {
        RealPlayerParameters.instance.fpsController.enabled = true;
        RealPlayerParameters.instance.enabled = false;
    }
    public void EnableFpsControllerOnly6()
    {
        RealPlayerParameters.instance.fpsController.enabled = true;
        RealPlayerParameters.instance.enabled = false;
    }
    /// <summary>
    /// EnablePlayerControl1 to 5 turn both components on, the reverse of what Start does.
    /// </summary>
    public void EnablePlayerControl1()
    {
        RealPlayerParameters.instance.fpsController.enabled = true;
        RealPlayerParameters.instance.enabled = true;
    }
    public void EnablePlayerControl2()
    {
        RealPlayerParameters.instance.fpsController.enabled = true;
        RealPlayerParameters.instance.enabled = true;
    }
    public void EnablePlayerControl3()
    {
        RealPlayerParameters.instance.fpsController.enabled = true;
        RealPlayerParameters.instance.enabled = true;
    }
    public void EnablePlayerControl4()
    {
        RealPlayerParameters.instance.fpsController.enabled = true;
        RealPlayerParameters.instance.enabled = true;
    }
    public void EnablePlayerControl5()
    {
        RealPlayerParameters.instance.fpsController.enabled = true;
        RealPlayerParameters.instance.enabled = true;
    }
    /// <summary>
    /// EnableParametersOnly1 to 3 enable the parameters component but keep the fps controller off.
    /// </summary>
    public void EnableParametersOnly1()
    {
        RealPlayerParameters.instance.fpsController.enabled = false;
        RealPlayerParameters.instance.enabled = true;
    }
    public void EnableParametersOnly2()
    {
        RealPlayerParameters.instance.fpsController.enabled = false;
        RealPlayerParameters.instance.enabled = true;
    }
    public void EnableParametersOnly3()
    {
        RealPlayerParameters.instance.fpsController.enabled = false;
        RealPlayerParameters.instance.enabled = true;
    }
    /// <summary>
    /// DisablePlayerControl1 to 4 restore the state Start leaves: both components off.
    /// </summary>
    public void DisablePlayerControl1()
    {
        RealPlayerParameters.instance.fpsController.enabled = false;
        RealPlayerParameters.instance.enabled = false;
    }
    public void DisablePlayerControl2()
    {
        RealPlayerParameters.instance.fpsController.enabled = false;
        RealPlayerParameters.instance.enabled = false;
    }
    public void DisablePlayerControl3()
    {
        RealPlayerParameters.instance.fpsController.enabled = false;
        RealPlayerParameters.instance.enabled = false;
    }
    public void DisablePlayerControl4()
    {
        RealPlayerParameters.instance.fpsController.enabled = false;
        RealPlayerParameters.instance.enabled = false;
    }

    /// <summary>
    /// Calls one method on each door in list order. If a door's method adds or removes entries in
    /// factoryDoorsList during the loop, List enumeration throws InvalidOperationException.
    /// </summary>
    public void TriggerDoors1()
    {
        foreach (FactoryDoorController controller in factoryDoorsList)
        {
            controller.__BB_OBFUSCATOR_48();
        }
    }
    public void TriggerDoors2()
    {
        foreach (FactoryDoorController controller in factoryDoorsList)
        {
            controller.__BB_OBFUSCATOR_79();
        }
    }
    /// <summary>
    /// TriggerDoors3 and TriggerDoors8 make the same call on each door.
    /// </summary>
    public void TriggerDoors3()
    {
        foreach (FactoryDoorController controller in factoryDoorsList)
        {
            controller.__BB_OBFUSCATOR_74();
        }
    }
    public void TriggerDoors4()
    {
        foreach (FactoryDoorController controller in factoryDoorsList)
        {
            controller.__BB_OBFUSCATOR_82();
        }
    }
    public void TriggerDoors5()
    {
        foreach (FactoryDoorController controller in factoryDoorsList)
        {
            controller.__BB_OBFUSCATOR_82();
        }
    }
    public void TriggerDoors6()
    {
        foreach (FactoryDoorController controller in factoryDoorsList)
        {
            controller.__BB_OBFUSCATOR_82();
        }
    }
    public void TriggerDoors7()
    {
        foreach (FactoryDoorController controller in factoryDoorsList)
        {
            controller.__BB_OBFUSCATOR_77();
        }
    }
    public void TriggerDoors8()
    {
        foreach (FactoryDoorController controller in factoryDoorsList)
        {
            controller.__BB_OBFUSCATOR_74();
        }
    }
    /// <summary>
    /// TriggerDoors9 and TriggerDoors10 share the same per-door call.
    /// </summary>
    public void TriggerDoors9()
    {
        foreach (FactoryDoorController controller in factoryDoorsList)
        {
            controller.__BB_OBFUSCATOR_8();
        }
    }
    public void TriggerDoors10()
    {
        foreach (FactoryDoorController controller in factoryDoorsList)
        {
            controller.__BB_OBFUSCATOR_8();
        }
    }
    public void TriggerDoors11()
    {
        foreach (FactoryDoorController controller in factoryDoorsList)
        {
            controller.__BB_OBFUSCATOR_82();
        }
    }
    /// <summary>
    /// ResetDoors and Raz both call Reset on each door in list order.
    /// </summary>
    public void ResetDoors()
    {
        foreach (FactoryDoorController controller in factoryDoorsList)
        {
            controller.Reset();
        }
    }
    public void Raz()
    {
        foreach (FactoryDoorController controller in factoryDoorsList)
        {
            controller.Reset();
        }
    }

    /// <summary>
    /// Static, so it goes through RealPlayerParameters.instance rather than this component. The
    /// steps run in order: a log line, the cursor check, ToggleControllers(onOff), then turning to
    /// face the interface screen.
    /// </summary>
    public static void SetPupitreCamPlayer(bool onOff)
    {
        Debug.Log("SetPupitreCamPlayer");
        CursorManager.Check();
        RealPlayerParameters.instance.ToggleControllers(onOff);
        RealPlayerParameters.instance.FaceInterfaceScreen();
    }
    /// <summary>
    /// The numbered variants keep the same four-step shape but vary which CursorManager call and
    /// which two RealPlayerParameters calls they make. onOff always goes to the first
    /// RealPlayerParameters call.
    /// </summary>
    public static void SetPupitreCamPlayer1(bool onOff)
    {
        Debug.Log("_SrcBlend");
        CursorManager.Check();
        RealPlayerParameters.instance.__BB_OBFUSCATOR_74(onOff);
        RealPlayerParameters.instance.__BB_OBFUSCATOR_82();
    }
    public static void SetPupitreCamPlayer2(bool onOff)
    {
        Debug.Log("Sprites/Default");
        CursorManager.__BB_OBFUSCATOR_19();
        RealPlayerParameters.instance.__BB_OBFUSCATOR_74(onOff);
        RealPlayerParameters.instance.__BB_OBFUSCATOR_61();
    }
    public static void SetPupitreCamPlayer3(bool onOff)
    {
        Debug.Log("_Z");
        CursorManager.__BB_OBFUSCATOR_9();
        RealPlayerParameters.instance.__BB_OBFUSCATOR_74(onOff);
        RealPlayerParameters.instance.__BB_OBFUSCATOR_61();
    }
    /// <summary>
    /// Same ToggleControllers call as SetPupitreCamPlayer, with a different cursor step and a
    /// different final call.
    /// </summary>
    public static void SetPupitreCamPlayer4(bool onOff)
    {
        Debug.Log("_OffsetX");
        CursorManager.__BB_OBFUSCATOR_39();
        RealPlayerParameters.instance.ToggleControllers(onOff);
        RealPlayerParameters.instance.__BB_OBFUSCATOR_82();
    }
    public static void SetPupitreCamPlayer5(bool onOff)
    {
        Debug.Log("sectorSurf");
        CursorManager.__BB_OBFUSCATOR_39();
        RealPlayerParameters.instance.__BB_OBFUSCATOR_74(onOff);
        RealPlayerParameters.instance.FaceInterfaceScreen();
    }
    public static void SetPupitreCamPlayer6(bool onOff)
    {
        Debug.Log("AnimationTableaux");
        CursorManager.Check();
        RealPlayerParameters.instance.ToggleControllers(onOff);
        RealPlayerParameters.instance.__BB_OBFUSCATOR_88();
    }
    public static void SetPupitreCamPlayer7(bool onOff)
    {
        Debug.Log("PushFront");
        CursorManager.__BB_OBFUSCATOR_105();
        RealPlayerParameters.instance.__BB_OBFUSCATOR_74(onOff);
        RealPlayerParameters.instance.FaceInterfaceScreen();
    }
    public static void SetPupitreCamPlayer8(bool onOff)
    {
        Debug.Log("sps_scanner_green_");
        CursorManager.Check();
        RealPlayerParameters.instance.__BB_OBFUSCATOR_74(onOff);
        RealPlayerParameters.instance.__BB_OBFUSCATOR_88();
    }
    public static void SetPupitreCamPlayer9(bool onOff)
    {
        Debug.Log("_Color");
        CursorManager.__BB_OBFUSCATOR_19();
        RealPlayerParameters.instance.__BB_OBFUSCATOR_74(onOff);
        RealPlayerParameters.instance.__BB_OBFUSCATOR_61();
    }
    /// <summary>
    /// ToggleControllers followed by FaceInterfaceScreen, as in SetPupitreCamPlayer, preceded by a
    /// different cursor call.
    /// </summary>
    public static void SetPupitreCamPlayer10(bool onOff)
    {
        Debug.Log("memoryCameraIdle");
        CursorManager.__BB_OBFUSCATOR_9();
        RealPlayerParameters.instance.ToggleControllers(onOff);
        RealPlayerParameters.instance.FaceInterfaceScreen();
    }
    public static void SetPupitreCamPlayer11(bool onOff)
    {
        Debug.Log("destroySector");
        CursorManager.__BB_OBFUSCATOR_19();
        RealPlayerParameters.instance.ToggleControllers(onOff);
        RealPlayerParameters.instance.FaceInterfaceScreen();
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void Reinitialiser() { Initialisation(); }
    /// <summary>
    /// Runs the full Initialisation sequence, so it prepares the lab room and elevator, re-enables
    /// RealPlayerParameters and places the player according to operatorStartup.
    /// </summary>
    public void DisableAll3DClicks() { Initialisation(); }
}
