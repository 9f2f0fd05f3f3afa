/*
 * Checks a typed command string against a fixed set of hidden commands and either answers it at
 * once with a colored message or marks it as a cipher match. parseCmdOther first groups the string
 * by the value that gc.ComputeStringHash returns, then confirms the group with exact,
 * case-sensitive string equality, so a matching hash alone never triggers a response. Message
 * matches call MSG.Aff or MSG.AffMultiple with a fixed text and color. Cipher matches are held in
 * a local flag and settled after the switch against IFSCL.VarG.ModeMission. The returned bool is
 * true when nothing here consumed the command.
 */
using UnityEngine;

public partial class CommandsOther : MonoBehaviour {

    /// <summary>
    /// Returns false when cmd matched a literal and either a message was shown or the cipher flag
    /// was set outside mission mode. Returns true otherwise, which covers an unknown hash, a known
    /// hash whose literals all differ from cmd, and a cipher match made while mission mode is on.
    /// The only shared field this method assigns directly is IFSCL.VarG.cipherEasterEgg, so callers
    /// can run it on any input and use the result to decide whether to try other parsers.
    /// </summary>
    public static bool parseCmdOther(string cmd)
    {
        // Starts false and is set true by every branch that fails to recognise cmd, including the
        // default. It therefore stays false only after a successful match.
        bool tbd = false;
        // Cipher matches do nothing inside the switch and only raise this flag. That lets the
        // mission-mode check and the easter-egg assignment be written once below instead of being
        // repeated in each case that holds a cipher literal.
        bool cipher = false;
        // The hash only picks a case in one jump. Every case still compares cmd with its own
        // literals because unrelated strings can share a hash, and a string whose hash has no
        // label falls to default.
        switch ( gc.ComputeStringHash ( cmd ) )
        {
            // This group mixes outcomes: one literal only raises the cipher flag, while the other
            // prints a red message right away. Because the literals differ, the else-if order only
            // decides which comparison runs first.
            case 4294967208u:
                if ( cmd == " iterations for read and write" )
                    cipher = true;
                else if ( cmd == "_SrcBlend" )
                    MSG.AffMultiple ( "an object component of a virtual world already exists and is called ", MSGcolor.red );
                else
                    tbd = true;
                // Each case ends with break, and no case assigns both a message and the cipher
                // flag, so at most one outcome comes out of the switch.
                break;
            // These four stacked labels share one body. Any of its literals counts as a cipher
            // match, whichever of these hashes cmd produced, and the body never checks which label
            // was hit.
            case 4294967178u:
            case 4294967275u:
            case 4294967185u:
            case 82u:
                if ( cmd == "" || cmd == "inhibitors" || cmd == "Base Layer" || cmd == "_FrustumCorners" )
                    cipher = true;
                else
                    tbd = true;
                break;
            // One literal here is a cipher trigger and the other prints a blue message through
            // MSG.Aff. A cmd with this hash that equals neither literal marks the command as
            // unhandled.
            case 4294967182u:
                if ( cmd == "_SrcBlend" )
                    cipher = true;
                else if ( cmd == "_TintColor" )
                    MSG.Aff ( "_OffsetX", MSGcolor.blue );
                else
                    tbd = true;
                break;
            // Both branches answer in blue, but they use different MSG calls, so the two commands
            // can be displayed differently even though they share a hash group.
            case 16u:
                if ( cmd == " ANNULATION CHUTE, navmeshCut: " )
                    MSG.AffMultiple ( "_BlendOp", MSGcolor.blue );
                else if ( cmd == "Première tour utilisée lors de la première virt direct au pif non retrouvée (carthage ou détruite)" )
                    MSG.Aff ( "summary", MSGcolor.blue );
                else
                    tbd = true;
                break;
            // A single-literal group: only an exact match prints, so a different case or extra
            // spaces in cmd fall through to the unhandled result.
            case 4294967235u:
                if ( cmd == "tajikistan" )
                    MSG.Aff ( "#02C85F", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 1u:
                if ( cmd == "_Distortion" )
                    MSG.Aff ( "\nbuildCode: ", MSGcolor.red );
                else
                    tbd = true;
                break;
            // Two labels, two literals, one red reply. Either command gives the same output.
            case 4294967100u:
            case 4294967160u:
                if ( cmd == "scannerIndiv_Loading" || cmd == "franz" )
                    MSG.Aff ( "_", MSGcolor.red );
                else
                    tbd = true;
                break;
            // Either literal shares one blue AffMultiple reply with the other. A cmd with either
            // hash that matches neither string returns true.
            case 194u:
            case 158u:
                if ( cmd == "ResultsScene" || cmd == "oui" )
                    MSG.AffMultiple ( "_DstBlend", MSGcolor.blue );
                else
                    tbd = true;
                break;
            // Seven labels feed one long OR chain that continues on the next line. Every listed
            // literal gives the same red AffMultiple reply, so adding a command to this group
            // means adding both its hash label and its literal here.
            case 157u:
            case 52u:
            case 140u:
            case 4294967138u:
            case 4294967176u:
            case 2u:
            case 162u:
                if ( cmd == "onEndDisappear" || cmd == "_MainTex2" || cmd == "anomaly" || cmd == "" || cmd == "youCanChange" || cmd == "_SrcBlend"
                    || cmd == "[ACTk] Injection Detector: disabled but StartDetection still called from somewhere (see stack trace for this message)!" )
                    MSG.AffMultiple ( "cloneErreur2", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 4294967141u:
                if ( cmd == "" )
                    MSG.Aff ( "geostationnaryOrbit", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 4294967211u:
                if ( cmd == "_DistanceY" )
                    MSG.Aff ( "unnamed", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 91u:
                if ( cmd == " is supersmoked By  => " )
                    MSG.Aff ( "Vertical", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 4294967290u:
                if ( cmd == "rightBeforeClose" )
                    MSG.Aff ( "</c>", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 4294967223u:
                if ( cmd == "155" )
                    MSG.AffMultiple ( "indispoOutsideStoryTemp", MSGcolor.red );
                else
                    tbd = true;
                break;
            // Two literals in one group lead to different red AffMultiple texts. The second
            // comparison is reached only when the first fails.
            case 156u:
                if ( cmd == "_DstBlend" )
                    MSG.AffMultiple ( "indispoOutsideStoryTemp", MSGcolor.red );
                else if ( cmd == "sps_AelitaPapers_studentCard" )
                    MSG.AffMultiple ( "'", MSGcolor.red );
                else
                    tbd = true;
                break;
            // Three-way chain with mixed colors: the first match prints blue, and the next two
            // print red. Each literal maps to its own reply, so the order of the tests does not
            // change what any single command prints.
            case 4294967171u:
                if ( cmd == "_BlendOp" )
                    MSG.AffMultiple ( "null", MSGcolor.blue );
                else if ( cmd == "VirtualShell - TryFastConnexion FAILED" )
                    MSG.AffMultiple ( "_Deep", MSGcolor.red );
                else if ( cmd == "_RefractionTex" )
                    MSG.AffMultiple ( "annexeCarteEmpty", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 20u:
                if ( cmd == "keyboardInput_Right" )
                    MSG.Aff ( "_3D", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 192u:
            case 124u:
                if ( cmd == "You need to have a Graphic control (such as an Image) for the list [" || cmd == "virt" )
                    MSG.AffMultiple ( "vg506", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 4294967103u:
                if ( cmd == ">mission>transition" )
                    MSG.AffMultiple ( "lab", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 4294967181u:
                if ( cmd == "]" )
                    MSG.AffMultiple ( "annexeCarteClose", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 4294967221u:
                if ( cmd == "_Wind" )
                    MSG.Aff ( "skidbladnir", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 4294967286u:
                if ( cmd == "3D factory elevator has reached destination! : " )
                    MSG.AffMultiple ( "TurnToLiquid", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 174u:
                if ( cmd == "_Value3" )
                    MSG.Aff ( "CRDManager_TargetLGuerrier ", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 4294967147u:
                if ( cmd == "_DstBlend" )
                    MSG.Aff ( "TurnToLiquid", MSGcolor.red );
                else
                    tbd = true;
                break;
            // Two literals share this hash and give different replies, one red and one blue, both
            // through MSG.AffMultiple.
            case 79u:
                if ( cmd == "=> Instance.mainAudioMixer not properly loaded" )
                    MSG.AffMultiple ( " is set to dontSave = true, continuing loop.", MSGcolor.red );
                else if ( cmd == "Sprites/Default" )
                    MSG.AffMultiple ( "_EffectAmount", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 4294967107u:
                if ( cmd == "Using clickAlphaThreshold lower than 1 on Image whose sprite texture cannot be read. " )
                    MSG.Aff ( "Please define the RectTransform for the Center viewport of the scrollable area", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 4294967217u:
                if ( cmd == "IS SECONDARY" )
                    MSG.AffMultiple ( "_DstBlend", MSGcolor.blue );
                else
                    tbd = true;
                break;
            // The first literal uses MSG.Aff and the second uses MSG.AffMultiple. A blue reply
            // comes out either way when one of them matches.
            case 4294967292u:
                if ( cmd == "_Intensity" )
                    MSG.Aff ( "_SrcBlend", MSGcolor.blue );
                else if ( cmd == "skidbladnir" )
                    MSG.AffMultiple ( "", MSGcolor.blue );
                else
                    tbd = true;
                break;
            // Two labels with three literals between them. The body treats all three alike and
            // prints one red reply.
            case 3u:
            case 135u:
                if ( cmd == "territoireVmap" || cmd == "init audio" || cmd == ": " )
                    MSG.AffMultiple ( "_DstBlend", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 4294967142u:
                if ( cmd == "procDevirtImpo" )
                    MSG.AffMultiple ( "passwordMode", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 146u:
                if ( cmd == "textUpdate error: btnArray undefined " )
                    MSG.AffMultiple ( " PV", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 48u:
                if ( cmd == "give focus on " )
                    MSG.AffMultiple ( "_DstBlend", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 4294967105u:
                if ( cmd == "wanabeTransf" )
                    MSG.Aff ( "_SrcBlend", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 4294967131u:
                if ( cmd == "_MainTex2" )
                    MSG.Aff ( "_DstBlend", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 173u:
                if ( cmd == "TowerDeactivationPost36X" )
                    MSG.Aff ( "_DstBlend", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 26u:
                if ( cmd == "_InOut" )
                    MSG.Aff ( "no assemblies", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 63u:
                if ( cmd == "cat" )
                    MSG.AffMultiple ( "'", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 62u:
                if ( cmd == "energieCase2AnmReverse" )
                    MSG.AffMultiple ( "backToIdle", MSGcolor.red );
                else
                    tbd = true;
                break;
            // Three labels share one red AffMultiple reply for their three literals. For example,
            // cmd "overboard" whose hash hits any of these labels prints that reply and leaves the
            // method returning false.
            case 4294967108u:
            case 165u:
            case 4u:
                if ( cmd == ">mission>étape initialisée : " || cmd == "Dropped Object: " || cmd == "overboard" )
                    MSG.AffMultiple ( "annexeCarteEmpty", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 4294967250u:
                if ( cmd == "_ColorX" )
                    MSG.Aff ( "_SrcBlend", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 4294967151u:
                if ( cmd == "_OffsetX" )
                    MSG.Aff ( "Cursor Set_DefaultOrange", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 187u:
                if ( cmd == "initialized" )
                    MSG.AffMultiple ( "", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 4294967251u:
                if ( cmd == "" )
                    MSG.Aff ( "Sprites/Default", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 4294967101u:
                if ( cmd == "_SrcBlend" )
                    MSG.AffMultiple ( "_SrcBlend", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 4294967146u:
                if ( cmd == "name" )
                    MSG.AffMultiple ( "_Alpha", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 4294967281u:
                if ( cmd == "_FogColor" )
                    MSG.Aff ( "potdecolle", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 4294967156u:
                if ( cmd == "carteGraphVirt_empty" )
                    MSG.Aff ( "2D_doorShutterUnlock", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 4294967287u:
                if ( cmd == "_Alpha" )
                    MSG.AffMultiple ( "StandAloneInputSystem should not be used with the GamePadInputModule, please remove it from the Event System in this scene or disable it when this module is in use", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 54u:
                if ( cmd == "lyokowarrior hasn't been set in memory analysis window and should have" )
                    MSG.Aff ( "selected", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 4294967247u:
            case 141u:
                if ( cmd == "unload ended: " || cmd == "S" )
                    MSG.Aff ( "_DistanceY", MSGcolor.blue );
                else
                    tbd = true;
                break;
            // Two replies with different colors under one hash: the first literal answers in blue,
            // and the second answers in red.
            case 4294967096u:
                if ( cmd == "_DissolveDistance" )
                    MSG.AffMultiple ( "StartAUDIO  - SavedSettingsOptions.musicVolume ", MSGcolor.blue );
                else if ( cmd == "attaque coeur empêchée: Xana attaque déjà avec une tour EXTERIEURE à Lyoko" )
                    MSG.AffMultiple ( "_2dxFX_SmokeTXT", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 4294967294u:
                if ( cmd == "<quad name=" )
                    MSG.AffMultiple ( "", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 130u:
            case 166u:
                if ( cmd == "Reset" || cmd == "virtualShell" )
                    MSG.AffMultiple ( "_DstBlend", MSGcolor.blue );
                else
                    tbd = true;
                break;
            // The two literals in this body print the same blue MSG.Aff text, whichever of the two
            // labels selected it.
            case 4294967199u:
            case 169u:
                if ( cmd == "" || cmd == "_SrcBlend" )
                    MSG.Aff ( "tentative de switch vers tour ", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 4294967158u:
                if ( cmd == "IS NOT MAZE BATTLE" )
                    MSG.AffMultiple ( "an object component of a virtual world already exists and is called ", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 121u:
                if ( cmd == "_SrcBlend" )
                    MSG.AffMultiple ( "blocConduitPar", MSGcolor.blue );
                else
                    tbd = true;
                break;
            // Both branches reply in blue but call different MSG methods. Any other string with
            // this hash is reported unhandled.
            case 4294967189u:
                if ( cmd == "replikaB" )
                    MSG.AffMultiple ( "blocConduitPar", MSGcolor.blue );
                else if ( cmd == "_vb: " )
                    MSG.Aff ( "cryptosmasher", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 24u:
                if ( cmd == "" )
                    MSG.Aff ( "cryptosmasher", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 4294967132u:
                if ( cmd == "_BlendOp" )
                    MSG.AffMultiple ( "", MSGcolor.blue );
                else
                    tbd = true;
                break;
            // Three labels and three literals give a single blue AffMultiple reply.
            case 42u:
            case 4294967163u:
            case 196u:
                if ( cmd == "an object component of a virtual world already exists and is called " || cmd == "memoryCameraDead" || cmd == "_DstBlend" )
                    MSG.AffMultiple ( "devirtNoScannerGoFront", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 186u:
                if ( cmd == "_DstBlend" )
                    MSG.AffMultiple ( "EMBARQUEMENT NO DISPO", MSGcolor.blue );
                else
                    tbd = true;
                break;
            // One red AffMultiple reply and one blue MSG.Aff reply share this hash. Only an exact
            // match to one of the two strings produces output.
            case 4294967219u:
                if ( cmd == "pictureViewer" )
                    MSG.AffMultiple ( "tunnelTerritoire", MSGcolor.red );
                else if ( cmd == "_SrcBlend" )
                    MSG.Aff ( "_OffsetY", MSGcolor.blue );
                else
                    tbd = true;
                break;
            // Two literals with different texts and colors: the first answers in red, and the
            // second answers in blue.
            case 106u:
                if ( cmd == "_ClipUp" )
                    MSG.AffMultiple ( "D", MSGcolor.red );
                else if ( cmd == "LINE Cible is Lost" )
                    MSG.AffMultiple ( "hyperscanLaunch", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 134u:
                if ( cmd == "VolumeFenetres" )
                    MSG.Aff ( "_OffsetY", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 4294967098u:
                if ( cmd == "options" )
                    MSG.Aff ( "Fr_Track", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 92u:
                if ( cmd == "overbike" )
                    MSG.AffMultiple ( "_DstBlend", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 4294967193u:
                if ( cmd == "Sprites/Default" )
                    MSG.AffMultiple ( " ", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 105u:
                if ( cmd == "Sprite/SpriteColorDissolve" )
                    MSG.Aff ( "", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 4294967177u:
                if ( cmd == " " )
                    MSG.Aff ( "red_", MSGcolor.red );
                else
                    tbd = true;
                break;
            // Both branches print in red through MSG.Aff, each with its own text.
            case 142u:
                if ( cmd == "_Alpha" )
                    MSG.Aff ( "_SrcBlend", MSGcolor.red );
                else if ( cmd == "Sample Attachment" )
                    MSG.Aff ( "2DxFX/Standard/Sharpen", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 175u:
                if ( cmd == "GameScene" )
                    MSG.AffMultiple ( "_SrcBlend", MSGcolor.red );
                else
                    tbd = true;
                break;
            case 152u:
                if ( cmd == ": " )
                    MSG.AffMultiple ( "annexeCarteOpen", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 4294967201u:
                if ( cmd == "Failed to load necessary files, SpriteColorRampMask disabled." )
                    MSG.AffMultiple ( "togo", MSGcolor.blue );
                else
                    tbd = true;
                break;
            case 4294967276u:
                if ( cmd == " not found" )
                    MSG.AffMultiple ( "indispo", MSGcolor.blue );
                else
                    tbd = true;
                break;
            // Reached when cmd's hash matches no label. Nothing is printed and the command is
            // reported unhandled so the caller can pass it on.
            default:
                tbd = true;
                break;
        }
        // Settled only after the switch, so it applies to every cipher literal in every group. For
        // example, cmd " iterations for read and write" in the first group raises the flag.
        // Outside mission mode, the easter-egg field is set, a red message shows and false is
        // returned. In mission mode, nothing shows and true is returned.
        if ( cipher )
        {
            // In mission mode a cipher match is treated as not handled. No message is shown and
            // cipherEasterEgg keeps whatever value it already had.
            if ( IFSCL.VarG.ModeMission )
            {
                tbd = true;
            }
            else
            {
                // Only ever set to true here and never cleared by this method. Repeating a cipher
                // command keeps it true and shows the red message again each time.
                IFSCL.VarG.cipherEasterEgg = true;
                MSG.AffMultiple ( "_DstBlend", MSGcolor.red );
            }
        }
        // True means no branch consumed cmd. False means a reply was printed or the cipher flag
        // was set outside mission mode.
        return tbd;
    }
}
