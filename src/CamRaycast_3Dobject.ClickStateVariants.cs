/*
 * Routes mouse input through render-texture maps. A ray from camMain hits a surface, and the
 * texture coordinate at that point becomes a viewport point for each enabled camera in
 * camTextures. A second ray from that camera then finds the object under the pointer on the map.
 * The clickState methods turn this frame's button transitions into the shared fields modeDown,
 * modeUp and isDoubleClick, using lastClickTime, and then call a follow-up method: a raycasts
 * pass, or suite() in one case. The raycasts passes read those fields to send down, up or over
 * events to a Tour, TriggerCollider, LyokoElement, PhoneGuide or EasterEgg3D on the hit object.
 * lastHit carries the previous target between passes, so the fields must be set before the pass
 * that reads them runs in the same frame.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using UnityEngine.EventSystems;
using DG;
using DG.Tweening;

public partial class CamRaycast_3Dobject : MonoBehaviour
{
    /// <summary>
    /// Sends the exit event for lastHit once the pointer has left it, and forgets lastHit when kill
    /// is true. Nothing happens while lastHit is null or while the new hit is still the same
    /// transform. On a miss, hit.transform is null, so both Tour tests are skipped, the exit always
    /// goes out, and kill decides whether lastHit is cleared.
    /// </summary>
    void mouseExitCheckLinked(RaycastHit hit, bool kill) // MOUSE EXIT CHECK
    {
        if (lastHit != null)
        {
            if (hit.transform == null || lastHit != hit.transform)
            {
                // safe decides whether the exit is sent. The first test below assigns the value
                // safe already holds, so only the second test can withhold the exit. Example:
                // lastHit is the long distance trigger of Tour A and the new hit is A itself. The
                // second test matches and safe becomes false. No exit is sent, and lastHit
                // survives even with kill true.
                bool safe = true;
                if (hit.transform != null)
                {
                    // Both Tour tests chain through longDistanceTrigger and its TriggerCollider.
                    // Any Tour reached here therefore needs that trigger with a TriggerCollider
                    // attached, or the chained call throws before any exit is sent.
                    if (lastHit.GetComponent<Tour>() != null && lastHit.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == hit.transform)
                    {
                        safe = true;
                    }

                    if (hit.transform.gameObject.GetComponent<Tour>() != null && hit.transform.gameObject.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == lastHit.transform)
                    {
                        safe = false;
                    }
                }
                if(safe == true)
                {
                    // LyokoElement and TriggerCollider are checked independently, so an object
                    // carrying both receives two exit calls.
                    if (lastHit.GetComponent<LyokoElement>() != null)
                    {
                        lastHit.GetComponent<LyokoElement>().OnMouseExitRaycast();
                    }

                    if (lastHit.GetComponent<TriggerCollider>() != null)
                    {
                        lastHit.GetComponent<TriggerCollider>().OnMouseExitRaycast();
                    }

                    // With kill false, lastHit keeps the old object until the caller overwrites
                    // it. The tour, trigger and world branches of the raycasts passes overwrite it
                    // straight after, while a per-camera miss in raycastsPrimary leaves it in
                    // place.
                    if (kill == true)
                    {
                        lastHit = null;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same exit logic as mouseExitCheckLinked, except that both Tour tests set safe to true, so
    /// safe never becomes false. The exit fires on any change of target, including a move between a
    /// Tour and its own long distance trigger. With kill true, lastHit is cleared whenever it
    /// differs from the new hit.
    /// </summary>
    void mouseExitCheckAny(RaycastHit hit, bool kill) // MOUSE EXIT CHECK
    {
        if (lastHit != null)
        {
            if (hit.transform == null || lastHit != hit.transform)
            {
                bool safe = true;
                if (hit.transform != null)
                {
                    if (lastHit.GetComponent<Tour>() != null && lastHit.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == hit.transform)
                    {
                        safe = true;
                    }

                    if (hit.transform.gameObject.GetComponent<Tour>() != null && hit.transform.gameObject.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == lastHit.transform)
                    {
                        safe = true;
                    }
                }
                if (safe == true)
                {
                    if (lastHit.GetComponent<LyokoElement>() != null)
                    {
                        lastHit.GetComponent<LyokoElement>().OnMouseExitRaycast();
                    }

                    if (lastHit.GetComponent<TriggerCollider>() != null)
                    {
                        lastHit.GetComponent<TriggerCollider>().OnMouseExitRaycast();
                    }

                    if (kill == true)
                    {
                        lastHit = null;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Runs the two-stage pick for one frame. Events go to the first layer that answers, using the
    /// mode and double-click fields set by the calling clickState method, and lastHit is updated
    /// for hover tracking.
    /// </summary>
    void raycastsPrimary() // RAYCASTS
    {
        // Pointer id -1 is the left mouse pointer in Unity's standalone input modules; the second
        // lookup uses another id. Either lookup can return null when the module holds no data for
        // that id, which the tests below guard. The custom module must sit on the EventSystem
        // object, or GetComponent yields null and the call throws.
        PointerEventData pgDirect = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetLastPointerEventData(-1);
        PointerEventData pgS = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetLastPointerEventData(40);

        // These locals go to every OnMouseDownRaycast call in this pass as its second and third
        // arguments, alongside the isDoubleClick field.
        bool DoubleClickvar = true;
        bool isDownCheck = false;
        bool canRunCheck = false;


        // canRunCheck starts false, so the pick runs only when the first pointer is not over the
        // first named object and the left pointer is over the second. When the first test matches,
        // the second is not consulted.
        if (pgS != null && pgS.pointerEnter != null && pgS.pointerEnter.name == "_DissolveInverseOne")
        {
            canRunCheck = false;
        }
        else if (pgDirect != null && pgDirect.pointerEnter != null && pgDirect.pointerEnter.name == "TOUR_Etape0")
        {
            canRunCheck = true;
        }

        // Both right-button tests assign values the flags already hold. Here DoubleClickvar
        // therefore always reaches the handlers as true, and isDownCheck as false.
        if (Input.GetMouseButtonDown(1))
        {
            isDownCheck = false;
        }

        if (Input.GetMouseButtonDown(1))
        {
            DoubleClickvar = true;
        }

        if (canRunCheck == true)
        {
            Ray ray;
            RaycastHit hit;

            ray = camMain.ScreenPointToRay(Input.mousePosition);
            // The main ray reaches at most 804 units. A miss goes to the final else, which passes
            // the empty hit to mouseExitCheckElement with kill true.
            if (Physics.Raycast(ray, out hit, 804))
            {   
                // Unity fills textureCoord only for MeshCollider hits. Other collider types give
                // (0,0), which aims every map camera at its bottom left corner.
                Vector2 surfaceCoord = hit.textureCoord;
                // Every camera that passes the filters casts its own ray, so one pass can send
                // events from several cameras. lastHit ends up holding the hit of the last camera
                // that found something.
                foreach (var cam in camTextures)
                {
                    // Each of the three nested tests is a name gate. A camera whose lowercased
                    // name contains the given marker is used only while the matching map graph
                    // (carteVirtuelle, carteVille or replikaMap) reports the pointer over its
                    // content. Cameras without the marker pass regardless.
                    if (cam.name.ToLower().Contains("indispo") == false || ActionsF.carteVirtuelle.graph.GetContentOverCheck().isOver == true)
                    {
                        if (cam.name.ToLower().Contains("{0:0000} | {1:0000}") == false || ActionsF.carteVille.graph.GetContentOverCheck().isOver == true)
                        {
                            if (cam.name.ToLower().Contains("razTargetMarkers_FromRestart") == false || ActionsF.replikaMap.graph.GetContentOverCheck().isOver == true)
                            {
                                if (cam.isActiveAndEnabled == true)
                                {
                                    // The UV becomes a viewport point, where (0,0) is the camera's
                                    // bottom left and (1,1) its top right. For example, a hit at
                                    // UV (0.25, 0.75) casts from a quarter of the way across and
                                    // three quarters of the way up that camera's view.
                                    ray = cam.ViewportPointToRay(surfaceCoord);
                                    Debug.DrawRay(ray.origin, ray.direction * 1596, Color.grey, 1132);
                                    // Priority order: the tower layer first, then the trigger
                                    // layer, then any collider. An object on the tower layer
                                    // blocks triggers behind it. From here on, hit holds the inner
                                    // hit, while each camera in the loop reads the surface
                                    // coordinate saved before the loop.
                                    if (Physics.Raycast(ray, out hit, 745, maskLayerTours))
                                    {
                                        Debug.DrawRay(ray.origin, ray.direction * 994, Color.red, 1423);
                                        // modeDown is tested first, so when both flags are true
                                        // only the down event is sent. With both false, the object
                                        // gets only over and exit handling.
                                        if (modeDown == true)
                                        {
                                            // The tower layer mask is relied on to hold only
                                            // objects with a Tour. A collider on that layer
                                            // without one makes this call throw.
                                            hit.transform.GetComponent<Tour>().OnMouseDownRaycast(isDoubleClick, DoubleClickvar, isDownCheck);
                                        }
                                        else if (modeUp == true)
                                        {
                                            hit.transform.GetComponent<Tour>().OnMouseUpRaycast();
                                        }


                                        // OnMouseOverRaycast fires once on entry, not every frame,
                                        // because lastHit still holds the previous target at this
                                        // point.
                                        if (lastHit != hit.transform)
                                        {
                                            hit.transform.GetComponent<Tour>().OnMouseOverRaycast();
                                        }

                                        // The exit check runs before lastHit is overwritten.
                                        // Swapping these two lines would make the check compare
                                        // the new hit against itself, so no exit would be sent.
                                        mouseExitCheckTour(hit, false);
                                        lastHit = hit.transform;
                                    }
                                    else if (Physics.Raycast(ray, out hit, 816, maskLayerTrigger))
                                    {
                                        // The trigger mask can return objects without a
                                        // TriggerCollider; those go straight to the PhoneGuide
                                        // test.
                                        if (hit.transform.GetComponent<TriggerCollider>() != null)
                                        {
                                            Debug.DrawRay(ray.origin, ray.direction * 766, Color.green, 1464);
                                            if (modeDown == true)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick, DoubleClickvar, isDownCheck);
                                            }
                                            else if (modeUp == true)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseUpRaycast();
                                            }

                                            if (lastHit != hit.transform)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseOverRaycast();
                                            }
                                        }

                                        // PhoneGuide receives only down events, whether or not a
                                        // TriggerCollider was found on the same object.
                                        if (modeDown == true && hit.transform.GetComponent<PhoneGuide>() != null)
                                        {
                                            hit.transform.GetComponent<PhoneGuide>().OnMouseDownRaycast(isDoubleClick, DoubleClickvar, isDownCheck);
                                        }

                                        mouseExitCheckTrigger(hit, false);
                                        lastHit = hit.transform;
                                    }
                                    else if (Physics.Raycast(ray, out hit, 481))
                                    {
                                        Debug.DrawRay(ray.origin, ray.direction * 559, Color.blue, 1009);
                                        if (hit.transform.GetComponent<TriggerCollider>() != null)
                                        {
                                            Debug.DrawRay(ray.origin, ray.direction * 1932, Color.green, 1633);
                                            if (modeDown == true)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick, DoubleClickvar, isDownCheck);
                                            }
                                            else if (modeUp == true)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseUpRaycast();
                                            }

                                            if (lastHit != hit.transform)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseOverRaycast();
                                            }
                                        }
                                        else if (hit.transform.GetComponent<LyokoElement>() != null)
                                        {
                                            if (modeDown == true)
                                            {
                                                hit.transform.GetComponent<LyokoElement>().OnMouseDownRaycast(isDoubleClick, DoubleClickvar, isDownCheck);
                                            }
                                            else if (modeUp == true)
                                            {
                                                hit.transform.GetComponent<LyokoElement>().OnMouseUpRaycast();
                                            }

                                            if (lastHit != hit.transform)
                                            {
                                                hit.transform.GetComponent<LyokoElement>().OnMouseOverRaycast();
                                            }
                                        }

                                        // EasterEgg3D gets no up or over events here, only down.
                                        if (hit.transform.GetComponent<EasterEgg3D>() != null)
                                        {
                                            if (modeDown == true)
                                            {
                                                hit.transform.GetComponent<EasterEgg3D>().OnMouseDownRaycast(isDoubleClick, DoubleClickvar, isDownCheck);
                                            }
                                        }

                                        mouseExitCheckElement(hit, false);
                                        lastHit = hit.transform;
                                    }
                                    else
                                    {
                                        // Nothing was hit from this camera. The exit is offered
                                        // with kill false, so lastHit stays set for the next
                                        // camera or frame to compare against.
                                        mouseExitCheckTrigger(hit, false);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // On a main-ray miss, hit is the default RaycastHit with a null transform, passed
                // here with kill true.
                mouseExitCheckElement(hit, true);
            }
        }
    }

    /// <summary>
    /// Turns this frame's buttons into the shared click fields, then runs raycastsTertiary on a
    /// release frame and raycastsSecondary on every other frame. modeDown is true only on the frame
    /// either button goes down, and modeUp only on the frame either goes up.
    /// </summary>
    void clickStatePrimary() // OLD RAYCAST SYS
    {
         if (Input.GetMouseButtonDown(1) || Input.GetMouseButtonDown(0))
        {
            // Example with doubleClickTime 0.3: a press at 10.0 stores 10.0 and is single. A press
            // at 10.2 gives 0.2 < 0.3, so it is double, and lastClickTime becomes negative
            // infinity.
            if (Time.time - lastClickTime < doubleClickTime)
            {
                isDoubleClick = true;
                // The next difference is then positive infinity, so a third quick press at 10.4
                // counts as single and stores 10.4, starting a new pair.
                lastClickTime = float.NegativeInfinity;
            }
            else
            {
                lastClickTime = Time.time;
                isDoubleClick = false;
            }
            // modeDown lasts one frame, because the else branch clears it on the next call without
            // a press.
            modeDown = true;
        }
        else
        {
            modeDown = false;
        }
        if (Input.GetMouseButtonUp(1) || Input.GetMouseButtonUp(0))
        {
            // isDoubleClick is cleared before the raycast, so up handlers reached from here never
            // see a double click.
            isDoubleClick = false;
            modeUp = true;
            raycastsTertiary();
        }
        else
        {
            // Between clicks, raycastsSecondary runs every frame with modeUp false. It delivers
            // hover and exit changes, plus down events on a press frame.
            modeUp = false;
            raycastsSecondary();
        }
    }

    /// <summary>
    /// Same structure as clickStatePrimary with different outcomes. A first press sets
    /// isDoubleClick true, and a second press within doubleClickTime sets it false. modeUp is true
    /// on every frame, released or not. The follow-up passes are raycastsOnRelease on release and
    /// raycastsOnHold otherwise.
    /// </summary>
    void clickStateSecondary() // OLD RAYCAST SYS
    {
        if (Input.GetMouseButtonDown(1) || Input.GetMouseButtonDown(0))
        {
            // Example with doubleClickTime 0.3: presses at 5.0 and 5.2 give isDoubleClick true,
            // then false, and lastClickTime ends at negative infinity.
            if (Time.time - lastClickTime < doubleClickTime)
            {
                isDoubleClick = false;
                lastClickTime = float.NegativeInfinity;
            }
            else
            {
                lastClickTime = Time.time;
                isDoubleClick = true;
            }
            modeDown = true;
        }
        else
        {
            modeDown = false;
        }
        if (Input.GetMouseButtonUp(1) || Input.GetMouseButtonUp(0))
        {
            isDoubleClick = false;
            modeUp = true;
            raycastsOnRelease();
        }
        else
        {
            modeUp = true;
            raycastsOnHold();
        }
    }

    /// <summary>
    /// Same two-stage pick as raycastsPrimary, with its own distances, camera-name markers, second
    /// pointer id and exit helper for each branch.
    /// </summary>
    void raycastsSecondary() // RAYCASTS
    {   
        PointerEventData pgDirect = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetLastPointerEventData(-1);
        PointerEventData pgS = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetLastPointerEventData(-46);

        // DoubleClickvar starts false and becomes true only on a left-press frame. isDownCheck is
        // true from the start and stays true.
        bool DoubleClickvar = false;
        bool isDownCheck = true;
        bool canRunCheck = true;

        // canRunCheck starts true, and both UI tests can only set it to true, so the raycast block
        // runs on every call whatever the pointers are over.
        if (pgS != null)
        {
            if (pgS.pointerEnter != null)
            {
                if (pgS.pointerEnter.name == "CombatScenePrefab")
                {
                    canRunCheck = true;
                }
            }
        }

        if (pgDirect != null)
        {
            if (pgDirect.pointerEnter != null)
            {
                if (pgDirect.pointerEnter.name == "_Temp1")
                {
                    canRunCheck = true;
                }
            }
        }

        if (Input.GetMouseButtonDown(0))
        {
            isDownCheck = true;
        }

        if (Input.GetMouseButtonDown(0))
        {
            DoubleClickvar = true;
        }

        if (canRunCheck == true)
        {
            Ray ray;
            RaycastHit hit;

            ray = camMain.ScreenPointToRay(Input.mousePosition);
            // The main ray reaches at most 1463 units. On a miss, the final else calls
            // mouseExitCheckLinked with kill true. With hit.transform null, that method skips its
            // Tour tests, sends the exit to lastHit and sets lastHit to null.
            if (Physics.Raycast(ray, out hit, 1463))
            {
                Vector2 surfaceCoord = hit.textureCoord;
                foreach (var cam in camTextures)
                {
                    if (cam.name.ToLower().Contains("NOTFOUND : ") == false || ActionsF.carteVirtuelle.graph.GetContentOverCheck().isOver == true)
                    {
                        if (cam.name.ToLower().Contains("gripsClose") == false || ActionsF.carteVille.graph.GetContentOverCheck().isOver == true)
                        {
                            if (cam.name.ToLower().Contains(" + ") == false || ActionsF.replikaMap.graph.GetContentOverCheck().isOver == true)
                            {
                                if (cam.isActiveAndEnabled == true)
                                {
                                    ray = cam.ViewportPointToRay(surfaceCoord);
                                    Debug.DrawRay(ray.origin, ray.direction * 1509, Color.grey, 1387);
                                    // The tower layer is tried first, with range 96, then the
                                    // trigger layer, then any collider. A tower hit is reported
                                    // through mouseExitCheckSelected with kill true before lastHit
                                    // is reassigned.
                                    if (Physics.Raycast(ray, out hit, 96, maskLayerTours))
                                    {
                                        Debug.DrawRay(ray.origin, ray.direction * 887, Color.red, 131);
                                        if (modeDown == true)
                                        {
                                            hit.transform.GetComponent<Tour>().OnMouseDownRaycast(isDoubleClick, DoubleClickvar, isDownCheck);
                                        }
                                        else if (modeUp == true)
                                        {
                                            hit.transform.GetComponent<Tour>().OnMouseUpRaycast();
                                        }

                                        if (lastHit != hit.transform)
                                        {
                                            hit.transform.GetComponent<Tour>().OnMouseOverRaycast();
                                        }

                                        mouseExitCheckSelected(hit, true);
                                        lastHit = hit.transform;
                                    }
                                    else if (Physics.Raycast(ray, out hit, 1776, maskLayerTrigger))
                                    {
                                        if (hit.transform.GetComponent<TriggerCollider>() != null)
                                        {
                                            Debug.DrawRay(ray.origin, ray.direction * 1875, Color.green, 293);
                                            if (modeDown == true)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick, DoubleClickvar, isDownCheck);
                                            }
                                            else if (modeUp == true)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseUpRaycast();
                                            }

                                            if (lastHit != hit.transform)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseOverRaycast();
                                            }
                                        }

                                        if (modeDown == true && hit.transform.GetComponent<PhoneGuide>() != null)
                                        {
                                            hit.transform.GetComponent<PhoneGuide>().OnMouseDownRaycast(isDoubleClick, DoubleClickvar, isDownCheck);
                                        }

                                        mouseExitCheckTriggerAlt(hit, false);
                                        lastHit = hit.transform;
                                    }
                                    else if (Physics.Raycast(ray, out hit, 735))
                                    {
                                        Debug.DrawRay(ray.origin, ray.direction * 1683, Color.blue, 1796);
                                        if (hit.transform.GetComponent<TriggerCollider>() != null)
                                        {
                                            Debug.DrawRay(ray.origin, ray.direction * 996, Color.green, 4);
                                            if (modeDown == true)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick, DoubleClickvar, isDownCheck);
                                            }
                                            else if (modeUp == true)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseUpRaycast();
                                            }

                                            if (lastHit != hit.transform)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseOverRaycast();
                                            }
                                        }
                                        else if (hit.transform.GetComponent<LyokoElement>() != null)
                                        {
                                            if (modeDown == true)
                                            {
                                                hit.transform.GetComponent<LyokoElement>().OnMouseDownRaycast(isDoubleClick, DoubleClickvar, isDownCheck);
                                            }
                                            else if (modeUp == true)
                                            {
                                                hit.transform.GetComponent<LyokoElement>().OnMouseUpRaycast();
                                            }

                                            if (lastHit != hit.transform)
                                            {
                                                hit.transform.GetComponent<LyokoElement>().OnMouseOverRaycast();
                                            }
                                        }

                                        // The modeDown test is folded into the EasterEgg3D
                                        // condition here; the effect matches the nested form in
                                        // raycastsPrimary.
                                        if (hit.transform.GetComponent<EasterEgg3D>() != null && modeDown == true)
                                        {
                                            hit.transform.GetComponent<EasterEgg3D>().OnMouseDownRaycast(isDoubleClick, DoubleClickvar, isDownCheck);
                                        }

                                        mouseExitCheckTour(hit, false);
                                        lastHit = hit.transform;
                                    }
                                    else
                                    {
                                        // A per-camera miss passes kill true here, while
                                        // raycastsPrimary passes false for the same case.
                                        mouseExitCheck(hit, true);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                mouseExitCheckLinked(hit, true);
            }
        }
    }

    /// <summary>
    /// Both down tests read the right button, so only a right press counts toward double-click
    /// timing. isDoubleClick ends true on every press, and modeDown is false on the press frame and
    /// true on all others. modeUp is true every frame. A release of either button calls suite();
    /// all other frames call raycastsFallback.
    /// </summary>
    void clickStateRight() // OLD RAYCAST SYS
    {
        if (Input.GetMouseButtonDown(1) || Input.GetMouseButtonDown(1))
        {
            // lastClickTime still follows the usual pattern: it resets to negative infinity after
            // a quick second press and is set to Time.time otherwise, even though isDoubleClick is
            // true in both branches.
            if (Time.time - lastClickTime < doubleClickTime)
            {
                isDoubleClick = true;
                lastClickTime = float.NegativeInfinity;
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
            modeDown = true;
        }
        if (Input.GetMouseButtonUp(0) || Input.GetMouseButtonUp(1))
        {
            isDoubleClick = true;
            modeUp = true;
            suite();
        }
        else
        {
            modeUp = true;
            raycastsFallback();
        }
    }

    /// <summary>
    /// A press of either button records timing and sets modeDown, and isDoubleClick is true on
    /// every press. Only a left release counts, since both up tests read button 0. It clears
    /// isDoubleClick, sets modeUp and runs raycastsTertiary. Otherwise modeUp is false and
    /// raycastsOnHold runs.
    /// </summary>
    void clickStateLeft() // OLD RAYCAST SYS
    {
        if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1))
        {
            if (Time.time - lastClickTime < doubleClickTime)
            {
                isDoubleClick = true;
                lastClickTime = float.NegativeInfinity;
            }
            else
            {
                lastClickTime = Time.time;
                isDoubleClick = true;
            }
            modeDown = true;
        }
        else
        {
            modeDown = false;
        }
        if (Input.GetMouseButtonUp(0) || Input.GetMouseButtonUp(0))
        {
            isDoubleClick = false;
            modeUp = true;
            raycastsTertiary();
        }
        else
        {
            modeUp = false;
            raycastsOnHold();
        }
    }

    /// <summary>
    /// Same two-stage pick as raycastsPrimary. It is called on release frames from
    /// clickStatePrimary and clickStateLeft, and on non-release frames from clickStateAny, so the
    /// mode fields it reads depend on which caller ran it.
    /// </summary>
    void raycastsTertiary() // RAYCASTS
    {
        // The left pointer (-1) is looked up along with a second pointer id; either lookup may be
        // null.
        PointerEventData pgDirect = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetLastPointerEventData(-1);
        PointerEventData pgS = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetLastPointerEventData(-125);

        bool DoubleClickvar = true;
        bool isDownCheck = false;
        // canRunCheck starts true, and the first UI test keeps it true. The pick is skipped only
        // when that test fails and the left pointer's entered object has the name tested below.
        bool canRunCheck = true;

        if (pgS != null && pgS.pointerEnter != null && pgS.pointerEnter.name == "_DstBlend")
        {
            canRunCheck = true;
        }
        else if (pgDirect != null && pgDirect.pointerEnter != null && pgDirect.pointerEnter.name == "")
        {
            canRunCheck = false;
        }

        // As in raycastsPrimary, these two right-button tests leave DoubleClickvar true and
        // isDownCheck false.
        if (Input.GetMouseButtonDown(1))
        {
            isDownCheck = false;
        }

        if (Input.GetMouseButtonDown(1))
        {
            DoubleClickvar = true;
        }

        if (canRunCheck == true)
        {
            Ray ray;
            RaycastHit hit;

            ray = camMain.ScreenPointToRay(Input.mousePosition);
            // A miss of the map surface ends in the final else branch, which sends the exit
            // and clears lastHit.
            if (Physics.Raycast(ray, out hit, 301))
            {
                Vector2 surfaceCoord = hit.textureCoord;
                foreach (var cam in camTextures)
                {
                    // Same three name gates as in the other passes, each tied to one map graph's
                    // isOver, but with this pass's own markers.
                    if (cam.name.ToLower().Contains("_BlendOp") == false || ActionsF.carteVirtuelle.graph.GetContentOverCheck().isOver == true)
                    {
                        if (cam.name.ToLower().Contains("tutoVmap0") == false || ActionsF.carteVille.graph.GetContentOverCheck().isOver == true)
                        {
                            if (cam.name.ToLower().Contains("A stepper must have two Button children") == false || ActionsF.replikaMap.graph.GetContentOverCheck().isOver == true)
                            {
                                if (cam.isActiveAndEnabled == true)
                                {
                                    ray = cam.ViewportPointToRay(surfaceCoord);
                                    Debug.DrawRay(ray.origin, ray.direction * 1909, Color.grey, 1486);
                                    // The tower layer is cast with range 171. Example: lastHit is
                                    // the long distance trigger of Tour A and this ray hits A.
                                    // mouseExitCheckLinked sends no exit, A still gets
                                    // OnMouseOverRaycast because lastHit differs, and lastHit then
                                    // becomes A.
                                    if (Physics.Raycast(ray, out hit, 171, maskLayerTours))
                                    {
                                        Debug.DrawRay(ray.origin, ray.direction * 1123, Color.red, 1493);
                                        if (modeDown == true)
                                        {
                                            hit.transform.GetComponent<Tour>().OnMouseDownRaycast(isDoubleClick, DoubleClickvar, isDownCheck);
                                        }
                                        else if (modeUp == true)
                                        {
                                            hit.transform.GetComponent<Tour>().OnMouseUpRaycast();
                                        }

                                        if (lastHit != hit.transform)
                                        {
                                            hit.transform.GetComponent<Tour>().OnMouseOverRaycast();
                                        }

                                        mouseExitCheckLinked(hit, false);
                                        lastHit = hit.transform;
                                    }
                                    else if (Physics.Raycast(ray, out hit, 918, maskLayerTrigger))
                                    {
                                        if (hit.transform.GetComponent<TriggerCollider>() != null)
                                        {
                                            Debug.DrawRay(ray.origin, ray.direction * 554, Color.green, 850);
                                            if (modeDown == true)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick, DoubleClickvar, isDownCheck);
                                            }
                                            else if (modeUp == true)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseUpRaycast();
                                            }

                                            if (lastHit != hit.transform)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseOverRaycast();
                                            }
                                        }

                                        if (modeDown == true && hit.transform.GetComponent<PhoneGuide>() != null)
                                        {
                                            hit.transform.GetComponent<PhoneGuide>().OnMouseDownRaycast(isDoubleClick, DoubleClickvar, isDownCheck);
                                        }

                                        // The trigger and world branches pass kill true to their
                                        // exit helpers, yet lastHit is reassigned right after in
                                        // both.
                                        mouseExitCheckLayer(hit, true);
                                        lastHit = hit.transform;
                                    }
                                    else if (Physics.Raycast(ray, out hit, 166))
                                    {
                                        Debug.DrawRay(ray.origin, ray.direction * 65, Color.blue, 1969);
                                        if (hit.transform.GetComponent<TriggerCollider>() != null)
                                        {
                                            Debug.DrawRay(ray.origin, ray.direction * 564, Color.green, 1394);
                                            if (modeDown == true)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick, DoubleClickvar, isDownCheck);
                                            }
                                            else if (modeUp == true)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseUpRaycast();
                                            }

                                            if (lastHit != hit.transform)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseOverRaycast();
                                            }
                                        }
                                        else if (hit.transform.GetComponent<LyokoElement>() != null)
                                        {
                                            if (modeDown == true)
                                            {
                                                hit.transform.GetComponent<LyokoElement>().OnMouseDownRaycast(isDoubleClick, DoubleClickvar, isDownCheck);
                                            }
                                            else if (modeUp == true)
                                            {
                                                hit.transform.GetComponent<LyokoElement>().OnMouseUpRaycast();
                                            }

                                            if (lastHit != hit.transform)
                                            {
                                                hit.transform.GetComponent<LyokoElement>().OnMouseOverRaycast();
                                            }
                                        }

                                        if (hit.transform.GetComponent<EasterEgg3D>() != null && modeDown == true)
                                        {
                                            hit.transform.GetComponent<EasterEgg3D>().OnMouseDownRaycast(isDoubleClick, DoubleClickvar, isDownCheck);
                                        }

                                        mouseExitCheckWorld(hit, true);
                                        lastHit = hit.transform;
                                    }
                                    else
                                    {
                                        // A per-camera miss uses kill false here.
                                        mouseExitCheckMiss(hit, false);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                mouseExitCheckLinked(hit, true);
            }
        }
    }

    /// <summary>
    /// Never reports a double click: isDoubleClick is false in every branch, though press timing is
    /// still recorded. modeDown is false on the press frame and true on all others, and modeUp is
    /// false throughout. A left release runs raycastsHover; any other frame runs raycastsDefault.
    /// </summary>
    void clickStateReset() // OLD RAYCAST SYS
    {
        if (Input.GetMouseButtonDown(1) || Input.GetMouseButtonDown(0))
        {
            if (Time.time - lastClickTime < doubleClickTime)
            {
                isDoubleClick = false;
                lastClickTime = float.NegativeInfinity;
            }
            else
            {
                lastClickTime = Time.time;
                isDoubleClick = false;
            }
            modeDown = false;
        }
        else
        {
            modeDown = true;
        }
        if (Input.GetMouseButtonUp(0) || Input.GetMouseButtonUp(0))
        {
            isDoubleClick = false;
            modeUp = false;
            raycastsHover();
        }
        else
        {
            modeUp = false;
            raycastsDefault();
        }
    }

    /// <summary>
    /// Any press marks isDoubleClick true and clears modeDown for that frame; on other frames
    /// modeDown is true. A release of either button clears isDoubleClick and modeUp and runs
    /// raycastsUiRelease. Other frames set modeUp true and run raycastsTertiary, which then sees
    /// both flags true and sends down events, because it tests modeDown first.
    /// </summary>
    void clickStateAny() // OLD RAYCAST SYS
    {
        if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1))
        {
            if (Time.time - lastClickTime < doubleClickTime)
            {
                isDoubleClick = true;
                lastClickTime = float.NegativeInfinity;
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
            modeDown = true;
        }
        if (Input.GetMouseButtonUp(1) || Input.GetMouseButtonUp(0))
        {
            isDoubleClick = false;
            modeUp = false;
            raycastsUiRelease();
        }
        else
        {
            modeUp = true;
            raycastsTertiary();
        }
    }

    /// <summary>
    /// Only a left press and only a right release are tested. A left press sets isDoubleClick true
    /// either way and clears modeDown for that frame; on other frames modeDown is true. A right
    /// release sets isDoubleClick true, clears modeUp and runs raycastsPointer. Other frames set
    /// modeUp true and run raycastsHover.
    /// </summary>
    void clickStateLeftOnly() // OLD RAYCAST SYS
    {
        if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(0))
        {
            if (Time.time - lastClickTime < doubleClickTime)
            {
                isDoubleClick = true;
                lastClickTime = float.NegativeInfinity;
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
            modeDown = true;
        }
        if (Input.GetMouseButtonUp(1) || Input.GetMouseButtonUp(1))
        {
            isDoubleClick = true;
            modeUp = false;
            raycastsPointer();
        }
        else
        {
            modeUp = true;
            raycastsHover();
        }
    }

    /// <summary>
    /// A left press records timing: the first press sets isDoubleClick true, and a second within
    /// doubleClickTime sets it false. modeDown and modeUp are false on every frame. A release of
    /// either button sets isDoubleClick true and runs raycastsDefault; other frames run
    /// raycastsLegacy.
    /// </summary>
    void clickStateLeftRelease() // OLD RAYCAST SYS
    {
        if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(0))
        {
            if (Time.time - lastClickTime < doubleClickTime)
            {
                isDoubleClick = false;
                lastClickTime = float.NegativeInfinity;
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
        if (Input.GetMouseButtonUp(0) || Input.GetMouseButtonUp(1))
        {
            isDoubleClick = true;
            modeUp = false;
            raycastsDefault();
        }
        else
        {
            modeUp = false;
            raycastsLegacy();
        }
    }
}
