/*
 * Plain enumerations shared across the game, covering popups, button actions, menus, orders, world
 * and build states, and similar choices; they hold no behaviour. Members without explicit values
 * count up from zero in declaration order, so a stored integer depends on that order, and
 * inserting a member shifts every later value. A few enums give extra names to an existing member,
 * and a few set their values explicitly. The System import serves the Serializable attribute on
 * MegaBookAxis.
 */
using System;

/// <summary>
/// stop is 0, so a default MazeMoveAction means no movement; forward is 1 and left is 4.
/// </summary>
public enum MazeMoveAction
{
    stop,
    forward,
    back,
    right,
    left
}
/// <summary>
/// nothing is 0 and is the value of any unset TypePopup field.
/// </summary>
public enum TypePopup
{
    nothing,
    earthAttackMin,
    quitGConfirm,
    impossibleInfo,
    gameOverOffer,
    gameOverOfferDefXana,
    qualityUpdating,
    indispoVersion,
    lyokoMin,
    quitPConfirm,
    resetOptionsConfirm,
    hopperNeededForEarthCode,
    onBoarding,
    oldCommands,
    saveWindows,
    skipCutscene,
    indispoVersionOnlyStoryTemp,
    bugReportOutdated,
    BackToMenu,
    ConfirmAction,
    ConfirmYESNO,
    ContinousRotation,
    Deactivation,
    DisplayFactoryYESNO,
    Generic,
    Godviewchallenge,
    Info,
    MainMenu,
    NewGame,
    OpenSCIP_Error,
    Quit,
    QuitGame,
    Restart,
    RewindDurationMode,
    Transition,
    Warning,
    WolfHowling,
    XanaHowling,
    analysisbugEarthCode3D,
    bingo,
    cheat,
    flashNews,
    fullText,
    inShellProgram,
    indispoDemoDefXana,
    indispoDemoOffer,
    langueMustRestart,
    loadThisLevelRequested,
    m,
    newMessageAlert,
    phone,
    /// <summary>
    /// quitGame is 51, separate from QuitGame at 31 and quitgame at 52, because member names are
    /// case sensitive.
    /// </summary>
    quitGame,
    quitgame,
    replayIsRequired,
    returnToMenu,
    setScreen,
    shell,
    skipCutsceneConfirm,
    star,
    xanaGuardianUseNotResolved
}
/// <summary>
/// nothing is 0; codeLyoko is 4 and codeLyoko_Cancel is 5, and decypherDiary is 24 and
/// decypherDiaryCancel is 25.
/// </summary>
public enum TypeButtonAction
{
    nothing,
    stopFollow,
    retrieveData,
    getMaterCode,
    codeLyoko,
    codeLyoko_Cancel,
    codeEarth,
    analyzeDNA,
    repairDNA,
    repairEarthCode,
    exchangeDNA,
    DNA_CancelOperation,
    changeSector,
    destroySector,
    sortirTour,
    entrerTour,
    useTunnel,
    descendreOverV,
    sendVisual,
    selfClone,
    guardianClone,
    remonterSurface,
    monterTour,
    descendreTour,
    decypherDiary,
    decypherDiaryCancel,
    reloadAP,
    entrerLabyrinthe,
    goToArena,
    goToGarage,
    goToDomeBridge,
    goToDomeVoid,
    goToTowerRoom,
    goToSouthPole,
    goToTunnelMontagne,
    goToTunnelForet,
    goToTunnelDesert,
    goToTunnelBanquise,
    entrerCore,
    sortirCore,
    approachInterface,
    increaseVehiclesRegen,
    exitInterface,
    monterOverbike,
    monterOverwing,
    monterOverboard,
    emplacements,
    lyokoguerriers,
    monstres,
    overv,
    strategies,
    actions,
    goToCoreUp,
    teleportFromCore,
    goToCoreDown,
    cancelAction,
    goToPodS,
    goToPodY,
    goToPodR,
    goToPodP,
    goToPodCockpit,
    exitPod
}
public enum PointerType
{
    None, Talk, Observe, Use, Impossible
}
public enum MedusePower
{
    None, VolAdn, Xanatifier, Kill, DrainSkid, DrainCore
}
/// <summary>
/// Undefined is the last member at 15, so a default TowerTypeAttack is nothing, not Undefined.
/// </summary>
public enum TowerTypeAttack
{
    nothing,
    NonHumanXanatif,
    HumanXanatif,
    MIB,
    Teacher,
    Student,
    Criminal,
    Crows,
    Rats,
    Wolves,
    Hornets,
    Meteore,
    PowerPlantOverload,
    ElectricSphere,
    WeatherDisaster,
    Undefined
}
public enum ScannerEnergyAction
{
    none,
    virt,
    devirt,
    diffvirt,
    fullrestart,
    isnotdevirt
}
/// <summary>
/// classroomScience is 14 and scienceClassRoom is 20, so these are two different values.
/// </summary>
public enum LocationProperty
{
    none,
    cathedral,
    lab,
    scanners,
    superc,
    bay,
    control,
    boiler,
    machines,
    closedElevator,
    frontier,
    kadik,
    library,
    roomJ,
    classroomScience,
    hermitage,
    corridor,
    jumanji,
    turbines,
    infirmary,
    scienceClassRoom,
    forest,
    cable,
    machines2,
    level25,
    kitchen,
    salon,
    corridor2,
    bath,
    cabinLift,
    waterwayMeasure2
}
/// <summary>
/// nothing is 0 and is the default menu mode.
/// </summary>
public enum MenuBaseModes
{
    nothing,
    main,
    partieperso,
    campagne,
    options,
    display,
    mapping,
    config_startup,
    config_generale,
    config_xanaLyoko,
    config_xanaEarth,
    credits,
    audio,
    inventory,
    campagnePart1,
    campagnePart2,
    campagnePart3,
    campagnePart4,
    agenda,
    phone,
    save,
    ExitGame,
    about,
    ammo,
    audio_general,
    audio_music,
    audio_voices,
    bugreport,
    calendar,
    config_attacks_earth,
    config_attacks_lyoko,
    config_audio,
    config_generale_2,
    config_generale_2_2,
    config_keys,
    config_mapping,
    config_options,
    config_pause,
    continu,
    controls,
    easter_egg_esta,
    esta_kadicBlocks,
    graphics,
    incrementors,
    incrementors_scene,
    ingame_display,
    ingame_map,
    items,
    kadic_imports,
    kalamarWarning,
    keyMapping,
    mapping_duplicate,
    modWarning,
    /// <summary>
    /// none is 53, a different value from nothing at 0, so a default MenuBaseModes field equals
    /// nothing, not none.
    /// </summary>
    none,
    o,
    partieperso_xana,
    pmenu,
    server,
    shortcuts,
    skid_menu,
    skid_transfer,
    sound,
    tips,
    tower_pc,
    transition,
    tutorial,
    unpauseMenu,
    virtToLw,
    volume,
    warnings3,
    x,
    xanatif
}
public enum TypeMenu
{
    principal,
    secondaire,
    secondaireD,
    maze
}
public enum TriggerType
{
    zone,
    click,
    onStart
}
/// <summary>
/// The values rise with speed from 0 to 6, with normal at 3, so integer comparisons follow the
/// speed order.
/// </summary>
public enum LyokoLifeSpeed
{
    uberslow = 0,
    veryslow,
    slow,
    normal,
    fast,
    veryfast,
    uberfast
}
/// <summary>
/// desert is 0 and carthage is 4.
/// </summary>
public enum TerritoireChoix
{
    desert,
    mountain,
    ice,
    forest,
    carthage
}
/// <summary>
/// locked is 0, so an unset state reads as locked.
/// </summary>
public enum UnlockingState
{
    locked, isUnlocking, unlocked
}
public enum MSGcolor
{
    blue,
    red,
    grey,
    green,
    yellow,
    cyan,
    darkorange,
    fuchsia,
    /// <summary>
    /// gray is 8 and grey is 2, so these two spellings are different values.
    /// </summary>
    gray,
    orange,
    purple,
    white
}
public enum PlaybackActions
{
    play,
    pause,
    stop,
    resume,
    forwards,
    backwards,
    fastbackward,
    fastforward,
    next,
    prev,
    /// <summary>
    /// previous is 10, separate from prev at 9.
    /// </summary>
    previous
}
public enum VirtualBuildValue
{
    bipolarCrd,
    buildCode,
    energy,
    wayTowerAccess,
    wayTowerRoad,
    seaLevel,
    structure,
    seaVehicle,
    skidbladnirCommand
}
/// <summary>
/// notCreated is 0, so a default status reads as notCreated; the separate none member is 16.
/// </summary>
public enum VirtualBuildStatus
{
    notCreated,
    inCreation,
    created,
    inDestruction,
    activated,
    complete,
    creationCompleted,
    deactivated,
    declared,
    destroyed,
    disabledButCreated,
    disactivated,
    inCreationSuspended,
    inLyoko,
    inVirtualization,
    materialized,
    none,
    tooLowPower,
    turnedOff,
    turnedOn,
    undestroyable,
    validated,
    virtualized,
    invisible
}
public enum VirtualBuildWindow
{
    structureAssembler,
    skidAssembler,
    overvehicleAssembler,
    lyoko
}
/// <summary>
/// surface is 0 and superCalculateur is 8. normal, sector, territoire and secteur share surface's
/// value, so ToString cannot tell them apart, and a switch that lists two of them as cases will not
/// compile.
/// </summary>
public enum TerritoireType
{
    surface,
    carthage,
    reseau,
    replika,
    replika_carthage,
    EXTERIOR,
    EXT_ROUGE,
    _OffsetName,
    superCalculateur,
    // The other names the code gives the surface sectors.
    normal = surface,
    sector = surface,
    territoire = surface,
    secteur = surface
}
public enum WaitModes
{
    waitAndStudy,
    waitAndCode,
    waitInPosition,
    wait
}
/// <summary>
/// supercomputer is 0 and is the default target.
/// </summary>
public enum OSTarget
{
    supercomputer, laptop, pc
}
public enum UIColor
{
    blue, orange, black
}
public enum ProgramsTypes
{
    nothing,
    mataelita,
    reboot,
    cloneaelita,
    hopperchannel,
    firewall,
    data,
    devirtualisation,
    retourverslepasse
}
/// <summary>
/// close shares the value of nothing, 0, so a default field already equals close, and a test for
/// either name matches both.
/// </summary>
public enum RealInfoScreenType
{
    nothing,
    keyboardChoice,
    tutoMove,
    warningDemo,
    warningEndDemo,
    tabInfo,
    roomPartChoice,
    crouchInfo,
    offerQuitDemo,
    askCloseFrontierScanner,
    // The other name the code gives the closed screen.
    close = nothing
}
public enum WorldType
{
    nothing,
    city,
    factory,
    lyoko,
    frontiere,
    replika,
    merNumerique,
    kadic,
    carthage,
    dead
}
/// <summary>
/// cathedral to superc are 1 to 4 here and in LocationProperty, so a cast between the two enums
/// keeps those members. Later members do not line up: immusroom is 5, where LocationProperty has
/// bay.
/// </summary>
public enum RoSousGroupes
{
    nothing,
    cathedral,
    lab,
    scanners,
    superc,
    immusroom,
    phoneGuide
}
/// <summary>
/// emplacement is 0 and emplacements is 9, so these are different values.
/// </summary>
public enum SecondaryMenu
{
    emplacement,
    lyokowarriors,
    monsters,
    overvehicules,
    actions,
    strategies,
    cibleAllies,
    cibleEnnemis,
    combo,
    emplacements
}
/// <summary>
/// nothing is 0 and is the value of an order that is never set.
/// </summary>
public enum Order
{
    nothing,
    attackKey,
    attackMaze,
    attackDomeVoid,
    attackDomeBridge,
    attackCore,
    attackSkidInGarage,
    drainSkidInGarage,
    drainCore,
    defendTower,
    attackTower,
    destroySector,
    harass,
    throwAelita,
    throwItself,
    landAelita,
    diveInSea,
    GoesDownRegularK,
    GoesUpAtPosition1,
    GoesUpFinal,
    Supersmoked,
    attackUnit,
    cancelThrowItself,
    dropRebond,
    enterTour,
    fallInSea,
    falling,
    fleeingDelayedOK,
    goTowardsAelita,
    goTowardsDigiteur,
    goTowardsSearcher,
    goesDownCheckingDist,
    goesDownRegular,
    goesUpAtPositionZFromPDR,
    goesUpDetected,
    goesUpGoingRegular,
    goesUpSurface,
    harassLyoko,
    harcelerLG,
    jumpIn,
    jumpInBase,
    jumpInSea,
    jumpOut,
    landAelitaDelayed,
    moveLift,
    pushDigitEd,
    pushFFA,
    rebond,
    rebondFinal,
    rollAnimation,
    throwItselfBTR,
    triggerTower,
    vortexOfBlur
}
public enum ReadmeCat
{
    nothing,
    helpBar,
    obj,
    cmdList,
    notesCmd,
    useTerminal,
    vCamControls,
    clock,
    switchWindowFocus,
    readSps,
    behavXana,
    virt,
    lgCarac,
    battleActions,
    frontMatCodes,
    dnaEarthCode,
    coreAtkRisks,
    definitiveDeath,
    rttpDangers,
    xanatificationTypes,
    virtualBuilds,
    skidbladnirNavskids,
    replikas,
    avatarControl,
    intentionNote,
    /// <summary>
    /// None is 25, a different value from nothing at 0.
    /// </summary>
    None
}
public enum SkidTransMode
{
    nothing,
    embarquement,
    debarquement,
    translation,
    detranslation
}
public enum SeaVehicleDockType
{
    none,
    skidClamp,
    tower,
    garageSkid,
    OnWater,
    skidCloseArrows
}
/// <summary>
/// X, Y and Z take 0, 1 and 2.
/// </summary>
[Serializable]
public enum MegaBookAxis
{
    X, Y, Z
}
public enum TransitionFG
{
    nothing,
    scanner,
    monteCharge,
    BTS_Start,
    END_DOORCLOSED_ELEV,
    START_ELEV,
    WAIT_ELEV,
    ascenseur,
    echelieStaticCat,
    faire
}
public enum TransitionType
{
    nothing,
    introToMenu,
    menuToGame,
    gameToResultWin,
    gameToResultGameOver,
    resultToMenu,
    gameToMenu,
    resultToGame,
    initMenu,
    initResults,
    menuToQuit
}
public enum UserReportingState
{
    Idle,
    CreatingUserReport,
    ShowingForm,
    SubmittingForm
}
/// <summary>
/// selected is 0, so a default status is selected; nothing is last, at 2.
/// </summary>
public enum mCarteStatus
{
    selected,
    tower,
    nothing
}
public enum modeMatUV
{
    MeshRenderer,
    Image,
    SpriteRenderer,
    RawImage
}
/// <summary>
/// The values are fixed at 0 to 3, so adding or reordering members does not change them; the
/// trailing comma is allowed.
/// </summary>
public enum WeatherType
{
    None = 0,
    Rain = 1,
    Snow = 2,
    Storm = 3,
}
public enum QuickTestType
{
    none,
    kawa
}
/// <summary>
/// The values are fixed at 0 to 5, so they do not depend on declaration order.
/// </summary>
public enum SkyType
{
    RedSky = 0,
    Day = 1,
    Night = 2,
    MoonLight = 3,
    Sunset = 4,
    Sunrise = 5,
}
public enum OpenCloseStatus
{
    Opening = 0,
    Closing = 1,
    Open = 2,
    Closed = 3,
    /// <summary>
    /// Blocked, Locked and Opened continue on from Closed at 3, taking 4, 5 and 6, so Opened (6) is
    /// a different value from Open (2).
    /// </summary>
    Blocked,
    Locked,
    Opened,
}
public enum MazeStatus
{
    closed = 0,
    closing = 1,
    opened = 2,
    opening = 3,
    /// <summary>
    /// resolved is 4, the highest value; the numbers do not follow a closed, opening, opened
    /// sequence, because opened is 2 and opening is 3.
    /// </summary>
    resolved = 4,
}
/// <summary>
/// none is 0, so an unset mode reads as none.
/// </summary>
public enum MemoireWindowMode
{
    none,
    stealMemory,
    xanafying,
    normal,
    xanafied,
    dead,
    inTransporteur
}
