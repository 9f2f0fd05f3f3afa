using UnityEngine;
using UnityEngine.Playables;

public class Cutscene : MonoBehaviour
{

    private PlayableDirector playable;

    public void Awake()
    {
        playable = GetComponent<PlayableDirector>();
    }

    public void Skip()
    {
        playable.Pause();
        // With no timeline asset assigned, only the pause happens; the camera, scanner and view
        // tilt are left untouched.
        if (playable.playableAsset)
        {
            Debug.Log("cutscene " + playable.playableAsset.name + "has been skipped");
            GetComponent<CameraLink>().cam.gameObject.SetActive(false);
            // Matched by asset name, so renaming the timeline asset silently disables this scene's
            // extra steps.
            if (playable.playableAsset.name == "KawaLeavesScannerRoom")
            {
                Scanner.liste[1].scanographe.Open(true, true, ScannerEnergyAction.virt);
                CineCharacterPuppet.Erase("kawaPuppetInsideScanner");
            }
            RealPlayerParameters.instance.fpsController.ForceResetRotation_OnlyTilt();
            // Stop comes after the camera and tilt resets.
            playable.Stop();
            return;
        }
        Debug.Log("skip but no playableAsset found");
    }
}
