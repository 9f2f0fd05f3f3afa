/*
 * Drives a small card tied to a map element. Each frame LateUpdateBase reads the linked element's
 * type, selection, hover and nesting state. From that it chooses where the card goes: its resting
 * offset, a slot beside the card of the guide it is nested in, in front of the strategy camera, or
 * a stacked tower slot. Moves and fades are DOTween tweens, and most branches call DOKill first so
 * a running tween does not fight the new one. The flags updatePos, dynamicPos and isMovedBack,
 * together with mStatus, carry state between frames, so a move is issued once instead of every
 * frame. A LineRenderer joins the card to its element, and the line methods recolour and fade it.
 */
using DG.Tweening;
using IFSCL;
using UnityEngine;

public class MiniCarte : MonoBehaviour {
    /// <summary>
    /// Zero, so adding it to the resting position or to the line end for the skidbladnir guide
    /// outside VarG.reseau leaves both values unchanged.
    /// </summary>
    private static Vector3 offsetSkidbladnir = new Vector3(0f, 0f, 0f);

    /// <summary>
    /// Tower cards return to Vector3.one plus this, which is (1, 11, 1) locally, and the line end
    /// for a tower sits 10 units above the tower.
    /// </summary>
    private static Vector3 offsetTower = new Vector3(0f, 10f, 0f);

    /// <summary>
    /// Overv guides rest at basicHeight plus this, which is (1.2, 5.6, 0).
    /// </summary>
    private static Vector3 offsetOverV = new Vector3(0f, 3f, 0f);

    private static Vector3 basicHeight = new Vector3(1.2f, 2.6f, 0f);

    /// <summary>
    /// True once a return move has been issued, so RevertToOriginalPos does nothing until a branch
    /// that brings the card forward clears it again.
    /// </summary>
    [HideInInspector] private bool isMovedBack = true;

    public LyokoElement linkedPoint;

    public LineRenderer line;

    /// <summary>
    /// SetPosInsideTower moves the card only while this is not tower. ResetStatusM sets it back to
    /// nothing or selected, so the next tower layout issues its move again.
    /// </summary>
    private mCarteStatus mStatus = mCarteStatus.nothing;

    [HideInInspector] private SpriteRenderer bgSprite;

    [HideInInspector] public SpriteRenderer symbSprite;

    public GameObject McarteSYMB;

    /// <summary>
    /// LateUpdateBase rewrites this every frame from linkedPoint's element type, and sets
    /// linkedGuide along with it.
    /// </summary>
    public bool hasLinkedGuide;

    [HideInInspector] public LyokoGuide linkedGuide;

    public Color32 opaqueColor = Color.red;

    /// <summary>
    /// Recomputed as opaqueColor with alpha 0 before each use, so the line fades to transparent in
    /// the same hue.
    /// </summary>
    public Color32 alphaColor = Color.magenta;

    public CanvasGroup cgTXT;

    /// <summary>
    /// While true, LateUpdateBase runs its layout block every frame. The selected branch clears it
    /// after parking the card on the camera, and the settled branch sets it again once it sends the
    /// card back.
    /// </summary>
    public bool updatePos = true;

    /// <summary>
    /// Cleared at the start of the layout block. Branches that want the hover or selection
    /// positioning to run in the same frame set it again.
    /// </summary>
    public bool dynamicPos;

    private static float speedCardTranslate = 0.3f;

    /// <summary>
    /// Tower slot index last used. The start value 9999 lies outside any slot a small guide count
    /// reaches, so the first comparison in SetPosInsideTower differs.
    /// </summary>
    public int lastHeight = 9999;

    private static float ecartMiniCard_Nested = 2.5f;

    private static float ecartMiniCard_NestedSelect = 2.5f;

    public static float baseYcard = 4.4f;

    /// <summary>
    /// Nested-guide count saved at the last layout. A different count forces a new layout.
    /// </summary>
    private int lastSaveNestedNumber;

    /// <summary>
    /// Nesting state saved at the last layout. Becoming nested, compared against this, switches the
    /// camera follow.
    /// </summary>
    private bool lastSaveWasNestedIn;

    /// <summary>
    /// Used instead of baseYcard while the camera follows. Subtracting up times -2.5 lifts the
    /// hover card 2.5 units, against 4.4 units when the camera is not following.
    /// </summary>
    public float offsetFollowCard_Y = -2.5f;

    private FadingStatus fadingStatus;

    /// <summary>
    /// Caches the background and symbol renderers and takes linkedGuide from the nearest LyokoGuide
    /// on this object or its parents. When there is neither a guide nor a Tour, it only logs the
    /// parent's name.
    /// </summary>
    private void Awake() {
        bgSprite = base.GetComponent<SpriteRenderer>();
        if ((bool)base.GetComponentInParent<LyokoGuide>()) {
            linkedGuide = base.GetComponentInParent<LyokoGuide>();
        } else if (!(bool)base.GetComponentInParent<Tour>()) {
            Debug.Log("miniCard - relatingElement not found on parent: " + base.transform.parent.name);
        }

        if ((bool)McarteSYMB) {
            symbSprite = McarteSYMB.GetComponent<SpriteRenderer>();
        }
    }

    private void Start() {
        // Clearing the flag lets the first RevertToOriginalPos call run, placing the card within
        // 0.1 s.
        isMovedBack = false;
        RevertToOriginalPos(0.1f);
    }

    /// <summary>
    /// Stacks guide cards inside a tower. With withLoop set, every other eligible guide in
    /// LyokoGuide.liste takes the next slot, counting up from unvailableHeights. A guide whose
    /// lastHeight differs is reset and moved there over 0.6 s. This card takes the slot after them.
    /// With two eligible others and a start of 0, they get slots 0 and 1 and this card gets 2,
    /// moving to local (6, 13, 0) with a 140 degree Y rotation.
    /// </summary>
    public void SetPosInsideTower(float t = 0f, int unvailableHeights = 0, bool withLoop = true) {
        // Guides in a vehicle or selected are left where they are and are not stacked.
        if (!hasLinkedGuide || linkedGuide._currentVehicule || linkedGuide.IsSelected()) {
            return;
        }

        if (withLoop) {
            foreach (LyokoGuide item in LyokoGuide.liste) {
                if (!item.IsSelected() && item != linkedGuide && !item._currentVehicule && !item.recyclable && item.status != VirtualBuildStatus.inDestruction && item.inTour && item.lgTransition != LgTransitions.tour && item.HasTowerProximity() == linkedGuide.HasTowerProximity()) {
                    // ResetStatusM comes first because an unselected guide then gets the nothing
                    // status, so the nested call's mStatus check lets the move through.
                    if (item.Mcarte.lastHeight != unvailableHeights) {
                        item.Mcarte.ResetStatusM();
                        item.Mcarte.SetPosInsideTower(0.6f, unvailableHeights, withLoop: false);
                    }

                    unvailableHeights++;
                }
            }
        }

        // A repeat call while already in tower status returns without restarting the tweens.
        if (mStatus != mCarteStatus.tower) {
            mStatus = mCarteStatus.tower;
            lastHeight = unvailableHeights;
            base.transform.DOKill();
            base.transform.DOLocalMove(new Vector3(6f, 7 + 3 * unvailableHeights), t);
            base.transform.DOLocalRotate(new Vector3(0f, 70 * unvailableHeights), t);
        }
    }

    /// <summary>
    /// Parenting under another card makes this card move with it. OnDegrouping parents it back
    /// under a guide.
    /// </summary>
    public void OnGrouping(MiniCarte _Mcarte) {
        base.transform.SetParent(_Mcarte.transform);
    }

    /// <summary>
    /// Does nothing while isMovedBack is set or there is no linked point. A guide inside a tower
    /// goes to its tower slot and leaves isMovedBack clear, so the slot is worked out again on
    /// later calls. Any other guide tweens to GetBaseHeight_V3. Tour and Cible cards fade out, move
    /// to (1, 11, 1), and may be deactivated by SetFalse when the move completes. Other element
    /// types are left alone.
    /// </summary>
    public void RevertToOriginalPos(float t = 0f) {
        if (!isMovedBack && (bool)linkedPoint) {
            if (hasLinkedGuide) {
                if (linkedGuide.inTour) {
                    SetPosInsideTower(t, 0, withLoop: true);
                    return;
                }

                isMovedBack = true;
                base.transform.DOLocalMove(GetBaseHeight_V3(), t);
            } else if (linkedPoint.elementType == ElementTypes.Tour || linkedPoint.elementType == ElementTypes.Cible) {
                isMovedBack = true;
                FadeOUT(t);
                base.transform.DOLocalMove(Vector3.one + offsetTower, t).OnComplete(SetFalse);
            }
        }
    }

    /// <summary>
    /// Unlike RevertToOriginalPos, ignores isMovedBack and kills running tweens. It needs
    /// linkedGuide to be set. Setting both flags makes the next LateUpdateBase run the layout
    /// block.
    /// </summary>
    public void RevertToOriginalPos2() {
        if (!linkedPoint.IsSelected() && !linkedGuide.inTour) {
            ResetStatusM();
            base.transform.DOKill();
            base.transform.DOLocalMove(GetBaseHeight_V3(), speedCardTranslate);
        }

        if (!linkedPoint.IsSelected()) {
            if (hasLinkedGuide && linkedGuide.nestedIN != null) {
                base.transform.SetParent(linkedGuide.nestedIN.Mcarte.transform);
            } else {
                base.transform.SetParent(linkedPoint.transform);
            }
        }

        updatePos = true;
        dynamicPos = true;
    }

    public Color32 GetLineColor() {
        return line.startColor;
    }

    public virtual void LateUpdate() {
        LateUpdateBase();
    }

    private void LateUpdateBase() {
        // The card keeps its last position and line while the scene is initialising or paused.
        if (!GameScene.initEnd || VarG.modePause) {
            return;
        }

        if ((bool)linkedPoint) {
            if (linkedPoint.elementType == ElementTypes.LyokoGuide) {
                hasLinkedGuide = true;
                linkedGuide = linkedPoint as LyokoGuide;
            } else {
                hasLinkedGuide = false;
                linkedGuide = null;
            }

            // Forces the layout block even when updatePos is false.
            bool needsLayout = false;
            if (!updatePos && hasLinkedGuide) {
                // Any transition value other than the enum's zero value counts as a change.
                if (linkedGuide.lgTransition != 0) {
                    needsLayout = true;
                }

                if (linkedGuide.nestedLG.Count != lastSaveNestedNumber) {
                    needsLayout = true;
                }

                // Being nested anywhere except in the skidbladnir guide as a Seav guide needs the
                // slot layout.
                if (linkedGuide.nestedIN != null && (linkedGuide.nestedIN != VarG.skidbladnir.GetGuide() || linkedGuide.lgType != LgTypes.Seav)) {
                    needsLayout = true;
                }

                // On the frame a guide becomes nested, the strategy camera switches to follow the
                // nesting guide. An unselected guide goes straight to dynamic positioning, because
                // updatePos is now true.
                if (lastSaveWasNestedIn != (bool)linkedGuide.nestedIN && linkedGuide.nestedIN != null) {
                    ActionsF.carteVirtuelle.camStrategicRTS.EndFollow();
                    ActionsF.carteVirtuelle.camStrategicRTS.Follow(linkedGuide.nestedIN.gameObject.transform, false);
                    if (!linkedGuide.IsSelected()) {
                        needsLayout = false;
                        updatePos = true;
                        dynamicPos = true;
                    }

                    RevertToOriginalPos(speedCardTranslate);
                }
            }

            // A Cible card returns under its point while the point is inactive. While the point is
            // active, the card is pinned to the camera at local (6, 3.5, 13.5).
            if (linkedPoint.elementType == ElementTypes.Cible) {
                if (!linkedPoint.gameObject.activeSelf) {
                    RevertToOriginalPos();
                    base.transform.SetParent(linkedPoint.transform);
                } else {
                    FadeIN(speedCardTranslate);
                    isMovedBack = false;
                    if (updatePos || dynamicPos || base.transform.parent == linkedPoint.transform) {
                        ResetStatusM();
                        base.transform.DOKill();
                        base.transform.SetParent(GameScene.Instance.strategyCam.transform);
                        base.transform.DOLocalMove(new Vector3(6f, 3.5f, 13.5f), 0.1f);
                    }
                }
            }

            // Settled branch: the card runs no layout. Once the element is no longer selected, the
            // card is reparented and sent back, and updatePos is set so this runs once.
            if (!updatePos && !needsLayout) {
                if (!linkedPoint.IsSelected() && linkedPoint.elementType != ElementTypes.Cible) {
                    if (hasLinkedGuide && linkedGuide.nestedIN != null) {
                        base.transform.SetParent(linkedGuide.nestedIN.Mcarte.transform);
                    } else {
                        base.transform.SetParent(linkedPoint.transform);
                    }

                    isMovedBack = false;
                    RevertToOriginalPos(speedCardTranslate);
                    updatePos = true;
                }
            } else {
                dynamicPos = false;
                // World point 16 units ahead of the strategy camera. Hover moves are placed
                // relative to it.
                Vector3 camFrontPoint = GameScene.Instance.strategyCam.gameObject.transform.position + GameScene.Instance.strategyCam.gameObject.transform.forward * 16f;
                if (hasLinkedGuide) {
                    lastSaveNestedNumber = linkedGuide.nestedLG.Count;
                    lastSaveWasNestedIn = linkedGuide.nestedIN != null;
                    if (linkedGuide.nestedIN != null && (linkedGuide.nestedIN != VarG.skidbladnir.GetGuide() || linkedGuide.lgType != LgTypes.Seav)) {
                        int nestedSlot = 1;
                        foreach (LyokoGuide item in linkedGuide.nestedIN.nestedLG) {
                            if (item == linkedGuide) {
                                break;
                            }

                            // Empty "navskid" guides take no slot. With two counted guides before
                            // this one, nestedSlot is 3 and localPosition.x is -2.5 * 3 = -7.5.
                            if (!item.nom.Contains("navskid") || item.nestedLG.Count != 0) {
                                nestedSlot++;
                            }
                        }

                        // Uses the slot count from the loop above, one spacing step further left
                        // per slot.
                        linkedGuide.Mcarte.transform.localPosition = Vector3.right * (-ecartMiniCard_Nested * (float)nestedSlot);
                        if (base.transform.parent != linkedGuide.nestedIN.Mcarte.transform) {
                            base.transform.SetParent(linkedGuide.nestedIN.Mcarte.transform);
                        }
                    } else {
                        // A guide that is not in a slot layout stays under its own point and goes
                        // on to hover and selection positioning.
                        if (base.transform.parent != linkedPoint.transform) {
                            base.transform.SetParent(linkedPoint.transform);
                        }

                        updatePos = true;
                        dynamicPos = true;
                    }
                } else {
                    if (linkedPoint.elementType != ElementTypes.Cible) {
                        if (base.transform.parent != linkedPoint.transform) {
                            base.transform.SetParent(linkedPoint.transform);
                        }

                        updatePos = true;
                    }

                    dynamicPos = true;
                }

                if (dynamicPos) {
                    // An active Cible is skipped because it is already pinned to the camera above.
                    if (linkedPoint.elementType != ElementTypes.Cible || !linkedPoint.gameObject.activeSelf) {
                        Vector3 sideOffset = Vector3.zero;
                        int nestedCount = 0;
                        if (hasLinkedGuide) {
                            // Counts nested guides with the same rule as the slot loop, so empty
                            // navskid guides do not widen the offset.
                            foreach (LyokoGuide nestedGuide in linkedGuide.nestedLG) {
                                if (!nestedGuide.nom.Contains("navskid") || nestedGuide.nestedLG.Count != 0) {
                                    nestedCount++;
                                }
                            }
                        }

                        if (linkedPoint.elementType == ElementTypes.LyokoGuide && nestedCount > 0) {
                            // With three counted nested guides the card shifts 3 * 2.5 - 6 = 1.5
                            // units along the camera's right. With none, it shifts 6 units left.
                            sideOffset = GameScene.Instance.strategyCam.gameObject.transform.right * ((float)nestedCount * ecartMiniCard_NestedSelect - 6f);
                        } else {
                            sideOffset = GameScene.Instance.strategyCam.gameObject.transform.right * -6f;
                        }

                        ResetStatusM();
                        // A selected card is parked on the camera in local coordinates. Clearing
                        // both flags makes this happen once, and the settled branch then leaves it
                        // while the selection lasts.
                        if (linkedPoint.IsSelected()) {
                            isMovedBack = false;
                            if (linkedPoint.elementType == ElementTypes.Tour) {
                                FadeIN(speedCardTranslate);
                            }

                            if (updatePos || dynamicPos) {
                                updatePos = false;
                                dynamicPos = false;
                                ResetStatusM();
                                base.transform.DOKill();
                                base.transform.SetParent(GameScene.Instance.strategyCam.gameObject.transform);
                                // Same offset as sideOffset in local units: -6 alone, or -6 + 2.5 per
                                // counted nested guide.
                                float localX = -6f;
                                if (hasLinkedGuide && nestedCount > 0) {
                                    localX += (float)nestedCount * ecartMiniCard_NestedSelect;
                                }

                                // With two counted nested guides, localX is -6 + 5 = -1.
                                base.transform.DOLocalMove(new Vector3(localX, 3.5f, 13.5f), 0.1f);
                            }
                        } else if ((bool)linkedPoint && linkedPoint.HasMouseOver()) {
                            isMovedBack = false;
                            if (linkedPoint.elementType == ElementTypes.Tour) {
                                FadeIN(speedCardTranslate);
                            }

                            if (ActionsF.carteVirtuelle.camStrategicRTS.IsFollowing) {
                                base.transform.DOMove(camFrontPoint + sideOffset - GameScene.Instance.strategyCam.gameObject.transform.up * offsetFollowCard_Y, speedCardTranslate);
                            } else {
                                base.transform.DOMove(camFrontPoint + sideOffset - GameScene.Instance.strategyCam.gameObject.transform.up * (baseYcard * -1f), speedCardTranslate);
                            }
                        } else {
                            // When the element is neither selected nor hovered, the card returns.
                            // isMovedBack stops the return from being issued again on later
                            // frames.
                            RevertToOriginalPos(speedCardTranslate + 0.2f);
                        }
                    }

                    // Copying the camera's rotation keeps the card facing the view.
                    base.transform.rotation = GameScene.Instance.strategyCam.gameObject.transform.rotation;
                }
            }
        } else {
            RevertToOriginalPos(speedCardTranslate + 0.2f);
        }

        if (line != null && line.enabled && (bool)linkedPoint) {
            // A nested card that is not dynamically placed draws its line from the nesting card,
            // unless that card is an Overv guide.
            if (!dynamicPos && hasLinkedGuide && linkedGuide.nestedIN != null && linkedGuide.nestedIN.lgType != LgTypes.Overv) {
                line.SetPosition(0, linkedGuide.nestedIN.Mcarte.transform.position);
            } else {
                line.SetPosition(0, base.transform.position);
            }

            // The line end follows the element each frame. Towers use the raised tower offset.
            switch (linkedPoint.elementType) {
                case ElementTypes.Tour: {
                    line.SetPosition(1, linkedPoint.transform.position + offsetTower);
                    break;
                }
                case ElementTypes.Cible: {
                    if (line == null) {
                        Debug.LogError("LINE Cible is Lost");
                    }

                    if (linkedPoint == null) {
                        Debug.LogError("linkedPoint Cible is Lost");
                    }

                    line.SetPosition(1, linkedPoint.transform.position);
                    break;
                }
                default: {
                    if (linkedGuide == VarG.skidbladnir.GetGuide() && linkedGuide.GetTerritoire() != VarG.reseau) {
                        line.SetPosition(1, linkedPoint.transform.position + offsetSkidbladnir);
                    } else {
                        line.SetPosition(1, linkedPoint.transform.position);
                    }

                    break;
                }
            }
        }
    }

    /// <summary>
    /// Requires linkedGuide to be set. An Overv guide gets (1.2, 5.6, 0); every other guide gets
    /// basicHeight, because the skidbladnir offset is zero.
    /// </summary>
    public Vector3 GetBaseHeight_V3() {
        if (linkedGuide.lgType == LgTypes.Overv) {
            return basicHeight + offsetOverV;
        }

        if (linkedGuide == VarG.skidbladnir.GetGuide() && linkedGuide.GetTerritoire() != VarG.reseau) {
            return basicHeight + offsetSkidbladnir;
        }

        return basicHeight;
    }

    public void SetBgColor(Color32 _color) {
        bgSprite.color = _color;
    }

    /// <summary>
    /// An empty name hides the symbol object. Any name containing navskid uses the single
    /// symbole_navskid sprite, and every other name is looked up as given.
    /// </summary>
    public void SetSymbol(string _symbolName) {
        if (_symbolName == "") {
            McarteSYMB.SetActive(value: false);
        } else {
            McarteSYMB.SetActive(value: true);
            if (_symbolName.Contains("navskid")) {
                symbSprite.sprite = SpriteSheet.GetByName(GameScene.miniCartes_sp, "symbole_navskid", true);
            } else {
                symbSprite.sprite = SpriteSheet.GetByName(GameScene.miniCartes_sp, _symbolName, true);
            }
        }
    }

    /// <summary>
    /// Hides only the renderers, so the object stays active and LateUpdate keeps positioning the
    /// card. Unlike FadeIN, there is no tween.
    /// </summary>
    public void Disappear() {
        bgSprite.enabled = false;
        line.enabled = false;
        if ((bool)McarteSYMB) {
            symbSprite.enabled = false;
        }
    }

    public void Appear() {
        bgSprite.enabled = true;
        line.enabled = true;
        if ((bool)McarteSYMB) {
            symbSprite.enabled = true;
        }
    }

    public void FadeIN(float duration) {
        // Returns early while a fade in is already under way, so calling it every frame does not
        // restart the tweens.
        if (fadingStatus == FadingStatus.fadeIn) {
            return;
        }

        SetFading(FadingStatus.fadeIn);
        if (bgSprite != null) {
            bgSprite.DOKill();
            bgSprite.DOFade(1f, duration);
        }

        if (cgTXT != null) {
            cgTXT.DOKill();
            cgTXT.DOFade(1f, duration);
        }

        if (symbSprite != null) {
            // Needs an Animator on the symbol object. The animation is turned back on with the
            // fade.
            symbSprite.GetComponent<Animator>().enabled = true;
            symbSprite.DOKill();
            symbSprite.DOFade(1f, duration);
        }

        alphaColor = opaqueColor;
        alphaColor.a = 0;
        Color2 a = new Color2(line.startColor, line.endColor);
        Color2 b = new Color2(opaqueColor, opaqueColor);
        // A guide inside a tower fades to the opaque-to-transparent gradient instead of a fully
        // opaque line.
        if (linkedGuide != null && linkedGuide.inTour) {
            b = new Color2(opaqueColor, alphaColor);
        }

        // Resetting the status on completion lets a later FadeIN run again. A SetFading call
        // before then kills the tween, so this callback does not fire.
        line.DOColor(a, b, duration).OnComplete(delegate {
            SetFading(FadingStatus.none);
        });
    }

    /// <summary>
    /// Only records the fade-out status, which kills line tweens through SetFading, and recomputes
    /// alphaColor. SetFalse reads this status after the tower return move.
    /// </summary>
    public void FadeOUT(float duration) {
        if (fadingStatus == FadingStatus.fadeOut) {
            return;
        }

        if ((bool)linkedGuide) {
            Debug.Log("LineFadeOUT " + linkedGuide.nom);
        }

        SetFading(FadingStatus.fadeOut);
        alphaColor = opaqueColor;
        alphaColor.a = 0;
    }

    /// <summary>
    /// Every status change kills running line tweens first, so an earlier colour tween cannot
    /// overwrite the new state.
    /// </summary>
    public void SetFading(FadingStatus _fade) {
        line.DOKill();
        fadingStatus = _fade;
    }

    /// <summary>
    /// Tweens both ends of the line to transparent over 1 s. The fading status is left unchanged.
    /// </summary>
    public void LineFadeFromLG() {
        alphaColor = opaqueColor;
        alphaColor.a = 0;
        Color2 a = new Color2(line.startColor, line.endColor);
        Color2 b = new Color2(alphaColor, alphaColor);
        line.DOKill();
        line.DOColor(a, b, 1f);
    }

    /// <summary>
    /// Tweens the line over 1 s to the opaque-to-transparent gradient that SetLineColor sets
    /// directly.
    /// </summary>
    public void LineFadeInFromLG() {
        alphaColor = opaqueColor;
        alphaColor.a = 0;
        Color2 a = new Color2(line.startColor, line.endColor);
        Color2 b = new Color2(opaqueColor, alphaColor);
        line.DOKill();
        line.DOColor(a, b, 1f);
    }

    /// <summary>
    /// Unlike the two methods above, it does not kill earlier line tweens before starting.
    /// </summary>
    public void LineDoColorFromLG(Color2 a, Color2 b, float time) {
        line.DOColor(a, b, time);
    }

    public void OnDegrouping(LyokoGuide _lg) {
        base.transform.SetParent(_lg.transform);
    }

    public Color32 GetBgColor() {
        return bgSprite.color;
    }

    public void SetBg(string _bgColor) {
        bgSprite.sprite = SpriteSheet.GetByName(GameScene.miniCartes_sp, _bgColor, true);
    }

    /// <summary>
    /// Sets the line's gradient at once, from the opaque colour at the start to the same hue with
    /// alpha 0 at the end. SetFading(none) kills running line tweens so they cannot overwrite it.
    /// With no line, the call does nothing.
    /// </summary>
    public void SetLineColor(Color32 _c) {
        if (line == null) {
            return;
        }

        SetFading(FadingStatus.none);
        opaqueColor = _c;
        line.startColor = opaqueColor;
        alphaColor = opaqueColor;
        alphaColor.a = 0;
        line.endColor = alphaColor;
    }

    public void SetLineColor(string _colorName) {
        // Any name not listed, including null, falls to the default blue colour.
        switch (_colorName) {
            default: {
                SetLineColor(ColorParameterList.instance.LGuideColorBlue);
                break;
            }
            case "red": {
                SetLineColor(ColorParameterList.instance.LGuideColorRed);
                break;
            }
            case "yellow": {
                SetLineColor(ColorParameterList.instance.LGuideColorYellow);
                break;
            }
            case "green": {
                SetLineColor(ColorParameterList.instance.LGuideColorGreen);
                break;
            }
            case "purple": {
                SetLineColor(ColorParameterList.instance.LGuideColorPurple);
                break;
            }
            case "orange": {
                SetLineColor(ColorParameterList.instance.LGuideColorOrange);
                break;
            }
            case "white": {
                SetLineColor(ColorParameterList.instance.LGuideColorWhite);
                break;
            }
        }
    }

    /// <summary>
    /// In effect a selected guide gets the selected status and everything else gets nothing. Both
    /// the in-tower branch and the outer branch give the same result.
    /// </summary>
    public void ResetStatusM() {
        if (!hasLinkedGuide) {
            mStatus = mCarteStatus.nothing;
        } else if (linkedGuide.inTour) {
            if (linkedGuide.IsSelected()) {
                mStatus = mCarteStatus.selected;
            } else {
                mStatus = mCarteStatus.nothing;
            }
        } else if (linkedGuide.IsSelected()) {
            mStatus = mCarteStatus.selected;
        } else {
            mStatus = mCarteStatus.nothing;
        }
    }

    private void SetFalse() {
        // Deactivates only a Tour card that is still moved back and fading out. A card brought
        // forward during the return move, or a Cible card, stays active.
        if (isMovedBack && fadingStatus == FadingStatus.fadeOut && linkedPoint.elementType == ElementTypes.Tour) {
            base.gameObject.SetActive(value: false);
        }
    }

    // Obfuscated copies of LateUpdate kept by the build: the hooks MiniCarteCrd overrides, and the members its copies call on the base, each doing the base per-frame update.
    public virtual void __BB_OBFUSCATOR_1() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_4() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_5() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_6() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_7() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_9() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_12() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_13() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_14() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_15() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_16() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_18() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_20() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_23() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_24() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_28() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_31() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_33() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_35() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_39() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_40() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_44() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_46() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_49() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_52() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_57() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_59() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_60() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_61() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_63() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_64() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_65() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_66() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_71() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_72() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_74() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_75() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_80() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_81() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_82() { LateUpdateBase(); }
    public virtual void __BB_OBFUSCATOR_88() { LateUpdateBase(); }
    public void __BB_OBFUSCATOR_11() { LateUpdateBase(); }
    public void __BB_OBFUSCATOR_22() { LateUpdateBase(); }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void ResetDisparitionDelayed() { Appear(); }
    public void SetSymbole(string _symbolName) { SetSymbol(_symbolName); }
    public void HideCard() { Disappear(); }
    public void GetLgMapAsset() { Appear(); }
    public void PointVisibility() { ResetStatusM(); }
    /// <summary>
    /// Deactivating the object also stops LateUpdate, unlike HideCard, which only hides the
    /// renderers.
    /// </summary>
    public void DisableWholeMicarteObject() { gameObject.SetActive(false); }
    /// <summary>Scales the card; the size is given in thousandths.</summary>
    public void ChangeCarteSize(int size) { transform.localScale = Vector3.one * (size / 1000f); }
}
