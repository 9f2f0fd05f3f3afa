using UnityEngine;

/// <summary>
/// The sound of the factory cable interior; it pauses and resumes with the game like SfxAmbiance.
/// </summary>
public class CableInterior : MonoBehaviour
{
    public static CableInterior instance;
    public AudioSource audioSource;

    private void Awake()
    {
        instance = this;
    }

    public static void OnPauseEnabled()
    {
        if (instance != null && instance.audioSource != null)
        {
            instance.audioSource.Pause();
        }
    }

    public static void OnPauseDisabled()
    {
        if (instance != null && instance.audioSource != null)
        {
            instance.audioSource.UnPause();
        }
    }
}
