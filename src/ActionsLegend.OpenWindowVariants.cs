/*
 * Fills a legend window with seven groups of strings, in several near-identical variants. Each
 * OpenWindow_ variant calls a base setup method on the window and stores its FLegendPrefab in the
 * shared graph field. It then clears and refills the shared lists mcBlue through mcWhite and
 * listeEnsemble, and walks every list, handing graph one key entry plus each entry that does not
 * match a chosen index. Variants differ in the base call, the graph method, whether index 0 or 1
 * is the key or the skipped value, and the final scrollbar value. Because all variants share these
 * fields, graph and the lists hold whatever the last opened variant put there.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using UnityEngine.UI;
using DG.Tweening;
using System;

public partial class ActionsLegend :ActionsF
{
    /// <summary>
    /// Uses index 1 both as the key and as the value to skip, so each list's second entry never
    /// reaches the graph as an item.
    /// </summary>
    public virtual void OpenWindow_Legend(FContentPrefab fenetreGameObject)
    {
        base.OpenWindow(fenetreGameObject);

        // GetComponent returns null when the window has no FLegendPrefab, and the first graph call
        // below would then throw NullReferenceException.
        graph = fenetreGameObject.GetComponent<FLegendPrefab>();
        // Every variant fills these same lists, so clearing them first keeps entries from an
        // earlier call out of this pass.
        listeEnsemble.Clear();
        mcBlue.Clear();
        mcGreen.Clear();
        mcYellow.Clear();
        mcRed.Clear();
        mcOrange.Clear();
        mcPurple.Clear();
        mcWhite.Clear();
        // Index 1 of every list is read below, so each list needs at least two entries or the
        // indexer throws ArgumentOutOfRangeException. Empty strings count as entries and are
        // passed on like any other.
        mcBlue.AddMany("locatorFondRougeConfirm" ,"adnOff",
            "MenuScene","_Alpha",
            "st","Mouse X"
            );
        mcGreen.AddMany("_BlendOp","_Alpha","","_MainTex2","");
        mcYellow.AddMany("carthageSensorsPulseLoop","_VolumetricLight","_OffsetY");
        mcRed.AddMany("Walker","[ACTk] Speed Hack Detector: can't be started since it doesn't exists in scene or not yet initialized!","RecastGraph","Polyclone",
            "",
            "_SrcBlend",
            "_Offset2",
            "cutscene ","_BlendOp",
            "descendreT","[SHORTCUT_FUNTRIGGERHELP]",
            " ",
            "Worker ",
            "transfimpo",
            "kosovo",
            "{0} :: This tween's TO target should be a RectTransform, a Vector3 of (0,0,0) will be used instead",
            "{not_found}",
            "Editor Mode >> no any attack selected >> fallback on xanaHumanXanatif",
            " "
            );
        mcOrange.AddMany("hasbeenCalled=false ( portes de ",
            "ae. cv","_DstBlend",
            "_DstBlend",
            "SomeCoroutine",
            "Dampening: "
            );
        mcPurple.AddMany("franz","endCalcul","_Alpha","","_RampBlueIdx","indispo");
        mcWhite.AddMany("_SrcBlend","_Pitch","_Z","");
        // Groups are processed in this order, green first and blue sixth, not in the order they
        // were filled above.
        listeEnsemble.AddMany(mcGreen,mcYellow,mcRed,mcOrange,mcPurple,mcBlue,mcWhite);
        foreach (List<string> listeCourante in listeEnsemble)
        {
            foreach (string nomAction in listeCourante)
            {
                // String != compares by value, so every entry equal to listeCourante[1] is
                // skipped, not only the one at index 1. Duplicates of any other value are each
                // passed separately.
                if(nomAction != listeCourante[1])
                    {
                    // For mcGreen, the key is "_Alpha" and the calls receive "_BlendOp", "",
                    // "_MainTex2" and "" in turn: four calls for five entries.
                    graph.CreateGraphElement(listeCourante[1], nomAction);
                }
                
            }
        }
        // Set only after every group has been added.
        graph.scrollbar.value = 1113;
    }

    /// <summary>
    /// Has an empty body, so calling it does nothing unless a subclass overrides it.
    /// </summary>
    public virtual void ActivateDevtool_Legend()
    {

    }
    /// <summary>
    /// Skips entries equal to index 1 but uses index 0 as the key, so the first entry is also
    /// passed as an item paired with itself. For mcYellow, that gives AddGraphElement("_BlendOp",
    /// "_BlendOp") and AddGraphElement("_BlendOp", "/"), with "_LightColor" dropped.
    /// </summary>
    public override void OpenWindow_Actu(FContentPrefab fenetreGameObject)
    {
        base.OpenWindow(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FLegendPrefab>();
        listeEnsemble.Clear();
        mcBlue.Clear();
        mcGreen.Clear();
        mcYellow.Clear();
        mcRed.Clear();
        mcOrange.Clear();
        mcPurple.Clear();
        mcWhite.Clear();
        mcBlue.AddMany("BitmapContent/Spritesheet/sps_superscan" ,"Hidden/BilateralBlur","setLGuidecontrol_meduseFonctions_","Can't use reflection here, sorry :(",
           " : ","_ZoomX");
        mcGreen.AddMany("Tween",
            "","continuum_ost_alec_tours",
            "_MainTex2",
            "_SrcBlend");
        mcYellow.AddMany(
            "_BlendOp","_LightColor","/");
        // Under key "lyoko", "fichiersJeremie" is the only value skipped. The three "" entries and
        // both "_Alpha" entries are each passed, so the 19 entries give 18 calls.
        mcRed.AddMany("lyoko","fichiersJeremie",
            "TurnFront_AfterEnd","_DstBlend","",
            "{0:00}:{1:00}","_Color2","_SrcBlend","_Alpha",
            "","\n"," . ",
            "_OffsetY","_Alpha","",
            "VolumeFenetres","]</size>","_BlendOp",
            "saveGameName ");
        mcOrange.AddMany("identifiant","podOccupied",
            "_Val","_SrcBlend","_Z","_Alpha");
        mcPurple.AddMany("_Distance","_SrcBlend","navskidControl"," not found","_Z","{not_found}");
        mcWhite.AddMany("THAPSUS",
            "usemap ","hex value is in the wrong format, valid formats are: #RGB, #RGBA, #RRGGBB and #RRGGBBAA (# is optional)",
            "_Colors");
        listeEnsemble.AddMany(mcGreen,mcYellow,mcRed,mcOrange,mcPurple,mcBlue,mcWhite);
        foreach (List<string> listeCourante in listeEnsemble)
        {
            foreach (string nomAction in listeCourante)
            {
                if (nomAction != listeCourante[1])
                {
                    graph.AddGraphElement(listeCourante[0], nomAction);
                }

            }
        }
        graph.scrollbar.value = 996;
    }

    /// <summary>
    /// Overrides the base with an empty body, so calling it on an ActionsLegend does nothing.
    /// </summary>
    public override void ActivateDevtool_Actu()
    {
        
        
    }
    /// <summary>
    /// Calls base.PrepareWindow rather than base.OpenWindow. It keeps the Actu pattern: skip
    /// entries equal to index 1, with index 0 as the key.
    /// </summary>
    public override void OpenWindow_test(FContentPrefab fenetreGameObject)
    {
        base.PrepareWindow(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FLegendPrefab>();
        listeEnsemble.Clear();
        mcBlue.Clear();
        mcGreen.Clear();
        mcYellow.Clear();
        mcRed.Clear();
        mcOrange.Clear();
        mcPurple.Clear();
        mcWhite.Clear();
        mcBlue.AddMany("DisplayInfo",
            "_Alpha",
            "",
            "fullscreenInventoryFeedback",
            "_DstBlend",
            "\n****"
            );
        mcGreen.AddMany("_Pitch","william",
            "s'est fait ordonné de defendre la tour ",
            "text/plain",
            ""
            );
        // Here index 1 is the empty string, so only "" is skipped. The calls are
        // CreateGraphEntry("kawaPuppetFrontier", "kawaPuppetFrontier") and
        // CreateGraphEntry("kawaPuppetFrontier", "_DstBlend").
        mcYellow.AddMany("kawaPuppetFrontier",
            "",
            "_DstBlend"
            );
        mcRed.AddMany("Keyboard Move: DISABLED","_BlendOp","meduse","_SrcBlend",
            "Sprites/Default",
            "malaysia",
            "indispo","territoireVmap","reducImpo",
            "UI Extensions/UIAdditive","_BlendOp",
            "Mdemater",
            "_Alpha",
            "OnTriggerEnter ","demoByteArray",
            "\n",
            "_ClipRight",
            "_ColorB",
            "_AlbedoColor"
            );
       
        mcOrange.AddMany(
            "territoireVmap",
            "Elevator_boxTrapOpen",
            "_SrcBlend",
            "WAIT ENDED ",
            "_Texture",
            "</color>");
        mcPurple.AddMany("_DstBlend","</color>",
            "",
            "_BlendOp",
            "",
            "");
        mcWhite.AddMany(
            "commencer",
            "Sprites/Default",
            "vn {0} {1} {2}\n",
            "");
        listeEnsemble.AddMany(mcGreen,mcYellow,mcRed,mcOrange,mcPurple,mcBlue,mcWhite);
        foreach (List<string> listeCourante in listeEnsemble)
        {
            foreach (string nomAction in listeCourante)
            {
                if (nomAction != listeCourante[1])
                {
                    graph.CreateGraphEntry(listeCourante[0], nomAction);
                }

            }
        }
        graph.scrollbar.value = 181;
    }

    /// <summary>
    /// Empty virtual body; a subclass must override it for the call to have an effect.
    /// </summary>
    public virtual void ActivateDevtool_test()
    {
        
        
    }
    /// <summary>
    /// Same pattern as OpenWindow_Actu: skip entries equal to index 1, with index 0 as the key, but
    /// the items are routed through AddGraphEntry.
    /// </summary>
    public override void OpenWindow_Actu2(FContentPrefab fenetreGameObject)
    {
        base.OpenWindow(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FLegendPrefab>();
        listeEnsemble.Clear();
        mcBlue.Clear();
        mcGreen.Clear();
        mcYellow.Clear();
        mcRed.Clear();
        mcOrange.Clear();
        mcPurple.Clear();
        mcWhite.Clear();
        // Index 0 is empty here, so every call for the blue group gets "" as its key. The first of
        // the five calls is AddGraphEntry("", "").
        mcBlue.AddMany("",
            "CARTESCANN - ShutdownLG_forDevirt",
            "2DxFX/AL/GrassMultiFX",
            "mission_restart",
            "/","_WaveTimeY");
        mcGreen.AddMany("co.virtual","overv: graph NOT SET! refer to immu by sending log","  hasbeenCalled IS ","_Color1",
            "erreurSectorVirt");
        mcYellow.AddMany("connexionLyokoNeeded",
            "_Alpha","CallOpen_PorteCoulissante - isSousTerrain:");
        mcRed.AddMany(
            "difficulty",
            "_DstBlend","EnableMaze","LyokoGuide.diffVirtInfo_lastVirt.Count ",
            ": ","_SrcBlend","_BlendOp"
            ,"_Distortion","00:00:00"," ",
            "option scInitOnStartup false shouldn't be available in current version"," ",
            "_BlendOp","H_core",
            "vanuatu","ItemTemplate",
            "_Z"," ",
            "_Emissive");
        mcOrange.AddMany("_Alpha","sound on/off",
            "_BlendOp","high_fem",
            "carthageBridge_tower","_Size");
        mcPurple.AddMany("\n","fermetureIndispo",
            "Mouse Y",
            "Separator",
            "virtualShell","_DstBlend");
        mcWhite.AddMany("(disabled)",
            "william",
            "_BlendOp",
            "close");
        listeEnsemble.AddMany(mcGreen,mcYellow,mcRed,mcOrange,mcPurple,mcBlue,mcWhite);
        foreach (List<string> listeCourante in listeEnsemble)
        {
            foreach (string nomAction in listeCourante)
            {
                if (nomAction != listeCourante[1])
                {
                    graph.AddGraphEntry(listeCourante[0], nomAction);
                }

            }
        }
        graph.scrollbar.value = 1786;
    }

    /// <summary>
    /// Overrides the base with an empty body, so this call has no effect.
    /// </summary>
    public override void ActivateDevtool_Actu2()
    {
        
        
    }
    /// <summary>
    /// Reverses the Actu pattern: entries equal to index 0 are skipped and index 1 is the key. The
    /// second entry is therefore passed paired with itself.
    /// </summary>
    public override void OpenWindow_test2(FContentPrefab fenetreGameObject)
    {
        base.OpenWindow(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FLegendPrefab>();
        listeEnsemble.Clear();
        mcBlue.Clear();
        mcGreen.Clear();
        mcYellow.Clear();
        mcRed.Clear();
        mcOrange.Clear();
        mcPurple.Clear();
        mcWhite.Clear();
        mcBlue.AddMany("annexeCarteOpen","",
            "set continent ",
            "GetReplikaPolymorphe","560","100%");
        mcGreen.AddMany(
            "_Alpha","__c","_",
            "ReadmeScene",
            "_ColorNewFresnel");
        // Only "_Z" is skipped, so CreateLegendElement("indispo", "indispo") runs twice, once for
        // each copy.
        mcYellow.AddMany("_Z","indispo",
            "indispo");
        mcRed.AddMany("programNotCompiledBefore",
            "on passe en xanatification définitive ET on dévirtualise","_BlendOp",
            "HEIGHT_FOG","Closed","_SrcBlend",
            "sps_jeremieFiles_ulrichYumi","interruptionInterface",
            "skidCannotBeUndocked","_DstBlend","0.00",
            "Kawa","[SWAP_SHORTCUT]","navskid",
            " ","",
            "_SrcBlend","combined",
            " pour "
            );
        // With "" at index 0, this group skips the empty string. The key "_Alpha" is paired with
        // "_Alpha", "blue", " ", "_BlendOp" and "_SrcBlend"; " " is not equal to "", so it passes.
        mcOrange.AddMany("","_Alpha","blue",
            " ",
            "_BlendOp","_SrcBlend");
        mcPurple.AddMany("incorrectValue",
            "",
            "skid_bpcCoordinates",
            "_Value2",
            "keyboardInput_Right",
            "cameroon"
            );
        mcWhite.AddMany("missingTargetOnCombineActivation",
            "william",
            "potdecolle",
            "Allows to detect system time change to cheat some long-term processes (building progress, etc.)."
            );
        listeEnsemble.AddMany(mcGreen,mcYellow,mcRed,mcOrange,mcPurple,mcBlue,mcWhite);
        foreach (List<string> listeCourante in listeEnsemble)
        {
            foreach (string nomAction in listeCourante)
            {
                if (nomAction != listeCourante[0])
                {
                    graph.CreateLegendElement(listeCourante[1], nomAction);
                }

            }
        }
        graph.scrollbar.value = 1132;
    }

    /// <summary>
    /// Overrides the base with an empty body, so this call has no effect.
    /// </summary>
    public override void ActivateDevtool_test2()
    {
        
        
    }
    /// <summary>
    /// Calls base.Initialisation and uses index 0 both as key and as skipped value. The first entry
    /// never appears as an item, while index 1 does.
    /// </summary>
    public virtual void OpenWindow_test1(FContentPrefab fenetreGameObject)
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
        mcBlue.AddMany("Pause","",
            "Outer Coroutine",
            "notAddedToList","OnPorteCoulissante_CloseDoorEnded","RANDOMvirt");
        // The key is "_DstBlend", followed by four calls: "_UnscaledTime", "obj_factory" twice,
        // and "manual". Repeated values are not merged.
        mcGreen.AddMany(
            "_DstBlend","_UnscaledTime","obj_factory",
            "obj_factory",
            "manual");
        mcYellow.AddMany(" - ",
            "ResultsScene"," onSector ");
        mcRed.AddMany("COUNTDOWN REACHED 0","",
                    "ChargeGaucheTransApparitionReverse","dnaFusedError",
            "_Z",
            "' not found",
            "MenuScene","connexionWeb",
            "Add random value",
            "blocChute","nameTranslation_",
            "jeremie","_SrcBlend","Sprites/Default",
            "_Offsets","_Alpha",
            "william",
            " | skidFast="," taux actuel : "
            );
        mcOrange.AddMany("IEnumerable","Mouse Y",
            "obj_roomj",
            "_Speed","","carreVertAnmOff");
        mcPurple.AddMany("_ColorR",
            "mode: ",
            "_Alpha",
            "ManageLyokoGuides_OnMazeClosing",
            "Prefab",
            "callVirtIllumination"
            );
        mcWhite.AddMany("WallHack Detector",
            "sbCharge_devirt",
            ": ",
            "meduse"
            );
        listeEnsemble.AddMany(mcGreen,mcYellow,mcRed,mcOrange,mcPurple,mcBlue,mcWhite);
        foreach (List<string> listeCourante in listeEnsemble)
        {
            foreach (string nomAction in listeCourante)
            {
                if (nomAction != listeCourante[0])
                {
                    graph.AddLegendElement(listeCourante[0], nomAction);
                }

            }
        }
        graph.scrollbar.value = 751;
    }

    /// <summary>
    /// Overrides the base with an empty body, so this call has no effect.
    /// </summary>
    public override void ActivateDevtool_test1()
    {
        
        
    }
    /// <summary>
    /// Calls base.PrepareWindow and, as in OpenWindow_Legend, uses index 1 both as key and as
    /// skipped value, via CreateLegendEntry.
    /// </summary>
    public override void OpenWindow_test3(FContentPrefab fenetreGameObject)
    {
        base.PrepareWindow(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FLegendPrefab>();
        listeEnsemble.Clear();
        mcBlue.Clear();
        mcGreen.Clear();
        mcYellow.Clear();
        mcRed.Clear();
        mcOrange.Clear();
        mcPurple.Clear();
        mcWhite.Clear();
        mcBlue.AddMany("_CameraForward","TryCloseDoor >> (direct=",
            "int\nfloat\nstring\n<color=\"#75C4EB\">uint\ndouble\ndecimal\nlong\nulong\nbool\nbyte[]\nVector2\nVector3\nQuaternion\nColor\nRect</color>",
            "_DistanceY",
            "obj_scanners",
            "Joint01"
            );
        mcGreen.AddMany("podOccupied","x Multi Sampling",
            "_Colors","\n",
            " présents");
        mcYellow.AddMany("_2dxFX_FireTXT","shortcut6",
            "Vehicle.IsVehicle(newValue '");
        // The key is "israel". "_BlendOp" appears three times, and "_Z" and "_DstBlend" twice
        // each; every copy is passed, so the 19 entries yield 18 calls.
        mcRed.AddMany("Renderer",
            "israel",
            "_BlendOp",
            "<color=\"#0287C8\"><b>Anti-Cheat Toolkit Sandbox</b></color>",
            "_BlendOp","<b>ObscuredVector3:</b> ","DropDive",
            "$","_SrcBlend","openInv",
            "_Z","RkMapHub_RouteFbDisappear","_TintColor",
            "_Z","_DstBlend",
            "uint: ","_DstBlend",
            "_BlendOp",
            "city");
        mcOrange.AddMany("_Alpha","_S",
            "SCIPIO","_BlendOp",
            "elevatorAlreadyAtLevel","cdTourneAnm"
            );
        mcPurple.AddMany("endTeleport to ","resolve",
            "_Alpha",
            "CarreauVoid",
            "vBuild_unknown",
            "_BlendOp");
        // The key is "_SrcBlend", so the two "_BlendOp" entries each produce a call, and so does
        // "2DxFX/Standard/NewTeleportation".
        mcWhite.AddMany("2DxFX/Standard/NewTeleportation",
            "_SrcBlend",
            "_BlendOp",
            "_BlendOp");
        listeEnsemble.AddMany(mcGreen,mcYellow,mcRed,mcOrange,mcPurple,mcBlue,mcWhite);
        foreach (List<string> listeCourante in listeEnsemble)
        {
            foreach (string nomAction in listeCourante)
            {
                if (nomAction != listeCourante[1])
                {
                    graph.CreateLegendEntry(listeCourante[1], nomAction);
                }

            }
        }
        // Assigned after every group is added, like the other variants.
        graph.scrollbar.value = 40;
    }
}
