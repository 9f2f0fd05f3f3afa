using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Fenêtre SatWeb : boutons du site.
/// </summary>
public class FSatWebPrefab : FContentPrefab {
    public RectTransform contentToScroll;

    /// <summary>
    /// Plays the click before delegating, so the sound is heard even if the call closes the window.
    /// </summary>
    public void btnCallSat() {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonButtonSatWeb);
        ActionsF.satControl.ExecuteOrClose();
    }
}
