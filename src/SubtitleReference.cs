/*
 * Shows or hides subtitle banners from the saved subtitle setting; each instance joins a shared
 * static list on Start, and OnPauseDisabled re-checks every listed one.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;

public class SubtitleReference : MonoBehaviour
{
    [SerializeField] public GameObject subtitleBanner;

    private void CheckActivation()
    {
        // Only outside GameScene, with QuickTest.instance set, does the saved setting apply;
        // otherwise the banner is hidden.
        if (SceneManager.GetActiveScene().name != "GameScene" && QuickTest.instance != null)
            subtitleBanner.SetActive(SavedSettingsOptions.subtitles.toBool());
        else
            subtitleBanner.SetActive(false);
    }

    public static List<SubtitleReference> liste = new List<SubtitleReference>();

    public static void OnPauseDisabled()
    {
        foreach (SubtitleReference item in liste)
        {
            if (item != null) item.CheckActivation();
        }
    }

    private void Start()
    {
        if (!liste.Contains(this)) liste.Add(this);
        CheckActivation();
    }
}
