/*
 * Sets an UpperButton's texte label from the name of its GameObject, and switches the scene's
 * UIHighlight object on or off. Each of the five UpdateLabel methods reads base.name once, looks
 * for that exact name among its own cases, writes one string into texte.text and returns. A name
 * with no case leaves the label unchanged. Most cases use a FKeyCommandes entry's currentValue
 * when IFSCL.VarG.isFl is false and a fixed literal when it is true; a few ignore the flag or take
 * text from MSG.GetWord. Some names appear in more than one method with different results, so the
 * final label depends on which method ran last.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;

public partial class UpperButton : MonoBehaviour
{
    /// <summary>
    /// First lookup table. It reads the F4 to F7 and F9 to F12 command values; no case here reads
    /// F8command. Example: on an object named "menu", with isFl false the label becomes
    /// F11command.currentValue, and with isFl true it becomes the literal "_SrcBlend".
    /// </summary>
    public void UpdateLabelFirstSet()
    {
        // The name is read once into a local, so every case in this call tests the same value.
        string name = base.name;
        // A C# switch on a string compares ordinally and is case-sensitive. Every matched case
        // returns straight after its assignment, so a call writes texte.text at most once, and a
        // name with no case writes nothing.
        switch (name)
        {
            case "Light":
                this.texte.text = MSG.GetWord("RkMapHub_RouteFbAppear");
                return;
            // This label joins the word looked up for the "Light" key with the fixed suffix
            // "console", so it does not depend on isFl.
            case "hitmaz success":
                this.texte.text = MSG.GetWord("Light") + "console";
                return;
            case "programNotCompiledBefore":
                // The flag is read each time this method runs. If isFl changes after the call, the
                // label keeps its old text until one of the UpdateLabel methods runs again.
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F4command.currentValue;
                    return;
                }
                this.texte.text = "_Value3";
                return;
            case "_DstBlend":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F5command.currentValue;
                    return;
                }
                this.texte.text = "_DstBlend";
                return;
            case "_BlendOp":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F6command.currentValue;
                    return;
                }
                this.texte.text = "yellow";
                return;
            case "aelita":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F7command.currentValue;
                    return;
                }
                this.texte.text = "adnBlueAnim";
                return;
            case "LyokoAPI_UserFile~":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F9command.currentValue;
                    return;
                }
                this.texte.text = "[ACTk] Time Cheating Detector: was started without any callbacks. Please configure Detection Event in the inspector, or pass the callback Action to the StartDetection method.";
                return;
            // This case and "menu" give the same literal when isFl is true, but they read
            // different command values when it is false: F10 here, F11 there.
            case "options":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F10command.currentValue;
                    return;
                }
                this.texte.text = "_SrcBlend";
                return;
            case "menu":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F11command.currentValue;
                    return;
                }
                this.texte.text = "_SrcBlend";
                return;
            case "_Alpha":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F12command.currentValue;
                    return;
                }
                this.texte.text = "_BlendOp";
                return;
            // One of the cases that ignores isFl: it always writes the same literal.
            case "wantedResolutionY":
                this.texte.text = "carthage";
                return;
            // The only case in this method that falls back to MSG.GetWord instead of a command
            // value when isFl is false. Another object named "_SrcBlend" gets a different label
            // from UpdateLabelThirdSet or UpdateLabelFourthSet, so the call order decides the
            // final text.
            case "_SrcBlend":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = MSG.GetWord("TextSector");
                    return;
                }
                this.texte.text = "load started: LoadingScene";
                return;
        }
    }

    /// <summary>
    /// Turns the scene-wide UIHighlight object on when onOff is true and off when it is false. The
    /// method is static and does not depend on the calling button; it reads
    /// IFSCL.GameScene.Instance at call time, so that instance must be assigned.
    /// </summary>
    public static void SetHighlight(bool onOff)
    {
        IFSCL.GameScene.Instance.UIHighlight.SetActive(onOff);
    }

    /// <summary>
    /// Second lookup table with the same flag rule, reading F4 to F12 in order. A few names ignore
    /// isFl and always get the same text.
    /// </summary>
    public void UpdateLabelSecondSet()
    {
        string name = base.name;
        switch (name)
        {
            case "_TintColor":
                // Appending string.Empty leaves the looked-up word as it is. If GetWord returns
                // null, C# concatenation turns the result into an empty string rather than null.
                this.texte.text = MSG.GetWord("connexionLyoko") + string.Empty;
                return;
            // A name made of a single space matches only that exact name. A trimmed or empty name
            // does not match.
            case " ":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F4command.currentValue;
                    return;
                }
                this.texte.text = "_OffsetY";
                return;
            case "hopper3D_sphere":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F5command.currentValue;
                    return;
                }
                this.texte.text = "VolumeFenetres";
                return;
            case "Invalid ObscuredVector2Int index!":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F6command.currentValue;
                    return;
                }
                this.texte.text = "_BlendOp";
                return;
            case "PhoneIdle":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F7command.currentValue;
                    return;
                }
                this.texte.text = "{not_found}";
                return;
            case "frolion":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F8command.currentValue;
                    return;
                }
                this.texte.text = "";
                return;
            case "_DstBlend":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F9command.currentValue;
                    return;
                }
                this.texte.text = "podsentrance";
                return;
            case "manta":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F10command.currentValue;
                    return;
                }
                this.texte.text = "CG_carteJeremie_";
                return;
            case "navskidP":
                // The explicit bool cast here and the implicit test in other cases read the same
                // flag, so both forms choose the branch the same way.
                if (!(bool)IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F11command.currentValue;
                    return;
                }
                this.texte.text = "demoColor";
                return;
            case "_Temp2":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F12command.currentValue;
                    return;
                }
                this.texte.text = "clone_polymorphe";
                return;
            // This label is a fixed literal and does not depend on isFl.
            case "--":
                this.texte.text = " is set to dontSave = true, continuing loop.";
                return;
            // When isFl is false, the text comes from MSG.GetWord rather than a command key. When
            // it is true, the label is a fixed literal.
            case "targetUnreacheable":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = MSG.GetWord("EMBARQUEMENT NO DISPO");
                    return;
                }
                this.texte.text = "_BlendOp";
                return;
            case "_Val":
                this.texte.text = "terrainSurvol";
                return;
        }
    }

    /// <summary>
    /// Same effect as SetHighlight and ToggleHighlight: it passes onOff straight to SetActive on
    /// the scene's UIHighlight object.
    /// </summary>
    public static void ShowHighlight(bool onOff)
    {
        IFSCL.GameScene.Instance.UIHighlight.SetActive(onOff);
    }

    /// <summary>
    /// Third lookup table. Several of its names also appear in other UpdateLabel methods, for
    /// example "_SrcBlend", "_BlendOp", "Sprites/Default" and ": ". A button carrying such a name
    /// is relabelled by whichever of those methods is called on it.
    /// </summary>
    public void UpdateLabelThirdSet()
    {
        string name = base.name;
        switch (name)
        {
            case "":
                this.texte.text = MSG.GetWord("EValue");
                return;
            // This label is the looked-up word followed by the suffix "WaitInCable", whatever isFl
            // holds. UpdateLabelFourthSet maps the same name ": " to a flag-dependent value.
            case ": ":
                this.texte.text = MSG.GetWord(" : ") + "WaitInCable";
                return;
            case "superscanOpenCalled - multiScanIsOpen:":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F4command.currentValue;
                    return;
                }
                this.texte.text = "[ACTk] ";
                return;
            case "_MainTex2":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F5command.currentValue;
                    return;
                }
                // The literal contains rich-text tags. Whether they show as formatting or as raw
                // characters depends on how the texte component renders its text.
                this.texte.text = "<i><color=#ABCEE7FF><size=22>";
                return;
            case "_SrcBlend":
                if (!(bool)IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F6command.currentValue;
                    return;
                }
                this.texte.text = "cyprus";
                return;
            case "_BlendOp":
                if (!(bool)IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F7command.currentValue;
                    return;
                }
                this.texte.text = "<b>Supported types:</b>\n";
                return;
            case "- Allocated memory by Unity: ":
                if (!(bool)IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F8command.currentValue;
                    return;
                }
                this.texte.text = "blocParalysie";
                return;
            case "needTheOtherLGAffected":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F9command.currentValue;
                    return;
                }
                this.texte.text = "aelita";
                return;
            case "isDockedToTower":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F10command.currentValue;
                    return;
                }
                this.texte.text = "_DstBlend";
                return;
            case "Sprites/Default":
                if (!(bool)IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F11command.currentValue;
                    return;
                }
                this.texte.text = "_BlendOp";
                return;
            case "cambodia":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F12command.currentValue;
                    return;
                }
                this.texte.text = "_DstBlend";
                return;
            // One of the cases that ignores isFl: this name always gets the same literal.
            case "energieTourSend":
                this.texte.text = "_BlendOp";
                return;
            // When isFl is false, the label uses MSG.GetWord("elevator"). When it is true, it is a
            // fixed literal. The trailing space in the case name must be present in the object's
            // name for this case to match.
            case "Xanatifier ":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = MSG.GetWord("elevator");
                    return;
                }
                this.texte.text = "_DstBlend";
                return;
        }
    }

    /// <summary>
    /// Sets the highlight to the given value; it does not invert the current state. Calling it
    /// twice with true leaves UIHighlight active.
    /// </summary>
    public static void ToggleHighlight(bool onOff)
    {
        IFSCL.GameScene.Instance.UIHighlight.SetActive(onOff);
    }

    /// <summary>
    /// Fourth lookup table. Its first three cases ignore isFl. The rest follow the F4 to F12
    /// pattern, except "rampant", which is fixed, and "obj_city", which uses MSG.GetWord when isFl
    /// is false.
    /// </summary>
    public void UpdateLabelFourthSet()
    {
        string name = base.name;
        switch (name)
        {
            case " ms":
                this.texte.text = "BitmapContent/Spritesheet/sps_AelitaPapers";
                return;
            // In this method "Sprites/Default" always uses MSG.GetWord. In UpdateLabelThirdSet the
            // same name gives F11command.currentValue or a literal, depending on isFl.
            case "Sprites/Default":
                this.texte.text = MSG.GetWord("carthage");
                return;
            // A label built from a looked-up word plus the fixed suffix "Classic". Here isFl plays
            // no part for "_SrcBlend".
            case "_SrcBlend":
                this.texte.text = MSG.GetWord("_DstBlend") + "Classic";
                return;
            case "overbike":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F4command.currentValue;
                    return;
                }
                this.texte.text = "_2dxFX_FlameTXT";
                return;
            case "Closing":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F5command.currentValue;
                    return;
                }
                this.texte.text = "_DstBlend";
                return;
            case "Money":
                if (!(bool)IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F6command.currentValue;
                    return;
                }
                this.texte.text = "_Alpha";
                return;
            case "/":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F7command.currentValue;
                    return;
                }
                this.texte.text = "base";
                return;
            // Example: a button named ": " gets F8command.currentValue from this method when isFl
            // is false. The same button gets a looked-up word plus "WaitInCable" from
            // UpdateLabelThirdSet.
            case ": ":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F8command.currentValue;
                    return;
                }
                this.texte.text = "aelitaMightBlowUpSector";
                return;
            case "2DxFX/Standard/GoldenFX":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F9command.currentValue;
                    return;
                }
                this.texte.text = "_DstBlend";
                return;
            case "_BlendOp":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F10command.currentValue;
                    return;
                }
                this.texte.text = "{not_found}";
                return;
            case "_2dxFX_FlameTXT":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F11command.currentValue;
                    return;
                }
                this.texte.text = "siteOfficiel";
                return;
            case "OnBeforeSceneLoadRuntimeMethod - StringValues":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F12command.currentValue;
                    return;
                }
                this.texte.text = ".png";
                return;
            // A fixed label with no flag check.
            case "rampant":
                this.texte.text = "_BlendOp";
                return;
            // The fallback text when isFl is false is the word MSG.GetWord returns for the
            // "Sprites/Default" key, not a command value.
            case "obj_city":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = MSG.GetWord("Sprites/Default");
                    return;
                }
                this.texte.text = "_DstBlend";
                return;
        }
    }

    /// <summary>
    /// Fifth lookup table. It reads F4 to F9, then F11 and F12; no case here reads F10command.
    /// Example: a button named "_OffsetY" with isFl false shows F11command.currentValue.
    /// </summary>
    public void UpdateLabelFifthSet()
    {
        string name = base.name;
        switch (name)
        {
            case "energieRestante":
                this.texte.text = MSG.GetWord("_Alpha");
                return;
            // The looked-up word is followed by the fixed suffix "odd", whatever isFl holds.
            case "Tint_Color":
                this.texte.text = MSG.GetWord("MenuScene") + "odd";
                return;
            case "Running: ":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F4command.currentValue;
                    return;
                }
                this.texte.text = "Vector2: ";
                return;
            case "shortcut4":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F5command.currentValue;
                    return;
                }
                this.texte.text = "e";
                return;
            case "SetMazeTarget ":
                if (!(bool)IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F6command.currentValue;
                    return;
                }
                this.texte.text = "RedToGreen";
                return;
            case "Tour : ":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F7command.currentValue;
                    return;
                }
                this.texte.text = "_SrcBlend";
                return;
            case "LoadingScene":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F8command.currentValue;
                    return;
                }
                this.texte.text = "non";
                return;
            case " onSector ":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F9command.currentValue;
                    return;
                }
                this.texte.text = "_Alpha";
                return;
            case "_OffsetY":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F11command.currentValue;
                    return;
                }
                this.texte.text = "GetCrdToGoOut";
                return;
            case "_BlendOp":
                if (!IFSCL.VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F12command.currentValue;
                    return;
                }
                this.texte.text = "_DstBlend";
                return;
            case "":
                this.texte.text = "_DstBlend";
                return;
            // The cast reads the same flag as the other cases. When it is false the label comes
            // from MSG.GetWord("visible"), and when it is true it is a fixed literal.
            case "cameroon":
                if (!(bool)IFSCL.VarG.isFl)
                {
                    this.texte.text = MSG.GetWord("visible");
                    return;
                }
                this.texte.text = "scanner";
                return;
            // Here "Sprites/Default" always gets a fixed literal. The third and fourth methods
            // treat the same name differently, so the last of these calls sets the label.
            case "Sprites/Default":
                this.texte.text = "_Color";
                return;
        }
    }
}
