/*
 * Shows the ground-plane position of the inherited linkedPoint object as whole-number X and Z text
 * on two TextMesh labels. The labels are refreshed each frame in Unity's LateUpdate, after the
 * base class's own LateUpdate work. Start runs once before that loop and passes a green color from
 * the ColorParameterList instance to the inherited SetLineColor. Many more overrides follow one
 * pattern: a call into one of three base methods, then, only while linkedPoint is set, a rewrite
 * of both labels with the floored X and Z position formatted by a string of their own. Every one
 * of these methods writes the same two label fields, so whichever runs last in a frame decides
 * what is displayed.
 */
using UnityEngine;

/// <summary>
/// linkedPoint, SetLineColor and the overridable methods come from MiniCarte. Every override here
/// calls a base method first, so the inherited behaviour still runs before the labels change.
/// </summary>
public class MiniCarteCrd : MiniCarte
{
    public TextMesh TXTWord;
    /// <summary>
    /// Holds the floored world X coordinate as text. As a public field it is serialized by Unity
    /// and never assigned in this class, so it must be set on the object whenever linkedPoint can
    /// be set, or the writes below throw a NullReferenceException.
    /// </summary>
    public TextMesh TXTNum_X;
    /// <summary>
    /// Counterpart of TXTNum_X for world Z. No method here reads position.y, so only the horizontal
    /// position reaches the labels.
    /// </summary>
    public TextMesh TXTNum_Z;
    public override void __BB_OBFUSCATOR_65()
    {
        base.__BB_OBFUSCATOR_22();

        // Skips both writes when linkedPoint is not set, so the labels keep the text from the last
        // write instead of being cleared.
        if (linkedPoint)
        {
            // Mathf.FloorToInt rounds toward negative infinity, so 12.7 becomes 12 but -3.2
            // becomes -4, not -3. A point slightly below zero on X therefore reads -1, never 0.
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("_BlendOp");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("FX/FX_BlipCarthageKey_Prefab");
        }
    }

    public override void __BB_OBFUSCATOR_7()
    {
        base.__BB_OBFUSCATOR_22();

        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("LeaveElevator");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("BitmapContent/Spritesheet/sps_scanner_green");
        }
    }

    /// <summary>
    /// Starts with base.LateUpdate, the same base step the LateUpdate override below uses. Calling
    /// this method in a frame where the engine's LateUpdate also runs would perform that base work
    /// twice.
    /// </summary>
    public override void __BB_OBFUSCATOR_18()
    {
        base.LateUpdate();

        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("finished");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("_MainTex2");
        }
    }

    public override void __BB_OBFUSCATOR_80()
    {
        base.__BB_OBFUSCATOR_22();

        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("VolumePupitre");
        }
    }
    public override void __BB_OBFUSCATOR_60()
    {
        base.__BB_OBFUSCATOR_22();
        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("_2dxFX_FlameTXT");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("translationMap");
        }
    }
    public override void __BB_OBFUSCATOR_16()
    {
        base.__BB_OBFUSCATOR_11();
        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("Sprites/Default");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("_BlendOp");
        }
    }
    public override void __BB_OBFUSCATOR_4()
    {
        base.LateUpdate();
        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("_DstBlend");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("lgXana");
        }
    }
    public override void __BB_OBFUSCATOR_72()
    {
        base.__BB_OBFUSCATOR_11();

        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("_SrcBlend");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("Elevator_boxTrapOpen");
        }
    }
    public override void __BB_OBFUSCATOR_66()
    {
        base.LateUpdate();

        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("transfimpo");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("<b>Obscured Cheating Detector</b>");
        }
    }
    /// <summary>
    /// The X and Z writes are separate statements. If the first throws, for example on an
    /// unassigned TXTNum_X, TXTNum_Z is left untouched for that call.
    /// </summary>
    public override void __BB_OBFUSCATOR_20()
    {
        base.__BB_OBFUSCATOR_11();

        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("\nenergy alloc.: ");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("_DstBlend");
        }
    }
    public override void __BB_OBFUSCATOR_63()
    {
        base.__BB_OBFUSCATOR_11();

        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("tour");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("cbVertanimOff");
        }
    }
    public override void __BB_OBFUSCATOR_61()
    {
        base.LateUpdate();

        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("MiniCartePoint_");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("franz");
        }
    }

    /// <summary>
    /// Each of these overrides rebuilds both strings from the current position. No cached value
    /// needs invalidating when the linked object moves or linkedPoint is reassigned.
    /// </summary>
    public override void __BB_OBFUSCATOR_75()
    {
        base.LateUpdate();

        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("_BlendOp");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("DisplayTowerCamp issue, camp=NEUTRE");
        }
    }
    public override void __BB_OBFUSCATOR_9()
    {
        base.LateUpdate();

        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("scanCamAlphaAnim");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("f ");
        }
    }
    public override void __BB_OBFUSCATOR_28()
    {
        base.LateUpdate();

        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("[ACTk] ");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("_Alpha");
        }
    }
    public override void __BB_OBFUSCATOR_14()
    {
        base.__BB_OBFUSCATOR_11();
        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("</color>");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("_ColorNew");
        }
    }
    public override void __BB_OBFUSCATOR_71()
    {
        base.__BB_OBFUSCATOR_11();
        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("Autres/CarteGraph");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("FRANZ DO REGAIN AP");
        }
    }

    public override void __BB_OBFUSCATOR_24()
    {
        base.LateUpdate();
        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("crbBARRE_run");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("dnaAnalysisStart");
        }
    }

    /// <summary>
    /// Unity calls LateUpdate once per frame after every Update has run. A linkedPoint moved during
    /// Update this frame is therefore shown at its new position, not one frame late.
    /// </summary>
    public override void LateUpdate()
    {
        // An override replaces the base method unless it calls it. Removing this line would stop
        // MiniCarte's per-frame LateUpdate work for this subclass.
        base.LateUpdate();
        // While linkedPoint is unset, both labels keep whatever text they last held. Before the
        // first link, that is the TextMesh's initial text.
        if (linkedPoint)
        {
            // The custom format "0000" sets a minimum of four digits. For example, 37.9 floors to
            // 37 and shows as "0037", -2.4 floors to -3 and shows as "-0003", and 12345.6 shows as
            // "12345" because longer numbers are not cut.
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("0000");

            // Z gets the same padding. transform.position is the world position, so moving or
            // scaling a parent changes the displayed numbers even when the linked object's local
            // position stays fixed.
            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("0000");
        }
    }
    public override void __BB_OBFUSCATOR_33()
    {
        base.__BB_OBFUSCATOR_22();
        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("=");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("EValue");
        }
    }
    public override void __BB_OBFUSCATOR_52()
    {
        base.__BB_OBFUSCATOR_22();
        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("click");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("Y");
        }
    }
    /// <summary>
    /// The value formatted is still the integer floor of the world position. For example, x = 0.99
    /// gives 0 and x = -0.01 gives -1 before the format string is applied.
    /// </summary>
    public override void __BB_OBFUSCATOR_59()
    {
        base.LateUpdate();
        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("_BlendOp");
        }
    }

    public override void __BB_OBFUSCATOR_49()
    {
        base.LateUpdate();

        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("hasLW");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("maze");
        }
    }

    public override void __BB_OBFUSCATOR_64()
    {
        base.__BB_OBFUSCATOR_22();
        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("aelita");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("hasLW");
        }
    }

    public override void __BB_OBFUSCATOR_88()
    {
        base.LateUpdate();

        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("DESCR");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("OnCloseDoorEnded // isShutter:");
        }
    }
    /// <summary>
    /// linkedPoint can change between calls, and each call reads whichever object it refers to at
    /// that moment. X and Z are read one after the other from that same object.
    /// </summary>
    public override void __BB_OBFUSCATOR_6()
    {
        base.__BB_OBFUSCATOR_11();
        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("Sunshafts blur");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("ishiyama");
        }
    }
    public override void __BB_OBFUSCATOR_57()
    {
        base.LateUpdate();
        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("aelita");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("_SrcBlend");
        }
    }
    public override void __BB_OBFUSCATOR_81()
    {
        base.LateUpdate();
        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("cercleAnimGros2");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("bugReportWarning");
        }
    }
    public override void __BB_OBFUSCATOR_40()
    {
        base.__BB_OBFUSCATOR_22();
        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("transferV");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("_SrcBlend");
        }
    }
    public override void __BB_OBFUSCATOR_39()
    {
        base.__BB_OBFUSCATOR_22();

        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("EndAnimVirt Step 1/3 OK");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("Saved prefs do not contains xanaScyphozoaSteal or Xanafie values, so they should fight");
        }
    }
    public override void __BB_OBFUSCATOR_74()
    {
        base.__BB_OBFUSCATOR_22();

        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("\n<size=25>");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("_Value4");
        }
    }
    /// <summary>
    /// The two writes here sit on adjacent lines but follow the same order as elsewhere: X first,
    /// then Z, both under one linkedPoint check.
    /// </summary>
    public override void __BB_OBFUSCATOR_15()
    {
        base.__BB_OBFUSCATOR_22();

        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("RealObjectivePanel_Disappear");
            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("Allows to detect foreign managed assemblies in your application.");
        }
    }
    public override void __BB_OBFUSCATOR_35()
    {
        base.__BB_OBFUSCATOR_22();

        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("_DstBlend");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("QuickTowerSet");
        }
    }

    public override void __BB_OBFUSCATOR_31()
    {
        base.LateUpdate();

        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("[/LG]");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("809");
        }
    }
    public override void __BB_OBFUSCATOR_1()
    {
        base.LateUpdate();

        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("combat");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("TestPriseDeControle-Nouveau Camp Dominant : ");
        }
    }
    public override void __BB_OBFUSCATOR_82()
    {
        base.__BB_OBFUSCATOR_22();
        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("_BlendOp");
        }
    }
    /// <summary>
    /// Unity calls Start once, before this component's first LateUpdate. The line color is
    /// therefore set before any label refresh.
    /// </summary>
    private void Start()
    {
        // Reads ColorParameterList.instance at startup. If instance is still null when this Start
        // runs, reading LGuideColorGreen throws and SetLineColor is never called.
        SetLineColor(ColorParameterList.instance.LGuideColorGreen);
    }
    public override void __BB_OBFUSCATOR_12()
    {
        base.LateUpdate();
        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("Sprites/Default");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("regen");
        }
    }
    public override void __BB_OBFUSCATOR_23()
    {
        base.__BB_OBFUSCATOR_11();
        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("There's already a scyphoza mode enabled ");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("");
        }
    }
    public override void __BB_OBFUSCATOR_44()
    {
        base.__BB_OBFUSCATOR_11();
        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("z");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("marabounta");
        }
    }
    public override void __BB_OBFUSCATOR_46()
    {
        base.__BB_OBFUSCATOR_22();
        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("init game parameters");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("startingCodeIntro()");
        }
    }
    public override void __BB_OBFUSCATOR_5()
    {
        base.__BB_OBFUSCATOR_22();
        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("SceneCamera");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("_SrcBlend");
        }
    }
    public override void __BB_OBFUSCATOR_13()
    {
        base.__BB_OBFUSCATOR_22();
        if (linkedPoint)
        {
            TXTNum_X.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.x).ToString("coordonnées seules ou territoire + coordonnées");

            TXTNum_Z.text = Mathf.FloorToInt(linkedPoint.gameObject.transform.position.z).ToString("noSurfaceSectorAvailable");
        }
    }
}
