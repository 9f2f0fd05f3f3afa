/*
 * Keeps a static list of ambiance components so that pausing the game can pause and mute every
 * listed AudioSource, and resuming can unpause and unmute them. Each instance adds itself in
 * Awake, and the list is cleared on restart. Entries whose objects were destroyed compare equal to
 * null under Unity and are skipped.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using DG.Tweening;

public class SfxAmbiance : MonoBehaviour
{
    public static List<SfxAmbiance> liste = new List<SfxAmbiance>();

    public AudioSource audioSource;

    void Awake()
    {
        if (!liste.Contains(this))
            liste.Add(this);

        // Replaces any audioSource assigned in the inspector with the AudioSource on this same
        // GameObject.
        audioSource = GetComponent<AudioSource>();
    }

    public static void OnPauseEnabled()
    {
        Debug.Log("SfxAmbiance OnPauseEnabled");

        foreach (SfxAmbiance element in liste)
        {
            if (element != null)
            {
                element.audioSource.Pause();
            }

            if (element != null)
            {
                element.audioSource.mute = true;
            }
        }
    }

    public static void OnPauseDisabled()
    {
        Debug.Log("SfxAmbiance OnPauseDisabled");

        foreach (SfxAmbiance element in liste)
        {
            if (element != null)
            {
                element.audioSource.UnPause();
            }

            if (element != null)
            {
                element.audioSource.mute = false;
            }
        }
    }

    public static void Raz_FromRestart()
    {
        liste.Clear();
    }
}
