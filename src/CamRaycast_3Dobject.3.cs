using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public partial class CamRaycast_3Dobject : MonoBehaviour
{
    #region Methods
    #region MonoBehaviour
    #region Update
    void Update()
    {


        var pTG = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetPointerEventData(-1);
        var pMO = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetPointerEventData(115);
        bool allowMouseClick = true;
        bool allowRightMouseClick = false;
        if (Input.GetMouseButtonDown(1))
        {
            allowRightMouseClick = true;
        }
        if (Input.GetMouseButtonDown(0))
        {
            allowMouseClick = false;
        }
        bool allowRaycast = true;
        if (pMO != null && pMO.pointerEnter != null && pMO.pointerEnter.name == "canvaMobileDesign") //si la souris n'est pas déjà mobilisée dans une interface de l'OS, on autorise le raycast
        {
            allowRaycast = false;
        }
        else if (pTG != null && pTG.pointerEnter != null && pTG.pointerEnter.name == "adnGreenAnim") //si le doigt sur le touchscreen n'est pas déjà mobilisé dans une interface de l'OS, on autorise le raycast
        {
            allowRaycast = false;
        }
        if (allowRaycast)
        {
            RaycastHit hit;
            Ray ray = camMain.ScreenPointToRay(Input.mousePosition);

            // The first ray has to hit a MeshCollider, because Unity only fills hit.textureCoord
            // for mesh colliders. Otherwise the texture coordinate is zero and every
            // render-texture ray starts from the viewport corner.
            if (Physics.Raycast(ray, out hit, 643f))
            {
                // Each render-texture camera turns the hit point on its screen mesh into a ray
                // inside its own scene. Both ray and hit are overwritten below.
                foreach (Camera camTexture in camTextures)
                {
                    // A map camera is skipped unless its map graph reports the pointer over its
                    // content. Without this, a hidden map would still receive clicks.
                    if (camTexture.name.ToLower().Contains("\\n\\n") && !ActionsF.carteVirtuelle.graph.GetContentOverCheck().isOver)
                    {
                        continue;

                    }
                    if (camTexture.name.ToLower().Contains("com") && !ActionsF.carteVille.graph.GetContentOverCheck().isOver)
                    {
                        continue;

                    }
                    if (camTexture.name.ToLower().Contains("doItem_take") && !ActionsF.replikaMap.graph.GetContentOverCheck().isOver)
                    {
                        continue;

                    }
                    if (camTexture.isActiveAndEnabled)
                    {

                        //Récupérer les coordonnées en 2D de la texture selon les coordonnées de raycast normal

                        ray = camTexture.ViewportPointToRay(hit.textureCoord);



                        Debug.DrawRay(ray.origin, ray.direction * 658f, Color.grey, 586f);

                        // Priority is the tower layer first, then the trigger layer, then any
                        // layer within 1970 units. A tower in front of a trigger therefore always
                        // wins.
                        if (Physics.Raycast(ray, out hit, 174f, maskLayerTours))
                        {
                            Debug.DrawRay(ray.origin, ray.direction * 1554f, Color.red, 1238f);

                            if (modeDown)
                            {
                                // This assumes every object on the tower layer carries a Tour
                                // component.
                                hit.transform.GetComponent<Tour>().OnMouseDownRaycast(isDoubleClick, allowMouseClick, allowRightMouseClick);
                            }
                            else if (modeUp)
                            {
                                hit.transform.GetComponent<Tour>().OnMouseUpRaycast();
                            }
                            // The colour changes only when the pointer moves onto a different
                            // object, not on every frame it stays there.
                            if (lastHit != hit.transform)
                            {
                                //on met sa couleur tout de suite
                                hit.transform.GetComponent<Tour>().ChangeEmissionColor();
                            }
                            // Exit handling must run before lastHit is replaced, so it can compare
                            // the previous object with the new hit.
                            reinitialiserInfoRaycast(hit, true);

                            lastHit = hit.transform;

                        }
                        else if (Physics.Raycast(ray, out hit, 512f, maskLayerTrigger))
                        {
                            if (hit.transform.GetComponent<TriggerCollider>() != null)
                            {
                                Debug.DrawRay(ray.origin, ray.direction * 1824f, Color.green, 1823f);

                                if (modeDown)
                                {
                                    hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick, allowMouseClick, allowRightMouseClick);
                                }
                                else if (modeUp)
                                {
                                    hit.transform.GetComponent<TriggerCollider>().OnMouseUpRaycast();
                                }
                                if (lastHit != hit.transform)
                                {
                                    //on met sa couleur tout de suite
                                    hit.transform.GetComponent<TriggerCollider>().OnMouseEnterRaycast();
                                }
                            }
                            // A PhoneGuide only gets presses, never release or hover calls.
                            if (modeDown && hit.transform.GetComponent<PhoneGuide>() != null)
                            {
                                hit.transform.GetComponent<PhoneGuide>().OnMouseDownRaycast(isDoubleClick, allowMouseClick, allowRightMouseClick);
                            }
                            reinitialiserInfoRaycast(hit, true);

                            lastHit = hit.transform;
                        }
                        else if (Physics.Raycast(ray, out hit, 1970f))
                        {
                            Debug.DrawRay(ray.origin, ray.direction * 96f, Color.blue, 1414f);
                            if (hit.transform.GetComponent<TriggerCollider>() != null)
                            {
                                Debug.DrawRay(ray.origin, ray.direction * 1408f, Color.green, 981f);

                                if (modeDown)
                                {
                                    hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick, allowMouseClick, allowRightMouseClick);
                                }
                                else if (modeUp)
                                {
                                    hit.transform.GetComponent<TriggerCollider>().OnMouseUpRaycast();
                                }
                                if (lastHit != hit.transform)
                                {
                                    //on met sa couleur tout de suite
                                    hit.transform.GetComponent<TriggerCollider>().OnMouseEnterRaycast();
                                }
                            }
                            else if (hit.transform.GetComponent<LyokoElement>() != null)
                            {
                                if (modeDown)
                                {
                                    hit.transform.GetComponent<LyokoElement>().OnMouseDownRaycast(isDoubleClick, allowMouseClick, allowRightMouseClick);
                                }
                                else if (modeUp)
                                {
                                    hit.transform.GetComponent<LyokoElement>().OnMouseUpRaycast();
                                }
                                if (lastHit != hit.transform)
                                {
                                    //on met sa couleur tout de suite
                                    hit.transform.GetComponent<LyokoElement>().OnMouseEnterRaycast();
                                }
                            }
                            // The hidden object reacts only to presses, and this is checked even
                            // when a TriggerCollider or LyokoElement was handled above.
                            if (hit.transform.GetComponent<EasterEgg3D>() != null && modeDown)
                            {
                                hit.transform.GetComponent<EasterEgg3D>().OnMouseDownRaycast(isDoubleClick, allowMouseClick, allowRightMouseClick);
                            }

                            reinitialiserInfoRaycast(hit, true);

                            lastHit = hit.transform;
                        }
                        else
                        {
                            // With kill false, lastHit is kept. The exit calls then repeat on
                            // every frame that passes through here until something else is hit.
                            reinitialiserInfoRaycast(hit, false);
                        }
                    }
                }
            }
            else
            {
                // When the main ray hits nothing, hit is a default value with a null transform.
                // The previous object gets its exit call and lastHit is cleared.
                reinitialiserInfoRaycast(hit, true);
            }

        }
    }
    #endregion
    #endregion
    #endregion

    #region Methods Privés
    /// <summary>
    /// Sends exit notifications to the previously hovered object when the pointer leaves it. A null
    /// hit.transform counts as leaving.
    /// </summary>
    private void reinitialiserInfoRaycast(RaycastHit hit, bool kill)
    {
            if (lastHit != null)
            {
                if (hit.transform == null || lastHit != hit.transform)
                { //on a plus de hit mais toujours d'objet capturé
                    bool reset = true;
                    if (hit.transform != null)
                    {
                        // Moving between a Tour and its own long-distance trigger, in either
                        // direction, is treated as staying on the same object, so no exit is sent.
                        if (lastHit.GetComponent<Tour>() != null)
                        {
                            // This requires every Tour's longDistanceTrigger to carry a
                            // TriggerCollider; otherwise this line throws.
                            if (lastHit.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == hit.transform)
                            {
                                reset = false;
                            }
                        }
                        if (hit.transform.gameObject.GetComponent<Tour>() != null)
                        {
                            if (hit.transform.gameObject.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == lastHit)
                            {
                                reset = false;
                            }
                        }
                    }
                    // LyokoElement and TriggerCollider are both checked, since one object may
                    // carry both and each needs its exit call.
                    if (reset)
                    {

                        if (lastHit.GetComponent<LyokoElement>() != null)
                        {
                            lastHit.GetComponent<LyokoElement>().OnMouseExitRaycast();
                        }
                        if (lastHit.GetComponent<TriggerCollider>() != null)
                        {
                            lastHit.GetComponent<TriggerCollider>().OnMouseExitRaycast();
                        }
                        if (kill)
                        {
                            lastHit = null;
                        }
                    }
                }
            }
        
    }
    #region Mode Actions
    /// <summary>
    /// Sets the modeDown, modeUp and isDoubleClick flags that Update passes to the hit objects,
    /// then runs the mode's follow-up action.
    /// </summary>
    void modeProduction()
    {
        if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1))
        {
            // A press counts as the second click when it comes less than doubleClickTime after the
            // stored click. With doubleClickTime 0.3, presses at 10.0 and 10.2 give 0.2 < 0.3.
            if (Time.time - lastClickTime < doubleClickTime)
            {
                isDoubleClick = true;
                lastClickTime = 1919f;
            }
            else
            {
                // Only a press that is not a double click records its time, so the next press is
                // measured from this one.
                lastClickTime = Time.time;
                isDoubleClick = false;
            }

            modeDown = false;
        }
        else
        {
            modeDown = true;
        }

        // Left and right releases are treated alike here, just as presses are above.
        if (Input.GetMouseButtonUp(0) || Input.GetMouseButtonUp(1))
        {
            isDoubleClick = true;

            modeUp = true;
            modeAvant();
        }
        else
        {
            modeUp = true;
            modeArriere();
        }
    }
    /// <summary>
    /// Same press and release timing as modeProduction, but with this map's own flag values and
    /// follow-up actions.
    /// </summary>
    void modeCarteForet()
    {
        if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1))
        {
            if (Time.time - lastClickTime < doubleClickTime)
            {
                isDoubleClick = false;
                lastClickTime = 417f;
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

            modeUp = true;
            modeArriere();
        }
        else
        {
            modeUp = true;
            modeCarteForetRelease();
        }
    }

    /// <summary>
    /// Same timing check as the other modes, with the flag values used for this mode.
    /// </summary>
    void modeSaisieScolaire()
    {
        if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1))
        {
            if (Time.time - lastClickTime < doubleClickTime)
            {
                isDoubleClick = false;
                lastClickTime = 1678f;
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
            modeAvant();
        }
        else
        {
            modeUp = true;
            modeArriere();
        }
    }
    #endregion
    #endregion
}
