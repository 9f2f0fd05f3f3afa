/*
 * Ends a timeline cutscene on any key press by stopping the parent PlayableDirector, hiding the
 * linked camera, notifying CutsceneManager and deactivating itself. latestInstance tracks the most
 * recently started instance.
 */
using UnityEngine;
using UnityEngine.Playables;

public class TimelineClickToContinue : MonoBehaviour {
    public static TimelineClickToContinue latestInstance;

    public void Start() {
        latestInstance = this;
    }

    // Update is called once per frame
    [SerializeField]
    void Update() {
        if (Input.anyKeyDown) {
            var director = GetComponentInParent<PlayableDirector>();
            // A missing component is only logged, so the remaining teardown steps still run.
            if (director==null) {
                Debug.LogError("playableDirector not found for "+name);
            } else {
                director.Stop();
            }
            var link = GetComponentInParent<CameraLink>();
            if (link == null) {
                Debug.LogError("CameraLink not found for " + name);
            } else {
                link.cam.gameObject.SetActive(false);
            }
            latestInstance = null;
            CutsceneManager.SkipOrEndCurrent();
            // Deactivating stops further Update calls, so one key press ends the cutscene once.
            gameObject.SetActive(false);
        }
    }
}
