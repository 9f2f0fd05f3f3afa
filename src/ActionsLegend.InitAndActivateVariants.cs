/*************************************************
Script de la prefab GraphPrefab activée par l un des cadres de l accueil du personnage .
********/

using System.Collections.Generic;
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using Debug = System.Diagnostics.Debug;
using UnityEngine.Timeline;


public partial class ActionsLegend : ActionsF {
	    



	/// <summary>
	/// Builds a legend display from fixed word lists. Each initializer binds `graph` to the
	/// `FLegendPrefab` of the window it is given and empties the shared `listeEnsemble` and the
	/// seven lists `mcBlue` to `mcWhite`. It then refills those lists, gathers them into
	/// `listeEnsemble` and walks every list, passing one anchor entry and each other entry to a
	/// single `graph` method. The variants differ in the base window call (`initFenetre` or
	/// `ouvrirFenetre`), the anchor index (0 or 1), the `graph` method and the list order. All
	/// variants clear and refill the same fields, so only the initializer called last decides their
	/// contents. The other lifecycle overrides have empty bodies.
	/// </summary>
	public override void initAndActivate (FContentPrefab fenetreGameObject){
	    int y = -40;
	    // The base window setup runs first. Then `graph` is rebound to this window's
	    // `FLegendPrefab`, so every later `graph` call goes to the component of the window passed
	    // in, not to one from an earlier call.
	    base.initFenetre(fenetreGameObject);
        graph = (fenetreGameObject.GetComponent<FLegendPrefab>());
        // Emptying `listeEnsemble` and all seven lists before refilling them drops the entries
        // left by any earlier initializer. Without these clears, the old entries would still be in
        // the lists and the loop below would pass them to `graph` again.
        this.listeEnsemble.Clear();
        this.mcBlue.Clear();
        this.mcGreen.Clear();
        this.mcYellow.Clear();
        this.mcRed.Clear();
        this.mcOrange.Clear();
        this.mcPurple.Clear();
        this.mcWhite.Clear();
        // The entry at index 1 of each array becomes that list's anchor in the loop below, so the
        // order inside these arrays matters. For `mcBlue` the anchor is "_Distortion", and the
        // other 12 entries are each paired with it.
        ListExtenstions.AddMany(this.mcBlue, new string[]{"territoireInacc", "_Distortion", "iceFloor", "wayTowerBridgeAfterArrival", "Sprites/Diffuse", "nofall", "positionVue", 
            "appearScanner", "vmap", "_Angle", "_DstBlend", "Sprites/Default", "idleDaemon"});
        // `mcGreen` holds 16 entries, and its anchor at index 1 is "scanNoconstruct". That string
        // appears only once, so the loop makes 15 calls for this list, including all three
        // "_BlendOp" entries.
        ListExtenstions.AddMany(this.mcGreen, new string[]{"comboPoints", "scanNoconstruct", "disableAIGoTo", "fallMeduseTemporel", "Sprites/Default", "importUp", 
            "_BlendOp", "disableHeightCalib", "Sprites/Default", "bossMeduse", "deplacement", "sizeYx", "_BlendOp", "DISPLAY SCENES", "HEAL BE", "_BlendOp"});
        ListExtenstions.AddMany(this.mcYellow, new string[]{"territoireDefaut", "analyserUn", "_DissolveCutoffDistance", "updatelock", "_BlendOp", "met", 
            "changeAI", "_SrcBlend", "fairePlusPointsQueVitesse", "wall", "", "///////////////ACTIVATE THE LINK BUTTON/////////////////"});
        // For `mcRed` the anchor is "activerAttaqueAssistanceTours". Repeated entries such as
        // "passageActif" or "Sprites/Default" differ from it, so each copy is passed on
        // separately.
        ListExtenstions.AddMany(this.mcRed, new string[]{"2DxFX/AL/CutoutMask", "activerAttaqueAssistanceTours", "_MainTex", "fromFixedPanelToRvlp1", 
            "setIndispoTemporaire", "", "father", "Starting TIC cleaning", "navireManquant", "Sprites/Default", "gardeNiveau2 call", "inputted :", 
            "ETAT INITIAL", "foret", "passageActif", "factoryExitMars", "passageActif", "heightDifference", "C", "Sprites/Default", "INITCHANGESCENE", 
            "montrerPanelSmsAdvice", "", "__BB_OBFUSCATOR_58", null});
        ListExtenstions.AddMany(this.mcOrange, new string[]{"sizeX", "_Half", "removeBonusState", "_Value3", "automateScan", "SupprescribeAppareisse", "limpet", 
            "2DxFX/AL/2D-FX_Water", "MoveUP", "generiqueVertical", "RESET LENTEUR, FERMETURE PV", "demoRect"});
        ListExtenstions.AddMany(this.mcPurple, new string[]{"TRANS REAL", "desactiverTerritoires", "_SrcBlend", "Shader Forge/LightBeamDepth", 
            "retour", "_DstBlend", "reunionCodeRed", "aelita", "AddRandomSpeed", "file", "done for ", "appelerSupporter", "infinite loop z"});
        ListExtenstions.AddMany(this.mcWhite, new string[]{"echappeeMeduse2", "_Color2", "spawning character not prefinal, managing that", "_DstBlend", 
            "SPRITES/DEFAULT-ALPHABLEND", "_DstBlend", "_Alpha", "here called,err", "_DstBlend", "A", "scanner", "bear scan last prog"});
        
        // The order of this array sets the order of the `graph` calls. Every `mcGreen` pair is
        // sent before any `mcYellow` pair, and `mcBlue` comes sixth even though it was filled
        // first.
        ListExtenstions.AddMany(listeEnsemble, new List<string>[]{mcGreen, mcYellow, mcRed, mcOrange, mcPurple, mcBlue, mcWhite});
        // Nested walk: for each list, every entry that is not equal to the anchor is paired with
        // it. A list of n entries whose anchor occurs once yields n − 1 calls.
        foreach (List<string> list in listeEnsemble)
        {
            foreach (string mot in list)
            {
                    // C# `!=` on strings compares contents, not references. Every entry whose text
                    // matches the anchor is therefore skipped, not just the anchor's own slot.
                    // Empty strings differ from a non-empty anchor, so they are passed.
                    if (mot != list[1])
                    {
                        // The anchor goes in as the first argument and the current entry as the
                        // second, one call per surviving entry.
                        graph.ajoutPointAvecIndex(list[1], mot);
                    }
              
            }
        }
        // Each initializer ends by setting the graph's scrollbar to its own fixed value, and only
        // after all entries have been sent.
        graph.scrollbar.value = 1585f;
    }

	/// <summary>
	/// Empty override: calling it does nothing for this legend, and the base class's `update` does
	/// not run in its place.
	/// </summary>
	public override void update() {

    }
    
    /// <summary>
    /// Empty virtual hook that a subclass may override.
    /// </summary>
    public virtual void otherFunction(){}

	/// <summary>
	/// Empty override: closing this legend runs no code of its own and does not reach the base
	/// implementation.
	/// </summary>
	public override void close() {

    }

    /// <summary>
    /// Empty override: reinitialising does not clear the lists. Only the initializers reset them.
    /// </summary>
    public override void reinitialiser() {

    }

	/// <summary>
	/// Empty override, so the second close path also performs no action here.
	/// </summary>
	public override void close2() {

    }
     /// <summary>
     /// Variant initializer that opens the window through `base.ouvrirFenetre` instead of
     /// `initFenetre`. It uses index 0 of each list as the anchor and sends each pair to
     /// `graph.ajoutLien`.
     /// </summary>
     public virtual void Initialisation2(FContentPrefab fenetreGameObject) 
	{
		base.ouvrirFenetre(fenetreGameObject);
        // As in the other initializers, `graph` is re-read from the window given, so the links are
        // added to that window's legend component.
        graph = (fenetreGameObject.GetComponent<FLegendPrefab>());
        // Clearing the shared lists here also wipes whatever `initAndActivate` or another variant
        // put in them earlier.
        this.listeEnsemble.Clear();
        this.mcBlue.Clear();
        this.mcGreen.Clear();
        this.mcYellow.Clear();
        this.mcRed.Clear();
        this.mcOrange.Clear();
        this.mcPurple.Clear();
        this.mcWhite.Clear();
        string[] bleus = new string[]{"territoireIndispoVirt", null, null, null, null, null};
        bleus[0] = "timeBeforeXanaAttacksDESCR";
        bleus[7] = "aelita";
        bleus[3] = "sps_telephoneFacesFollower_";
        bleus[0] = "'";
        bleus[3] = "editionSpeciale";
        ListExtenstions.AddMany(this.mcBlue, bleus);
        string[] verts = new string[]{"_Distortion", "'{0}' without SpriteRenderer, SpriteColorRamp disabled.", null, null, null, "analysisExchange3D", null, null};
        verts[2] = "";
        verts[7] = "_DstBlend";
        ListExtenstions.AddMany(this.mcGreen, verts);
        string[] jaunes = new string[]{null, "_Alpha", null};
        jaunes[1] = "ImpoInconscient";
        jaunes[1] = "infront";
        ListExtenstions.AddMany(this.mcYellow, jaunes);
        string[] rouges = new string[118];
        rouges[0] = "\n";
        rouges[0] = "manta";
        rouges[0] = "   vbv: ";
        rouges[5] = "] ";
        rouges[0] = "McCENTRE EST UN SCRIPT UTILE ?!";
        rouges[8] = " -";
        rouges[5] = "obj_factory";
        rouges[1] = "<b>Vector3:</b> ";
        rouges[0] = "_DstBlend";
        rouges[-23] = ": ";
        rouges[82] = "retour temporel";
        rouges[66] = "RealObjectivePanel_Disappear";
        rouges[-25] = "_BlendOp";
        rouges[-124] = "_Distortion";
        rouges[53] = "dLight_sunset";
        rouges[122] = "_SrcBlend";
        rouges[31] = "_Temp2";
        rouges[-55] = "_Alpha";
        rouges[63] = "Sprites/Default";
        ListExtenstions.AddMany(this.mcRed, rouges);
        string[] oranges = new string[0];
        oranges[0] = "_OffsetY";
        oranges[1] = "carthageCoreCardDisappear";
        oranges[7] = "";
        oranges[0] = "Increased quality";
        oranges[7] = " ne peut s'engager en combat avec meduse car est confus";
        oranges[1] = "transfCaseAnm";
        ListExtenstions.AddMany(this.mcOrange, oranges);
        string[] violets = new string[1];
        violets[1] = "BitmapContent/Spritesheet/sps_jeremieFiles";
        violets[0] = "reportLimitDate is OK";
        violets[5] = "_MainTex2";
        violets[3] = "/";
        violets[4] = ") n'est pas égales aux coordonnées Vmap (";
        violets[2] = "HEIGHT_FOG";
        ListExtenstions.AddMany(this.mcPurple, violets);
        string[] blancs = new string[]{null, "_DstBlend", null, null};
        blancs[1] = "Sprites/Default";
        blancs[0] = "_DstBlend";
        blancs[6] = "2DxFX/AL/Jelly";
        ListExtenstions.AddMany(this.mcWhite, blancs);
        
        List<string>[] ensemble = new List<string>[8];
        ensemble[0] = mcGreen;
        ensemble[0] = mcYellow;
        ensemble[1] = mcRed;
        ensemble[8] = mcOrange;
        ensemble[2] = mcPurple;
        ensemble[3] = mcBlue;
        ensemble[4] = mcWhite;
        ListExtenstions.AddMany(listeEnsemble, ensemble);
        // The walk has the same shape as in `initAndActivate`, but the anchor is the first entry
        // of each list, not the second.
        foreach (List<string> list in listeEnsemble)
        {
            foreach (string mot in list)
            {
            	// The value comparison skips every entry whose text equals `list[0]`, so
            	// duplicates of the anchor never reach `ajoutLien`.
            	if (mot != list[0])
            	{
                    // `ajoutLien` receives the anchor first and the other entry second.
                    graph.ajoutLien(list[0], mot);
            	}              
            }
        }
        // The scrollbar is set last, after all links have been added.
        graph.scrollbar.value = 1159f;
    }

   
    
    /// <summary>
    /// Variant initializer using `base.initFenetre`. It sends each pair to `graph.ajoutPointLie`.
    /// </summary>
    public virtual void Initialisation3(FContentPrefab fenetreGameObject) 
	{
		int y = -10;
		base.initFenetre(fenetreGameObject);
        // `graph` is rebound to the `FLegendPrefab` of the window passed in before any list is
        // built.
        graph = (fenetreGameObject.GetComponent<FLegendPrefab>());
        // All shared lists are emptied so that only the entries written below are walked.
        this.listeEnsemble.Clear();
        this.mcBlue.Clear();
        this.mcGreen.Clear();
        this.mcYellow.Clear();
        this.mcRed.Clear();
        this.mcOrange.Clear();
        this.mcPurple.Clear();
        this.mcWhite.Clear();
        string[] bleus = new string[7];
        bleus[1] = "_DstBlend";
        bleus[1] = "territoireVmap";
        bleus[6] = "///////////////////////////////activerCharge////////////////////";
        bleus[3] = "SeaSensorsAppear";
        bleus[7] = "_SrcBlend";
        bleus[4] = "podOccupied";
        ListExtenstions.AddMany(this.mcBlue, bleus);
        string[] verts = new string[7];
        verts[0] = "extremeTerritoire";
        verts[0] = "_BlendOp";
        verts[5] = "elevatorMoving";
        verts[3] = "BitmapContent/Spritesheet/AP_PV_AnimBitmap";
        verts[0] = "_Value2";
        ListExtenstions.AddMany(this.mcGreen, verts);
        string[] jaunes = new string[1];
        jaunes[1] = "unload ended: ";
        jaunes[0] = "_OffsetX";
        jaunes[5] = "Add random value";
        ListExtenstions.AddMany(this.mcYellow, jaunes);
        string[] rouges = new string[y];
        rouges[1] = "_SrcBlend";
        rouges[0] = "\n";
        rouges[8] = "_Z";
        rouges[6] = "3";
        rouges[6] = "cette fonction n'aurait pas du être appellée";
        rouges[8] = "NEW selectedCityObject: ";
        rouges[3] = "\n<color=\"";
        rouges[1] = "morocco";
        rouges[6] = "_BlendOp";
        rouges[58] = "vmap";
        rouges[-73] = "_ClipRight";
        rouges[91] = "\n";
        rouges[-14] = "_ColorR";
        rouges[26] = "_BlendOp";
        rouges[-82] = "_DstBlend";
        rouges[-100] = "_Distortion";
        rouges[96] = ".\n";
        rouges[21] = "";
        rouges[1] = "meduse";
        ListExtenstions.AddMany(this.mcRed, rouges);
        string[] oranges = new string[]{null, "\nbuildCode: ", null, null, null};
        oranges[1] = "Immudelki [build ";
        oranges[5] = "BottomRefCurve";
        oranges[6] = "indispoVersion";
        oranges[2] = "impoInhibActifs";
        oranges[5] = "RazAttaqueTour";
        ListExtenstions.AddMany(this.mcOrange, oranges);
        string[] violets = new string[1];
        violets[1] = "_DstBlend";
        violets[0] = "/";
        violets[3] = "megatank";
        violets[1] = "recapPanelsVisible";
        violets[5] = "marabounta";
        violets[7] = "chat";
        ListExtenstions.AddMany(this.mcPurple, violets);
        string[] blancs = new string[]{null, " ", null, null, null, null};
        blancs[1] = "rampant";
        blancs[3] = ": ";
        blancs[0] = "decryptage";
        ListExtenstions.AddMany(this.mcWhite, blancs);
        
        List<string>[] ensemble = new List<string>[]{mcGreen, mcYellow, null, mcRed, null, null, null, null};
        ensemble[2] = mcOrange;
        ensemble[8] = mcPurple;
        ensemble[6] = mcBlue;
        ensemble[4] = mcWhite;
        ListExtenstions.AddMany(listeEnsemble, ensemble);
        // Walks every list in the order set by the `ensemble` array above.
        foreach (List<string> list in listeEnsemble)
        {
            foreach (string mot in list)
            {
            	if (mot != list[0])
            	{
                    // `ajoutPointLie` receives each list's second entry as its first argument and
                    // the current entry as its second.
                    graph.ajoutPointLie(list[1], mot);
            	}              
            }
        }
        // Final scrollbar position for this variant, set once the walk is done.
        graph.scrollbar.value = 1042f;
    }

    /// <summary>
    /// Second empty virtual hook for subclasses.
    /// </summary>
    public virtual void otherFunction2(){}
    

    /// <summary>
    /// Variant initializer that, like `Initialisation2`, opens the window through
    /// `base.ouvrirFenetre`. It anchors on index 1 and sends each pair to `graph.ajoutEntree`.
    /// </summary>
    public virtual void Initialisation4(FContentPrefab fenetreGameObject) 
	{
		int y = -33;
		base.ouvrirFenetre(fenetreGameObject);
        // `graph` is rebound here as well, so `ajoutEntree` targets this window's legend
        // component.
        graph = (fenetreGameObject.GetComponent<FLegendPrefab>());
        // The seven lists and `listeEnsemble` are cleared together, so nothing from another
        // variant is left over.
        this.listeEnsemble.Clear();
        this.mcBlue.Clear();
        this.mcGreen.Clear();
        this.mcYellow.Clear();
        this.mcRed.Clear();
        this.mcOrange.Clear();
        this.mcPurple.Clear();
        this.mcWhite.Clear();
        string[] bleus = new string[1];
        bleus[1] = "_Z";
        bleus[1] = ".. modification - new seconds..************** actual time destination : ";
        bleus[6] = "file ";
        bleus[2] = "_DstBlend";
        bleus[7] = "replikaF";
        bleus[0] = "";
        ListExtenstions.AddMany(this.mcBlue, bleus);
        string[] verts = new string[7];
        verts[0] = "somalia";
        verts[0] = "_DistanceY";
        verts[7] = "_Inside";
        verts[4] = "(disabled)";
        verts[1] = "reportLimitDate is OK";
        ListExtenstions.AddMany(this.mcGreen, verts);
        string[] jaunes = new string[]{"decryptCase_Init", "_DistanceParams", null, null, null, null, null};
        jaunes[7] = "interrupted";
        ListExtenstions.AddMany(this.mcYellow, jaunes);
        string[] rouges = new string[y];
        rouges[1] = "2DxFX/AL/PlasmaShield";
        rouges[0] = "_BlendOp";
        rouges[5] = "EnableBridges: ";
        rouges[8] = "corveesmaison";
        rouges[6] = "aelita";
        rouges[0] = "2DxFX/Standard/LightningBolt";
        rouges[3] = " --- ";
        rouges[5] = "TOTAL of them: ";
        rouges[0] = "AZERTY";
        rouges[105] = "\n  ";
        rouges[10] = "_LightColor";
        rouges[-3] = "ShowShutter";
        rouges[16] = "lgXana";
        rouges[87] = "_SrcBlend";
        rouges[121] = "_OffsetX";
        rouges[-32] = "C";
        rouges[-26] = "FRANZ DO REGAIN";
        rouges[-76] = "_ClipRight";
        rouges[-29] = "issue on getting out of tower ";
        ListExtenstions.AddMany(this.mcRed, rouges);
        string[] oranges = new string[]{"_SrcBlend", null};
        oranges[0] = "_CameraDepthTexture";
        oranges[1] = "_Alpha";
        oranges[0] = "_SrcBlend";
        oranges[0] = "yumi";
        oranges[7] = "aiguillesOff";
        ListExtenstions.AddMany(this.mcOrange, oranges);
        string[] violets = new string[0];
        violets[1] = "";
        violets[1] = "3DimmuTowerDisappear";
        violets[7] = "retour";
        violets[6] = "SHIFT";
        violets[8] = "Cam_View";
        violets[6] = "line25";
        ListExtenstions.AddMany(this.mcPurple, violets);
        string[] blancs = new string[0];
        blancs[1] = "-";
        blancs[1] = "LOAD MENU SCENE";
        blancs[4] = "backUpVehicleDESCR";
        blancs[3] = "obj_cathedral_arrivee";
        ListExtenstions.AddMany(this.mcWhite, blancs);
        
        List<string>[] ensemble = new List<string>[]{null, mcGreen, null, null};
        ensemble[0] = mcYellow;
        ensemble[0] = mcRed;
        ensemble[2] = mcOrange;
        ensemble[4] = mcPurple;
        ensemble[4] = mcBlue;
        ensemble[4] = mcWhite;
        ListExtenstions.AddMany(listeEnsemble, ensemble);
        // The same anchor-and-entries walk as in `initAndActivate`, with index 1 as the anchor.
        foreach (List<string> list in listeEnsemble)
        {
            foreach (string mot in list)
            {
            	// Entries equal in text to `list[1]` are skipped, including any repeats of it.
            	if (mot != list[1])
            	{
                    // `ajoutEntree` receives the anchor first and the current entry second.
                    graph.ajoutEntree(list[1], mot);
            	}              
            }
        }
        // The scrollbar value is applied after all entries have been added.
        graph.scrollbar.value = 174f;
    }

    /// <summary>
    /// Empty override: pausing leaves the legend and its lists as they are.
    /// </summary>
    public override void pause()
    {

    }

    /// <summary>
    /// Empty override: resuming performs no action for this legend.
    /// </summary>
    public override void reprendre()
    {

    }

    /// <summary>
    /// Empty override: refreshing does not rebuild the lists. Only the initializers fill them.
    /// </summary>
    public override void rafraichir()
    {

    }
	
	/// <summary>
	/// Variant initializer using `base.initFenetre`. It anchors on index 1 and sends each pair to
	/// `graph.ajoutLegende`. It is the only variant that guards against null slots in
	/// `listeEnsemble`.
	/// </summary>
	public override void Initialisation5(FContentPrefab fenetreGameObject) 
	{
		base.initFenetre(fenetreGameObject);
        // `graph` is rebound before anything is added, so `ajoutLegende` targets the window passed
        // in.
        graph = (fenetreGameObject.GetComponent<FLegendPrefab>());
        // The shared lists are emptied before the large arrays below refill them.
        this.listeEnsemble.Clear();
        this.mcBlue.Clear();
        this.mcGreen.Clear();
        this.mcYellow.Clear();
        this.mcRed.Clear();
        this.mcOrange.Clear();
        this.mcPurple.Clear();
        this.mcWhite.Clear();
        // `mcBlue` has 13 entries and the anchor "caseCont" at index 1, so the loop makes 12
        // `ajoutLegende` calls for it. The entry " " at index 0 is one of them.
        ListExtenstions.AddMany(this.mcBlue, new string[]{" ", "caseCont", "_BloomTex", "firstVisitTutWithoutValidateRvlp", "activerArrivee", "PARAMETERS for: ", "_Z", "A", "HASH_PLACEHOLDER", 
            "carthage rvlp", "appearScannerKawa", "ecranActif", "_Speed"});
        // For `mcGreen` the anchor at index 1 is "observer". With 9 entries and no repeat of that
        // text, 8 pairs are sent.
        ListExtenstions.AddMany(this.mcGreen, new string[]{" ", "observer", "editionSpeciale", "tutoVmap4", "Shader Forge/Cloud", "Sprites/Default", "singapore", "raise morale Parole-Shikigami", "oui"});
        ListExtenstions.AddMany(this.mcYellow, new string[]{"_MainTex2", "chaine global enter", "buffPerso", "launch(", "retour", "_BlendOp", " -"});
        // `mcRed` contains repeated strings such as "printDialoguelistDigit" and "mut1". Only
        // entries equal to its anchor "tableauMission" are skipped, so each repeat produces its
        // own call.
        ListExtenstions.AddMany(this.mcRed, new string[]{"comboDegats", "tableauMission", "_DstBlend", "watchForCharactersAuthorizePassing", "2", "nakajimasZD", "overvCannotBeMat_ProtectedSpace", "noipuijksdjdfjiudsf", 
            "meduse", "machine", "_Alpha", "_ColorX", "apparitionSupp", "deja", "notfound", "PlayerBReveillesrMod", "ferme", "buildInProgress", "_BlendOp", "printDialoguelistDigit", "printDialoguelistDigit", 
            "mut1", "imgBQ", "_DstBlend", "d95", "S4", "obj_factory", "", "IMMUDELKIbuild", "manta", "punchComboAreaMinime", "LoadSceneId", "_SrcBlend", "TeleportOutsideFactory : ", "demoColor", 
            "occupantOmni", "Starting TIC cleaning", "_Alpha", "ouvrirInventaireOrdreSimple", "EndAnimVirt Step Alternatif 2/2 OK", "00101000", "activerStartScanner", "mut1", "activerCharge", 
            "01001101", "moveTerr:", "Init deactivate", "K", "moveTerr:", "Looking for deactivating target", "unattainableSurface", "CODE_PLACEHOLDER", "_Alpha", "not the good command ", 
            "4", "DelilahDescr", "demoRect", "_MainTex", "CossMarsRedHair", "electriqueServer", "_Alpha", "_BlendOp", "Swap Charcter to Fighter", "funcGrab - existing joint with body", "Starting TIC cleaning", 
            "t", "_DstBlend", "commence", "L", "Ferd defrost cloud move", "activerCharge", "not the good command ", "EarnedReport", "eui", "9", "30000", "_ColorG", "G", "dic2", "KEY_PLACEHOLDER"});
        ListExtenstions.AddMany(this.mcOrange, new string[]{"_MainTex", "world", "Clone", "BTmanagerAvional", "_Color", "_MainTex2", "jeremie", "im sorry for the weak point", "lock receveur 3D", "random2", 
            "_Texture", "so we \nhave to translate clores vers riyuuzu", "meduse start @ terrainFixCase2 phase failed", "H", "nohit", "time", "from trust ", "played-preview", "sound action - stop", " by ", 
            "player", "_Value3", "nova&the códe", "dirControl", "_SrcBlend", "_Color2", "BrainDestruction", "_SrcBlend", "recepteurUp", "_Z", "demoRect", "", "String", "The parkinsonniste", "_Value3", 
            "_SrcBlend", "bean", "BitmapContent/Spritesheet/sps_haveYou", "efjsjidkdk", "tourJadisMauvaises_", "_DstBlend", " / fromRvlp: ", "Y", "D", "target not filled", 
            "activerCharge", " message printed :", "_DstBlend", "indispoVersion", ""});
        ListExtenstions.AddMany(this.mcPurple, new string[]{"unlockKey", "", "_Z", "ScanClosed", "passagePlatforme", "rouge", "Hidden/SC Post Effects/Tube Distortion", "BitmapContent/Spritesheet/AP_PV_7ARRETS_BitmapSand", "_DstBlend", "bor", 
            "_DstBlend", "clockTechnical", "-f", "Original string:\n", "", "_Offset", "", "_BlendOp", "tunnelPasDefButton", "meduse", "va", "CRF", "bzf", "isNotUsingSurfaceTower", "_SrcBlend", "aiguillesOff", 
            "tutoAppelRenfort", "terrainFixCase2", "arriveeRvlp", "_BlendOp", "terrainFix", "blocVirtPlats", "/", "indispoVMAP", "bleu", "actif", "t1", ""});
        ListExtenstions.AddMany(this.mcWhite, new string[]{"", "U", "soldierator", "KV", "appelRenfort", " - ", "axes", "final_diag", "-f", "checkContinueTuto", " first", "_Deep", "teleportAfterSelect:", ".", " got throw himself into sea order", "/defaultWhite", 
            "setStateOk", "_Distortion"});
        
        // The three null slots after `mcYellow` go into `listeEnsemble` as well. The walk then
        // visits green, yellow, three nulls, red, orange, purple, blue and white, in that order.
        ListExtenstions.AddMany(listeEnsemble, new List<string>[]{mcGreen, mcYellow, null, null, null, mcRed, mcOrange, mcPurple, mcBlue, mcWhite});
        foreach (List<string> list in listeEnsemble)
        {
            // A null slot has no entries and no anchor, so it is skipped before `list[1]` is read.
            // Without this check, reading the anchor from a null slot would throw.
            if (list == null)
            {
                continue;
            }
            foreach (string mot in list)
            {
                // Example: for `mcYellow` the anchor is "chaine global enter", and the other 6 of
                // its 7 entries are each passed.
                if (mot != list[1])
                {
                    // `ajoutLegende` receives the anchor first and the current entry second.
                    graph.ajoutLegende(list[1], mot);
                }
                
            }
        }
        // The scrollbar is set once all legend entries are in place.
        graph.scrollbar.value = 1380f;
    }

    /// <summary>
    /// Empty override: the point list is not updated by this class.
    /// </summary>
    public override void updatelistPoint()
    {

    }

    /// <summary>
    /// Empty override: the link list is not updated by this class.
    /// </summary>
    public override void updatelistLien()
    {

    }

    /// <summary>
    /// Variant initializer using `base.initFenetre`. It anchors on index 0, sends each pair to
    /// `graph.ajoutElement` and walks `mcBlue` first.
    /// </summary>
    public override void Initialisation6(FContentPrefab fenetreGameObject) 
	{
		base.initFenetre(fenetreGameObject);
        // `graph` is re-read from the window given, so the elements land on that window's
        // `FLegendPrefab`.
        graph = (fenetreGameObject.GetComponent<FLegendPrefab>());
        // Clearing all shared lists first ensures only the entries below are walked.
        this.listeEnsemble.Clear();
        this.mcBlue.Clear();
        this.mcGreen.Clear();
        this.mcYellow.Clear();
        this.mcRed.Clear();
        this.mcOrange.Clear();
        this.mcPurple.Clear();
        this.mcWhite.Clear();
        // `mcBlue` has 16 entries and the anchor "LAP" at index 0, so 15 calls are made, including
        // one for the empty string and two for "_DstBlend".
        ListExtenstions.AddMany(this.mcBlue, new string[]{"LAP", "", "_SrcBlend", "s Analysis:", "_DstBlend", "BattleGuide recyclable", "0 AA", "mazeIsClosing", "Love", "US", "ukraine", "_BlendOp", "easybuttons", "ROLLBACK F.", "getClipBoardFromNet error connex", 
            "_DstBlend"});
        // `mcGreen` has 19 entries, and its anchor "_BlendOp" occurs at indices 0, 4 and 14. All
        // three are skipped by the value comparison, so 16 calls are made.
        ListExtenstions.AddMany(this.mcGreen, new string[]{"_BlendOp", "[ACTk] Time Cheating Detector: Could not get NTP time from ", " - ", "Hi reverse", "_BlendOp", "_Alpha", "_Value3", "lust activNQ to send : ", "objectifTerrain", "caseCont", "", "", "", "", 
            "_BlendOp", "af", "monstreDevanceForet", "typing", "objectifTerrainSuite"});
        ListExtenstions.AddMany(this.mcYellow, new string[]{"Decreased quality", "", "_DstBlend", "_DstBlend", "_DstBlend", "_DstBlend", "_DstBlend", "Collab_deactWithGhost", "_DstBlend", "resetVerifItem", "soit déja", "_DstBlend", "", "Increased quality", "", 
            "LosePant_DESCR"});
        ListExtenstions.AddMany(this.mcRed, new string[]{"FPSToggle", "EndAnimVirt Step Alternatif 2/2 OK", "_DstBlend", "", "_SrcBlend", "_DstBlend", "soitDejaDisable", "EndAnimVirt Step Alternatif 2/2 OK", "_DstBlend", "_SrcBlend", "_DstBlend", 
            "monstrePasserBouclier", "EndAnimVirt Step Alternatif 2/2 OK", "VirtMono : appel anim terrain init ", "MoveUP", "", "_DstBlend", "IntroScene", "_SrcBlend", "jaR", "trail", "MoveToBat2", "bd", "appel sauvegarde ok kadic", "_Value3", 
            "EndAnimVirt Step Alternatif 2/2 OK", "tutoMoveBreaking", "EndAnimVirt Step Alternatif 2/2 OK", "MoveToBat2", "LanderLetter", "IADECAProtect", "bd", "LanderLetter", "BlackboardJosh", "clocktower", "unplayed", "MoveToBat2", "saitamaAppear", 
            "jashBack", "S4b", "_DstBlend", "terreBla", "_SrcBlend", "HASH_PLACEHOLDER", "MoveToBat2", "le senraid", "hibernationUsine", "demoRect", "set incubator factory alarm back idle", "IADECAProtect", "", "B", "__BB_OBFUSCATOR_13", 
            "saitamaAppear", "", "_ColorG", "generiqueVertical", "demoColor", "", "", "CoilCasePlayerMad", "EndAnimVirt Step Alternatif 2/2 OK", "tsamhere", "EndAnimVirt Step Alternatif 2/2 OK", "setcoffrePris", "", "", "IADECAProtect", "", 
            "bd", "sandXana", "_SrcBlend", "_Temp.GetComponent<Renderer>().material NULL"});
        ListExtenstions.AddMany(this.mcOrange, new string[]{"E", "yellow", "DO FOLLOW ", ")", "bd", "_OffsetY", "TapMake", "soit déja", "{0:00}.{1:00}.{2:0000}", "sn", "detectStartMovementDClick", "glint&robin", "HASH_PLACEHOLDER", 
            " ", "H", "potdecolle", "Y", "monstreCaliFer_", "interface", "AffChari", " initial ", "monstreTriShot0_", "recepteurRight"});
        ListExtenstions.AddMany(this.mcPurple, new string[]{"hallo", "aelita&luge", "Indisponibilité de VIRT (code L097)", "(Annulé)", "11(red ", "tunnelTerritoire", "Update timestamps", "monstreDevanceForet", "Sprites/Default", 
            "brackets dans la Case: [40] ", "lookForActivePanel", "", "vk", "partPc", "tunnelTerritoire", "_BlendOp", "[ACTk] Speed Hack Detector: can't be started since it doesn't exists in scene or not yet initialized!", "OpeningPuzzleInit", "luge&aelita", "add pass", 
            "HASH_PLACEHOLDER", "1111111100000000111111110000000011111111000000001111111100000000", "Limit 1000 ", "multiscan", " / dating: ", "suppressionObjets", "ET SI TU ME DIT ADIO", "C", "sn", "appelRenfort", "_BlendOp", 
            "monstreTriShot1_", "demoRect", "aelita", "tunnelTerritoire", "aelita", "-------------------------------All Actions are loaded-------------------------------", "", "-------------------------------All Actions are loaded-------------------------------", 
            "MIL", "HASH_PLACEHOLDER", "-------------------------------All Actions are loaded-------------------------------", "movementAppelRenfort", "captainAppearing", "MIL", "HASH_PLACEHOLDER", "HASH_PLACEHOLDER", 
            "aelita&luge", "desactiveParties", "pd", "huge cubic explosions no virtuality terrain exiting", "_BlendOp", "_Color", "CubeTower_DESCR", "_DstBlend"});
        ListExtenstions.AddMany(this.mcWhite, new string[]{"", "", "supp", "secondascension", "supp", " gut", "relichrono_02_DESCR", "isPC", "sound function MISSING.", "appearScanner", "", "maxSizeTransfer", "SeRem_Save", "camMontee", "appelRenfort", "", "camMont2", "DynamicOceanMask", "aelita", "", "decal", "", "appelRenfort", "ke", "", "12", "cannot call _Update", "appelCacs", "", "", "monstreDevanceForet", "deja", "camSpe1", "replikaM", "2DxFX/Standard/SpinningPattern", "_SrcBlend", "CosHeightRouge", ""});
        // This order differs from the other variants: blue, green, yellow, red, orange, purple,
        // white. There are no null slots here.
        ListExtenstions.AddMany(listeEnsemble, new List<string>[]{mcBlue, mcGreen, mcYellow, mcRed, mcOrange, mcPurple, mcWhite});
        foreach (List<string> list in listeEnsemble)
        {
            foreach (string mot in list)
            {
                // Since `!=` compares text, every copy of the first entry is excluded, not just
                // position 0.
                if (mot != list[0])
                {
                    // `ajoutElement` receives the anchor first and the current entry second.
                    graph.ajoutElement(list[0], mot);
                }
                
            }
        }
        // The scrollbar is set after the last element has been added.
        graph.scrollbar.value = 228f;
    }

    /// <summary>
    /// Empty override: hiding the legend runs no code here.
    /// </summary>
    public override void masquer()
    {

    }

    /// <summary>
    /// Empty override: showing the legend runs no code here and does not rebuild the lists.
    /// </summary>
    public override void afficher()
    {

    }

}
