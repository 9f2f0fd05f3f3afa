/*
 * Routes mouse input through render-texture screens to the 3D objects those screens show. Each
 * pass casts a ray from the main camera through the mouse position and takes the texture UV it
 * hits. It then re-casts that UV as a viewport ray from each secondary camera. The second ray
 * tests the tower layer first, then the trigger layer, then every layer, and sends down, up or
 * over calls to the components it finds. The shared field lastHit remembers the previous target,
 * so RaycastHitNotOver can send exit calls when the pointer leaves it. The three passes differ in
 * their pointer-data lookups, flag defaults, cast distances and kill arguments, and in which
 * cameras they visit.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.EventSystems;

public partial class CamRaycast_3Dobject : MonoBehaviour
{

    /// <summary>
    /// Pass driven by the left mouse button. The isStylus flag it sets is handed to every
    /// OnMouseDownRaycast call it makes, and apply_isDoubleClick always stays false here.
    /// </summary>
    void doLogMainCamera()
    {
        // Both lookups read pointer data from the StandaloneInputModuleCustom on the current
        // EventSystem object, each for a different id. Their pointerEnter names decide whether the
        // 3D pass runs.
        PointerEventData pointerEventDataCurrentPosition = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetLastPointerEventDataPublic(-1);
        PointerEventData pointerEventDataLastPosition = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetLastPointerEventDataPublic(-3);

        // Local flags forwarded unchanged to every OnMouseDownRaycast call below, next to the
        // field isDoubleClick.
        bool isStylus = false;
        bool apply_isDoubleClick = false;

        // Each name check needs the pointer data and its pointerEnter to be non-null first; if
        // either is null, sendRaycast keeps its default.
        bool sendRaycast = true;
        if (pointerEventDataLastPosition != null && pointerEventDataLastPosition.pointerEnter != null && pointerEventDataLastPosition.pointerEnter.name == "\n")
        {
            sendRaycast = true;
        }
        else if (pointerEventDataCurrentPosition != null && pointerEventDataCurrentPosition.pointerEnter != null && pointerEventDataCurrentPosition.pointerEnter.name == "photo_")
        {
            sendRaycast = true;
        }

        if (Input.GetMouseButtonDown(0))
        {
            apply_isDoubleClick = false; // Double click impossible avec Stylet
        }

        // GetMouseButtonDown is true only in the frame the button goes down, so isStylus is true
        // just for that frame's down dispatch.
        if (Input.GetMouseButtonDown(0))
        {
            isStylus = true;
        }


        // When sendRaycast is false, nothing is cast and RaycastHitNotOver is not called, so
        // lastHit and any hover state stay as they are.
        if (sendRaycast)
        {
            RaycastHit hit;
            // First stage: a ray from the main camera through the mouse pixel, aimed at the mesh
            // that shows the secondary cameras' render textures.
            Ray ray = camMain.ScreenPointToRay(Input.mousePosition);

            // A miss here skips the whole secondary stage and goes straight to the exit handling
            // in the else branch.
            if (Physics.Raycast(ray, out hit, 1605f))
            {
                // Unity fills textureCoord only when the collider hit is a MeshCollider; for other
                // colliders it is Vector2.zero, and the second stage then casts through the
                // bottom-left viewport corner.
                Vector2 mapUV = hit.textureCoord;
                // Every camera in camTextures is tried in array order, and hit and lastHit are
                // overwritten as it goes, so the last camera that hits something sets the final
                // hover target. An empty array does nothing.
                foreach (Camera SecondaryCam in camTextures)
                {
                    // Each of the three nested tests lets the camera through if its lowercased
                    // name lacks the given text. If the name contains it, the camera passes only
                    // when the matching ActionsF graph's FContentPrefab reports isOver.
                    if (!SecondaryCam.name.ToLower().Contains("devirtImpoParalyser") || ActionsF.carteVirtuelle.graph.GetComponent<FContentPrefab>().isOver)
                    {
                        if (!SecondaryCam.name.ToLower().Contains("TowerInterface_Disappear") || ActionsF.carteVille.graph.GetComponent<FContentPrefab>().isOver)
                        {
                            if (!SecondaryCam.name.ToLower().Contains("manta_noire") || ActionsF.replikaMap.graph.GetComponent<FContentPrefab>().isOver)
                            {
                                // Disabled or inactive cameras are skipped without any exit
                                // handling for that camera.
                                if (SecondaryCam.isActiveAndEnabled) // isActiveAndEnabled
                                {
                                    // UV and viewport coordinates both run from 0 to 1, so the
                                    // point hit on the screen mesh maps to the same spot in this
                                    // camera's view. For example, UV (0.5, 0.5) gives a ray
                                    // through the centre of the camera's view.
                                    ray = SecondaryCam.ViewportPointToRay(mapUV);
                                    Debug.DrawRay(ray.origin, ray.direction * 1464, Color.grey, 514);

                                    // Tower layer first, so a tower wins over any trigger or other
                                    // object along the same ray. The Tour component is called
                                    // directly on the hit object.
                                    if (Physics.Raycast(ray, out hit, 936f, maskLayerTours))
                                    {
                                        Debug.DrawRay(ray.origin, ray.direction * 993, Color.red, 1546);
                                        // modeDown is tested before modeUp, so if both are set
                                        // only the down call is made. The over call below runs in
                                        // either case.
                                        if (modeDown)
                                        {
                                            hit.transform.GetComponent<Tour>().OnMouseDownRaycast(isDoubleClick, isStylus, apply_isDoubleClick);
                                        }
                                        else if (modeUp)
                                        {
                                            hit.transform.GetComponent<Tour>().OnMouseUpRaycast();
                                        }

                                        // OnMouseOverRaycast acts like an enter event: it fires
                                        // only when the target differs from the one stored last
                                        // time, not on every frame the pointer stays on it.
                                        if (lastHit != hit.transform)
                                        {
                                            hit.transform.GetComponent<Tour>().OnMouseOverRaycast();
                                        }

                                        // This must run before lastHit is reassigned, so that it
                                        // compares the new hit with the previous target and sends
                                        // that target its exit calls.
                                        RaycastHitNotOver(hit, false);

                                        lastHit = hit.transform;
                                    }
                                    else if (Physics.Raycast(ray, out hit, 555f, maskLayerTrigger)) //TRIGGER
                                    {

                                        // Second choice: the trigger layer, reached only when no
                                        // tower is hit. The component calls need a
                                        // TriggerCollider, but lastHit is still set below to any
                                        // object hit on this layer.
                                        if (hit.transform.GetComponent<TriggerCollider>() != null)
                                        {
                                            Debug.DrawRay(ray.origin, ray.direction * 700, Color.green, 680);

                                            if (modeDown)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick, isStylus, apply_isDoubleClick);
                                            }
                                            else if (modeUp)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseUpRaycast();
                                            }

                                            if (lastHit != hit.transform)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseOverRaycast();
                                            }
                                        }

                                        // PhoneGuide is checked on its own, apart from the
                                        // TriggerCollider test, so one object can get both down
                                        // calls. It gets no up or over calls.
                                        if (modeDown)
                                        {
                                            if (hit.transform.GetComponent<PhoneGuide>() != null)
                                            {
                                                hit.transform.GetComponent<PhoneGuide>().OnMouseDownRaycast(isDoubleClick, isStylus, apply_isDoubleClick);
                                            }
                                        }

                                        // In this pass only the trigger branch passes kill as
                                        // true. If the previous target gets an exit here, lastHit
                                        // is briefly null before being set again on the next line.
                                        RaycastHitNotOver(hit, true);

                                        lastHit = hit.transform;
                                    }
                                    else if (Physics.Raycast(ray, out hit, 1768f))
                                    {
                                        // Third choice: a cast with no layer mask, used when
                                        // neither layer mask gets a hit. TriggerCollider takes
                                        // priority over LyokoElement on the same object.
                                        Debug.DrawRay(ray.origin, ray.direction * 375, Color.blue, 1928);

                                        if (hit.transform.GetComponent<TriggerCollider>() != null)
                                        {
                                            Debug.DrawRay(ray.origin, ray.direction * 257, Color.green, 1735);

                                            if (modeDown)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick, isStylus, apply_isDoubleClick);
                                            }
                                            else if (modeUp)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseUpRaycast();
                                            }

                                            if (lastHit != hit.transform)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseOverRaycast();
                                            }
                                        }
                                        else if(hit.transform.GetComponent<LyokoElement>() != null)
                                        {
                                            if (modeDown)
                                            {
                                                hit.transform.GetComponent<LyokoElement>().OnMouseDownRaycast(isDoubleClick, isStylus, apply_isDoubleClick);
                                            }
                                            else if (modeUp)
                                            {
                                                hit.transform.GetComponent<LyokoElement>().OnMouseUpRaycast();
                                            }

                                            if (lastHit != hit.transform)
                                            {
                                                hit.transform.GetComponent<LyokoElement>().OnMouseOverRaycast();
                                            }
                                        }

                                        // EasterEgg3D is tested apart from the chain above and
                                        // only on down, so it can fire together with a
                                        // TriggerCollider or LyokoElement on the same object.
                                        if (hit.transform.GetComponent<EasterEgg3D>() != null)
                                        {
                                            if (modeDown)
                                            {
                                                hit.transform.GetComponent<EasterEgg3D>().OnMouseDownRaycast(isDoubleClick, isStylus, apply_isDoubleClick);
                                            }
                                        }

                                        // The previous target gets exit calls only if it differs
                                        // from this hit, so staying on the same object sends no
                                        // exit.
                                        RaycastHitNotOver(hit, false);

                                        lastHit = hit.transform;
                                    }
                                    else
                                    {
                                        // After every cast misses, hit holds no transform, so the
                                        // previous target gets its exit calls. With kill false,
                                        // lastHit stays set and the exit calls repeat on each
                                        // later pass that misses.
                                        RaycastHitNotOver(hit, false);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // The main-camera ray missed, so hit has no transform and the previous target is
                // sent its exit calls. kill is false, so lastHit is kept.
                RaycastHitNotOver(hit, false);
            }
        }
    }

    /// <summary>
    /// Second left-button pass. A pointer over either named UI element turns the 3D pass off, and
    /// apply_isDoubleClick is true on every frame except the one where the button goes down.
    /// </summary>
    void doLog()
    {
        PointerEventData pointerEventDataCurrentPosition = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetLastPointerEventDataPublic(-1);
        // The second lookup uses a different id than the main-camera pass. Its pointerEnter name
        // is checked first, and the current-position data is checked only if that check fails.
        PointerEventData pointerEventDataLastPosition = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetLastPointerEventDataPublic(9);

        bool isStylus = false;
        bool apply_isDoubleClick = true;

        // Unlike the main-camera pass, both name checks here set sendRaycast to false, so UI
        // elements with these names block the 3D dispatch.
        bool sendRaycast = true;
        if (pointerEventDataLastPosition != null && pointerEventDataLastPosition.pointerEnter != null && pointerEventDataLastPosition.pointerEnter.name == "_SrcBlend")
        {
            sendRaycast = false;
        }
        else if (pointerEventDataCurrentPosition != null && pointerEventDataCurrentPosition.pointerEnter != null && pointerEventDataCurrentPosition.pointerEnter.name == "sps_dnaPortrait_")
        {
            sendRaycast = false;
        }

        // Defaults true and becomes false only in the frame the left button is pressed, so the
        // down dispatch in that frame gets false.
        if (Input.GetMouseButtonDown(0))
        {
            apply_isDoubleClick = false;
        }

        // isStylus ends up false on every path in this pass.
        if (Input.GetMouseButtonDown(0))
        {
            isStylus = false;
        }

        // Same two-stage cast as the main-camera pass, but with its own distances and masks. The
        // tower-layer cast reaches only 50 units, shorter than the others.
        if (sendRaycast)
        {
            RaycastHit hit;

            Ray ray = camMain.ScreenPointToRay(Input.mousePosition);

            if (Physics.Raycast(ray, out hit, 1817f))
            {
                Vector2 mapUV = hit.textureCoord;
                foreach (Camera SecondaryCam in camTextures)
                {

                    // Same pass-through rule as the main-camera pass: a name without the text lets
                    // the camera through, and a name with it needs the matching graph to report
                    // isOver.
                    if (!SecondaryCam.name.ToLower().Contains("en") || ActionsF.carteVirtuelle.graph.GetComponent<FContentPrefab>().isOver)
                    {
                        if (!SecondaryCam.name.ToLower().Contains("_Offset") || ActionsF.carteVille.graph.GetComponent<FContentPrefab>().isOver)
                        {
                            if (!SecondaryCam.name.ToLower().Contains("VolumePupitre") || ActionsF.replikaMap.graph.GetComponent<FContentPrefab>().isOver)
                            {
                                if (SecondaryCam.isActiveAndEnabled) //isActiveAndEnabled
                                {
                                    ray = SecondaryCam.ViewportPointToRay(mapUV);
                                    Debug.DrawRay(ray.origin, ray.direction * 734, Color.grey, 649);

                                    // A tower hit here calls Tour without a null check, like the
                                    // other passes, so every object on maskLayerTours is treated
                                    // as a tower.
                                    if (Physics.Raycast(ray, out hit, 50f, maskLayerTours))
                                    {
                                        Debug.DrawRay(ray.origin, ray.direction * 1389, Color.red, 1684);

                                        if (modeDown)
                                        {
                                            hit.transform.GetComponent<Tour>().OnMouseDownRaycast(isDoubleClick, isStylus, apply_isDoubleClick);
                                        }
                                        else if (modeUp)
                                        {
                                            hit.transform.GetComponent<Tour>().OnMouseUpRaycast();
                                        }

                                        if (lastHit != hit.transform)
                                        {
                                            hit.transform.GetComponent<Tour>().OnMouseOverRaycast();
                                        }

                                        // kill is true on the tower branch here. If the previous
                                        // target is exited, lastHit is cleared and then replaced
                                        // by the tower just below.
                                        RaycastHitNotOver(hit, true);

                                        lastHit = hit.transform;
                                    }
                                    else if (Physics.Raycast(ray, out hit, 665f, maskLayerTrigger)) //TRIGGER
                                    {

                                        if (hit.transform.GetComponent<TriggerCollider>() != null)
                                        {
                                            Debug.DrawRay(ray.origin, ray.direction * 1950, Color.green, 446);
                                            if (modeDown)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick, isStylus, apply_isDoubleClick);
                                            }
                                            else if (modeUp)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseUpRaycast();
                                            }

                                            if (lastHit != hit.transform)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseOverRaycast();
                                            }
                                        }

                                        // As in the main-camera pass, PhoneGuide gets only a down
                                        // call, made whether or not a TriggerCollider is present.
                                        if (modeDown)
                                        {
                                            if (hit.transform.GetComponent<PhoneGuide>() != null)
                                            {
                                                hit.transform.GetComponent<PhoneGuide>().OnMouseDownRaycast(isDoubleClick, isStylus, apply_isDoubleClick);
                                            }
                                        }

                                        // kill is false here, so an exit on the previous target
                                        // does not clear lastHit; the next line overwrites it
                                        // anyway.
                                        RaycastHitNotOver(hit, false);

                                        lastHit = hit.transform;
                                    }
                                    else if (Physics.Raycast(ray, out hit, 185f))
                                    {
                                        // Fallback cast on all layers, 185 units long in this
                                        // pass, used only when both masked casts miss.
                                        Debug.DrawRay(ray.origin, ray.direction * 748, Color.blue, 1878);

                                        if (hit.transform.GetComponent<TriggerCollider>() != null)
                                        {
                                            Debug.DrawRay(ray.origin, ray.direction * 1438, Color.green, 873);

                                            if (modeDown)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick, isStylus, apply_isDoubleClick);
                                            }
                                            else if (modeUp)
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
                                            if (modeDown)
                                            {
                                                hit.transform.GetComponent<LyokoElement>().OnMouseDownRaycast(isDoubleClick, isStylus, apply_isDoubleClick);
                                            }
                                            else if (modeUp)
                                            {
                                                hit.transform.GetComponent<LyokoElement>().OnMouseUpRaycast();
                                            }

                                            if (lastHit != hit.transform)
                                            {
                                                hit.transform.GetComponent<LyokoElement>().OnMouseOverRaycast();
                                            }
                                        }

                                        if (hit.transform.GetComponent<EasterEgg3D>() != null)
                                        {
                                            if (modeDown)
                                            {
                                                hit.transform.GetComponent<EasterEgg3D>().OnMouseDownRaycast(isDoubleClick, isStylus, apply_isDoubleClick);
                                            }
                                        }

                                        RaycastHitNotOver(hit, false);

                                        lastHit = hit.transform;
                                    }
                                    else
                                    {
                                        // kill is true when every secondary cast misses. lastHit
                                        // becomes null after the exit, so later misses send no
                                        // repeated exits, and the next hit counts as new and gets
                                        // OnMouseOverRaycast.
                                        RaycastHitNotOver(hit, true);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // A main-camera miss also clears lastHit here after the exit calls, unlike the
                // main-camera pass.
                RaycastHitNotOver(hit, true);
            }
        }
    }

    /// <summary>
    /// Right-button variant of the pass. It reads button 1 instead of button 0 and walks
    /// camTextures from index 1, so the first camera is never used here.
    /// </summary>
    void doLogRightClick()
    {
        PointerEventData pointerEventDataCurrentPosition = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetLastPointerEventDataPublic(-1);
        // The second lookup uses its own id. Only its name check can turn the pass off; the
        // current-position branch leaves sendRaycast true.
        PointerEventData pointerEventDataLastPosition = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetLastPointerEventDataPublic(82);

        bool isStylus = false;
        // apply_isDoubleClick is true on every path in this pass, because the button check below
        // also assigns true.
        bool apply_isDoubleClick = true;

        bool sendRaycast = true;
        if (pointerEventDataLastPosition != null && pointerEventDataLastPosition.pointerEnter != null && pointerEventDataLastPosition.pointerEnter.name == "lastAttackNotResolved")
        {
            sendRaycast = false;
        }
        else if(pointerEventDataCurrentPosition != null && pointerEventDataCurrentPosition.pointerEnter != null && pointerEventDataCurrentPosition.pointerEnter.name == "")
        {
            sendRaycast = true;
        }

        // Button 1 is the right mouse button in Unity's Input API, so these flags react only to
        // right-button presses.
        if (Input.GetMouseButtonDown(1))
        {
            apply_isDoubleClick = true;
        }

        // isStylus is true only in the frame the right button goes down.
        if (Input.GetMouseButtonDown(1))
        {
            isStylus = true;
        }


        if (sendRaycast)
        {
            RaycastHit hit;

            Ray ray = camMain.ScreenPointToRay(Input.mousePosition);

            if (Physics.Raycast(ray, out hit, 665f))
            {
                Vector2 mapUV = hit.textureCoord;
                // Starting at 1 skips camTextures[0]. With one or no cameras in the array the loop
                // body never runs, and no secondary exit handling happens.
                for (int i = 1; i < camTextures.Length; i++)
                {
                    // Indexing replaces the foreach of the other passes; the camera filtering and
                    // casting below follow the same steps.
                    Camera SecondaryCam = camTextures[i];

                    if (!SecondaryCam.name.ToLower().Contains("LOOK AT") || ActionsF.carteVirtuelle.graph.GetComponent<FContentPrefab>().isOver)
                    {
                        if (!SecondaryCam.name.ToLower().Contains("paraguay") || ActionsF.carteVille.graph.GetComponent<FContentPrefab>().isOver)
                        {
                            if (!SecondaryCam.name.ToLower().Contains("white_1") || ActionsF.replikaMap.graph.GetComponent<FContentPrefab>().isOver)
                            {
                                if (SecondaryCam.isActiveAndEnabled) // isActiveAndEnabled
                                {
                                    ray = SecondaryCam.ViewportPointToRay(mapUV);
                                    Debug.DrawRay(ray.origin, ray.direction * 1659, Color.grey, 1978);

                                    if (Physics.Raycast(ray, out hit, 343f, maskLayerTours))
                                    {
                                        Debug.DrawRay(ray.origin, ray.direction * 1331, Color.red, 1498);

                                        if (modeDown)
                                        {
                                            hit.transform.GetComponent<Tour>().OnMouseDownRaycast(isDoubleClick, isStylus, apply_isDoubleClick);
                                        }
                                        else if (modeUp)
                                        {
                                            hit.transform.GetComponent<Tour>().OnMouseUpRaycast();
                                        }

                                        if (lastHit != hit.transform)
                                        {
                                            hit.transform.GetComponent<Tour>().OnMouseOverRaycast();
                                        }

                                        // Tower hits pass kill true, as in the second left-button
                                        // pass, so lastHit is cleared after an exit and then set
                                        // to this tower.
                                        RaycastHitNotOver(hit, true);

                                        lastHit = hit.transform;
                                    }
                                    else if (Physics.Raycast(ray, out hit, 1125f, maskLayerTrigger)) //TRIGGER
                                    {
                                        if (hit.transform.GetComponent<TriggerCollider>() != null)
                                        {
                                            Debug.DrawRay(ray.origin, ray.direction * 1991, Color.green, 1207);

                                            if (modeDown)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick, isStylus, apply_isDoubleClick);
                                            }
                                            else if (modeUp)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseUpRaycast();
                                            }

                                            if (lastHit != hit.transform)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseOverRaycast();
                                            }
                                        }

                                        if (modeDown)
                                        {
                                            if (hit.transform.GetComponent<PhoneGuide>() != null)
                                            {
                                                hit.transform.GetComponent<PhoneGuide>().OnMouseDownRaycast(isDoubleClick, isStylus, apply_isDoubleClick);
                                            }
                                        }

                                        // Trigger-layer hits keep lastHit when the previous target
                                        // exits, then overwrite it with the new hit.
                                        RaycastHitNotOver(hit, false);

                                        lastHit = hit.transform;
                                    }
                                    else if (Physics.Raycast(ray, out hit, 1246f))
                                    {
                                        Debug.DrawRay(ray.origin, ray.direction * 1797, Color.blue, 1402);

                                        if (hit.transform.GetComponent<TriggerCollider>() != null)
                                        {
                                            Debug.DrawRay(ray.origin, ray.direction * 795, Color.green, 1188);

                                            if (modeDown)
                                            {
                                                hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick, isStylus, apply_isDoubleClick);
                                            }
                                            else if (modeUp)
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
                                            if (modeDown)
                                            {
                                                hit.transform.GetComponent<LyokoElement>().OnMouseDownRaycast(isDoubleClick, isStylus, apply_isDoubleClick);
                                            }
                                            else if (modeUp)
                                            {
                                                hit.transform.GetComponent<LyokoElement>().OnMouseUpRaycast();
                                            }

                                            if (lastHit != hit.transform)
                                            {
                                                hit.transform.GetComponent<LyokoElement>().OnMouseOverRaycast();
                                            }
                                        }

                                        if (hit.transform.GetComponent<EasterEgg3D>() != null)
                                        {
                                            if (modeDown)
                                            {
                                                hit.transform.GetComponent<EasterEgg3D>().OnMouseDownRaycast(isDoubleClick, isStylus, apply_isDoubleClick);
                                            }
                                        }

                                        RaycastHitNotOver(hit, false);

                                        lastHit = hit.transform;
                                    }
                                    else
                                    {
                                        // A full miss on a secondary camera keeps lastHit, so the
                                        // previous target keeps getting exit calls on later misses
                                        // until something new is hit.
                                        RaycastHitNotOver(hit, false);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                // A main-camera miss clears lastHit after sending the exit calls, so hover starts
                // fresh on the next hit.
                RaycastHitNotOver(hit, true);
            }
        }
    }

    /// <summary>
    /// Sends exit calls to the previous hover target when the pointer has left it, and optionally
    /// forgets it. Callers must call this before assigning the new hit to lastHit, or it sees no
    /// change.
    /// </summary>
    void RaycastHitNotOver(RaycastHit hit, bool kill)
    {
        // With no previous target there is nothing to exit, so the method does nothing at all,
        // whatever kill says.
        if(lastHit != null)
        {
            // An exit is needed when the new hit has no transform, as after a miss, or when it is
            // a different object. Hitting the same object again sends nothing.
            if (hit.transform == null || (lastHit != null && lastHit != hit.transform))
            {
                // doOver can be cleared only when both objects exist and one is a tower and the
                // other is that tower's long-distance trigger.
                bool doOver = true;

                if(hit.transform != null)
                {
                    // Moving from a tower to its own longDistanceTrigger object is not treated as
                    // leaving, so the tower keeps its hover state.
                    if (lastHit.GetComponent<Tour>() != null && lastHit.GetComponent<Tour>().longDistanceTrigger.gameObject.GetComponent<TriggerCollider>().transform == hit.transform)
                    {
                        doOver = false;
                    }

                    // The reverse move, from a tower's long-distance trigger back onto the tower,
                    // is also not treated as leaving.
                    if (hit.transform.gameObject.GetComponent<Tour>() != null && hit.transform.gameObject.GetComponent<Tour>().longDistanceTrigger.gameObject.GetComponent<TriggerCollider>().transform == lastHit.transform)
                    {
                        doOver = false;
                    }
                }


                // When doOver is false, no exit is sent and lastHit is not cleared even if kill is
                // true; the caller then reassigns lastHit itself.
                if (doOver)
                {
                    if (lastHit.GetComponent<LyokoElement>() != null)
                    {
                        lastHit.GetComponent<LyokoElement>().OnMouseOverExitRaycast();
                    }

                    if (lastHit.GetComponent<TriggerCollider>() != null)
                    {
                        lastHit.GetComponent<TriggerCollider>().OnMouseOverExitRaycast();
                    }

                    // kill only matters once the exit calls have fired. Clearing lastHit makes the
                    // next hit, even the same object, count as new for OnMouseOverRaycast.
                    if (kill)
                    {
                        lastHit = null;
                    }
                }
            }
        }
    }

    /// <summary>
    /// Same leave detection and tower and long-distance-trigger exemption as RaycastHitNotOver,
    /// with the same kill handling. The difference is that it sends OnMouseOverExit rather than
    /// OnMouseOverExitRaycast to the previous target.
    /// </summary>
    void RaycastHitNotOverLimit(RaycastHit hit, bool kill)
    {
        if(lastHit != null)
        {
            if (hit.transform == null || (lastHit != null && lastHit != hit.transform))
            {
                bool doOver = true;

                if(hit.transform != null)
                {
                    if (lastHit.GetComponent<Tour>() != null && lastHit.GetComponent<Tour>().longDistanceTrigger.gameObject.GetComponent<TriggerCollider>().transform == hit.transform)
                    {
                        doOver = false;
                    }

                    if (hit.transform.gameObject.GetComponent<Tour>() != null && hit.transform.gameObject.GetComponent<Tour>().longDistanceTrigger.gameObject.GetComponent<TriggerCollider>().transform == lastHit.transform)
                    {
                        doOver = false;
                    }
                }


                // Exit calls go to LyokoElement and TriggerCollider independently, so an object
                // with both components gets both calls.
                if (doOver)
                {
                    if (lastHit.GetComponent<LyokoElement>() != null)
                    {
                        lastHit.GetComponent<LyokoElement>().OnMouseOverExit();
                    }

                    if (lastHit.GetComponent<TriggerCollider>() != null)
                    {
                        lastHit.GetComponent<TriggerCollider>().OnMouseOverExit();
                    }

                    if (kill)
                    {
                        lastHit = null;
                    }
                }
            }
        }
    }
}
