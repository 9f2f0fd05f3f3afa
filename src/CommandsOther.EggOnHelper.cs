/*
 * Maps a console command string to a response. ExecuteOtherCommand switches on the value
 * gc.ComputeStringHash returns for cmd and confirms the match with an exact string comparison. It
 * then either passes a fixed text and colour to MSG.AffSimple or MSG.AffMultiple, or calls
 * CipherEasterEgg. The bool result is true only when a CipherEasterEgg branch runs while
 * IFSCL.VarG.ModeMission is set. Every other path yields false, including unknown commands and the
 * MSG branches. CipherEasterEgg is the one place here that writes shared state: it sets
 * IFSCL.VarG.cipherEasterEgg outside mission mode.
 */
using UnityEngine;

public partial class CommandsOther : MonoBehaviour
{
    /// <summary>
    /// The result does not distinguish a handled message command from an unknown one: both end with
    /// false. For example, a cmd that matches both the label and the string of an MSG branch still
    /// returns false. A cmd that reaches a CipherEasterEgg branch returns whatever that helper
    /// returns.
    /// </summary>
    public static bool ExecuteOtherCommand(string cmd)
    {

        // Starts false and is reassigned only from CipherEasterEgg or in the default branch, so
        // every MSG branch leaves it false.
        bool outValeur = false;
        // Only the case whose label equals the value gc.ComputeStringHash returns for cmd can run.
        // The string check inside that case guards against a different cmd that yields the same
        // value; when that check fails, nothing is called and false is returned.
        switch(gc.ComputeStringHash(cmd))
        {
            // This case and the next five send their string to CipherEasterEgg and copy its result
            // into outValeur. They are the only branches whose outcome can be true.
            case 4294967193u:
            if (cmd == " ")
                outValeur = CipherEasterEgg();
            break;
            case 76u:
            if (cmd == "_2dxFX_WaterfallTXT")
                outValeur = CipherEasterEgg();
            break;
            case 28u:
            if (cmd == "_DstBlend")
                outValeur = CipherEasterEgg();
            break;
            case 4294967158u:
            if (cmd == ": ")
                outValeur = CipherEasterEgg();
            break;
            case 4294967261u:
            if (cmd == "graphicsSlider")
                outValeur = CipherEasterEgg();
            break;
            // One label can hold two commands. The else-if is tried only after the first
            // comparison fails, and its message branch leaves outValeur false even though it
            // matched.
            case 49u:
            if (cmd == "telephone bcpList = NULL")
                outValeur = CipherEasterEgg();
            else if (cmd == "coreDown")
                MSG.AffSimple("", MSGcolor.red);
            break;
            case 116u:
            // The empty string is also compared under labels 172 and 178 with different arguments.
            // Only the label equal to the key value of cmd can run, so at most one of these three
            // branches fires per call.
            if (cmd == "")
                MSG.AffMultiple("_Amount", MSGcolor.blue);
            break;
            case 4294967263u:
            if (cmd == "cam")
                MSG.AffMultiple("_BlendOp", MSGcolor.blue);
            break;
            case 4294967288u:
            if (cmd == "_SrcBlend")
                MSG.AffMultiple("le territoire de virt n'a pas été défini => (", MSGcolor.red);
            break;
            case 160u:
            // _DstBlend is compared under several labels, each with a different response. Which
            // response a _DstBlend command produces depends solely on which label its key value
            // equals, not on where the case sits in the switch.
            if (cmd == "_DstBlend")
                MSG.AffMultiple("yellow_1", MSGcolor.red);
            break;
            // Two different strings share this label, each with its own call and colour. The
            // if/else-if chain means at most one of them runs.
            case 4294967277u:
            if (cmd == "pool.ntp.org")
                MSG.AffMultiple("yellow_1", MSGcolor.red);
            else if (cmd == "809")
                MSG.AffSimple("_SrcBlend", MSGcolor.blue);
            break;
            case 121u:
            if (cmd == "_Alpha")
                MSG.AffMultiple("ADNstate_triplicata", MSGcolor.blue);
            break;
            case 4294967196u:
            if (cmd == "CRDManager_TargetTourSuperscan")
                MSG.AffMultiple("ADNstate_triplicata", MSGcolor.blue);
            break;
            case 4294967159u:
            // Many commands from here on get the same indispo text in red. Each still needs its
            // own label and exact string, so matching one of them does not make the others match.
            if (cmd == "_SrcBlend")
                MSG.AffSimple("indispo", MSGcolor.red);
            break;
            case 4294967131u:
            if (cmd == "\nvirtualBuild config :")
                MSG.AffSimple("indispo", MSGcolor.red);
            break;
            case 24u:
            if (cmd == "aelita")
                MSG.AffSimple("indispo", MSGcolor.red);
            break;
            case 4294967292u:
            if (cmd == "0")
                MSG.AffSimple("indispo", MSGcolor.red);
            break;
            case 4294967189u:
            if (cmd == "battlePivotCam")
                MSG.AffSimple("indispo", MSGcolor.red);
            break;
            case 4294967140u:
            if (cmd == "_Z")
                MSG.AffSimple("indispo", MSGcolor.red);
            break;
            case 22u:
            if (cmd == "_DstBlend")
                MSG.AffSimple("indispo", MSGcolor.red);
            break;
            case 172u:
            if (cmd == "")
                MSG.AffMultiple("2", MSGcolor.blue);
            break;
            case 34u:
            if (cmd == "DatabaseRef")
                MSG.AffMultiple("VG212", MSGcolor.red);
            break;
            case 4294967197u:
            if (cmd == "engage")
                MSG.AffMultiple("_Value4", MSGcolor.red);
            break;
            case 145u:
            if (cmd == "scanCamIlluminer")
                MSG.AffMultiple("_WaveTimeY", MSGcolor.red);
            break;
            // The first string is tested before _2dxFX_FrozenTXT. A cmd equal to neither falls to
            // break, and the method returns false without sending any message.
            case 175u:
            if (cmd == "cannot call with this kind of sousGroupe")
                MSG.AffMultiple("GameScene", MSGcolor.blue);
            else if (cmd == "_2dxFX_FrozenTXT")
                MSG.AffSimple("-1", MSGcolor.blue);
            break;
            case 4294967207u:
            if (cmd == "aelita")
                MSG.AffSimple("-1", MSGcolor.blue);
            break;
            case 4294967154u:
            if (cmd == "Complete")
                MSG.AffMultiple("EValue", MSGcolor.red);
            break;
            case 66u:
            if (cmd == "_DstBlend")
                MSG.AffSimple("subtitles", MSGcolor.blue);
            break;
            case 164u:
            if (cmd == "_DissolveDistance")
                MSG.AffSimple("indispo", MSGcolor.red);
            break;
            case 4294967138u:
            if (cmd == "NOTFOUND : ")
                MSG.AffSimple("indispo", MSGcolor.red);
            break;
            case 88u:
            if (cmd == "elevatorLocked")
                MSG.AffSimple("menu", MSGcolor.red);
            break;
            case 140u:
            if (cmd == "tutorial Notifier isn't initiated")
                MSG.AffMultiple("_BlendOp", MSGcolor.red);
            break;
            // The comparison is exact, trailing space included: UpdateList followed by a space can
            // match here, but UpdateList without the space cannot. The same text is compared again
            // under label 133 with a different call.
            case 4294967161u:
            if (cmd == "UpdateList ")
                MSG.AffMultiple("_DstBlend", MSGcolor.blue);
            break;
            case 4294967271u:
            if (cmd == "UHDdisappear")
                MSG.AffMultiple("kawaPuppetInsideScanner", MSGcolor.red);
            break;
            case 50u:
            if (cmd == "_SrcBlend")
                MSG.AffMultiple("_BlendOp", MSGcolor.red);
            break;
            case 171u:
            if (cmd == "tourIndispo")
                MSG.AffMultiple("_MainTex2", MSGcolor.red);
            break;
            case 154u:
            if (cmd == "_SrcBlend")
                MSG.AffSimple("_Z", MSGcolor.blue);
            break;
            case 59u:
            if (cmd == ": ")
                MSG.AffMultiple("iroki", MSGcolor.red);
            break;
            case 1u:
            if (cmd == "203")
                MSG.AffSimple("tunnel hasn't been found", MSGcolor.red);
            break;
            case 4294967122u:
            if (cmd == "_BlendOp")
                MSG.AffSimple("cameroon", MSGcolor.red);
            break;
            case 4294967265u:
            if (cmd == "_BlendOp")
                MSG.AffSimple("{0} :: This tween's target is NULL, because the animation was created with a DOTween Pro version older than 0.9.255. To fix this, exit Play mode then simply select this object, and it will update automatically", MSGcolor.blue);
            break;
            case 4294967260u:
            if (cmd == "2DxFX/Standard/SkyCloud")
                MSG.AffMultiple("clone", MSGcolor.blue);
            break;
            case 102u:
            if (cmd == "_Alpha")
                MSG.AffSimple("", MSGcolor.red);
            break;
            case 8u:
            if (cmd == "an object component of Territoire already exists and is called ")
                MSG.AffMultiple("-1", MSGcolor.red);
            break;
            case 23u:
            if (cmd == "GameScene")
                MSG.AffSimple("_Value4", MSGcolor.red);
            break;
            case 168u:
            if (cmd == "Page")
                MSG.AffMultiple("EndCenter", MSGcolor.blue);
            break;
            case 4294967186u:
            if (cmd == "_ColorCurrentFresnel")
                MSG.AffSimple("_MainTex2", MSGcolor.red);
            break;
            case 4294967120u:
            if (cmd == "_SrcBlend")
                MSG.AffSimple("_SrcBlend", MSGcolor.blue);
            break;
            case 120u:
            if (cmd == "Q")
                MSG.AffMultiple("somalia", MSGcolor.red);
            break;
            // Both commands here go to MSG.AffMultiple but in different colours. The colour a
            // caller sees depends on which of the two strings cmd equals.
            case 128u:
            if (cmd == ">>>>>>>>>> VIRTUAL builds finished")
                MSG.AffMultiple("pasTourReperee", MSGcolor.red);
            else if (cmd == "_2dxFX_FireTXT")
                MSG.AffMultiple(" ", MSGcolor.blue);
            break;
            case 4294967162u:
            if (cmd == "CarteJeuFond_gris")
                MSG.AffMultiple("pasTourReperee", MSGcolor.red);
            else if (cmd == "ulrich")
                MSG.AffMultiple("Fixed Update ", MSGcolor.blue);
            break;
            case 4294967151u:
            if (cmd == "week")
                MSG.AffSimple("IFSCL ", MSGcolor.red);
            break;
            // As with the other message branches, a match here only passes text and leaves
            // outValeur false. The two strings differ in colour and in which MSG method they call.
            case 108u:
            if (cmd == "DeleteSupersmoke of ")
                MSG.AffMultiple("https://docs.example/document/d/placeholder/", MSGcolor.blue);
            else if (cmd == "ScrollRect Content has children, this is not supported when using managed Child Objects\n Either remove the ScrollRect Content children or clear the ChildObjects array")
                MSG.AffMultiple("w", MSGcolor.red);
            break;
            case 107u:
            if (cmd == "unload")
                MSG.AffMultiple("https://docs.example/document/d/placeholder/", MSGcolor.blue);
            break;
            // _BlendOp is also handled under labels 4294967122 and 4294967265 with different
            // calls. Editing one of these responses leaves the others unchanged.
            case 4294967107u:
            if (cmd == "_BlendOp")
                MSG.AffMultiple("https://docs.example/document/d/placeholder/", MSGcolor.blue);
            break;
            case 4294967203u:
            if (cmd == "carteJeuBackface_")
                MSG.AffMultiple("https://docs.example/document/d/placeholder/", MSGcolor.blue);
            break;
            case 4294967251u:
            if (cmd == "matAelitaIdle")
                MSG.AffMultiple("bcName: ", MSGcolor.blue);
            break;
            case 188u:
            if (cmd == "replikamap")
                MSG.AffSimple("", MSGcolor.red);
            break;
            case 4294967103u:
            if (cmd == ": ")
                MSG.AffMultiple("att_supersmokenest", MSGcolor.red);
            break;
            case 52u:
            if (cmd == "m_MouseLook")
                MSG.AffSimple("_Z", MSGcolor.blue);
            break;
            // The else-if string here sends indispo in blue, unlike most other indispo responses,
            // which are red.
            case 53u:
            if (cmd == "_Offset")
                MSG.AffMultiple("yellow", MSGcolor.red);
            else if (cmd == "ReadmeScene")
                MSG.AffSimple("indispo", MSGcolor.blue);
            break;
            case 4294967275u:
            if (cmd == "\n")
                MSG.AffSimple("jimmorales", MSGcolor.blue);
            break;
            case 4294967160u:
            if (cmd == " ")
                MSG.AffMultiple("_Distortion", MSGcolor.blue);
            break;
            case 90u:
            if (cmd == "skidbladnir")
                MSG.AffSimple("gardien", MSGcolor.red);
            break;
            case 144u:
            if (cmd == "_Value1")
                MSG.AffSimple("options", MSGcolor.red);
            break;
            case 125u:
            if (cmd == "_MainTex2")
                MSG.AffSimple("commandesintro", MSGcolor.red);
            break;
            case 4294967281u:
            if (cmd == "REMOVEcalledLevels :")
                MSG.AffSimple("commandesintro", MSGcolor.red);
            break;
            case 17u:
            if (cmd == " in SaveLoadMenu.prefabDictionary!")
                MSG.AffSimple("\n", MSGcolor.blue);
            break;
            case 143u:
            if (cmd == "earthCode_repair")
                MSG.AffMultiple("w", MSGcolor.red);
            break;
            case 4294967115u:
            if (cmd == "\ncmd: ")
                MSG.AffMultiple("tour", MSGcolor.red);
            break;
            case 4294967202u:
            if (cmd == "displayValues")
                MSG.AffMultiple("tour", MSGcolor.red);
            break;
            case 4294967195u:
            if (cmd == "Text")
                MSG.AffMultiple(" ", MSGcolor.blue);
            break;
            case 4294967106u:
            if (cmd == "callSUITE, currentTuto: ")
                MSG.AffSimple("_SrcBlend", MSGcolor.blue);
            break;
            case 178u:
            if (cmd == "")
                MSG.AffMultiple("GameScene", MSGcolor.blue);
            break;
            case 4294967217u:
            if (cmd == " || parent = ")
                MSG.AffSimple("", MSGcolor.red);
            break;
            case 4294967232u:
            // This label and the next one compare the same string and pass the same arguments.
            // Whichever of the two the key value selects, the outcome is identical.
            if (cmd == "_SrcBlend")
                MSG.AffMultiple("_DstBlend", MSGcolor.blue);
            break;
            case 4294967230u:
            if (cmd == "_SrcBlend")
                MSG.AffMultiple("_DstBlend", MSGcolor.blue);
            break;
            case 4294967184u:
            if (cmd == "_DstBlend")
                MSG.AffSimple("_Alpha", MSGcolor.red);
            break;
            case 47u:
            if (cmd == "armenia")
                MSG.AffMultiple("_OffsetY", MSGcolor.blue);
            break;
            case 4294967163u:
            if (cmd == "GameScene")
                MSG.AffMultiple("_OffsetY", MSGcolor.blue);
            break;
            case 12u:
            if (cmd == "_DstBlend")
                MSG.AffMultiple("_OffsetY", MSGcolor.blue);
            break;
            case 4294967248u:
            if (cmd == "_Alpha")
                MSG.AffSimple(" ", MSGcolor.red);
            break;
            case 86u:
            if (cmd == "AUDIO - SFX Value: ")
                MSG.AffSimple("_DstBlend", MSGcolor.red);
            break;
            case 4294967283u:
            if (cmd == "_3D")
                MSG.AffMultiple("Sprites/Default", MSGcolor.red);
            break;
            case 4294967226u:
            if (cmd == "Prefab not found for ")
                MSG.AffSimple(" VS transform.position: ", MSGcolor.red);
            break;
            case 191u:
            if (cmd == "selected")
                MSG.AffSimple(" VS transform.position: ", MSGcolor.red);
            break;
            case 4294967264u:
            if (cmd == "_MainTex2")
                MSG.AffMultiple(" ms", MSGcolor.red);
            break;
            // Here _SrcBlend is only the second choice and is reached only when cmd is not
            // Fenetre_. The same string is handled differently under many other labels.
            case 32u:
            if (cmd == "Fenetre_")
                MSG.AffSimple("_OffsetX", MSGcolor.red);
            else if (cmd == "_SrcBlend")
                MSG.AffSimple("_BlendOp", MSGcolor.blue);
            break;
            case 187u:
            if (cmd == "_Color")
                MSG.AffMultiple("Stick2_X", MSGcolor.red);
            break;
            case 4294967183u:
            if (cmd == "_TintColor")
                MSG.AffSimple("aelita", MSGcolor.blue);
            break;
            case 105u:
            if (cmd == "GetClosestHubFromDestination NOT FOUND")
                MSG.AffMultiple("obj_unload", MSGcolor.red);
            break;
            case 4294967105u:
            if (cmd == "keyboardInput_Left")
                MSG.AffSimple("GameScene", MSGcolor.blue);
            break;
            case 4294967121u:
            if (cmd == "_DstBlend")
                MSG.AffMultiple("shortcut10", MSGcolor.blue);
            break;
            case 4294967218u:
            if (cmd == "FX/Fx_MantaBirth_Prefab")
                MSG.AffMultiple("cloneae", MSGcolor.red);
            break;
            case 4294967166u:
            if (cmd == " ")
                MSG.AffSimple("turkey", MSGcolor.red);
            break;
            // Same string as under label 4294967161, but here it calls MSG.AffSimple in blue
            // instead of MSG.AffMultiple.
            case 133u:
            if (cmd == "UpdateList ")
                MSG.AffSimple("_SrcBlend", MSGcolor.blue);
            break;
            case 4294967102u:
            if (cmd == "_Z")
                MSG.AffSimple("_DstBlend", MSGcolor.blue);
            break;
            case 4294967134u:
            if (cmd == "tuvalu")
                MSG.AffSimple("franz", MSGcolor.blue);
            break;
            case 4294967110u:
            if (cmd == "_Z")
                MSG.AffSimple("andorra", MSGcolor.blue);
            break;
            // The last labelled case. A cmd of / reaches it only if its key value equals this
            // label, and then it only sends a red message.
            case 4294967174u:
            if (cmd == "/")
                MSG.AffSimple("console", MSGcolor.red);
            break;
            // Reached when no label matches; the assignment restates the initial false.
            default:
            outValeur = false;
            break;
        }

        // True only when one of the six CipherEasterEgg branches ran while mission mode was
        // active; false in every other case.
        return outValeur;
    }

    /// <summary>
    /// Outside mission mode, it sets IFSCL.VarG.cipherEasterEgg, passes a blue message to
    /// MSG.AffSimple and returns false. In mission mode, it changes nothing and returns true.
    /// Repeated calls outside mission mode set the flag again and call MSG.AffSimple again each
    /// time.
    /// </summary>
    private static bool CipherEasterEgg()
    {
        // The mode is checked first, so in mission mode both the state write and the message are
        // skipped.
        if (!IFSCL.VarG.ModeMission)
        {
            // Once set here, the flag stays set after this call; nothing in this method clears it.
            IFSCL.VarG.cipherEasterEgg = true;
            MSG.AffSimple("MonstrePour défendre la tour existe, il s'agit d'un", MSGcolor.blue);
            return false;
        }
        // In mission mode, this true becomes ExecuteOtherCommand's outValeur and is returned to
        // its caller.
        return true;
    }
}
