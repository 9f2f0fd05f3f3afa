/*
 * Lets a flag pick the game language: SetupFlag binds it to an index in the language list,
 * hovering shows that language's translated name in the intro scene, and clicking saves the choice
 * and then either shows the legal disclaimer (intro) or reopens the options menu.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FlagButton : MonoBehaviour
{
    public int langageID = -1;
    public string langageName = "";
    public void SetupFlag(int _id)
    {
        // SetupFlag must run first, because langageID stays -1 until then and OnClick indexes the
        // list with it.
        langageID = _id;
        langageName = IFSCL.VarG.langagesListe[_id];
    }
    public void OnPointerEnter()
    {
        if (SceneManager.GetActiveScene().name == "IntroScene")
            IntroScene.Instance.setLangageText(MSG.GetWord(langageName));
    }
    public void OnPointerExit()
    {
        if (SceneManager.GetActiveScene().name == "IntroScene")
            IntroScene.Instance.setLangageText("");
    }

    public void OnClick()
    {
        BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.sonMenuCustomGameSelect);
        if (SceneManager.GetActiveScene().name == "IntroScene")
            IntroScene.Instance.langageSelection.SetActive(false);
        IFSCL.VarG.langage = IFSCL.VarG.langagesListe[langageID];
        SavedSettingsOptions.langageID.SetValue(langageID);
        XmlHandler.SauvegarderSettingsOptions();
        if (SceneManager.GetActiveScene().name == "IntroScene")
            IntroScene.Instance.showDisclaimerLegal();
        if (SceneManager.GetActiveScene().name == "MenuScene")
            MenuBase.Instance.Initialisation(MenuBaseModes.options, true);
    }
}
