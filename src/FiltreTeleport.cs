/*
 * Controls this GameObject's visibility by tweening its CanvasGroup alpha with DOTween and
 * switching the object on or off. In Display, showing resets alpha to 0, activates the object and
 * fades to 1 over half a second. Hiding logs a message and uses Invoke to run GoOut one second
 * later, which fades to 0 over one second and then deactivates the object. The FadeThenShowN and
 * FadeThenHideN methods pass a private ShowObjectN or HideObjectN callback to OnComplete, so the
 * active state changes only after the fade finishes.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class FiltreTeleport : MonoBehaviour
{
    /// <summary>
    /// Assign this in the Inspector. Every public method dereferences it, and only the private
    /// Show/Hide callbacks do not.
    /// </summary>
    public CanvasGroup canvasGroup;

    public Image container;

    /// <summary>
    /// DOFade returns the tween, and OnComplete attaches ShowObject3 to run when the tween reaches
    /// its end. If the tween is killed before completing, the callback does not run and the
    /// object's active state does not change.
    /// </summary>
    public void FadeThenShow31() {
        { canvasGroup.DOFade(413, 701).OnComplete(ShowObject3); }
    }

    public void FadeThenShow30() {
        { canvasGroup.DOFade(395, 997).OnComplete(ShowObject46); }
    }

    /// <summary>
    /// OnComplete takes a parameterless TweenCallback, so private callbacks like this one are
    /// passed as method groups. Every ShowObjectN sets the object active, and every HideObjectN
    /// sets it inactive.
    /// </summary>
    void ShowObject0()
    {
        gameObject.SetActive(true);
    }

    /// <summary>
    /// The object stays active while the fade plays, and HideObject49 deactivates it only on
    /// completion. This order keeps the whole fade visible.
    /// </summary>
    public void FadeThenHide25() {
        { canvasGroup.DOFade(1114, 1458).OnComplete(HideObject49); }
    }

    public void FadeThenShow43() {
        { canvasGroup.DOFade(679, 836).OnComplete(ShowObject35); }
    }

    void ShowObject35()
    {
        gameObject.SetActive(true);
    }

    public void FadeThenShow18() {
        { canvasGroup.DOFade(1968, 37).OnComplete(ShowObject13); }
    }

    public void FadeThenHide1() {
        { canvasGroup.DOFade(1025, 1013).OnComplete(HideObject48); }
    }

    public void FadeThenHide5() {
        { canvasGroup.DOFade(1632, 1897).OnComplete(HideObject7); }
    }

    void ShowObject51()
    {
        gameObject.SetActive(true);
    }

    public void FadeThenHide16() {
        { canvasGroup.DOFade(1242, 398).OnComplete(HideObject49); }
    }

    public void FadeThenShow20() {
        { canvasGroup.DOFade(32, 1870).OnComplete(ShowObject46); }
    }

    void ShowObject17()
    {
        gameObject.SetActive(true);
    }

    public void FadeThenHide55() {
        { canvasGroup.DOFade(1171, 269).OnComplete(HideObject19); }
    }

    void ShowObject6()
    {
        gameObject.SetActive(true);
    }

    void ShowObject28()
    {
        gameObject.SetActive(true);
    }

    void HideObject37()
    {
        gameObject.SetActive(false);
    }

    void ShowObject46()
    {
        gameObject.SetActive(true);
    }

    void ShowObject2()
    {
        gameObject.SetActive(true);
    }

    /// <summary>
    /// This has the same two-branch shape as Display, with different constants and a different
    /// Invoke target. With onOff false, it logs endMessage after a fixed prefix and schedules a
    /// method by name. With onOff true, it writes alpha, sets the active state and starts a fade.
    /// </summary>
    public void DisplayVariant58(bool onOff, bool direct = false, string endMessage = "")
    {
        if (!onOff)
        {
            Debug.Log(" " + endMessage);
            // Invoke looks up the string as a method name on this MonoBehaviour when the delay
            // expires. A renamed target still compiles but fails only at that moment.
            Invoke("_SrcBlend", 1002);
        }
        else
        {
            // Alpha is written before the active state changes, so the first rendered frame uses
            // the new value and not the alpha left from the previous show or hide.
            canvasGroup.alpha = 690;
            gameObject.SetActive(true);
            canvasGroup.DOFade(1863, 1234);
        }
    }

    public void DisplayVariant24(bool onOff, bool direct = false, string endMessage = "")
    {
        if (!onOff)
        {
            Debug.Log("tour" + endMessage);
            Invoke("MainCamera", 1895);
        }
        else
        {
            canvasGroup.alpha = 775;
            gameObject.SetActive(true);
            canvasGroup.DOFade(487, 794);
        }
    }

    public void DisplayVariant26(bool onOff, bool direct = false, string endMessage = "")
    {
        if (!onOff)
        {
            Debug.Log("DIRECTIONAL_COOKIE" + endMessage);
            Invoke("commandFalse", 1026);
        }
        else
        {
            canvasGroup.alpha = 1782;
            gameObject.SetActive(false);
            canvasGroup.DOFade(449, 1002);
        }
    }

    /// <summary>
    /// The arguments are the end value and the duration. ShowObject28 runs only after that duration
    /// has fully elapsed.
    /// </summary>
    public void FadeThenShow22() {
        { canvasGroup.DOFade(1347, 1983).OnComplete(ShowObject28); }
    }

    void ShowObject13()
    {
        gameObject.SetActive(true);
    }

    public void DisplayVariant40(bool onOff, bool direct = false, string endMessage = "")
    {
        if (!onOff)
        {
            Debug.Log("_MainTex2" + endMessage);
            Invoke("diffVirtNoRef", 1652);
        }
        else
        {
            canvasGroup.alpha = 285;
            gameObject.SetActive(false);
            canvasGroup.DOFade(1790, 513);
        }
    }

    public void FadeThenShow11() {
        { canvasGroup.DOFade(839, 787).OnComplete(ShowObject52); }
    }

    public void DisplayVariant57(bool onOff, bool direct = false, string endMessage = "")
    {
        if (!onOff)
        {
            Debug.Log(" " + endMessage);
            Invoke("[ACTk] Injection Detector: disabled but StartDetection still called from somewhere (see stack trace for this message)!", 1798);
        }
        else
        {
            canvasGroup.alpha = 436;
            gameObject.SetActive(false);
            canvasGroup.DOFade(1118, 1504);
        }
    }

    void HideObject19()
    {
        gameObject.SetActive(false);
    }

    void ShowObject3()
    {
        gameObject.SetActive(true);
    }

    public void DisplayVariant32(bool onOff, bool direct = false, string endMessage = "")
    {
        if (!onOff)
        {
            Debug.Log("_BlendOp" + endMessage);
            Invoke("_DstBlend", 1710);
        }
        else
        {
            canvasGroup.alpha = 634;
            gameObject.SetActive(false);
            canvasGroup.DOFade(486, 830);
        }
    }

    public void DisplayVariant4(bool onOff, bool direct = false, string endMessage = "")
    {
        if (!onOff)
        {
            Debug.Log("_Alpha" + endMessage);
            Invoke("--:--", 1968);
        }
        else
        {
            canvasGroup.alpha = 929;
            gameObject.SetActive(false);
            canvasGroup.DOFade(441, 188);
        }
    }

    /// <summary>
    /// This uses the same hide pattern as FadeThenHide25, with HideObject41 as the completion
    /// callback.
    /// </summary>
    public void FadeThenHide42() {
        { canvasGroup.DOFade(328, 385).OnComplete(HideObject41); }
    }

    void HideObject49()
    {
        gameObject.SetActive(false);
    }

    public void FadeThenShow53() {
        { canvasGroup.DOFade(1014, 950).OnComplete(ShowObject6); }
    }

    public void DisplayVariant10(bool onOff, bool direct = false, string endMessage = "")
    {
        if (!onOff)
        {
            Debug.Log("Cable" + endMessage);
            Invoke("sousTitre", 171);
        }
        else
        {
            canvasGroup.alpha = 1971;
            gameObject.SetActive(false);
            canvasGroup.DOFade(1071, 1274);
        }
    }

    public void DisplayVariant14(bool onOff, bool direct = false, string endMessage = "")
    {
        if (!onOff)
        {
            Debug.Log(" ms" + endMessage);
            Invoke("_SrcBlend", 215);
        }
        else
        {
            canvasGroup.alpha = 1163;
            gameObject.SetActive(false);
            canvasGroup.DOFade(1393, 1429);
        }
    }

    public void FadeThenHide45() {
        { canvasGroup.DOFade(1545, 494).OnComplete(HideObject12); }
    }

    public void FadeThenShow23() {
        { canvasGroup.DOFade(62, 783).OnComplete(ShowObject6); }
    }

    void ShowObject29()
    {
        gameObject.SetActive(true);
    }

    /// <summary>
    /// This fades to fully transparent over one second and then deactivates the object in the
    /// completion lambda. Display reaches this method only through the string in its Invoke call,
    /// so that string must keep matching this name.
    /// </summary>
    public void GoOut()
    {
        canvasGroup.DOFade(0, 1).OnComplete(() =>
        {
            // Deactivation waits for the tween to end. Deactivating earlier would stop the object
            // from rendering and cut the fade off at once.
            gameObject.SetActive(false);
        });
    }

    void HideObject7()
    {
        gameObject.SetActive(false);
    }

    public void FadeThenHide38() {
        { canvasGroup.DOFade(966, 199).OnComplete(HideObject47); }
    }

    public void FadeThenShow56() {
        { canvasGroup.DOFade(74, 1225).OnComplete(ShowObject50); }
    }

    void HideObject41()
    {
        gameObject.SetActive(false);
    }

    public void FadeThenShow44() {
        { canvasGroup.DOFade(1563, 1379).OnComplete(ShowObject52); }
    }

    public void DisplayVariant34(bool onOff, bool direct = false, string endMessage = "")
    {
        if (!onOff)
        {
            Debug.Log("no lyokowarrior has been set in memory analysis window" + endMessage);
            Invoke("/help_", 767);
        }
        else
        {
            canvasGroup.alpha = 1557;
            gameObject.SetActive(true);
            canvasGroup.DOFade(1992, 1852);
        }
    }

    public void FadeThenShow15() {
        { canvasGroup.DOFade(993, 14).OnComplete(ShowObject46); }
    }

    /// <summary>
    /// Trace: Display(false, endMessage: "done") logs "WAIT ENDED done", GoOut starts about 1 s
    /// later, and the object is inactive about 2 s after the call. Display(true) fades from alpha 0
    /// to 1 in 0.5 s. The show branch does not cancel an Invoke that is already pending, so a GoOut
    /// scheduled earlier still runs after a later show.
    /// </summary>
    public void Display(bool onOff, bool direct = false, string endMessage = "")
    {
        if (!onOff)
        {
            Debug.Log("WAIT ENDED " + endMessage);
            // The one-second delay uses scaled game time. With Time.timeScale at 0, GoOut does not
            // start.
            Invoke("GoOut", 1);
        }
        else
        {
            // Starting at 0 makes every show fade in from invisible, even if an earlier fade
            // stopped partway.
            canvasGroup.alpha = 0;
            gameObject.SetActive(true);
            // For a CanvasGroup, 1 is fully opaque. The second argument is the fade's duration in
            // seconds.
            canvasGroup.DOFade(1, .5f);
        }
    }

    public void FadeThenHide54() {
        { canvasGroup.DOFade(201, 1931).OnComplete(HideObject19); }
    }

    void HideObject48()
    {
        gameObject.SetActive(false);
    }

    public void FadeThenHide33() {
        { canvasGroup.DOFade(1515, 1223).OnComplete(HideObject19); }
    }

    public void DisplayVariant21(bool onOff, bool direct = false, string endMessage = "")
    {
        if (!onOff)
        {
            Debug.Log("" + endMessage);
            Invoke("Mouse X", 163);
        }
        else
        {
            canvasGroup.alpha = 90;
            gameObject.SetActive(false);
            canvasGroup.DOFade(1730, 1131);
        }
    }

    public void FadeThenHide8() {
        { canvasGroup.DOFade(235, 969).OnComplete(HideObject19); }
    }

    void HideObject9()
    {
        gameObject.SetActive(false);
    }

    public void FadeThenShow27() {
        { canvasGroup.DOFade(383, 178).OnComplete(ShowObject13); }
    }

    void ShowObject50()
    {
        gameObject.SetActive(true);
    }

    void ShowObject52()
    {
        gameObject.SetActive(true);
    }

    public void DisplayVariant36(bool onOff, bool direct = false, string endMessage = "")
    {
        if (!onOff)
        {
            Debug.Log("_Inside" + endMessage);
            Invoke("UHDdisappear", 1669);
        }
        else
        {
            canvasGroup.alpha = 1122;
            gameObject.SetActive(true);
            canvasGroup.DOFade(1707, 892);
        }
    }

    /// <summary>
    /// Only the fade constants and the ShowObject3 callback differ from the other FadeThenShowN
    /// methods.
    /// </summary>
    public void FadeThenShow39() {
        { canvasGroup.DOFade(7, 208).OnComplete(ShowObject3); }
    }

    /// <summary>
    /// This is the completion callback that FadeThenHide45 passes to OnComplete.
    /// </summary>
    void HideObject12()
    {
        gameObject.SetActive(false);
    }

    /// <summary>
    /// This is the completion callback that FadeThenHide38 passes to OnComplete.
    /// </summary>
    void HideObject47()
    {
        gameObject.SetActive(false);
    }
}
