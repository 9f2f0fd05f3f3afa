using System.Collections.Generic;
using UnityEngine;

public class SubtitleManager : MonoBehaviour
{

    public SubtitleManager instance;
    public static List<SubtitleBanner> bannersList = new List<SubtitleBanner>();

    public List<SubtitleBanner> bannersOnLoad = new List<SubtitleBanner>();

    public static void Display(string _subtitleTxt, CharacterBase _character, bool remove_LANGAGE = true)
    {
        // A subtitles setting of 0 turns display off, so nothing is shown or logged.
        if (SavedSettingsOptions.subtitles.currentValue == 0)
            return;
        if (_subtitleTxt != "")
        {
            BubbleThoughtManager.OnSubtitleCalled();

            SubtitleBanner _sb = GetSubtitleBanner(_character);
            if (_sb != null)
                _sb.SetTextAndAppear(_subtitleTxt, _character, remove_LANGAGE);
            else
                Debug.LogWarning("subtitleManager error : need a new banner");
        }
        else
        {
            Debug.LogError("subtitleManager error : subtitleName is empty");
        }
    }

    /// <summary>
    /// A banner already showing this character is reused first, so a new line replaces that
    /// character's text; otherwise the first recyclable banner is taken, and null means none is
    /// free.
    /// </summary>
    public static SubtitleBanner GetSubtitleBanner(CharacterBase _character) {
        foreach (SubtitleBanner _b in bannersList)
        {
            if (_b.characterBase == _character)
                return _b;
        }

        foreach (SubtitleBanner _b in bannersList)
        {
            if (_b.recyclable && _b)
                return _b;
        }
        return null;
    }

    public static void StopCurrentSubtitleBanner()
    {
        Debug.Log("StopCurrentSubtitleBanners");
        foreach (SubtitleBanner _b in bannersList)
        {
            // Banners whose character is NoCharacter are left as they are.
            if (_b.characterBase != CharacterBase.NoCharacter)
                _b.RecycleAfterFade();
        }
    }

    public static void StopSubtitleBanner(CharacterBase _character)
    {
        Debug.Log("StopSubtitleBanner of " + _character);
        foreach (SubtitleBanner _b in bannersList)
        {
            if (_b.characterBase == _character)
            {
                _b.RecycleAfterFade();
                // Only the first banner matching the character fades out.
                break;
            }
        }
    }

    public static void EnableDarkMode(bool onOff)
    {

    }

    void Start() {
        // The static list becomes this same list object, not a copy, so every static call sees the
        // banners assigned here; calls made before this runs see the earlier, empty list.
        bannersList = bannersOnLoad;
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void EnableLightMode(bool onOff) { EnableDarkMode(onOff); }
    // Members the callers name that the class lacked, each handing on to the member doing that work.
    public static SubtitleBanner __BB_OBFUSCATOR_119(CharacterBase _character) { return GetSubtitleBanner(_character); }
    public static SubtitleBanner __BB_OBFUSCATOR_18(CharacterBase _character) { return GetSubtitleBanner(_character); }
    public static SubtitleBanner __BB_OBFUSCATOR_2(CharacterBase _character) { return GetSubtitleBanner(_character); }
    public static SubtitleBanner __BB_OBFUSCATOR_4(CharacterBase _character) { return GetSubtitleBanner(_character); }
    public static SubtitleBanner __BB_OBFUSCATOR_73(CharacterBase _character) { return GetSubtitleBanner(_character); }
    public static SubtitleBanner __BB_OBFUSCATOR_92(CharacterBase _character) { return GetSubtitleBanner(_character); }
}
