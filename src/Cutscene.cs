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
    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void __BB_OBFUSCATOR_10() { Skip(); }
    public void __BB_OBFUSCATOR_16() { Skip(); }
    public void __BB_OBFUSCATOR_18() { Skip(); }
    public void __BB_OBFUSCATOR_19() { Skip(); }
    public void __BB_OBFUSCATOR_4() { Skip(); }
    public void __BB_OBFUSCATOR_41() { Skip(); }
    public void __BB_OBFUSCATOR_46() { Skip(); }
    public void __BB_OBFUSCATOR_47() { Skip(); }
    public void __BB_OBFUSCATOR_52() { Skip(); }
    public void __BB_OBFUSCATOR_54() { Skip(); }
    public void __BB_OBFUSCATOR_66() { Skip(); }
    public void __BB_OBFUSCATOR_78() { Skip(); }
    public void __BB_OBFUSCATOR_81() { Skip(); }
    public void __BB_OBFUSCATOR_86() { Skip(); }
    public void __BB_OBFUSCATOR_9() { Skip(); }
    public void __BB_OBFUSCATOR_90() { Skip(); }
}
