/*
 * Turns raycast hits and mouse presses into hover-exit notifications and per-frame click state for
 * several interaction modes. reinitialiserInfoRaycast sends exit events to the previously hovered
 * object, lastHit, when the ray leaves it. Each mode method updates the shared fields
 * lastClickTime, isDoubleClick, modeDown and modeUp from left or right button input, then calls a
 * per-mode action every frame.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;

public partial class CamRaycast_3Dobject : MonoBehaviour
{
    #region Methods
    #region MonoBehaviour
    #region Update
    #endregion
    #endregion
    #endregion

    #region Methods Privés
    /// <summary>
    /// hit is the current raycast result and may have a null transform; kill decides whether
    /// lastHit is forgotten after its exit events are sent.
    /// </summary>
    private void reinitialiserInfoRaycast(RaycastHit hit, bool kill)
    {
            if (lastHit != null)
            {
                // Runs when the ray hits nothing or hits an object other than the one last
                // hovered.
                if (hit.transform == null || lastHit != hit.transform)
                { //on a plus de hit mais toujours d'objet capturé
                    bool reset = true;
                    // A tower and its own long-distance trigger collider count as one target, so
                    // moving between them in either direction keeps reset false and sends no exit
                    // event.
                    if (hit.transform != null)
                    {
                        if (lastHit.GetComponent<Tour>() != null)
                        {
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
                    if (reset)
                    {

                        // Each exit handler is called only when its component exists, so an object
                        // can receive one, both or neither.
                        if (lastHit.GetComponent<LyokoElement>() != null)
                        {
                            lastHit.GetComponent<LyokoElement>().OnMouseExitRaycast();
                        }
                        if (lastHit.GetComponent<TriggerCollider>() != null)
                        {
                            lastHit.GetComponent<TriggerCollider>().OnMouseExitRaycast();
                        }
                        // With kill false, the exit events fire but lastHit stays set, so the same
                        // object can trigger them again on a later call.
                        if (kill)
                        {
                            lastHit = null;
                        }
                    }
                }
            }
        
    }
    #region Mode Actions
    void modeProduction()
    {
        if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1))
        {
            // With doubleClickTime 0.3 and lastClickTime 10.0, a press at 10.2 gives 0.2 < 0.3.
            // Zeroing lastClickTime makes a third press at 10.4 start a new pair.
            if (Time.time - lastClickTime < doubleClickTime)
            {
                isDoubleClick = true;
                lastClickTime = 0;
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

        // Any release sets isDoubleClick to true, replacing the value set on press.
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
    void modeCarteForet()
    {
        // Unlike modeProduction, a quick second press sets isDoubleClick to false and a single
        // press sets it to true.
        if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1))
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
            // modeDown is false here whether or not a button was pressed.
            modeDown = false;
        }

        // On a release frame modeArriere runs; otherwise modeCarteForetRelease runs.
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
    /// Uses the same press flags as modeCarteForet and the same modeAvant/modeArriere dispatch as
    /// modeProduction.
    /// </summary>
    void modeSaisieScolaire()
    {
        if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1))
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
