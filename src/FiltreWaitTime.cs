/*
 * Declares only Inspector-assigned texts, clock-hand transforms, background sprites, an audio
 * source, state flags and degree constants, with no methods, so other code must read and set them.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class FiltreWaitTime : MonoBehaviour
{
    public Text dateTXT;

    public Text tempsTXT;

    public Text titleTXT;
    public Text positionTXT;
    public Text escapeToQuitTXT;

    public Text currentLocation, timeInformations;

    public Transform hoursArrow, minutesArrow, secondsArrow;

    public CanvasGroup canvasGroup;

    public Sprite kadicBG, factoryBG, forestBG, hermitageBG;

    public Image container;

    public AudioSource loopSoundSource;

    public bool updating = false;

    public bool hasChangedLocation = false;
    public bool hasRegenStuff = false;

    /// <summary>
    /// These are degrees per unit for rotating the hands: 12 hours × 30 = 360, and 60 × 6 = 360 for
    /// minutes and for seconds.
    /// </summary>
    public const float hoursToDegrees = 30f;
    public const float minutesToDegrees = 6f;
    public const float secondsToDegrees = 6f;

    public int LastHourDisplayed = 99;

    public string newPosition = "factory";
}
