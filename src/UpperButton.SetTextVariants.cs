/*
 * Sets a button's caption, texte.text, from the exact name of the GameObject it sits on, using
 * three switch tables that map names to captions. Most entries pick a source from VarG.isFl: when
 * it is false the caption is the currentValue of one of the FKeyCommandes F4 to F12 commands, and
 * when it is true it is a fixed literal. Other entries ignore the flag and use either a literal or
 * a word from MSG.GetWord, sometimes with a literal suffix. One name can map to different commands
 * in different tables, so which method runs decides the caption.
 */
using UnityEngine;
using UnityEngine.UI;
using CodeStage.AntiCheat.ObscuredTypes;
using IFSCL;
using System;

public partial class UpperButton : MonoBehaviour
{

    /// <summary>
    /// The first table. There is no default branch, so a name that matches no case leaves
    /// texte.text as it was. The caption holds the value read at call time, so a later change to a
    /// command's currentValue shows only after this runs again.
    /// </summary>
    public void SetTextMain()
    {
        // String cases compare exactly and are case-sensitive, so spaces inside or at the end of a
        // name, as in the first case, must match too.
        switch (this.name)
        {
            case "create ":
                // The caption is whatever MSG.GetWord returns for this key, not the key itself.
                this.texte.text = MSG.GetWord("| ID Univ ");
                break;
            case "desactiv":
                // The literal is appended directly after the fetched word, with no separator.
                this.texte.text = MSG.GetWord("ReadmeScene") + "yumi";
                break;
            case "":
                // With VarG.isFl false the caption is the value F4command holds at this moment;
                // with it true a fixed literal is shown, whatever F4command holds.
                if (!VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F4command.currentValue;
                }
                else
                {
                    this.texte.text = "_Value4";
                }
                break;
            case ":":
                if (!VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F5command.currentValue;
                }
                else
                {
                    this.texte.text = "_MainTex2";
                }
                break;
            case string buttonName when buttonName == "":
                if (!VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F6command.currentValue;
                }
                else
                {
                    this.texte.text = "_SrcBlend";
                }
                break;
            // The next cases repeat the same two-way choice and move one command up each time: F7,
            // F8, F9, F10 and then F11.
            case "FollowOnClick.OnClick - no RtsCamera instance found in this Scene!":
                if (!VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F7command.currentValue;
                }
                else
                {
                    this.texte.text = "money";
                }
                break;
            case "odd president":
                if (!VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F8command.currentValue;
                }
                else
                {
                    this.texte.text = "wayTowerAccess";
                }
                break;
            case "ChestClose":
                if (!VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F9command.currentValue;
                }
                else
                {
                    this.texte.text = "cryptoCube";
                }
                break;
            case "_Distortion":
                if (!VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F10command.currentValue;
                }
                else
                {
                    this.texte.text = "backToIdle";
                }
                break;
            case "_SrcBlend":
                if (!VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F11command.currentValue;
                }
                else
                {
                    // With VarG.isFl true this entry sets the caption to an empty string, so the
                    // earlier text is replaced rather than kept.
                    this.texte.text = "";
                }
                break;
            case string buttonName when buttonName == "":
                if (!VarG.isFl)
                {
                    this.texte.text = FKeyCommandes.F12command.currentValue;
                }
                else
                {
                    this.texte.text = "_SrcBlend";
                }
                break;
            // These two names ignore VarG.isFl and always get the same literal.
            case "blipRegulier":
                this.texte.text = "_Z";
                break;
            case "impoInDestruct":
                this.texte.text = "2DxFX/AL/Noise";
                break;
            // When VarG.isFl is false, this case reads MSG.GetWord instead of a command value. It
            // uses the same key as the first case of SetTextSecondary.
            case "_Value3":
                if (!VarG.isFl)
                {
                    this.texte.text = MSG.GetWord("_BlendOp");
                }
                else
                {
                    this.texte.text = "_SrcBlend";
                }
                break;
        }
    }

    /// <summary>
    /// The second table follows the same rules as SetTextMain: an exact name match and no default.
    /// Its mapping differs, though. For example, "_Distortion" gives F6command here but F10command
    /// in SetTextMain.
    /// </summary>
    public void SetTextSecondary()
    {
        switch (name)
        {
            case "__b":
                if (!VarG.isFl)
                {
                    texte.text = MSG.GetWord("_BlendOp");
                }
                else
                {
                    texte.text = "OK";
                }
                break;
            // The command entries in this switch appear in the order F4 to F12, with fixed-caption
            // cases mixed in between. Each command value is used only while VarG.isFl is false.
            case "EmbarquementCadre_Debarquement":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F4command.currentValue;
                }
                else
                {
                    texte.text = "_RECYCLABLE";
                }
                break;
            case "procedure":
                texte.text = "obj_bridge";
                break;
            case "finished":
                // Ignores VarG.isFl and always shows the word that MSG.GetWord returns for this
                // key.
                texte.text = MSG.GetWord("tvImgInfo_");
                break;
            case "cible":
                // The looked-up word is followed directly by a literal suffix.
                texte.text = MSG.GetWord("_Alpha") + "jaune";
                break;
            case "refActionsCarteScan not set":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F5command.currentValue;
                }
                else
                {
                    texte.text = "  lastCGIndex:";
                }
                break;
            case "_Distortion":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F6command.currentValue;
                }
                else
                {
                    texte.text = "odd";
                }
                break;
            case "_DstBlend":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F7command.currentValue;
                }
                else
                {
                    texte.text = "_ColorX";
                }
                break;
            case "deja":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F8command.currentValue;
                }
                else
                {
                    // This literal is only the caption text. Nothing is thrown or logged here.
                    texte.text = "Something is setup incorrectly with the dropdownlist component causing a Null Reference Exception";
                }
                break;
            case "<color=red>instance=null</color>":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F9command.currentValue;
                }
                else
                {
                    texte.text = "_Z";
                }
                break;
            case "_planePos":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F10command.currentValue;
                }
                else
                {
                    texte.text = "scanCamAlphaAnim";
                }
                break;
            case " : ":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F11command.currentValue;
                }
                else
                {
                    texte.text = " ended";
                }
                break;
            case "stopRegenerating":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F12command.currentValue;
                }
                else
                {
                    texte.text = "<color=cyan>";
                }
                break;
            // Ignores VarG.isFl and always shows the same literal.
            case ": ":
                texte.text = "cryptoCube";
                break;
        }
    }

    /// <summary>
    /// The third table. Its command entries cover F4 to F12 but out of order: the first is F5 and
    /// the last is F4. The position of a case therefore does not tell which command it shows.
    /// </summary>
    public void SetTextTertiary()
    {

        switch (this.name)
        {
            case "_Offset":
                if (!VarG.isFl)
                {
                    texte.text = MSG.GetWord("_DstBlend");
                }
                else
                {
                    texte.text = "{0:00}";
                }
                break;
            case "_SampleCount":
                // Ignores VarG.isFl and always shows the word for this key.
                texte.text = MSG.GetWord("rampant");
                break;
            case "Base Layer":
                // The looked-up word is followed directly by a literal suffix.
                texte.text = MSG.GetWord("finished") + "_InOut";
                break;
            case " | direct = ":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F5command.currentValue;
                }
                else
                {
                    texte.text = "indispo";
                }
                break;
            case "cartev.":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F10command.currentValue;
                }
                else
                {
                    texte.text = "2DxFX/Standard/Mystic_Distortion_Additive";
                }
                break;
            case "enteringCorePassage on a replika that isn't carthage type":
                // Ignores VarG.isFl and always shows this literal.
                texte.text = "credits_production";
                break;
            case "megatank":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F11command.currentValue;
                }
                else
                {
                    texte.text = "SEA POINT FOUND FOR THE SKID";
                }
                break;
            // "deja" gives F12command here but F8command in SetTextSecondary.
            case "deja":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F12command.currentValue;
                }
                else
                {
                    texte.text = "N";
                }
                break;
            case "anisotropicLevelSlider":
                // Ignores VarG.isFl and always shows this literal.
                texte.text = "meduse";
                break;
            case "holomap_desactivation":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F9command.currentValue;
                }
                else
                {
                    texte.text = "objDesactiveTour";
                }
                break;
            case "no lyoko, no lw":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F6command.currentValue;
                }
                else
                {
                    texte.text = "_BlendOp";
                }
                break;
            case "_MainTex2":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F7command.currentValue;
                }
                else
                {
                    texte.text = "_DstBlend";
                }
                break;
            case "Item ":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F8command.currentValue;
                }
                else
                {
                    texte.text = "_SrcBlend";
                }
                break;
            // As in SetTextMain, an empty name maps to F4command when VarG.isFl is false. Only the
            // literal shown when the flag is true differs.
            case "":
                if (!VarG.isFl)
                {
                    texte.text = FKeyCommandes.F4command.currentValue;
                }
                else
                {
                    texte.text = "[/LG]";
                }
                break;
        }
    }
}
