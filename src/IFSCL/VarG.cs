/*
 * Keeps the game's global state in static fields on one MonoBehaviour: paths, option flags,
 * counters, name lists, and references to the supercomputers, territories, vehicles and
 * monster-function components that the game scene uses. Setup runs in three stages.
 * OnBeforeSceneLoadRuntimeMethod runs before the first scene loads and derives the version
 * strings, save folders and build number. InitGameSceneLoad fills the vehicle and passenger name
 * lists. OnGameInit adds and initialises components on GameScene.Instance.components and wires the
 * scene's territories to those supercomputers; it refuses to run while Territoire or
 * Supercalculateur components from an earlier run still exist, so a restart must destroy them
 * first.
 */
using System.IO;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

namespace IFSCL
{
    /// <summary>
    /// Every member is static, so the values belong to the type rather than to a scene object and
    /// outlive scene loads until some code resets them.
    /// </summary>
    public class VarG : MonoBehaviour
    {
        public static VarG instance;

        /// <summary>
        /// Set in OnBeforeSceneLoadRuntimeMethod under the user's Documents folder; screenshotPath
        /// and xmlPath are built as subfolders of it.
        /// </summary>
        public static string savePath;
        public static string screenshotPath;

        public static Sprite cprofondeurs;
        public static Sprite CONTENEURguide;

        /// <summary>
        /// OnGameInit builds these as plain objects with ids 0, 1 and 2, not as components, so they
        /// are not attached to GameScene.Instance.components.
        /// </summary>
        public static Scanner scanner0;
        public static Scanner scanner1;
        public static Scanner scanner2;

        /// <summary>
        /// OnGameInit adds each of these as a component on GameScene.Instance.components. They must
        /// exist before the territory setup at the end of that method, which takes them as
        /// arguments.
        /// </summary>
        public static Supercalculateur scReseau;
        public static Supercalculateur scLyoko;
        public static Supercalculateur scDesert;
        public static Supercalculateur scDesert2;
        public static Supercalculateur scBanquise;
        public static Supercalculateur scBanquise2;
        public static Supercalculateur scMontagne;
        public static Supercalculateur scMontagne2;
        public static Supercalculateur scForet;
        public static Supercalculateur scForet2;
        public static Supercalculateur scCarthage;

        /// <summary>
        /// Assigned at the end of OnGameInit from Territoire components found on named scene
        /// objects; reseauParam and carthageParam are sibling components taken from the same
        /// GameObjects as reseau and carthage.
        /// </summary>
        public static Territoire reseau;
        public static TerritoireReseau reseauParam;
        public static Territoire carthage;
        public static TerritoireCarthage carthageParam;
        public static Territoire montagne;
        public static Territoire desert;
        public static Territoire foret;
        public static Territoire banquise;
        public static Territoire replika_carthage;
        public static Territoire replika_montagne;
        public static Territoire replika_desert;
        public static Territoire replika_foret;
        public static Territoire replika_banquise;
        public static Territoire replika_montagne2;
        public static Territoire replika_desert2;
        public static Territoire replika_foret2;
        public static Territoire replika_banquise2;

        /// <summary>
        /// Added and then named by OnGameInit; the name strings match the non-empty entries that
        /// InitGameSceneLoad puts in vehiculesNames.
        /// </summary>
        public static OverVehicle overwing;
        public static OverVehicle overbike;
        public static OverVehicle overboard;

        public static Skidbladnir skidbladnir;
        public static Navskid navskidP;
        public static Navskid navskidY;
        public static Navskid navskidR;
        public static Navskid navskidS;

        public static GarageSkidState garageSkid;
        public static TransporterState transporter;

        public static GardienFonctions gardienFonction;
        public static MeduseFonctions meduseFonction;
        public static KalamarFonctions kalamarFonction;
        public static KolosseFonctions kolosseFonction;
        public static FranzFonctions franzFonction;

        /// <summary>
        /// Returns false while no stage exists. Otherwise it returns true only when the stage's
        /// Canvas renders in ScreenSpaceCamera mode, and false for overlay or world-space canvases.
        /// The stage object must carry a Canvas, or GetComponent returns null and reading
        /// renderMode throws.
        /// </summary>
        public static bool UseInterfaceCam()
        {
            if (GameScene.stageRef == null) return false;
            return GameScene.stageRef.GetComponent<Canvas>().renderMode == RenderMode.ScreenSpaceCamera;
        }

        /// <summary>
        /// OnBeforeSceneLoadRuntimeMethod resets EditorStartedOnGameScene at the start of every
        /// run.
        /// </summary>
        public static bool EditorStartedOnGameScene = false;
        public static bool hasRestartedGameOnce = false;

        public static bool initDebugMer = false;
        public static bool jeuRestart = false;
        public static bool ModeMission = false;
        public static bool premieraffMENU = false;

        public static bool autoSuperscan = true;
        public static bool autoCoreAttacksScan = true;

        public static bool modePause = false;
        public static bool modePauseRebootRVLP = false;

        public static bool clipping = true;
        public static bool ouvertureresultat = false;
        public static bool scannencours = false;
        public static int gamePlayedcount = 1;

        public static int randomLG_menu_missions = 0;
        public static int typeCombatSelection = 0;

        public static int RVLP = 0;
        public static int lyokoCostumesID = 4;

        public static DateTime gameTime;

         public static DateTime fictionalTimeStart;
         public static DateTime fictionalTime;

        /// <summary>
        /// ObscuredInt from the CodeStage anti-cheat library keeps the value encoded in memory but
        /// converts implicitly to and from int, so callers read and add to it like a plain int.
        /// </summary>
        public static CodeStage.AntiCheat.ObscuredTypes.ObscuredInt totalFenetresOuvertes = 0;

        public static CodeStage.AntiCheat.ObscuredTypes.ObscuredInt totalDevirtualisationMonstres = 0;
        public static CodeStage.AntiCheat.ObscuredTypes.ObscuredInt totalDevirtualisationLG = 0;

        public static uint nbcurseursCharge = 0;
        public static List<Fenetre> fenetresInterditesList = new List<Fenetre>();
        public static int IDuniqueSuiveur = 1000;

        public static string followTxtVersion = "";
        public static string followTxtVersionWithDots = "";

        /// <summary>
        /// 0+"" evaluates to the string "0". OnBeforeSceneLoadRuntimeMethod replaces it with the
        /// second line of dataV.dat when that file has at least two lines.
        /// </summary>
        public static string buildNumber = 0+"";

        public static bool cipherEasterEgg = false;

        public static string xmlPath = "";

        public static string gameType_Untranslated = "customgame";

        public static bool fusionDnaTriggered = false;

        public static string arretdefilement = "";

        public static List<string> perdusliste = new List<string>();
        public static List<string> wanabeTransfListe = new List<string>();
        public static List<string> transfertliste = new List<string>();


        public static List<string> scannliste = new List<string>();
        public static List<string> virtliste = new List<string>();
        public static List<string> xanaPocketliste = new List<string>();
        public static List<string> frontiereliste = new List<string>();

        public static List<string> devirtliste = new List<string>();


        public static List<string> selectionliste = new List<string>();
        public static List<string> selectionlisteREF = new List<string>();
        public static float fermeturedistante = -1;

        public static string telephoneindic = "";


        /// <summary>
        /// Build mode switches, all off by default; ObscuredBool keeps them encoded in memory in
        /// the same way ObscuredInt does for the counters.
        /// </summary>
        public static CodeStage.AntiCheat.ObscuredTypes.ObscuredBool debugMode = false;

        public static CodeStage.AntiCheat.ObscuredTypes.ObscuredBool betaMode = false;

        public static CodeStage.AntiCheat.ObscuredTypes.ObscuredBool earlyMode = false;

        public static CodeStage.AntiCheat.ObscuredTypes.ObscuredBool preReleaseMode = false;

        public static CodeStage.AntiCheat.ObscuredTypes.ObscuredString immusroomcode = "runfastlaughhardbekind";
        public static CodeStage.AntiCheat.ObscuredTypes.ObscuredString obscurationKey = "";


        /// <summary>
        /// Each warrior gets a lowercase id, a number, a one-letter code and a vehicle id. The
        /// vehicle ids match the Skidbladnir and Navskid names set in OnGameInit, and the five
        /// warriors without a vehicle pass null.
        /// </summary>
        public static LyokoGuerrier aelita = new LyokoGuerrier("aelita", 955325555, "A", "skidbladnir");
        public static LyokoGuerrier odd = new LyokoGuerrier("odd", 955321258, "O", "navskidP");
        public static LyokoGuerrier ulrich = new LyokoGuerrier("ulrich", 955329133, "U", "navskidY");
        public static LyokoGuerrier yumi = new LyokoGuerrier("yumi", 955321009, "Y", "navskidR");
        public static LyokoGuerrier jeremie = new LyokoGuerrier("jeremie", 979007742, "J", null);
        public static LyokoGuerrier william = new LyokoGuerrier("william", 926555555, "W", null);
        public static LyokoGuerrier franz = new LyokoGuerrier("franz", 989008800, "F", null);
        public static LyokoGuerrier sissi = new LyokoGuerrier("sissi", 963470234, "S", null);
        public static LyokoGuerrier jim = new LyokoGuerrier("jim", 964476234, "M", null);

        /// <summary>
        /// Both lists start empty and receive their names in InitGameSceneLoad.
        /// </summary>
        public static List<string> possiblesPassagers = new List<string>();
        public static List<string> vehiculesNames = new List<string>();


        /// <summary>
        /// langage defaults to "en", the first code in langagesListe.
        /// </summary>
        public static string[] langagesListe = new string[] { "en", "fr", "it", "es", "pl", "pt" };
        public static string langage = "en";

        /// <summary>
        /// Country ids for each continent. GetCountries hands these arrays out by reference, so an
        /// edit by any caller shows up in every later lookup. "russia" appears in both the Europe
        /// and Asia lists.
        /// </summary>
        public static string[] northamericaCountries = new string[] { "antiguabarbuda", "bahamas", "barbados", "belize", "canada", "costarica", "cuba", "dominica", "dominicanrepublic", "elsalvador", "grenada", "guatemala", "haiti", "honduras", "jamaica", "mexico", "nicaragua", "panama", "saintkitts", "saintlucia", "saintvincent", "trinidadtobago", "usa" };
        public static string[] europeCountries = new string[] { "albania", "andorra", "austria", "belarus", "belgium", "bosnia", "bulgaria", "croatia", "czechrepublic", "denmark", "estonia", "finland", "france", "germany", "greece", "hungary", "iceland", "ireland", "italy", "kosovo", "latvia", "liechtenstein", "lithuania", "luxembourg", "macedonia", "malta", "moldova", "monaco", "montenegro", "netherlands", "norway", "poland", "portugal", "romania", "russia", "sanmarino", "serbia", "slovakia", "slovenia", "spain", "sweden", "switzerland", "ukraine", "unitedkingdom", "vaticancity" };
        public static string[] oceaniaCountries = new string[] { "australia", "fiji", "kiribati", "marshallislands", "micronesia", "nauru", "newzealand", "palau", "papuanewguinea", "samoa", "solomonislands", "tuvalu", "vanuatu" };
        public static string[] africaCountries = new string[] { "algeria", "angola", "benin", "botswana", "burkinafaso", "burundi", "caboverde", "cameroon", "car", "chad", "comoros", "democraticcongo", "republiccongo", "coteivoire", "djibouti", "egypt", "equatorialguinea", "eritrea", "eswatini", "ethiopia", "gabon", "gambia", "ghana", "guinea", "guineabissau", "kenya", "lesotho", "liberia", "libya", "madagascar", "malawi", "mali", "mauritania", "mauritius", "morocco", "mozambique", "namibia", "niger", "nigeria", "rwanda", "saotome", "senegal", "seychelles", "sierraleone", "somalia", "southafrica", "southsudan", "sudan", "tanzania", "togo", "tunisia", "uganda", "zambia", "zimbabwe" };
        public static string[] southamericaCountries = new string[] { "argentina", "bolivia", "brazil", "chile", "colombia", "ecuador", "guyana", "guyanafr", "paraguay", "peru", "suriname", "uruguay", "venezuela" };
        public static string[] asiaCountries = new string[] { "afghanistan", "armenia", "azerbaijan", "bahrain", "bangladesh", "bhutan", "brunei", "cambodia", "china", "cyprus", "georgia", "india", "indonesia", "iran", "iraq", "israel", "japan", "jordan", "kazakhstan", "kuwait", "kyrgyzstan", "laos", "lebanon", "malaysia", "maldives", "mongolia", "myanmar", "nepal", "northkorea", "oman", "pakistan", "palestine", "philippines", "qatar", "russia", "saudiarabia", "singapore", "southkorea", "srilanka", "syria", "taiwan", "tajikistan", "thailand", "timorleste", "turkey", "turkmenistan", "uzbekistan", "vietnam", "yemen" };
        public static string[] orbitalspaceCountries = new string[] { "lowEarthOrbit", "mediumEarth", "geosynchronous", "geostationnaryOrbit", "highEarthOrbit" };
        public static string[] antarcticaCountries = new string[] { "greenwich", "dronningMaudLand", "vostok", "victoriaLand", "terraAdelie", "georgeVLand", "thwaitesGlacier", "lambertRift", "prydzBay", "victorialand" };

        /// <summary>
        /// Maps a Continent to its country array. Continent.none gets a fresh two-entry array
        /// holding WorldmapScript.DEFAULT_COUNTRY and "...". A value with no case returns null.
        /// </summary>
        public static string[] GetCountries(Continent _continent)
        {
            switch (_continent)
            {
                case Continent.africa:
                    return africaCountries;
                case Continent.antarctica:
                    return antarcticaCountries;
                case Continent.asia:
                    return asiaCountries;
                case Continent.europe:
                    return europeCountries;
                case Continent.northamerica:
                    return northamericaCountries;
                case Continent.southamerica:
                    return southamericaCountries;
                case Continent.oceania:
                    return oceaniaCountries;
                case Continent.orbitalspace:
                    return orbitalspaceCountries;
                case Continent.none:
                    return new string[] { WorldmapScript.DEFAULT_COUNTRY, "..." };
                default:
                    return null;
            }
        }

        public static int GetRandomCountryID(Continent _continent)
        {
            string[] countriesArray = GetCountries(_continent);
            // Unity's integer Random.Range excludes its upper bound, so with Length-1 as the
            // maximum the result runs from 0 to Length-2. For example, oceania's 13 entries give 0
            // to 11, and Continent.none's two entries give Range(0, 1), which always returns 0,
            // the default country. The continent needs a case in GetCountries, because a null
            // array makes the Length read throw.
            return UnityEngine.Random.Range(0, countriesArray.Length-1);
        }

        public static CodeStage.AntiCheat.ObscuredTypes.ObscuredBool isFl = false;
        public static CodeStage.AntiCheat.ObscuredTypes.ObscuredBool isSr = false;
        public static CodeStage.AntiCheat.ObscuredTypes.ObscuredBool isAp = false;
        public static CodeStage.AntiCheat.ObscuredTypes.ObscuredBool isGk = false;
        public static CodeStage.AntiCheat.ObscuredTypes.ObscuredBool isSz = false;
        public static CodeStage.AntiCheat.ObscuredTypes.ObscuredBool isIc = false;

        /// <summary>
        /// Counts OnGameInit calls for its log line, including calls that stop at the
        /// duplicate-component guard, since the increment comes before the guard.
        /// </summary>
        public static int totalGameInitCalls = 0;

        /// <summary>
        /// Unity calls this once per play session before the first scene loads, so it can set
        /// statics but cannot rely on any scene object existing.
        /// </summary>
        [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
        static void OnBeforeSceneLoadRuntimeMethod()
        {
            // 🗻😓 Never accesss GameScene in here
            if (Application.isEditor)
            {
                Debug.Log("OnBeforeSceneLoadRuntimeMethod - VarG");
            }
            // Static values can carry over between editor play sessions when domain reload is off,
            // so these flags are reset here to give each run the same starting point.
            EditorStartedOnGameScene = false;

            isFl = false;

            // DOTween.Init sets up the tweening engine before any scene script starts a tween.
            DOTween.Init();

            string xmlFolderName = "";

            // Example: version "4.1.5" gives followTxtVersion "415" and followTxtVersionWithDots
            // "4.1.5", while "4.10.2" gives "410" and "4.10.". Substring throws if the version has
            // fewer than three digits once the dots are removed, or fewer than five characters in
            // total.
            followTxtVersion = (Application.version).ToString().Replace(".", "").Substring(0,3);
            followTxtVersionWithDots = (Application.version).ToString().Substring(0, 5);

            // The folder name ends in followTxtVersion, so with version "4.1.5" it ends
            // "IFSCL415", and each version prefix gets its own save folder. xmlFolderName is empty
            // here and adds nothing.
            savePath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "RalveVex/IFSCL" + followTxtVersion+ xmlFolderName);

            screenshotPath = Path.Combine(savePath, "screenshots");

            xmlPath = Path.Combine(savePath, "saves");

                    
            // Reads StreamingAssets/dataV.dat, and ReadAllLines throws if the file is missing.
            // Only the second line is used; a file with fewer than two lines leaves buildNumber at
            // "0".
            List<string> buildFile = new List<string>(File.ReadAllLines(Path.Combine(Application.streamingAssetsPath, "dataV.dat")));
            if (buildFile.Count >= 2)
            {
                buildNumber = buildFile[1];
            }

            DifficultyManager.Init();

            // Registering here attaches the quit handler to the static event once per run, before
            // any scene is loaded.
            Application.quitting += OnApplicationQuitting;
        }

        private static void OnApplicationQuitting()
        {
            // As the app quits, puts the window back to the launcher's resolution, taking width
            // and height from launcherRes[0] and launcherRes[1]; the false argument selects
            // windowed mode.
            Screen.SetResolution(LauncherScene.launcherRes[0], LauncherScene.launcherRes[1], false);
        }

        public static void InitGameSceneLoad()
        {
            // The lists are not cleared here before names are added, so their final contents
            // depend on what an earlier run left in them. On empty lists, vehiculesNames begins
            // with an empty string followed by the four vehicle names.
            vehiculesNames.AddMany("", "overbike", "overboard", "overwing", "manta_noire");

            possiblesPassagers.AddMany("aelita", "odd", "ulrich", "yumi", "william");
        }

        public static void QuitterJeu()
        {
            // Application.Quit is ignored when playing in the editor. In a build it closes the
            // app, which also raises the quitting event handled by OnApplicationQuitting.
            Application.Quit();
        }

        public static void OnGameInit()
        {
            totalGameInitCalls += 1;
            Debug.Log("OnGameInit, call " + totalGameInitCalls);

            // Guards against a second setup. If a Territoire or Supercalculateur component is
            // still on the components object, the method logs errors and returns before adding
            // anything, so the static references from the earlier run stay as they were.
            if (GameScene.Instance.components.GetComponent<Territoire>() != null)
            {
                Debug.LogError("an object component of Territoire already exists and is called "+ GameScene.Instance.components.GetComponent<Territoire>().GetNom());
                return;
            }
            else if(GameScene.Instance.components.GetComponent<Supercalculateur>() != null)
            {
                Debug.LogError("an object component of a virtual world already exists and is called " + GameScene.Instance.components.GetComponent<Supercalculateur>().GetNom());
                Debug.LogError("TOTAL of them: "+GameScene.Instance.components.GetComponents<Supercalculateur>().Length);
                Debug.LogError("this/they should have been destroyed in last RESTART");
                return;
            }

            // The reseau entry is the only one given Continent.none, and the lyoko entry is the
            // only one with true as its second argument. The desert, mountain, forest and ice
            // replicas come in pairs that share a first argument but differ in names and
            // continent.
            scReseau = GameScene.Instance.components.AddComponent<Supercalculateur>();
            scReseau.Initialisation("reseau", false, "vraieRAZ_all", "", Continent.none, false, false);

            scLyoko = GameScene.Instance.components.AddComponent<Supercalculateur>();
            scLyoko.Initialisation("lyoko", true, "CARTHAGE", "SCIPIO", Continent.europe, true, true);

            scDesert = GameScene.Instance.components.AddComponent<Supercalculateur>();
            scDesert.Initialisation("replikaD", false, "SABRATHA", "JAIL", Continent.northamerica, true, true);

            scDesert2 = GameScene.Instance.components.AddComponent<Supercalculateur>();
            scDesert2.Initialisation("replikaD", false, "SABRATHA2", "JAIL2", Continent.africa, true, true);

            scMontagne = GameScene.Instance.components.AddComponent<Supercalculateur>();
            scMontagne.Initialisation("replikaM", false, "CAGLIARI", "CAESAR", Continent.europe, true, false);

            scMontagne2 = GameScene.Instance.components.AddComponent<Supercalculateur>();
            scMontagne2.Initialisation("replikaM", false, "CAGLIARI2", "CAESAR2", Continent.asia, true, false);

            scForet = GameScene.Instance.components.AddComponent<Supercalculateur>();
            scForet.Initialisation("replikaF", false, "CALPE", "JAIL", Continent.southamerica, false, false);

            scForet2 = GameScene.Instance.components.AddComponent<Supercalculateur>();
            scForet2.Initialisation("replikaF", false, "FREYJA", "JAIL", Continent.europe, false, false);

            scBanquise = GameScene.Instance.components.AddComponent<Supercalculateur>();
            scBanquise.Initialisation("replikaB", false, "THAPSUS", "JAIL", Continent.asia, false, false);

            scBanquise2 = GameScene.Instance.components.AddComponent<Supercalculateur>();
            scBanquise2.Initialisation("replikaB", false, "THAPSUS2", "JAIL", Continent.antarctica, false, false);

            scCarthage = GameScene.Instance.components.AddComponent<Supercalculateur>();
            scCarthage.Initialisation("replikaC", false, "HOPE", "JAIL", Continent.orbitalspace, false, false);


            // Vehicles, states and Navskids are added here but only initialised in a later block,
            // so any code that reads these fields between the two steps sees components that have
            // not yet been named.
            overwing = GameScene.Instance.components.AddComponent<OverVehicle>();
            overbike = GameScene.Instance.components.AddComponent<OverVehicle>();
            overboard = GameScene.Instance.components.AddComponent<OverVehicle>();

            transporter = GameScene.Instance.components.AddComponent<TransporterState>();
            garageSkid = GameScene.Instance.components.AddComponent<GarageSkidState>();

            skidbladnir = GameScene.Instance.components.AddComponent<Skidbladnir>();
            navskidP = GameScene.Instance.components.AddComponent<Navskid>();
            navskidR = GameScene.Instance.components.AddComponent<Navskid>();
            navskidY = GameScene.Instance.components.AddComponent<Navskid>();
            navskidS = GameScene.Instance.components.AddComponent<Navskid>();

            // Scanners are constructed directly with ids 0 to 2, unlike the components around
            // them.
            scanner0 = new Scanner(0);
            scanner1 = new Scanner(1);
            scanner2 = new Scanner(2);


            gardienFonction = GameScene.Instance.components.AddComponent<GardienFonctions>();
            // Integer division: a xanaGuardianUse value of 0 gives 48 hours, 1 gives 24, 2 gives
            // 16, 3 gives 12, and 5 gives 8.
            gardienFonction.hoursBeforeReuse = 48 / (SavedGameOptions.xanaGuardianUse.currentValue + 1);

            meduseFonction = GameScene.Instance.components.AddComponent<MeduseFonctions>();
            kalamarFonction = GameScene.Instance.components.AddComponent<KalamarFonctions>();
            kolosseFonction = GameScene.Instance.components.AddComponent<KolosseFonctions>();
            franzFonction = GameScene.Instance.components.AddComponent<FranzFonctions>();

            overwing.Initialisation("overwing");
            overbike.Initialisation("overbike");
            overboard.Initialisation("overboard");

            garageSkid.Initialisation("garageSkid", new Vector2Int(0, 0));

            skidbladnir.Initialisation("skidbladnir", new Vector2Int(0, 0));

            // The garage and Skidbladnir start at (0, 0), while the four Navskids sit 10 apart on
            // x at y 789, in the order Y 910, R 920, P 930, S 940.
            navskidP.Initialisation("navskidP", new Vector2Int(930, 789));
            navskidR.Initialisation("navskidR", new Vector2Int(920, 789));
            navskidY.Initialisation("navskidY", new Vector2Int(910, 789));
            navskidS.Initialisation("navskidS", new Vector2Int(940, 789));

            // GameObject.Find only returns active objects and gives null otherwise, so each named
            // object must be active in the loaded scene or the GetComponent call throws. The value
            // returned by Initialisation is what gets stored in the field.
            reseau = GameObject.Find("GetTerritoireReseau").GetComponent<Territoire>().Initialisation("reseau", 0, new Vector2Int(-1, -1), scReseau, TerritoireType.reseau, false, false, false);
            reseauParam = reseau.gameObject.GetComponent<TerritoireReseau>();

            carthage = GameObject.Find("GetTerritoireCarthage").GetComponent<Territoire>().Initialisation("carthage", 0, new Vector2Int(0, 0), scLyoko, TerritoireType.carthage, true, false, true);
            carthageParam = carthage.gameObject.GetComponent<TerritoireCarthage>();

            // The four surface territories get ids 1 to 4 and a point each and are tied to
            // scLyoko. The reseau and carthage entries both use id 0, with reseau at (-1, -1).
            montagne = GameObject.Find("GetTerritoireMontagne").GetComponent<Territoire>().Initialisation("mountain", 1, new Vector2Int(90, 345), scLyoko, TerritoireType.surface, false, true, false);
            desert = GameObject.Find("GetTerritoireDesert").GetComponent<Territoire>().Initialisation("desert", 2, new Vector2Int(180, 666), scLyoko, TerritoireType.surface, false, true, false);
            foret = GameObject.Find("GetTerritoireForet").GetComponent<Territoire>().Initialisation("forest", 3, new Vector2Int(270, 213), scLyoko, TerritoireType.surface, false, true, false);
            banquise = GameObject.Find("GetTerritoireBanquise").GetComponent<Territoire>().Initialisation("ice", 4, new Vector2Int(360, 345), scLyoko, TerritoireType.surface, false, true, false);

            // All four lookups find the same GetReplikaPolymorphe object and call Initialisation
            // on the same Territoire component in turn, so the last arguments that component
            // receives are the ice-replica ones with scBanquise.
            replika_montagne = GameObject.Find("GetReplikaPolymorphe").GetComponent<Territoire>().Initialisation("mountain_replika", 0, new Vector2Int(0, 0), scMontagne, TerritoireType.replika, false, false, true);
            replika_desert = GameObject.Find("GetReplikaPolymorphe").GetComponent<Territoire>().Initialisation("desert_replika", 0, new Vector2Int(0, 0), scDesert, TerritoireType.replika, false, false, true);
            replika_foret = GameObject.Find("GetReplikaPolymorphe").GetComponent<Territoire>().Initialisation("forest_replika", 0, new Vector2Int(0, 0), scForet, TerritoireType.replika, false, false, true);
            replika_banquise = GameObject.Find("GetReplikaPolymorphe").GetComponent<Territoire>().Initialisation("banquise_replika", 0, new Vector2Int(0, 0), scBanquise, TerritoireType.replika, false, false, true);
        }

        // Other names the callers use for OnGameInit (obfuscated or variant names); each hands on to it.
        public static void ClearMonster() { OnGameInit(); }
        /// <summary>
        /// Since every wrapper calls OnGameInit, a second call through any of them in the same run
        /// hits the duplicate-component guard and only logs errors, though it still raises
        /// totalGameInitCalls.
        /// </summary>
        public static void InitAfterCreate() { OnGameInit(); }
        public static void InitReferences() { OnGameInit(); }
        public static void Initialisation() { OnGameInit(); }
        public static void __BB_OBFUSCATOR_17() { OnGameInit(); }

        /// <summary>Read by MenuBase.hasLyoko; nothing sets it, so it stays false.</summary>
        public static bool lwActivation;

        /// <summary>The team's own supercomputer (Lyoko's), which Skidbladnir's transits are compared with.</summary>
        public static Supercalculateur supercalculateur { get { return scLyoko; } }
        /// <summary>Holds the hub system switch Skidbladnir reads when it enters a hub.</summary>
        public static SupercalculateurManager supercalculateurManager = new SupercalculateurManager();
    }
}
