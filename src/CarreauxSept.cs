using System.Collections.Generic;
using UnityEngine;

public class CarreauxSept : MonoBehaviour
{
    public AudioSource relatedAudioSource = null ;
    public List<Animator> listeAnimsCarreaux = new List<Animator>();

public void Raz(bool withAnim = true) {
        foreach( Animator carreau in listeAnimsCarreaux ) {
            if ( withAnim ) {
                // Normalized time 0 restarts the state from its first frame on layer -1 (the first
                // state with that name), so every call replays the animation even if the tile is
                // already empty.
                carreau.Play("CarreauVoid", -1, 0f);
                if ( relatedAudioSource != null ) {
                    // The beep is queued once per tile, so a row of n tiles plays n overlapping
                    // one-shots in the same frame.
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            } else {
                // Normalized time 1 jumps to the last frame, showing the final look at once with
                // no visible animation and no beep.
                carreau.Play("CarreauVoid", -1, 1f);
            }
        }
    }
public void RazCarreau(int index) {
        // Index must be within the list, otherwise the list indexer throws
        // ArgumentOutOfRangeException.
        listeAnimsCarreaux[index].Play("CarreauVoid", -1, 0f);
        if ( relatedAudioSource != null ) {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }
public void CompleteCarreau(int index) {
        listeAnimsCarreaux[index].Play("CarreauComplete", -1, 0f);
        if ( relatedAudioSource != null ) {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }
public void Complete(bool withAnim = true) {
        foreach( Animator carreau in listeAnimsCarreaux ) {
            if ( withAnim ) {
                carreau.Play("CarreauComplete", -1, 0f);
                if ( relatedAudioSource != null ) {
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            } else {
                carreau.Play("CarreauComplete", -1, 1f);
            }
        }
    }
}
