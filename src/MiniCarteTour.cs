/*
 * Shows one tower as a marker on a minimap. Each SetTour method stores the tower as the linked
 * point, fills two text meshes with a localized word and a tower number, calls one of the art
 * methods, and then leaves the object either active or inactive. Every art method reads the same
 * linked tower and runs a chain of independent state checks; the last check that is true sets the
 * opaque color and sprite, and that result then colors the connecting line. linkedPoint has to be
 * assigned before any art method runs, since each of them looks up the Tour component through it.
 */
using UnityEngine;
using IFSCL;

/// <summary>
/// Extends MiniCarte and relies on its linkedPoint, opaqueColor, alphaColor and line members, which
/// the methods below read or write.
/// </summary>
public class MiniCarteTour : MiniCarte {
    /// <summary>
    /// Receives the localized word that each SetTour method looks up through MSG.GetWord.
    /// </summary>
    public TextMesh TXTWord;
    /// <summary>
    /// Receives the formatted tower number; SetTour pads it to at least two digits.
    /// </summary>
    public TextMesh TXTNum;

    /// <summary>
    /// Uses the per-sector ID and UpdateArtFoxtrot, and leaves the marker inactive whatever state
    /// it started in.
    /// </summary>
    public void SetTourAlpha(Tour newTour) {
        // The object is switched on while its text and art are set, and switched off again by the
        // last line.
        base.gameObject.SetActive(true);
        // Must come before the text and art steps, because each of them reads the Tour component
        // through linkedPoint.
        this.linkedPoint = newTour;
        this.TXTWord.@text = MSG.GetWord("_ColorNew");
        this.TXTNum.@text = string.Format("f2", ((Tour) this.linkedPoint.GetComponent<Tour>()).GetDisplayableID_perSector_INT());
        this.UpdateArtFoxtrot();
        base.gameObject.SetActive(false);
    }
    /// <summary>
    /// Uses the full displayable ID and UpdateArtDelta; the marker is inactive both during the
    /// update and afterwards.
    /// </summary>
    public void SetTourBravo(Tour newTour) {
        base.gameObject.SetActive(false);
        this.linkedPoint = newTour;
        this.TXTWord.@text = MSG.GetWord("demoByteArray");
        this.TXTNum.@text = string.Format("Result Returning Coroutine: ", ((Tour) this.linkedPoint.GetComponent<Tour>()).GetDisplayableID());
        this.UpdateArtDelta();
        base.gameObject.SetActive(false);
    }
    /// <summary>
    /// Uses the full displayable ID and updateArt, and leaves the marker active.
    /// </summary>
    public void SetTourCharlie(Tour newTour) {
        base.gameObject.SetActive(true);
        this.linkedPoint = newTour;
        this.TXTWord.@text = MSG.GetWord("_BlendOp");
        this.TXTNum.@text = string.Format("gardien", ((Tour) this.linkedPoint.GetComponent<Tour>()).GetDisplayableID());
        this.updateArt();
        base.gameObject.SetActive(true);
    }
    /// <summary>
    /// Chooses the marker color and sprite from the camp that currently has the tower active, then
    /// derives the line colors from that choice. SetTour, SetTourCharlie, SetTourFoxtrot,
    /// SetTourIndia and SetTourLima call it.
    /// </summary>
    public void updateArt() {
        // The four camp checks are separate ifs rather than else-ifs, so when several are true the
        // last one wins. For example, a tower reported active for both JEREMIE and NEUTRE ends up
        // blue. If none is true, opaqueColor and the sprite keep the values they held before.
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).IsActivatedBy(Camp.JEREMIE)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorGreen;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "green", true);
        }
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).IsActivatedBy(Camp.XANA)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorRed;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "red", true);
        }
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).IsActivatedBy(Camp.HOPPER)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorWhite;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "white", true);
        }
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).IsActivatedBy(Camp.NEUTRE)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorBlue;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "blue", true);
        }
        // A KO tower gets the grey sprite and towerKo color, whatever the camp checks above chose.
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).IsKo()) {
            this.opaqueColor = ColorParameterList.instance.towerKo;
            // The next two assignments replace these line colors, so a KO tower's line ends up
            // running from towerKoLine at its start to alphaColor at its end.
            this.line.startColor = ColorParameterList.instance.towerKo;
            this.line.endColor = ColorParameterList.instance.towerKo;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "grey", true);
            this.line.startColor = ColorParameterList.instance.towerKoLine;
            this.line.endColor = this.alphaColor;
        } else {
            // The line fades from the chosen camp color at its start to alphaColor at its end. If
            // no camp matched, that start color is left over from an earlier call.
            this.line.startColor = this.opaqueColor;
            this.line.endColor = this.alphaColor;
        }
    }
    /// <summary>
    /// Uses the per-sector ID and UpdateArtGolf, and leaves the marker inactive.
    /// </summary>
    public void SetTourDelta(Tour newTour) {
        base.gameObject.SetActive(true);
        this.linkedPoint = newTour;
        this.TXTWord.@text = MSG.GetWord(" to move to ");
        this.TXTNum.@text = string.Format("GameScene", ((Tour) this.linkedPoint.GetComponent<Tour>()).GetDisplayableID_perSector_INT());
        this.UpdateArtGolf();
        base.gameObject.SetActive(false);
    }
    /// <summary>
    /// Keys on JEREMIE's current, past and possible activation and on TYRON's past activation;
    /// SetTourKilo is its only caller here.
    /// </summary>
    public void UpdateArtAlpha() {
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).IsActivatedBy(Camp.JEREMIE)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorGreen;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "camp</color>", true);
        }
        // A tower that JEREMIE once activated turns red even if the check above made it green, and
        // the two later checks can still replace that red.
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).WasActivatedBy(Camp.JEREMIE)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorRed;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "SIMPLE RESET", false);
        }
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).CanBeActivatedBy(Camp.JEREMIE)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorWhite;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "_BlendOp", false);
        }
        // Being checked last among the camps, TYRON's past activation takes priority over all
        // three JEREMIE results.
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).WasActivatedBy(Camp.TYRON)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorBlue;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "R-", true);
        }
        // In this variant the grey override depends on IsLocked instead of IsKo; the line still
        // ends up as towerKoLine fading to alphaColor.
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).IsLocked()) {
            this.opaqueColor = ColorParameterList.instance.towerKo;
            this.line.startColor = ColorParameterList.instance.towerKo;
            this.line.endColor = ColorParameterList.instance.towerKo;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "VirtualShell - TryFastConnexion FAILED", false);
            this.line.startColor = ColorParameterList.instance.towerKoLine;
            this.line.endColor = this.alphaColor;
        } else {
            this.line.startColor = this.opaqueColor;
            this.line.endColor = this.alphaColor;
        }
    }
    /// <summary>
    /// Uses the full displayable ID and UpdateArtGolf, and leaves the marker inactive.
    /// </summary>
    public void SetTourEcho(Tour newTour) {
        base.gameObject.SetActive(true);
        this.linkedPoint = newTour;
        this.TXTWord.@text = MSG.GetWord("");
        this.TXTNum.@text = string.Format("Cannot Close Door >> (direct=", ((Tour) this.linkedPoint.GetComponent<Tour>()).GetDisplayableID());
        this.UpdateArtGolf();
        base.gameObject.SetActive(false);
    }
    /// <summary>
    /// Uses the per-sector ID and updateArt, and leaves the marker active.
    /// </summary>
    public void SetTourFoxtrot(Tour newTour) {
        base.gameObject.SetActive(true);
        this.linkedPoint = newTour;
        this.TXTWord.@text = MSG.GetWord("_OffsetX");
        this.TXTNum.@text = string.Format("Lightcolor", ((Tour) this.linkedPoint.GetComponent<Tour>()).GetDisplayableID_perSector_INT());
        this.updateArt();
        base.gameObject.SetActive(true);
    }
    /// <summary>
    /// The third check repeats the first, so a tower active for JEREMIE ends up white rather than
    /// green, unless the AUCUN check after it also holds.
    /// </summary>
    public void UpdateArtBravo() {
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).IsActivatedBy(Camp.JEREMIE)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorGreen;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "FenetresTests", false);
        }
        // A tower that XANA once activated is red here, but that red is replaced if JEREMIE
        // currently has it active.
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).WasActivatedBy(Camp.XANA)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorRed;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "", false);
        }
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).IsActivatedBy(Camp.JEREMIE)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorWhite;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "\nENTER PARAMETERS OR NEXT VIRTUAL BUILD CODE ? :.", false);
        }
        // Last among the camp checks, so when AUCUN is active, blue replaces any earlier result.
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).IsActivatedBy(Camp.AUCUN)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorBlue;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "TryOpenDCdoor_delayed", true);
        }
        // Uses IsLocked, like UpdateArtAlpha, to decide between the grey look and the camp-colored
        // line.
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).IsLocked()) {
            this.opaqueColor = ColorParameterList.instance.towerKo;
            this.line.startColor = ColorParameterList.instance.towerKo;
            this.line.endColor = ColorParameterList.instance.towerKo;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "_BlendOp", false);
            this.line.startColor = ColorParameterList.instance.towerKoLine;
            this.line.endColor = this.alphaColor;
        } else {
            this.line.startColor = this.opaqueColor;
            this.line.endColor = this.alphaColor;
        }
    }
    /// <summary>
    /// Uses the full displayable ID and UpdateArtGolf, and leaves the marker inactive.
    /// </summary>
    public void SetTourGolf(Tour newTour) {
        base.gameObject.SetActive(true);
        this.linkedPoint = newTour;
        this.TXTWord.@text = MSG.GetWord("kadic");
        this.TXTNum.@text = string.Format("_BlendOp", ((Tour) this.linkedPoint.GetComponent<Tour>()).GetDisplayableID());
        this.UpdateArtGolf();
        base.gameObject.SetActive(false);
    }
    /// <summary>
    /// Starts inactive, uses the per-sector ID and UpdateArtFoxtrot, and ends active, the reverse
    /// of SetTourAlpha.
    /// </summary>
    public void SetTourHotel(Tour newTour) {
        base.gameObject.SetActive(false);
        this.linkedPoint = newTour;
        this.TXTWord.@text = MSG.GetWord("[HIDENAME]");
        this.TXTNum.@text = string.Format("FRANZ - ", ((Tour) this.linkedPoint.GetComponent<Tour>()).GetDisplayableID_perSector_INT());
        this.UpdateArtFoxtrot();
        base.gameObject.SetActive(true);
    }
    public MiniCarteTour() {
    }
    /// <summary>
    /// Uses the per-sector ID and updateArt, and leaves the marker inactive.
    /// </summary>
    public void SetTourIndia(Tour newTour) {
        base.gameObject.SetActive(true);
        this.linkedPoint = newTour;
        this.TXTWord.@text = MSG.GetWord("BitmapContent/Spritesheet/sps_telephoneMvoices");
        this.TXTNum.@text = string.Format("_DstBlend", ((Tour) this.linkedPoint.GetComponent<Tour>()).GetDisplayableID_perSector_INT());
        this.updateArt();
        base.gameObject.SetActive(false);
    }
    /// <summary>
    /// Starts and ends inactive, using the per-sector ID and UpdateArtDelta.
    /// </summary>
    public void SetTourJuliet(Tour newTour) {
        base.gameObject.SetActive(false);
        this.linkedPoint = newTour;
        this.TXTWord.@text = MSG.GetWord("noTowerActionOnFollow");
        this.TXTNum.@text = string.Format("fuseBlown", ((Tour) this.linkedPoint.GetComponent<Tour>()).GetDisplayableID_perSector_INT());
        this.UpdateArtDelta();
        base.gameObject.SetActive(false);
    }
    /// <summary>
    /// The only caller of UpdateArtAlpha here; it leaves the marker inactive.
    /// </summary>
    public void SetTourKilo(Tour newTour) {
        base.gameObject.SetActive(true);
        this.linkedPoint = newTour;
        this.TXTWord.@text = MSG.GetWord(" - ");
        this.TXTNum.@text = string.Format("R", ((Tour) this.linkedPoint.GetComponent<Tour>()).GetDisplayableID_perSector_INT());
        this.UpdateArtAlpha();
        base.gameObject.SetActive(false);
    }
    /// <summary>
    /// Starts inactive, uses the per-sector ID and updateArt, and ends active.
    /// </summary>
    public void SetTourLima(Tour newTour) {
        base.gameObject.SetActive(false);
        this.linkedPoint = newTour;
        this.TXTWord.@text = MSG.GetWord("windowedModeToggle");
        this.TXTNum.@text = string.Format("sps_gaugeL_0", ((Tour) this.linkedPoint.GetComponent<Tour>()).GetDisplayableID_perSector_INT());
        this.updateArt();
        base.gameObject.SetActive(true);
    }
    /// <summary>
    /// The only caller of UpdateArtCharlie here; it uses the full displayable ID and leaves the
    /// marker active.
    /// </summary>
    public void SetTourMike(Tour newTour) {
        base.gameObject.SetActive(true);
        this.linkedPoint = newTour;
        this.TXTWord.@text = MSG.GetWord("white");
        this.TXTNum.@text = string.Format("string: ", ((Tour) this.linkedPoint.GetComponent<Tour>()).GetDisplayableID());
        this.UpdateArtCharlie();
        base.gameObject.SetActive(true);
    }
    /// <summary>
    /// The second and fourth checks share the condition CanBeActivatedBy(Camp.XANA). Whenever it
    /// holds, the fourth check's blue wins over both the red before it and the JEREMIE white
    /// between them.
    /// </summary>
    public void UpdateArtCharlie() {
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).IsActivatedBy(Camp.XANA)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorGreen;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "symbole_", true);
        }
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).CanBeActivatedBy(Camp.XANA)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorRed;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "Streets", false);
        }
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).IsActivatedBy(Camp.JEREMIE)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorWhite;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "_vmap", false);
        }
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).CanBeActivatedBy(Camp.XANA)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorBlue;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "nameTranslation_", true);
        }
        // KO still overrides everything above with the grey sprite and towerKo color.
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).IsKo()) {
            this.opaqueColor = ColorParameterList.instance.towerKo;
            this.line.startColor = ColorParameterList.instance.towerKo;
            this.line.endColor = ColorParameterList.instance.towerKo;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "att_normale_", false);
            this.line.startColor = ColorParameterList.instance.towerKoLine;
            this.line.endColor = this.alphaColor;
        } else {
            this.line.startColor = this.opaqueColor;
            this.line.endColor = this.alphaColor;
        }
    }
    /// <summary>
    /// Uses the full displayable ID and UpdateArtFoxtrot, and leaves the marker active.
    /// </summary>
    public void SetTourNovember(Tour newTour) {
        base.gameObject.SetActive(true);
        this.linkedPoint = newTour;
        this.TXTWord.@text = MSG.GetWord("_BlendOp");
        this.TXTNum.@text = string.Format("Textures/Dissolve/Horizontal", ((Tour) this.linkedPoint.GetComponent<Tour>()).GetDisplayableID());
        this.UpdateArtFoxtrot();
        base.gameObject.SetActive(true);
    }
    /// <summary>
    /// SetTourBravo and SetTourJuliet call it. Checks run in the order XANA active, JEREMIE active,
    /// FRANZ possible, AUCUN possible, so a tower any camp can activate ends up blue.
    /// </summary>
    public void UpdateArtDelta() {
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).IsActivatedBy(Camp.XANA)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorGreen;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "eliminerFromBattle : ", false);
        }
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).IsActivatedBy(Camp.JEREMIE)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorRed;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "india", true);
        }
        // Each CanBeActivatedBy test here asks about a possible activation, not the current owner,
        // so an idle tower can still change color.
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).CanBeActivatedBy(Camp.FRANZ)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorWhite;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "_NoiseParams", true);
        }
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).CanBeActivatedBy(Camp.AUCUN)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorBlue;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "useTunnel", true);
        }
        // Grey wins over all the camp colors, and the line goes from towerKoLine to alphaColor.
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).IsKo()) {
            this.opaqueColor = ColorParameterList.instance.towerKo;
            this.line.startColor = ColorParameterList.instance.towerKo;
            this.line.endColor = ColorParameterList.instance.towerKo;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "skidbladnir", true);
            this.line.startColor = ColorParameterList.instance.towerKoLine;
            this.line.endColor = this.alphaColor;
        } else {
            this.line.startColor = this.opaqueColor;
            this.line.endColor = this.alphaColor;
        }
    }
    /// <summary>
    /// Main setup path: the word is looked up with the key "tour", and the per-sector number is
    /// formatted with "{0:00}". For example, 7 gives "07", 12 stays "12" and 123 stays "123".
    /// </summary>
    public void SetTour(Tour newTour) {
        // Turned on for the duration of setup; the last line turns it off, so a caller has to
        // activate the marker itself when it should appear.
        base.gameObject.SetActive(true);
        // Must precede updateArt, which reads the tower through this field.
        this.linkedPoint = newTour;
        this.TXTWord.@text = MSG.GetWord("tour");
        this.TXTNum.@text = string.Format("{0:00}", ((Tour) this.linkedPoint.GetComponent<Tour>()).GetDisplayableID_perSector_INT());
        // Runs after the text is set, so label and color always describe the same tower.
        this.updateArt();
        base.gameObject.SetActive(false);
    }
    /// <summary>
    /// Mixes past and current activation by JEREMIE, XANA, AELITA and HOPPER; a tower currently
    /// active for HOPPER ends up blue over any earlier match.
    /// </summary>
    public void UpdateArtEcho() {
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).WasActivatedBy(Camp.JEREMIE)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorGreen;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "icPersoAnimOff", true);
        }
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).IsActivatedBy(Camp.XANA)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorRed;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "adnFrontiere", true);
        }
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).WasActivatedBy(Camp.AELITA)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorWhite;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "SHADOWS_CUBE", false);
        }
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).IsActivatedBy(Camp.HOPPER)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorBlue;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "incorrectValue", true);
        }
        // In this variant the grey look depends on IsDisabled rather than IsKo or IsLocked.
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).IsDisabled()) {
            this.opaqueColor = ColorParameterList.instance.towerKo;
            this.line.startColor = ColorParameterList.instance.towerKo;
            this.line.endColor = ColorParameterList.instance.towerKo;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "_Z", true);
            this.line.startColor = ColorParameterList.instance.towerKoLine;
            this.line.endColor = this.alphaColor;
        } else {
            this.line.startColor = this.opaqueColor;
            this.line.endColor = this.alphaColor;
        }
    }
    /// <summary>
    /// SetTourAlpha, SetTourHotel, SetTourNovember and SetTourOscar call it. The order is JEREMIE
    /// possible, JEREMIE past, HOPPER possible, AUCUN past, so a tower AUCUN once activated ends up
    /// blue over the others.
    /// </summary>
    public void UpdateArtFoxtrot() {
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).CanBeActivatedBy(Camp.JEREMIE)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorGreen;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "", true);
        }
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).WasActivatedBy(Camp.JEREMIE)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorRed;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, " targetReached ", true);
        }
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).CanBeActivatedBy(Camp.HOPPER)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorWhite;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "2DxFX/AL/GoldFX", true);
        }
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).WasActivatedBy(Camp.AUCUN)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorBlue;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "_2dxFX_Lightning2TXT", false);
        }
        // If IsKo is true, the grey branch replaces the camp result, and the line starts at
        // towerKoLine rather than at the camp color.
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).IsKo()) {
            this.opaqueColor = ColorParameterList.instance.towerKo;
            this.line.startColor = ColorParameterList.instance.towerKo;
            this.line.endColor = ColorParameterList.instance.towerKo;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "_BlendOp", false);
            this.line.startColor = ColorParameterList.instance.towerKoLine;
            this.line.endColor = this.alphaColor;
        } else {
            this.line.startColor = this.opaqueColor;
            this.line.endColor = this.alphaColor;
        }
    }
    /// <summary>
    /// Uses the full displayable ID and UpdateArtFoxtrot, and leaves the marker active.
    /// </summary>
    public void SetTourOscar(Tour newTour) {
        base.gameObject.SetActive(true);
        this.linkedPoint = newTour;
        this.TXTWord.@text = MSG.GetWord("G_");
        this.TXTNum.@text = string.Format("", ((Tour) this.linkedPoint.GetComponent<Tour>()).GetDisplayableID());
        this.UpdateArtFoxtrot();
        base.gameObject.SetActive(true);
    }
    /// <summary>
    /// SetTourDelta, SetTourEcho and SetTourGolf call it. The first two checks share one condition,
    /// so when XANA can activate the tower the result is red, not green, unless a later check also
    /// holds.
    /// </summary>
    public void UpdateArtGolf() {
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).CanBeActivatedBy(Camp.XANA)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorGreen;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "", true);
        }
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).CanBeActivatedBy(Camp.XANA)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorRed;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "_Value1", true);
        }
        // TYRON's current activation replaces the XANA red with white; AUCUN's possible
        // activation, checked next, turns it blue.
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).IsActivatedBy(Camp.TYRON)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorWhite;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "lithuania", true);
        }
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).CanBeActivatedBy(Camp.AUCUN)) {
            this.opaqueColor = ColorParameterList.instance.LGuideColorBlue;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "meduse", true);
        }
        // The KO check comes last, so it overrides every camp color chosen above.
        if (((Tour) this.linkedPoint.GetComponent<Tour>()).IsKo()) {
            this.opaqueColor = ColorParameterList.instance.towerKo;
            this.line.startColor = ColorParameterList.instance.towerKo;
            this.line.endColor = ColorParameterList.instance.towerKo;
            base.GetComponent<SpriteRenderer>().@sprite = SpriteSheet.GetByName(IFSCL.GameScene.miniCartes_sp, "_DstBlend", true);
            this.line.startColor = ColorParameterList.instance.towerKoLine;
            this.line.endColor = this.alphaColor;
        } else {
            this.line.startColor = this.opaqueColor;
            this.line.endColor = this.alphaColor;
        }
    }
}
