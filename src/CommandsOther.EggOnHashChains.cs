using System;
using System.Linq;
using UnityEngine;
using IFSCL;

public partial class CommandsOther : MonoBehaviour
{
    /// <summary>
    /// Runs at most one entry, because the whole body is one chain of if / else-if tests on a
    /// single hash value. The first test that holds picks its branch, and the tests after it are
    /// skipped. If no entry matches, nothing is printed. Either way the method returns flag, which
    /// is true on every path.
    /// </summary>
    public static bool CheckHiddenCommand(string cmd)
    {
        // Nothing in this method reassigns this value, so the result is always true. It does not
        // report whether cmd matched an entry.
        bool flag = true;
        // The hash is computed once, and every test below reuses it. All the comparisons are
        // between uint values, so the constants close to 4294967295 (uint.MaxValue) count as the
        // largest values, not as negative ones.
        uint num = gc.ComputeStringHash(cmd);
        // This is the first split of the unsigned range. A hash of 40 goes into this block, while
        // a hash of 4294967180 fails the test and goes to the else-if chain further down.
        if (num <= 61U)
        {
            // Each nested test narrows the range further, so only the few leaf entries beneath the
            // chosen path are ever compared for this hash.
            if (num <= 174U)
            {
                // For example, a hash of 100 passes the test at 61 and the test at 174, and then
                // this test, because 100 <= 4294967180.
                if (num <= 4294967180U)
                {
                    if (num <= 189U)
                    {
                        if (num <= 4294967257U)
                        {
                            // Every leaf needs both the hash constant and the exact text to match.
                            // Two commands with the same hash therefore never trigger each other's
                            // entries. String == in C# is ordinal and case-sensitive, so "Down"
                            // would not match "down".
                            if (num == 4294967267U && cmd == "2DxFX/Standard/Negative")
                            {
                                // Each entry sets its own message text and colour. The text is
                                // fixed and does not depend on cmd.
                                MSG.AffMultiple("_Z", MSGcolor.red);
                            }
                            else if (num == 4294967180U && cmd == "down")
                            {
                                MSG.__BB_OBFUSCATOR_9("%", MSGcolor.blue);
                            }
                            else if (num == 73U && cmd == "_Params")
                            {
                                // This entry has no extra condition, so it fires in every game
                                // mode once both the hash and the text match.
                                MSG.__BB_OBFUSCATOR_9("blocWaitEnergyze", MSGcolor.blue);
                            }
                        }
                        else if (num == 79U && cmd == "")
                        {
                            // The printed message does not depend on which of the several entries
                            // sharing this output text was matched.
                            MSG.AffMultiple("non", MSGcolor.blue);
                        }
                        else if (num == 58U && cmd == "Update ")
                        {
                            // The text is compared as typed, including the trailing space. The
                            // input is not trimmed, so "Update" without the space does not match
                            // this entry.
                            MSG.AffMultiple("_2dxFX_PixelDieTXT", MSGcolor.red);
                        }
                        else if (num == 92U && cmd == "hasLW")
                        {
                            // There is no state change here, only output. Only the entries guarded
                            // by the mission-mode check touch VarG.
                            MSG.AffMultiple("setLGuidecontrol_meduseFonctions_", MSGcolor.red);
                        }
                    }
                    else if (num <= 4294967202U)
                    {
                        if (num == 4294967125U && cmd == "gambia")
                        {
                            // This entry prints in red. The colour is the only visible difference
                            // between entries that would otherwise look alike.
                            MSG.__BB_OBFUSCATOR_9("No child content found, exiting..", MSGcolor.red);
                        }
                        else if (num == 4294967247U && cmd == "ae. france")
                        {
                            // The same output text appears under several different commands in
                            // this table. The message alone does not tell which command was typed.
                            MSG.AffMultiple("_SrcBlend", MSGcolor.red);
                        }
                        else if (num == 162U && cmd == "{0:00}:{1:00}")
                        {
                            // The same output string is used by several entries. Editing one
                            // entry's string leaves the other entries unchanged.
                            MSG.__BB_OBFUSCATOR_9("fini - a pu de lyokoguerriers à aller chercher/déposer", MSGcolor.blue);
                        }
                    }
                    else if (num <= 4294967122U)
                    {
                        // This entry sits in a narrower range block, so it is reached only when
                        // the hash passes every enclosing test on the way down.
                        if (num == 4294967273U && cmd == "2DxFX/Standard/4Gradients")
                        {
                            MSG.__BB_OBFUSCATOR_9("_Wind3", MSGcolor.blue);
                        }
                        else if (num == 4294967287U && cmd == "_DistanceParams" && !VarG.ModeMission)
                        {
                            // The flag is set before the message is printed. This method only ever
                            // sets it to true and never clears it.
                            VarG.cipherEasterEgg = true;
                            // Every mission-guarded entry prints this same message in blue after
                            // setting the flag.
                            MSG.AffMultiple("demoUint", MSGcolor.blue);
                        }
                    }
                    else if (num == 4294967188U && cmd == "_Val")
                    {
                        // This entry repeats the output of an earlier entry, under a different
                        // hash constant and text.
                        MSG.AffMultiple("non", MSGcolor.blue);
                    }
                    else if (num == 198U && cmd == "/")
                    {
                        // Single-character commands match only when cmd is exactly that one
                        // character, with no surrounding whitespace.
                        MSG.AffMultiple(")", MSGcolor.red);
                    }
                }
                else if (num <= 4294967112U)
                {
                    if (num <= 137U)
                    {
                        // This is a one-letter command. Because the comparison is ordinal, "c" in
                        // lower case does not match it.
                        if (num == 87U && cmd == "C")
                        {
                            // The message text here is written as an empty literal. What
                            // MSG.AffMultiple does with it is up to that method.
                            MSG.AffMultiple("", MSGcolor.blue);
                        }
                        else if (num == 4294967168U && cmd == "cryptoCube")
                        {
                            // This entry prints in red and changes no state.
                            MSG.AffMultiple("VG653", MSGcolor.red);
                        }
                        else if (num == 4294967273U && cmd == "damaged")
                        {
                            // This output matches an entry in another block. The two entries
                            // differ in their command text and their hash constant.
                            MSG.__BB_OBFUSCATOR_9("_Wind3", MSGcolor.blue);
                        }
                    }
                    else if (num <= 4294967209U)
                    {
                        // This entry follows the same mission-mode pattern: outside mission mode
                        // it sets VarG.cipherEasterEgg and prints the shared blue message.
                        if (num == 4294967271U && cmd == "_BlendOp" && !VarG.ModeMission)
                        {
                            VarG.cipherEasterEgg = true;
                            MSG.AffMultiple("demoUint", MSGcolor.blue);
                        }
                        else if (num == 15U && cmd == "devirtualisation appelée direct par un LG impossible. Passe par une fonction de type PreLW_Devirt(); ou LyokoGuerrierName.SetInDevirt(false, false, false);")
                        {
                            MSG.__BB_OBFUSCATOR_9("_Distortion", MSGcolor.blue);
                        }
                    }
                    else if (num == 4294967216U && cmd == "")
                    {
                        // The call passes a red colour with an empty literal as the text.
                        MSG.__BB_OBFUSCATOR_9("", MSGcolor.red);
                    }
                    else if (num == 70U && cmd == "$")
                    {
                        // There is no mission-mode guard, so this entry fires in every mode.
                        MSG.AffMultiple("Sprites/Default", MSGcolor.red);
                    }
                }
                else if (num <= 136U)
                {
                    // Three entries in this group print the same red text. Only the one whose
                    // constant and text both match will run.
                    if (num == 174U && cmd == "dna_")
                    {
                        MSG.AffMultiple("_SrcBlend", MSGcolor.red);
                    }
                    else if (num == 179U && cmd == "FX/Fx_CloneAnalysis_Prefab")
                    {
                        MSG.AffMultiple("_SrcBlend", MSGcolor.red);
                    }
                    else if (num == 4294967172U && cmd == "skidInSeaIsNecessary")
                    {
                        MSG.__BB_OBFUSCATOR_9("odd", MSGcolor.red);
                    }
                }
                else if (num <= 46U)
                {
                    // "_DstBlend" appears under several hash constants in this table. For any
                    // given hash, at most one of those entries can be the branch that runs.
                    if (num == 4294967167U && cmd == "_DstBlend")
                    {
                        MSG.__BB_OBFUSCATOR_9("_SrcBlend", MSGcolor.blue);
                    }
                    else if (num == 83U && cmd == "money")
                    {
                        // This entry prints a fixed blue message and changes no state.
                        MSG.__BB_OBFUSCATOR_9("_BlendOp", MSGcolor.blue);
                    }
                }
                else if (num == 4294967253U && cmd == "")
                {
                    MSG.__BB_OBFUSCATOR_9("marabounta", MSGcolor.blue);
                }
                else if (num == 196U && cmd == "New SaveGame")
                {
                    // This entry prints in red. It is the last leaf in this part of the range.
                    MSG.AffMultiple("mission_resultats", MSGcolor.red);
                }
            }
            else if (num <= 4294967219U)
            {
                // This branch is reached when the hash fails the test at 174 but still passes the
                // test at 61, as compared by unsigned order.
                if (num <= 4294967261U)
                {
                    if (num <= 4294967221U)
                    {
                        if (num == 4294967130U && cmd == "indispo")
                        {
                            MSG.AffMultiple("satweb", MSGcolor.red);
                        }
                        else if (num == 4294967236U && cmd == "_2dxFX_FlameTXT" && !VarG.ModeMission)
                        {
                            VarG.cipherEasterEgg = true;
                            MSG.AffMultiple("demoUint", MSGcolor.blue);
                        }
                        else if (num == 4294967195U && cmd == "_2dxFX_PixelDieTXT")
                        {
                            // This entry prints only. Its text is the same as the guarded command
                            // just above, but the two entries are unrelated.
                            MSG.__BB_OBFUSCATOR_9("_BlendOp", MSGcolor.blue);
                        }
                    }
                    else if (num == 85U && cmd == "_SrcBlend")
                    {
                        MSG.__BB_OBFUSCATOR_9("pictureViewer", MSGcolor.blue);
                    }
                    else if (num == 4294967119U && cmd == "_DstBlend")
                    {
                        MSG.AffMultiple("", MSGcolor.red);
                    }
                    else if (num == 121U && cmd == "DropDive")
                    {
                        // The message text ends with a space, and that space is passed to the
                        // output method unchanged.
                        MSG.AffMultiple("Worker ", MSGcolor.red);
                    }
                }
                else if (num <= 4294967122U)
                {
                    if (num == 4294967265U && cmd == "_DstBlend")
                    {
                        MSG.__BB_OBFUSCATOR_9("marabounta", MSGcolor.blue);
                    }
                    else if (num == 116U && cmd == "_2dxFX_ShadowTXT")
                    {
                        // The command text and the printed text are both fixed. No part of cmd is
                        // ever passed to an output call.
                        MSG.__BB_OBFUSCATOR_9("bleu", MSGcolor.red);
                    }
                    else if (num == 4294967233U && cmd == "_ColorB")
                    {
                        MSG.__BB_OBFUSCATOR_9("seychelles", MSGcolor.blue);
                    }
                }
                else if (num <= 128U)
                {
                    if (num == 192U && cmd == "gameOver_meteorite")
                    {
                        // This message is shared with another entry further down in the table.
                        MSG.AffMultiple("inversClim", MSGcolor.blue);
                    }
                    else if (num == 179U && cmd == "harass task given for XANAWARRIOR ")
                    {
                        // The command text ends with a trailing space, so the input needs that
                        // space to match.
                        MSG.__BB_OBFUSCATOR_9("[ACTk] Time Cheating Detector: Could not get NTP time from ", MSGcolor.red);
                    }
                }
                else if (num == 124U && cmd == "initP1")
                {
                    MSG.__BB_OBFUSCATOR_9("_DstBlend", MSGcolor.blue);
                }
                else if (num == 4294967183U && cmd == "_UnscaledTime")
                {
                    // This entry prints a fixed blue message.
                    MSG.AffMultiple("adnOff", MSGcolor.blue);
                }
            }
            else if (num <= 4294967107U)
            {
                if (num <= 11U)
                {
                    if (num == 4294967144U && cmd == "_BlendOp")
                    {
                        MSG.AffMultiple("_SrcBlend", MSGcolor.red);
                    }
                    else if (num == 196U && cmd == "SetInconscient ")
                    {
                        // This command also ends with a trailing space, which must be typed for
                        // the entry to match.
                        MSG.AffMultiple("EOP0006 : Failed to find the page back material", MSGcolor.blue);
                    }
                    else if (num == 68U && cmd == "yumi")
                    {
                        MSG.__BB_OBFUSCATOR_9("OnEscapeInput", MSGcolor.blue);
                    }
                }
                else if (num <= 4294967249U)
                {
                    if (num == 4294967105U && cmd == "_Color1")
                    {
                        MSG.__BB_OBFUSCATOR_9("fini - a pu de lyokoguerriers à aller chercher/déposer", MSGcolor.blue);
                    }
                    else if (num == 122U && cmd == "elevatorLockMap2D")
                    {
                        // This entry prints in red and changes no state.
                        MSG.__BB_OBFUSCATOR_9("blocMenu_level3_", MSGcolor.red);
                    }
                }
                else if (num == 117U && cmd == "{0:00}%")
                {
                    // The command text contains format-style braces, but it is compared literally
                    // and is not formatted.
                    MSG.__BB_OBFUSCATOR_9("_BlendOp", MSGcolor.blue);
                }
                else if (num == 4294967222U && cmd == "_DstBlend")
                {
                    MSG.__BB_OBFUSCATOR_9("_SrcBlend", MSGcolor.red);
                }
            }
            else if (num <= 153U)
            {
                // This command is a single space character. It matches only that exact input.
                if (num == 104U && cmd == " ")
                {
                    MSG.__BB_OBFUSCATOR_9("_SrcBlend", MSGcolor.blue);
                }
                else if (num == 90U && cmd == "virt")
                {
                    // This entry prints in red and changes no state.
                    MSG.__BB_OBFUSCATOR_9("_OffsetX", MSGcolor.red);
                }
                else if (num == 4294967239U && cmd == "sort de la tour")
                {
                    MSG.__BB_OBFUSCATOR_9("fini - a pu de lyokoguerriers à aller chercher/déposer", MSGcolor.blue);
                }
            }
            else if (num <= 4294967116U)
            {
                if (num == 4294967290U && cmd == "_SrcBlend")
                {
                    // This entry prints in red and changes no state.
                    MSG.__BB_OBFUSCATOR_9("AP_PV_AnimBitmap_33", MSGcolor.red);
                }
                else if (num == 169U && cmd == "")
                {
                    MSG.AffMultiple("_Wind", MSGcolor.blue);
                }
            }
            else if (num == 32U && cmd == "_Alpha")
            {
                // The output text contains accented characters, and it is passed to the output
                // method exactly as written.
                MSG.AffMultiple("on désactive les RT cam des éléments toujours actifs de l'interface", MSGcolor.blue);
            }
            else if (num == 91U && cmd == "_Wireframe")
            {
                MSG.__BB_OBFUSCATOR_9("_MainTex2", MSGcolor.blue);
            }
        }
        else if (num <= 102U)
        {
            // With a hash of 80, the search continues down through the tests at 4294967242, 173
            // and 91 to reach the leaf group below.
            if (num <= 4294967242U)
            {
                if (num <= 173U)
                {
                    if (num <= 91U)
                    {
                        if (num == 4294967186U && cmd == "")
                        {
                            MSG.__BB_OBFUSCATOR_9("TOUR_Etape0", MSGcolor.blue);
                        }
                        else if (num == 54U && cmd == "")
                        {
                            MSG.AffMultiple("_DstBlend", MSGcolor.red);
                        }
                        else if (num == 4294967285U && cmd == "=")
                        {
                            MSG.AffMultiple("", MSGcolor.red);
                        }
                    }
                    else if (num == 151U && cmd == "")
                    {
                        MSG.__BB_OBFUSCATOR_9("_Blur", MSGcolor.blue);
                    }
                    else if (num == 154U && cmd == "_Distortion")
                    {
                        MSG.__BB_OBFUSCATOR_9("_MainTex2", MSGcolor.blue);
                    }
                    else if (num == 4294967294U && cmd == "")
                    {
                        MSG.AffMultiple("non", MSGcolor.blue);
                    }
                }
                else if (num <= 4294967142U)
                {
                    if (num == 186U && cmd == "QuickTowerSet")
                    {
                        MSG.__BB_OBFUSCATOR_9("fini - a pu de lyokoguerriers à aller chercher/déposer", MSGcolor.blue);
                    }
                    else if (num == 4294967192U && cmd == "SHIFT")
                    {
                        MSG.AffMultiple("on désactive les RT cam des éléments toujours actifs de l'interface", MSGcolor.blue);
                    }
                    else if (num == 122U && cmd == "_DstBlend")
                    {
                        MSG.__BB_OBFUSCATOR_9(" // ", MSGcolor.blue);
                    }
                }
                else if (num <= 184U)
                {
                    if (num == 71U && cmd == "preview")
                    {
                        MSG.__BB_OBFUSCATOR_9("cercleAnimGros2", MSGcolor.blue);
                    }
                    else if (num == 145U && cmd == "gardien")
                    {
                        MSG.__BB_OBFUSCATOR_9(" ", MSGcolor.blue);
                    }
                }
                else if (num == 148U && cmd == " ")
                {
                    // This command is a single space, so it is the same text as an earlier entry
                    // but sits under a different hash constant.
                    MSG.__BB_OBFUSCATOR_9("TooMuchMonstersInBattle or Not enough FreeBattleGuides", MSGcolor.red);
                }
                else if (num == 4294967223U && cmd == "wayTowerAccess")
                {
                    MSG.__BB_OBFUSCATOR_9("fini - a pu de lyokoguerriers à aller chercher/déposer", MSGcolor.blue);
                }
            }
            else if (num <= 97U)
            {
                if (num <= 172U)
                {
                    // The command text includes "1/3 OK" and must be matched in full.
                    if (num == 4294967121U && cmd == "EndAnimVirt Step 1/3 OK")
                    {
                        MSG.__BB_OBFUSCATOR_9(" ", MSGcolor.blue);
                    }
                    else if (num == 17U && cmd == "marabounta")
                    {
                        // The output is the literal text "-1", not a number.
                        MSG.AffMultiple("-1", MSGcolor.blue);
                    }
                    else if (num == 4294967277U && cmd == "2DxFX/Standard/Frozen")
                    {
                        MSG.AffMultiple("Sprite/SpriteColorDissolve", MSGcolor.red);
                    }
                }
                else if (num <= 4294967254U)
                {
                    if (num == 4294967165U && cmd == "blocChute")
                    {
                        MSG.AffMultiple("_Interpolation", MSGcolor.blue);
                    }
                    else if (num == 4294967112U && cmd == "cannot enter the world, grips aren't opened")
                    {
                        MSG.__BB_OBFUSCATOR_9("fini - a pu de lyokoguerriers à aller chercher/déposer", MSGcolor.blue);
                    }
                }
                else if (num == 4294967232U && cmd == "_SrcBlend")
                {
                    MSG.AffMultiple("terrainSurvol", MSGcolor.red);
                }
                else if (num == 4294967122U && cmd == "Mb")
                {
                    MSG.AffMultiple("aelita", MSGcolor.red);
                }
            }
            else if (num <= 95U)
            {
                // The dashes are part of the command, and every one of them must be typed.
                if (num == 143U && cmd == "-----------------------RAZ CALL-----------------------")
                {
                    MSG.AffMultiple("crbTXT_run", MSGcolor.blue);
                }
                else if (num == 159U && cmd == "F7command")
                {
                    // The message text is a colour markup tag, which is passed as written to the
                    // output method.
                    MSG.__BB_OBFUSCATOR_9("<color=#B93E41FF>", MSGcolor.red);
                }
                else if (num == 4294967255U && cmd == "")
                {
                    MSG.AffMultiple("latvia", MSGcolor.blue);
                }
            }
            else if (num <= 4294967184U)
            {
                if (num == 4294967117U && cmd == "_OffsetX")
                {
                    MSG.AffMultiple("mongolia", MSGcolor.red);
                }
                else if (num == 140U && cmd == "_Temp2")
                {
                    MSG.__BB_OBFUSCATOR_9("cryptoCube", MSGcolor.blue);
                }
            }
            else if (num == 4294967134U && cmd == "' , it's lyokoElement hasn't been found" && !VarG.ModeMission)
            {
                VarG.cipherEasterEgg = true;
                MSG.AffMultiple("demoUint", MSGcolor.blue);
            }
            else if (num == 120U && cmd == "_2dxFX_Gradient")
            {
                // This entry prints a fixed blue message and changes no state.
                MSG.AffMultiple("_Z", MSGcolor.blue);
            }
        }
        else if (num <= 158U)
        {
            if (num <= 4294967237U)
            {
                if (num <= 4294967175U)
                {
                    // This command is a single newline character. Input is not trimmed, so only
                    // that one character matches.
                    if (num == 2U && cmd == "\n")
                    {
                        MSG.__BB_OBFUSCATOR_9("fini - a pu de lyokoguerriers à aller chercher/déposer", MSGcolor.blue);
                    }
                    else if (num == 4294967150U && cmd == "*")
                    {
                        MSG.__BB_OBFUSCATOR_9("_Speed", MSGcolor.blue);
                    }
                    else if (num == 4294967220U && cmd == "ascenseurGarage_ToPrimary")
                    {
                        MSG.AffMultiple("terrainSurvol", MSGcolor.red);
                    }
                }
                else if (num == 71U && cmd == "Base Layer" && !VarG.ModeMission)
                {
                    VarG.cipherEasterEgg = true;
                    MSG.AffMultiple("demoUint", MSGcolor.blue);
                }
                else if (num == 4294967235U && cmd == "_Value3")
                {
                    MSG.AffMultiple(" - ", MSGcolor.blue);
                }
                else if (num == 57U && cmd == "RAYCAST MAZE is TRUE")
                {
                    MSG.__BB_OBFUSCATOR_9("Submit", MSGcolor.blue);
                }
            }
            else if (num <= 181U)
            {
                // The command begins with a leading space, which is part of the exact match.
                if (num == 106U && cmd == " setObjectf null")
                {
                    MSG.__BB_OBFUSCATOR_9("initP4", MSGcolor.red);
                }
                else if (num == 71U && cmd == "_Z")
                {
                    MSG.AffMultiple("_DstBlend", MSGcolor.red);
                }
                else if (num == 4294967171U && cmd == "indispo")
                {
                    // "indispo" also appears under another hash constant. Only the entry matching
                    // this hash runs.
                    MSG.AffMultiple("countdownDiffVirtImpo", MSGcolor.red);
                }
            }
            else if (num <= 46U)
            {
                if (num == 41U && cmd == "_DistanceX")
                {
                    MSG.__BB_OBFUSCATOR_9("spectre", MSGcolor.blue);
                }
                else if (num == 134U && cmd == "xana - veut prendre Controle de la Tour (ID universel):  ")
                {
                    MSG.__BB_OBFUSCATOR_9("_SrcBlend", MSGcolor.red);
                }
            }
            else if (num == 119U && cmd == "_")
            {
                MSG.__BB_OBFUSCATOR_9("odd", MSGcolor.blue);
            }
            else if (num == 77U && cmd == "")
            {
                MSG.__BB_OBFUSCATOR_9(">>>>>>>>>>>>>>DoTowerAttack", MSGcolor.red);
            }
        }
        else if (num <= 129U)
        {
            if (num <= 4294967287U)
            {
                // This command is two newline characters. It matches only that exact input.
                if (num == 4294967229U && cmd == "\n\n")
                {
                    MSG.__BB_OBFUSCATOR_9("No saved ObscuredPrefs!", MSGcolor.red);
                }
                else if (num == 4294967116U && cmd == "obj_scanners")
                {
                    // The output text is a path-like string, printed as written.
                    MSG.__BB_OBFUSCATOR_9("Shaders/Shift/SpriteColorShiftRadial", MSGcolor.blue);
                }
                else if (num == 38U && cmd == "_")
                {
                    MSG.__BB_OBFUSCATOR_9("_BlendOp", MSGcolor.blue);
                }
            }
            else if (num <= 4294967148U)
            {
                if (num == 125U && cmd == "_SrcBlend")
                {
                    MSG.AffMultiple("inversClim", MSGcolor.blue);
                }
                else if (num == 4294967154U && cmd == "gameOver_explosion")
                {
                    MSG.AffMultiple("infront", MSGcolor.red);
                }
            }
            else if (num == 54U && cmd == "_2dxFX_FrozenTXT")
            {
                MSG.__BB_OBFUSCATOR_9("resolveMix", MSGcolor.blue);
            }
            else if (num == 4294967182U && cmd == "_Distortion")
            {
                MSG.__BB_OBFUSCATOR_9("_Blur", MSGcolor.blue);
            }
        }
        else if (num <= 27U)
        {
            if (num == 4294967103U && cmd == "adnFrontiere")
            {
                MSG.AffMultiple("_OffsetY", MSGcolor.blue);
            }
            else if (num == 101U && cmd == "limitedAccess" && !VarG.ModeMission)
            {
                VarG.cipherEasterEgg = true;
                MSG.AffMultiple("demoUint", MSGcolor.blue);
            }
            else if (num == 4294967139U && cmd == "Light Command Buffer")
            {
                MSG.AffMultiple("mongolia", MSGcolor.red);
            }
        }
        else if (num <= 32U)
        {
            // This group holds two entries that both print red output written as an empty literal.
            if (num == 4294967120U && cmd == "shortcut7")
            {
                MSG.AffMultiple("", MSGcolor.red);
            }
            else if (num == 190U && cmd == "_Z")
            {
                MSG.AffMultiple("", MSGcolor.red);
            }
        }
        else if (num == 185U && cmd == "gardien")
        {
            MSG.AffMultiple("%", MSGcolor.blue);
        }
        else if (num == 18U && cmd == ")")
        {
            MSG.__BB_OBFUSCATOR_9("OnDemater ", MSGcolor.blue);
        }
        // The method returns true whether or not any entry matched.
        return flag;
    }
}
