/*
 * Turns mouse presses and releases into per-frame flags, then picks the scene object under the
 * cursor by raycasting. It first casts from the main camera, and then casts again through each
 * render-texture camera at the texture coordinate where that first ray struck. Hits call down, up
 * and enter methods on Tour, TriggerCollider, LyokoElement, PhoneGuide or EasterEgg3D components.
 * Update must set modeDown, modeUp and isDoubleClick before suite runs, because the raycast
 * variants read those fields. lastHit records the previous target so that a helper can send exit
 * calls to it once the cursor moves to something else or to nothing.
 */
using System;
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using Random = UnityEngine.Random;
using UnityEngine.Video;
using Task = System.Threading.Tasks.Task;
using UnityEngine.Rendering;
using DG.Tweening.Core.Easing;
using UnityEngine.Serialization;

public partial class CamRaycast_3Dobject : MonoBehaviour
{
    /// <summary>
    /// Source of the first ray, built from Input.mousePosition; the texture coordinate of its hit
    /// then drives every camera in camTextures.
    /// </summary>
    public Camera camMain;
    /// <summary>
    /// Cameras that render onto textured surfaces; each one reprojects the cursor through
    /// ViewportPointToRay using the first hit's textureCoord.
    /// </summary>
    public Camera[] camTextures;

    /// <summary>
    /// True only on a frame where Update saw mouse button 0 or 1 go down; it selects the press call
    /// on the hit component.
    /// </summary>
    bool modeDown = false;
    /// <summary>
    /// True only on a frame where Update saw button 0 or 1 released; a press takes priority over a
    /// release in the same frame because the raycast code checks modeDown first.
    /// </summary>
    bool modeUp = false;

    /// <summary>
    /// Target of the previous successful cast; comparing against it decides whether an enter call
    /// is needed and which object receives exit calls.
    /// </summary>
    public Transform lastHit;
    /// <summary>
    /// Layers searched second, after maskLayerTours finds nothing; hits here may carry
    /// TriggerCollider and/or PhoneGuide.
    /// </summary>
    public LayerMask maskLayerTrigger;
    /// <summary>
    /// Layers searched first; every collider on these layers must carry a Tour component, because
    /// the code calls it without a null check.
    /// </summary>
    public LayerMask maskLayerTours;

    /// <summary>
    /// Static, so every instance of this class reads and writes one shared flag; it stays true from
    /// the second quick press until the next release.
    /// </summary>
    public static bool isDoubleClick;

    /// <summary>
    /// Runs every frame and calls suite whether or not a button was released, so hover tracking
    /// also happens while no button changes.
    /// </summary>
    private void Update()
    {
        if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1))
        {
            // A second press counts as a double click when it comes within doubleClickTime of the
            // previous one; for example, presses at 10.0 and 10.2 with a threshold above 0.2 give
            // a double click.
            if (Time.time - lastClickTime < doubleClickTime)
            {
                isDoubleClick = true;
                // Resetting to 0 makes a third quick press compare against time 0, so it starts a
                // new pair and does not count as another double click.
                lastClickTime = 0;
            }
            else
            {
                lastClickTime = Time.time;
                isDoubleClick = false;
            }
            // Set after the double-click decision so that suite sees both values from the same
            // press frame.
            modeDown = true;
        }
        else
        {
            modeDown = false;
        }

        // Either button's release clears the double-click flag before suite runs, so release calls
        // never see it as true.
        if (Input.GetMouseButtonUp(0) || Input.GetMouseButtonUp(1))
        {
            isDoubleClick = false;
            modeUp = true;
            // suite runs in both branches; the only difference between them is the value of
            // modeUp.
            suite();
        }
        else
        {
            modeUp = false;
            suite();
        }
    }

    private void updateAlt()
    {
        // Both operands test button 0, so a right-button press does not enter this branch.
        if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(0))
        {
            if (Time.time - lastClickTime < doubleClickTime)
            {
                isDoubleClick = false;
                lastClickTime = 0;
            }
            else
            {
                lastClickTime = Time.time;
                isDoubleClick = true;
            }
            modeDown = false;
        }
        else
        {
            modeDown = false;
        }

        if (Input.GetMouseButtonUp(1) || Input.GetMouseButtonUp(0))
        {
            isDoubleClick = true;
            modeUp = false;
            __BB_OBFUSCATOR_5();
        }
        else
        {
            modeUp = true;
            __BB_OBFUSCATOR_5();
        }
    }

    /// <summary>
    /// Sends exit calls to lastHit's LyokoElement and TriggerCollider when the cursor has left it,
    /// meaning the new hit is empty or a different transform. kill decides whether lastHit is
    /// cleared here or left for the caller to overwrite.
    /// </summary>
    void exitLastHitA(RaycastHit hit, bool kill)
    {
        if (lastHit != null)
        {
            // A missed Physics.Raycast leaves hit as a default RaycastHit whose transform is null,
            // so a miss always counts as leaving lastHit.
            if (hit.transform == null || lastHit != hit.transform)
            {
                // supr decides whether exit calls go out; the two checks below turn it off only
                // when the old and new transforms are a Tour and its own long-distance trigger.
                bool supr = true;

                if (hit.transform != null)
                {
                    // Every Tour reached here needs a longDistanceTrigger that carries a
                    // TriggerCollider; if that component is absent, reading its transform throws.
                    if (lastHit.GetComponent<Tour>() != null && lastHit.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == hit.transform)
                    {
                        supr = false;
                    }
                    // Same pairing test in the opposite direction, for moving from the trigger
                    // back onto its Tour.
                    if (hit.transform.gameObject.GetComponent<Tour>() != null && hit.transform.gameObject.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == lastHit.transform)
                    {
                        supr = false;
                    }
                }

                if (supr)
                {
                    if (lastHit.GetComponent<LyokoElement>() != null)
                    {
                        lastHit.GetComponent<LyokoElement>().__BB_OBFUSCATOR_8();
                    }
                    if (lastHit.GetComponent<TriggerCollider>() != null)
                    {
                        lastHit.GetComponent<TriggerCollider>().__BB_OBFUSCATOR_93();
                    }
                    // When kill is false lastHit keeps the old transform, and the callers assign
                    // the new hit straight after.
                    if (kill)
                    {
                        lastHit = null;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same structure as exitLastHitA; only the methods called on LyokoElement (OnMouseExitRaycast)
    /// and TriggerCollider differ.
    /// </summary>
    void exitLastHitB(RaycastHit hit, bool kill)
    {
        if (lastHit != null)
        {
            if (hit.transform == null || lastHit != hit.transform)
            {
                // Same rule as exitLastHitA: supr starts true and only the Tour and trigger
                // pairing turns it off, so no exit events fire when switching between the two
                // halves of that pair.
                bool supr = true;

                if (hit.transform != null)
                {
                    if (lastHit.GetComponent<Tour>() != null && lastHit.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == hit.transform)
                    {
                        supr = false;
                    }
                    if (hit.transform.gameObject.GetComponent<Tour>() != null && hit.transform.gameObject.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == lastHit.transform)
                    {
                        supr = false;
                    }
                }

                if (supr)
                {
                    if (lastHit.GetComponent<LyokoElement>() != null)
                    {
                        // Called only when supr stayed true, so an object hidden behind its paired
                        // Tour does not receive this call.
                        lastHit.GetComponent<LyokoElement>().OnMouseExitRaycast();
                    }
                    if (lastHit.GetComponent<TriggerCollider>() != null)
                    {
                        lastHit.GetComponent<TriggerCollider>().__BB_OBFUSCATOR_6();
                    }
                    if (kill)
                    {
                        lastHit = null;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same checks as exitLastHitA, but both pairing tests leave supr true, so exit calls go out
    /// even when moving between a Tour and its long-distance trigger.
    /// </summary>
    void exitLastHitC(RaycastHit hit, bool kill)
    {
        if (lastHit != null)
        {
            if (hit.transform == null || lastHit != hit.transform)
            {
                bool supr = true;

                if (hit.transform != null)
                {
                    // The result of this test does not change supr, because supr is already true
                    // when it runs.
                    if (lastHit.GetComponent<Tour>() != null && lastHit.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == hit.transform)
                    {
                        supr = true;
                    }
                    if (hit.transform.gameObject.GetComponent<Tour>() != null && hit.transform.gameObject.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == lastHit.transform)
                    {
                        supr = true;
                    }
                }

                if (supr)
                {
                    if (lastHit.GetComponent<LyokoElement>() != null)
                    {
                        lastHit.GetComponent<LyokoElement>().__BB_OBFUSCATOR_4();
                    }
                    if (lastHit.GetComponent<TriggerCollider>() != null)
                    {
                        lastHit.GetComponent<TriggerCollider>().__BB_OBFUSCATOR_8();
                    }
                    if (kill)
                    {
                        lastHit = null;
                    }
                }
            }
        }
    }

    /// <summary>
    /// One raycast pass. Pointer checks on the UI input module decide whether it runs at all. A
    /// main-camera hit is then reprojected through camTextures[1] onward, and each camera tries
    /// tours, then triggers, then any collider, in that order.
    /// </summary>
    private void suiteAlt1()
    {
        // Both pointer lookups go through StandaloneInputModuleCustom on the current EventSystem
        // object; only their pointerEnter names are used below.
        PointerEventData PointerC = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().__BB_OBFUSCATOR_7(-1);
        PointerEventData PointerB = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().__BB_OBFUSCATOR_5(17);

        bool modeDownCollider = true;
        bool firstTouch = false;
        // runCode starts true, and the first name test keeps it true, so only the second test can
        // switch this pass off.
        bool runCode = true;

        // A UI element under PointerB named "_Value2" keeps the pass on even when PointerC would
        // have switched it off, because the else-if is then never evaluated.
        if (PointerB != null && PointerB.pointerEnter != null && PointerB.pointerEnter.name == "_Value2")
        {
            runCode = true;
        }
        else if (PointerC != null && PointerC.pointerEnter != null && PointerC.pointerEnter.name == "hopper3D_sphere")
        {
            runCode = false;
        }

        // firstTouch is false in every case here; a left press sets modeDownCollider false, and
        // any other frame leaves it true.
        if (Input.GetMouseButtonDown(1))
        {
            firstTouch = false;
        }
        if (Input.GetMouseButtonDown(0))
        {
            modeDownCollider = false;
        }
        if (runCode)
        {
            RaycastHit hit;
            Ray ray = camMain.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit, 97f))
            {
                Camera[] cams = camTextures;
                // textureCoord is the UV on the struck surface, used as the viewport point for
                // each texture camera; Unity fills it only for MeshCollider hits.
                Vector2 screenCoord = hit.textureCoord;
                // The loop starts at index 1, so camTextures[0] is never used in this pass.
                for (int i = 1; i < cams.Length; i++)
                {
                    Camera cam = cams[i];
                    // The three empty branches skip a camera whose lowered name contains the given
                    // text while the matching ActionsF graph reports isOver false; any other
                    // camera is used only if active and enabled.
                    if (cam.name.ToLower().Contains("_BlurOffsets") && !ActionsF.carteVirtuelle.graph.__BB_OBFUSCATOR_39().isOver)
                    {

                    }
                    else if (cam.name.ToLower().Contains("adnOff") && !ActionsF.carteVille.graph.__BB_OBFUSCATOR_39().isOver)
                    {

                    }
                    else if (cam.name.ToLower().Contains("garageContainsMonsters") && !ActionsF.replikaMap.graph.GetContentOverCheck().isOver)
                    {

                    }
                    else if (cam.isActiveAndEnabled)
                    {
                        // hit is reused for each camera's casts, so after this point it no longer
                        // holds the main-camera result; screenCoord was copied beforehand.
                        ray = cam.ViewportPointToRay(screenCoord);

                        Debug.DrawRay(ray.origin, ray.direction * 1612f, Color.grey, 660f);

                        // Tours are checked first, within 235 units (200 + 35), so a Tour in front
                        // of or behind a trigger wins over it along this ray.
                        if (Physics.Raycast(ray, out hit, (200f + 35), maskLayerTours))
                        {
                            Debug.DrawRay(ray.origin, ray.direction * (1819f + 68), Color.red, 755f);
                            // The press call takes priority; the release call runs only on a frame
                            // without a press.
                            if (modeDown) //input
                            {
                                hit.transform.GetComponent<Tour>().OnMouseDownRaycast(isDoubleClick, modeDownCollider, firstTouch);

                            }
                            else if (modeUp)//input
                            {
                                hit.transform.GetComponent<Tour>().__BB_OBFUSCATOR_39();
                            }

                            // The enter call fires once per new target, because lastHit equals
                            // this transform on the following frames.
                            if (lastHit != hit.transform) //faire quand arrivé
                            {
                                hit.transform.GetComponent<Tour>().OnMouseOverRaycast();
                            }

                            // Exit handling for the previous target must run before lastHit is
                            // overwritten, or the old transform would be lost.
                            __BB_OBFUSCATOR_45(hit, false);
                            lastHit = hit.transform;
                        }
                        else if (Physics.Raycast(ray, out hit, 940f, maskLayerTrigger))
                        {
                            // A trigger-layer hit without TriggerCollider still gets the
                            // PhoneGuide check and becomes lastHit.
                            if (hit.transform.GetComponent<TriggerCollider>() != null)
                            {
                                Debug.DrawRay(ray.origin, ray.direction * 930f, Color.green, 733f);

                                if (modeDown) //input
                                {
                                    hit.transform.GetComponent<TriggerCollider>().__BB_OBFUSCATOR_66(isDoubleClick, modeDownCollider, firstTouch);

                                }
                                else if (modeUp)//input
                                {
                                    hit.transform.GetComponent<TriggerCollider>().__BB_OBFUSCATOR_19();
                                }

                                if (lastHit != hit.transform) //faire quand arrivé
                                {
                                    hit.transform.GetComponent<TriggerCollider>().__BB_OBFUSCATOR_7();
                                }
                            }
                            // PhoneGuide receives only press calls; no release or enter calls are
                            // sent to it.
                            if (modeDown && hit.transform.GetComponent<PhoneGuide>() != null)
                            {
                                hit.transform.GetComponent<PhoneGuide>().OnMouseDownRaycast(isDoubleClick, modeDownCollider, firstTouch);
                            }

                            __BB_OBFUSCATOR_43(hit, false);
                            lastHit = hit.transform;
                        }
                        else if (Physics.Raycast(ray, out hit, 1618f))
                        {
                            // Fallback cast over all layers up to 1618 units; it runs only when
                            // neither masked cast found anything.
                            Debug.DrawRay(ray.origin, ray.direction * 1678f, Color.blue, 663f);

                            // TriggerCollider is preferred over LyokoElement when an object
                            // carries both, since the else-if stops after the first match.
                            if (hit.transform.GetComponent<TriggerCollider>() != null)
                            {
                                Debug.DrawRay(ray.origin, ray.direction * 107f, Color.green, 1159f);

                                if (modeDown) //input
                                {
                                    hit.transform.GetComponent<TriggerCollider>().__BB_OBFUSCATOR_114(isDoubleClick, modeDownCollider, firstTouch);

                                }
                                else if (modeUp)//input
                                {
                                    hit.transform.GetComponent<TriggerCollider>().__BB_OBFUSCATOR_91();
                                }

                                if (lastHit != hit.transform) //faire quand arrivé
                                {
                                    hit.transform.GetComponent<TriggerCollider>().__BB_OBFUSCATOR_99();
                                }
                            }
                            else if (hit.transform.GetComponent<LyokoElement>() != null)
                            {
                                if (modeDown) //input
                                {
                                    hit.transform.GetComponent<LyokoElement>().__BB_OBFUSCATOR_45(isDoubleClick, modeDownCollider, firstTouch);

                                }
                                else if (modeUp)//input
                                {
                                    hit.transform.GetComponent<LyokoElement>().__BB_OBFUSCATOR_39();
                                }

                                if (lastHit != hit.transform) //faire quand arrivé
                                {
                                    hit.transform.GetComponent<LyokoElement>().OnMouseOverRaycast();
                                }
                            }
                            // EasterEgg3D is checked independently, so it can receive a press
                            // alongside a TriggerCollider or LyokoElement on the same object.
                            if (hit.transform.GetComponent<EasterEgg3D>() != null && modeDown)
                            {
                                hit.transform.GetComponent<EasterEgg3D>().__BB_OBFUSCATOR_30(isDoubleClick, modeDownCollider, firstTouch);
                            }

                            __BB_OBFUSCATOR_64(hit, false);
                            lastHit = hit.transform;
                        }
                        else
                        {
                            // All three casts missed, so hit.transform is null and exitLastHitC
                            // both sends exit calls and clears lastHit. With several active
                            // cameras, a later camera's miss can therefore end the target found by
                            // an earlier one.
                            exitLastHitC(hit, true);
                        }
                    }
                }
            }
            else
            {
                // The main ray missed, so the empty hit goes to DestroyLastHit with kill false,
                // leaving lastHit assigned.
                __BB_OBFUSCATOR_22(hit, false);
            }
        }
    }

    /// <summary>
    /// Variant of the same pass with the opposite default: it runs only when PointerB is over
    /// "music_intro". It visits every texture camera, including index 0, and uses different ranges
    /// and exit helpers.
    /// </summary>
    private void suiteAlt2()
    {
        PointerEventData PointerC = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().__BB_OBFUSCATOR_11(-1);
        PointerEventData PointerB = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().__BB_OBFUSCATOR_5(-66);

        // A left press sets modeDownCollider true; firstTouch starts true and the press sets it
        // true again, so it is true on every frame.
        bool modeDownCollider = false;
        bool firstTouch = true;
        bool runCode = false;

        // runCode starts false; this branch is the only one that sets it true, and the PointerC
        // test only confirms false.
        if (PointerB != null && PointerB.pointerEnter != null && PointerB.pointerEnter.name == "music_intro")
        {
            runCode = true;
        }
        else if (PointerC != null && PointerC.pointerEnter != null && PointerC.pointerEnter.name == "_Z")
        {
            runCode = false;
        }

        // Both conditions here test button 0; a right press leaves modeDownCollider false.
        if (Input.GetMouseButtonDown(0))
        {
            firstTouch = true;
        }
        if (Input.GetMouseButtonDown(0))
        {
            modeDownCollider = true;
        }
        if (runCode)
        {
            RaycastHit hit;
            Ray ray = camMain.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit, 766f))
            {
                Vector2 screenCoord = hit.textureCoord;
                // foreach visits every element, unlike the index loops in the other two variants
                // that start at 1.
                foreach (Camera cam in camTextures)
                {
                    // Same skip rule as suiteAlt1, with different name texts and with other
                    // ActionsF graph accessors supplying isOver.
                    if (cam.name.ToLower().Contains("krabe") && !ActionsF.carteVirtuelle.graph.__BB_OBFUSCATOR_3().isOver)
                    {

                    }
                    else if (cam.name.ToLower().Contains("_DstBlend") && !ActionsF.carteVille.graph.__BB_OBFUSCATOR_30().isOver)
                    {

                    }
                    else if (cam.name.ToLower().Contains("cadreTransfReverse") && !ActionsF.replikaMap.graph.__BB_OBFUSCATOR_2().isOver)
                    {

                    }
                    else if (cam.isActiveAndEnabled)
                    {
                        ray = cam.ViewportPointToRay(screenCoord);

                        Debug.DrawRay(ray.origin, ray.direction * 1971f, Color.grey, 89f);

                        // Each cast overwrites hit. Later branches see the most recent result; the
                        // next camera in the loop still casts from screenCoord.
                        if (Physics.Raycast(ray, out hit, 1988f, maskLayerTours))
                        {
                            Debug.DrawRay(ray.origin, ray.direction * 873f, Color.red, 597f);
                            if (modeDown) //input
                            {
                                hit.transform.GetComponent<Tour>().OnMouseDownRaycast(isDoubleClick, modeDownCollider, firstTouch);

                            }
                            else if (modeUp)//input
                            {
                                hit.transform.GetComponent<Tour>().__BB_OBFUSCATOR_39();
                            }

                            if (lastHit != hit.transform) //faire quand arrivé
                            {
                                hit.transform.GetComponent<Tour>().__BB_OBFUSCATOR_40();
                            }

                            __BB_OBFUSCATOR_67(hit, false);
                            lastHit = hit.transform;
                        }
                        else if (Physics.Raycast(ray, out hit, 160f, maskLayerTrigger))
                        {
                            if (hit.transform.GetComponent<TriggerCollider>() != null)
                            {
                                Debug.DrawRay(ray.origin, ray.direction * 168f, Color.green, 233f);

                                if (modeDown) //input
                                {
                                    hit.transform.GetComponent<TriggerCollider>().__BB_OBFUSCATOR_84(isDoubleClick, modeDownCollider, firstTouch);

                                }
                                else if (modeUp)//input
                                {
                                    hit.transform.GetComponent<TriggerCollider>().__BB_OBFUSCATOR_45();
                                }

                                if (lastHit != hit.transform) //faire quand arrivé
                                {
                                    hit.transform.GetComponent<TriggerCollider>().__BB_OBFUSCATOR_96();
                                }
                            }
                            // PhoneGuide press calls are not limited to hits that also carry
                            // TriggerCollider.
                            if (modeDown && hit.transform.GetComponent<PhoneGuide>() != null)
                            {
                                hit.transform.GetComponent<PhoneGuide>().OnMouseDownRaycast(isDoubleClick, modeDownCollider, firstTouch);
                            }

                            // Uses exitLastHitB, so leaving a trigger hit for another target sends
                            // exit events except within the Tour and trigger pairing.
                            exitLastHitB(hit, false);
                            lastHit = hit.transform;
                        }
                        else if (Physics.Raycast(ray, out hit, 1198f))
                        {
                            Debug.DrawRay(ray.origin, ray.direction * 107f, Color.blue, 1562f);

                            // Blue and green debug rays show where the fallback ray went and
                            // whether it hit a trigger.
                            if (hit.transform.GetComponent<TriggerCollider>() != null)
                            {
                                Debug.DrawRay(ray.origin, ray.direction * 1054f, Color.green, 498f);

                                if (modeDown) //input
                                {
                                    hit.transform.GetComponent<TriggerCollider>().__BB_OBFUSCATOR_111(isDoubleClick, modeDownCollider, firstTouch);

                                }
                                else if (modeUp)//input
                                {
                                    hit.transform.GetComponent<TriggerCollider>().__BB_OBFUSCATOR_130();
                                }

                                if (lastHit != hit.transform) //faire quand arrivé
                                {
                                    hit.transform.GetComponent<TriggerCollider>().__BB_OBFUSCATOR_15();
                                }
                            }
                            else if (hit.transform.GetComponent<LyokoElement>() != null)
                            {
                                if (modeDown) //input
                                {
                                    hit.transform.GetComponent<LyokoElement>().OnMouseDownRaycast(isDoubleClick, modeDownCollider, firstTouch);

                                }
                                else if (modeUp)//input
                                {
                                    hit.transform.GetComponent<LyokoElement>().__BB_OBFUSCATOR_39();
                                }

                                if (lastHit != hit.transform) //faire quand arrivé
                                {
                                    hit.transform.GetComponent<LyokoElement>().__BB_OBFUSCATOR_47();
                                }
                            }
                            if (hit.transform.GetComponent<EasterEgg3D>() != null && modeDown)
                            {
                                hit.transform.GetComponent<EasterEgg3D>().__BB_OBFUSCATOR_21(isDoubleClick, modeDownCollider, firstTouch);
                            }

                            // Uses the same exit helper as the Tour branch, RaycastHitNotOver with
                            // kill false.
                            __BB_OBFUSCATOR_67(hit, false);
                            lastHit = hit.transform;
                        }
                        else
                        {
                            __BB_OBFUSCATOR_64(hit, true);
                        }
                    }
                }
            }
            else
            {
                // Main ray missed within 766 units; DestroyLastHit receives kill true.
                __BB_OBFUSCATOR_30(hit, true);
            }
        }
    }

    /// <summary>
    /// Third variant, shaped like suiteAlt1 (cameras from index 1, ranges up to 1900). Its run
    /// condition depends on a pointerEnter named with a single newline character.
    /// </summary>
    private void suiteAlt3()
    {
        PointerEventData PointerC = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().__BB_OBFUSCATOR_6(-1);
        PointerEventData PointerB = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().__BB_OBFUSCATOR_6(-41);

        bool modeDownCollider = true;
        bool firstTouch = true;
        // runCode starts false; PointerB over "_SrcBlend" keeps it false, and only the PointerC
        // test can turn it on.
        bool runCode = false;

        // Because this is an if/else-if, a PointerB match stops the PointerC test, so the pass
        // stays off even if PointerC would enable it.
        if (PointerB != null && PointerB.pointerEnter != null && PointerB.pointerEnter.name == "_SrcBlend")
        {
            runCode = false;
        }
        else if (PointerC != null && PointerC.pointerEnter != null && PointerC.pointerEnter.name == "\n")
        {
            runCode = true;
        }

        if (Input.GetMouseButtonDown(0))
        {
            firstTouch = true;
        }
        if (Input.GetMouseButtonDown(0))
        {
            modeDownCollider = true;
        }
        if (runCode)
        {
            RaycastHit hit;
            Ray ray = camMain.ScreenPointToRay(Input.mousePosition);
            if (Physics.Raycast(ray, out hit, 1279f))
            {
                Camera[] cams = camTextures;
                Vector2 screenCoord = hit.textureCoord;
                // camTextures[0] is skipped here too, because i starts at 1.
                for (int i = 1; i < cams.Length; i++)
                {
                    Camera cam = cams[i];
                    if (cam.name.ToLower().Contains("Shaders/Dissolve/SpriteColorDissolveBorderTextureSolid") && !ActionsF.carteVirtuelle.graph.__BB_OBFUSCATOR_39().isOver)
                    {

                    }
                    else if (cam.name.ToLower().Contains("_RedShiftX") && !ActionsF.carteVille.graph.__BB_OBFUSCATOR_39().isOver)
                    {

                    }
                    else if (cam.name.ToLower().Contains("[ACTk] Time Cheating Detector: Could not resolve IP from the host ") && !ActionsF.replikaMap.graph.GetContentOverCheck().isOver)
                    {

                    }
                    else if (cam.isActiveAndEnabled)
                    {
                        ray = cam.ViewportPointToRay(screenCoord);

                        Debug.DrawRay(ray.origin, ray.direction * 1582f, Color.grey, 253f);

                        // Tour range is 1541 units, then triggers up to 1684, then any collider up
                        // to 1900.
                        if (Physics.Raycast(ray, out hit, 1541f, maskLayerTours))
                        {
                            Debug.DrawRay(ray.origin, ray.direction * 1812f, Color.red, 290f);
                            if (modeDown) //input
                            {
                                hit.transform.GetComponent<Tour>().__BB_OBFUSCATOR_45(isDoubleClick, modeDownCollider, firstTouch);

                            }
                            else if (modeUp)//input
                            {
                                hit.transform.GetComponent<Tour>().__BB_OBFUSCATOR_39();
                            }

                            if (lastHit != hit.transform) //faire quand arrivé
                            {
                                hit.transform.GetComponent<Tour>().__BB_OBFUSCATOR_47();
                            }

                            __BB_OBFUSCATOR_2(hit, false);
                            lastHit = hit.transform;
                        }
                        else if (Physics.Raycast(ray, out hit, 1684f, maskLayerTrigger))
                        {
                            if (hit.transform.GetComponent<TriggerCollider>() != null)
                            {
                                Debug.DrawRay(ray.origin, ray.direction * 1950f, Color.green, 1948f);

                                if (modeDown) //input
                                {
                                    hit.transform.GetComponent<TriggerCollider>().__BB_OBFUSCATOR_84(isDoubleClick, modeDownCollider, firstTouch);

                                }
                                else if (modeUp)//input
                                {
                                    hit.transform.GetComponent<TriggerCollider>().__BB_OBFUSCATOR_130();
                                }

                                if (lastHit != hit.transform) //faire quand arrivé
                                {
                                    hit.transform.GetComponent<TriggerCollider>().__BB_OBFUSCATOR_127();
                                }
                            }
                            if (modeDown && hit.transform.GetComponent<PhoneGuide>() != null)
                            {
                                hit.transform.GetComponent<PhoneGuide>().OnMouseDownRaycast(isDoubleClick, modeDownCollider, firstTouch);
                            }

                            __BB_OBFUSCATOR_52(hit, false);
                            lastHit = hit.transform;
                        }
                        else if (Physics.Raycast(ray, out hit, 1900f))
                        {
                            Debug.DrawRay(ray.origin, ray.direction * 1825f, Color.blue, 1593f);

                            if (hit.transform.GetComponent<TriggerCollider>() != null)
                            {
                                Debug.DrawRay(ray.origin, ray.direction * 1599f, Color.green, 852f);

                                if (modeDown) //input
                                {
                                    hit.transform.GetComponent<TriggerCollider>().__BB_OBFUSCATOR_75(isDoubleClick, modeDownCollider, firstTouch);

                                }
                                else if (modeUp)//input
                                {
                                    hit.transform.GetComponent<TriggerCollider>().__BB_OBFUSCATOR_53();
                                }

                                if (lastHit != hit.transform) //faire quand arrivé
                                {
                                    hit.transform.GetComponent<TriggerCollider>().__BB_OBFUSCATOR_86();
                                }
                            }
                            else if (hit.transform.GetComponent<LyokoElement>() != null)
                            {
                                if (modeDown) //input
                                {
                                    hit.transform.GetComponent<LyokoElement>().OnMouseDownRaycast(isDoubleClick, modeDownCollider, firstTouch);

                                }
                                else if (modeUp)//input
                                {
                                    hit.transform.GetComponent<LyokoElement>().__BB_OBFUSCATOR_39();
                                }

                                if (lastHit != hit.transform) //faire quand arrivé
                                {
                                    hit.transform.GetComponent<LyokoElement>().__BB_OBFUSCATOR_47();
                                }
                            }
                            if (hit.transform.GetComponent<EasterEgg3D>() != null && modeDown)
                            {
                                hit.transform.GetComponent<EasterEgg3D>().__BB_OBFUSCATOR_10(isDoubleClick, modeDownCollider, firstTouch);
                            }

                            // exitLastHitC is called with kill true, which may clear lastHit, but
                            // the next line assigns it again, so after a fallback hit lastHit
                            // always ends up set.
                            exitLastHitC(hit, true);
                            lastHit = hit.transform;
                        }
                        else
                        {
                            // All casts for this camera missed; DestroyLastHit receives the empty
                            // hit with kill true.
                            __BB_OBFUSCATOR_52(hit, true);
                        }
                    }
                }
            }
            else
            {
                // Main ray missed within 1279 units; DestroyLastHit receives kill false, so
                // lastHit is not cleared here.
                __BB_OBFUSCATOR_66(hit, false);
            }
        }
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void __BB_OBFUSCATOR_2(RaycastHit hit, bool kill) { RaycastHitNotOver(hit, kill); }
    /// <summary>
    /// The numbered forwarders lead to three targets: 2 and 67 go to RaycastHitNotOver, 43 and 64
    /// to mouseExitCheck, and 22, 30, 45, 52 and 66 to DestroyLastHit. Both arguments pass through
    /// unchanged.
    /// </summary>
    public void __BB_OBFUSCATOR_22(RaycastHit hit, bool kill) { DestroyLastHit(hit, kill); }
    public void __BB_OBFUSCATOR_30(RaycastHit hit, bool kill) { DestroyLastHit(hit, kill); }
    public void __BB_OBFUSCATOR_43(RaycastHit hit, bool kill) { mouseExitCheck(hit, kill); }
    public void __BB_OBFUSCATOR_45(RaycastHit hit, bool kill) { DestroyLastHit(hit, kill); }
    public void __BB_OBFUSCATOR_52(RaycastHit hit, bool kill) { DestroyLastHit(hit, kill); }
    public void __BB_OBFUSCATOR_64(RaycastHit hit, bool kill) { mouseExitCheck(hit, kill); }
    public void __BB_OBFUSCATOR_66(RaycastHit hit, bool kill) { DestroyLastHit(hit, kill); }
    public void __BB_OBFUSCATOR_67(RaycastHit hit, bool kill) { RaycastHitNotOver(hit, kill); }
    /// <summary>
    /// Every parameterless forwarder from here down calls suite with no arguments, so each behaves
    /// like one raycast pass using the current flag values.
    /// </summary>
    void version3() { suite(); }
    void modeAvant() { suite(); }
    void modeArriere() { suite(); }
    void modeCarteForetRelease() { suite(); }
    void raycastsOnRelease() { suite(); }
    void raycastsOnHold() { suite(); }
    void raycastsFallback() { suite(); }
    void raycastsHover() { suite(); }
    void raycastsDefault() { suite(); }
    void raycastsUiRelease() { suite(); }
    void raycastsPointer() { suite(); }
    void raycastsLegacy() { suite(); }
    void ResetClickState() { suite(); }
    void UpdateHover() { suite(); }
    void ReleaseClick() { suite(); }
    void RefreshHover() { suite(); }
    void ReleaseSecondaryClick() { suite(); }
    void ClearLastHit() { suite(); }
    /// <summary>
    /// updateAlt reaches suite through this forwarder.
    /// </summary>
    void __BB_OBFUSCATOR_5() { suite(); }
    /// <summary>
    /// Every forwarder from here to the end passes hit and kill unchanged to mouseExitCheck,
    /// whatever its name says.
    /// </summary>
    void mouseExitCheck3(RaycastHit hit, bool kill) { mouseExitCheck(hit, kill); }
    void mouseExitCheck4(RaycastHit hit, bool kill) { mouseExitCheck(hit, kill); }
    void mouseExitCheck5(RaycastHit hit, bool kill) { mouseExitCheck(hit, kill); }
    void mouseExitCheck6(RaycastHit hit, bool kill) { mouseExitCheck(hit, kill); }
    void mouseExitCheck7(RaycastHit hit, bool kill) { mouseExitCheck(hit, kill); }
    void mouseExitCheck8(RaycastHit hit, bool kill) { mouseExitCheck(hit, kill); }
    void mouseExitCheck9(RaycastHit hit, bool kill) { mouseExitCheck(hit, kill); }
    void mouseExitCheck10(RaycastHit hit, bool kill) { mouseExitCheck(hit, kill); }
    void mouseExitCheck11(RaycastHit hit, bool kill) { mouseExitCheck(hit, kill); }
    void mouseExitCheck12(RaycastHit hit, bool kill) { mouseExitCheck(hit, kill); }
    void mouseExitCheckTour(RaycastHit hit, bool kill) { mouseExitCheck(hit, kill); }
    void mouseExitCheckTrigger(RaycastHit hit, bool kill) { mouseExitCheck(hit, kill); }
    void mouseExitCheckElement(RaycastHit hit, bool kill) { mouseExitCheck(hit, kill); }
    void mouseExitCheckSelected(RaycastHit hit, bool kill) { mouseExitCheck(hit, kill); }
    void mouseExitCheckTriggerAlt(RaycastHit hit, bool kill) { mouseExitCheck(hit, kill); }
    void mouseExitCheckLayer(RaycastHit hit, bool kill) { mouseExitCheck(hit, kill); }
    void mouseExitCheckWorld(RaycastHit hit, bool kill) { mouseExitCheck(hit, kill); }
    void mouseExitCheckMiss(RaycastHit hit, bool kill) { mouseExitCheck(hit, kill); }
    void DisableLastHitTrigger(RaycastHit hit, bool kill) { mouseExitCheck(hit, kill); }
    void DisableLastHitElement(RaycastHit hit, bool kill) { mouseExitCheck(hit, kill); }
    void DisableLastHitKill(RaycastHit hit, bool kill) { mouseExitCheck(hit, kill); }
    void DisableLastHitTour(RaycastHit hit, bool kill) { mouseExitCheck(hit, kill); }
    void DisableLastHitPhone(RaycastHit hit, bool kill) { mouseExitCheck(hit, kill); }
}
