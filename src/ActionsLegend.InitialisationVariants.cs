/*
 * Fills a legend window with coloured groups of text entries. Each initialisation variant looks up
 * the FLegendPrefab component on the window it is given and stores it in graph. It then empties
 * listeEnsemble and the seven colour lists, refills the lists, and registers them in listeEnsemble
 * in a fixed order. Finally it walks every list, takes one entry as the group's key, sends each
 * other entry with that key to a legend-block method on the prefab, and sets the prefab's
 * scrollbar value. The variants differ in which base initialisation they chain to, which prefab
 * method receives the blocks (createLegendBloc, InsertLegendBloc, AddLegendBloc or
 * AppendLegendBloc), and which list position serves as the key. The remaining overrides have empty
 * bodies.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;


public partial class ActionsLegend : ActionsF
{

    /// <summary>
    /// Chains to the base InitialisationKadic, then rebuilds the legend from the inline colour
    /// lists through createLegendBloc. It shares graph, listeEnsemble and the mc lists with the
    /// other variants in this class, so the last variant called decides the legend's content.
    /// </summary>
    public override void InitialisationKadic(FContentPrefab fenetreGameObject)
    {
        base.InitialisationKadic(fenetreGameObject);
        // If the window has no FLegendPrefab, graph is null and the calls to createLegendBloc and
        // scrollbar below fail.
        graph = fenetreGameObject.GetComponent<FLegendPrefab>();
        // listeEnsemble is emptied before it is refilled. Without this, a repeated call would keep
        // the old list references and send each group's blocks again.
        listeEnsemble.Clear();

        // The colour lists are fields that persist between calls, so they are cleared before
        // AddMany. Otherwise each call would append to the previous entries.
        mcBlue.Clear();
        mcGreen.Clear();
        mcYellow.Clear();
        mcRed.Clear();
        mcOrange.Clear();
        mcPurple.Clear();
        mcWhite.Clear();
        // The first entry, "", is the blue key. The loop skips it and the final "" because both
        // equal the key. That leaves five blocks: "fr", "_Deep", "adnFrontiere", "_Alpha" and
        // "missingTargetOnCombineActivation".
        mcBlue.AddMany("", "fr", "_Deep", "adnFrontiere", "_Alpha", "missingTargetOnCombineActivation", "");
        // The key is "", so all four empty entries are skipped. Only "_Temp2", " inTowerRoom now"
        // and "_Offset" become green blocks.
        mcGreen.AddMany("", "_Temp2", " inTowerRoom now", "", "", "", "_Offset");
        mcYellow.AddMany("Shaders/Dissolve/SpriteColorDissolveBorderColorDarken", ": ", "' not found");
        // Only values equal to the key "_AlbedoColor" are filtered out. Repeated values such as
        // "r", "v" or "Sprites/Default" produce one block per occurrence.
        mcRed.AddMany("_AlbedoColor", "close", "", "OnBeforeSceneLoadRuntimeMethod - StringValues", "manta_noire", "Sprites/Default", "SPOT", "Sprites/Default", "UHDappear", "navskidP", "_offset", "ulrich", "TAG_aerianPaths All Graphs", "_CloudStrength", "StartControllerModule", "CanZoom", "FailFinalization Skidbladnir", "120Hz", "SetupReadyTime - timeReady - ", "q", "transfimpo", "demoDouble", "barre55", "lyokog", "Autres/FenetreX", "r", "recastResolution", "r", "r", "", "overwing", "Sprites/Default", "v", "v", "Saved prefs do not contains xanaScyphozoaSteal or Xanafie values, so they should fight", "_A", "_A", "AFZ_SON");
        mcOrange.AddMany("", "indispo", "Hidden/SC Post Effects/BlurDirectional", "bloqueEntreMonde", "infoBubble", "_Value1", "william", "vortex", "ReadmeScene", "", "");
        mcPurple.AddMany("OK", "_SrcBlend", "Sprites/Default", "_DstBlend", "_SrcBlend", "_Alpha", "--- ", "BookBase", "menu", "demoDouble", "_SrcBlend", "_MainTex2", "_DstBlend");
        // The key is "_MainTex2". "120Hz" appears twice, so it yields two of the six white blocks.
        mcWhite.AddMany("_MainTex2", "Keyboard Move: DISABLED", "120Hz", "_BlendOp", "SPOT", "AFZ_SON", "120Hz");
        // The argument order sets the order in which groups reach the prefab: green first, then
        // yellow, red, orange, purple, blue, and white last.
        listeEnsemble.AddMany(mcGreen, mcYellow, mcRed, mcOrange, mcPurple, mcBlue, mcWhite);
        foreach (List<string> liste in listeEnsemble)
        {
            foreach (string element in liste)
            {
                // The string != operator compares content, not references, so any later entry
                // equal to the key is dropped too. A list holding only its key creates no block,
                // and an empty list skips the inner loop without reading liste[0].
                if (element != liste[0]) graph.createLegendBloc(liste[0], element);
            }
        }
        graph.scrollbar.value = 816;
    }

    /// <summary>
    /// The override has an empty body and does not call base, so opening does nothing for this
    /// legend.
    /// </summary>
    public override void Open()
    {
    }

    /// <summary>
    /// Empty virtual hook; it does nothing unless a subclass overrides it.
    /// </summary>
    public virtual void Reset()
    {
    }

    /// <summary>
    /// Empty override that does not call base, so ending has no effect here.
    /// </summary>
    public override void End()
    {
    }

    /// <summary>
    /// Empty override; Afficher neither calls base nor updates the legend.
    /// </summary>
    public override void Afficher()
    {
    }

    /// <summary>
    /// Follows the same clear, fill and emit sequence as InitialisationKadic. The differences are
    /// that it chains to base.Initialisation, builds each colour from a string array before
    /// AddMany, and sends blocks through InsertLegendBloc.
    /// </summary>
    public virtual void InitialisationSecondaire(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        // As in the other variants, graph is replaced on every call by the component of the window
        // passed in.
        graph = fenetreGameObject.GetComponent<FLegendPrefab>();
        listeEnsemble.Clear();

        mcBlue.Clear();
        mcGreen.Clear();
        mcYellow.Clear();
        mcRed.Clear();
        mcOrange.Clear();
        mcPurple.Clear();
        mcWhite.Clear();

        string[] bleus = new string[0];
        bleus[1] = "_DstBlend";
        bleus[0] = "_2dxFX_ShadowTXT";
        bleus[7] = "_DstBlend";
        bleus[1] = "clone";
        bleus[2] = "_FlaresTex";
        bleus[2] = "franz";
        mcBlue.AddMany(bleus);

        string[] verts = new string[1];
        verts[1] = "_BlendOp";
        verts[1] = "BitmapContent/Spritesheet/sps_dnaPortrait";
        verts[0] = "territoireID";
        verts[2] = "xanaSuicideBus";
        verts[7] = "saveWindows";
        mcGreen.AddMany(verts);

        string[] jaunes = new string[] { null, "_BlendOp", null, null };
        jaunes[0] = "{0:0000}";
        jaunes[6] = " ";
        mcYellow.AddMany(jaunes);

        string[] rouges = new string[77];
        rouges[1] = "_Distortion";
        rouges[1] = "VG747";
        rouges[1] = "aelita";
        rouges[3] = "fermeAutoFconnexioncvLink";
        rouges[1] = "william";
        rouges[2] = "";
        rouges[8] = "scanographeClose";
        rouges[8] = "";
        rouges[7] = "";
        rouges[-67] = "TransLG_transf";
        rouges[111] = "_SrcBlend";
        rouges[67] = "_BlendOp";
        rouges[-108] = "structureCompiler";
        rouges[66] = " n'a pas pour contrevoix ";
        rouges[44] = "";
        rouges[-60] = "dataSecurity";
        rouges[74] = "_SrcBlend";
        rouges[-29] = ")";
        rouges[-52] = "_Deep";
        mcRed.AddMany(rouges);

        string[] oranges = new string[] { "RTCam_Vmap", "windowedModeToggle", null, null, null, null, "", null };
        oranges[0] = "xanaCanAttack";
        oranges[5] = "";
        oranges[2] = "Right Face Cube";
        mcOrange.AddMany(oranges);

        string[] violets = new string[] { "_Offset", "logoTerritoireWait" };
        violets[2] = "redimensionneIndispo";
        violets[5] = "en";
        violets[8] = "";
        violets[6] = "_DstBlend";
        mcPurple.AddMany(violets);

        string[] blancs = new string[] { null, "Jun" };
        blancs[1] = "selected";
        blancs[3] = "_";
        blancs[4] = "_FR";
        mcWhite.AddMany(blancs);

        List<string>[] couleurs = new List<string>[1];
        couleurs[1] = mcGreen;
        couleurs[0] = mcYellow;
        couleurs[7] = mcRed;
        couleurs[0] = mcOrange;
        couleurs[6] = mcPurple;
        couleurs[0] = mcBlue;
        couleurs[6] = mcWhite;
        listeEnsemble.AddMany(couleurs);
        // Same key-and-entry walk as InitialisationKadic, with the first entry as key, but each
        // pair goes to InsertLegendBloc.
        foreach (List<string> liste in listeEnsemble)
        {
            foreach (string element in liste)
            {
                if (element != liste[0]) graph.InsertLegendBloc(liste[0], element);
            }
        }
        graph.scrollbar.value = 722;
    }

    /// <summary>
    /// Empty override, so hiding triggers no base behaviour for this legend.
    /// </summary>
    public override void Masquer()
    {
    }

    /// <summary>
    /// Empty override; refreshing leaves the legend blocks as they are.
    /// </summary>
    public override void Rafraichir()
    {
    }

    /// <summary>
    /// Chains to base.InitialisationBase and fills all seven lists inline, like
    /// InitialisationKadic, sending blocks through createLegendBloc.
    /// </summary>
    public override void InitialisationBase(FContentPrefab fenetreGameObject)
    {
        base.InitialisationBase(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FLegendPrefab>();
        listeEnsemble.Clear();

        mcBlue.Clear();
        mcGreen.Clear();
        mcYellow.Clear();
        mcRed.Clear();
        mcOrange.Clear();
        mcPurple.Clear();
        mcWhite.Clear();
        mcBlue.AddMany("_SrcBlend", "name", "incorrectValue", "_BlendOp", "dna_exchange", "incorrectValue", "WindowContainer");
        mcGreen.AddMany("visible", "desert", "Kawa", "replikaC", "waitingForCompilationConfirm", "_SrcBlend", "");
        // The key is "Oct". Empty strings differ from it, so the three "" entries each create a
        // block, giving six yellow blocks in total.
        mcYellow.AddMany("Oct", "_SrcBlend", "Firemen", "_Y", "", "", "");
        mcRed.AddMany("adnOff", "dejaScan", "linkedLGuide.GetClosestHubSea(true) = ", "ScrollPanel", "territoireVmap", "interruptionInterface", "_SrcBlend", "blocageInfo", "_LightColor", "_Z", "", "infobulle", "", "", "", "infobulleT_Instance", "infobulleT_Funct", "2DxFX/Standard/Outline", "set_overwriteSerializationSchema", "scanographeClose", "_OffsetY", "_SrcBlendAlpha", " set to ", "teleportFloorTrigger", "targetUI_text", "corner_eject_earth", "_Z", "", "_BlendOp", "ResolutionTuto", "infobulle", "[ACTk] <b>[ ObscuredString test ]</b>", "QuitterAuSaveurs", "_BlendOpAlpha", "Prefabs/Fenetre/FenetreBoutons", "PlayerPos", "http://www.west-racing.com/mf/?page_id=5881", "WindowContainerX", "windowLaunchedFromLuaDivine");
        // "\n" does not equal the key "obj_sewers", so it is sent as a block like the other five
        // entries.
        mcOrange.AddMany("obj_sewers", "init audio", "indispo", "sound", "", "", "\n");
        mcPurple.AddMany("<color=orange>Complete transition : ", "blocInconscient", "entrerT", "concentrationForTimeTravel TRANSFORM SPAWN", "ObscuredBool vs bool, ", "popUpTower", "<b>Sunshafts:</b> No object with the name 'Directional Light' could be found", "Mb", "<size=60>Sea Temple");
        mcWhite.AddMany("FX/Fx_DestructionCarthage_Prefab", "indispo", "victoire", "en", "", "", "");
        // Uses the same group order as InitialisationKadic, so green is emitted first and white
        // last.
        listeEnsemble.AddMany(mcGreen, mcYellow, mcRed, mcOrange, mcPurple, mcBlue, mcWhite);
        foreach (List<string> liste in listeEnsemble)
        {
            foreach (string element in liste)
            {
                // First entry is the key. Only entries equal to it are skipped.
                if (element != liste[0]) graph.createLegendBloc(liste[0], element);
            }
        }
        graph.scrollbar.value = 719;
    }

    /// <summary>
    /// Empty override that does not call base.
    /// </summary>
    public override void OuvrirFenetre()
    {
    }

    /// <summary>
    /// Chains to base.Initialisation, fills the colour lists from arrays and a direct AddMany for
    /// white, then emits blocks through createLegendBloc.
    /// </summary>
    public virtual void InitialisationVisu(FContentPrefab fenetreGameObject)
    {
        int tailleRouge = -90;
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

        string[] bleus = new string[] { "carthageCoreCardDisappear", null, null };
        bleus[0] = "_ChromaticAbberation";
        bleus[1] = "";
        bleus[3] = "_Alpha";
        bleus[4] = "NOTFOUND photo : ";
        bleus[0] = "2DxFX/Standard/Waterfall";
        mcBlue.AddMany(bleus);

        string[] verts = new string[0];
        verts[0] = "_ColorNewFresnel";
        verts[1] = " engageCombat, [";
        verts[5] = "Add random value";
        verts[6] = "NOTFOUND : ";
        verts[8] = "terre";
        mcGreen.AddMany(verts);

        string[] jaunes = new string[7];
        jaunes[1] = "ChargeGaucheTransApparition";
        jaunes[1] = "_DstBlend";
        jaunes[4] = "transporteurDotToCarthage";
        mcYellow.AddMany(jaunes);

        string[] rouges = new string[tailleRouge];
        rouges[0] = "_DstBlend";
        rouges[0] = "";
        rouges[8] = "_Distortion";
        rouges[7] = "Autres/FenetreX";
        rouges[6] = "";
        rouges[8] = "_DstBlend";
        rouges[3] = "DIRECTIONAL_COOKIE";
        rouges[2] = "failComputingPowerReception";
        rouges[1] = "Overlay";
        rouges[44] = "incorrectValue";
        rouges[55] = "x Multi Sampling";
        rouges[27] = "odd";
        rouges[-5] = "_BlurOffsets";
        rouges[-67] = "_SrcBlend";
        rouges[62] = "S";
        rouges[-78] = "{0:00}:{1:00}<size=45>:{2:00}</size>";
        rouges[-119] = "CarreauVoid";
        rouges[75] = " ";
        rouges[70] = "tour";
        mcRed.AddMany(rouges);

        string[] oranges = new string[7];
        oranges[0] = "_rouge";
        oranges[0] = "_DstBlend";
        oranges[6] = "clone_polymorphe";
        oranges[7] = "CreateBugReportSuite called";
        oranges[4] = "{0:0000}";
        oranges[6] = "FX/Fx_DestructionCarthage_Prefab";
        mcOrange.AddMany(oranges);

        string[] violets = new string[] { null, " in SaveLoadMenu.prefabDictionary!" };
        violets[0] = "";
        violets[5] = "Autres/FactoryGuidePrefab";
        violets[2] = "{0}.{1}";
        violets[0] = "pod_";
        violets[6] = "Shaders/Dissolve/SpriteColorDissolveBorderColorScreen";
        mcPurple.AddMany(violets);

        // The null arguments go into mcWhite as null entries. A null never equals a non-null key
        // under !=, so the loop would forward it.
        mcWhite.AddMany("Sprites/Default", "???", null, "Late Update", null, "_SrcBlend");

        List<string>[] couleurs = new List<string>[] { null, mcGreen, null };
        couleurs[1] = mcYellow;
        couleurs[1] = mcRed;
        couleurs[8] = mcOrange;
        couleurs[0] = mcPurple;
        couleurs[6] = mcBlue;
        couleurs[8] = mcWhite;
        listeEnsemble.AddMany(couleurs);
        foreach (List<string> liste in listeEnsemble)
        {
            foreach (string element in liste)
            {
                // Here the second entry of each list is the key. The first entry is therefore sent
                // as a block with that key, like any other entry.
                if (element != liste[1]) graph.createLegendBloc(liste[1], element);
            }
        }
        graph.scrollbar.value = 46;
    }

    /// <summary>
    /// Empty override; nothing happens when OuvrirPhysique is called.
    /// </summary>
    public override void OuvrirPhysique()
    {
    }

    /// <summary>
    /// Despite its name, this rebuilds the legend like the other variants and sends blocks through
    /// AddLegendBloc.
    /// </summary>
    public virtual void Terminer(FContentPrefab fenetreGameObject)
    {
        // A base call binds to ActionsF's InitialisationLegende, not to the override later in this
        // class. Calling Terminer therefore does not run this class's own InitialisationLegende.
        base.InitialisationLegende(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FLegendPrefab>();
        listeEnsemble.Clear();

        mcBlue.Clear();
        mcGreen.Clear();
        mcYellow.Clear();
        mcRed.Clear();
        mcOrange.Clear();
        mcPurple.Clear();
        mcWhite.Clear();

        string[] bleus = new string[] { "", "sps_dnaPortrait_", null, null, null };
        bleus[6] = "popup_appear";
        bleus[4] = "_DstBlend";
        bleus[0] = "_Distortion";
        bleus[5] = "terminerInterface";
        mcBlue.AddMany(bleus);

        string[] verts = new string[7];
        verts[1] = "dd.MM.yyyy";
        verts[1] = "_SrcBlend";
        verts[5] = "kolosse";
        verts[2] = "skidbladnir";
        verts[4] = "kiribati";
        mcGreen.AddMany(verts);

        string[] jaunes = new string[8];
        jaunes[1] = "</color>";
        jaunes[1] = "tentative de minimisation de la fenetre";
        jaunes[8] = "kill focus from ";
        mcYellow.AddMany(jaunes);

        string[] rouges = new string[113];
        rouges[1] = "chapter";
        rouges[1] = "citymapPhoneAppear";
        rouges[3] = "_Value1";
        rouges[8] = "CTRL";
        rouges[2] = "WaitInCable";
        rouges[4] = "plus personne à prendre et - ou à déposer, on retourne sur carthage";
        rouges[5] = "yumi";
        rouges[1] = "[ACTk] WallHack Detector: can't find 'Hidden/ACTk/WallHackTexture' shader!\nPlease make sure you have it included at the Editor > Project Settings > Graphics.";
        rouges[5] = "JAIL";
        rouges[-28] = "_FogColor";
        rouges[-118] = "_Alpha";
        rouges[-120] = "Closing";
        rouges[78] = "FX/Fx_DestructionCarthage_Prefab";
        rouges[6] = "search";
        rouges[108] = "keyboardInput_Crouch";
        rouges[110] = "_BlendOp";
        rouges[32] = "_Alpha";
        rouges[-103] = "Tint_Color";
        rouges[-123] = "2DxFX/Standard/BlurHQ";
        mcRed.AddMany(rouges);

        string[] oranges = new string[] { null, "_DstBlend" };
        oranges[1] = "_MainTex2";
        oranges[3] = "\nVIRTUAL BUILD CODE ? :.";
        oranges[0] = "_SrcBlend";
        oranges[1] = "arena";
        oranges[7] = "_DstBlend";
        mcOrange.AddMany(oranges);

        string[] violets = new string[] { null, "", null, null, null };
        violets[1] = "";
        violets[7] = "_Offset";
        violets[7] = " BECAUSE PLAY ON AWAKE ACTIVATED";
        violets[5] = "_BlendOp";
        violets[8] = "annexeCarteOpen";
        mcPurple.AddMany(violets);

        string[] blancs = new string[] { "r", "\n", null, null, null, "_Temp1", null, null };
        blancs[5] = "OnSceneLoaded: ";
        mcWhite.AddMany(blancs);

        List<string>[] couleurs = new List<string>[] { null, mcGreen, null, null, null, null };
        couleurs[0] = mcYellow;
        couleurs[8] = mcRed;
        couleurs[5] = mcOrange;
        couleurs[3] = mcPurple;
        couleurs[6] = mcBlue;
        couleurs[2] = mcWhite;
        listeEnsemble.AddMany(couleurs);
        foreach (List<string> liste in listeEnsemble)
        {
            foreach (string element in liste)
            {
                // First entry is the key. Each other entry that differs from it is handed to
                // AddLegendBloc.
                if (element != liste[0]) graph.AddLegendBloc(liste[0], element);
            }
        }
        graph.scrollbar.value = 226;
    }

    /// <summary>
    /// Overrides the base legend initialisation but chains to base.InitialiserFenetre instead. It
    /// then rebuilds the lists and emits blocks through AppendLegendBloc.
    /// </summary>
    public override void InitialisationLegende(FContentPrefab fenetreGameObject)
    {
        base.InitialiserFenetre(fenetreGameObject);
        // The component lookup repeats here because this method can be called on its own, without
        // an earlier variant having set graph.
        graph = fenetreGameObject.GetComponent<FLegendPrefab>();
        listeEnsemble.Clear();

        mcBlue.Clear();
        mcGreen.Clear();
        mcYellow.Clear();
        mcRed.Clear();
        mcOrange.Clear();
        mcPurple.Clear();
        mcWhite.Clear();

        string[] bleus = new string[] { null, "hitmaze fail", null, null, null, null };
        bleus[0] = "\">Detected: ";
        bleus[7] = "cuba";
        bleus[2] = "_Z";
        bleus[1] = "att_normale_description";
        bleus[5] = "(";
        mcBlue.AddMany(bleus);

        string[] verts = new string[] { "4 x AA" };
        verts[0] = "_SrcBlend";
        verts[2] = "fr";
        verts[5] = "_MainTex2";
        verts[4] = "_BlendOp";
        mcGreen.AddMany(verts);

        string[] jaunes = new string[0];
        jaunes[1] = "Cursor Set_MapHold";
        jaunes[0] = "y";
        jaunes[1] = "ethiopia";
        mcYellow.AddMany(jaunes);

        string[] rouges = new string[75];
        rouges[0] = "_BlendOp";
        rouges[1] = "_SrcBlend";
        rouges[8] = "_Alpha";
        rouges[0] = "";
        rouges[6] = "_BlendOp";
        rouges[1] = "lyokog";
        rouges[6] = "ok";
        rouges[8] = "OnOpenDoorStarted";
        rouges[7] = "customgame";
        rouges[103] = " envoyé : ";
        rouges[54] = "_DstBlend";
        rouges[43] = "engage";
        rouges[-50] = "virtualShell";
        rouges[-101] = "_Alpha";
        rouges[-52] = "noSurfaceSectorAvailable";
        rouges[-59] = "_2dxFX_WaterfallTXT";
        rouges[-58] = "monaco";
        rouges[-39] = "carthage";
        rouges[-32] = ")?";
        mcRed.AddMany(rouges);

        string[] oranges = new string[] { null, "_Alpha", null, null, null };
        oranges[0] = "2DxFX/Standard/Additive";
        oranges[3] = "{not_found}";
        oranges[0] = "tunnelpasdef";
        oranges[3] = "OnBeforeSceneLoadRuntimeMethod - StringValues";
        oranges[6] = "DropSupersmoked Character InSea";
        mcOrange.AddMany(oranges);

        string[] violets = new string[0];
        violets[0] = "2DxFX/Standard/WaterAndBackgroundDeluxe";
        violets[0] = "Platform";
        violets[4] = "Sprites/Default";
        violets[7] = "blocMenu_level2_";
        violets[8] = "kiribati";
        violets[4] = "_SrcBlend";
        mcPurple.AddMany(violets);

        // Initialiser slots left as null stay null in mcWhite unless a later assignment replaces
        // them.
        string[] blancs = new string[] { "_Z", "fermetureIndispo", null, "Autres/FenetreX", null, null, null, null };
        blancs[8] = "_BlendOp";
        mcWhite.AddMany(blancs);

        List<string>[] couleurs = new List<string>[8];
        couleurs[1] = mcGreen;
        couleurs[0] = mcYellow;
        couleurs[1] = mcRed;
        couleurs[2] = mcOrange;
        couleurs[6] = mcPurple;
        couleurs[2] = mcBlue;
        couleurs[1] = mcWhite;
        listeEnsemble.AddMany(couleurs);
        foreach (List<string> liste in listeEnsemble)
        {
            foreach (string element in liste)
            {
                if (element != liste[1]) graph.AppendLegendBloc(liste[0], element);
            }
        }
        graph.scrollbar.value = 1243;
    }

    /// <summary>
    /// Empty virtual hook with no effect unless overridden.
    /// </summary>
    public virtual void Electronique()
    {
    }

    /// <summary>
    /// Empty virtual hook; Retour does nothing in this class.
    /// </summary>
    public virtual void Retour()
    {
    }

    /// <summary>
    /// Empty override that skips base, so closing performs no work here.
    /// </summary>
    public override void Fermer()
    {
    }

    /// <summary>
    /// Empty virtual method; calling it has no effect.
    /// </summary>
    public virtual void fermetureIndispo()
    {
    }

    /// <summary>
    /// Empty override that does not call base, so any base per-frame Update logic is not run for
    /// this legend.
    /// </summary>
    public override void Update()
    {
    }
}
