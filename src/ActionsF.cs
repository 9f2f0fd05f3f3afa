/*
 * Keeps one logic object per in-game desktop window, registered in a static list as the static
 * fields below are initialised, and builds the on-screen frames later in CreateAll. Each object
 * hands drawing, opening, closing, sizing and focus visuals to the Fenetre component on its own
 * clone of a shared frame prefab. An open request runs Execution (flashback gate, then
 * Lyoko-connection gate), then SuiteExecution, then Fenetre.Ouvrir. A close runs Fermer, then
 * Fenetre.Fermer. Static helpers walk the list for bulk work: closing and paced reopening around a
 * reboot, cycling keyboard focus, pausing sounds, and closing windows when the Lyoko connection
 * drops. CreateAll must run before any member that touches the frame, because the frame reference
 * is null until then.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Every constructor call registers the new object in liste. Any instance created at runtime
/// therefore also joins every bulk sweep (focus cycling, reboot queue, sound freeze, bulk close)
/// and gets its own frame on the next CreateAll. Subclasses customise behaviour by overriding the
/// virtual hooks; the base versions are empty, only log, or link the content prefab back to this
/// object.
/// </summary>
public class ActionsF
{
	/// <summary>
	/// State code read by the open checks. 0 lets SuiteExecution open the frame. 1 counts as open
	/// for both forms of IsOpen and makes ExecuteOrClose close the window. 2 counts as open only
	/// for IsOpen() without completely. CreateAll resets it to 0; no member in this class sets 1 or
	/// 2.
	/// </summary>
	public uint etat;

	/// <summary>
	/// Reset to 0 by CreateAll together with etat; no other member of this class reads or writes
	/// it.
	/// </summary>
	public int etape;

	public bool indispo;

	/// <summary>
	/// Hidden from the inspector. While IFSCL.VarG.isFl is true, Execution returns without any
	/// message for a window whose flag is false. SetAllFlashBackFalse clears it on every window at
	/// once, and no member of this class sets it back to true.
	/// </summary>
	[HideInInspector]
	public bool isFlashbackAvailable = true;

	/// <summary>
	/// Optional link. When it is set, SuiteExecution also asks it to print its already-initialised
	/// message after the already-open notice; when it is null, only the notice appears.
	/// </summary>
	public Procedure procedureLink;

	/// <summary>
	/// The frame component that CreateAll finds on fGameObject. It stays null until CreateAll runs.
	/// Until then, almost every instance member (IsMinimized, PushFront, Fermer, Minimiser, and the
	/// log lines that read fenetre.nf) throws NullReferenceException.
	/// </summary>
	private Fenetre fenetre;

	/// <summary>
	/// A fresh clone of the Autres/FenetreX resource is made on every CreateAll call. It is
	/// deactivated right after Fenetre.Init, so each window starts built but hidden until something
	/// opens it.
	/// </summary>
	public GameObject fGameObject;

	/// <summary>
	/// Copied from reset_LYOKOCONNECTneed inside CreateAll, not in the constructor. Before the
	/// first CreateAll it is therefore false, and Execution and CloseByLyokoDeconnexion treat every
	/// window as not needing the connection.
	/// </summary>
	private bool needLyokoConnect;

	/// <summary>
	/// Only windows with this set can take keyboard focus: GiveKeyboardFocus, GiveFocus and
	/// OnOpenFinished all test it. It is also passed to Fenetre.Init when the frame is built.
	/// </summary>
	public bool canDoKeyboardFocus;

	/// <summary>
	/// Machine the window belongs to. The constructor default is supercomputer, so every field
	/// below that passes no target is a supercomputer window. No member of this class reads it.
	/// </summary>
	public OSTarget osTarget;

	/// <summary>
	/// Taken from the frame in CreateAll. FreezeSounds dereferences it for every registered window,
	/// so CreateAll has to have run before sounds are frozen or resumed.
	/// </summary>
	public AudioSource audioSourceFenetre;

	/// <summary>
	/// One timer, built with 0.5, shared by all post-reboot reopening. OpenAllByReboot starts it.
	/// Each time incrementReach reports true, Reboot_reOpenUpdate reopens one queued item, and the
	/// timer is stopped once both queues are empty.
	/// </summary>
	private static MainTimer T_reOpenAll = new MainTimer(0.5f);

	/// <summary>
	/// First-in first-out queue of the windows that were open when CloseAllByReboot ran, in liste
	/// order. Reboot_reOpenUpdate takes entries from index 0, one per timer tick.
	/// </summary>
	private static List<ActionsF> reopenOnReboot = new List<ActionsF>();

	/// <summary>
	/// Com-card windows are queued by their nom string, not as objects. They are reopened through
	/// ActionsComCarte.OpenFor only after the object queue above has emptied.
	/// </summary>
	private static List<string> reopenOnReboot_comCards = new List<string>();

	/// <summary>
	/// The constructor arguments are kept in these reset_ fields and handed to Fenetre.Init on
	/// every CreateAll. A restart therefore rebuilds each frame at its original coordinates, name
	/// and flags, whatever the player did to it since.
	/// </summary>
	private float reset_crdX;

	private float reset_crdY;

	/// <summary>
	/// The window name string. The value xanat is special-cased in both the constructor and
	/// CreateAll to raise the loading flags, so renaming that window would leave those flags false.
	/// </summary>
	private string reset_Nfenetre = "";

	private bool reset_LYOKOCONNECTneed;

	public static ActionsF latestWindowOpened;

	/// <summary>
	/// Raised by CreateAll when its loop reaches the xanat entry; no member here lowers it again.
	/// </summary>
	public static bool allActionsLoaded = false;

	/// <summary>
	/// Raised by the constructor of the window named xanat, which runs during the static
	/// initialisation of this class, before any CreateAll.
	/// </summary>
	public static bool firstLoadReady = false;

	public static bool firstLoadConfirmed = false;

	/// <summary>Starting energy a restarted game gives XANA (its starting value in GameScene's set-up).</summary>
	public static int initEnergyXana = 35000;

	/// <summary>
	/// Lowered at the start of every CreateAll and raised again only when the loop reaches the
	/// xanat entry. If no registered window has that name, it stays false after CreateAll returns.
	/// </summary>
	public static bool allCreated = false;

	/// <summary>
	/// Registry of every ActionsF in construction order. It must stay declared above the window
	/// fields: C# runs static field initialisers in textual order, and the constructors below add
	/// to this list. If it were moved lower, it would still be null when they run and the first
	/// constructor would throw.
	/// </summary>
	private static List<ActionsF> liste = new List<ActionsF>();

	/// <summary>
	/// Six supercomputer anomaly windows share the name anomaly and the origin position. Because
	/// they are separate objects with separate frames and states, several can be open at once.
	/// </summary>
	public static ActionsAnomalie anomalie0 = new ActionsAnomalie(0f, 0f, "anomaly");

	public static ActionsAnomalie anomalie1 = new ActionsAnomalie(0f, 0f, "anomaly");

	public static ActionsAnomalie anomalie2 = new ActionsAnomalie(0f, 0f, "anomaly");

	public static ActionsAnomalie anomalie3 = new ActionsAnomalie(0f, 0f, "anomaly");

	public static ActionsAnomalie anomalie4 = new ActionsAnomalie(0f, 0f, "anomaly");

	public static ActionsAnomalie anomalie5 = new ActionsAnomalie(0f, 0f, "anomaly");

	/// <summary>
	/// The laptop and pc sets repeat the same six windows with an explicit OSTarget. Named
	/// arguments are used because the target is the last optional constructor parameter and the two
	/// flags before it must be given to reach it.
	/// </summary>
	public static ActionsAnomalie anomalie_laptop_0 = new ActionsAnomalie(0f, 0f, "anomaly", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.laptop);

	public static ActionsAnomalie anomalie_laptop_1 = new ActionsAnomalie(0f, 0f, "anomaly", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.laptop);

	public static ActionsAnomalie anomalie_laptop_2 = new ActionsAnomalie(0f, 0f, "anomaly", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.laptop);

	public static ActionsAnomalie anomalie_laptop_3 = new ActionsAnomalie(0f, 0f, "anomaly", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.laptop);

	public static ActionsAnomalie anomalie_laptop_4 = new ActionsAnomalie(0f, 0f, "anomaly", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.laptop);

	public static ActionsAnomalie anomalie_laptop_5 = new ActionsAnomalie(0f, 0f, "anomaly", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.laptop);

	public static ActionsAnomalie anomalie_pc_0 = new ActionsAnomalie(0f, 0f, "anomaly", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.pc);

	public static ActionsAnomalie anomalie_pc_1 = new ActionsAnomalie(0f, 0f, "anomaly", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.pc);

	public static ActionsAnomalie anomalie_pc_2 = new ActionsAnomalie(0f, 0f, "anomaly", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.pc);

	public static ActionsAnomalie anomalie_pc_3 = new ActionsAnomalie(0f, 0f, "anomaly", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.pc);

	public static ActionsAnomalie anomalie_pc_4 = new ActionsAnomalie(0f, 0f, "anomaly", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.pc);

	public static ActionsAnomalie anomalie_pc_5 = new ActionsAnomalie(0f, 0f, "anomaly", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.pc);

	/// <summary>
	/// Ten supercomputer viewers step 5 units on both axes, from (-20,-20) to (25,25). Viewers
	/// opened together therefore cascade instead of stacking exactly on top of each other.
	/// </summary>
	public static ActionsPictureViewer pictureViewer0 = new ActionsPictureViewer(-20f, -20f, "pictureViewer", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.supercomputer);

	public static ActionsPictureViewer pictureViewer1 = new ActionsPictureViewer(-15f, -15f, "pictureViewer", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.supercomputer);

	public static ActionsPictureViewer pictureViewer2 = new ActionsPictureViewer(-10f, -10f, "pictureViewer", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.supercomputer);

	public static ActionsPictureViewer pictureViewer3 = new ActionsPictureViewer(-5f, -5f, "pictureViewer", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.supercomputer);

	public static ActionsPictureViewer pictureViewer4 = new ActionsPictureViewer(0f, 0f, "pictureViewer", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.supercomputer);

	public static ActionsPictureViewer pictureViewer5 = new ActionsPictureViewer(5f, 5f, "pictureViewer", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.supercomputer);

	public static ActionsPictureViewer pictureViewer6 = new ActionsPictureViewer(10f, 10f, "pictureViewer", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.supercomputer);

	public static ActionsPictureViewer pictureViewer7 = new ActionsPictureViewer(15f, 15f, "pictureViewer", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.supercomputer);

	public static ActionsPictureViewer pictureViewer8 = new ActionsPictureViewer(20f, 20f, "pictureViewer", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.supercomputer);

	public static ActionsPictureViewer pictureViewer9 = new ActionsPictureViewer(25f, 25f, "pictureViewer", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.supercomputer);

	/// <summary>
	/// The same ten-step cascade for the pc machine. These objects have their own frames and etat
	/// values, separate from the supercomputer viewers with matching offsets.
	/// </summary>
	public static ActionsPictureViewer pictureViewer_pc_0 = new ActionsPictureViewer(-20f, -20f, "pictureViewer", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.pc);

	public static ActionsPictureViewer pictureViewer_pc_1 = new ActionsPictureViewer(-15f, -15f, "pictureViewer", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.pc);

	public static ActionsPictureViewer pictureViewer_pc_2 = new ActionsPictureViewer(-10f, -10f, "pictureViewer", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.pc);

	public static ActionsPictureViewer pictureViewer_pc_3 = new ActionsPictureViewer(-5f, -5f, "pictureViewer", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.pc);

	public static ActionsPictureViewer pictureViewer_pc_4 = new ActionsPictureViewer(0f, 0f, "pictureViewer", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.pc);

	public static ActionsPictureViewer pictureViewer_pc_5 = new ActionsPictureViewer(5f, 5f, "pictureViewer", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.pc);

	public static ActionsPictureViewer pictureViewer_pc_6 = new ActionsPictureViewer(10f, 10f, "pictureViewer", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.pc);

	public static ActionsPictureViewer pictureViewer_pc_7 = new ActionsPictureViewer(15f, 15f, "pictureViewer", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.pc);

	public static ActionsPictureViewer pictureViewer_pc_8 = new ActionsPictureViewer(20f, 20f, "pictureViewer", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.pc);

	public static ActionsPictureViewer pictureViewer_pc_9 = new ActionsPictureViewer(25f, 25f, "pictureViewer", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.pc);

	/// <summary>
	/// One of the few windows built with keyboard focus enabled. GiveFocus can therefore land on it
	/// when it is fully open.
	/// </summary>
	public static ActionsFirewall firewall = new ActionsFirewall(40f, 55f, "firewall", LYOKOCONNECTneed: false, _canDoKeyboardFocus: true);

	/// <summary>
	/// A scan card without the Lyoko requirement. CloseAllByReboot queues a scan card for reopening
	/// only when its isTransitionCard is false.
	/// </summary>
	public static ActionsCarteScann carteScannTrans = new ActionsCarteScann(200f, 0f, "scancard");

	/// <summary>
	/// Three cards share the diffvirt name, each moving +240 in x and -80 in y from the previous
	/// one. They need the Lyoko connection, so CloseByLyokoDeconnexion closes them.
	/// </summary>
	public static ActionsCarteScann carteScannDiffer0 = new ActionsCarteScann(100f, 60f, "diffvirt", LYOKOCONNECTneed: true);

	public static ActionsCarteScann carteScannDiffer1 = new ActionsCarteScann(340f, -20f, "diffvirt", LYOKOCONNECTneed: true);

	public static ActionsCarteScann carteScannDiffer2 = new ActionsCarteScann(580f, -100f, "diffvirt", LYOKOCONNECTneed: true);

	/// <summary>
	/// Three devirt cards, also gated on the Lyoko connection, placed along a line from (-200,150)
	/// to (200,70).
	/// </summary>
	public static ActionsCarteScann carteDevirt0 = new ActionsCarteScann(-200f, 150f, "devirt", LYOKOCONNECTneed: true);

	public static ActionsCarteScann carteDevirt1 = new ActionsCarteScann(0f, 100f, "devirt", LYOKOCONNECTneed: true);

	public static ActionsCarteScann carteDevirt2 = new ActionsCarteScann(200f, 70f, "devirt", LYOKOCONNECTneed: true);

	public static ActionsCamUsine camerasUsine = new ActionsCamUsine(50f, 50f, "cam");

	public static ActionsCarteVirtuelle carteVirtuelle = new ActionsCarteVirtuelle(0f, 0f, "virtualmap", LYOKOCONNECTneed: true);

	public static ActionsCarteVille carteVille = new ActionsCarteVille(-100f, -100f, "citymap");

	public static ActionsClimSc climSc = new ActionsClimSc(0f, 0f, "climsc");

	public static ActionsClonageLG clonageLG = new ActionsClonageLG(-200f, 80f, "cloneae", LYOKOCONNECTneed: true);

	/// <summary>
	/// Five combat windows step by (10,10), from (100,90) to (140,130), and all need the Lyoko
	/// connection to open.
	/// </summary>
	public static ActionsCombat combat0 = new ActionsCombat(100f, 90f, "combat", LYOKOCONNECTneed: true);

	public static ActionsCombat combat1 = new ActionsCombat(110f, 100f, "combat", LYOKOCONNECTneed: true);

	public static ActionsCombat combat2 = new ActionsCombat(120f, 110f, "combat", LYOKOCONNECTneed: true);

	public static ActionsCombat combat3 = new ActionsCombat(130f, 120f, "combat", LYOKOCONNECTneed: true);

	public static ActionsCombat combat4 = new ActionsCombat(140f, 130f, "combat", LYOKOCONNECTneed: true);

	/// <summary>
	/// Com cards: the first sits at (-600,180), the rest step -5 in x and +20 in y starting from
	/// (-635,200). On reboot they are remembered by nom and reopened with ActionsComCarte.OpenFor
	/// rather than Ouvrir.
	/// </summary>
	public static ActionsComCarte comCarte0 = new ActionsComCarte(-600f, 180f, "com", LYOKOCONNECTneed: true);

	public static ActionsComCarte comCarte1 = new ActionsComCarte(-635f, 200f, "com", LYOKOCONNECTneed: true);

	public static ActionsComCarte comCarte2 = new ActionsComCarte(-640f, 220f, "com", LYOKOCONNECTneed: true);

	public static ActionsComCarte comCarte3 = new ActionsComCarte(-645f, 240f, "com", LYOKOCONNECTneed: true);

	public static ActionsComCarte comCarte4 = new ActionsComCarte(-650f, 260f, "com", LYOKOCONNECTneed: true);

	/// <summary>
	/// The supercomputer terminal is singled out by reference. CloseByLyokoDeconnexion skips it,
	/// and CloseAll_FromRvlp maximises it if minimised. The laptop and pc terminals below are not
	/// singled out, although the type test in CloseAll_FromRvlp spares all three from suppression.
	/// </summary>
	public static ActionsTerminal terminal = new ActionsTerminal(500f, 200f, "console", LYOKOCONNECTneed: false, _canDoKeyboardFocus: true);

	public static ActionsTerminal terminal_laptop = new ActionsTerminal(500f, 200f, "console", LYOKOCONNECTneed: false, _canDoKeyboardFocus: true, OSTarget.laptop);

	public static ActionsTerminal terminal_pc = new ActionsTerminal(500f, 200f, "console", LYOKOCONNECTneed: false, _canDoKeyboardFocus: true, OSTarget.pc);

	/// <summary>
	/// Its etatConnexion is the gate Execution checks for every window whose needLyokoConnect is
	/// true.
	/// </summary>
	public static ActionsConnexionLyoko connexionLyoko = new ActionsConnexionLyoko(200f, -54f, "lyokoconnect");

	public static ActionsConsoleCode consoleCode = new ActionsConsoleCode(-150f, -50f, "consolecode");

	public static ActionsMacroConsole macroConsole = new ActionsMacroConsole(0f, 0f, "macroconsole", LYOKOCONNECTneed: true);

	public static ActionsCryptoSmasher cryptoSmasher = new ActionsCryptoSmasher(90f, 90f, "cryptosmasher");

	/// <summary>
	/// Keyboard-focusable. The ActionsDebug type test in CloseAll_FromRvlp keeps it open during
	/// that sweep.
	/// </summary>
	public static ActionsDebug debug = new ActionsDebug(41f, -29f, "debug", LYOKOCONNECTneed: false, _canDoKeyboardFocus: true);

	public static ActionsEnergieStat energieStat = new ActionsEnergieStat(-200f, 50f, "statsenergy");

	public static ActionsEnergieTransm energieTransm = new ActionsEnergieTransm(200f, 150f, "energieTransm", LYOKOCONNECTneed: true);

	public static ActionsReloadLw reloadLw = new ActionsReloadLw(70f, 50f, "reloadLw", LYOKOCONNECTneed: true);

	public static ActionsJeremification jeremification = new ActionsJeremification(25f, 30f, "jeremification", LYOKOCONNECTneed: true);

	public static ActionsHelp help = new ActionsHelp(20f, -50f, "help");

	public static ActionsKiwi kiwi = new ActionsKiwi(-20f, -50f, "kiwi");

	public static ActionsFranzEncrypt hopperEncrypt = new ActionsFranzEncrypt(80f, 50f, "encryptaudio");

	public static ActionsFranzState hopperState = new ActionsFranzState(70f, 70f, "franzStatus", LYOKOCONNECTneed: false);

	/// <summary>
	/// The ActionsHorloge type test in CloseAll_FromRvlp keeps this window open during that sweep.
	/// </summary>
	public static ActionsHorloge horloge = new ActionsHorloge(490f, -300f, "horloge");

	public static ActionsInhibiteurs inhibiteurs = new ActionsInhibiteurs(200f, 20f, "inhibitors", LYOKOCONNECTneed: true);

	public static ActionsJournalDecrypt journalDecrypt = new ActionsJournalDecrypt(20f, 50f, "journaldecrypt");

	public static ActionsJournalFranz journalFranz = new ActionsJournalFranz(20f, 50f, "journalFranz");

	public static ActionsFichiersJeremie fichiersJeremie = new ActionsFichiersJeremie(50f, 60f, "fichiersJeremie");

	public static ActionsJournalVideoFranz journalVideoFranz = new ActionsJournalVideoFranz(20f, 50f, "journalVideoFranz", LYOKOCONNECTneed: false, _canDoKeyboardFocus: true);

	public static ActionsJournalVideoJeremie journalVideoJeremie = new ActionsJournalVideoJeremie(-220f, 120f, "journalVideoJeremie");

	public static ActionsLegend legend = new ActionsLegend(0f, 0f, "legend");

	/// <summary>
	/// As with terminal, only this supercomputer instance is maximised again by CloseAll_FromRvlp.
	/// The type test there spares all three kadikeon windows from suppression.
	/// </summary>
	public static ActionsKadikeon kadikeon = new ActionsKadikeon(-400f, -300f, "kadikeon", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false);

	public static ActionsKadikeon kadikeon_laptop = new ActionsKadikeon(-400f, -300f, "kadikeon", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.laptop);

	public static ActionsKadikeon kadikeon_pc = new ActionsKadikeon(-400f, -300f, "kadikeon", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.pc);

	public static ActionsLecteurCD lecteurCD = new ActionsLecteurCD(70f, 70f, "cdplayer");

	public static ActionsLecteurCD lecteurCD_laptop = new ActionsLecteurCD(70f, 70f, "cdplayer", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.laptop);

	public static ActionsLecteurCD lecteurCD_pc = new ActionsLecteurCD(70f, 70f, "cdplayer", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.pc);

	public static ActionsLiaison liaison = new ActionsLiaison(0f, 0f, "immusroom");

	public static ActionsMatAelita matAelita = new ActionsMatAelita(20f, 20f, "mataelita", LYOKOCONNECTneed: true);

	public static ActionsResolve resolve0 = new ActionsResolve(0f, 0f, "resolve");

	public static ActionsResolve resolve1 = new ActionsResolve(0f, 0f, "resolve");

	public static ActionsResolve resolve2 = new ActionsResolve(0f, 0f, "resolve");

	public static ActionsResolve resolve3 = new ActionsResolve(0f, 0f, "resolve");

	public static ActionsResolve resolve4 = new ActionsResolve(0f, 0f, "resolve");

	public static ActionsResolve resolve5 = new ActionsResolve(0f, 0f, "resolve");

	public static ActionsReseauElec reseauElectrique = new ActionsReseauElec(50f, -90f, "reseauelec");

	public static ActionsMarabounta marabounta = new ActionsMarabounta(20f, 60f, "marabounta", LYOKOCONNECTneed: true);

	/// <summary>
	/// Ouvrir checks for this exact instance, together with its LwSelected, when reopening after a
	/// reboot.
	/// </summary>
	public static ActionsMemoireLG memoireLG = new ActionsMemoireLG(66f, 38f, "memoirelg", LYOKOCONNECTneed: true);

	public static ActionsElevator elevator = new ActionsElevator(65f, 90f, "elevatorlock");

	public static ActionsOvervehicule overbike = new ActionsOvervehicule(-500f, -100f, "overbike", LYOKOCONNECTneed: true);

	public static ActionsOvervehicule overboard = new ActionsOvervehicule(-550f, -150f, "overboard", LYOKOCONNECTneed: true);

	public static ActionsOvervehicule overwing = new ActionsOvervehicule(-600f, -250f, "overwing", LYOKOCONNECTneed: true);

	public static ActionsRvlp rvlp = new ActionsRvlp(50f, 50f, "rvlp");

	public static ActionsWhiteboard whiteboard = new ActionsWhiteboard(50f, 50f, "whiteboard");

	/// <summary>
	/// Reboot_reOpenUpdate pushes this window to the front on every call while it is visible,
	/// keeping it above the windows being reopened one by one.
	/// </summary>
	public static ActionsReboot reboot = new ActionsReboot(100f, 80f, "reboot");

	/// <summary>
	/// Three ActionsScannerIndiv objects, including virtualBuildSimulator with its own name.
	/// CloseAllByReboot closes them but never queues them for reopening.
	/// </summary>
	public static ActionsScannerIndiv scannerIndivClonage = new ActionsScannerIndiv(100f, 200f, "scannerindiv", LYOKOCONNECTneed: true);

	public static ActionsScannerIndiv scannerIndivMarabounta = new ActionsScannerIndiv(100f, 200f, "scannerindiv", LYOKOCONNECTneed: true);

	public static ActionsScannerIndiv virtualBuildSimulator = new ActionsScannerIndiv(100f, 200f, "vbuildSim", LYOKOCONNECTneed: true);

	/// <summary>
	/// No Lyoko requirement, so it opens and stays open regardless of the connection state.
	/// </summary>
	public static ActionsScanners scanners = new ActionsScanners(-100f, -150f, "scanners");

	public static ActionsSatControl satControl = new ActionsSatControl(100f, 0f, "satcontrol");

	public static ActionsSatPlanif satPlanif = new ActionsSatPlanif(100f, 0f, "satplanif");

	public static ActionsConnexionWeb web = new ActionsConnexionWeb(100f, 0f, "connexionWeb");

	public static ActionsSatWeb satWeb = new ActionsSatWeb(100f, 0f, "satweb");

	public static ActionsSuperscan superscan = new ActionsSuperscan(20f, 100f, "superscan", LYOKOCONNECTneed: true);

	public static ActionsSuperscan superscan_laptop = new ActionsSuperscan(20f, 100f, "superscan", LYOKOCONNECTneed: true, _canDoKeyboardFocus: false, OSTarget.laptop);

	public static ActionsSuperscan superscan_pc = new ActionsSuperscan(20f, 100f, "superscan", LYOKOCONNECTneed: true, _canDoKeyboardFocus: false, OSTarget.pc);

	public static ActionsTelephone telephone = new ActionsTelephone(20f, -10f, "telephone");

	public static ActionsTelephone telephone_laptop = new ActionsTelephone(20f, -10f, "telephone", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.laptop);

	public static ActionsTelevision television = new ActionsTelevision(30f, 0f, "tv");

	public static ActionsTelevision television_laptop = new ActionsTelevision(30f, 0f, "tv", LYOKOCONNECTneed: false, _canDoKeyboardFocus: false, OSTarget.laptop);

	public static ActionsTransition transition = new ActionsTransition(-200f, 0f, "transition", LYOKOCONNECTneed: true);

	public static ActionsTransporteur transporteur = new ActionsTransporteur(66f, 38f, "transporter", LYOKOCONNECTneed: true);

	public static ActionsCarthageDataFlux carthageDataFlux = new ActionsCarthageDataFlux(45f, 67f, "carthageDataFlux", LYOKOCONNECTneed: true);

	public static ActionsCarthageCountdown carthageCountdown = new ActionsCarthageCountdown(-100f, 100f, "carthageCountdown", LYOKOCONNECTneed: true);

	public static ActionsCarthageSensors carthageSensors = new ActionsCarthageSensors(0f, 0f, "carthageSensors", LYOKOCONNECTneed: true);

	public static ActionsCarthageTunnel carthageTunnel = new ActionsCarthageTunnel(0f, 0f, "carthageTunnel", LYOKOCONNECTneed: true);

	public static ActionsCarthageCoreStatus carthageCoreStatus = new ActionsCarthageCoreStatus(0f, 0f, "carthageCoreStatus", LYOKOCONNECTneed: true);

	public static ActionsVirtualBuilder virtualBuilder = new ActionsVirtualBuilder(0f, 0f, "virtualBuilder", LYOKOCONNECTneed: true);

	public static ActionsAssemblerStructure assemblerStructure = new ActionsAssemblerStructure(183f, 43f, "structureCompiler", LYOKOCONNECTneed: true);

	public static ActionsAssemblerVehicle assemblerVehicle = new ActionsAssemblerVehicle(230f, 250f, "vehicleCompiler");

	/// <summary>
	/// Thirteen shells: the first sits at (600,-20) and the other twelve stack at (600,-25). After
	/// a reboot, Ouvrir reconnects a shell whose reopenAsConnectedAfterReboot is set instead of
	/// only opening its frame.
	/// </summary>
	public static ActionsVirtualShell virtualShell0 = new ActionsVirtualShell(600f, -20f, "virtualShell", LYOKOCONNECTneed: true, _canDoKeyboardFocus: true);

	public static ActionsVirtualShell virtualShell1 = new ActionsVirtualShell(600f, -25f, "virtualShell", LYOKOCONNECTneed: true, _canDoKeyboardFocus: true);

	public static ActionsVirtualShell virtualShell2 = new ActionsVirtualShell(600f, -25f, "virtualShell", LYOKOCONNECTneed: true, _canDoKeyboardFocus: true);

	public static ActionsVirtualShell virtualShell3 = new ActionsVirtualShell(600f, -25f, "virtualShell", LYOKOCONNECTneed: true, _canDoKeyboardFocus: true);

	public static ActionsVirtualShell virtualShell4 = new ActionsVirtualShell(600f, -25f, "virtualShell", LYOKOCONNECTneed: true, _canDoKeyboardFocus: true);

	public static ActionsVirtualShell virtualShell5 = new ActionsVirtualShell(600f, -25f, "virtualShell", LYOKOCONNECTneed: true, _canDoKeyboardFocus: true);

	public static ActionsVirtualShell virtualShell6 = new ActionsVirtualShell(600f, -25f, "virtualShell", LYOKOCONNECTneed: true, _canDoKeyboardFocus: true);

	public static ActionsVirtualShell virtualShell7 = new ActionsVirtualShell(600f, -25f, "virtualShell", LYOKOCONNECTneed: true, _canDoKeyboardFocus: true);

	public static ActionsVirtualShell virtualShell8 = new ActionsVirtualShell(600f, -25f, "virtualShell", LYOKOCONNECTneed: true, _canDoKeyboardFocus: true);

	public static ActionsVirtualShell virtualShell9 = new ActionsVirtualShell(600f, -25f, "virtualShell", LYOKOCONNECTneed: true, _canDoKeyboardFocus: true);

	public static ActionsVirtualShell virtualShell10 = new ActionsVirtualShell(600f, -25f, "virtualShell", LYOKOCONNECTneed: true, _canDoKeyboardFocus: true);

	public static ActionsVirtualShell virtualShell11 = new ActionsVirtualShell(600f, -25f, "virtualShell", LYOKOCONNECTneed: true, _canDoKeyboardFocus: true);

	public static ActionsVirtualShell virtualShell12 = new ActionsVirtualShell(600f, -25f, "virtualShell", LYOKOCONNECTneed: true, _canDoKeyboardFocus: true);

	public static ActionsDigitalSeaSensors digitalSeaSensors = new ActionsDigitalSeaSensors(-100f, 100f, "digitalSeaSensors", LYOKOCONNECTneed: true);

	public static ActionsSkidEmbarquement skidEmbarquement = new ActionsSkidEmbarquement(260f, 10f, "skidEnergyze", LYOKOCONNECTneed: true);

	public static ActionsSkidControl skidControl = new ActionsSkidControl(200f, 0f, "skidControl", LYOKOCONNECTneed: true);

	public static ActionsSkidDockingShield skidDockingShield = new ActionsSkidDockingShield(200f, 30f, "skidDockingShield", LYOKOCONNECTneed: true);

	public static ActionsWayTower wayTowerInfo = new ActionsWayTower(300f, 300f, "wayTowerInfo", LYOKOCONNECTneed: true);

	/// <summary>
	/// Four navskid windows share one position and name; each keeps its own frame and state.
	/// </summary>
	public static ActionsNavskidControl navskidControl0 = new ActionsNavskidControl(-600f, 180f, "navskidControl", LYOKOCONNECTneed: true);

	public static ActionsNavskidControl navskidControl1 = new ActionsNavskidControl(-600f, 180f, "navskidControl", LYOKOCONNECTneed: true);

	public static ActionsNavskidControl navskidControl2 = new ActionsNavskidControl(-600f, 180f, "navskidControl", LYOKOCONNECTneed: true);

	public static ActionsNavskidControl navskidControl3 = new ActionsNavskidControl(-600f, 180f, "navskidControl", LYOKOCONNECTneed: true);

	public static ActionsTranslationMap translationMap = new ActionsTranslationMap(0f, 0f, "translationMap", LYOKOCONNECTneed: true);

	public static ActionsReplikaMap replikaMap = new ActionsReplikaMap(0f, 0f, "digitalSeaMap", LYOKOCONNECTneed: true);

	public static ActionsNetworkLocate digitalSeaLocator = new ActionsNetworkLocate(0f, 0f, "digitalSeaDeepLocator", LYOKOCONNECTneed: true);

	public static ActionsReplikaFactory replikaFactory = new ActionsReplikaFactory(0f, 0f, "replikaFactory", LYOKOCONNECTneed: true);

	public static ActionsHyperscan hyperscan = new ActionsHyperscan(0f, 0f, "hyperscan", LYOKOCONNECTneed: true);

	/// <summary>
	/// The holo window exists for all three machines, and all three need the Lyoko connection.
	/// </summary>
	public static ActionsHolo holo = new ActionsHolo(0f, 0f, "holo", LYOKOCONNECTneed: true);

	public static ActionsHolo holo_pc = new ActionsHolo(0f, 0f, "holo", LYOKOCONNECTneed: true, _canDoKeyboardFocus: false, OSTarget.pc);

	public static ActionsHolo holo_laptop = new ActionsHolo(0f, 0f, "holo", LYOKOCONNECTneed: true, _canDoKeyboardFocus: false, OSTarget.laptop);

	public static ActionsMultiscan multiscan = new ActionsMultiscan(0f, 0f, "multiscan", LYOKOCONNECTneed: true);

	public static ActionsChat chat = new ActionsChat(0f, 0f, "chat");

	public static ActionsVoiceDoc voiceDoc = new ActionsVoiceDoc(-150f, 20f, "voicelegend");

	public static ActionsVisuelUHD visuelUHD = new ActionsVisuelUHD(0f, 0f, "visuelAelita", LYOKOCONNECTneed: true);

	public static ActionsXanaCode xanaCode = new ActionsXanaCode(82f, 52f, "xanac", LYOKOCONNECTneed: true);

	/// <summary>
	/// Its name xanat raises firstLoadReady in the constructor and allCreated and allActionsLoaded
	/// in CreateAll. materCodeGenerator is declared after it, so that window is constructed and
	/// given its frame after those flags have already been set.
	/// </summary>
	public static ActionsXanaTerrestre xanaTerrestre = new ActionsXanaTerrestre(298f, 211f, "xanat", LYOKOCONNECTneed: true);

	public static ActionsMaterCodeGenerator materCodeGenerator = new ActionsMaterCodeGenerator(298f, 211f, "materCodeGen", LYOKOCONNECTneed: true);

	/// <summary>
	/// Only records values. It runs during the static initialisation of the fields above, so no
	/// Unity object is touched here. The frame, needLyokoConnect and the audio source come later
	/// from CreateAll, built from the reset_ copies made here.
	/// </summary>
	public ActionsF(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
	{
		reset_crdX = crdX;
		reset_crdY = crdY;
		reset_Nfenetre = Nfenetre;
		reset_LYOKOCONNECTneed = LYOKOCONNECTneed;
		canDoKeyboardFocus = _canDoKeyboardFocus;
		osTarget = _osTarget;
		// Registers this object in the shared list that every bulk method and GetByID walk.
		liste.AddMany(this);
		// Raised while the static fields are still being initialised, as soon as the xanat
		// window's constructor runs.
		if (Nfenetre == "xanat")
		{
			firstLoadReady = true;
		}
	}

	/// <summary>
	/// Builds a fresh frame for every registered window from its stored reset_ values and sets etat
	/// and etape to 0. After it returns, every window is closed, with a hidden frame and connection
	/// flag restored. The parameter is not read by the body.
	/// </summary>
	public static void CreateAll(bool fromRestart = false)
	{
		allCreated = false;
		ActionsF lastCreated = null;
		foreach (ActionsF window in liste)
		{
			// A null entry is logged together with the name of the last window built before it,
			// which places it in the declaration order, and is then skipped. The loop carries on
			// with the remaining windows.
			if (window == null)
			{
				if (lastCreated != null)
				{
					Debug.LogError("NULL WINDOW (only seen in cloudbuild) + lastAf= " + lastCreated.reset_Nfenetre);
				}
				else
				{
					Debug.LogError("NULL WINDOW (only seen in cloudbuild) + nolastAf");
				}
				continue;
			}
			window.etape = 0;
			window.etat = 0u;
			// Every window gets its own clone of the same generic frame prefab. Fenetre.Init then
			// gives the clone this window's stored position, name, Lyoko flag and focus flag.
			window.fGameObject = UnityEngine.Object.Instantiate(Resources.Load("Autres/FenetreX")) as GameObject;
			window.fenetre = window.fGameObject.GetComponent<Fenetre>();
			window.fenetre.Init(window, window.reset_crdX, window.reset_crdY, window.reset_Nfenetre, window.reset_LYOKOCONNECTneed, window.canDoKeyboardFocus);
			// Deactivated after Init so the frame is fully set up but not shown; showing it is
			// left to Fenetre.Ouvrir.
			window.fGameObject.SetActive(false);
			// Restored from the constructor value on every CreateAll, so any runtime change to
			// needLyokoConnect is undone by the next call.
			window.needLyokoConnect = window.reset_LYOKOCONNECTneed;
			window.audioSourceFenetre = window.fenetre.audioSourceFenetre;
			// The flags rise inside this same synchronous loop, so code running after CreateAll
			// returns sees them already true when a xanat window exists.
			if (window.reset_Nfenetre == "xanat")
			{
				allActionsLoaded = true;
				allCreated = true;
			}
			// Remembered only so that a later null entry can be logged with the name of the window
			// just before it.
			lastCreated = window;
		}
	}

	/// <summary>
	/// true pauses and false resumes the audio source of every registered window. No entry is
	/// skipped, so each needs a non-null audio source from CreateAll.
	/// </summary>
	public static void FreezeSounds(bool onOFF)
	{
		foreach (ActionsF window in liste)
		{
			if (onOFF)
			{
				window.audioSourceFenetre.Pause();
			}
			else
			{
				window.audioSourceFenetre.UnPause();
			}
		}
	}

	/// <summary>
	/// Closes every window flagged as needing the connection, calling the parameterless virtual
	/// Fermer so subclass overrides run. The supercomputer terminal is skipped by reference.
	/// </summary>
	public static void CloseByLyokoDeconnexion()
	{
		foreach (ActionsF window in liste)
		{
			if (window != terminal && window.needLyokoConnect)
			{
				window.Fermer();
			}
		}
	}

	/// <summary>
	/// Example: etat 2 gives IsOpen() true but IsOpen(true) false, and etat 0 gives false for both.
	/// GiveFocus uses the strict form; GiveKeyboardFocus, OnCmd_MinMax and GetTotalOpenedWindows
	/// use the loose one.
	/// </summary>
	public bool IsOpen(bool completely = false)
	{
		if (completely)
		{
			return etat == 1;
		}
		if (etat != 1)
		{
			return etat == 2;
		}
		return true;
	}

	public bool IsMinimized()
	{
		return fenetre.minimized;
	}

	/// <summary>
	/// Plain index into liste; an index outside 0..Count-1 throws ArgumentOutOfRangeException.
	/// Indices follow the order in which the constructors registered the windows, so inserting a
	/// new field shifts every later index.
	/// </summary>
	public static ActionsF GetByID(int a)
	{
		return liste[a];
	}

	/// <summary>
	/// GetComponent returns null when the frame has no EventTrigger component, so callers get null
	/// rather than an exception in that case.
	/// </summary>
	public EventTrigger GetEventTrigger()
	{
		return fenetre.GetComponent<EventTrigger>();
	}

	public void SetSiblingTo(int a)
	{
		fenetre.SetSiblingTo(a);
	}

	public void bhd_btn02()
	{
		fenetre.bbd_btn02();
	}

	/// <summary>
	/// A toggle for a single command: only etat 1 closes the window. With etat 2 the call goes to
	/// Execution, where SuiteExecution sees a non-zero state and only reports the window as already
	/// open.
	/// </summary>
	public void ExecuteOrClose()
	{
		if (etat == 1)
		{
			Fermer();
		}
		else
		{
			Execution();
		}
	}

	/// <summary>
	/// Tries to open every registered window through the normal gates with messages on. Each window
	/// that is blocked by the Lyoko check or already open prints its own message.
	/// </summary>
	public static void ExecuteAll()
	{
		foreach (ActionsF window in liste)
		{
			window.Execution();
		}
	}

	/// <summary>
	/// Open request path: the flashback gate, then the Lyoko gate, then SuiteExecution, which
	/// subclasses can override to add their own checks. Passing false silences both the
	/// connection-needed message here and the already-open messages in SuiteExecution.
	/// </summary>
	public virtual void Execution(bool withErrorMessage = true)
	{
		// While a flashback is active, a window whose isFlashbackAvailable is false ignores open
		// requests, with no message even when withErrorMessage is true.
		if ((bool)IFSCL.VarG.isFl && !isFlashbackAvailable)
		{
			return;
		}
		// Gated windows open only while connexionLyoko reports a connection. Otherwise they show
		// the connection-needed message, or nothing when messages are off.
		if (needLyokoConnect)
		{
			if (connexionLyoko.etatConnexion)
			{
				SuiteExecution(withErrorMessage);
			}
			else if (withErrorMessage)
			{
				MSG.Aff("connexionLyokoNeeded", MSGcolor.grey);
			}
		}
		else
		{
			SuiteExecution(withErrorMessage);
		}
	}

	/// <summary>
	/// Handles the min and max subcommands of a parsed command, and valuesCount must be exactly 2.
	/// It returns true whenever the word matched, even if the window was closed and only the
	/// not-initialised message was shown. Example: ("min", 2) on an open window minimises it and
	/// returns true; ("min", 3) or ("foo", 2) returns false, leaving the command to the caller.
	/// </summary>
	public bool OnCmd_MinMax(string cutValeur0, int valuesCount)
	{
		if (valuesCount == 2)
		{
			if (cutValeur0 == "min")
			{
				if (IsOpen())
				{
					Minimiser();
				}
				else
				{
					GestionnaireProcedures.Msg_pas_init_sansNom();
				}
				return true;
			}
			if (cutValeur0 == "max")
			{
				if (IsOpen())
				{
					Maximiser();
				}
				else
				{
					GestionnaireProcedures.Msg_pas_init_sansNom();
				}
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// The default only logs the window name. A subclass that overrides it without calling base
	/// avoids the log line.
	/// </summary>
	public virtual void OnCmd_Stop()
	{
		Debug.Log("No implementation of OnCmd_Stop on: " + fenetre.nf);
	}

	/// <summary>
	/// Called once the frame has finished opening. An override that skips the base call loses the
	/// automatic focus grab for focusable windows.
	/// </summary>
	public virtual void OnOpenFinished()
	{
		if (canDoKeyboardFocus)
		{
			GiveKeyboardFocus();
		}
	}

	/// <summary>
	/// Each call in which incrementReach reports true handles one item: the window queue from index
	/// 0 first, then the com-card names, and when both are empty it stops the timer. Example: two
	/// windows and one card queued take three ticks to reopen and a fourth tick to stop.
	/// </summary>
	public static void Reboot_reOpenUpdate()
	{
		if (T_reOpenAll.incrementReach())
		{
			if (reopenOnReboot.Count >= 1)
			{
				// Ouvrir with fromReboot bypasses Execution, so neither the flashback gate nor the
				// Lyoko gate applies to windows reopened after a reboot.
				reopenOnReboot[0].Ouvrir(fromReboot: true);
				reopenOnReboot.RemoveAt(0);
			}
			else
			{
				reopenOnReboot.Clear();
				if (reopenOnReboot_comCards.Count >= 1)
				{
					ActionsComCarte.OpenFor(reopenOnReboot_comCards[0], withErrorMessage: true);
					reopenOnReboot_comCards.RemoveAt(0);
				}
				else
				{
					reopenOnReboot_comCards.Clear();
					T_reOpenAll.Stop();
				}
			}
		}
		// Runs on every call, whether or not the timer fired, so the reboot window stays above
		// each window as it reappears.
		if (reboot.IsVisible())
		{
			reboot.PushFront();
		}
	}

	/// <summary>
	/// Resets the shared pacing timer, restarting the interval before the next reopen.
	/// </summary>
	public static void RazTimerReOpen()
	{
		T_reOpenAll.Reset();
	}

	public virtual void RazFrom_Rvlp()
	{
	}

	/// <summary>
	/// No-op unless a subclass overrides it; no member of this class calls it.
	/// </summary>
	public virtual void UpdateTimers()
	{
	}

	public virtual void UpdateTimersFast()
	{
	}

	public virtual void BeforeClosingOnReboot()
	{
	}

	/// <summary>
	/// Called by GiveKeyboardFocus after the frame's focus visuals are switched on and before the
	/// window is pushed to the front.
	/// </summary>
	public virtual void OnGiveKeyboardFocus()
	{
	}

	/// <summary>
	/// With callFromWindow false, the base also raises the frame through Fenetre.PushFront. With
	/// true, the base does nothing, leaving only what an override adds.
	/// </summary>
	public virtual void PushFront(bool callFromWindow = false)
	{
		if (!callFromWindow)
		{
			fenetre.PushFront();
		}
	}

	/// <summary>
	/// Reads the content's visible flag, which Hide and Unhide act on through RendreInvisible and
	/// RendreVisible. HideComplete and UnhideComplete instead toggle the whole frame GameObject.
	/// </summary>
	public bool IsVisible()
	{
		return fenetre.content.visible;
	}

	/// <summary>
	/// manual defaults to true and is passed through unchanged to the frame, as in Maximiser,
	/// agrandirTaille and reduireTaille.
	/// </summary>
	public void Minimiser(bool manual = true)
	{
		fenetre.Minimiser(manual);
	}

	/// <summary>
	/// Acts only on the window that currently holds focus, so KillAllKeyboardFocus can call it on
	/// every window and just one actually releases. The focus owner is cleared first, then the
	/// frame visuals, then the subclass hook runs.
	/// </summary>
	public virtual void KillKeyboardFocus()
	{
		if (FenetreFocusManager.GetCurrent() == this)
		{
			Debug.Log("kill focus from " + fenetre.nf);
			FenetreFocusManager.SetCurrent(null);
			SetKeyboardFocus(onOff: false);
			OnKillKeyboardFocus();
		}
	}

	/// <summary>
	/// Needs three things: the window must not already be current, must be open in the loose sense
	/// (etat 1 or 2), and must allow focus. If any fails, nothing changes and no message appears.
	/// </summary>
	public virtual void GiveKeyboardFocus()
	{
		// No focus change is allowed while a user report is being created. The bool cast on
		// instance is Unity's check that the object exists.
		if ((bool)UserReportingScript.instance && UserReportingScript.instance.isCreatingUserReport)
		{
			return;
		}
		if (FenetreFocusManager.GetCurrent() != this && IsOpen() && canDoKeyboardFocus)
		{
			// All focus is cleared before this window becomes current. Done after SetCurrent,
			// KillAllKeyboardFocus would find this window as current and strip the focus just
			// given.
			KillAllKeyboardFocus();
			Debug.Log("give focus on " + fenetre.nf);
			FenetreFocusManager.SetCurrent(this);
			SetKeyboardFocus(onOff: true);
			OnGiveKeyboardFocus();
			PushFront();
		}
	}

	/// <summary>
	/// Moves focus to the next focusable, fully open window after the current one in liste order,
	/// wrapping round. Example: with A, B and C open and B current, C gets focus. With C current,
	/// the first loop finds nothing after it and the second picks A. With no current window, the
	/// first fully open focusable window wins.
	/// </summary>
	public static void GiveFocus()
	{
		bool currentFound = false;
		foreach (ActionsF window in liste)
		{
			if (!window.canDoKeyboardFocus)
			{
				continue;
			}
			if (window == FenetreFocusManager.GetCurrent())
			{
				currentFound = true;
			}
			else if (currentFound || FenetreFocusManager.GetCurrent() == null)
			{
				if (window.IsOpen(completely: true))
				{
					Debug.Log("FocusNew: " + window.fenetre.nf);
					window.GiveKeyboardFocus();
					return;
				}
			}
		}
		// If the current window was never met, either nothing was open or the focus owner cannot
		// take focus, and focus is left as it is.
		if (!currentFound)
		{
			return;
		}
		// Wrap-around pass: the first focusable, fully open window other than the current one,
		// counted from the start of liste.
		foreach (ActionsF window in liste)
		{
			if (window != FenetreFocusManager.GetCurrent() && window.canDoKeyboardFocus && window.IsOpen(completely: true))
			{
				Debug.Log("FocusNext: new : " + window.fenetre.nf);
				window.GiveKeyboardFocus();
				break;
			}
		}
	}

	/// <summary>
	/// Every window gets the call, but KillKeyboardFocus acts only on the current focus owner, so
	/// at most one window changes.
	/// </summary>
	public static void KillAllKeyboardFocus()
	{
		foreach (ActionsF window in liste)
		{
			window.KillKeyboardFocus();
		}
	}

	public void UpdateName()
	{
		fenetre.UpdateName(true);
	}

	public virtual void OnKillKeyboardFocus()
	{
	}

	/// <summary>
	/// Shortcuts run only when no user report is in progress (or it is being submitted), no pause
	/// of either kind is active, and the Agenda is not updating. The subclass reaction lives in
	/// OnKeyboardShortcuts.
	/// </summary>
	public void DoKeyboardShortcuts()
	{
		if ((!UserReportingScript.instance || !(UserReportingScript.instance.CurrentUserReport != null) || UserReportingScript.instance.IsSubmitting()) && !IFSCL.VarG.modePauseRebootRVLP && !IFSCL.VarG.modePause && !Agenda.Instance.updating)
		{
			OnKeyboardShortcuts();
		}
	}

	public virtual void OnKeyboardShortcuts()
	{
	}

	private void SetKeyboardFocus(bool onOff)
	{
		fenetre.SetKeyboardFocus(onOff);
	}

	/// <summary>
	/// Sets an absolute rotation of 90 degrees about z, so calling it twice still leaves the frame
	/// at 90, not 180.
	/// </summary>
	public void Rotate90()
	{
		fenetre.gameObject.transform.rotation = Quaternion.Euler(0f, 0f, 90f);
	}

	public virtual void KeepKeyboardFocus()
	{
	}

	public bool isTailleReduite()
	{
		return fenetre.tailleReduite;
	}

	public virtual void OnOpenCall()
	{
	}

	public void agrandirTaille(bool manual = true)
	{
		fenetre.AgrandirTaille(manual);
	}

	/// <summary>
	/// Counts the windows with etat 1 or 2, the loose sense of open, so half-open windows in state
	/// 2 are included.
	/// </summary>
	public static int GetTotalOpenedWindows()
	{
		int openCount = 0;
		foreach (ActionsF window in liste)
		{
			if (window.IsOpen())
			{
				openCount++;
			}
		}
		return openCount;
	}

	/// <summary>
	/// The base links the content prefab back to this logic object through logicAction. An override
	/// that skips base leaves that link unset unless it assigns it itself; the named content hooks
	/// further down do the same assignment.
	/// </summary>
	public virtual void Initialisation(FContentPrefab fenetreGameObject)
	{
		fenetreGameObject.logicAction = this;
	}

	public virtual void SkipFromClock()
	{
	}

	/// <summary>
	/// Runs each window's SkipFromClock hook in liste order; it is empty for windows that do not
	/// override it.
	/// </summary>
	public static void SkipAllFromClock()
	{
		foreach (ActionsF window in liste)
		{
			window.SkipFromClock();
		}
	}

	/// <summary>
	/// After this, while a flashback is active, Execution ignores open requests on every window.
	/// </summary>
	public static void SetAllFlashBackFalse()
	{
		foreach (ActionsF window in liste)
		{
			window.isFlashbackAvailable = false;
		}
	}

	/// <summary>
	/// Closes everything through the parameterless virtual Fermer, not with fromReboot, so nothing
	/// is queued for reopening.
	/// </summary>
	public static void CloseAll_Debug()
	{
		foreach (ActionsF window in liste)
		{
			window.Fermer();
		}
	}

	/// <summary>
	/// Only starts the pacing timer; the reopening itself happens in later Reboot_reOpenUpdate
	/// calls. CloseAllByReboot fills the queues that those calls drain.
	/// </summary>
	public static void OpenAllByReboot()
	{
		T_reOpenAll.Start();
	}

	/// <summary>
	/// Closes every window open in the loose sense (etat 1 or 2), remembering which ones to bring
	/// back. The window queue is cleared first, so only this reboot's windows are reopened.
	/// </summary>
	public static void CloseAllByReboot()
	{
		reopenOnReboot.Clear();
		foreach (ActionsF window in liste)
		{
			if (!window.IsOpen())
			{
				continue;
			}
			// Com cards are remembered by nom and reopened through ActionsComCarte.OpenFor, which
			// looks the card up by that name.
			if (window is ActionsComCarte)
			{
				ActionsComCarte actionsComCarte = (ActionsComCarte)window;
				reopenOnReboot_comCards.Add(actionsComCarte.nom);
			}
			else if (window is ActionsCarteScann)
			{
				if (!((ActionsCarteScann)window).isTransitionCard)
				{
					reopenOnReboot.Add(window);
				}
			}
			else if (!(window is ActionsScannerIndiv))
			{
				reopenOnReboot.Add(window);
			}
			// Closed with fromReboot whether queued or not, so the frame can tell a reboot close
			// apart from an ordinary one.
			window.Fermer(fromReboot: true);
		}
	}

	public virtual void Raz_FromRestart()
	{
	}

	/// <summary>
	/// Opens the frame directly, skipping the flashback gate, the Lyoko gate and the already-open
	/// check of Execution and SuiteExecution.
	/// </summary>
	public void Ouvrir(bool fromReboot = false)
	{
		if (fromReboot && this == memoireLG && memoireLG.LwSelected != null)
		{
			fenetre.Ouvrir(false);
		}
		// Uses a GetType equality, not is, so only an object of exactly ActionsVirtualShell takes
		// this path; a subclass would go to the plain open branch.
		if (fromReboot && GetType() == typeof(ActionsVirtualShell))
		{
			ActionsVirtualShell actionsVirtualShell = this as ActionsVirtualShell;
			// A shell marked to reopen connected reconnects with a forced fast connection instead
			// of opening its frame. The flag is cleared so that this happens only once.
			if (actionsVirtualShell.reopenAsConnectedAfterReboot)
			{
				actionsVirtualShell.TryFastConnexion(forced: true);
				actionsVirtualShell.reopenAsConnectedAfterReboot = false;
			}
			else
			{
				fenetre.Ouvrir(false);
			}
		}
		else
		{
			fenetre.Ouvrir(false);
		}
	}

	/// <summary>
	/// Opens only from etat 0, passing withErrorMessage down to the frame. In any other state it
	/// reports the window as already open, plus the procedure's message when one is linked.
	/// </summary>
	public virtual void SuiteExecution(bool withErrorMessage = true)
	{
		if (etat == 0)
		{
			fenetre.Ouvrir(withErrorMessage);
			return;
		}
		if (withErrorMessage)
		{
			MSG.AffDejaOuvert(fenetre.nf, MSGcolor.blue);
			if (procedureLink != null)
			{
				procedureLink.Msg_deja_init();
			}
		}
	}

	/// <summary>
	/// The default only logs the window name; subclasses that respond to the exe command override
	/// it.
	/// </summary>
	public virtual void OnCmd_Exe()
	{
		Debug.Log("No implementation of OnCmd_Exe on: " + fenetre.nf);
	}

	public void reduireTaille(bool manual = true)
	{
		fenetre.ReduireTaille(manual);
	}

	public void Maximiser(bool manual = true)
	{
		fenetre.Maximiser(manual);
	}

	public virtual void OnOpenStarted()
	{
	}

	/// <summary>
	/// Non-virtual. A bare Fermer() call binds to the virtual parameterless overload further down,
	/// because C# prefers the candidate that needs no default argument. Overriding that overload
	/// therefore intercepts those calls, while Fermer(true) or Fermer(false) always goes straight
	/// to the frame.
	/// </summary>
	public void Fermer(bool fromReboot = false)
	{
		fenetre.Fermer(fromReboot);
	}

	public virtual void OnCloseStarted()
	{
	}

	public void Unhide()
	{
		fenetre.content.RendreVisible();
	}

	public virtual void OnCloseFinished()
	{
	}

	/// <summary>
	/// The Vector2 converts to a Vector3 with z = 0, so the frame's local z is reset on every call.
	/// </summary>
	public void Repositionner(Vector2 av)
	{
		fenetre.gameObject.transform.localPosition = av;
	}

	public GameObject GetBarreHaute()
	{
		return fenetre.barreh;
	}

	public GameObject GetBarreBasse()
	{
		return fenetre.barreb;
	}

	public void UnhideComplete()
	{
		fenetre.gameObject.SetActive(value: true);
	}

	/// <summary>
	/// Deactivates the whole frame GameObject, while Hide only makes the content invisible.
	/// UnhideComplete reverses this one.
	/// </summary>
	public void HideComplete()
	{
		fenetre.gameObject.SetActive(value: false);
	}

	/// <summary>
	/// The arguments go to the frame unchanged; directChange and beforeOpening default to true and
	/// false.
	/// </summary>
	public void ChangerTailleOriginelle(float width, float height, bool directChange = true, bool beforeOpening = false)
	{
		fenetre.ChangerTailleOriginelle(width, height, directChange, beforeOpening);
	}

	/// <summary>
	/// Suppresses every window apart from the debug, kadikeon, terminal and clock types, then
	/// restores the supercomputer kadikeon and terminal if they were minimised. The type tests
	/// spare their laptop and pc copies as well.
	/// </summary>
	public static void CloseAll_FromRvlp()
	{
		for (int i = 1; i < liste.Count; i++)
		{
			// In mission mode the condition is false for every entry, so no window is suppressed,
			// although the two restores below still run.
			if (!(liste[i] is ActionsDebug) && !(liste[i] is ActionsKadikeon) && !(liste[i] is ActionsTerminal) && !(liste[i] is ActionsHorloge) && !IFSCL.VarG.ModeMission)
			{
				liste[i].fenetre.suppression(true);
			}
		}
		// Only these two singled-out instances are maximised again; minimised laptop or pc copies
		// stay minimised.
		if (kadikeon.fenetre.minimized)
		{
			kadikeon.Maximiser();
		}
		if (terminal.fenetre.minimized)
		{
			terminal.Maximiser();
		}
	}

	/// <summary>
	/// Closes through frame suppression, the same route CloseAll_FromRvlp uses, instead of Fermer.
	/// </summary>
	public void CloseFromClock()
	{
		fenetre.suppression(true);
	}

	public virtual void OnSkidDemater()
	{
	}

	public virtual void Hide()
	{
		fenetre.content.RendreInvisible();
	}

	/// <summary>
	/// Stops any running DOTween animations on the content and frame RectTransforms, so they do not
	/// keep resizing or moving the window, then stores an open size of 350 wide by 200 high.
	/// </summary>
	public void KillWindowTweenCarthage()
	{
		fenetre.content.gameObject.transform.GetComponent<RectTransform>().DOKill();
		fenetre.content.gameObject.transform.GetComponent<RectTransform>().transform.DOKill();
		fenetre.GetComponent<RectTransform>().DOKill();
		fenetre.openHauteur = 200f;
		fenetre.openLargeur = 350f;
		fenetre.content.gameObject.transform.GetComponent<RectTransform>().sizeDelta.Set(350f, 200f);
		fenetre.GetComponent<RectTransform>().sizeDelta.Set(350f, 0f);
	}

	/// <summary>
	/// Returns one line per built window as name=x,y, with the Fenetre_ prefix dropped and
	/// coordinates rounded with Mathf.Round. Windows with no frame yet are skipped, so the result
	/// is empty before CreateAll.
	/// </summary>
	public static string GetListOfWindowPositions()
	{
		string positions = "";
		foreach (ActionsF window in liste)
		{
			if (window != null && window.fenetre != null)
			{
				RectTransform rectTransform = window.fenetre.GetComponent<RectTransform>();
				// Each line is prepended, so the text lists windows in reverse liste order.
				// Example: A at (10.4,-3.6) then B at (0,0) gives "B=0,0\nA=10,-4\n".
				positions = window.fenetre.name.Replace("Fenetre_", "") + "=" + Mathf.Round(rectTransform.localPosition.x) + "," + Mathf.Round(rectTransform.localPosition.y) + "\n" + positions;
			}
		}
		return positions;
	}

	/// <summary>
	/// A double click is treated as a focus request, with all of GiveKeyboardFocus's conditions
	/// still applying.
	/// </summary>
	public void OnDoubleClick()
	{
		GiveKeyboardFocus();
	}

	public virtual void OnCryptoStart()
	{
		Debug.Log("No implementation of CryptoStart on: " + fenetre.nf);
	}

	public virtual void OnCryptoComplete()
	{
		Debug.Log("No implementation of CryptoComplete on: " + fenetre.nf);
	}

	public virtual void OnCompleteScannerIndiv()
	{
	}

	/// <summary>
	/// The default logs the window name and answers false, so a window takes part in crypto only if
	/// it overrides this.
	/// </summary>
	public virtual bool CanReceiveCrypto()
	{
		Debug.Log("No implementation of CanReceiveCrypto on: " + fenetre.nf);
		return false;
	}

	/// <summary>
	/// The default answers false; only overrides change the answer.
	/// </summary>
	public virtual bool AskForEnergy()
	{
		return false;
	}

	// Hooks the window classes override or call through base under these names; each does what
	// the base hook it stands beside does (Initialisation for the content-taking ones).
	public virtual void AbortGeneration() { }
	public virtual void Action_A() { }
	public virtual void Action_A_Back() { }
	public virtual void Action_B_Back() { }
	public virtual void Action_Down() { }
	public virtual void Action_Home() { }
	public virtual void Action_L_Back() { }
	public virtual void Action_Menu() { }
	public virtual void Action_Select() { }
	public virtual void Action_Start() { }
	public virtual void Action_Up() { }
	public virtual void Action_X() { }
	public virtual void Action_X_Back() { }
	public virtual void Action_Y() { }
	public virtual void Action_Y_Back() { }
	public virtual void ActionMain_A() { }
	public virtual void ActionMain_A_Back() { }
	public virtual void ActionMain_B() { }
	public virtual void ActionMain_L() { }
	public virtual void ActionMain_L_Back() { }
	public virtual void ActionMain_R() { }
	public virtual void ActionMain_Select() { }
	public virtual void ActionMain_Start() { }
	public virtual void ActionMain_X() { }
	public virtual void ActionMain_X_Back() { }
	public virtual void ActionMain_Y() { }
	public virtual void ActionMain_Y_Back() { }
	public virtual void Actions() { }
	public virtual void Actions_Clicks() { }
	public virtual void Actions_Data() { }
	public virtual void Activate() { }
	public virtual void ActivateDevtool_Actu() { }
	public virtual void ActivateDevtool_Actu2() { }
	public virtual void ActivateDevtool_test1() { }
	public virtual void ActivateDevtool_test2() { }
	public virtual void AdminArrierePlan(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void AdminArrierePlanDebut(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void AdminArrierePlanPendant() { }
	public virtual void AdminArrierePlanPendantFonc() { }
	public virtual void AdminArrierePlanUneFoisDebut(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void AdminArrierePlanXFois() { }
	public virtual void AdminArrierePlanXZero() { }
	public virtual void AdminArrierePlanZeroDebut(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void AdvanceProgress() { }
	public virtual void Afficher() { }
	public virtual void afficher() { }
	public virtual void AfficherLegende8(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void AfficherLegende9(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void AffTemps() { }
	public virtual void All() { }
	public virtual void ApiUpdate(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void ApProcedure() { }
	public virtual void ApProcedureDebut() { }
	public virtual void ApProcedureFin() { }
	public virtual void ApProcedureFonc() { }
	public virtual void ApProcedureZero() { }
	public virtual void AppSelectionChange() { }
	/// <summary>
	/// Same default as AskForEnergy: false unless overridden.
	/// </summary>
	public virtual bool AskForEnergyWhenOpen() { return false; }
	public virtual void AvanceNFois() { }
	public virtual void AvancePendant(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void AvancePendantInv() { }
	public virtual void AvanceUneFois() { }
	public virtual void AvanceUneFoisDebut(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void AvanceXFoisDebut() { }
	public virtual void AvanceXFoisFin(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void AvanceZeroFois() { }
	public virtual void AvRecharge() { }
	public virtual void AvRechargeFin() { }
	public virtual void AvRechargePendant() { }
	public virtual void AvRechargePendantFonc() { }
	public virtual void AvRechargeUneFoisDebut(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void AvRechargeXFoisFonc() { }
	public virtual void AvRechargeXFoisPendantFonc() { }
	public virtual void AvRechargeZeroDebut(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void BeginMusic() { }
	public virtual void Bottom() { }
	public virtual void BreakGeneration() { }
	public virtual void CallTimerEnded() { }
	public virtual void CallTimerStopped() { }
	public virtual void CancelGeneration() { }
	public virtual void Cascade() { }
	public virtual void Cell(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Changelog() { }
	/// <summary>
	/// Non-virtual pass-through to IsOpen with the same meaning of completely.
	/// </summary>
	public bool CheckOpen(bool completely) { return IsOpen(completely); }
	public virtual void ClearObtained() { }
	public virtual void ClearRate() { }
	public virtual void Clicks() { }
	public virtual void Clicks_Data() { }
	public virtual void Clicks_Data_Actions() { }
	public virtual void ClicksData() { }
	public virtual void close() { }
	/// <summary>
	/// Empty unless overridden, and unrelated to Fermer: it does not close the frame.
	/// </summary>
	public virtual void Close(bool withErrorMessage = true) { }
	public virtual void close2() { }
	public virtual void CloseAll() { }
	public virtual void CloseAll_pipe() { }
	public virtual void CloseAllFinite() { }
	public virtual void CloseFast() { }
	public virtual void CloseOthers() { }
	public virtual void ClosePhysical() { }
	public virtual void CloseWindows() { }
	/// <summary>
	/// Both this and CloseIsActivated run the close-finished hook directly, without touching the
	/// frame or etat.
	/// </summary>
	public void CloseActions() { OnCloseFinished(); }
	public void CloseIsActivated() { OnCloseFinished(); }
	public virtual void Column(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual bool ConfirmAppSelect() { return false; }
	public virtual void ConfirmObtained() { }
	public virtual void Constructor(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Copy(bool withErrorMessage = true) { }
	public virtual void Data() { }
	public virtual void Data_Actions() { }
	public virtual void Data_Clicks() { }
	public virtual void DebutMove_cb_mob_play(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void DebutMove_cb_mob_save(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void DebutMove_pipe(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void DebutMove_pipe_save(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void DebutMove_Play() { }
	public virtual void Delete(bool withErrorMessage = true) { }
	public virtual void DerouleDeuxFois() { }
	public virtual void DerouleUneFoisDebut(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void DerouleUneFoisFin() { }
	public virtual void DerouleXFois() { }
	public virtual void DerouleZeroFois() { }
	public virtual void DerouleZeroFoisBidon() { }
	public virtual void Deuxieme() { }
	public virtual void Distrib() { }
	public virtual void Dock(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Down() { }
	public virtual void Edit(bool withErrorMessage = true) { }
	public virtual void End() { }
	public virtual void EnterState() { }
	public virtual void EtatActiverSprite() { }
	public virtual void Escape() { }
	public virtual void EtreintePendant() { }
	public virtual void EtreinteUneFoisBidon() { }
	public virtual void EtreinteUneFoisPendant(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void EtreinteUneFoisZero() { }
	public virtual void EtreinteXFois() { }
	public virtual void EtreinteXFoisDebut() { }
	public virtual void EtreinteXFoisFin() { }
	public virtual void EtreinteXFoisPendant() { }
	public virtual void EtreinteZeroFoisDebut(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Exit() { }
	public virtual void Exits() { }
	public virtual void Exits_Actions() { }
	public virtual void Exits_Data() { }
	public virtual void ExitState() { }
	public virtual void Export(bool withErrorMessage = true) { }
	/// <summary>
	/// The parameterless overload that bare Fermer() calls bind to, including those in
	/// ExecuteOrClose, CloseByLyokoDeconnexion and CloseAll_Debug. The base closes without the
	/// reboot flag.
	/// </summary>
	public virtual void Fermer() { Fermer(false); }
	public virtual void Fermeture() { }
	public virtual void FermetureCommandee() { }
	public virtual void FermetureDebutee(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void FermetureFinie() { }
	public virtual void FermetureFinie(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void FermetureTerminee(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void FillRate() { }
	public virtual void Find(bool withErrorMessage = true) { }
	public virtual void FirstSelected() { }
	public virtual void Folder() { }
	public virtual void Fonctionnement_SuperUser() { }
	public virtual void Footer(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void ForceGiveKeyboardFocus() { }
	public virtual void GetValue(bool withErrorMessage = true) { }
	public virtual void Grid(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void GUDEBUG() { }
	public virtual void HaltGeneration() { }
	public virtual void HasDebug() { }
	public virtual void Header(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Help() { }
	public virtual void Home() { }
	public virtual void If(bool withErrorMessage = true) { }
	public virtual void If_pipe(bool withErrorMessage = true) { }
	public virtual void Import(bool withErrorMessage = true) { }
	public virtual void initAndActivate(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void initFenetre(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	/// <summary>
	/// Overload that also takes positions. The base ignores posX and posY and only links
	/// logicAction.
	/// </summary>
	public virtual void Initialisation(FContentPrefab fenetreGameObject, float posX, float posY) { fenetreGameObject.logicAction = this; }
	public virtual void Initialisation5(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Initialisation6(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Initialisation_Actions() { }
	public virtual void Initialisation_Clicks() { }
	public virtual void Initialisation_Codes(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Initialisation_Credits(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Initialisation_Data_Actions() { }
	public virtual void Initialisation_Data_Actions(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Initialisation_Elevators(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Initialisation_Graph(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Initialisation_Guardian(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Initialisation_Inventory(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Initialisation_Replika(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Initialisation_Scanners(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Initialisation_Sea(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Initialisation_Shortcuts(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Initialisation_Status(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Initialisation_Textures(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Initialisation_Towers(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Initialisation_Vehicles(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationBase(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationBigShow(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationKadic(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationLegende(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant0(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant1(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant10(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant11(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant12(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant13(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant14(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant15(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant16(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant17(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant18(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant19(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant2(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant20(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant21(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant22(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant23(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant24(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant25(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant26(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant27(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant28(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant29(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant3(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant30(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant31(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant4(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant5(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant6(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant7(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant8(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialisationVariant9(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialiseContent(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialiseGraph(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitialiserFenetre(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void InitRate() { }
	public virtual void InputOpening(bool withErrorMessage = true) { }
	public virtual void Insert() { }
	public virtual void Interaction() { }
	public virtual void InterruptGeneration() { }
	public virtual void IsAlreadyClose() { }
	public virtual void IssueMemoireState() { }
	public virtual void LaunchMPTest(bool withErrorMessage = true) { }
	public virtual void LaunchMusic() { }
	public virtual void Left() { }
	public virtual void LinkGraph(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Load(bool withErrorMessage = true) { }
	public virtual void Loaded() { }
	public virtual void LoadRate() { }
	public virtual void MainRoboticUpdate() { }
	public virtual void MarkObtained() { }
	public virtual void Masquer() { }
	public virtual void masquer() { }
	public virtual void Maximize() { }
	public virtual void Menu(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Minimize() { }
	public virtual void NextWindow() { }
	public virtual void OnActivate(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnAskFocus() { }
	public virtual void OnAskPause() { }
	public virtual void OnCloseCall() { }
	public virtual void OnCloseIsRequested() { }
	public virtual void OnCmd_CreateAndConfigureConstraint(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnCmd_Exe__DstBlend() { }
	public virtual void OnCmd_Exe__DstBlend_2() { }
	public virtual void OnCmd_Exe__SrcBlend() { }
	public virtual void OnCmd_Exe_CorpGardien_Franz_Hopper() { }
	public virtual void OnCmd_Exe_CorpGardien_Jim() { }
	public virtual void OnCmd_Exe_CorpGardien_Kadic() { }
	public virtual void OnCmd_Exe_CorpGardien_Maitre() { }
	public virtual void OnCmd_Exe_CorpGardien_Sissi() { }
	public virtual void OnCmd_Exe_CorpGardien_Ulrich() { }
	public virtual void OnCmd_Exe_ending() { }
	public virtual void OnCmd_Exe_GlobalFOG() { }
	public virtual void OnCmd_Exe_Height_Fog() { }
	public virtual void OnCmd_Exe_Indispo() { }
	public virtual void OnCmd_Exe_Log_Shadows() { }
	public virtual void OnCmd_Exe_noreponse() { }
	public virtual void OnCmd_Exe_SrcBlend() { }
	public virtual void OnCmd_Exe_SSPP_Indispo() { }
	public virtual void OnCmd_Exe_SSPP_Mountain_Replika() { }
	public virtual void OnCmd_Exe_Tex_Scale() { }
	public virtual void OnCmd_Setup(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnCmd_Setup_CorpGardien_Franz_Hopper(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnCmd_Setup_CorpGardien_Jim(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnCmd_Setup_CorpGardien_Kadic(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnCmd_Setup_CorpGardien_Maitre(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnCmd_Setup_CorpGardien_Sissi(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnCmd_Setup_CorpGardien_Ulrich(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnCmd_Setup_ending(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnCmd_Setup_Indispo(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnCmd_Setup_Jeremia(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnCmd_Setup_Log_Shadows(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnCmd_Setup_noreponse(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnCmd_Setup_SSPP_Indispo(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnCmd_Setup_SSPP_Mountain_Replika(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnContentABUILD(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnDeactivate(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnDeleteWindow() { }
	public virtual void OnFocus(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnFullPowered() { }
	public virtual void OnHide(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnLayoutBloc() { }
	public virtual void OnLooseFocus() { }
	public virtual void OnMaximize(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnMinimize(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnMove(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnNoPowered() { }
	public virtual void OnOpen(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnOpenIsRequested() { }
	public virtual void OnOpenWasCalled() { }
	public virtual void OnPartialPowered() { }
	public virtual void OnPauseFinished() { }
	public virtual void OnPauseStarted() { }
	public virtual void OnRefresh(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnReleaseFocus() { }
	public virtual void OnReopen(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnReset(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnResize() { }
	public virtual void OnRestore(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnResume() { }
	public virtual void OnResumeStarted() { }
	public virtual void OnSelect(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnSelectFile(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnShow(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OnSwitch(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Open() { }
	public virtual void OpenCall(bool withErrorMessage = true) { }
	public virtual void OpenCallErr(bool withErrorMessage = true) { }
	public virtual void OpenCallVerbose(bool withErrorMessage = true) { }
	public virtual void OpenF(bool withErrorMessage = true) { }
	public virtual void OpenFast() { }
	public virtual void OpenMusic() { }
	public virtual void OpenPhysical() { }
	public virtual void OpenTimers() { }
	public virtual void OpenUrl(bool withErrorMessage = true) { }
	public virtual void OpenWindow(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OpenWindow_Actu(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OpenWindow_Actu2(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OpenWindow_test(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OpenWindow_test2(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OpenWindow_test3(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Out() { }
	public virtual void Ouverture(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OuvertureAnnoncee(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OuvertureDebutee(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Ouvrir_NoVerif(bool withErrorMessage = true) { }
	public virtual void OuvrirFenetre() { }
	public virtual void ouvrirFenetre(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void OuvrirPhysique() { }
	public virtual void PageLeft() { }
	public virtual void PageRight() { }
	public virtual void PageUp() { }
	public virtual void Panel(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Paste(bool withErrorMessage = true) { }
	public virtual void pause() { }
	public virtual void PausePhysical() { }
	public virtual void PlayMusic() { }
	public virtual void Power() { }
	public virtual void Premiere(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void PrepareRate() { }
	public virtual void PreparerFenetre(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void PrepareWindow(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void PresetRate() { }
	public virtual void PreviousWindow() { }
	public virtual void PrimeRate() { }
	public virtual void Print(bool withErrorMessage = true) { }
	public virtual void Quit() { }
	public virtual void Rafraichir() { }
	public virtual void rafraichir() { }
	public virtual void Raz_FromReload() { }
	public virtual void Redo() { }
	public virtual void Refresh() { }
	public virtual void Refresh(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void RefreshActions() { }
	public virtual void RefreshData() { }
	public virtual void RefreshVariant1() { }
	public virtual void RefreshVariant10() { }
	public virtual void RefreshVariant12() { }
	public virtual void RefreshVariant18() { }
	public virtual void RefreshVariant20() { }
	public virtual void RefreshVariant21() { }
	public virtual void RefreshVariant3() { }
	public virtual void RefreshVariant5() { }
	public virtual void RefreshVariant6() { }
	public virtual void RefreshVariant7() { }
	public virtual void RefreshVariant9() { }
	public virtual void Reinitialiser() { }
	public virtual void reinitialiser() { }
	public virtual void Reload() { }
	public virtual void Reload(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void ReloadBigShow(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Rename() { }
	public virtual void Replace(bool withErrorMessage = true) { }
	public virtual void reprendre() { }
	public virtual void ReprendreFermeture2(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Reprise(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	/// <summary>
	/// ActionsF is not a MonoBehaviour, so Unity never calls this Reset by itself; only an explicit
	/// call runs it.
	/// </summary>
	public virtual void Reset() { }
	public virtual void ResetDisplay() { }
	public virtual void ResetLegende1() { }
	public virtual void ResetLegende2() { }
	public virtual void ResetLegende3() { }
	public virtual void ResetLegende8() { }
	public virtual void ResetObtained() { }
	public virtual void ResetPos() { }
	public virtual void ResetRate() { }
	public virtual void Resize() { }
	public virtual void RestartMusic() { }
	public virtual void Restore(bool withErrorMessage = true) { }
	public virtual void ResumeMusic() { }
	public virtual void RevientUneFois() { }
	public virtual void RevientUneFois(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void RevientUneFoisDebut(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void RevientUneFoisPendant() { }
	public virtual void RevientUneFoisPendantFonc() { }
	public virtual void RevientXFois() { }
	public virtual void RevientXFoisDebut(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void RevientXFoisPendant() { }
	public virtual void RevientZeroDebut() { }
	public virtual void RevientZeroFois() { }
	public virtual void RevientZeroFoisDebut() { }
	public virtual void RevientZeroFoisFin() { }
	public virtual void RevientZeroFoisPendant() { }
	public virtual void Right() { }
	public virtual void Row(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void RunProgress() { }
	public virtual void Save(bool withErrorMessage = true) { }
	public virtual void SaveAs(bool withErrorMessage = true) { }
	public virtual void SaveInfo() { }
	public virtual void SaveQuit(bool withErrorMessage = true) { }
	public virtual void SaveQuit_pipe(bool withErrorMessage = true) { }
	public virtual void ScrollDown() { }
	public virtual void ScrollLeft() { }
	public virtual void ScrollRight() { }
	public virtual void ScrollUp() { }
	public virtual void SendToLayer(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void SequenceInit(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void SetupWindow(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Shutdown() { }
	public virtual void Sidebar(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void SkipGeneration() { }
	public virtual void Spawn() { }
	public virtual void StartMusic() { }
	public virtual void StartRate() { }
	public virtual void StatusBar(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void StepProgress() { }
	public virtual void StopGeneration() { }
	public virtual void StopTimers() { }
	public virtual void Tab() { }
	public virtual void Tab(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void TickProgress() { }
	public virtual void Tile() { }
	public virtual void TileHorizontally() { }
	public virtual void Toolbar(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void Top() { }
	public virtual void Troisieme() { }
	public virtual void Undo() { }
	public virtual void Undo_pipe() { }
	public virtual void Up() { }
	/// <summary>
	/// Because ActionsF is not a MonoBehaviour, Unity never calls Update or update on it; they run
	/// only when some code invokes them.
	/// </summary>
	public virtual void Update() { }
	public virtual void update() { }
	public virtual void UpdateDisplay() { }
	public virtual void UpdateGiveKeyboardFocus() { }
	public virtual void updatelistLien() { }
	public virtual void updatelistPoint() { }
	public virtual void UpdateProgress() { }
	public virtual void UpdateState() { }
	public virtual void UpdateStopKeyboardFocus() { }
	public virtual void UpdateTimersLate() { }
	public virtual void UpdateZoneTimer() { }
	public virtual void Windows() { }
	public virtual void WindowsHint() { }
	public virtual void ZeroRate() { }
	public virtual void __BB_OBFUSCATOR_0() { }
	public virtual void __BB_OBFUSCATOR_0(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_1() { }
	public virtual void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_1(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_2() { }
	public virtual void __BB_OBFUSCATOR_2(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_2(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_3() { }
	public virtual void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_3(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_4() { }
	public virtual void __BB_OBFUSCATOR_4(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_4(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_5() { }
	public virtual void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_5(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_6() { }
	public virtual void __BB_OBFUSCATOR_6(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_7() { }
	public virtual void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_7(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_8() { }
	public virtual void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_8(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_9() { }
	public virtual void __BB_OBFUSCATOR_9(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_9(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_10() { }
	public virtual void __BB_OBFUSCATOR_10(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_10(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_11() { }
	public virtual void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_11(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_12() { }
	public virtual void __BB_OBFUSCATOR_12(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_12(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_13() { }
	public virtual void __BB_OBFUSCATOR_13(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_14() { }
	public virtual void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_15() { }
	public virtual void __BB_OBFUSCATOR_15(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_15(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_16() { }
	public virtual void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_16(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_17() { }
	public virtual void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_17(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_18() { }
	public virtual void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_18(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_19() { }
	public virtual void __BB_OBFUSCATOR_19(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_20() { }
	public virtual void __BB_OBFUSCATOR_20(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_20(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_21() { }
	public virtual void __BB_OBFUSCATOR_21(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_22() { }
	public virtual void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_23() { }
	public virtual void __BB_OBFUSCATOR_23(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_23(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_24() { }
	public virtual void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_24(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_25() { }
	public virtual void __BB_OBFUSCATOR_25(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_25(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_26() { }
	public virtual void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_27() { }
	public virtual void __BB_OBFUSCATOR_27(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_27(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_28() { }
	public virtual void __BB_OBFUSCATOR_28(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_29() { }
	public virtual void __BB_OBFUSCATOR_29(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	/// <summary>
	/// Non-virtual pass-through to IsOpen: true asks for etat 1 only and false for etat 1 or 2,
	/// whatever the parameter is named.
	/// </summary>
	public bool __BB_OBFUSCATOR_29(bool onConnectionErr) { return IsOpen(onConnectionErr); }
	public virtual void __BB_OBFUSCATOR_30() { }
	public virtual void __BB_OBFUSCATOR_30(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_30(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_31() { }
	public virtual void __BB_OBFUSCATOR_31(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_31(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_32() { }
	public virtual void __BB_OBFUSCATOR_32(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_32(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_33() { }
	public virtual void __BB_OBFUSCATOR_33(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_34() { }
	public virtual void __BB_OBFUSCATOR_34(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_34(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_35() { }
	public virtual void __BB_OBFUSCATOR_35(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_35(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_36() { }
	public virtual void __BB_OBFUSCATOR_36(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_36(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_37() { }
	public virtual void __BB_OBFUSCATOR_37(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_37(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_38() { }
	public virtual void __BB_OBFUSCATOR_38(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_39() { }
	public virtual void __BB_OBFUSCATOR_39(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_39(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_40() { }
	public virtual void __BB_OBFUSCATOR_40(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_40(bool withErrorMessage = true) { }
	/// <summary>
	/// Unlike its overloads, this one does something: it closes the window through CloseFromClock,
	/// that is by frame suppression.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_41() { CloseFromClock(); }
	public virtual void __BB_OBFUSCATOR_41(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_41(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_42() { }
	public virtual void __BB_OBFUSCATOR_42(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_42(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_43() { }
	public virtual void __BB_OBFUSCATOR_43(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_43(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_44() { }
	public virtual void __BB_OBFUSCATOR_44(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_45() { }
	public virtual void __BB_OBFUSCATOR_45(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_45(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_46() { }
	public virtual void __BB_OBFUSCATOR_46(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_46(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_47() { }
	public virtual void __BB_OBFUSCATOR_47(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_47(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_48() { }
	public virtual void __BB_OBFUSCATOR_48(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_49() { }
	public virtual void __BB_OBFUSCATOR_49(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_49(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_50() { }
	public virtual void __BB_OBFUSCATOR_50(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_50(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_51() { }
	public virtual void __BB_OBFUSCATOR_51(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_51(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_52() { }
	public virtual void __BB_OBFUSCATOR_52(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_53() { }
	public virtual void __BB_OBFUSCATOR_53(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_53(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_54() { }
	public virtual void __BB_OBFUSCATOR_54(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_55() { }
	public virtual void __BB_OBFUSCATOR_55(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_56() { }
	public virtual void __BB_OBFUSCATOR_56(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_57() { }
	public virtual void __BB_OBFUSCATOR_57(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_58() { }
	public virtual void __BB_OBFUSCATOR_58(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_59() { }
	public virtual void __BB_OBFUSCATOR_59(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_60() { }
	public virtual void __BB_OBFUSCATOR_60(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_61() { }
	public virtual void __BB_OBFUSCATOR_61(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_62() { }
	public virtual void __BB_OBFUSCATOR_62(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_63() { }
	public virtual void __BB_OBFUSCATOR_63(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_64() { }
	public virtual void __BB_OBFUSCATOR_64(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_65() { }
	public virtual void __BB_OBFUSCATOR_65(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_65(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_66() { }
	public virtual void __BB_OBFUSCATOR_66(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_66(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_67() { }
	public virtual void __BB_OBFUSCATOR_67(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_68() { }
	public virtual void __BB_OBFUSCATOR_68(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_68(bool withErrorMessage = true) { }
	public virtual void __BB_OBFUSCATOR_69() { }
	public virtual void __BB_OBFUSCATOR_69(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_70() { }
	public virtual void __BB_OBFUSCATOR_70(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_71() { }
	public virtual void __BB_OBFUSCATOR_71(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_72() { }
	public virtual void __BB_OBFUSCATOR_72(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_73() { }
	public virtual void __BB_OBFUSCATOR_73(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	/// <summary>
	/// Non-virtual pass-through to PushFront, so it follows PushFront overrides and its
	/// callFromWindow rule.
	/// </summary>
	public void __BB_OBFUSCATOR_73(bool callFromWindow) { PushFront(callFromWindow); }
	public virtual void __BB_OBFUSCATOR_74() { }
	public virtual void __BB_OBFUSCATOR_74(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_75() { }
	public virtual void __BB_OBFUSCATOR_75(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_76(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_77() { }
	public virtual void __BB_OBFUSCATOR_77(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_78() { }
	public virtual void __BB_OBFUSCATOR_78(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
	public virtual void __BB_OBFUSCATOR_79() { }
	public virtual void __BB_OBFUSCATOR_79(FContentPrefab fenetreGameObject) { fenetreGameObject.logicAction = this; }
}
