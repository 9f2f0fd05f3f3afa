/// <summary>
/// Declares the named value sets that the game's scripts compare and switch on: menu button actions
/// and states, camps and characters, Carthage positions and map elements, guide transitions,
/// effect, audio and cutscene categories. Every enum is int-backed, and its members are numbered
/// from 0 in declaration order. The first member is therefore what any unset field or default()
/// holds, and inserting or reordering members shifts the numbers of all later ones. Only LgTypes
/// gives two names one value, and only explicitly; names that differ only in case, such as music
/// and Music, stay separate values.
/// </summary>
public enum ActionInterface
{
    /// <summary>
    /// none is 0, so an unset ActionInterface reads as none.
    /// </summary>
    none,
    retrieveData,
    getMaterCode,
    increaseVehicleRegen,
    codeLyoko,
    codeEarth,
    destroySector,
    decypherDiary
}

public enum AnomalieInfo
{
    /// <summary>
    /// None is 0 and is the default; Non (16) and empty (21) are separate members, so a check
    /// against None does not match them.
    /// </summary>
    None,
    TimeLeft,
    VirtualBuild,
    EnergyTransm,
    Clonage,
    Virt,
    Analyzer,
    BoostFinished,
    BuildCode,
    BuildConflict,
    Config,
    Cooling,
    Critical,
    HexaCode,
    Info,
    LeftTime,
    Non,
    Simulator,
    UpEye,
    Vehicle,
    Visual,
    empty
}

public enum AppearPointType
{
    /// <summary>
    /// manta is 0 and is the default appear point type.
    /// </summary>
    manta,
    vehicle
}

/// <summary>State of a Carthage appear point while a monster appears there (LyokoGuide.CoroutineAnimApparition).</summary>
public enum MonsterCarthageAppearPointType
{
    /// <summary>
    /// deactivated is 0, so a fresh value starts deactivated.
    /// </summary>
    deactivated,
    activated
}

/// <summary>The key Skidbladnir reads when it is revirtualised on the Mater throne; none once cleared.</summary>
public enum HubKey
{
    /// <summary>
    /// none is 0, so an uninitialised HubKey already equals the cleared state.
    /// </summary>
    none,
    hubVehicles
}

public enum AudioRefType
{
    /// <summary>
    /// music is 0 and Music is 3, so the two never compare equal and each case must name the one
    /// meant.
    /// </summary>
    music,
    realSFX,
    ui,
    Music
}

public enum BattletxtType
{
    attackName,
    victoire,
    defaite,
    egalite,
    combat,
    critic
}

public enum BossType
{
    nothing,
    xanafiedLw,
    meduse,
    gardien,
    clonePolymorphe
}

public enum BtnLineAction
{
    /// <summary>
    /// IdBased is 0, so it is the value of any unset BtnLineAction.
    /// </summary>
    IdBased,
    Mapping,
    Audio,
    Display,
    Options,
    Inventory,
    Difficulty,
    ScreenFolder,
    DataSecurity,
    ResetAll,
    XXX,
    Save,
    Quit,
    Phone,
    Agenda,
    Objective,
    HolomapSound,
    WaitMode,
    Back,
    CustomPref,
    CustomPrefLoad,
    CustomPrefAdd,
    FooterNote,
    OfficialWebsite,
    CreatedBy,
    Start,
    StoryMode,
    CustomGame,
    QuickGame,
    Credits,
    DoWait,
    ConfigStartup,
    ConfigGenerale,
    ConfigXanaLyoko,
    ConfigXanaEarth,
    ResetWindows,
    QuitGame,
    Fullscreen,
    Abrutir,
    Activation,
    B,
    Campaign,
    Cheats,
    ClearPuppets,
    HolomapNoise,
    InGameConfig,
    InGameMap,
    InGameSettings,
    InGameSkid,
    /// <summary>
    /// None is 49, not 0, so a default-initialised BtnLineAction is IdBased rather than None.
    /// </summary>
    None,
    OpenLink,
    Redirect,
    Results,
    ReturnToMenu,
    SkipCutscene,
    StartAlpha,
    VoiceFileError,
    Volume,
    am,
    back_IntroMenu,
    back_MainMenu,
    btnKillTryagain,
    campagneWarning,
    commandsOrder,
    config_generale,
    continuWarning,
    /// <summary>
    /// difficulty (71) is a separate value from Difficulty (6).
    /// </summary>
    difficulty,
    k,
    kalamarWarning,
    language,
    languageDuplicate,
    languageDuplicate2,
    mappingLine,
    modWarning,
    r,
    retry1vs1Short,
    settingsduplicate,
    startGame,
    subtitles,
    v
}

public enum BtnLineStatus
{
    /// <summary>
    /// Init is 0 and is the default status.
    /// </summary>
    Init,
    RightClick,
    LeftClick,
    Enter,
    Exit,
    Click,
    Hover,
    Inactive,
    Press,
    Release,
    Submit,
    Validate
}

public enum Camp
{
    /// <summary>
    /// XANA is 0, so an unset Camp is XANA, not NEUTRE (2) or AUCUN (5).
    /// </summary>
    XANA,
    JEREMIE,
    NEUTRE,
    HOPPER,
    AELITA,
    AUCUN,
    CARTHAGE,
    FRANZ,
    FRANZHOPPER,
    LYOKORU,
    MATERIAL_SKID,
    SCYPHERS,
    TYRON,
    WILLIAM
}

public enum CarthageBridgeType
{
    /// <summary>
    /// arena is 0 and is the default bridge type.
    /// </summary>
    arena,
    keyRoom,
    elevatorGarage,
    elevatorDome,
    tower
}

public enum CarthagePos
{
    /// <summary>
    /// nothing is 0 and is the default position.
    /// </summary>
    nothing,
    inMaze,
    inArena,
    inDomeElevatorRoom,
    inGarageElevatorRoom,
    inCoreRoom,
    inKeyRoom,
    inTowerRoom,
    inGarageSkid,
    inDomeVoid,
    onDomeBridge,
    _ForkSkidLocalCrd,
    belowDomeInfini,
    dockingShield,
    domeBridgeSimulation,
    domeBridge_simulation_only,
    downDomeBridge,
    emergeInCarthage,
    inCryptePenitence,
    inDomeInfini,
    inDomeRoom,
    inSalleOrdi,
    inSpecialSalleOrdi,
    inTunnel,
    inVoidInfini,
    inZoneNet,
    onCarthage,
    onDomeBridgeEnd,
    onMaterThrone,
    passingBelowDomeBridge,
    passingOverDomeBridge,
    passingUnderDomeBridge,
    territoire,
    upDomeBridge
}

public enum CharacterBase
{
    /// <summary>
    /// none is 0 and is the default, while NoCharacter is 16; the two never compare equal.
    /// </summary>
    none,
    kawa,
    franz,
    jeremie,
    aelita,
    ulrich,
    odd,
    yumi,
    william,
    jim,
    delmas,
    sissi,
    kiwi,
    gfranz,
    gjeremie,
    gaelita,
    NoCharacter
}

public enum CineConditionType
{
    /// <summary>
    /// xxx is 0 and is the default condition.
    /// </summary>
    xxx,
    canVoiceKawa16,
    isFusePosessed,
    keyFactory,
    isKawaGone,
    scanner1_hasWorkingFuse
}

public enum CineEventType
{
    /// <summary>
    /// callVoice is 0, so an event whose type was never set reads as callVoice.
    /// </summary>
    callVoice,
    callSubtitleOnly,
    loadScene,
    teleportPlayerTo,
    flashAndQuit,
    callSound,
    displayObject,
    disableObject,
    changeScreenEffect,
    movePuppetTo,
    setCondition,
    endRoomPopup,
    openCloseScanographe,
    callVoiceReverb,
    initRoomPart1,
    callCutscene,
    callPopup,
    callCutsceneDirector,
    callIndispo,
    callBubbleThought,
    addObjective,
    completeObjective,
    setMissionGoal
}

public enum CityObjectType
{
    /// <summary>
    /// nothing is 0 and is the default.
    /// </summary>
    nothing,
    locator,
    phone,
    kadic,
    forest,
    hermitage,
    yumisHouse,
    electricPowerPlant,
    petroChemicalPlant,
    factory
}

public enum ConfigConsoleType
{
    nothing,
    rvlp,
    lyoko,
    garageSkid,
    skidbladnir,
    megapod,
    build
}

public enum Continent
{
    /// <summary>
    /// none is 0 and is the default continent.
    /// </summary>
    none,
    europe,
    africa,
    northamerica,
    southamerica,
    antarctica,
    oceania,
    asia,
    orbitalspace
}

public enum CostumeEarthType
{
    /// <summary>
    /// S3 (0) and S4 (1) have the same numbers as in CostumeLyokoType, so a cast between the two
    /// types keeps them. SPORT (2) and later have no Lyoko counterpart.
    /// </summary>
    S3,
    S4,
    SPORT,
    SPECIAL1,
    SPECIAL2,
    NIGHT
}

public enum CostumeLyokoType
{
    S3,
    S4
}

public enum DataFluxConfig
{
    /// <summary>
    /// Numbered 0 to 2 here, whereas in ActionInterface retrieveData is 1 and increaseVehicleRegen
    /// is 3, so a cast between the two enums does not keep the names.
    /// </summary>
    retrieveData,
    increaseVehicleRegen,
    getMaterCodes
}

public enum DnaModes
{
    /// <summary>
    /// nothing is 0 and is the default; normal is 10, the last member.
    /// </summary>
    nothing,
    confusion,
    melange,
    bugEarthCode,
    manquant,
    fusion,
    exchange,
    bugDevirt,
    bugScan,
    fusionFusion,
    normal
}

public enum ElementTypes
{
    /// <summary>
    /// nothing is 0 and is the default element type.
    /// </summary>
    nothing,
    LyokoGuide,
    Tour,
    Interface,
    Limite,
    Cible,
    BattleZone,
    NoVirtZone,
    JumpPoint,
    MazeEntry,
    mazeTarget,
    Arena,
    Core,
    Key,
    DomeBridge,
    DomeVoid,
    SouthPole,
    GarageSkid,
    AscenseurDome,
    AscenseurGarage,
    TunnelForet,
    TunnelMontagne,
    TunnelDesert,
    TunnelBanquise,
    InterfaceCarthage,
    VoidAppearPoint,
    MazeDisc,
    CoreDown,
    CoreTeleporter,
    DestroyCarthageFx,
    SkidPod,
    GarageSkidEntry,
    SkidbladnirAnchor,
    GarageAppearPoint,
    CarthageTower,
    PodsEntrance,
    ReplikaMapWorld,
    ReplikaMapHub,
    GarageShieldDesert,
    GarageShieldIce,
    TunnelIce
}

public enum ElevatorStatus
{
    /// <summary>
    /// isMoving is 0, so an unset status reads as moving.
    /// </summary>
    isMoving,
    isAtPrimaryPosition,
    isAtSecondaryPosition,
    inMovementToPrimaryPosition,
    inMovementToSecondaryPosition
}

public enum EnergyTargetType
{
    /// <summary>
    /// tower is 0 and is the default target.
    /// </summary>
    tower,
    skidbladnir
}

public enum EnergyTransmitMode
{
    /// <summary>
    /// solo is 0 and is the default mode.
    /// </summary>
    solo,
    combine
}

public enum FadingStatus
{
    /// <summary>
    /// none is 0, so an unset status means no fade.
    /// </summary>
    none,
    fadeIn,
    fadeOut
}

public enum FxType
{
    /// <summary>
    /// transporter is 0, so an unset FxType is transporter; nothing is 17.
    /// </summary>
    transporter,
    mantaBirth,
    chuteColumn,
    cloneAnalysis,
    blipTower,
    attack,
    towerAttacked,
    towerRegen,
    teleport,
    supersmoked,
    towerExpulsion,
    destructionCarthage,
    controled,
    navskidAppear,
    ascenseurAppear,
    chuteNoColumn,
    exitHub,
    nothing,
    _OffsetName,
    _OffsetName5,
    _OffsetName6,
    _OffsetName8,
    activation,
    cloneDeath,
    deathEvap_IdleDyn,
    drainingSkidbladnir,
    emergeSkid,
    holoCart,
    hubArrival
}

public enum HoloTargetType
{
    /// <summary>
    /// map is 0 and is the default target.
    /// </summary>
    map,
    carthage,
    replika,
    web,
    skid
}

public enum InteractiveEventType
{
    /// <summary>
    /// none is 0 and is the default event type.
    /// </summary>
    none,
    futureOnly,
    evPushBoxUp,
    evPushBoxDown,
    evPasswordBox,
    evExtBoxButton,
    mainframe,
    labChair,
    evIntDigicode,
    mainframeCables,
    evFuseHolderUp
}

public enum InteractivePanelActions
{
    /// <summary>
    /// nothing is 0 and is the default action.
    /// </summary>
    nothing,
    doElevator_open,
    doElevator_close,
    doElevator_lock,
    doElevator_unlock,
    /// <summary>
    /// The four level actions take the consecutive values 5 to 8.
    /// </summary>
    doElevator_level_0,
    doElevator_level_1,
    doElevator_level_2,
    doElevator_level_3,
    doAskFollow,
    doAskStopFollow,
    doAskWhatToDo,
    doAskHowAreYou
}

public enum LevelableType
{
    /// <summary>
    /// game is 0 and is the default.
    /// </summary>
    game,
    setting
}

public enum LgTransitions
{
    /// <summary>
    /// nothing is 0 and is the default; none further down is a separate member, so a check against
    /// nothing does not match none.
    /// </summary>
    nothing,
    surface,
    tour,
    vehicule,
    territoire,
    groupe,
    tourUp,
    maze,
    waitInElevator,
    coreRoom,
    toArena,
    toTowerRoom,
    carthageInterface,
    toElevatorGarageRoom,
    toElevatorDomeRoom,
    toDomeBridge,
    toTunnel,
    toSouthPole,
    changeLevel,
    inOutElevator,
    runningAway,
    coreTeleporter,
    waitInSeaForHopper,
    podToPod,
    skidExitingGarage,
    skidEnteringGarage,
    skidEnteringTunnel,
    skidGoingToTunnel,
    skidGoingToGarage,
    skidEnteringCorePassage,
    skidExitingCorePassage,
    skidOverSeaVoid,
    skidDivingSea,
    skidCompleteDive,
    skidEmergeSea,
    skidFlyingOffSea,
    skidFlyingToCorePassage,
    skidReachingHub,
    skidEnteringHub,
    skidExitingHub,
    skidReachingWorld,
    skidEnteringWorld,
    skidExitingWorld,
    skidFlyingDownTower,
    skidFlyingUpTower,
    skidWaitInBetween,
    usingOffmeshLink,
    skidBackToFlyingHeight,
    supersmokedOverSea,
    Vehicle,
    _Offset,
    _Offset2,
    _Offset3,
    _Offset4,
    _Offset5,
    _Offset5_,
    _Offset6,
    _Offset6_,
    _Offset7,
    _Offset7__,
    _Offset8,
    _Offset9,
    _OffsetThis,
    _OffsetThis1,
    _OffsetThis1__,
    _OffsetThis2_,
    _OffsetThis3_,
    _OffsetThis4,
    _OffsetThis4_,
    _OffsetThis5_,
    _OffsetThis5__,
    _OffsetThis6,
    _OffsetThis6_,
    _OffsetThis6__,
    _OffsetThis7,
    _OffsetThis7_,
    _OffsetThis7__,
    _OffsetThis8,
    _OffsetThis8_,
    _OffsetThis9,
    _OffsetThis9_,
    _OffsetThis9__,
    _OffsetThis9___,
    _OffsetToggle,
    _OffsetX,
    _OffsetXYZ,
    _Value2_,
    carthageRoom,
    cheatG,
    chute,
    corePassageEnter,
    corePassageOrigin,
    corePassageRise,
    countdownSwitchPrefacingAlarmActivation,
    descend,
    goToGarageExit,
    goToSkidTarget,
    localElevatorOut,
    lowerElevatorToTerritoireZero,
    mountainTunnelExit,
    mountainTunnelExitEnd,
    none,
    on_destroyed,
    paz0ElevatorUp,
    sectorFlyOver,
    skidApproachingWorldSea,
    skidArrivingAtHub,
    skidBackToGarageExit,
    skidClimbingCorePassage,
    skidDiving,
    skidDockingToTower,
    skidEnteringWorldSea,
    skidExitingWorldSea,
    skidFlyingToSeaEntrance,
    skidFollowingHubRoute,
    skidIntoCorePassage,
    skidLanding,
    skidLeavingGarage,
    skidTakingOff,
    skidTakingRoute,
    skidThroughTunnel,
    skidToCorePassage,
    skidToHubSea,
    skidToLatestPosition,
    skidToSeaEntrance,
    skidToSeaLevel,
    skidToTunnel,
    skidUndockingFromTower,
    switchPrefacingAlarmActivation,
    takeHubRoute,
    towerDownToLevel0,
    transporter,
    waitInCorePassage,
    skid2Cant,
    skid1Cant,
    skidCant,
    skidLabVoid,
    skidChamberDeCalibrage,
    oufTour,
    skidSubmerge,
    skidLovatLandingPlace,
    skidLiberationArbreDArtificille,
    skidLiberationBarreDeFranchissement,
    skidLiberationVaisseauxDiffuseur,
    skidLiberationMontPrevost,
    skidLiberationTeleportZero,
    skidFromWorldSea,
    skidLiberationUsinePomper,
    skidLiberationModuleExterieur,
    skidLiberationDJC
}

public enum LgTypes
{
    /// <summary>
    /// LyokoGuerrier is 0 and is the default type; Humain (6) and humain (10) are distinct values.
    /// </summary>
    LyokoGuerrier,
    Monstre,
    Overv,
    Seav,
    Clone,
    Art,
    Humain,
    Livree,
    Meduse,
    aide,
    humain,
    // The other name the code gives a warrior's guide.
    lyokoGuerrier = LyokoGuerrier
}

/// <summary>
/// Named values of ActionsClonageLG.cloneStatus, which is an int (0: no clone, 1: while the scanner
/// runs, 2: once the clone exists); MenuCom compares the field with them.
/// </summary>
public static class LgCloningStatus
{
    /// <summary>
    /// A const is copied into each calling assembly at compile time, so changing it only takes
    /// effect in code rebuilt against it.
    /// </summary>
    public const int noClone = 0;
}
