/*
 * Maps a command string to a fixed response. Command_Other hashes the input with
 * gc.ComputeStringHash, jumps to the case whose label equals that hash, and confirms the exact
 * text with == before acting. A matched entry either hands a fixed string and a MSGcolor to
 * MSG.Aff or MSG.AffMultiple, or calls CipherEasterEggOff. That helper clears
 * IFSCL.VarG.cipherEasterEgg outside mission mode and reports it in red. The only shared state is
 * the static IFSCL.VarG fields that helper reads and writes, so calls need no order and each call
 * handles one string on its own.
 */
using UnityEngine;
using UnityEngine.SceneManagement;




public partial class CommandsOther : MonoBehaviour
{


    /// <summary>
    /// Runs at most one branch per call: the hash picks a case, then the == tests inside it pick
    /// the branch. A string whose hash has no label, or that equals no literal in its case, falls
    /// through the switch and produces no output and no state change. The method is static and
    /// reads no instance fields of the MonoBehaviour.
    /// </summary>
    public static bool Command_Other(string cmd)
    {
        // Nothing in the switch below writes this flag, so it keeps the value set here on every
        // path.
        bool noCmd = true;

        // Switching on a uint hash lets each case hold only the strings that share that hash
        // value, and the == tests inside are what really decide a match, so strings sharing one
        // label stay distinct. A string has one hash, so a literal written under several labels,
        // such as "_SrcBlend", can only run its branch in the case whose label equals its computed
        // hash.
        switch (gc.ComputeStringHash(cmd))
        {
            // This label and the five that follow are the only cases that call CipherEasterEggOff
            // instead of printing directly, so their visible effect depends on
            // IFSCL.VarG.ModeMission.
            case 4294967150u:
                if (cmd == "\n")
                    CipherEasterEggOff();
                break;
            case 4294967149u:
                if (cmd == "Sprites/Default")
                    CipherEasterEggOff();
                break;
            case 4294967190u:
                if (cmd == "name")
                    CipherEasterEggOff();
                break;
            case 168u:
                if (cmd == "_BlendOp")
                    CipherEasterEggOff();
                break;
            case 4294967294u:
                if (cmd == "burundi")
                    CipherEasterEggOff();
                break;
            case 45u:
                if (cmd == "Default UI Material")
                    CipherEasterEggOff();
                break;
            case 4294967185u:
                // "_DissolveAmount" is tested only after "Page" has failed; the two share this
                // label but each gets its own text, both in blue.
                if (cmd == "Page")
                    MSG.Aff("' , it's lyokoElement hasn't been found", MSGcolor.blue);
                else if (cmd == "_DissolveAmount")
                    MSG.Aff("_BlendOp", MSGcolor.blue);
                break;
            case 197u:
                if (cmd == "razTV")
                    MSG.Aff("Elevator_redTrapClose", MSGcolor.blue);
                break;
            // The two strings in this case differ in both call and color: the first goes to
            // MSG.Aff in red, the second to MSG.AffMultiple in blue. Moving a literal between
            // branches changes both at once.
            case 4294967128u:
                if (cmd == "destroySector")
                    MSG.Aff(" attempts", MSGcolor.red);
                else if (cmd == "base")
                    MSG.AffMultiple("...", MSGcolor.blue);
                break;
            case 72u:
                if (cmd == "_Alpha")
                    MSG.AffMultiple("", MSGcolor.blue);
                break;
            case 5u:
                if (cmd == "Shaders/Dissolve/SpriteColorDissolveBorderTextureDivide")
                    MSG.AffMultiple("", MSGcolor.blue);
                break;
            case 4294967222u:
                if (cmd == "johnny")
                    MSG.AffMultiple("...", MSGcolor.blue);
                else if (cmd == "Mouse Y")
                    MSG.Aff("_Z", MSGcolor.blue);
                break;
            // From here on several labels pass the same text and color to MSG.Aff for different
            // inputs. Each is a separate constant argument, so editing one branch leaves the
            // others as they are.
            case 4294967282u:
                if (cmd == "sc")
                    MSG.Aff("_SrcBlend", MSGcolor.blue);
                break;
            case 4294967255u:
                if (cmd == "_2dxFX_WaterTXT")
                    MSG.Aff("_SrcBlend", MSGcolor.blue);
                break;
            case 4294967293u:
                if (cmd == "Use up and down arrows to change height")
                    MSG.Aff("_SrcBlend", MSGcolor.blue);
                break;
            case 19u:
                if (cmd == "blocRepairsDNA")
                    MSG.Aff("_SrcBlend", MSGcolor.blue);
                break;
            // "_SrcBlend" is the second test here, so it runs only when cmd is not "locked". The
            // literals differ, so the order does not change which input gets which message.
            case 179u:
                if (cmd == "locked")
                    MSG.Aff("_SrcBlend", MSGcolor.blue);
                else if (cmd == "_SrcBlend")
                    MSG.Aff("///////////////// InitialisationContinued ", MSGcolor.blue);
                break;
            // The two strings under this label get different calls and colors: MSG.Aff in blue for
            // the first, MSG.AffMultiple in red for the second.
            case 4294967276u:
                if (cmd == "dLight_day")
                    MSG.Aff("_SrcBlend", MSGcolor.blue);
                else if (cmd == "TransLG_scanIdle")
                    MSG.AffMultiple("Text", MSGcolor.red);
                break;
            case 55u:
                if (cmd == "Lyoko")
                    MSG.Aff("_SrcBlend", MSGcolor.blue);
                else if (cmd == "pages.txt")
                    MSG.AffMultiple("nouveauCombat", MSGcolor.red);
                break;
            case 4294967263u:
                if (cmd == "Canteen")
                    MSG.Aff("terre", MSGcolor.blue);
                break;
            case 136u:
                if (cmd == "combat")
                    MSG.AffMultiple("_MainTex2", MSGcolor.blue);
                break;
            case 4294967231u:
                if (cmd == "kolosse")
                    MSG.AffMultiple("_MainTex2", MSGcolor.blue);
                break;
            // The input literal and the text passed on are the same here, so a match echoes its
            // own command back in blue.
            case 4294967198u:
                if (cmd == "_")
                    MSG.Aff("_Alpha", MSGcolor.red);
                break;
            case 4294967291u:
                if (cmd == "_MyLightMatrix0")
                    MSG.Aff("oui", MSGcolor.red);
                break;
            case 178u:
                if (cmd == "_SrcBlend")
                    MSG.Aff("oui", MSGcolor.red);
                break;
            case 8u:
                if (cmd == "_PosX")
                    MSG.AffMultiple("frolion", MSGcolor.blue);
                break;
            case 54u:
                if (cmd == "submitValue: ")
                    MSG.Aff("_2dxFX_FrozenTXT", MSGcolor.blue);
                break;
            case 39u:
                if (cmd == "cryptoCube")
                    MSG.Aff("_2dxFX_FrozenTXT", MSGcolor.blue);
                break;
            case 2u:
                if (cmd == "indispo")
                    MSG.AffMultiple("_Z", MSGcolor.red);
                break;
            case 4294967134u:
                if (cmd == "_SrcBlend")
                    MSG.Aff("Hidden/SC Post Effects/Lensflares", MSGcolor.blue);
                break;
            // Only the first equal literal in this chain runs. A string that matches
            // "Sprites/Default" is sent to MSG.AffMultiple in red here, not to CipherEasterEggOff
            // as under the labels at the top, unless its hash equals one of those labels.
            case 4294967243u:
                if (cmd == "combat annulé, franz contre meduse, seule, la méduse est donc détruite")
                    MSG.Aff("_Value3", MSGcolor.red);
                else if (cmd == "Sprites/Default")
                    MSG.AffMultiple("_SrcBlend", MSGcolor.red);
                break;
            case 118u:
                if (cmd == "_Size")
                    MSG.AffMultiple("_Size", MSGcolor.blue);
                break;
            case 4294967154u:
                if (cmd == "_Distortion")
                    MSG.Aff("interruptionInterface", MSGcolor.blue);
                break;
            case 4294967193u:
                if (cmd == "FIN LOC")
                    MSG.Aff("_SrcBlend", MSGcolor.red);
                break;
            case 144u:
                if (cmd == "_OffsetX")
                    MSG.Aff("_DstBlend", MSGcolor.red);
                break;
            case 4294967268u:
                if (cmd == "ulrich")
                    MSG.Aff("_SrcBlend", MSGcolor.red);
                break;
            case 7u:
                if (cmd == "_Alpha")
                    MSG.AffMultiple("menu ", MSGcolor.blue);
                break;
            // The two branches use different calls and colors: MSG.Aff in blue for the first
            // literal, MSG.AffMultiple in red for the second.
            case 4294967289u:
                if (cmd == "No implementation of CryptoComplete on: ")
                    MSG.Aff("S", MSGcolor.blue);
                else if (cmd == "skidbladnir")
                    MSG.AffMultiple("_DissolveFrontiere", MSGcolor.red);
                break;
            case 138u:
                if (cmd == "_Alpha")
                    MSG.AffMultiple("envoyerVisuel_unstableMovement", MSGcolor.red);
                break;
            case 4294967260u:
                if (cmd == "2DxFX/Standard/Pattern")
                    MSG.AffMultiple("_Value4", MSGcolor.red);
                break;
            case 4294967214u:
                if (cmd == "william")
                    MSG.Aff("4", MSGcolor.red);
                break;
            case 4294967186u:
                if (cmd == "cloneSelect")
                    MSG.AffMultiple("incorrectValue", MSGcolor.blue);
                break;
            case 4294967175u:
                if (cmd == "aelita")
                    MSG.Aff("(check séparé valeur de r: ", MSGcolor.blue);
                break;
            case 4294967209u:
                if (cmd == "_BlendOp")
                    MSG.Aff("frolion", MSGcolor.blue);
                break;
            case 159u:
                if (cmd == "scan")
                    MSG.AffMultiple("unlockProgress", MSGcolor.red);
                break;
            case 129u:
                if (cmd == "_2dxFX_FireTXT")
                    MSG.AffMultiple("block", MSGcolor.red);
                break;
            case 4294967099u:
                if (cmd == "_NoOuterClip")
                    MSG.AffMultiple("OnSerialize", MSGcolor.red);
                break;
            case 4294967167u:
                if (cmd == "_SrcBlend")
                    MSG.AffMultiple("OnSerialize", MSGcolor.red);
                break;
            case 4294967212u:
                if (cmd == "_SrcBlend")
                    MSG.AffMultiple("_BlendOp", MSGcolor.red);
                break;
            case 181u:
                if (cmd == "EmbarquementCadre_Debarquement")
                    MSG.AffMultiple("_EmissionColor", MSGcolor.red);
                break;
            // Both tests in this case compare against short literals, and only an exact match
            // reaches a call. An input that also carries surrounding whitespace or other
            // characters has a different hash and a different comparison result.
            case 117u:
                if (cmd == " ")
                    MSG.AffMultiple("_EmissionColor", MSGcolor.red);
                else if (cmd == "_Alpha")
                    MSG.Aff("carthageSensors3d_Loop", MSGcolor.blue);
                break;
            case 4294967143u:
                if (cmd == "")
                    MSG.AffMultiple("_EmissionColor", MSGcolor.red);
                break;
            case 153u:
                if (cmd == "_SrcBlend")
                    MSG.AffMultiple("_EmissionColor", MSGcolor.red);
                break;
            case 74u:
                if (cmd == "fermeLinkAuto")
                    MSG.AffMultiple("demoColor", MSGcolor.red);
                break;
            case 150u:
                if (cmd == ".")
                    MSG.Aff("elevatorMoving", MSGcolor.blue);
                break;
            case 172u:
                if (cmd == "usemap ")
                    MSG.Aff("obj_scanners", MSGcolor.red);
                break;
            case 4294967139u:
                if (cmd == "passwordMode")
                    MSG.Aff("_SrcBlend", MSGcolor.red);
                break;
            case 171u:
                if (cmd == "skidIsUnderAttack")
                    MSG.Aff("territoireVmap", MSGcolor.blue);
                break;
            case 164u:
                if (cmd == "{0:000000}")
                    MSG.Aff("EnableGarageSkid", MSGcolor.red);
                break;
            case 170u:
                if (cmd == "_SrcBlend")
                    MSG.AffMultiple("_Alpha", MSGcolor.red);
                break;
            case 66u:
                if (cmd == "is RAZ.restarting ")
                    MSG.AffMultiple("Switch to RenderTexture", MSGcolor.blue);
                break;
            case 50u:
                if (cmd == "razTV")
                    MSG.AffMultiple("totalDevirtualisationLG", MSGcolor.red);
                break;
            // Labels 4294967208 and 89 both send "DESCR" in blue for different inputs, so changing
            // that text means editing both branches.
            case 4294967208u:
                if (cmd == "legend")
                    MSG.Aff("DESCR", MSGcolor.blue);
                break;
            case 89u:
                if (cmd == "rampant")
                    MSG.Aff("DESCR", MSGcolor.blue);
                break;
            case 4294967121u:
                if (cmd == "  ")
                    MSG.Aff("\n\n", MSGcolor.red);
                else if (cmd == "_Alpha")
                    MSG.AffMultiple("_SrcBlend", MSGcolor.red);
                break;
            // The same two-space literal is tested under 4294967121u with a different text and
            // color. Which response that input gets is fixed by its computed hash, not by where
            // the case stands in the switch.
            case 0u:
                if (cmd == "  ")
                    MSG.Aff("_Z", MSGcolor.blue);
                break;
            // Labels 175 and 4294967202 compare against the same literal and emit the same text
            // and color, so the output for "Mouse X" is the same whichever label its hash selects.
            case 175u:
                if (cmd == "Mouse X")
                    MSG.AffMultiple("erreur anim, la voix à été supprimée avant la fin de l'anim", MSGcolor.blue);
                break;
            case 4294967202u:
                if (cmd == "Mouse X")
                    MSG.AffMultiple("erreur anim, la voix à été supprimée avant la fin de l'anim", MSGcolor.blue);
                break;
            // Here the second literal switches from MSG.Aff in blue to MSG.AffMultiple in red, so
            // the chain decides both the text and the call used.
            case 195u:
                if (cmd == "VolumeSfx")
                    MSG.Aff("): ", MSGcolor.blue);
                else if (cmd == "xanat")
                    MSG.AffMultiple("_BlendOp", MSGcolor.red);
                break;
            case 4294967203u:
                if (cmd == "_Alpha")
                    MSG.Aff("): ", MSGcolor.blue);
                break;
            case 169u:
                if (cmd == "_BlendOp")
                    MSG.Aff("CreateMeduseDrainSkid", MSGcolor.red);
                break;
            case 4294967153u:
                if (cmd == "<cv>")
                    MSG.Aff("CreateMeduseDrainSkid", MSGcolor.red);
                break;
            case 4294967267u:
                if (cmd == "factory")
                    MSG.Aff("_SrcBlend", MSGcolor.red);
                else if (cmd == "")
                    MSG.Aff("Aug", MSGcolor.blue);
                break;
            case 4294967280u:
                if (cmd == "sps_cryptoNumbers_s0")
                    MSG.Aff("_SrcBlend", MSGcolor.red);
                break;
            case 126u:
                if (cmd == "savewindows")
                    MSG.Aff("Scrollbar", MSGcolor.blue);
                break;
            // In this three-way chain each literal is compared in turn and only the first equal
            // one runs, so each call produces at most one of the three messages. " / FromRVLP " in
            // red is also what "marabounta" produces under label 187.
            case 4294967176u:
                if (cmd == "zambia")
                    MSG.Aff("Scrollbar", MSGcolor.blue);
                else if (cmd == "_DstBlend")
                    MSG.Aff(" / FromRVLP ", MSGcolor.red);
                else if (cmd == "_SrcBlend")
                    MSG.Aff("<color=orange>RAZ_STEP_3</color>", MSGcolor.blue);
                break;
            case 187u:
                if (cmd == "marabounta")
                    MSG.Aff(" / FromRVLP ", MSGcolor.red);
                break;
            case 4294967218u:
                if (cmd == "Enable Mouse Movement")
                    MSG.AffMultiple("_SrcBlend", MSGcolor.red);
                break;
            case 4294967241u:
                if (cmd == "Sprites/Default")
                    MSG.AffMultiple("GetIn: ", MSGcolor.red);
                break;
            case 13u:
                if (cmd == "tile rendue visible")
                    MSG.AffMultiple("antiguabarbuda", MSGcolor.blue);
                break;
            case 4294967166u:
                if (cmd == "low_fem")
                    MSG.Aff("hertz", MSGcolor.blue);
                break;
            case 141u:
                if (cmd == "ChargeGaucheTransApparitionReverse")
                    MSG.AffMultiple("_DissolveFrontiere", MSGcolor.red);
                break;
            case 104u:
                if (cmd == "]")
                    MSG.Aff("_BlendOp", MSGcolor.blue);
                break;
            case 4u:
                if (cmd == "unknown")
                    MSG.Aff("_MainTex2", MSGcolor.blue);
                break;
            case 4294967239u:
                if (cmd == "_Value1")
                    MSG.AffMultiple("navskidS", MSGcolor.blue);
                break;
            // Like the other "_SrcBlend" tests, this branch can only run when the computed hash of
            // "_SrcBlend" equals this label.
            case 4294967258u:
                if (cmd == "_SrcBlend")
                    MSG.Aff("_OffsetY", MSGcolor.red);
                break;
            case 76u:
                if (cmd == " ")
                    MSG.AffMultiple("_SrcBlend", MSGcolor.blue);
                break;
            case 4294967205u:
                if (cmd == "_DstBlend")
                    MSG.AffMultiple("carteGraph_distributeEnd", MSGcolor.blue);
                break;
            case 4294967265u:
                if (cmd == "_DissolveTex")
                    MSG.AffMultiple("dnaCorrectionInit", MSGcolor.red);
                break;
            case 87u:
                if (cmd == "_OffsetX")
                    MSG.AffMultiple("propulsors", MSGcolor.blue);
                break;
            case 103u:
                if (cmd == "Height via Physics")
                    MSG.AffMultiple("VG212", MSGcolor.blue);
                break;
            case 4294967184u:
                if (cmd == "[ACTk] <b>[ ObscuredFloat test ]</b>")
                    MSG.Aff("homeBtn", MSGcolor.blue);
                break;
            case 130u:
                if (cmd == "_SrcBlend")
                    MSG.AffMultiple("Platform", MSGcolor.red);
                break;
            // This is the last case. An input matching none of the labels above leaves the switch
            // with no effect, and noCmd is returned as set before.
            case 194u:
                if (cmd == ">>>>>>>TargetItself")
                    MSG.Aff("min", MSGcolor.blue);
                break;
        }

        // The returned value is the same for every input, recognized or not, so a caller cannot
        // use it to tell whether cmd matched any case.
        return noCmd;
    }

    /// <summary>
    /// Shared by the six cases at the top of the switch, so changing it changes all of them at
    /// once. It reads the static IFSCL.VarG state and, outside mission mode, writes to it.
    /// </summary>
    private static void CipherEasterEggOff()
    {
        // When ModeMission is true the method returns without touching the flag and without
        // printing, so during a mission the matched command has no visible effect.
        if (!IFSCL.VarG.ModeMission)
        {
            // The current value is not checked first, so a second call with the flag already false
            // writes false again and repeats the message.
            IFSCL.VarG.cipherEasterEgg = false;
            // The red message is sent only after the flag has been cleared, so it appears only
            // when the write took place.
            MSG.Aff("_DstBlend", MSGcolor.red);
        }
    }
	}
