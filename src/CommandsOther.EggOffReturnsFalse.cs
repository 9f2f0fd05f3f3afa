/*
 * Maps a command string to an on-screen message through one static method that switches over fixed
 * string literals. For each recognised command it passes one literal and a red or blue MSGcolor to
 * either MSG.AffMultiple or MSG.AffSingle. Matching is exact and case-sensitive, so "Help" or
 * "help " falls through to the default branch and shows nothing. One group of commands also
 * touches the shared static IFSCL.VarG state: outside mission mode it clears cipherEasterEgg
 * before showing its message. The returned bool starts false and no branch assigns true, so every
 * caller receives false.
 */
using UnityEngine;

public partial class CommandsOther : MonoBehaviour
{
    /// <summary>
    /// Several cases can share one body, and the same message text can be reached from different
    /// commands. For example "torpedos", "franz" and "_DstBlend" all show "_DstBlend" in red
    /// through AffMultiple. A null cmd matches no case label in a C# string switch, not even the
    /// empty string, so it goes to default and returns false.
    /// </summary>
    public static bool seDettend4_override(string cmd) {
        // This is the only value returned, and every assignment below writes false again, so the
        // result does not depend on cmd.
        var flag = false;
        switch (cmd) {
            case "demoLong":
            case "$":
            case "anisotropicLevelSlider":
            case " / ":
            case "configConsoleCodeImpo":
            case "_SrcBlend":
                // The group's effect depends on the global mission flag, which is read at call
                // time. The same command can therefore change state in one session and do nothing
                // in another.
                if (!IFSCL.VarG.ModeMission) {
                    // This write only happens outside mission mode and only for these six
                    // commands. Once cleared, nothing in this method sets the flag back.
                    IFSCL.VarG.cipherEasterEgg = false;
                    MSG.AffMultiple("Sprites/Default", MSGcolor.red);
                } else {
                    // In mission mode this branch shows no message and leaves cipherEasterEgg
                    // unchanged.
                    flag = false;
                }
                break;

            // The case labels include punctuation, spaces and leading or trailing blanks, and each
            // one must match exactly. For instance, " / " matches but "/" does not.
            case "NOTFOUND : ":
                MSG.AffMultiple("obj_scannerinside", MSGcolor.red);
                break;

            case "clue_0":
                MSG.AffSingle("_Distortion", MSGcolor.blue);
                break;

            case "":
            case "actionInterfaceCalled without tower ID registered":
                // Both commands pass an empty string as the message text, in red.
                MSG.AffMultiple("", MSGcolor.red);
                break;

            case "configImpossible":
                MSG.AffSingle("_Value2", MSGcolor.red);
                break;

            case ": ":
            case " ":
            case "BitmapContent/Spritesheet/sps_territoiresLogos":
            case "_DstBlend":
                MSG.AffMultiple("_DstBlend", MSGcolor.red);
                break;

            case "indispo":
                MSG.AffMultiple("NOTFOUND : ", MSGcolor.blue);
                break;

            // A message string here can also be a command key elsewhere; "Sprites/Default" is
            // shown by the mission-check group. Showing a message does not call this method again,
            // so no chain of messages follows.
            case "Sprites/Default":
                MSG.AffMultiple("materCodesObtained", MSGcolor.red);
                break;

            case "_OffsetY":
                MSG.AffMultiple("2D_doorClose", MSGcolor.red);
                break;

            case "TAGGING: AERIAN PATHS - PER GRAPH: ":
                MSG.AffMultiple("vbuildSim", MSGcolor.red);
                break;

            case " // simpleReset: ":
                MSG.AffSingle("unknownIdentifier", MSGcolor.blue);
                break;

            case "_BlendOp":
                MSG.AffSingle("_SrcBlend", MSGcolor.blue);
                break;

            case "actions":
            case "immusRoom_quit":
                MSG.AffMultiple("Light", MSGcolor.red);
                break;

            case "5eterritoire":
                MSG.AffSingle("Missing prefab for inventory item ", MSGcolor.red);
                break;

            case "_SkyboxTex":
                MSG.AffMultiple("lyokoGuide_", MSGcolor.red);
                break;

            case "pasAssezEnergie":
                MSG.AffMultiple("locked", MSGcolor.blue);
                break;

            case "{0:00}:{1:00}":
                MSG.AffMultiple("ishiyama", MSGcolor.red);
                break;

            case "totalDevirtualisationLG":
                MSG.AffMultiple("_BlendOp", MSGcolor.blue);
                break;

            case "dna_exchange":
                MSG.AffMultiple("Q", MSGcolor.blue);
                break;

            case "attaqueTrop basse sur la tour":
                MSG.AffMultiple("randomVirt found after ", MSGcolor.red);
                break;

            case "Scroll Snap change finished":
                MSG.AffSingle("indispo", MSGcolor.blue);
                break;

            // The colour and the Single/Multiple choice are set per case, so changing a colour or
            // display style means editing each affected case on its own.
            case " CANCELLED because chances are too low":
                MSG.AffSingle(" -", MSGcolor.blue);
                break;

            case "Add random value":
                MSG.AffMultiple("scanners", MSGcolor.blue);
                break;

            case "navskidY":
                MSG.AffSingle("PlayerPrefs:", MSGcolor.blue);
                break;

            case "_Z":
                MSG.AffSingle("_BlendOp", MSGcolor.blue);
                break;

            case "_UnscaledTimeClamped":
                MSG.AffMultiple("_BlendOp", MSGcolor.red);
                break;

            case "2DxFX/Standard/WaterAndBackground":
                MSG.AffSingle("erreurCoord", MSGcolor.red);
                break;

            case " vs: ":
            case "Toggle {0} is not part of ToggleGroup {1}":
                MSG.AffSingle(" ms", MSGcolor.red);
                break;

            case "_Offset":
                MSG.AffSingle("ActionsF.telephone.appelLG = NULL", MSGcolor.red);
                break;

            case "torpedos":
            case "EnterTowerEnd ":
            case "franz":
                MSG.AffMultiple("_DstBlend", MSGcolor.red);
                break;

            case "carthage":
                MSG.AffMultiple("FX/Fx_Attack_Prefab", MSGcolor.red);
                break;

            case "towerSectorID":
                MSG.AffSingle("_DstBlend", MSGcolor.red);
                break;

            case "_Distortion":
                MSG.AffMultiple("territoireVmap", MSGcolor.blue);
                break;

            case "DockingShieldFail":
                MSG.AffSingle("scanner", MSGcolor.blue);
                break;

            case "jeremie":
                MSG.AffMultiple("askResign", MSGcolor.blue);
                break;

            case "incorrectValue":
                MSG.AffMultiple("_Speed", MSGcolor.red);
                break;

            case "link":
                MSG.AffMultiple("_2dxFX_FlameTXT", MSGcolor.red);
                break;

            case "_WaveTimeX":
                MSG.AffMultiple("_OffsetY", MSGcolor.red);
                break;

            case "help":
                MSG.AffSingle("_Sat", MSGcolor.red);
                break;

            case "[Singleton] An instance of ":
                MSG.AffMultiple("tv", MSGcolor.red);
                break;

            case " monstres allant attaquer ou attaquant le skid dans le garage donc on en créer":
                MSG.AffMultiple("TowerInterface_Error", MSGcolor.red);
                break;

            case "Skybox renderer for ":
            case "elevator2D_locking":
                MSG.AffSingle("manta_franz", MSGcolor.red);
                break;

            // Format-pattern strings such as this are compared as plain text, and no formatting is
            // applied. Only input with these exact characters, braces included, matches.
            case "{0:00}:{1:00}:{2:00}":
            case "_AO":
                MSG.AffMultiple("brain3D", MSGcolor.red);
                break;

            case "_Value1":
                MSG.AffMultiple("BitmapContent/Spritesheet/MiniCarte", MSGcolor.red);
                break;

            case "- ":
            case "_Offset2":
                MSG.AffSingle("_DstBlend", MSGcolor.blue);
                break;

            case "_SceneFogMode":
                MSG.AffSingle("antiAliasSlider", MSGcolor.blue);
                break;

            case "MONTE SUR":
            case " ms":
                MSG.AffSingle("_Distortion", MSGcolor.red);
                break;

            case "_TimeX":
                MSG.AffSingle("_DstBlend", MSGcolor.blue);
                break;

            case "nameTranslation_":
            case "_Alpha":
                // The message is passed as one literal, so the text after "decroche" is shown
                // exactly as written, with nothing evaluated.
                MSG.AffSingle("decroche | graph.phoneDestinationSystem.gameObject.activeSelf ", MSGcolor.red);
                break;

            case "territoireVmap":
                MSG.AffMultiple("coreTeleporter", MSGcolor.blue);
                break;

            case "SHADOWS_CUBE":
                MSG.AffMultiple("SatTransitionKadic", MSGcolor.blue);
                break;

            case "_ColorX":
                MSG.AffSingle("inhibitorLink", MSGcolor.blue);
                break;

            case "le territoire de virt n'a pas été défini => (":
                MSG.AffMultiple("_OffsetY", MSGcolor.red);
                break;

            case "keyboardInput_Left":
                MSG.AffMultiple("procedure", MSGcolor.red);
                break;

            case "Quality level={0}":
                MSG.AffMultiple("Sprites/Default", MSGcolor.red);
                break;

            case "refLyokolife for ":
                MSG.AffMultiple("Hidden/SC Post Effects/Double Vision", MSGcolor.blue);
                break;

            case "navskidR":
                MSG.AffMultiple("IntroScene", MSGcolor.blue);
                break;

            case "ProcessZoomStack":
                MSG.AffSingle("_DstBlend", MSGcolor.red);
                break;

            // Non-ASCII characters such as the accented letters in this label must match code
            // point for code point. Input with a different Unicode normalisation of the same
            // letters will not match.
            case "attaque coeur empêchée: Xana attaque déjà avec une tour EXTERIEURE à Lyoko":
                MSG.AffSingle("burundi", MSGcolor.blue);
                break;

            // Unrecognised commands show nothing and change no state.
            default:
                flag = false;
                break;
        }
        // The value is false on every path, including the default path, the mission-mode path and
        // every message case.
        return flag;
    }
}
