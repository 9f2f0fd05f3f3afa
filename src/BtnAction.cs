/*
 * Maps the name of the GameObject this component sits on to a single call on ActionsF.kadikeon, so
 * one component can serve many objects that each react according to their own name. Every public
 * method reads this.name, tests it against up to four literal strings in order, and on the first
 * exact match calls one method of ActionsF.kadikeon with an integer argument, then returns. A name
 * that matches none of a method's strings causes no call. The methods share no state and need no
 * call order. Parameterless public void methods like these can be chosen as UnityEvent targets,
 * such as a Button's OnClick, in the inspector, and which method is invoked decides which table of
 * names applies.
 */
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Holds no fields, so each method's outcome depends only on the GameObject's name at the moment of
/// the call; renaming the object at runtime changes which branch fires.
/// </summary>
public class BtnAction : MonoBehaviour
{
    /// <summary>
    /// A name of exactly one space character matches the first branch. The comparison is ordinal
    /// and case-sensitive, so two spaces, a tab or "Emplacements" with a capital letter fall
    /// through to the end and nothing is called.
    /// </summary>
    public void NameDispatch22()
    {
        // Component.name returns the name of the attached GameObject; reading it once into a local
        // means all four comparisons test the same value.
        string s = this.name;
        if (s == " ")
        {
            // ActionsF.kadikeon is read only after a branch matches, so a name that matches
            // nothing never touches it.
            ActionsF.kadikeon.__BB_OBFUSCATOR_12(1);
            return;
        }
        if (s == "161")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_28(0);
            return;
        }
        if (s == "emplacements")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_10(7);
            return;
        }
        if (s == "terminerInterface")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_67(3);
            return;
        }
    }

    public void NameDispatch19()
    {
        string s = this.name;
        if (s == "Transfer is already Cancelled.")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_10(0);
            return;
        }
        if (s == "_Alpha")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_57(1);
            return;
        }
        if (s == "onBoarding_1")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_24(0);
            return;
        }
        if (s == "erreurCoord")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_3(7);
            return;
        }
    }

    /// <summary>
    /// The return after each call stops the method at the first equal string, so at most one method
    /// on ActionsF.kadikeon runs per invocation.
    /// </summary>
    public void NameDispatch4()
    {
        string s = this.name;
        if (s == "_OffsetY")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_14(1);
            return;
        }
        // The name must equal this long literal character for character, escaped quotes and
        // slashes included; a GameObject name holding only part of it falls through.
        if (s == "Critical Error: \"Hidden/BlitAdd\" shader is missing. Make sure it is included in \"Always Included Shaders\" in ProjectSettings/Graphics.")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_19(1);
            return;
        }
        if (s == "CAGLIARI2")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_55(4);
            return;
        }
        if (s == "waitMore")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_10(4);
            return;
        }
    }

    public void NameDispatch30()
    {
        string s = this.name;
        if (s == "_MainTex2")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_28(1);
            return;
        }
        if (s == "localImpo")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_28(1);
            return;
        }
        if (s == "noSurfaceSectorAvailable")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_4(5);
            return;
        }
        if (s == "</color>")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_14(3);
            return;
        }
    }

    public void NameDispatch1()
    {
        string s = this.name;
        if (s == "ChargeGaucheTransApparition")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_57(0);
            return;
        }
        if (s == "_Value3")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_28(0);
            return;
        }
        if (s == "connexionWeb")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_19(0);
            return;
        }
        if (s == "_BlendOp")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_55(7);
            return;
        }
    }

    public void NameDispatch10()
    {
        string s = this.name;
        if (s == "vg120")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_55(1);
            return;
        }
        if (s == "_Offset2")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_52(0);
            return;
        }
        if (s == "_DstBlend")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_21(5);
            return;
        }
        if (s == "configTransfertTourC")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_21(8);
            return;
        }
    }

    /// <summary>
    /// The third literal starts with a space and ends with a newline, so it matches only a
    /// GameObject whose name carries that same leading space and trailing line break; trimmed text
    /// will not match.
    /// </summary>
    public void NameDispatch24()
    {
        string s = this.name;
        if (s == "_OffsetX")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_55(0);
            return;
        }
        if (s == "_BloomTex")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_14(0);
            return;
        }
        if (s == " CARTHAGE....OK\n")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_55(1);
            return;
        }
        if (s == "carthageSensorsBigger")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_12(5);
            return;
        }
    }

    /// <summary>
    /// The first branch calls BTN(1), the same call Btn makes for "kadikeon_btn1", so some objects
    /// reach BTN through this method rather than through Btn.
    /// </summary>
    public void NameDispatch17()
    {
        string s = this.name;
        if (s == "https://updates.example/changelog")
        {
            ActionsF.kadikeon.BTN(1);
            return;
        }
        if (s == "terre")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_57(0);
            return;
        }
        if (s == "_Hole")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_57(1);
            return;
        }
        if (s == "_DstBlend")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_52(2);
            return;
        }
    }

    public void NameDispatch14()
    {
        string s = this.name;
        if (s == "Sample Attachment.txt")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_12(0);
            return;
        }
        if (s == ": ")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_4(0);
            return;
        }
        if (s == "")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_52(7);
            return;
        }
        // "SIMPLE RESET" is upper case with one inner space; "Simple Reset" does not match because
        // the comparison is case-sensitive.
        if (s == "SIMPLE RESET")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_28(7);
            return;
        }
    }

    public void NameDispatch25()
    {
        string s = this.name;
        if (s == "_Alpha")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_28(0);
            return;
        }
        if (s == "_BlendOp")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_67(0);
            return;
        }
        if (s == "useTunnel")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_3(2);
            return;
        }
        if (s == "overvCompleteAnmStand")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_43(0);
            return;
        }
    }

    public void NameDispatch33()
    {
        string s = this.name;
        if (s == "_BlendOp")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_4(1);
            return;
        }
        if (s == "_Distortion")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_55(1);
            return;
        }
        if (s == "_BlendOp")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_57(2);
            return;
        }
        if (s == "Turn Cursor to lock without pointer")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_52(0);
            return;
        }
    }

    public void NameDispatch3()
    {
        string s = this.name;
        if (s == "gardien")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_3(1);
            return;
        }
        // The accented letter, hyphen, slash and exclamation mark are all part of the match and
        // are compared ordinally, so a name spelled with a decomposed é would not match.
        if (s == "Xana - T-réactivité (harcèlement/défense de tour) par Xana!")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_14(0);
            return;
        }
        if (s == "virtualShellScrollBase")
        {
            ActionsF.kadikeon.BTN(1);
            return;
        }
        if (s == "_BlendOp")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_55(3);
            return;
        }
    }

    public void NameDispatch9()
    {
        string s = this.name;
        if (s == "_Color2")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_55(0);
            return;
        }
        if (s == "")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_21(0);
            return;
        }
        if (s == "_DstBlend")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_21(3);
            return;
        }
        if (s == "neutre")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_21(1);
            return;
        }
    }

    public void NameDispatch20()
    {
        string s = this.name;
        if (s == "_Color4")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_52(0);
            return;
        }
        if (s == "(disabled)")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_3(1);
            return;
        }
        if (s == "_BlendOp")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_4(3);
            return;
        }
        if (s == "item not found")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_12(7);
            return;
        }
    }

    public void NameDispatch26()
    {
        string s = this.name;
        if (s == "VG809")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_55(1);
            return;
        }
        if (s == "add clock portrait for ")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_19(1);
            return;
        }
        if (s == "[ACTk] ObscuredDecimal value from inspector: ")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_19(4);
            return;
        }
        if (s == "tourSuperscan_noConnect_Carthage")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_28(5);
            return;
        }
    }

    public void NameDispatch31()
    {
        string s = this.name;
        if (s == "Cam_View")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_28(1);
            return;
        }
        if (s == "obj_Ascenseur_")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_19(1);
            return;
        }
        if (s == "TransLG_scanIdle")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_21(3);
            return;
        }
        if (s == "_BlendOp")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_21(2);
            return;
        }
    }

    /// <summary>
    /// Names here follow one pattern, "kadikeon_btn" plus a digit, and that digit becomes the BTN
    /// argument, so "kadikeon_btn2" gives BTN(2). Only digits 0 to 3 are listed: "kadikeon_btn4"
    /// matches nothing and no call is made, even though other methods pass 4 and 6 to BTN.
    /// </summary>
    public void Btn()
    {
        string s = this.name;
        if (s == "kadikeon_btn0")
        {
            ActionsF.kadikeon.BTN(0);
            return;
        }
        if (s == "kadikeon_btn1")
        {
            ActionsF.kadikeon.BTN(1);
            return;
        }
        if (s == "kadikeon_btn2")
        {
            ActionsF.kadikeon.BTN(2);
            return;
        }
        if (s == "kadikeon_btn3")
        {
            ActionsF.kadikeon.BTN(3);
            return;
        }
    }

    public void NameDispatch16()
    {
        string s = this.name;
        if (s == "reseau")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_28(1);
            return;
        }
        if (s == "block")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_21(0);
            return;
        }
        if (s == "redimensionneIndispo")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_24(8);
            return;
        }
        if (s == "")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_57(7);
            return;
        }
    }

    /// <summary>
    /// Names with slashes, such as "2DxFX/Standard/Sharpen", are compared as ordinary text; the
    /// slashes are not treated as a path and nothing is looked up.
    /// </summary>
    public void NameDispatch8()
    {
        string s = this.name;
        if (s == "_SrcBlend")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_52(0);
            return;
        }
        if (s == "_RandomPos")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_24(1);
            return;
        }
        if (s == "")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_19(5);
            return;
        }
        if (s == "2DxFX/Standard/Sharpen")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_57(2);
            return;
        }
    }

    public void NameDispatch21()
    {
        string s = this.name;
        if (s == "Cover (Instance)")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_12(0);
            return;
        }
        if (s == "gardien")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_10(0);
            return;
        }
        if (s == "croatia")
        {
            ActionsF.kadikeon.BTN(2);
            return;
        }
        if (s == "_DstBlend")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_28(0);
            return;
        }
    }

    /// <summary>
    /// "close" calls BTN(4), an argument Btn never passes; in this class BTN(4) comes only from
    /// this branch.
    /// </summary>
    public void NameDispatch18()
    {
        string s = this.name;
        if (s == "virtFondLyokoSectorSetReverse_anm")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_57(1);
            return;
        }
        if (s == "cameroon")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_67(1);
            return;
        }
        if (s == "close")
        {
            ActionsF.kadikeon.BTN(4);
            return;
        }
        if (s == "MazeEntry")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_10(1);
            return;
        }
    }

    public void NameDispatch29()
    {
        string s = this.name;
        if (s == "_2dxFX_WaterfallTXT")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_10(0);
            return;
        }
        if (s == ": ")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_3(0);
            return;
        }
        if (s == "_BlendOp")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_24(1);
            return;
        }
        if (s == "")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_19(4);
            return;
        }
    }

    public void NameDispatch27()
    {
        string s = this.name;
        if (s == "#{0:X2}{1:X2}{2:X2}{3:X2}")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_10(0);
            return;
        }
        if (s == "name")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_55(0);
            return;
        }
        if (s == "aelita")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_57(3);
            return;
        }
        if (s == "overwing")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_57(8);
            return;
        }
    }

    /// <summary>
    /// Trace: an object named "indispo" skips the first three tests and calls BTN(6), the only
    /// place in this class that passes 6 to BTN.
    /// </summary>
    public void NameDispatch28()
    {
        string s = this.name;
        if (s == "_BlendOp")
        {
            ActionsF.kadikeon.BTN(1);
            return;
        }
        if (s == "_BlendOp")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_57(0);
            return;
        }
        if (s == "2DxFX/AL/HSV")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_28(4);
            return;
        }
        if (s == "indispo")
        {
            ActionsF.kadikeon.BTN(6);
            return;
        }
    }

    /// <summary>
    /// The first literal ends with a space and must match the object name exactly, trailing space
    /// included.
    /// </summary>
    public void NameDispatch11()
    {
        string s = this.name;
        if (s == "tr.GetEmplacementByName(nT) ")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_55(0);
            return;
        }
        if (s == "_DstBlend")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_55(1);
            return;
        }
        if (s == "_Speed")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_24(1);
            return;
        }
        if (s == "_DissolveAmount")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_67(1);
            return;
        }
    }

    public void NameDispatch15()
    {
        string s = this.name;
        if (s == "UI Extensions/SoftMaskShader")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_14(0);
            return;
        }
        if (s == "obj_cathedral_arrivee")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_12(1);
            return;
        }
        if (s == "cryptoCube")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_3(7);
            return;
        }
        if (s == "configImpossible")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_10(7);
            return;
        }
    }

    public void NameDispatch2()
    {
        string s = this.name;
        if (s == "memoryWindowAppear")
        {
            ActionsF.kadikeon.BTN(0);
            return;
        }
        if (s == "clonageLoadTarget")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_43(0);
            return;
        }
        if (s == "attackInProgress")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_4(8);
            return;
        }
        if (s == "_Wind")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_43(3);
            return;
        }
    }

    public void NameDispatch23()
    {
        string s = this.name;
        if (s == "inventory")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_19(0);
            return;
        }
        if (s == "virtFondLyokoSectorSet_anm")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_55(0);
            return;
        }
        if (s == "Mouse Move: DISABLED")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_43(3);
            return;
        }
        if (s == "{")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_21(4);
            return;
        }
    }

    public void NameDispatch12()
    {
        string s = this.name;
        if (s == "franz")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_21(1);
            return;
        }
        if (s == "")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_55(1);
            return;
        }
        if (s == "demoQuaternion")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_57(2);
            return;
        }
        if (s == "Add random value")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_28(4);
            return;
        }
    }

    /// <summary>
    /// Equality, not a prefix test, decides each branch: "symbole_" matches only that exact text,
    /// so a numbered name such as "symbole_1" falls through with no call.
    /// </summary>
    public void NameDispatch0()
    {
        string s = this.name;
        if (s == "Rect: ")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_52(0);
            return;
        }
        if (s == "reroute standart front to xanaPocketList")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_14(1);
            return;
        }
        if (s == "symbole_")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_67(4);
            return;
        }
        if (s == "Sprites/Default")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_4(0);
            return;
        }
    }

    public void NameDispatch5()
    {
        string s = this.name;
        if (s == "_BlendOp")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_10(0);
            return;
        }
        if (s == "OnBeforeSceneLoadRuntimeMethod - Colors")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_67(0);
            return;
        }
        if (s == "_DstBlend")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_21(7);
            return;
        }
        if (s == "_DstBlend")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_57(8);
            return;
        }
    }

    public void NameDispatch7()
    {
        string s = this.name;
        if (s == "Sprites/Default")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_43(0);
            return;
        }
        if (s == "-")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_4(0);
            return;
        }
        if (s == " ")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_14(7);
            return;
        }
        if (s == "_2dxFX_SmokeTXT")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_21(8);
            return;
        }
    }

    public void NameDispatch13()
    {
        string s = this.name;
        if (s == "Sprites/Default")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_28(0);
            return;
        }
        if (s == "_BlendOp")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_43(3);
            return;
        }
        if (s == "ACTION NOT SET! refer to devone by sending log")
        {
            ActionsF.kadikeon.BTN(1);
            return;
        }
        if (s == "elevatorMoving")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_43(1);
            return;
        }
    }

    public void NameDispatch6()
    {
        string s = this.name;
        if (s == "Default UI Material")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_3(0);
            return;
        }
        if (s == "TowerInterface_RetrieveData")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_3(5);
            return;
        }
        if (s == "carthageCoreCardDisappear")
        {
            ActionsF.kadikeon.BTN(1);
            return;
        }
        if (s == "Textures/Dissolve/Vertical")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_3(1);
            return;
        }
    }

    public void NameDispatch32()
    {
        string s = this.name;
        if (s == "_Tiling")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_57(0);
            return;
        }
        if (s == "_BlendOp")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_55(5);
            return;
        }
        if (s == "_BorderTex")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_43(0);
            return;
        }
        if (s == "_Z")
        {
            ActionsF.kadikeon.__BB_OBFUSCATOR_55(7);
            return;
        }
    }
}
