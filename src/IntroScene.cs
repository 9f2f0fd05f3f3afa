/*
 * Runs the intro screen. Start loads saved options on a first load, then a coroutine waits for the
 * sound bank, starts the intro music, hides the loading screen and shows either the click-to-start
 * prompt or language selection. The first confirm click shows the disclaimer and legal texts. The
 * next click fades the music and asks the loading screen for the menu transition.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.SceneManagement;
using UnityEngine.Events;
using Scene = UnityEngine.SceneManagement.Scene;
public class IntroScene : MonoBehaviour
{

    public GameObject disclaimer;
    public Text disclaimerTXT;

    public GameObject legal;

    public Text langageTXT;
    public Text legalTXT;
    public Text clickToStart;
    public GameObject startingButtons;
    public GameObject langageSelection;

    /// <summary>
    /// Set by showDisclaimerLegal, so the next clickButton leaves for the menu instead.
    /// </summary>
    private bool stateDisclaimer;

    /// <summary>
    /// Assigned in Start, so it is null until this component has started.
    /// </summary>
    public static IntroScene Instance;
    void Start()
    {

        Instance = this;
        // Settings are read from XML only when the launcher scene has not run before.
        if (!LauncherScene.hasBeenLoadedOnce)
        {
            XmlHandler.ChargerSettingsOptions();
        }
        StartCoroutine(WaitAFrame());
    }
    public IEnumerator WaitAFrame()
	{
		if (!LauncherScene.hasBeenLoadedOnce)
		{
			yield return new WaitForSeconds(0.1f);
		}
		// The audio calls below need BanqueSonore's Start to have run, so this polls once per
		// frame until it has.
		while (!BanqueSonore.StartCalled)
		{
			yield return new WaitForEndOfFrame();
		}

		BanqueSonore.StartAUDIO();

		BanqueSonore.PlayMusic(BanqueSonore.Instance.musicIntroScene, true);

		langageTXT.text = "A";


		Debug.Log("CheckForCloudm - FiltresSystem.instance: " + FiltresSystem.instance);
		Debug.Log("CheckForCloudm - FiltresSystem.instance._loadingScreen: " + FiltresSystem.instance._loadingScreen);
		FiltresSystem.instance._loadingScreen.Hide();

		legal.SetActive(false);
		disclaimer.SetActive(false);
		startingButtons.SetActive(false);


		// A value of 1 means first launch is finished, so the language choice is skipped.
		if (SavedSettingsOptions.firstlaunchFinished.currentValue == 1)
		{
			clickToStart.gameObject.SetActive(true);
			langageSelection.SetActive(false);
			clickToStart.text = MSG.GetSentence("clickToStart");
		}
		else
		{
			Debug.Log("showLangageSelection");

			langageSelection.SetActive(true);

			clickToStart.gameObject.SetActive(false);
		}

		StopCoroutine(WaitAFrame());
	}

	public void clickButton()
    {
        BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.sonIntroBtnConfirm);


        if (stateDisclaimer)
            {
                BanqueSonore.Instance.sourceMusic.DOFade(0, 1f);
                FiltresSystem.instance._loadingScreen.Call(TransitionType.introToMenu, false); 

        }
            else
            {

            showDisclaimerLegal();
            }

        }

public void setLangageText(string text)
    {

        langageTXT.text = text;
    }
    public void showDisclaimerLegal()
    {

        Debug.Log("showDisclaimerLegal - Instance.clickToStart: " + Instance.clickToStart);
        Instance.clickToStart.gameObject.SetActive(false);
        legal.SetActive(true);
        disclaimer.SetActive(true);
        startingButtons.SetActive(true);

        // '$' in the stored sentences marks line breaks.
        disclaimerTXT.text = MSG.GetSentence("disclaimer").Replace("$", "\n");
        legalTXT.text = MSG.GetSentence("legal").Replace("$", "\n");
        stateDisclaimer = true;
    }
    public void clickScreen()
    {//pour quand on clique sur le texte ou a cote

        // Clicks count only while the start prompt is shown, not during language selection or the
        // disclaimer.
        if (clickToStart.IsActive())
        {
            clickButton();

        }


    }



    public void openChangelog()
    {
        // Leaves full screen before opening the page in the browser.
        Screen.fullScreen = false;
        Application.OpenURL("https://changelog.example/intro");

    }
}
