/*
 * Marks one selected LyokoElement with an indicator that follows it each frame, turns toward a
 * camera, optionally draws a line to it and grows with distance from the strategy camera. SetPoint
 * assigns a new target and shows the marker, desaff clears it, and Update only works while a
 * target is set. Start must find the camera before Update uses it.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class CibleOver : MonoBehaviour {
    public LineRenderer line;
    public LyokoElement linkedPoint;
    public bool lookAtCamera = true;

    private Camera cameraLink;
    public void desaff(LyokoElement _le = null)
    {
        // A null argument hides the marker whatever its target; otherwise it hides only when the
        // argument is the current target.
        if (_le == null || linkedPoint == _le)
        {
            gameObject.SetActive(false);
            linkedPoint = null;
        }
    }

    public void SetPoint(LyokoElement _le) {
        // Picking the current target again does nothing, so the sound is not replayed.
        if (_le != null && linkedPoint != _le) {
            gameObject.SetActive(false);
            // The marker stays at zero scale until the next Update sets its distance-based size.
            transform.localScale = new Vector3(0, 0, 0);
            linkedPoint = _le;
            ActionsF.carteVirtuelle.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCibleOver);
            gameObject.SetActive(true);
        }
    }

    static Vector3 offsetTower = new Vector3(0, 10, 0);
    static Vector3 offsetSkidbladnir = new Vector3(0, 0, 0);
    private void Update()
    {
        if (linkedPoint != null)
        {
            if (gameObject.transform.parent != cameraLink.transform.parent)
            {
                gameObject.transform.SetParent(cameraLink.transform);
            }
            if (linkedPoint.elementType == ElementTypes.Tour)
            {
                gameObject.transform.position = linkedPoint.transform.position + offsetTower;
            }
            else if (linkedPoint.elementType == ElementTypes.LyokoGuide && linkedPoint == IFSCL.VarG.skidbladnir.GetGuide() && linkedPoint.GetTerritoire() != IFSCL.VarG.reseau) {
                gameObject.transform.position = linkedPoint.transform.position + offsetSkidbladnir;
            }
            else
            {
                gameObject.transform.position = linkedPoint.transform.position;
            }


            if (lookAtCamera)
            {
                gameObject.transform.LookAt(cameraLink.transform);
            }


            if (line && line.enabled)
            {
                line.GetComponent<LineRenderer>().SetPosition(0, transform.position);
                line.GetComponent<LineRenderer>().SetPosition(1, linkedPoint.transform.position);
            }



            // Distance times 0.04 plus 0.5, so 10 units gives 0.9, raised to 1, and 50 units gives
            // 2.5.
            float proportionaliteObjetPersoOver = Vector3.Distance(IFSCL.GameScene.Instance.strategyCam.gameObject.transform.position, transform.position)*0.04f + 0.5f;
            if (proportionaliteObjetPersoOver < 1)
            {
                proportionaliteObjetPersoOver = 1;
            }

            // Only x and y scale; z stays 1.
            transform.localScale = new Vector3(proportionaliteObjetPersoOver, proportionaliteObjetPersoOver, 1);
        }
    }

    void Start () {
        // Update reads cameraLink with no null check, so an object with this name and a Camera
        // must exist.
        cameraLink = GameObject.Find("RTCam_Vmap").GetComponent<Camera>();
	}
}
