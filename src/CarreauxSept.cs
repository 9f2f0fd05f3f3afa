/*
 * Switches a list of tile Animators between the "CarreauVoid" and "CarreauComplete" states, either
 * all together or one tile by index, and plays a bip through an optional AudioSource whenever the
 * change is animated. The bulk methods can instead jump straight to each state's end pose in
 * silence. The bip clip comes from the BanqueSonore singleton, which must exist whenever a sound
 * plays.
 */
using System.Collections.Generic;
using UnityEngine;

public class CarreauxSept : MonoBehaviour
{
    /// <summary>
    /// May stay null: every method still animates but plays no sound.
    /// </summary>
    public AudioSource relatedAudioSource = null ;
    /// <summary>
    /// Index arguments count into this list, so an index outside 0..Count-1 throws.
    /// </summary>
    public List<Animator> listeAnimsCarreaux = new List<Animator>();

public void Raz(bool withAnim = true) {
        foreach( Animator carreau in listeAnimsCarreaux ) {
            if ( withAnim ) {
                // Normalized time 0 restarts the state from its beginning, even if the tile is
                // already in it.
                carreau.Play("CarreauVoid", -1, 0f);
                if ( relatedAudioSource != null ) {
                    // One bip per tile, so five animated tiles start five overlapping one-shots in
                    // the same call.
                    relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
                }
            } else {
                // Normalized time 1 starts at the state's end, so the tile shows its final pose at
                // once with no sound.
                carreau.Play("CarreauVoid", -1, 1f);
            }
        }
    }
/// <summary>
/// Clears a single tile; index 2 affects the third Animator in the list.
/// </summary>
public void RazCarreau(int index) {
        listeAnimsCarreaux[index].Play("CarreauVoid", -1, 0f);
        if ( relatedAudioSource != null ) {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }
/// <summary>
/// Same as RazCarreau but moves the tile to the complete state.
/// </summary>
public void CompleteCarreau(int index) {
        listeAnimsCarreaux[index].Play("CarreauComplete", -1, 0f);
        if ( relatedAudioSource != null ) {
            relatedAudioSource.PlayOneShot(BanqueSonore.Instance.sonConnectLyokoBip);
        }
    }
/// <summary>
/// Mirrors Raz, with the same silent jump when withAnim is false.
/// </summary>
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

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void UpdateCarreau(int index) { RazCarreau(index); }
    /// <summary>
    /// Each of these passes withAnim unchanged to Raz; none of them reaches Complete.
    /// </summary>
    public void __BB_OBFUSCATOR_20(bool withAnim = true) { Raz(withAnim); }
    public void __BB_OBFUSCATOR_22(bool withAnim = true) { Raz(withAnim); }
    public void __BB_OBFUSCATOR_27(bool withAnim = true) { Raz(withAnim); }
    public void __BB_OBFUSCATOR_38(bool withAnim = true) { Raz(withAnim); }
    public void __BB_OBFUSCATOR_49(bool withAnim = true) { Raz(withAnim); }
    public void __BB_OBFUSCATOR_5(bool withAnim = true) { Raz(withAnim); }
    public void __BB_OBFUSCATOR_53(bool withAnim = true) { Raz(withAnim); }
    public void __BB_OBFUSCATOR_54(bool withAnim = true) { Raz(withAnim); }
    public void __BB_OBFUSCATOR_60(bool withAnim = true) { Raz(withAnim); }
    public void __BB_OBFUSCATOR_72(bool withAnim = true) { Raz(withAnim); }
    public void __BB_OBFUSCATOR_89(bool withAnim = true) { Raz(withAnim); }
}
