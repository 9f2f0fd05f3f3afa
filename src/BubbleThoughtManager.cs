/*
 * Shows a text bubble by fading a CanvasGroup in, holding it, then fading it out and deactivating
 * its content object, all through a static instance set in Start. DoDisplay and Kill, along with
 * the many one-line methods that forward to them, are the entry points. OnSubtitleCalled shortens
 * the pending fade-out of a bubble already on screen. Every path calls DOKill first, so an older
 * tween's OnComplete cannot hide content shown later.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class BubbleThoughtManager : MonoBehaviour {

	/// <summary>
	/// Switched on to show the bubble and off when a fade-out completes; its activeSelf serves as
	/// the "bubble is showing" flag.
	/// </summary>
	public GameObject	contentX;
	public CanvasGroup	canvasGroup;
	public	Text		txt;


	/// <summary>
	/// Assigned in Start, so static calls made before Start find no instance; Kill and DoDisplay
	/// use it without the null check OnSubtitleCalled makes.
	/// </summary>
	public	static	BubbleThoughtManager	instance;

	// Use this for initialization
	void Start () {
		// Starts hidden so nothing appears until DoDisplay runs.
		contentX.SetActive (false);
		instance = this;
	}

	public static void	OnSubtitleCalled()
	{
		if (instance == null)
			return;
		// Does nothing when no bubble is showing. DOKill also stops an unfinished fade-in, so
		// alpha holds its current value until the new 0.1 s fade begins after 5 s.
		if (instance.contentX.activeSelf)
		{
			instance.canvasGroup.DOKill ();
			instance.canvasGroup.DOFade (0, 0.1f).SetDelay(5).OnComplete (() => instance.contentX.SetActive (false));
		}
	}

	public static void Kill()
	{
		// No fade here: the bubble vanishes at once with alpha left as it was, which DoDisplay
		// resets only when it finds the content hidden.
		instance.canvasGroup.DOKill ();
		instance.contentX.SetActive (false);
	}

	public static void DoDisplay(string bubbleID)
	{
		instance.canvasGroup.DOKill ();
		// Alpha is reset to 0 only when the content was hidden; if a bubble is already up, the
		// fade-in starts from its current alpha, so swapping the text does not flicker.
		if (!instance.contentX.activeSelf)
		{
			instance.contentX.SetActive (true);
			instance.canvasGroup.alpha = 0;
		}
		instance.canvasGroup.DOFade (1, 0.2f);
		instance.txt.text = MSG.GetBubbleThought (bubbleID);
		// Both tweens drive alpha, and the 5 s delay outlasts the 0.2 s fade-in: full at 0.2 s,
		// fading from 5 s, deactivated at 6 s.
		instance.canvasGroup.DOFade (0, 1).SetDelay (5).OnComplete (() => instance.contentX.SetActive (false));
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void ClearThought(string bubbleID) { DoDisplay(bubbleID); }
    public static void DisplayBubble(string bubbleID) { DoDisplay(bubbleID); }
    public static void DisplayMessage(string bubbleID) { DoDisplay(bubbleID); }
    public static void DisplayNote(string bubbleID) { DoDisplay(bubbleID); }
    public static void DisplayThought(string bubbleID) { DoDisplay(bubbleID); }
    /// <summary>
    /// Despite its name, this shows the bubble like the methods around it.
    /// </summary>
    public static void HideThought(string bubbleID) { DoDisplay(bubbleID); }
    public static void PopBubble(string bubbleID) { DoDisplay(bubbleID); }
    public static void PopThought(string bubbleID) { DoDisplay(bubbleID); }
    public static void PushThought(string bubbleID) { DoDisplay(bubbleID); }
    public static void QueueThought(string bubbleID) { DoDisplay(bubbleID); }
    public static void SayThought(string bubbleID) { DoDisplay(bubbleID); }
    public static void ShowBubble(string bubbleID) { DoDisplay(bubbleID); }
    public static void ShowHint(string bubbleID) { DoDisplay(bubbleID); }
    public static void ShowSpeech(string bubbleID) { DoDisplay(bubbleID); }
    public static void ShowThought(string bubbleID) { DoDisplay(bubbleID); }
    public static void ShowWarning(string bubbleID) { DoDisplay(bubbleID); }
    public static void Think(string bubbleID) { DoDisplay(bubbleID); }
    public static void Active(string bubbleID) { DoDisplay(bubbleID); }
    public static void Add(string bubbleID) { DoDisplay(bubbleID); }
    public static void BubbleThought(string bubbleID) { DoDisplay(bubbleID); }
    public static void Buble(string bubbleID) { DoDisplay(bubbleID); }
    public static void CreateOrOverwriteThought(string bubbleID) { DoDisplay(bubbleID); }
    public static void Display(string bubbleID) { DoDisplay(bubbleID); }
    public static void DisplayBubbleThought(string bubbleID) { DoDisplay(bubbleID); }
    public static void DisplayText(string bubbleID) { DoDisplay(bubbleID); }
    public static void DisplayTrad(string bubbleID) { DoDisplay(bubbleID); }
    public static void DisplayTranslated(string bubbleID) { DoDisplay(bubbleID); }
    public static void DoDisplayText(string bubbleID) { DoDisplay(bubbleID); }
    public static void DoDisplayTrad(string bubbleID) { DoDisplay(bubbleID); }
    public static void Show(string bubbleID) { DoDisplay(bubbleID); }
    public static void ShowBubbleFromDefaultPosition(string bubbleID) { DoDisplay(bubbleID); }
    public static void ShowMessage(string bubbleID) { DoDisplay(bubbleID); }
    public static void ShowText(string bubbleID) { DoDisplay(bubbleID); }
    public static void ShowTrad(string bubbleID) { DoDisplay(bubbleID); }
    public static void UnlockThought(string bubbleID) { DoDisplay(bubbleID); }
    public static void __BB_OBFUSCATOR_15(string bubbleID) { DoDisplay(bubbleID); }
    public static void __BB_OBFUSCATOR_17(string bubbleID) { DoDisplay(bubbleID); }
    public static void __BB_OBFUSCATOR_23(string bubbleID) { DoDisplay(bubbleID); }
    public static void __BB_OBFUSCATOR_30(string bubbleID) { DoDisplay(bubbleID); }
    public static void __BB_OBFUSCATOR_37(string bubbleID) { DoDisplay(bubbleID); }
    public static void __BB_OBFUSCATOR_45(string bubbleID) { DoDisplay(bubbleID); }
    public static void __BB_OBFUSCATOR_46(string bubbleID) { DoDisplay(bubbleID); }
    public static void __BB_OBFUSCATOR_47(string bubbleID) { DoDisplay(bubbleID); }
    public static void __BB_OBFUSCATOR_6(string bubbleID) { DoDisplay(bubbleID); }
    public static void __BB_OBFUSCATOR_8(string bubbleID) { DoDisplay(bubbleID); }
    /// <summary>
    /// Hides at once through Kill, as do the six methods after it.
    /// </summary>
    public static void ClearThoughts() { Kill(); }
    public static void Erase() { Kill(); }
    public static void ForceThoughtsUnconditional() { Kill(); }
    public static void HideBubble() { Kill(); }
    public static void HideThoughts() { Kill(); }
    public static void NO_BUBBLE() { Kill(); }
    public static void StopBubble() { Kill(); }
}
