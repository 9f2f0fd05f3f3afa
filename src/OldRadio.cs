using UnityEngine;
using DG.Tweening;

/// <summary>
/// Gère le comportement de l'interactible Radio.
/// </summary>
public class OldRadio : InteractiveElement
{
    #region Variables
    public AudioClip[] musiques;
    public AudioClip radioSwitch;
    public int currentMusicIndex = 0;

    /// <summary>
    /// Messages reçus par Unity, au début.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
        audioSource.loop = true;
        audioSource.Play();
    }

    /// <summary>
    /// Utilise le focus de la radio, fait switcher les musiques en boucle.
    /// </summary>
    public override void OnClick()
    {
        // Wraps to 0 from the last index or any higher value, so tracks cycle in order.
        if (currentMusicIndex >= musiques.Length - 1)
        {
            currentMusicIndex = 0;
        }
        else
        {
            currentMusicIndex++;
        }

        // Looping is turned off while the switch sound plays and restored in ChangeMusic.
        audioSource.loop = false;
        audioSource.PlayOneShot(radioSwitch);
        // The index is already advanced, so several clicks within one second queue several
        // ChangeMusic calls, and each one reads the index as it stands when it runs.
        Invoke("ChangeMusic", 1f);
    }

    /// <summary>
    /// Change la musique et la boucle.
    /// </summary>
    void ChangeMusic()
    {
        SetAudioClip(musiques[currentMusicIndex]);
        audioSource.loop = true;
        audioSource.Play();
    }
    #endregion
}
