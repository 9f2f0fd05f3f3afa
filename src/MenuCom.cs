/*
 * Drives one command-menu panel of the map interface: it slides and fills the panel in or out with
 * DOTween, and it relabels the child BtnCom buttons for whatever guide the shared ActionsComCarte
 * has selected. Initialisation must run first, because it caches the buttons, the CanvasGroup and
 * the controller that every other member reads. Affichage then shows the panel, resets the buttons
 * and calls TextUpdate, and Desaffichage blanks the buttons and hides the panel. TextUpdate picks
 * a layout from typeM, the guide's battle state and acc.chosenSMenu, and fills the buttons slot by
 * slot. The mouse handlers close the secondary menu through acc.QuitMenuSecondaire.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// A single panel instance. typeM decides both the side it slides from and which button layout
/// TextUpdate builds, so principal, maze, secondaire and secondaireD panels share this code but
/// behave differently.
/// </summary>
public class MenuCom : MonoBehaviour
{
    /// <summary>
    /// Every BtnCom under this object, including inactive ones, in hierarchy order. A button's
    /// position in this array is its slot number, which TextUpdate uses to place each action, so
    /// the child order in the scene fixes the on-screen order.
    /// </summary>
    private BtnCom[] btnArray;
    /// <summary>
    /// The CanvasGroup on the same object. Its interactable and blocksRaycasts flags are switched
    /// together: off while the panel is hidden or still sliding in, and on once it has arrived, so
    /// buttons cannot be clicked mid-animation.
    /// </summary>
    private CanvasGroup cg;
    /// <summary>
    /// Set in the Inspector. principal and maze panels hide to the left and never mark a secondary
    /// menu as open. Every other value hides to the right and marks acc.graph.inSecondaryMenu as
    /// true when shown.
    /// </summary>
    public TypeMenu typeM;
    [HideInInspector]
    public Vector2 baseCRD;
    [HideInInspector]
    public Vector2 moveCRD;
    /// <summary>
    /// Shared controller handed in by Initialisation. TextUpdate reads the selected guide
    /// (guideCible), its guide-or-vehicle (guideCibleOrVehicle) and the chosen submenu from it, and
    /// the same object is passed to every button's Init.
    /// </summary>
    private ActionsComCarte acc;

    /// <summary>
    /// Must be called once before Affichage, Desaffichage, TextUpdate or the mouse handlers,
    /// because those use btnArray, cg and acc without checking them. Calling it again re-collects
    /// the buttons and resets them all.
    /// </summary>
    public void Initialisation(ActionsComCarte ACC)
    {
        this.btnArray = this.GetComponentsInChildren<BtnCom>(true);
        this.cg = this.GetComponent<CanvasGroup>();
        // The panel starts unclickable. Only the end of an animated Affichage, or a non-animated
        // one, turns input back on.
        this.cg.interactable = false;
        this.cg.blocksRaycasts = false;
        this.acc = ACC;
        int index = 0;
        // Every button starts with an empty label and the nothing action, and learns its own slot
        // number. TextUpdate later writes the real labels and actions.
        foreach (BtnCom btnCom in this.btnArray)
        {
            btnCom.Init(this.acc, this.typeM, "", false, false, TypeButtonAction.nothing);
            btnCom.index = index;
            ++index;
        }
        // principal and maze panels sit 212 units left of their shown position when hidden, and
        // all other types sit 209 units to the right. The slide therefore runs horizontally, for
        // example from x = -212 to x = 0.
        if (this.typeM == TypeMenu.principal || this.typeM == TypeMenu.maze)
            this.baseCRD = new Vector2(-212f, 0.0f);
        else
            this.baseCRD = new Vector2(209f, 0.0f);
        this.moveCRD = new Vector2(0.0f, 0.0f);
    }

    /// <summary>
    /// Hides the panel. If the object is already inactive it returns at once, so repeated calls are
    /// harmless. With withAnim the fill shrinks and the panel slides back to baseCRD, and the
    /// object is deactivated when the slide completes. Without it, both happen at once.
    /// </summary>
    public void Desaffichage(bool withAnim = true)
    {
        if (!this.gameObject.activeSelf)
            return;
        // Input is cut before anything else, so a click during the closing tween cannot reach a
        // button that is about to be cleared.
        this.cg.interactable = false;
        this.cg.blocksRaycasts = false;
        // Every button is blanked, hidden and given the nothing action, so a stale action cannot
        // fire if the panel is shown again before TextUpdate rewrites it.
        foreach (BtnCom btnCom in this.btnArray)
        {
            btnCom.setName("", false);
            btnCom.gameObject.SetActive(false);
            btnCom.btn.SetActive(false);
            btnCom.buttonAction = TypeButtonAction.nothing;
        }
        // DOKill(false) stops any tween still running on the Image and RectTransform without
        // jumping it to its end. Otherwise an unfinished show slide could complete later and call
        // setInteractable on a panel that is closing.
        this.GetComponent<Image>().DOKill(false);
        this.GetComponent<RectTransform>().DOKill(false);
        if (withAnim)
        {
            this.gameObject.SetActive(true);
            // The fill amount and the slide both run for ActionsComCarte.menuAnimSpeed with the
            // same easing, so they finish together. The snapping argument true makes DOAnchorPos
            // round the position to whole units.
            this.GetComponent<Image>().DOFillAmount(0.0f, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InOutSine);
            // setInactive runs only when this slide completes. A DOKill from a later Affichage
            // cancels it, so a quick hide-then-show leaves the panel active.
            this.GetComponent<RectTransform>().DOAnchorPos(this.baseCRD, ActionsComCarte.menuAnimSpeed, true).SetEase(Ease.InOutSine).OnComplete(new TweenCallback(this.setInactive));
        }
        else
        {
            // Leaving the fill at 0 means the next animated Affichage grows the panel from empty,
            // as it does after an animated hide.
            this.GetComponent<Image>().fillAmount = 0.0f;
            this.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// OnComplete target of the show slide. It restores input only once the panel has reached
    /// moveCRD.
    /// </summary>
    private void setInteractable()
    {
        this.cg.interactable = true;
        this.cg.blocksRaycasts = true;
    }

    /// <summary>
    /// Closes the secondary menu when the pointer leaves this panel. It does nothing when no
    /// secondary menu is open, when the selected guide-or-vehicle is inTour, or when guideCible is
    /// the current Carthage interface user. Those selections keep the menu open.
    /// </summary>
    public void OnMouseExit()
    {
        if (!this.acc.graph.inSecondaryMenu || this.acc.guideCibleOrVehicle.inTour || this.acc.guideCible == TerritoireCarthage.carthageInterfaceUser)
            return;
        this.acc.QuitMenuSecondaire();
    }

    /// <summary>
    /// Shows the panel and rebuilds its buttons. The steps run in order: info is hidden, the object
    /// is activated, the secondary-menu flag is set, old tweens are killed, the panel slides or
    /// snaps in, the buttons are reset, and TextUpdate runs. TextUpdate returns early on an
    /// inactive object, so it must follow SetActive(true).
    /// </summary>
    public void Affichage(bool withAnim = true)
    {
        this.acc.HideInfo();
        this.gameObject.SetActive(true);
        // Showing principal or maze clears acc.graph.inSecondaryMenu, and showing any other type
        // sets it. OnMouseExit and OnMouseUp read this flag to decide whether to close anything.
        if (this.typeM == TypeMenu.principal || this.typeM == TypeMenu.maze)
            this.acc.graph.inSecondaryMenu = false;
        else
            this.acc.graph.inSecondaryMenu = true;
        this.GetComponent<Image>().DOKill(false);
        this.GetComponent<RectTransform>().DOKill(false);
        if (withAnim)
        {
            // The panel is snapped to baseCRD first, so the slide always starts from the hidden
            // side, even if a hide tween was killed halfway.
            this.GetComponent<RectTransform>().anchoredPosition = this.baseCRD;
            // Fill grows from its current amount to 1. After an animated or instant hide that
            // amount is 0, which gives a full wipe in.
            this.GetComponent<Image>().DOFillAmount(1f, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InOutSine);
            this.GetComponent<RectTransform>().DOAnchorPos(this.moveCRD, ActionsComCarte.menuAnimSpeed, true).SetEase(Ease.InOutSine).OnComplete(new TweenCallback(this.setInteractable));
        }
        else
        {
            // The non-animated path lands directly in the final state: full fill, at moveCRD, and
            // clickable at once.
            this.GetComponent<Image>().fillAmount = 1f;
            this.GetComponent<RectTransform>().anchoredPosition = this.moveCRD;
            this.cg.interactable = true;
            this.cg.blocksRaycasts = true;
        }
        // Every button's label is emptied and its GameObject hidden, while its btn child is turned
        // back on after Desaffichage turned it off. TextUpdate then starts from a blank set.
        foreach (BtnCom btnCom in this.btnArray)
        {
            btnCom.setName("", false);
            btnCom.gameObject.SetActive(false);
            btnCom.btn.SetActive(true);
        }
        this.TextUpdate();
    }

    /// <summary>
    /// Returns the cached array itself, so changes a caller makes to its elements affect this menu.
    /// </summary>
    public BtnCom[] GetBtnArray()
    {
        return this.btnArray;
    }

    private void setInactive()
    {
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// Bounds-checked lookup used throughout TextUpdate. An index at or past the end, or an entry
    /// that Unity reports as null (including destroyed objects), logs an error and returns null.
    /// TextUpdate uses the result directly, so each layout needs btnArray to hold at least as many
    /// buttons as the slots it writes.
    /// </summary>
    public BtnCom GetBtnArray(int _a)
    {
        if (_a >= this.btnArray.Length)
        {
            Debug.LogError("ERROR btnArray.Length < _a !");
            return (BtnCom) null;
        }
        if (!(this.btnArray[_a] == null))
            return this.btnArray[_a];
        Debug.LogError("ERROR btnArray[_a]==null !");
        return (BtnCom) null;
    }

    /// <summary>
    /// A click release on the panel closes an open secondary menu unless the guide-or-vehicle is in
    /// a tower. Unlike OnMouseExit, it does not exempt the Carthage interface user.
    /// </summary>
    public void OnMouseUp()
    {
        if (!this.acc.graph.inSecondaryMenu || this.acc.guideCibleOrVehicle.inTour)
            return;
        this.acc.QuitMenuSecondaire();
    }

    /// <summary>
    /// Rebuilds labels, actions, grey states and visibility for the current selection. There are
    /// three top-level cases: the guide's battle turn, then outside a battle turn either the
    /// maze/principal layouts or the secondaire/secondaireD layouts. It returns early while the
    /// panel is inactive, when no guide is selected, or when the guide's nom is empty.
    /// </summary>
    public void TextUpdate()
    {
        if (!this.isActiveAndEnabled || this.acc.guideCible == null || this.acc.guideCible.nom == "")
            return;
        // The battle layouts are used only when the guide is in battle and not waiting for its
        // turn. A guide that is waiting falls through to the ordinary map menus.
        if (this.acc.guideCible.inBattle && !this.acc.guideCible.attendsBattleTurn)
        {
            // Attack names come from the guide's RefLyokoLife entry. Slot i shows entry i, and
            // buttons beyond the list length are not touched in this branch.
            List<string> attaquesListe = RefLyokoLife.Get(this.acc.guideCible.nom).attaquesListe;
            if (this.typeM == TypeMenu.principal)
            {
                // Btnaction3set receives whether the warrior's special-attack gauge is at 100 or
                // more.
                this.acc.Btnaction3set((LyokoGuerrier.GetByName(this.acc.guideCible.nom).jaugeAttaqueSpeciale >= 100));
                for (int index = 0; index < this.btnArray.Length; ++index)
                {
                    // Each listed attack gets an AP cost. Slots 3 to 5 also need a charge of 100
                    // from chargementAtkSCS.
                    if (index < attaquesListe.Count)
                    {
                        bool is_GrayText = false;
                        int cost = 0;
                        int charge = 0;
                        bool needsCharge = false;
                        // Mapping from slot to AP cost: 0 normal, 1 puissante, 2 the number of
                        // fighters in the battle, 3 speciale, 4 combo, 5 sacrifice. Any slot from
                        // 6 up keeps cost 0 and needs no charge.
                        switch (index)
                        {
                            case 0:
                                cost = DifficultyManager.GetDifficultyAtk().GetAPcost_atkNormale();
                                break;
                            case 1:
                                cost = DifficultyManager.GetDifficultyAtk().GetAPcost_atkPuissante();
                                break;
                            case 2:
                                // The cost in slot 2 scales with the battle size. With three
                                // fighters returned, the label ends in "(3)", and the button greys
                                // when the guide has fewer than 3 AP.
                                cost = LyokoGuideUtilities.GetAllFighters_FromIdenticBattle(this.acc.guideCibleOrVehicle, true).Count;
                                break;
                            case 3:
                                cost = DifficultyManager.GetDifficultyAtk().GetAPcost_atkSpeciale();
                                // Slots 3 to 5 also need their charge, from chargementAtkSCS
                                // entries 0 to 2, to reach 100. charge carries that value to
                                // setName so the button can show it.
                                charge = this.acc.guideCible.chargementAtkSCS[0];
                                needsCharge = true;
                                break;
                            case 4:
                                cost = DifficultyManager.GetDifficultyAtk().GetAPcost_atkCombo();
                                charge = this.acc.guideCible.chargementAtkSCS[1];
                                needsCharge = true;
                                break;
                            case 5:
                                cost = DifficultyManager.GetDifficultyAtk().GetAPcost_atkSacrifice();
                                charge = this.acc.guideCible.chargementAtkSCS[2];
                                needsCharge = true;
                                break;
                        }
                        // A slot greys when the guide cannot pay its AP, or when it needs a charge
                        // that is below 100. For example, with AP 6 and cost 5 in slot 3, a charge
                        // of 80 greys it and a charge of 100 leaves it normal. With AP 4 and cost
                        // 5 it greys whatever the charge.
                        if (this.acc.guideCible.AP < cost || needsCharge && charge < 100)
                            is_GrayText = true;
                        if (index >= attaquesListe.Count)
                            Debug.LogError("textUpdate error: listeA (" + index + ") too Short for " + this.acc.guideCible.nom);
                        // A positive cost is appended in brackets, so an attack named A with cost
                        // 2 reads "A (2)". A zero cost shows the bare name. The charge value is
                        // passed on in both cases.
                        if (cost > 0)
                            this.GetBtnArray(index).setName(attaquesListe[index] + " (" + cost.ToString() + ")", false, is_GrayText, charge);
                        else
                            this.GetBtnArray(index).setName(attaquesListe[index], false, is_GrayText, charge);
                        if (!this.GetBtnArray(index).gameObject.activeSelf)
                            this.GetBtnArray(index).gameObject.SetActive(true);
                    }
                }
            }
            else if (this.typeM == TypeMenu.secondaire)
            {
                // Combo menu: one button per fighter returned for the guide-or-vehicle's battle,
                // labelled with the guide's name, the partner's name and the combo cost. Spare
                // buttons are blanked and hidden.
                if (this.acc.chosenSMenu == SecondaryMenu.combo)
                {
                    // This call passes false, while the slot 2 cost above passes true, so the two
                    // lists can differ in length.
                    List<LyokoGuide> identicBattle = LyokoGuideUtilities.GetAllFighters_FromIdenticBattle(this.acc.guideCibleOrVehicle, false);
                    for (int index = 0; index < this.btnArray.Length; ++index)
                    {
                        if (index >= identicBattle.Count)
                        {
                            if (this.GetBtnArray(index).gameObject.activeSelf)
                            {
                                this.GetBtnArray(index).setName("", false);
                                this.GetBtnArray(index).gameObject.SetActive(false);
                            }
                        }
                        else
                        {
                            if (!this.GetBtnArray(index).gameObject.activeSelf)
                                this.GetBtnArray(index).gameObject.SetActive(true);
                            int apcostAtkCombo = DifficultyManager.GetDifficultyAtk().GetAPcost_atkCombo();
                            // A combo greys only when neither the guide nor that partner has
                            // enough AP. With a cost of 4, AP values of 2 and 5 keep it normal,
                            // while 2 and 3 grey it.
                            bool is_GrayText = this.acc.guideCible.AP < apcostAtkCombo && identicBattle[index].AP < apcostAtkCombo;
                            this.GetBtnArray(index).setName(this.acc.guideCible.nomTraduit + " + " + identicBattle[index].nomTraduit + " (" + apcostAtkCombo.ToString() + ")", false, is_GrayText, true);
                        }
                    }
                }
                // Target menus: one button per fighter from the guide's battle. The flag passed is
                // true only for cibleEnnemis, and the last setName argument follows the same rule.
                // Spare buttons are hidden.
                if (this.acc.chosenSMenu == SecondaryMenu.cibleAllies || this.acc.chosenSMenu == SecondaryMenu.cibleEnnemis)
                {
                    List<LyokoGuide> goalTargetGuide = LyokoGuideUtilities.GetAllFighters_FromIdenticBattle(this.acc.guideCible, this.acc.chosenSMenu == SecondaryMenu.cibleEnnemis);
                    for (int index = 0; index < this.btnArray.Length; ++index)
                    {
                        if (index >= goalTargetGuide.Count)
                        {
                            if (this.GetBtnArray(index).gameObject.activeSelf)
                            {
                                this.GetBtnArray(index).setName("", false);
                                this.GetBtnArray(index).gameObject.SetActive(false);
                            }
                        }
                        else
                        {
                            if (!this.GetBtnArray(index).gameObject.activeSelf)
                                this.GetBtnArray(index).gameObject.SetActive(true);
                            if (this.acc.chosenSMenu == SecondaryMenu.cibleEnnemis)
                                this.GetBtnArray(index).setName(goalTargetGuide[index].nomTraduit, false, false, true);
                            else
                                this.GetBtnArray(index).setName(goalTargetGuide[index].nomTraduit, false, false, false);
                        }
                    }
                }
            }
        }
        else
        {
            // Maze layout: slot 0 is the follow-warriors button and slot 1 the actions button. It
            // throws if the panel has fewer than two buttons. Other slots are left as Affichage
            // reset them.
            if (this.typeM == TypeMenu.maze)
            {
                this.AddBtn_FollowLyokoWarriors(0);
                if (this.btnArray.Length < 2)
                    throw new Exception("missing btnCom for LW being in maze");
                this.GetBtnArray(1).buttonAction = TypeButtonAction.actions;
                this.GetBtnArray(1).setName(MSG.GetWord("actions"), false);
            }
            if (this.typeM == TypeMenu.principal)
            {
                // The principal layouts write at least slot 0, so an empty button array is
                // reported and then raised as an exception.
                if (this.btnArray.Length == 0)
                {
                    Debug.LogError("missing btnCom in list");
                    throw new Exception("missing btnCom in list");
                }
                // A passenger gets a single button at slot 0 to leave its vehicle, named after the
                // vehicle. Every other slot is hidden.
                if (this.acc.guideCible.IsPassenger())
                {
                    this.GetBtnArray(0).Init(this.acc, this.typeM, MSG.GetWord("descendre") + " " + this.acc.guideCible._currentVehicule.nomTraduit, false, false, TypeButtonAction.descendreOverV);
                    for (int index = 1; index < this.btnArray.Length; ++index)
                    {
                        if (this.GetBtnArray(index) == null)
                            Debug.LogError("textUpdate error: btnArray undefined " + this.acc.guideCible.nom);
                        if (this.GetBtnArray(index).gameObject.activeSelf)
                            this.GetBtnArray(index).gameObject.SetActive(false);
                    }
                }
                else if (this.acc.guideCible.IsDriver() && !this.acc.guideCibleOrVehicle.rvoController.HasGravity())
                {
                    this.GetBtnArray(0).Init(this.acc, this.typeM, MSG.GetWord("backUpVehicle"), false, false, TypeButtonAction.remonterSurface);
                    for (int index = 1; index < this.btnArray.Length; ++index)
                    {
                        if (this.GetBtnArray(index).gameObject.activeSelf)
                            this.GetBtnArray(index).gameObject.SetActive(false);
                    }
                }
                else
                {
                    // Ordinary principal layout with fixed slots: 0 places or enter maze, 1
                    // warriors, 2 monsters, 3 vehicles, 4 strategies, 5 actions. It writes up to
                    // slot 5, so it needs six buttons.
                    int slotEmplacements = 0;
                    // Standing in the arena with the maze not yet resolved turns slot 0 into the
                    // enter-maze button. It is greyed while the maze status is closing.
                    if (this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inArena && this.acc.guideCibleOrVehicle.territoire.GetMaze().statusM != MazeStatus.resolved)
                    {
                        this.GetBtnArray(slotEmplacements).buttonAction = TypeButtonAction.entrerLabyrinthe;
                        this.GetBtnArray(slotEmplacements).setName(MSG.GetWord("entrerL"), false);
                        this.GetBtnArray(slotEmplacements).setGrey(this.acc.guideCibleOrVehicle.GetTerritoire().GetMaze().statusM == MazeStatus.closing);
                    }
                    else
                    {
                        this.GetBtnArray(slotEmplacements).buttonAction = TypeButtonAction.emplacements;
                        // When following an objectif, slot 0 shows that objectif's name for the
                        // listed place types. Any other element type, or no objectif, shows the
                        // generic places label.
                        if (this.acc.guideCibleOrVehicle.objectif != null)
                        {
                            switch (this.acc.guideCibleOrVehicle.objectif.elementType)
                            {
                                case ElementTypes.Tour:
                                case ElementTypes.Limite:
                                    bool is_GrayText = false;
                                    // A followed Tour or Limite greys only on Carthage, while the
                                    // guide-or-vehicle is in the core room or the dome void.
                                    if (this.acc.guideCibleOrVehicle.GetTerritoire() == IFSCL.VarG.carthage)
                                        is_GrayText = this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom || this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inDomeVoid;
                                    this.GetBtnArray(slotEmplacements).setName(this.acc.guideCibleOrVehicle.objectif.nomTraduit, true, is_GrayText);
                                    break;
                                case ElementTypes.Arena:
                                case ElementTypes.Core:
                                case ElementTypes.DomeBridge:
                                case ElementTypes.DomeVoid:
                                case ElementTypes.SouthPole:
                                case ElementTypes.GarageSkid:
                                case ElementTypes.TunnelForet:
                                case ElementTypes.TunnelMontagne:
                                case ElementTypes.TunnelDesert:
                                case ElementTypes.TunnelBanquise:
                                case ElementTypes.CoreDown:
                                case ElementTypes.SkidPod:
                                case ElementTypes.GarageSkidEntry:
                                case ElementTypes.SkidbladnirAnchor:
                                    this.GetBtnArray(slotEmplacements).setName(this.acc.guideCibleOrVehicle.objectif.nomTraduit, true);
                                    break;
                                default:
                                    this.GetBtnArray(slotEmplacements).setName(MSG.GetWord("emplacements"), false);
                                    break;
                            }
                        }
                        else
                            this.GetBtnArray(slotEmplacements).setName(MSG.GetWord("emplacements"), false);
                    }
                    // Slot 1 is always the warriors button on this path, written by
                    // AddBtn_FollowLyokoWarriors.
                    int slotGuerriers = slotEmplacements + 1;
                    this.AddBtn_FollowLyokoWarriors(slotGuerriers);
                    int slot = slotGuerriers + 1;
                    // Monsters and vehicles only exist outside the unresolved arena maze. When
                    // they are skipped, slot still advances by 2, so strategies and actions keep
                    // slots 4 and 5. For example, slot 2 becomes 4. Slots 2 and 3 are not
                    // rewritten on that path.
                    if (this.acc.guideCibleOrVehicle.carthagePos != CarthagePos.inArena || this.acc.guideCibleOrVehicle.territoire.GetMaze().statusM == MazeStatus.resolved)
                    {
                        this.GetBtnArray(slot).buttonAction = TypeButtonAction.monstres;
                        // The monsters button shows the followed guide's name when that guide is a
                        // monster, and the generic label otherwise.
                        if (this.acc.guideCibleOrVehicle.objectif != null && this.acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide)
                        {
                            LyokoGuide objectif = this.acc.guideCibleOrVehicle.objectif as LyokoGuide;
                            if (objectif.lgType == LgTypes.Monstre)
                                this.GetBtnArray(slot).setName(objectif.nomTraduit, true);
                            else
                                this.GetBtnArray(slot).setName(MSG.GetWord("monstres"), false);
                        }
                        else
                            this.GetBtnArray(slot).setName(MSG.GetWord("monstres"), false);
                        // The vehicles button follows the same rule in slot 3: it shows the
                        // followed guide's name when it is an Overv.
                        int slotOverv = slot + 1;
                        this.GetBtnArray(slotOverv).buttonAction = TypeButtonAction.overv;
                        if (this.acc.guideCibleOrVehicle.objectif != null && this.acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide)
                        {
                            LyokoGuide objectif = this.acc.guideCibleOrVehicle.objectif as LyokoGuide;
                            if (objectif.lgType == LgTypes.Overv)
                                this.GetBtnArray(slotOverv).setName(objectif.nomTraduit, true);
                            else
                                this.GetBtnArray(slotOverv).setName(MSG.GetWord("overvehicule"), false);
                        }
                        else
                            this.GetBtnArray(slotOverv).setName(MSG.GetWord("overvehicule"), false);
                        slot = slotOverv + 1;
                    }
                    else
                        slot += 2;
                    // Whichever path ran, slot is 4 here, so strategies and actions land in slots
                    // 4 and 5.
                    this.GetBtnArray(slot).buttonAction = TypeButtonAction.strategies;
                    this.GetBtnArray(slot).setName(MSG.GetWord("strategies"), false);
                    int slotActions = slot + 1;
                    this.GetBtnArray(slotActions).buttonAction = TypeButtonAction.actions;
                    this.GetBtnArray(slotActions).setName(MSG.GetWord("actions"), false);
                }
            }
            else if (this.typeM == TypeMenu.secondaire || this.typeM == TypeMenu.secondaireD)
            {
                // slot is the next free slot in the secondary menus. Every branch advances it
                // after writing a button. The loop at the end blanks and hides everything from
                // slot onward.
                int slot = 0;
                if (this.typeM == TypeMenu.secondaire)
                {
                    // Lists warriors, monsters or vehicles on the current territory, one per
                    // button. Vehicles are looked up relative to guideCibleOrVehicle, the other
                    // two relative to guideCible. The loop leaves slot at btnArray.Length, so the
                    // final clearing loop does nothing here.
                    if (this.acc.chosenSMenu == SecondaryMenu.lyokowarriors || this.acc.chosenSMenu == SecondaryMenu.monsters || this.acc.chosenSMenu == SecondaryMenu.overvehicules)
                    {
                        List<LyokoGuide> lyokoGuideList;
                        if (this.acc.chosenSMenu == SecondaryMenu.lyokowarriors)
                            lyokoGuideList = LyokoGuideUtilities.GetAllLgIn(this.acc.guideCibleOrVehicle.GetTerritoire(), LgTypes.LyokoGuerrier, this.acc.guideCible, true, (Camps) null, -1);
                        else if (this.acc.chosenSMenu == SecondaryMenu.monsters)
                            lyokoGuideList = LyokoGuideUtilities.GetAllLgIn(this.acc.guideCibleOrVehicle.GetTerritoire(), LgTypes.Monstre, this.acc.guideCible, false, (Camps) null, -1);
                        else
                            lyokoGuideList = LyokoGuideUtilities.GetAllLgIn(this.acc.guideCibleOrVehicle.GetTerritoire(), LgTypes.Overv, this.acc.guideCibleOrVehicle, true, (Camps) null, -1);
                        for (slot = 0; slot < this.btnArray.Length; ++slot)
                        {
                            // A null entry is logged. The next line still dereferences it.
                            if (this.GetBtnArray(slot) == null)
                                Debug.LogError("textUpdate error: btnArray undefined " + this.acc.guideCible.nom);
                            if (slot < lyokoGuideList.Count)
                            {
                                if (!this.GetBtnArray(slot).gameObject.activeSelf)
                                    this.GetBtnArray(slot).gameObject.SetActive(true);
                                // Grey rules apply only on Carthage. Each listed guide is judged
                                // by the position of its nestedIN container when it has one, so a
                                // guide riding a vehicle is placed where the vehicle is.
                                bool is_GrayText = false;
                                if (this.acc.guideCibleOrVehicle.GetTerritoire() == IFSCL.VarG.carthage)
                                {
                                    LyokoGuide lyokoGuide = lyokoGuideList[slot];
                                    if (lyokoGuideList[slot].nestedIN != null)
                                        lyokoGuide = lyokoGuideList[slot].nestedIN;
                                    // This first rule stands on its own: both sides in the core
                                    // room while the guide rides a vehicle. The else-if chain
                                    // below can grey the entry further but never clears it.
                                    if (this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom && this.acc.guideCible._currentVehicule != null && lyokoGuide.carthagePos == CarthagePos.inCoreRoom)
                                        is_GrayText = true;
                                    // Greyed when both sides are in the maze, or when the listed
                                    // guide is in the key room or in an elevator transition.
                                    // Otherwise the dome void, dome bridge and core room form one
                                    // zone, and the entry greys when exactly one side is inside
                                    // it. For example, a selector on the dome bridge greys a guide
                                    // in the arena, while two guides in the arena stay normal.
                                    if (lyokoGuide.carthagePos == CarthagePos.inMaze && this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inMaze)
                                        is_GrayText = true;
                                    else if (lyokoGuide.carthagePos == CarthagePos.inKeyRoom || lyokoGuide.lgTransition == LgTransitions.waitInElevator || lyokoGuide.lgTransition == LgTransitions.inOutElevator)
                                        is_GrayText = true;
                                    else if (this.acc.guideCibleOrVehicle.carthagePos != CarthagePos.inDomeVoid && this.acc.guideCibleOrVehicle.carthagePos != CarthagePos.onDomeBridge && this.acc.guideCibleOrVehicle.carthagePos != CarthagePos.inCoreRoom)
                                    {
                                        if (lyokoGuide.carthagePos == CarthagePos.inDomeVoid || lyokoGuide.carthagePos == CarthagePos.onDomeBridge || lyokoGuide.carthagePos == CarthagePos.inCoreRoom)
                                            is_GrayText = true;
                                    }
                                    else if (lyokoGuide.carthagePos != CarthagePos.inDomeVoid && lyokoGuide.carthagePos != CarthagePos.onDomeBridge && lyokoGuide.carthagePos != CarthagePos.inCoreRoom)
                                        is_GrayText = true;
                                }
                                // The guide currently under gardien control is greyed on any
                                // territory, matched by nom.
                                if (IFSCL.VarG.gardienFonction.LGunderControl != null && IFSCL.VarG.gardienFonction.LGunderControl.nom == lyokoGuideList[slot].nom)
                                    is_GrayText = true;
                                // Both the label and the button are set to the same grey state.
                                this.GetBtnArray(slot).setName(lyokoGuideList[slot].nomTraduit, false, is_GrayText);
                                this.GetBtnArray(slot).setGrey(is_GrayText);
                            }
                        }
                    }
                    // Actions menu. slot is still 0 here, because the list branch above only runs
                    // for other menu choices.
                    if (this.acc.chosenSMenu == SecondaryMenu.actions)
                    {
                        // The actions menu looks up the LyokoGuerrier record by the guide's nom
                        // and uses it below for DNA state.
                        LyokoGuerrier byName = LyokoGuerrier.GetByName(this.acc.guideCible.nom);
                        // A pending DNA repair or exchange reduces the menu to one cancel button
                        // at slot 0. The loop leaves slot at btnArray.Length, so the final
                        // clearing loop does nothing.
                        if (byName.dna_repairReady || byName.dna_exchangeReady)
                        {
                            if (byName.dna_exchangeReady)
                                this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("annulerV"), false, false, TypeButtonAction.DNA_CancelOperation);
                            else
                                this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("annulerV"), false, false, TypeButtonAction.DNA_CancelOperation);
                            for (slot = 1; slot < this.btnArray.Length; ++slot)
                            {
                                if (this.GetBtnArray(slot) == null)
                                    Debug.LogError("textUpdate error: btnArray undefined " + this.acc.guideCible.nom);
                                if (this.GetBtnArray(slot).gameObject.activeSelf)
                                    this.GetBtnArray(slot).gameObject.SetActive(false);
                            }
                        }
                        else if (this.acc.guideCible.currentActionInterface == ActionInterface.retrieveData || this.acc.guideCible.currentActionInterface == ActionInterface.increaseVehicleRegen || this.acc.guideCible.currentActionInterface == ActionInterface.getMaterCode)
                        {
                            this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("annulerV"), false, false, TypeButtonAction.cancelAction);
                            for (slot = 1; slot < this.btnArray.Length; ++slot)
                            {
                                if (this.GetBtnArray(slot) == null)
                                    Debug.LogError("textUpdate error: btnArray undefined " + this.acc.guideCible.nom);
                                if (this.GetBtnArray(slot).gameObject.activeSelf)
                                    this.GetBtnArray(slot).gameObject.SetActive(false);
                            }
                        }
                        else if (this.acc.guideCible.currentActionInterface == ActionInterface.decypherDiary)
                        {
                            this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("stopDecryptDiary"), false, false, TypeButtonAction.decypherDiaryCancel);
                            for (slot = 1; slot < this.btnArray.Length; ++slot)
                            {
                                if (this.GetBtnArray(slot) == null)
                                    Debug.LogError("textUpdate error: btnArray undefined " + this.acc.guideCible.nom);
                                if (this.GetBtnArray(slot).gameObject.activeSelf)
                                    this.GetBtnArray(slot).gameObject.SetActive(false);
                            }
                        }
                        else
                        {
                            // Vehicles near the guide-or-vehicle are collected up front. Only the
                            // out-of-tower branch uses them, to offer mounting.
                            List<LyokoGuide> lyokoGuideList = LyokoGuideUtilities.GetAllLgProx(this.acc.guideCibleOrVehicle, LgTypes.Overv, (Camps) null);
                            // While the guide-or-vehicle is in transition, no action button is
                            // written. slot stays 0, so apart from the pod block below the final
                            // loop hides every button.
                            if (!this.acc.guideCibleOrVehicle.IsInTransition())
                            {
                                if (this.acc.guideCibleOrVehicle.inTour)
                                {
                                    // At the top of a tower the menu offers the descend button.
                                    // aelita also gets the two code buttons. A tower with passage
                                    // adds retrieveData, and for aelita also decypherDiary and,
                                    // when available, destroySector.
                                    if (this.acc.guideCibleOrVehicle.upTour)
                                    {
                                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("descendreT"), false, false, TypeButtonAction.descendreTour);
                                        ++slot;
                                        if (this.acc.guideCibleOrVehicle.inTour && this.acc.guideCible.nom == "aelita")
                                        {
                                            this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("codeLyoko"), false, false, TypeButtonAction.codeLyoko);
                                            ++slot;
                                            this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("codeEarth"), false, false, TypeButtonAction.codeEarth);
                                            ++slot;
                                        }
                                        if (Tour.GetByUnivID(this.acc.guideCibleOrVehicle.id_UNIV_tourEntrable).passage)
                                        {
                                            this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("retrieveData"), this.acc.guideCible.currentActionInterface == ActionInterface.retrieveData, false, TypeButtonAction.retrieveData);
                                            ++slot;
                                            if (this.acc.guideCibleOrVehicle.inTour && this.acc.guideCible.nom == "aelita")
                                            {
                                                this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("decypherDiary"), this.acc.guideCible.currentActionInterface == ActionInterface.decypherDiary, false, TypeButtonAction.decypherDiary);
                                                ++slot;
                                                if (IFSCL.GameScene.destroySectorAvailable)
                                                {
                                                    this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("destroySector"), false, false, TypeButtonAction.destroySector);
                                                    ++slot;
                                                }
                                            }
                                        }
                                    }
                                    else if (this.acc.guideCibleOrVehicle.objectif != null && this.acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide)
                                    {
                                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("stopFollow2") + " " + this.acc.guideCibleOrVehicle.objectif.nomTraduit, false, false, TypeButtonAction.stopFollow);
                                        ++slot;
                                    }
                                    else
                                    {
                                        bool is_GrayText = false;
                                        // Climbing and the DNA buttons grey when the selection is
                                        // itself a vehicle or the guide rides one.
                                        if (this.acc.guideCibleOrVehicle.lgType == LgTypes.Overv || this.acc.guideCible._currentVehicule != null)
                                            is_GrayText = true;
                                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("sortirT"), false, false, TypeButtonAction.sortirTour);
                                        ++slot;
                                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("monterT"), false, false, TypeButtonAction.monterTour);
                                        this.GetBtnArray(slot).setGrey(is_GrayText);
                                        ++slot;
                                        if (Tour.GetByUnivID(this.acc.guideCibleOrVehicle.id_UNIV_tourEntrable).passage)
                                        {
                                            this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("changeS"), false, false, TypeButtonAction.changeSector);
                                            ++slot;
                                        }
                                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("exchangeDNA"), false, false, TypeButtonAction.exchangeDNA);
                                        this.GetBtnArray(slot).setGrey(is_GrayText);
                                        ++slot;
                                        // Analysis is offered until the DNA has been analysed.
                                        // After that, fusion, confusion and melange offer
                                        // repairDNA, and bugEarthCode offers repairEarthCode. Any
                                        // other state adds nothing.
                                        if (!byName.dna_analyzed)
                                        {
                                            this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("analyzeDNA"), false, false, TypeButtonAction.analyzeDNA);
                                            this.GetBtnArray(slot).setGrey(is_GrayText);
                                            ++slot;
                                        }
                                        else
                                        {
                                            if (byName.Dna_getState() == DnaModes.fusion || byName.Dna_getState() == DnaModes.confusion || byName.Dna_getState() == DnaModes.melange)
                                            {
                                                this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("repairDNA"), false, false, TypeButtonAction.repairDNA);
                                                ++slot;
                                            }
                                            if (byName.Dna_getState() == DnaModes.bugEarthCode)
                                            {
                                                this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("repairEarthCode"), false, false, TypeButtonAction.repairEarthCode);
                                                ++slot;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Outside towers each condition below is checked
                                    // independently, and the buttons stack in this order from the
                                    // current slot.
                                    if (this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom)
                                    {
                                        // In the core room an overV also gets an exit-core button,
                                        // placed before the teleport button.
                                        if (this.acc.guideCibleOrVehicle.IsOverV())
                                        {
                                            this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("sortirC"), false, false, TypeButtonAction.sortirCore);
                                            ++slot;
                                        }
                                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("coreTeleporter"), false, false, TypeButtonAction.teleportFromCore);
                                        this.GetBtnArray(slot).setGrey(this.acc.guideCibleOrVehicle.carthagePos != CarthagePos.inCoreRoom || this.acc.guideCibleOrVehicle.IsOverV());
                                        ++slot;
                                    }
                                    // In the dome void next to the south pole the menu offers
                                    // entering the core.
                                    if (this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inDomeVoid && this.acc.guideCibleOrVehicle.HasCarthageElementProximity(IFSCL.VarG.carthageParam.southPole, 0))
                                    {
                                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("entrerC"), false, false, TypeButtonAction.entrerCore);
                                        ++slot;
                                    }
                                    if (this.acc.guideCibleOrVehicle.HasTowerProximity())
                                    {
                                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("entrerT"), false, false, TypeButtonAction.entrerTour);
                                        ++slot;
                                    }
                                    // The tunnel button greys when the nearby tunnel is not open
                                    // or Carthage is not in the created state.
                                    if (this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inDomeVoid && this.acc.guideCibleOrVehicle.HasTunnelProximity() != null)
                                    {
                                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("useTunnel"), false, false, TypeButtonAction.useTunnel);
                                        this.GetBtnArray(slot).setGrey(!this.acc.guideCibleOrVehicle.HasTunnelProximity().isOpen || !(IFSCL.VarG.carthage.GetStatus() == VirtualBuildStatus.created));
                                        ++slot;
                                    }
                                    // The guide-or-vehicle using the Carthage interface gets four
                                    // interface buttons. Otherwise, near the interface, a use
                                    // button is offered; it greys when anyone already uses the
                                    // interface or Carthage is not created.
                                    if (this.acc.guideCibleOrVehicle == TerritoireCarthage.carthageInterfaceUser)
                                    {
                                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("stopInterface"), false, false, TypeButtonAction.exitInterface);
                                        ++slot;
                                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("retrieveData"), false, false, TypeButtonAction.retrieveData);
                                        ++slot;
                                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("recompileOverV"), false, false, TypeButtonAction.increaseVehiclesRegen);
                                        ++slot;
                                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("getMaterCode"), false, false, TypeButtonAction.getMaterCode);
                                        ++slot;
                                    }
                                    else if (this.acc.guideCibleOrVehicle.HasInterfaceProximity())
                                    {
                                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("useInterface"), false, false, TypeButtonAction.approachInterface);
                                        this.GetBtnArray(slot).setGrey(TerritoireCarthage.carthageInterfaceUser != null || !(IFSCL.VarG.carthage.GetStatus() == VirtualBuildStatus.created));
                                        ++slot;
                                    }
                                    // The cast uses Unity's object-to-bool conversion, so it is
                                    // true only for a vehicle that exists and is not destroyed.
                                    // Riders get a dismount button, and everyone else except the
                                    // interface user may get mount buttons.
                                    if ((bool) this.acc.guideCible._currentVehicule)
                                    {
                                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("descendre") + " " + this.acc.guideCible._currentVehicule.nomTraduit, false, false, TypeButtonAction.descendreOverV);
                                        ++slot;
                                    }
                                    else if (this.acc.guideCibleOrVehicle != TerritoireCarthage.carthageInterfaceUser)
                                    {
                                        TypeButtonAction typeButtonVehicle = TypeButtonAction.nothing;
                                        // Only the first three nearby vehicles are considered. A
                                        // vehicle whose lowercased nom maps to nothing is skipped
                                        // without using a slot, so for example a list of an
                                        // unmapped name followed by overbike puts the overbike
                                        // button at the current slot.
                                        if (lyokoGuideList.Count >= 1)
                                        {
                                            typeButtonVehicle = this.GetTypeButtonVehicle(lyokoGuideList[0].nom.ToLower());
                                            if (typeButtonVehicle != TypeButtonAction.nothing)
                                            {
                                                this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("monter") + " " + lyokoGuideList[0].nomTraduit, false, false, typeButtonVehicle);
                                                ++slot;
                                            }
                                        }
                                        if (lyokoGuideList.Count >= 2)
                                        {
                                            typeButtonVehicle = this.GetTypeButtonVehicle(lyokoGuideList[1].nom.ToLower());
                                            if (typeButtonVehicle != TypeButtonAction.nothing)
                                            {
                                                this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("monter") + " " + lyokoGuideList[1].nomTraduit, false, false, typeButtonVehicle);
                                                ++slot;
                                            }
                                        }
                                        if (lyokoGuideList.Count >= 3)
                                        {
                                            typeButtonVehicle = this.GetTypeButtonVehicle(lyokoGuideList[2].nom.ToLower());
                                            if (typeButtonVehicle != TypeButtonAction.nothing)
                                            {
                                                this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("monter") + " " + lyokoGuideList[2].nomTraduit, false, false, typeButtonVehicle);
                                                ++slot;
                                            }
                                        }
                                    }
                                    // aelita gets send-visual and self-clone. Self-clone greys
                                    // when a clone already exists, on Carthage, in a tower or in
                                    // transition.
                                    if (this.acc.guideCible.nom == "aelita")
                                    {
                                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("envoyerVisuel"), false, false, TypeButtonAction.sendVisual);
                                        ++slot;
                                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("cloneDoCreate"), false, false, TypeButtonAction.selfClone);
                                        this.GetBtnArray(slot).setGrey(ActionsF.clonageLG.cloneStatus != LgCloningStatus.noClone || this.acc.guideCibleOrVehicle.territoire == IFSCL.VarG.carthage || this.acc.guideCibleOrVehicle.inTour || this.acc.guideCibleOrVehicle.IsInTransition());
                                        ++slot;
                                        // The guardian-clone button appears only when the gardien
                                        // controls some guide, a gardien exists, the selection
                                        // shares the gardien's territory, and none of the
                                        // self-clone grey conditions hold. Unlike self-clone, it
                                        // is left out rather than greyed.
                                        if (IFSCL.VarG.gardienFonction.LGunderControl != null && !(LyokoGuide.GetByName("gardien") == null))
                                        {
                                            if (IFSCL.VarG.gardienFonction.LGunderControl == null || !(this.acc.guideCibleOrVehicle.GetTerritoire() != LyokoGuide.GetByName("gardien").GetTerritoire()))
                                            {
                                                if (ActionsF.clonageLG.cloneStatus == LgCloningStatus.noClone && !(this.acc.guideCibleOrVehicle.territoire == IFSCL.VarG.carthage) && !this.acc.guideCibleOrVehicle.inTour && !this.acc.guideCibleOrVehicle.IsInTransition())
                                                {
                                                    this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("cloneForGuardian"), false, false, TypeButtonAction.guardianClone);
                                                    ++slot;
                                                }
                                            }
                                        }
                                    }
                                    // odd gets the reload-AP button.
                                    if (this.acc.guideCible.nom == "odd")
                                    {
                                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("reloadAP"), false, false, TypeButtonAction.reloadAP);
                                        ++slot;
                                    }
                                }
                            }
                        }
                    }
                    // In any secondaire menu other than the three list menus, a guide-or-vehicle
                    // in the garage skid with a current pod gets six pod buttons appended from the
                    // current slot. In the actions menu during a transition, for example, they
                    // fill slots 0 to 5.
                    if (this.acc.chosenSMenu != SecondaryMenu.lyokowarriors && this.acc.chosenSMenu != SecondaryMenu.monsters && this.acc.chosenSMenu != SecondaryMenu.overvehicules && this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inGarageSkid && this.acc.guideCibleOrVehicle.currentPod != null)
                    {
                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("exitPod"), false, false, TypeButtonAction.exitPod);
                        ++slot;
                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("podSkidbladnir"), false, false, TypeButtonAction.goToPodCockpit);
                        // Each pod button greys when IsPodAvailable reports that pod unavailable
                        // for the guide-or-vehicle.
                        this.GetBtnArray(slot).setGrey(!LyokoGuideUtilities.IsPodAvailable(this.acc.guideCibleOrVehicle, IFSCL.VarG.carthageParam.embarkingPod_skidbladnir));
                        ++slot;
                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("podNavskid"), false, false, TypeButtonAction.goToPodP);
                        this.GetBtnArray(slot).setGrey(!LyokoGuideUtilities.IsPodAvailable(this.acc.guideCibleOrVehicle, IFSCL.VarG.carthageParam.embarkingPod_navskidP));
                        ++slot;
                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("podNavskid"), false, false, TypeButtonAction.goToPodR);
                        this.GetBtnArray(slot).setGrey(!LyokoGuideUtilities.IsPodAvailable(this.acc.guideCibleOrVehicle, IFSCL.VarG.carthageParam.embarkingPod_navskidR));
                        ++slot;
                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("podNavskid"), false, false, TypeButtonAction.goToPodY);
                        this.GetBtnArray(slot).setGrey(!LyokoGuideUtilities.IsPodAvailable(this.acc.guideCibleOrVehicle, IFSCL.VarG.carthageParam.embarkingPod_navskidY));
                        ++slot;
                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("podNavskid"), false, false, TypeButtonAction.goToPodS);
                        this.GetBtnArray(slot).setGrey(!LyokoGuideUtilities.IsPodAvailable(this.acc.guideCibleOrVehicle, IFSCL.VarG.carthageParam.embarkingPod_navskidS));
                        ++slot;
                    }
                }
                // The places panel, secondaireD on the emplacements submenu, starts from slot 0
                // because the secondaire branch above did not run.
                if (this.typeM == TypeMenu.secondaireD && this.acc.chosenSMenu == SecondaryMenu.emplacements)
                {
                    // On Carthage with the maze resolved, a fixed list of Carthage destinations
                    // replaces the territory's own place list.
                    if (this.acc.guideCibleOrVehicle.GetTerritoire() == IFSCL.VarG.carthage && this.acc.guideCibleOrVehicle.territoire.GetMaze().statusM == MazeStatus.resolved)
                    {
                        if (!this.GetBtnArray(slot).gameObject.activeSelf)
                            this.GetBtnArray(slot).gameObject.SetActive(true);
                        // Arena and tower room grey in the dome void and the core room.
                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("arena"), false, false, TypeButtonAction.goToArena);
                        this.GetBtnArray(slot).setGrey(this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inDomeVoid || this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
                        ++slot;
                        if (!this.GetBtnArray(slot).gameObject.activeSelf)
                            this.GetBtnArray(slot).gameObject.SetActive(true);
                        // The tower button uses the territory's first tower. Its gauge is green,
                        // red or white depending on which camp activated it, and cyan when none
                        // has.
                        this.GetBtnArray(slot).Init(this.acc, this.typeM, this.acc.guideCibleOrVehicle.GetTerritoire().listeTours[0].nomTraduit, false, false, TypeButtonAction.goToTowerRoom);
                        if (this.acc.guideCibleOrVehicle.GetTerritoire().listeTours[0].IsActivatedBy(Camp.JEREMIE))
                            this.GetBtnArray(slot).setColorGauge_Green();
                        else if (this.acc.guideCibleOrVehicle.GetTerritoire().listeTours[0].IsActivatedBy(Camp.XANA))
                            this.GetBtnArray(slot).setColorGauge_Red();
                        else if (this.acc.guideCibleOrVehicle.GetTerritoire().listeTours[0].IsActivatedBy(Camp.HOPPER))
                            this.GetBtnArray(slot).setColorGauge_White();
                        else
                            this.GetBtnArray(slot).setColorGauge_Cyan();
                        this.GetBtnArray(slot).setGrey(this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inDomeVoid || this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
                        ++slot;
                        // The garage button appears only outside the core room and once the garage
                        // skid is created.
                        if (this.acc.guideCibleOrVehicle.carthagePos != CarthagePos.inCoreRoom && IFSCL.VarG.garageSkid.GetStatus() == VirtualBuildStatus.created)
                        {
                            this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("garageSkid"), false, false, TypeButtonAction.goToGarage);
                            this.GetBtnArray(slot).setGrey(this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inDomeVoid || this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
                            ++slot;
                        }
                        // The dome bridge greys only in the core room. The dome void, every tunnel
                        // and the south pole also grey for anything that is not an overV.
                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("domeBridge"), false, false, TypeButtonAction.goToDomeBridge);
                        this.GetBtnArray(slot).setGrey(this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
                        ++slot;
                        this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("domeVoid"), false, false, TypeButtonAction.goToDomeVoid);
                        this.GetBtnArray(slot).setGrey(!this.acc.guideCibleOrVehicle.IsOverV() || this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
                        ++slot;
                        // Outside the garage skid the menu lists the four territory tunnels and
                        // the south pole, each labelled with the translated territory name. Inside
                        // it, the five pod destinations take their place.
                        if (this.acc.guideCibleOrVehicle.carthagePos != CarthagePos.inGarageSkid)
                        {
                            this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("tunnelTerritoire") + " - " + IFSCL.VarG.montagne.GetTranslatedName(), false, false, TypeButtonAction.goToTunnelMontagne);
                            this.GetBtnArray(slot).setGrey(!this.acc.guideCibleOrVehicle.IsOverV() || this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
                            ++slot;
                            this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("tunnelTerritoire") + " - " + IFSCL.VarG.foret.GetTranslatedName(), false, false, TypeButtonAction.goToTunnelForet);
                            this.GetBtnArray(slot).setGrey(!this.acc.guideCibleOrVehicle.IsOverV() || this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
                            ++slot;
                            this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("tunnelTerritoire") + " - " + IFSCL.VarG.desert.GetTranslatedName(), false, false, TypeButtonAction.goToTunnelDesert);
                            this.GetBtnArray(slot).setGrey(!this.acc.guideCibleOrVehicle.IsOverV() || this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
                            ++slot;
                            this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("tunnelTerritoire") + " - " + IFSCL.VarG.banquise.GetTranslatedName(), false, false, TypeButtonAction.goToTunnelBanquise);
                            this.GetBtnArray(slot).setGrey(!this.acc.guideCibleOrVehicle.IsOverV() || this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
                            ++slot;
                            this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("poleSud"), false, false, TypeButtonAction.goToSouthPole);
                            this.GetBtnArray(slot).setGrey(!this.acc.guideCibleOrVehicle.IsOverV() || this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom);
                            ++slot;
                        }
                        else
                        {
                            this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("podSkidbladnir"), false, false, TypeButtonAction.goToPodCockpit);
                            this.GetBtnArray(slot).setGrey(!LyokoGuideUtilities.IsPodAvailable(this.acc.guideCibleOrVehicle, IFSCL.VarG.carthageParam.embarkingPod_skidbladnir));
                            ++slot;
                            this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("podNavskid"), false, false, TypeButtonAction.goToPodP);
                            this.GetBtnArray(slot).setGrey(!LyokoGuideUtilities.IsPodAvailable(this.acc.guideCibleOrVehicle, IFSCL.VarG.carthageParam.embarkingPod_navskidP));
                            ++slot;
                            this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("podNavskid"), false, false, TypeButtonAction.goToPodR);
                            this.GetBtnArray(slot).setGrey(!LyokoGuideUtilities.IsPodAvailable(this.acc.guideCibleOrVehicle, IFSCL.VarG.carthageParam.embarkingPod_navskidR));
                            ++slot;
                            this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("podNavskid"), false, false, TypeButtonAction.goToPodY);
                            this.GetBtnArray(slot).setGrey(!LyokoGuideUtilities.IsPodAvailable(this.acc.guideCibleOrVehicle, IFSCL.VarG.carthageParam.embarkingPod_navskidY));
                            ++slot;
                            this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("podNavskid"), false, false, TypeButtonAction.goToPodS);
                            this.GetBtnArray(slot).setGrey(!LyokoGuideUtilities.IsPodAvailable(this.acc.guideCibleOrVehicle, IFSCL.VarG.carthageParam.embarkingPod_navskidS));
                            ++slot;
                        }
                        // core is added only in the core room. coreDown is added everywhere except
                        // the garage skid and greys outside the core room.
                        if (this.acc.guideCibleOrVehicle.carthagePos == CarthagePos.inCoreRoom)
                        {
                            this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("core"), false, false, TypeButtonAction.goToCoreUp);
                            this.GetBtnArray(slot).setGrey(this.acc.guideCibleOrVehicle.carthagePos != CarthagePos.inCoreRoom || this.acc.guideCibleOrVehicle.IsOverV());
                            ++slot;
                        }
                        if (this.acc.guideCibleOrVehicle.carthagePos != CarthagePos.inGarageSkid)
                        {
                            this.GetBtnArray(slot).Init(this.acc, this.typeM, MSG.GetWord("coreDown"), false, false, TypeButtonAction.goToCoreDown);
                            this.GetBtnArray(slot).setGrey(this.acc.guideCibleOrVehicle.carthagePos != CarthagePos.inCoreRoom);
                            ++slot;
                        }
                        for (int index = slot; index < this.btnArray.Length; ++index)
                        {
                            if (this.btnArray.Length - index == 1)
                            {
                                this.GetBtnArray(slot).gameObject.SetActive(true);
                                this.GetBtnArray(slot).setName(MSG.GetWord("actions"), false);
                            }
                            else
                            {
                                this.GetBtnArray(index).buttonAction = TypeButtonAction.nothing;
                                this.GetBtnArray(index).setName("", false);
                                this.GetBtnArray(index).gameObject.SetActive(false);
                            }
                        }
                    }
                    else
                    {
                        // Outside resolved Carthage, one button per territory location. Towers are
                        // coloured by the activating camp: green, red or white, and cyan when none
                        // has activated it. Other places get the normal colour. The loop ends with
                        // slot at btnArray.Length.
                        for (slot = 0; slot < this.btnArray.Length; ++slot)
                        {
                            // One button per place of the territory, in listeEmplacements order.
                            // Tower places get a gauge colour by activating camp, and every other
                            // place gets the normal colour.
                            if (slot < this.acc.guideCibleOrVehicle.GetTerritoire().listeEmplacements.Count)
                            {
                                if (!this.GetBtnArray(slot).gameObject.activeSelf)
                                    this.GetBtnArray(slot).gameObject.SetActive(true);
                                this.GetBtnArray(slot).setName(this.acc.guideCibleOrVehicle.GetTerritoire().listeEmplacements[slot].nomTraduit, false);
                                if (this.acc.guideCibleOrVehicle.GetTerritoire().listeEmplacements[slot].elementType == ElementTypes.Tour)
                                {
                                    if (this.acc.guideCibleOrVehicle.GetTerritoire().listeEmplacements[slot].GetComponent<Tour>().IsActivatedBy(Camp.JEREMIE))
                                        this.GetBtnArray(slot).setColorGauge_Green();
                                    else if (this.acc.guideCibleOrVehicle.GetTerritoire().listeEmplacements[slot].GetComponent<Tour>().IsActivatedBy(Camp.XANA))
                                        this.GetBtnArray(slot).setColorGauge_Red();
                                    else if (this.acc.guideCibleOrVehicle.GetTerritoire().listeEmplacements[slot].GetComponent<Tour>().IsActivatedBy(Camp.HOPPER))
                                        this.GetBtnArray(slot).setColorGauge_White();
                                    else
                                        this.GetBtnArray(slot).setColorGauge_Cyan();
                                }
                                else
                                    this.GetBtnArray(slot).setColorNormal();
                            }
                        }
                    }
                }
                // Every button from slot to the end is reset: nothing action, empty label, hidden.
                // For example, an actions menu that wrote 3 of 8 buttons clears slots 3 to 7.
                for (int index = slot; index < this.btnArray.Length; ++index)
                {
                    this.GetBtnArray(index).buttonAction = TypeButtonAction.nothing;
                    this.GetBtnArray(index).setName("", false);
                    this.GetBtnArray(index).gameObject.SetActive(false);
                }
            }
        }
    }

    /// <summary>
    /// Makes slot a the follow-warriors button. When the guide-or-vehicle's objectif is a
    /// LyokoGuerrier guide, the label is that warrior's name. Otherwise it is the generic warriors
    /// label. Shared by the maze layout (slot 0) and the principal layout (slot 1).
    /// </summary>
    public void AddBtn_FollowLyokoWarriors(int a)
    {
        this.GetBtnArray(a).buttonAction = TypeButtonAction.lyokoguerriers;
        if (this.acc.guideCibleOrVehicle.objectif != null && this.acc.guideCibleOrVehicle.objectif.elementType == ElementTypes.LyokoGuide)
        {
            LyokoGuide objectif = this.acc.guideCibleOrVehicle.objectif as LyokoGuide;
            if (objectif.lgType == LgTypes.LyokoGuerrier)
                this.GetBtnArray(a).setName(objectif.nomTraduit, true, false);
            else
                this.GetBtnArray(a).setName(MSG.GetWord("lyokoguerriers"), false);
        }
        else
            this.GetBtnArray(a).setName(MSG.GetWord("lyokoguerriers"), false);
    }

    /// <summary>
    /// Maps a lowercased vehicle name to its mount action. Callers lowercase nom first, so the
    /// match ignores case. Any other name returns nothing, which the mounting code treats as "no
    /// button".
    /// </summary>
    private TypeButtonAction GetTypeButtonVehicle(string _nom)
    {
        switch (_nom)
        {
            case "overbike":
                return TypeButtonAction.monterOverbike;
            case "overwing":
                return TypeButtonAction.monterOverwing;
            case "overboard":
                return TypeButtonAction.monterOverboard;
            default:
                return TypeButtonAction.nothing;
        }
    }

    // Other names the callers use for the members above (variant names); each hands on to the member doing that work.
    public void Show(bool show = true) { Affichage(show); }
    /// <summary>
    /// The flag goes to Affichage as withAnim, so Enable(false) still shows the menu, only without
    /// the slide and fill.
    /// </summary>
    public void Enable(bool aEnable = true) { Affichage(aEnable); }
    /// <summary>
    /// The flag goes to Desaffichage as withAnim, so Disable(false) hides the panel at once instead
    /// of tweening it out.
    /// </summary>
    public void Disable(bool aDisable = true) { Desaffichage(aDisable); }
}
