/*
 * Fills a legend window with entries built from fixed string lists. Each AfficherLegende method
 * prepares the passed window through a base-class call and stores the window's FLegendPrefab in
 * graph. It then empties and refills the seven colour lists, groups them in listeEnsemble, and
 * asks graph to create one entry per string. The methods differ in the create call they use, which
 * list position gives the first argument, which value is skipped, the grouping order and the final
 * scrollbar value. The colour lists and listeEnsemble are shared inherited state, so each display
 * method clears them first and leaves them filled afterwards.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class ActionsLegend : ActionsF
{
    /// <summary>
    /// Legend component of the window most recently passed to a display method. Every display call
    /// replaces it, and all entry creation in that call goes through it.
    /// </summary>
    public FLegendPrefab graph;
    public bool init = false;

    /// <summary>
    /// The body is empty. The matching display method clears every colour list and listeEnsemble
    /// itself when it starts, so it does not depend on this reset being called first.
    /// </summary>
    public override void ResetLegende1()
    {
    }

    /// <summary>
    /// Creates entries through createLegendTrait, using each list's first string as the key and
    /// skipping every entry equal to that key. The window must carry an FLegendPrefab: otherwise
    /// GetComponent returns null and the first create call throws a NullReferenceException.
    /// </summary>
    public virtual void AfficherLegende1(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FLegendPrefab>();
        // Clearing first means the lists hold only the strings added below, whatever an earlier
        // display call left in these shared lists.
        listeEnsemble.Clear();
        mcBlue.Clear();
        mcGreen.Clear();
        mcYellow.Clear();
        mcRed.Clear();
        mcOrange.Clear();
        mcPurple.Clear();
        mcWhite.Clear();

        // Position matters here: index 0 is the key for this list. Of these eight strings,
        // "_SrcBlend" is skipped and the other seven each produce one
        // createLegendTrait("_SrcBlend", x) call. "off" gives four of them, because duplicates are
        // not removed.
        mcBlue.AddMany<string>(new string[] { "_SrcBlend", "annexeCarteOpen", "2DxFX/AL/EdgeColor", "off", "off", "off", "Sprites/Default", "off"});
        mcGreen.AddMany<string>(new string[] { "undefinedHubDestination", "obj_forest", "terre", ""});
        mcYellow.AddMany<string>(new string[] { "- missingSheetName -", "_BlendOp", "off", "GetReplikaPolymorphe", ""});
        mcRed.AddMany<string>(new string[] { "on", "Odd", "{0:00}", "ouvert", "Early", ": ", "_Distortion",
        "activeLoop", "obj_structure4", "AreaResize", "ouverture", "Black", " on", "ouvertureAnomalie ",
        "", "analyse", "obj_scanners", "init", "curious", "obj_factory", "80", "TowerInterface_Disappear", "angleFactory",
        "vaticancity", "pathAlerte", "obj_etendard", "Show FPS={0}", "New FPS={0}",
        "_2dxFX_FireTXT", "SKIN Lvl", "Default Graphics", "120Hz", "DoMaskBar", "Terrain collider",
        "france"});
        mcOrange.AddMany<string>(new string[] { "manta_noire", "mask", "Earth", "obj_city", "territoire", "use old", "0.0",
        "MainButton", "2DxFX/AL/Liquify" });
        mcPurple.AddMany<string>(new string[] { "_SrcBlend", "SomeCoroutineX", "off", "voice", "FoldUp", "VolumeLightHalfDepth", "Metal",

        "Nombre max de monstre par territoire surpassé >> annulation de la création du/des monstre, déjà ", "wanabeTransf", "blip_203", "fx_SelectionRmap", "karaeng", "CreateBugReportSuite called"});
        mcWhite.AddMany<string>(new string[] { "descendreT", "_SrcBlend", "WireframeFore", "_BlendOp", "kadikeon",
        "pascal"});

        // The grouping order sets the creation order: all orange entries come first and all white
        // entries come last.
        listeEnsemble.AddMany<List<string>>(new List<string>[] {mcOrange, mcGreen, mcYellow, mcRed, mcBlue, mcPurple,
        mcWhite});

        foreach (List<string> liste in listeEnsemble)
        {
            foreach (string i in liste)
            {
                // String != compares values, not references. Every entry equal to the key is
                // therefore skipped, including a later duplicate of the first string, not only
                // position 0.
                if (i != liste[0])
                {
                    graph.createLegendTrait(liste[0], i);
                }
            }
        }

        // The scroll position is set only after every entry has been created.
        graph.scrollbar.value = 940;
    }


    public override void ResetLegende2()
    {
    }

    /// <summary>
    /// Follows the same flow as AfficherLegende1, but prepares the window with InitialiserFenetre
    /// and creates entries with createLegendSquare. Here the skipped value is index 1 while the key
    /// stays index 0.
    /// </summary>
    public virtual void AfficherLegende2(FContentPrefab fenetreGameObject)
    {
        base.InitialiserFenetre( fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FLegendPrefab>();
        listeEnsemble.Clear();
        mcBlue.Clear();
        mcGreen.Clear();
        mcYellow.Clear();
        mcRed.Clear();
        mcOrange.Clear();
        mcPurple.Clear();
        mcWhite.Clear();

        mcBlue.AddMany<string>(new string[] { "dellarobbia", "OnBlipEnd2", "off", "XR.DroppedFrameCount", "Nombre max de monstre par territoire surpassé! ajoute malgré tout : ", 
            "off", "_2dxFX_FrozenTXT" });
        mcGreen.AddMany<string>(new string[] { "; Parent paused", "indispo", "off", "_AO", "click", "Stop ", "carthage"});
        mcYellow.AddMany<string>(new string[] { "", "_ColorX", "off", "_Offset", "off", "off", "off", "off"});
        mcRed.AddMany<string>(new string[] { "", "_Distortion", "_SrcBlend", "Pause", "aelita", "_Distance", "",
        "", "franz", "blue", "bloqueColi", "Center", "d_" , "piece_S", "boutonPlay",
        "symbole_" , "dev_", "generatibug", "Transforme", "Transformation", "phase2", "reboot", "MonsterBulle",
        "-", "zord", "_Z", "siren", "endroit", "battlecri", "memoryCameraDead" , "models/" , "T_Block", "none",
        "codelyoko_music_usine_cool", "none", "Directional Light", " cannot be uncompleted. Already uncompleted" , "immediate",
        "init game data"});
        mcOrange.AddMany<string>(new string[] { "SABRATHA", "_ClipLeft", "_DstBlend", "idOne", "SlidingArea", "Mouse X"});
        // The key is "off" and the skipped value is "Sprites/Default". Both "off" entries,
        // including the key itself at index 0, produce calls, so these nine strings give eight
        // createLegendSquare("off", x) calls.
        mcPurple.AddMany<string>(new string[] { "off", "Sprites/Default", "textUpdate error: btnArray undefined ", "[/LG]", "off", "_BlendOp",
        "_SrcBlend", "So1_FlyBy", "[ACTk] Time Cheating Detector: can't be started since it doesn't exists in scene or not yet initialized!"});
        mcWhite.AddMany<string>(new string[] { "_SrcBlend", "_Z", "curious", "off", "Shadow" , "symbole_" , "felicita", "click" });

        listeEnsemble.AddMany<List<string>>(new List<string>[] { mcOrange, mcGreen, mcYellow, mcRed, mcBlue, mcPurple,
        mcWhite});

        foreach (List<string> liste in listeEnsemble)
        {
            foreach (string i in liste)
            {
                // Reading liste[1] requires every list to hold at least two strings; with fewer,
                // List indexing throws an ArgumentOutOfRangeException.
                if (i != liste[1])
                {
                    graph.createLegendSquare(liste[0], i);
                }
            }
        }

        graph.scrollbar.value = 1782;
    }


    public override void ResetLegende3()
    {
    }

    /// <summary>
    /// Uses index 1 both as the skipped value and as the key. The key itself never becomes an
    /// entry, while index 0 is created paired with the key.
    /// </summary>
    public virtual  void AfficherLegende3(FContentPrefab fenetreGameObject)
    {
        base.InitialiserFenetre( fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FLegendPrefab>();
        listeEnsemble.Clear();
        mcBlue.Clear();
        mcGreen.Clear();
        mcYellow.Clear();
        mcRed.Clear();
        mcOrange.Clear();
        mcPurple.Clear();
        mcWhite.Clear();

        mcBlue.AddMany<string>(new string[] { "_DstBlend", "off", "0", "", "_Speed", "", "galaxie" });
        // Worked case: these nine strings have key "_Alpha". Only that value is skipped, giving
        // eight createLegendBloc("_Alpha", x) calls, with "_BlendOp" appearing twice.
        mcGreen.AddMany<string>(new string[] { "_BlendOp", "_Alpha", "_offset", "_BlendOp", "off", "cannot pass cineCondition ", "off","_Z", " ms" });
        mcYellow.AddMany<string>(new string[] { "load started: LoadingScene", "movebox", "muwuzela", "_Interpolation", "u_Fade" });
        // In this list index 1 is "off", so every "off" is skipped. "_Alpha" at index 0 and its
        // later repeat each still produce a call.
        mcRed.AddMany<string>(new string[] { "_Alpha", "off", "cannot pass cineCondition ", "off", "_Alpha", "load started: MenuScene", "_Speed",
        "territoireVmap", " : ", "_DstBlend", "off", "_BlendOp", "lgPerdu", "", " / fromRvlp: ", "_", "_trame", "_geode",
        "_SrcBlend", "Light", "off", "\n\n\n______\n______", "RealObjectivePanel_Disappear", "_BlendOp", "1", "", "off",
        "consolecode", "3D_", "hologramme12B","franz", "", "_noise_deadscreen_", "william", "groshaki",
        "hologramme", "hologramme15"});
        mcOrange.AddMany<string>(new string[] { "off", "selection", "symbole_", "localRotation", "_Alpha", "off", "Allows to detect foreign managed assemblies in your application.",
        "Unity Hub only", "sound on/off", "Highlight Error Logs", "demoTresor", "demoDouble", "Logging", "renderQueue", "autoPlay", "Unity Hub only", "allowHDR",
        "allowMSAA", "Yellow", "10.0"});
        mcPurple.AddMany<string>(new string[] { "Ireland","blip_203", "_BlendOp", "_ColorR", "new plan on list", "_BlendOp", "call Disappear", "Play of GO not existing; continueFR=", "submitValue: ", "", "codesADNrecupere", "blocIncreaseVehicleRegen", "prive" });
        mcWhite.AddMany<string>(new string[] {"off", "Switch_sleep", "_BlendOp", "_BlendOp", "_DstBlend", "_Alpha" });

        listeEnsemble.AddMany<List<string>>(new List<string>[] { mcOrange, mcGreen, mcYellow, mcRed, mcBlue, mcPurple,
        mcWhite});

        foreach (List<string> liste in listeEnsemble)
        {
            foreach (string i in liste)
            {
                if (i != liste[1])
                {
                    // Both arguments come from the same position, so the key and the skipped value
                    // always match for this legend.
                    graph.createLegendBloc(liste[1], i);
                }
            }
        }

        graph.scrollbar.value = 1292;
    }

    /// <summary>
    /// Creates entries through createLegendRond, with index 0 as both the key and the skipped
    /// value, as in AfficherLegende1. It groups the lists in a different order.
    /// </summary>
    public virtual void AfficherLegende4(FContentPrefab fenetreGameObject)
    {
        base.InitialiserFenetre( fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FLegendPrefab>();
        listeEnsemble.Clear();
        mcBlue.Clear();
        mcGreen.Clear();
        mcYellow.Clear();
        mcRed.Clear();
        mcOrange.Clear();
        mcPurple.Clear();
        mcWhite.Clear();

        mcBlue.AddMany<string>(new string[] { "_DstBlend", "EnableGarageSkid ", "off", "off", "_MainTex2", "RTCam_IFSCL", "off", "dnaBeingRepaired", "_Alpha" });
        mcGreen.AddMany<string>(new string[] { "territoireVmap", "RandomizeObscuredVars", "off", "off", "Base.", "off", "off", " - immediat: ", "en" });
        // Worked case: four strings with key "oui" give three calls, for "wireFreeze", " target "
        // and "Sprites/Default".
        mcYellow.AddMany<string>(new string[] { "oui", "wireFreeze", " target ", "Sprites/Default" });
        mcRed.AddMany<string>(new string[] { "podNavskid", ")", "[ACTk] Injection Detector: can't be started since it doesn't exists in scene or not yet initialized!", "__", "_Value3", "DiveInSeaDelay", "_SrcBlend", ": ", "off", "bleu", "obj_", 
            "a_Blu0", "attacheBody01", "Prefab not found for ", "location", "buildDone", "off", "_DstBlend", "off", "off", "emplacementtour", "blipActivate",
        "constitution", "_Color", "TransferListScreen_Disappear" , "https://forum.example/viewtopic.php?p=" , "ouvert", "_","Connected", "enterExplore" ,
        "compteurManuel_0", "XR.DroppedFrameCount", "ownChat", "_MaskSoftnessX", "partVacances", "Avertissement systéme: Surtension ",
        "oui", "hera_FlyBy","GameScene", "2DxFX/Standard/GoldenFX", "init sky data", "161", "_MainTex2", "activTableauBleu" });
        mcOrange.AddMany<string>(new string[] { "1","_OffsetX","_Z","_Value2","_Offset","Earth","_Value4","Jeremie_hammerFind","_Offset" });
        mcPurple.AddMany<string>(new string[] { "skidbladnir", " ","OnBlipEnd2","existDD","_Z","influenceRemain","villipenda","tarentule","rekin",
        "fx_TeleportEnd_XANA", "_ColorR", "dLight_sunsetRain","_Alpha", "End", "Mary" });
        mcWhite.AddMany<string>(new string[] { "", "dnaAnalysisStart", "Tint_Color", "[MA]] using game shaders instead of enhanced shaders", "hera", "sps_scanPortraits_void", "activate", "glowHead", "_Z" });

        // In this grouping green entries are created first, orange fourth, blue sixth and white
        // last. AfficherLegende6, 8 and 9 use the same order.
        listeEnsemble.AddMany<List<string>>(new List<string>[] { mcGreen, mcYellow, mcRed, mcOrange, mcPurple, mcBlue,
        mcWhite});

        foreach (List<string> liste in listeEnsemble)
        {
            foreach (string i in liste)
            {
                if (i != liste[0])
                {
                    graph.createLegendRond(liste[0], i);
                }
            }
        }

        graph.scrollbar.value = 76;
    }

    public virtual void ResetLegende5()
    {
    }

    public virtual void ResetLegende6()
    {
    }


        /// <summary>
        /// Prepares the window with Initialisation, as AfficherLegende1 does, and creates entries
        /// through createLegendLosange. The key is index 0 and the skipped value is index 1.
        /// </summary>
        public virtual void AfficherLegende6(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FLegendPrefab>();
        listeEnsemble.Clear();
        mcBlue.Clear();
        mcGreen.Clear();
        mcYellow.Clear();
        mcRed.Clear();
        mcOrange.Clear();
        mcPurple.Clear();
        mcWhite.Clear();

        mcBlue.AddMany<string>(new string[] { "computerRoom", "dLight_red", "_BlendOp", "\n", "", "_BlendOp", "off", "_2dxFX_WaterTXT" });
        mcGreen.AddMany<string>(new string[] { "LancerInterface", "_Offset", "_AO", "curious", "skipKey", "off", "off", "_SceneFogParams", "OnDemater " });
        // Worked case: seven strings, key "off", skipped value "_TintColor". This gives six
        // createLegendLosange calls, three of which pass "off" as both arguments.
        mcYellow.AddMany<string>(new string[] { "off", "_TintColor", "_SrcBlend", "_DstBlend", "_Z", "off", "off" });
        mcRed.AddMany<string>(new string[] { "newValue ", "_ColorX", "NO CAMERA? -> return", "[Singleton] Using instance already created: ", "_Inside", "_ColorCurrent", "/", "/help_", "ImpoTransporteur", "buildInProgress", 
        "Click", "rekin","off", "pascal", "_SrcBlend", "emergenceFoundOption SELECT", "activ","  __a_Bleu_Mer" , "","generatibug","non affichage - aucune fenêtre d'anomalie libre trouvée","off" ,
        "subtitleManager error : need a new banner","01_introFranz_redemption","_BlendOp","transferList et scanList CLEARED","BattleGuide recyclable","push",
        ".problem. ","#TNPA_CONTROLLER.CS# TNPA_Current_Animation_Set IS NULL. PRIORITEM: ", "logoTerritoireWait", "closed: " });
        mcOrange.AddMany<string>(new string[] { "\n", "byte:", "No implementation of CryptoStart on: ", " : "," : module_token_mode=","VIRTUAL",
        "mask", "Voice file not found : ", "_Distortion"," iterations for read and write", "Jeremie.Focus", "remake off","disconnecting","terre","sector0:","off" });
        mcPurple.AddMany<string>(new string[] { "infront", "call Disappear", "_BlendOp", "Sprites/Default", "jeremie", "1a", "_Z" });
        mcWhite.AddMany<string>(new string[] { "skidbladnir", "_BlendOp", "", "_Distortion", "_Value2" });

        listeEnsemble.AddMany<List<string>>(new List<string>[] { mcGreen, mcYellow, mcRed, mcOrange, mcPurple, mcBlue,mcWhite});
        foreach (List<string> liste in listeEnsemble)
        {
            foreach (string i in liste)
            {
                // Because the skipped value and the key sit at different positions, the key string
                // itself is created as an entry whenever it appears in its list.
                if (i != liste[1])
                {
                    graph.createLegendLosange(liste[0], i);
                }
            }
        }

        graph.scrollbar.value = 1503;
    }

    public virtual void ResetLegende7()
    {
    }

    public override void ResetLegende8() { }


    /// <summary>
    /// Reverses AfficherLegende6's pattern: entries equal to index 0 are skipped, while index 1
    /// becomes the key for createLegendPolygone. The key itself is therefore created, paired with
    /// itself.
    /// </summary>
    public override void AfficherLegende8(FContentPrefab fenetreGameObject)
    {
        base.InitialiserFenetre(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FLegendPrefab>();
        listeEnsemble.Clear();
        mcBlue.Clear();
        mcGreen.Clear();
        mcYellow.Clear();
        mcRed.Clear();
        mcOrange.Clear();
        mcPurple.Clear();
        mcWhite.Clear();

        mcBlue.AddMany<string>(new string[] { "chantage", "2DxFX/AL/Lightning", "off", "off", "off", "off",
        "_", "skidbladnir","actionInterfaceCalled without tower ID registered" });
        mcGreen.AddMany<string>(new string[] { "", "_DstBlend", "EOP0001 : Failed to find the animator object on the main book named 'Book_Holder'", "off", 
            "TowerInterface_Disappear","ou", "click", "</color>", "field"});
        // Worked case: "xanaCanAttack" is skipped, and the remaining six strings each give a
        // createLegendPolygone("_SrcBlend", x) call. The first of these pairs "_SrcBlend" with
        // itself, and "off" appears twice.
        mcYellow.AddMany<string>(new string[] {"xanaCanAttack", "_SrcBlend", "_Distortion", "trianglespeak", "off", "aelita", "off" });
        mcRed.AddMany<string>(new string[] { "", "_SrcBlend", "_BlendOp", "__SELECTION__", "connexionLyoko", "odd", "_NoiseAmount", "Sprites/Default",
        "clone_polymorphe", "HyperscanMap_TriggerXana", "wush", "fx_TeleportEnd_XANA", "odd", "replikaB", "rekin", "_DstBlend", "off", "off", "off", "OK",
        ": ", "DESCR", "devirt", "territoireVmap", "towerTargetSave ", "; Parent paused", "|", "body", "activ", "_Alpha", "Inner Coroutine: Unity Coroutine without any further information.",
        "teleportFloorTrigger", "_SrcBlend", "_BlendOp" });
        mcOrange.AddMany<string>(new string[] { "Missing prefab for inventory item ", "_SrcBlend", "off", "init sprite data", "Hu","_SrcBlend", "_Alpha"," - " });
        mcPurple.AddMany<string>(new string[] { "none", "RandomDirectVirtRemembered", "off", "off", "_MainTex2", "aelita", "william", "none", "analysisLight_idle" });
        mcWhite.AddMany<string>(new string[] { "espace", "_Speed", " a fini son combat", "main", "Book_Close_Wait" });

        listeEnsemble.AddMany<List<string>>(new List<string>[] { mcGreen, mcYellow, mcRed, mcOrange, mcPurple, mcBlue,mcWhite});
        foreach (List<string> liste in listeEnsemble)
        {
            foreach (string i in liste)
            {
                if (i != liste[0])
                {
                    graph.createLegendPolygone(liste[1], i);
                }
            }
        }

        graph.scrollbar.value = 1927;
    }

    /// <summary>
    /// Prepares the window with PreparerFenetre and creates entries through createLegendEtoile. It
    /// uses the same positions as AfficherLegende8: index 0 is skipped and index 1 is the key.
    /// </summary>
    public override void AfficherLegende9(FContentPrefab fenetreGameObject)
    {
        base.PreparerFenetre( fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FLegendPrefab>();
        listeEnsemble.Clear();
        mcBlue.Clear();
        mcGreen.Clear();
        mcYellow.Clear();
        mcRed.Clear();
        mcOrange.Clear();
        mcPurple.Clear();
        mcWhite.Clear();

        mcBlue.AddMany<string>(new string[] { "", "2DxFX/AL/Lightning", "sales", "chantage", "ca", "_", "VirtualBuild.buildsCalled TOTAL ",
        "OnPorteCoulissante_CloseDoorEnded","william","territoireVmap","elevatorMoving","_OffsetX","off" });
        mcGreen.AddMany<string>(new string[] { "modif", "curious", "_FillAmount", "_Offset", "off", "_Value3", "[ACTk] Speed Hack Detector: disabled but StartDetection still called from somewhere (see stack trace for this message)!", "fromRvlp", "_SrcBlend" ,
        "opt", "SHOULDN'T HAPPEN" ,"added" , "_Distortion", "disconnect", "omicron", "page", "off", "main", "Sprites/Default" });
        // Worked case: the three strings give two calls, createLegendEtoile("_HDR_Intensity",
        // "_HDR_Intensity") and createLegendEtoile("_HDR_Intensity", "ReplikaMap_ClampAppear").
        mcYellow.AddMany<string>(new string[] { "search", "_HDR_Intensity", "ReplikaMap_ClampAppear" });
        mcRed.AddMany<string>(new string[] { "", "abomination","!!! ERROR refActionsCarteScan is NULL !!!" ,
        "_HDR_Intensity" , "barcelona","territory", "leader", "teleport_villipenda", "marshallislands","_2dxFX_GlassBlood",
        "_Alpha" , "hitParticles", "saotome", "fromRvlp", "toDeltaY2", "syria", "collide", "replikaB" , "DD_" , "r6" , "convolutedboundary", "clampFin1",
        "-", "", "_BlendOp", "_NoiseAmount", "match_select" , "EnableMaze: ", "AreaResize", "10", "{0:00-00-00-00-00}",
        " :", "4dxFX/LowPolyShore", "0.1", "10", "ouverture", "closed: ", "TBZCamera_Disappear", "PC_Car_SkidPlay", "TataX", "21",
        "ContinueCombine", "Hidden/SC Post Effects/Posterize", "ScanZ", "submitValue: ", "", ": ", "audio", "_Z", "_SrcBlend", "reverse", "on", "analysis_"});
        mcOrange.AddMany<string>(new string[] { "Voice", " ", "Load Game", "", "coeurAnomalie", "off","\n\n", "personnage" ,"_SrcBlend", "_MainTex2", "undefined" });
        mcPurple.AddMany<string>(new string[] {  "podNavskid", "_HeightFog", "david", "ok", "_MainTex2" , "/VideoSubtitles", "camp</color>" });
        mcWhite.AddMany<string>(new string[] { "pascal" , "_BlendOp", "OnBlipEnd2", "init sprite data", "Unity Coroutine Pre", "toTime" });

        listeEnsemble.AddMany<List<string>>(new List<string>[] { mcGreen, mcYellow, mcRed, mcOrange, mcPurple, mcBlue,mcWhite});
        // This is the same nested loop written on one line. Each list still needs at least two
        // strings, because liste[1] is read for every entry.
        foreach (List<string> liste in listeEnsemble){foreach (string i in liste){if (i != liste[0]){graph.createLegendEtoile(liste[1], i);}}}

        // As in the other display methods, the scroll position is applied last, once every entry
        // for this legend exists.
        graph.scrollbar.value = 1049;
    }
}
