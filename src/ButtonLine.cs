/*
 * Shows a menu line as a single Text label, built from a word plus an optional value and a
 * trailing underscore. The word goes through MSG.GetWord unless told not to. The extra methods at
 * the end only forward to InitFirst or Initialiser.
 */
using UnityEngine;
using UnityEngine.UI;

public class ButtonLine : MenuButton
{
    public bool hasUnderscore = true;

    /// <summary>
    /// Both components are read from this same GameObject before the base setup runs, so they are
    /// already in place when it does.
    /// </summary>
    public override void InitFirst()
    {
        bt = GetComponent<Button>();
        texte = GetComponent<Text>();
        base.InitFirst();
    }

    public void OnDisable()
    {
        // Only the object named line25 logs when it is disabled.
        if (name == "line25")
        {
            Debug.Log(name + " Disable");
        }
    }

    public override void CompleteSetText(BtnLineStatus blAction, string wordToTranslate = "", string translatedValue = "", bool translateFirstWord = true, bool hasDescription = false, string replaceDescription = "", LevelableOption original_Level = null, bool picVariation = false, LevelableOption disableIfDisabled = null, bool futureOnly = false)
    {
        // Example: translatedValue "On" gives ": On_", an empty value gives "_", and hasUnderscore
        // false drops the suffix entirely.
        string suffix = "_";
        if (translatedValue != "")
        {
            suffix = ": " + translatedValue + "_";
        }
        if (!hasUnderscore)
        {
            suffix = "";
        }
        if (texte != null)
        {
            // A non-empty word makes the label catch raycasts, while an empty one leaves that
            // setting as it was.
            if (wordToTranslate != "")
            {
                texte.raycastTarget = true;
            }
            if (translateFirstWord)
            {
                texte.text = MSG.GetWord(wordToTranslate) + suffix;
            }
            else
            {
                texte.text = wordToTranslate + suffix;
            }
        }
    }

    // Other names the callers use for members of MenuButton (variant or obfuscated names); each hands on to the member doing that work.
    public void ResetLine() { InitFirst(); }
    /// <summary>
    /// Each of these passes isSimpleReset to Initialiser unchanged.
    /// </summary>
    public void CheckCanBeDisplayed(bool isSimpleReset = false) { Initialiser(isSimpleReset); }
    public void HideLine(bool isSimpleReset = false) { Initialiser(isSimpleReset); }
    public void ShowEnable(bool isSimpleReset = false) { Initialiser(isSimpleReset); }
    public void __BB_OBFUSCATOR_19(bool isSimpleReset = false) { Initialiser(isSimpleReset); }
}
