/*
 * Keeps the game's audio in one scene object: Awake sets a static Instance, and every static
 * method reaches this object's AudioMixer, audio sources and clips through it. Saved volume
 * settings pass through LinearToDecibel into exposed mixer parameters. The windows channel can be
 * muted by pause and by wait mode at the same time, and two flags with two saved levels decide
 * when it comes back. Music is loaded by path from Resources, one asset kept at a time, while
 * short effects are layered with PlayOneShot on the sfx, menu or interface source. The alias
 * methods at the end pass on to these entry points, so Awake must run before any static call or it
 * fails on a null Instance.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Audio;
using DG.Tweening;
using UnityEngine.UI;


/// <summary>
/// Meant as one per scene, because Awake overwrites Instance: if two exist, the one whose Awake
/// runs last receives every static call.
/// </summary>
public class BanqueSonore : MonoBehaviour {

    //Categories
    public static BanqueSonore Instance;
    /// <summary>
    /// Volume code reads or writes the exposed float parameters VolumeMusique, VolumeSfx,
    /// VolumeVoix and VolumeFenetres by name. Start only logs when no mixer is assigned and carries
    /// on, so the first volume call then fails with an exception.
    /// </summary>
    public AudioMixer mainAudioMixer;
    [Header("musiques")]
    public AudioRef musicMenuScene = new AudioRef("music_menu_graveV2", AudioRefType.music);
    /// <summary>
    /// PlayMusic takes these music references and loads each one by its assetFilePath under a
    /// _MUSIC folder in Resources.
    /// </summary>
    public AudioRef musicIntroScene = new AudioRef("music_intro", AudioRefType.music);
    public AudioRef musicFlashback = new AudioRef("jumanji_piano_lucasking", AudioRefType.music);
    public AudioRef musicFactoryCool = new AudioRef("codelyoko_music_usine_cool", AudioRefType.music);
    public AudioRef musicFrontier = new AudioRef("flash_ost_stuck_into_speedforce", AudioRefType.music);
    public AudioRef musicScannersDiscovery = new AudioRef("continuum_ost_alec_tours", AudioRefType.music);

    /// <summary>
    /// Only PlayMusic writes this field. It holds the last loaded music asset so the next PlayMusic
    /// can unload it first. Being static, it still points at that asset after a scene load.
    /// </summary>
    public static Object latestMusic; // for unloading

    //Audio Sources
    [Header("audio sources")]

    // for interface sound: Battery Count, StartTheGame Countdown
    public AudioSource sourceBruitagesMenu;
    /// <summary>
    /// Target of PlayOneShot_Interface and of most alias methods at the end of the class.
    /// </summary>
    public AudioSource sourceBruitagesInterface;

    //playing weird noises with FX sounds
    public AudioSource sourceWholeGame;
    /// <summary>
    /// Play and PlayMusic replace this source's clip, and StopMusic stops it. No other method here
    /// touches it.
    /// </summary>
    public AudioSource sourceMusic;
    public AudioSource sourceElevatorLoop;


    [Header("not used yet")]
    public AudioClip fuseIgnite;
    public AudioClip spark_001;
    public AudioClip spark_002;
    public AudioClip spark_003;


    [Header("real sounds")]
    public AudioClip scannerOuverture;
    public AudioClip scannerFermeture;
    public AudioClip ffxChest;

    public AudioClip elevatorPushButtonBox;
    public AudioClip elevatorPasswordBox;
    public AudioClip elevatorOpenBox;
    public AudioClip elevatorDigipadInt;
    public AudioClip elevatorBoxTurn;

    public AudioClip chairTurn;

    public AudioClip rttp_orange;
    public AudioClip rttp_blue;
    public AudioClip rttp;

    public AudioClip elevator_startMove;
    public AudioClip elevator_loopMove;
    public AudioClip elevator_endMove;
    public AudioClip elevator_doorSlide;
    public AudioClip elevator_lock;

    public AudioClip factory_doorOpen;
    public AudioClip factory_shutter;

    public AudioClip holomapActivated;
    public AudioClip holomapDeactivated;
    public AudioClip hololighterActivated;
    public AudioClip hololighterDeactivated;

    public AudioClip scannerInteriorTransfer;

    public AudioClip phoneJeremy;
    public AudioClip phoneOdd;
    public AudioClip phoneAelita;
    public AudioClip phoneYumi;
    public AudioClip phoneWilliam;
    public AudioClip phoneUlrich;
    public AudioClip phoneJim;

    public AudioClip cableTransfert;


    //sons génériques
    [Header("autres")]
    public AudioClip sonOuvertureLecteurCD;
    public AudioClip sonFermetureLecteurCD;
    public AudioClip sonOuvertureAnomalie;

    public AudioClip sonOuvertureFenetre;
    public AudioClip sonFermetureFenetre;

    public AudioClip sonRebootShutdown;
    public AudioClip sonRebootRelance;
    public AudioClip sonRebootCharge;
    public AudioClip sonRebootDistorsion;
    public AudioClip sonRebootWave;

    [Header("interface")] //retours, avancées, validations du boot, tout ce qu'on ne voit pas en jeu
    public AudioClip sonCategoryChoice;
    public AudioClip sonCategoryChoiceLG;

    public AudioClip sonUpperButton;
    public AudioClip sonTakeScreenshot;

    //boutons UI
    public AudioClip sonKadikeonButton;

    public AudioClip sonBarreTransfertButton;
    public AudioClip sonBarreTransfertSlideIn;
    public AudioClip sonBarreTransfertSlideOut;

    public AudioClip sonCarteScanConfirm;

    //interaction avec superscan
    public AudioClip sonCarteScanVirt;
    public AudioClip sonCarteScanDevirt;
    public AudioClip carteScanAppearTransition;

    public AudioClip sonCharge; //pour loading bars

    public AudioClip sonPauseStart;
    public AudioClip sonPauseReprise;


    //ENERGY TRANSMITER DESKTOP THINGY
    [Header("energy transm")]
    public AudioClip energySoloTowerSend;
    public AudioClip energySoloTowerShutdown;

    public AudioClip sonEnergyTransfertZoom;

    public AudioClip energyCombineTowerLoad;
    public AudioClip energyCombineTowerShutdown;
    public AudioClip energyCombineSend;

    public AudioClip energyCombineAppear;


    //frontiere
    [Header("frontiere")]
    public AudioClip sonFrontiereCharge;
    public AudioClip sonFrontiereConfirm;

    public AudioClip sonLyokoGuideBip;
    public AudioClip sonLyokoGuideChute;

    public AudioClip sonXanaCode;
    public AudioClip sonXanaTakeControl;

    public AudioClip sonInitInterface;
    public AudioClip sonHelpKiwiBark;
    public AudioClip sonIntroBtnConfirm;

    [Header("fenetres")]
    public AudioClip sonFenetreMinimiser;
    public AudioClip sonFenetreMaximiser;
    public AudioClip sonFenetreReduire;
    public AudioClip sonFenetreAgrandir;

    //terminal
    public AudioClip buildCodeSwap;
    public AudioClip buildWaitForConfirmFading;
    public AudioClip buildStartCompiling;

    public AudioClip virtualBuilder_BuildAdded;
    public AudioClip virtualBuilder_ParameterAdded;

    public AudioClip vehicleAssemblerAppear;
    public AudioClip vehicleAssemblerFinish;

    [Header("skid")]
    public AudioClip miniEnergyReceiver;

    public AudioClip skidFinalizingShieldsLoop;
    public AudioClip skidDockingShieldsWin;
    public AudioClip skidDockingShieldsDamage;
    public AudioClip skidDockingShieldsFail;

    public AudioClip skidPanelAppear;
    public AudioClip skidFinalizeVmapFX;
    public AudioClip skidPanelGetError;
    public AudioClip skidPanelDoEnable;
    public AudioClip skidPanelDoDisable;

    public AudioClip sonButtonSatWeb;
    public AudioClip sonOuvertureSatWeb;
    public AudioClip sonFermetureSatWeb;

    public AudioClip sonOuvertureSupers;
    public AudioClip sonFermetureSupers;
    

    [Header("phone")]
    public AudioClip sonOuverturePhone;
    public AudioClip sonFermeturePhone;
    public AudioClip sonPhoneDisplayList;

    public AudioClip sonPhoneHideList;

    public AudioClip sonPhoneBip1;
    public AudioClip sonPhoneBip2;
    public AudioClip sonPhoneBip3;
    public AudioClip sonPhoneBip4;
    public AudioClip sonPhoneBip5;
    public AudioClip sonPhoneBip6;

    public AudioClip sonMvoiceNext;
    public AudioClip sonMvoiceSelected;
    public AudioClip sonMvoiceLoop;

    public AudioClip sonPhoneCallFollower;
    public AudioClip sonPhoneStartFollow;
    public AudioClip sonPhoneStopFollow;

    public AudioClip sonPhoneLiberateBlip;



    [Header("journalFh")]
    public AudioClip journalFH_decryptAudio_confirm;
    public AudioClip journalFH_decryptAudio_letterMoves;
    public AudioClip journalFH_decryptAudio_moveBox;
    public AudioClip journalFH_decryptAudio_zoom;
    public AudioClip sonJournalJ_headAppear;
    public AudioClip filesJ_fileAppear;
    public AudioClip sonjournalFranzDecrypt_unlockCadenas;
    public AudioClip sonjournalFranzDecrypt_unlockCadenas2;
    public AudioClip sonJournalFH_decryptOpen;
    public AudioClip sonJournalFH_openButLocked;
    public AudioClip sonJournalFH_zoomCode;
    public AudioClip sonJournalFH_revelationFichiers;
    public AudioClip sonJournalFH_zoomFichiers;
    public AudioClip sonJournalFH_openFile;
    public AudioClip sonJournalFH_openFileLocked;

    [Header("superscan")]
    public AudioClip sonSuperscan_UpTower;
    public AudioClip sonSuperscan_DownTower;

    [Header("menu")]
    public AudioClip sonMenuBtnSelect;
    public AudioClip sonMenuBtnRetour;
    public AudioClip sonMenuBtnOptionSelect;
    public AudioClip sonMenuBtnOptionDecrease;
    public AudioClip sonMenuCustomGameSelect;

    [Header("scanners")]
    public AudioClip scannerIndivLoad;
    public AudioClip scannerDevirt;
    public AudioClip scannerVirt;
    public AudioClip scannerDiffVirt;
    public AudioClip sonConfirmSector;
    public AudioClip sonScannerON;
    public AudioClip sonScannerOFF;
    public AudioClip sonScannerSELECT;


    [Header("transf")]
    public AudioClip sonTransfChoixFin;
    public AudioClip sonTransfDebut;
    public AudioClip sonTransfChoixLost;
    public AudioClip sonTransfEnd;


    [Header("comcards")]
    public AudioClip sonComCardQTE;
    public AudioClip sonComCardChoose;
    public AudioClip sonComCardConfirm;
    public AudioClip sonComCardSlideIn;
    public AudioClip sonComCardSlideOut;
    public AudioClip sonComCardDismiss;


    [Header("combat")]
    public AudioClip sonCombatCarteTourne;
    public AudioClip sonCombatCarteTourne360;
    public AudioClip sonCombatSacrifice;
    public AudioClip sonCombatTourSupp;

    //pergal
    public AudioClip sonCombatCarteDeplacement;
    public AudioClip sonCombatCarteDeplacementXana;
    public AudioClip sonCombatCarteEngagement;
    public AudioClip sonCombatCarteEngagementXana;
    public AudioClip sonCombatCarteDesengagement;
    public AudioClip sonCombatCarteDesengagementXana;
    public AudioClip sonCombatCarteSelection;


    [Header("carte virtuelle")]
    public AudioClip sectorDestructionConclusion;
    public AudioClip sonCarteVirtuelleTourne;

    //escarba simples
    [Header("elevateur")]
    public AudioClip elevator2D_levelChange;
    public AudioClip elevator2D_lock;
    public AudioClip elevator2D_unlock;
    public AudioClip elevator2D_focus;
    public AudioClip elevator2D_unfocus;

    //missions
    public AudioClip sonFCharge;
    public AudioClip sonFConfirm;
    public AudioClip sonMissionConditionOK;
    public AudioClip sonMissionEtapeOK;


    [Header("terminal")]
    public AudioClip sonEnter;
    public AudioClip sonConfigToucheF;
    public AudioClip superscanBip;
    public AudioClip superscanRecherche;

    public AudioClip superscanRechercheStart;
    public AudioClip superscanFound;
    public AudioClip superscanPreAlarm;

    public AudioClip sonTour_priseDeControleAdverse;
    public AudioClip sonTourDesactivation;

    public AudioClip sonConsoleCodeInit;

    public AudioClip sonLocateBip;
    public AudioClip sonCibleOver;

    public AudioClip sonBipaAlerteOvervehicle;
    public AudioClip sonOvervMater;
    public AudioClip sonOvervDemater;


    [Header("citymap")]
    public AudioClip citymapGyroBip;
    public AudioClip citymapGyroSuperBip;

    public AudioClip cityMapPhoneBarAppear;
    public AudioClip cityMapPhoneAppear;

    public AudioClip cityMapZoom;
    public AudioClip cityMapUnzoom;
    public AudioClip cityMapZoom2;
    public AudioClip cityMapUnzoom2;

    public AudioClip cityMapHoverPhone;
    public AudioClip cityMapHoverBuilding;

    [Header("adn")]
    public AudioClip sonDnaConfusionIntro;
    public AudioClip sonDnaMixIntro;
    public AudioClip sonDnaSpecialIntro;
    public AudioClip sonDnaAnalysisIntro;

    public AudioClip sonDnaMixSuite;
    public AudioClip sonDnaMixEnd;

    public AudioClip sonDnaAnalysisSuite;
    public AudioClip sonDnaAnalysisEnd_prb;
    public AudioClip sonDnaAnalysisEnd_ok;
    public AudioClip sonDnaMaterCodePasse;
    public AudioClip sonDnaMaterCodeMiniPasse;

    public AudioClip sonDnaExchangeBlip;
    public AudioClip sonDnaConfusionBlip;
    public AudioClip sonDnaFusionBlip;
    public AudioClip sonDnaCorrectionBlip;

    public AudioClip sonDnaIntroSupplement;
    public AudioClip sonDnaResolve;



    [Header("inhibiteurs")]
    public AudioClip sonInhibitorsStart;

    public AudioClip sonInhibitorsStartAlreadyFix;
    public AudioClip sonInhibitorsCorrection;
    public AudioClip sonDiffVirtEnd;

    [Header("mater aelita")]
    public AudioClip sonMaterAelitaEchec;

    public AudioClip sonMaterAelitaReussite;
    public AudioClip sonMaterAelitaTest;

    public AudioClip sonMaterAelitaConfirmBip;
    public AudioClip sonMaterAelitaConfirmSlide;

    [Header("satellite")]
    public AudioClip sonSatControlDebloq;
    public AudioClip sonSatControlChoice;
    public AudioClip sonSatControlMove;

    public AudioClip sonSatPlanifZoom;
    public AudioClip sonSatPlanifMeteore;


    [Header("crypto")]
    //crypto
    public AudioClip sonCryptoInit;
    public AudioClip sonCryptoBip;
    public AudioClip sonCryptoConfirm;
    public AudioClip sonCryptoConfirmCompleted;


    [Header("room")]
    public AudioClip sonImmuMove;
    public AudioClip sonImmuCONFIRM;

    [Header("visuel")]
    public AudioClip sonVisuelIdle;
    public AudioClip sonVisuelStartEnd;

    [Header("climsc")]
    public AudioClip sonClimscIdle;
    public AudioClip sonClimscOn;
    public AudioClip sonClimscOff;


    [Header("connexionLyoko")]

    //virtualisation

    public AudioClip sonConnectLyoko;
    public AudioClip sonConnectLyokoBoucle;
    public AudioClip sonConnectLyokoBip;
    public AudioClip sonDeconnectLyoko;

    [Header("clonage")]
    public AudioClip sonClonageConfirm;


    [Header("reseau électrique")]
    public AudioClip bipReseauElectrique;
    public AudioClip bipReseauElectriqueInvert;


    [Header("memoire")]
    public AudioClip sonMemoireInit;
    public AudioClip sonMemoireCalcul;
    public AudioClip sonMemoireEnd;

    public AudioClip sonPolymorphAudioClip;


    [Header("tunnel")]
    //ordi hopper etc
    public AudioClip sonTunnelOpenCircle;
    public AudioClip sonTunnelSelect;
    public AudioClip sonTunnelZoom;
    public AudioClip sonTunnelUnzoom;
    public AudioClip sonTunnelBlip;

    [Header("wayTowerInfo")]
    public AudioClip wayTowerInfo_True;
    public AudioClip wayTowerInfo_False;

    [Header("carthage")]
    public AudioClip sonCarthageSensors_ToBigger;
    public AudioClip sonCarthageSensors_Win;
    public AudioClip sonCarthageSensors_Fail;
    public AudioClip sonCarthageSensors_Zoom;
    public AudioClip sonCarthageSensors_Move;
    public AudioClip sonCarthageLabyrinthe;
    public AudioClip sonCarthageLabyrintheEnd;

    public AudioClip sonScipioBip;
    public AudioClip sonScipioConfirmation;
    public AudioClip sonScipioWheel;

    public AudioClip sonScipioEnd;
    public AudioClip sonScipioError;

    [Header("transporteur")]
    public AudioClip sonTransporterGrab;
    public AudioClip sonTransporterLand;
    public AudioClip sonShieldDown;

    [Header("autres")]
    public AudioClip sonEasterEggMenuAudioClip;
    public AudioClip sonMMenu;
    public AudioClip sonTir1;
    public AudioClip sonTirmegatank;
    public AudioClip sonSpectreEnd;

    public AudioClip sonReload;
    public AudioClip sonReloadCharge;

    //Menu
    public AudioClip sonTerminalButton;
    public AudioClip sonAnnexe;
    public AudioClip sonAnalyseSector;
    public AudioClip sonFirewall;


    [Header("tv")]
    public AudioClip musicJT;


    [Header("book")]
    public AudioClip bookFlipFront;
    public AudioClip bookFlipBack;
    public AudioClip bookClose;
    public AudioClip bookOpen;

    [Header("jungles")]
    public AudioClip jungleGainObject;

    [Header("endgame")]
    public AudioClip sonResultReussi;
    public AudioClip sonResultGameOver;

    // Volumes
    static float volumeFenetreBeforePauseMute;
    /// <summary>
    /// Level the windows channel had when the wait mute took hold, or the pause mute's saved level
    /// if pause already held the channel. The wait release restores it.
    /// </summary>
    static float volumeFenetreBeforeWaitMute;
    /// <summary>
    /// True while a pause mute is held. The other mute method reads it to choose where its saved
    /// level comes from and whether its release may restore the channel.
    /// </summary>
    static bool fenetresPauseMuted;
    /// <summary>
    /// True while a wait-mode mute is held. It plays the same role for the pause mute as the flag
    /// above does for wait mode.
    /// </summary>
    static bool fenetresWaitMuted;

    /// <summary>
    /// Awake sets this to false and Start sets it to true, so any caller can tell whether the
    /// current instance's Start has run yet.
    /// </summary>
    public static bool StartCalled = false;

    private void Awake()
    {
        // Statics outlive scene loads. Without this line, every static method would keep pointing
        // at an earlier scene's object.
        Instance = this;
        // Reset here so the flag reads false in the gap between this instance's Awake and its
        // Start.
        StartCalled = false;
        // A scene starts with neither window mute held, even when the last one was left paused.
        fenetresPauseMuted = false;
        fenetresWaitMuted = false;
    }

    void Start()
    {
        StartCalled = true;
        Debug.Log("BANQUE AUDIO STARTED");
        // This only logs. Nothing stops later volume calls from reaching the null mixer.
        if (Instance.mainAudioMixer == null)
        {
            Debug.LogError("=> Instance.mainAudioMixer not properly loaded");
        }
    }

    public static void Play(AudioSource asource, AudioClip aclip, bool fadeIn = false)
    {
        // Assigning the clip and calling Play starts the new clip from its beginning, and whatever
        // the source was playing is cut off.
        asource.clip = aclip;

        // The fade always ramps from 0 to 1 over 0.5 s with a DOTween tween started just before
        // Play. Without a fade the source keeps its current volume, so after a faded StopMusic it
        // stays at 0 until a fading play raises it.
        if (fadeIn)
        {
            asource.volume = 0;
            asource.DOFade(1, 0.5f);
        }
        asource.Play();
    }

    public static void PrintAudioLevel()
    {
        float val;
        // Reads back the decibel value held by the mixer. LinearToDecibel squares the fraction, so
        // a saved 50 is stored as about -12 dB and prints here as 25/100, and the -80 floor prints
        // as 0.01/100.
        Instance.mainAudioMixer.GetFloat("VolumeSfx", out val);
        Debug.Log("AUDIO - SFX Value: " + (DecibelToLinear(val) * 100) + "/100");
    }

    public static void StartAUDIO()
    {
        // Applies the saved volumes to the mixer, then logs the resulting sfx level. Both steps
        // need Instance and its mixer in place.
        Debug.Log("StartAUDIO  - SavedSettingsOptions.musicVolume " + SavedSettingsOptions.musicVolume);
        Adapt();
        PrintAudioLevel();
    }

    #region Volumes
    public static void Adapt()
    {
        // Music is applied 10 points below its saved value, so a saved 40 is applied as 30, about
        // -21 dB. A saved value of 10 or less is held at 0, which falls to -80.
        Instance.mainAudioMixer.SetFloat("VolumeMusique", LinearToDecibel(Mathf.Max(0, SavedSettingsOptions.musicVolume.currentValue - 10)));
        // Sfx and voice use their saved values unchanged: 100 gives 0 dB, 50 about -12 dB, and 0
        // falls to -80.
        Instance.mainAudioMixer.SetFloat("VolumeSfx", LinearToDecibel(SavedSettingsOptions.sfxVolume.currentValue));
        Instance.mainAudioMixer.SetFloat("VolumeVoix", LinearToDecibel(SavedSettingsOptions.voiceVolume.currentValue));
    }

    public static void ForceValues()
    {
        // Fixed levels that ignore the saved settings: 30 gives about -21 dB for music, and 50
        // gives about -12 dB for sfx and voice. A later Adapt call replaces all three.
        Instance.mainAudioMixer.SetFloat("VolumeMusique", LinearToDecibel(30));
        Instance.mainAudioMixer.SetFloat("VolumeSfx", LinearToDecibel(50));
        Instance.mainAudioMixer.SetFloat("VolumeVoix", LinearToDecibel(50));
    }

    /// <summary>
    /// Maps a 0–100 setting to mixer decibels. Squaring inside the log makes this
    /// 40·log10(value/100): 100 gives 0 dB, 50 about -12 dB and 10 gives -40 dB. Values above 100
    /// give positive gain, and a negative value gives the same result as its positive counterpart
    /// because it is squared.
    /// </summary>
    public static float LinearToDecibel(int hundredValue)
    {
        float linearValue = (hundredValue / 100f);
        float dB = 20 * Mathf.Log10(linearValue * linearValue);
        // A value of 0 makes Log10(0) negative infinity, which is replaced by -80, the lowest
        // level an audio mixer fader reaches.
        if (float.IsInfinity(dB))
        {
            dB = -80;
        }
        return dB;
    }

    public static float DecibelToLinear(float dB)
    {
        // Plain amplitude conversion, 10^(dB/20): 0 dB gives 1 and -20 dB gives 0.1. Only
        // PrintAudioLevel uses it here.
        return Mathf.Pow(10, dB / 20);
    }
    #endregion

    /// <summary>
    /// The pause mute saves the channel's level, ramps the channel to -80, and restores the saved
    /// level on release unless wait mode still holds it. Example: the channel is at -6 dB, pause on
    /// saves -6, and pause off ramps back to -6.
    /// </summary>
    public static void MuteFenetresViaPause(bool onOff)
    {
        if(onOff == true)
        {
            // If wait mode already holds the mute, the mixer is at or heading to -80, so the level
            // the wait mute saved is taken instead of reading the mixer.
            if (fenetresWaitMuted)
            {
                volumeFenetreBeforePauseMute = volumeFenetreBeforeWaitMute;
            }
            else
            {
                Instance.mainAudioMixer.GetFloat("VolumeFenetres", out volumeFenetreBeforePauseMute);
            }
            fenetresPauseMuted = true;
            // A DOTween ramp on the exposed parameter over 0.1 s. A GetFloat made during the ramp
            // reads a value partway between.
            Instance.mainAudioMixer.DOSetFloat("VolumeFenetres", -80f, 0.1f);
        } else { 
            fenetresPauseMuted = false;
            // While wait mode is still held, the channel stays at -80 and the later wait release
            // brings back the level it copied from here.
            if (!fenetresWaitMuted)
            {
                Instance.mainAudioMixer.DOSetFloat("VolumeFenetres", volumeFenetreBeforePauseMute, 0.1f);
            }
        }
    }
    /// <summary>
    /// Example: the channel is at -6 dB. Pause on saves -6 and ramps to -80, wait on copies -6,
    /// pause off leaves the channel at -80 because wait is held, and wait off ramps back to -6. If
    /// the two are released in the other order, pause off restores the same -6.
    /// </summary>
    public static void MuteFenetresViaWaitMode(bool onOff)
    {
        // This uses its own saved level, separate from the pause mute. If both modes overlap, the
        // second mute takes the first one's saved level, and the channel is restored only once
        // both are released.
        if (onOff == true)
        {
            if (fenetresPauseMuted)
            {
                volumeFenetreBeforeWaitMute = volumeFenetreBeforePauseMute;
            }
            else
            {
                // Reached only when pause is not holding the channel, so the mixer still shows its
                // real level.
                Instance.mainAudioMixer.GetFloat("VolumeFenetres", out volumeFenetreBeforeWaitMute);
            }
            fenetresWaitMuted = true;
            Instance.mainAudioMixer.DOSetFloat("VolumeFenetres", -80f, 0.1f);
        }
        else
        {
            fenetresWaitMuted = false;
            if (!fenetresPauseMuted)
            {
                // The release ramps back over the same 0.1 s as the mute.
                Instance.mainAudioMixer.DOSetFloat("VolumeFenetres", volumeFenetreBeforeWaitMute, 0.1f);
            }
        }
    }
    /// <summary>
    /// The previous music asset is unloaded before the next is loaded, so this path keeps one music
    /// asset loaded at a time. If nothing exists at the path, Resources.Load returns null,
    /// latestMusic becomes null and the source gets no clip, so nothing is heard.
    /// </summary>
    public static void PlayMusic(AudioRef audioRef, bool fade)
    {
        if(latestMusic != null)
        {
            Resources.UnloadAsset(latestMusic);
        }
        // The path is _MUSIC/ followed by the reference's assetFilePath, relative to a Resources
        // folder, and the load is limited to AudioClip assets.
        Object audio = Resources.Load("_MUSIC/" + audioRef.assetFilePath, typeof(AudioClip));
        latestMusic = audio;
        Play(Instance.sourceMusic, audio as AudioClip, fade);
    }
    public static void muteMenuBruitages(bool onOff)
    {
        // A muted source keeps playing silently, so every menu-source sound, including the alias
        // calls routed there, is inaudible until this is called with false.
        Instance.sourceBruitagesMenu.mute = onOff;
    }

    public static void PlayOneShot(AudioSource asource, AudioClip aclip)
    {
        // PlayOneShot layers the clip over whatever the source is already playing and leaves its
        // clip field unchanged, so quick repeats overlap instead of cutting each other off. The
        // source's own volume and mute still apply.
        asource.PlayOneShot(aclip);
    }
    /// <summary>
    /// Each of the three helpers below picks one source: whole-game for sfx, the menu source, or
    /// the interface source.
    /// </summary>
    public static void PlayOneShot_Sfx(AudioClip aclip)
    {
        PlayOneShot(Instance.sourceWholeGame, aclip);
        
    }
    public static void PlayOneShot_Menu(AudioClip aclip)
    {
        PlayOneShot(Instance.sourceBruitagesMenu, aclip);
    }
    public static void PlayOneShot_Interface(AudioClip aclip)
    {
        PlayOneShot(Instance.sourceBruitagesInterface, aclip);
    }
    public static void checkSuperC_noise()
    {
        // Compares the active scene's name. In any other scene nothing happens, and in GameScene
        // LabRoomManager.Instance and its holoManager must exist or the call fails.
        if (SceneManager.GetActiveScene().name == "GameScene")
        {
            LabRoomManager.Instance.holoManager.Update_HoloMapInterfaceSound();
        }
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void MuteAmbiances(bool onOff) { muteMenuBruitages(onOff); }
    /// <summary>
    /// Names such as Priority, Forced or Unscaled notwithstanding, this method and the others
    /// routed to PlayOneShot_Interface pass the clip on unchanged, with no extra priority, timing
    /// or source handling.
    /// </summary>
    public static void PlayOneShot_Ext(UnityEngine.AudioClip aclip) { PlayOneShot_Interface(aclip); }
    public static void PlayOneShot_Priority(UnityEngine.AudioClip aclip) { PlayOneShot_Interface(aclip); }
    public static void PlaySound(UnityEngine.AudioClip aclip) { PlayOneShot_Interface(aclip); }
    /// <summary>
    /// Goes to the menu source, so it falls silent while muteMenuBruitages(true) is in effect.
    /// </summary>
    public static void PlaySoundRetour(UnityEngine.AudioClip aclip) { PlayOneShot_Menu(aclip); }
    public static void __BB_OBFUSCATOR_0(UnityEngine.AudioClip aclip) { PlayOneShot_Interface(aclip); }
    public static void __BB_OBFUSCATOR_105(UnityEngine.AudioClip aclip) { PlayOneShot_Interface(aclip); }
    /// <summary>
    /// These numbered no-argument names reapply the saved volumes through Adapt, undoing any
    /// ForceValues call.
    /// </summary>
    public static void __BB_OBFUSCATOR_27() { Adapt(); }
    public static void __BB_OBFUSCATOR_37() { Adapt(); }
    public static void __BB_OBFUSCATOR_60() { Adapt(); }
    public static void __BB_OBFUSCATOR_66() { Adapt(); }
    public static void __BB_OBFUSCATOR_69() { Adapt(); }
    public static void __BB_OBFUSCATOR_77() { Adapt(); }
    public static void __BB_OBFUSCATOR_80(UnityEngine.AudioClip aclip) { PlayOneShot_Interface(aclip); }
    public static void __BB_OBFUSCATOR_81() { Adapt(); }
    public static void __BB_OBFUSCATOR_87(UnityEngine.AudioClip aclip) { PlayOneShot_Interface(aclip); }
    public static void __BB_OBFUSCATOR_9() { Adapt(); }
    /// <summary>
    /// This one-argument overload sits beside the two-argument PlayOneShot(AudioSource, AudioClip),
    /// and C# picks between them by argument count.
    /// </summary>
    public static void PlayOneShot(UnityEngine.AudioClip aclip) { PlayOneShot_Interface(aclip); }
    public static void JouerSon(UnityEngine.AudioClip aclip) { PlayOneShot_Interface(aclip); }
    public static void PlayOneShot_Fermeture(UnityEngine.AudioClip aclip) { PlayOneShot_Interface(aclip); }
    public static void PlayOneShot_Forced(UnityEngine.AudioClip aclip) { PlayOneShot_Interface(aclip); }
    public static void PlayOneShot_Build(UnityEngine.AudioClip aclip) { PlayOneShot_Interface(aclip); }
    public static void PlayOneShot_InterfaceAlt(UnityEngine.AudioClip aclip) { PlayOneShot_Interface(aclip); }
    public static void PlayOneShot_MakeScreenshot(UnityEngine.AudioClip aclip) { PlayOneShot_Interface(aclip); }
    public static void PlayOneShot_ScreenshotAlt(UnityEngine.AudioClip aclip) { PlayOneShot_Interface(aclip); }
    public static void PlayOneShot_Sound(UnityEngine.AudioClip aclip) { PlayOneShot_Interface(aclip); }
    public static void PlayOneShot_Synthe(UnityEngine.AudioClip aclip) { PlayOneShot_Interface(aclip); }
    public static void PlayOneShot_UI(UnityEngine.AudioClip aclip) { PlayOneShot_Interface(aclip); }
    public static void PlaySoundOnce(UnityEngine.AudioClip aclip) { PlayOneShot_Interface(aclip); }
    public static void PlaySoundUnscaled(UnityEngine.AudioClip aclip) { PlayOneShot_Interface(aclip); }
    public static void PlayUISound(UnityEngine.AudioClip aclip) { PlayOneShot_Interface(aclip); }
    public static void ReproductionOn(UnityEngine.AudioClip aclip) { PlayOneShot_Interface(aclip); }
    /// <summary>
    /// These four route to the menu source and so share its mute state.
    /// </summary>
    public static void PlayMenuSound(UnityEngine.AudioClip aclip) { PlayOneShot_Menu(aclip); }
    public static void PlayOptionSound(UnityEngine.AudioClip aclip) { PlayOneShot_Menu(aclip); }
    public static void PlaySFX(UnityEngine.AudioClip aclip) { PlayOneShot_Menu(aclip); }
    public static void TriggerSound(UnityEngine.AudioClip aclip) { PlayOneShot_Menu(aclip); }
    /// <summary>
    /// These route to the whole-game source used by PlayOneShot_Sfx, so they are unaffected by the
    /// menu mute.
    /// </summary>
    public static void PlayBtnOk(UnityEngine.AudioClip aclip) { PlayOneShot_Sfx(aclip); }
    public static void PlayBtnPress(UnityEngine.AudioClip aclip) { PlayOneShot_Sfx(aclip); }
    public static void PlayBtnSuc(UnityEngine.AudioClip aclip) { PlayOneShot_Sfx(aclip); }
    public static void PlayOneShot_SfxAlt(UnityEngine.AudioClip aclip) { PlayOneShot_Sfx(aclip); }
    public static void playOneShot_static(UnityEngine.AudioClip aclip) { PlayOneShot_Sfx(aclip); }
    /// <summary>
    /// Despite names about loading, this and the next two only run the GameScene check in
    /// checkSuperC_noise.
    /// </summary>
    public static void ChargerMusiques() { checkSuperC_noise(); }
    public static void LoadSounds() { checkSuperC_noise(); }
    public static void __BB_OBFUSCATOR_82() { checkSuperC_noise(); }
    /// <summary>
    /// These names all run StartAUDIO: apply the saved volumes, then log the sfx level.
    /// </summary>
    public static void ChargerSons() { StartAUDIO(); }
    public static void InitMixers() { StartAUDIO(); }
    public static void __BB_OBFUSCATOR_41() { StartAUDIO(); }
    public static void InitAmbientSounds() { StartAUDIO(); }
    public static void playFlux() { StartAUDIO(); }
    public static void asDefaultStartup() { StartAUDIO(); }
    /// <summary>Stops the music source at once, or fades it out over the 0.5 s that Play fades in with and then stops it.</summary>
    public static void StopMusic(bool fade) { if (fade) { Instance.sourceMusic.DOFade(0f, 0.5f).OnComplete(Instance.sourceMusic.Stop); } else { Instance.sourceMusic.Stop(); } }
}
