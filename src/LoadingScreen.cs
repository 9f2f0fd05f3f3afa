/*
 * Runs a full-screen loading overlay that fades in over the current scene, switches scenes
 * according to a TransitionType, prints progress lines into a text panel and then fades back out.
 * Call sets up the overlay and picks one of three fade paths: Xana icon, boot icon or plain. The
 * boot and plain paths end in Complete on their own, while the Xana path waits for endXana.
 * Complete either loads a scene directly or goes through LoadingScene plus an additive async load
 * run by a coroutine. The sceneLoaded handler finishes menu and results loads through
 * TerminerInit, while the game scene waits for a confirming input caught in Update. The static
 * instance lets game-scene code add progress lines through the static SetTextFromGameScene
 * methods.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.Analytics;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class LoadingScreen : MonoBehaviour
{
	/// <summary>
	/// Holds the additive load started by LoadGameScene or LoadMenuScene; the coroutines poll
	/// isDone on it, and Update clears it once the game scene is confirmed.
	/// </summary>
	public static AsyncOperation async;

	public Text detailInfo;

	public Image xanaIcon;

	public GameObject bootIcon;

	public GameObject backgroundLoadingMenuToGame;

	public Text texteNum;

	public HintBox hintBox;

	public GameObject confirmStart;

	public CanvasGroup canvasGroup;

	public Text[] clickToContinue;

	/// <summary>
	/// Taken once LoadingScene is active, just before GameScene starts loading; the sceneLoaded
	/// handler subtracts it to report the load time.
	/// </summary>
	private DateTime DT_loadGameScene;

	public static LoadingScreen instance;

	/// <summary>
	/// Makes Update act on the first confirming input only; Display, Hide and DisplayStartConfirm
	/// reset or set it.
	/// </summary>
	private bool hasClickedToStart;

	private void Awake()
	{
		instance = this;
		hasClickedToStart = false;
		confirmStart.SetActive(false);
		bootIcon.SetActive(false);
		backgroundLoadingMenuToGame.SetActive(false);
		xanaIcon.gameObject.SetActive(false);
		base.gameObject.SetActive(true);
		texteNum.enabled = false;
		// Removing each handler before adding it keeps this instance registered once, even if
		// Awake runs again.
		SceneManager.sceneLoaded -= OnLoadingScreen_SceneLoaded;
		SceneManager.sceneLoaded += OnLoadingScreen_SceneLoaded;
		SceneManager.sceneUnloaded -= OnLoadingScreen_SceneUnloaded;
		SceneManager.sceneUnloaded += OnLoadingScreen_SceneUnloaded;
	}

	public void Update()
	{
		// Carries on only when an instance exists, no input has been accepted yet, and a mouse
		// button, Return, keypad Enter or Escape was pressed this frame.
		if (!(instance != null) || hasClickedToStart || !(Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1) || Input.GetMouseButtonDown(2) || Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.KeypadEnter) || Input.GetKeyDown(KeyCode.Escape)))
		{
			return;
		}
		// Set first so the following frames return at once; outside GameScene the input is only
		// logged and the flag stays set.
		hasClickedToStart = true;
		Debug.Log("confirmInputToLaunchInterface _ async: " + async + "/ hasClickedToStart: " + hasClickedToStart);
		SetText("<color=white>input confirmed</color>");
		if (SceneManager.GetActiveScene().name == "GameScene")
		{
			Debug.Log("FILTRE TRANSITION 2");
			if (IFSCL.GameScene.Instance == null)
			{
				Debug.LogError("no GameScene Instance found");
				return;
			}
			async = null;
			// Gives Unity's async texture and mesh upload a 2 ms time slice per frame.
			QualitySettings.asyncUploadTimeSlice = 2;
			TerminerInit("GameScene");
		}
	}

	public void ReceiveGo_FromGameScene()
	{
		// Shows the "click to continue" prompt, hides the boot icon (it shows only while the
		// prompt is off) and clears the flag so Update will accept the next input.
		DisplayStartConfirm(onOff: true, setHasClickedToStart: false, bootIconForceFalse: false);
	}

	public void Display()
	{
		instance = this;
		// Alpha starts at 0 so every fade in Call starts from transparent, and blocking raycasts
		// stops clicks from reaching UI underneath.
		base.gameObject.SetActive(true);
		Cursor.visible = false;
		canvasGroup.alpha = 0f;
		hasClickedToStart = false;
		canvasGroup.blocksRaycasts = true;
		detailInfo.text = "";
	}

	private void MidXana(TransitionType type)
	{
		// The zero-length fade sets the icon transparent at once before the 1 s fade to half
		// opacity; unscaled-time tweens keep playing even when game speed is 0. This path never
		// calls Complete, which only endXana does.
		xanaIcon.gameObject.SetActive(true);
		xanaIcon.DOFade(0f, 0f).SetUpdate(isIndependentUpdate: true);
		xanaIcon.DOFade(0.5f, 1f).SetUpdate(isIndependentUpdate: true);
		canvasGroup.DOFade(1f, 0.5f).SetUpdate(isIndependentUpdate: true);
	}

	private void MidBoot(TransitionType type)
	{
		// Second half of the boot path: the canvas goes from 0.5 to full opacity, and only then
		// does Complete start the scene change.
		if (type == TransitionType.menuToGame || type == TransitionType.resultToGame)
		{
			bootIcon.SetActive(true);
		}
		else
		{
			bootIcon.SetActive(false);
		}
		canvasGroup.DOFade(1f, 0.5f).SetUpdate(isIndependentUpdate: true).OnComplete(delegate
		{
			Complete(type);
		});
	}

	/// <summary>
	/// For example, menuToGame without the icon shows the background, loading text, boot icon and a
	/// hint, then fades 0 to 0.5 in 0.5 s and 0.5 to 1 in another 0.5 s before Complete. gameToMenu
	/// fades 0 to 1 in 0.8 s and then calls Complete.
	/// </summary>
	public void Call(TransitionType type = TransitionType.nothing, bool withXanaIcon = false)
	{
		Debug.Log("<color=orange>Transition : " + type.ToString() + "</color>");
		Display();
		DisplayStartConfirm(onOff: false, setHasClickedToStart: false, bootIconForceFalse: true);
		if (type == TransitionType.gameToResultGameOver || type == TransitionType.gameToResultWin || type == TransitionType.gameToMenu)
		{
			ActionsF.KillAllKeyboardFocus();
			IFSCL.VarG.EditorStartedOnGameScene = false;
		}
		backgroundLoadingMenuToGame.SetActive(type == TransitionType.menuToGame || type == TransitionType.resultToGame);
		texteNum.enabled = type == TransitionType.menuToGame || type == TransitionType.resultToGame;
		bootIcon.SetActive(type == TransitionType.menuToGame || type == TransitionType.resultToGame);
		if (type == TransitionType.menuToGame || type == TransitionType.resultToGame)
		{
			detailInfo.enabled = true;
			hintBox.DisplayHint();
		}
		else
		{
			detailInfo.enabled = false;
		}
		GameSpeedControl.ResetSpeed();
		if (withXanaIcon)
		{
			// The mixer parameter is set at once here so the takeover sound plays without window
			// audio under it.
			BanqueSonore.Instance.mainAudioMixer.SetFloat("VolumeFenetres", -80f);
			BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonXanaTakeControl);
			canvasGroup.DOFade(0f, 0.5f).SetUpdate(isIndependentUpdate: true).OnComplete(delegate
			{
				MidXana(type);
			});
		}
		else if (type == TransitionType.menuToGame || type == TransitionType.resultToGame)
		{
			canvasGroup.DOFade(0.5f, 0.5f).SetUpdate(isIndependentUpdate: true).OnComplete(delegate
			{
				MidBoot(type);
			});
		}
		else
		{
			canvasGroup.DOFade(1f, 0.8f).SetUpdate(isIndependentUpdate: true).OnComplete(delegate
			{
				Complete(type);
			});
		}
		// Music, both effect sources and the VolumeFenetres mixer parameter are faded on every
		// path, whichever fade was picked above.
		BanqueSonore.Instance.sourceBruitagesMenu.DOFade(-80f, 1f).SetUpdate(isIndependentUpdate: true);
		BanqueSonore.Instance.sourceBruitagesInterface.DOFade(-80f, 1f).SetUpdate(isIndependentUpdate: true);
		BanqueSonore.Instance.sourceMusic.DOFade(-80f, 1f).SetUpdate(isIndependentUpdate: true);
		BanqueSonore.Instance.mainAudioMixer.DOSetFloat("VolumeFenetres", -80f, 1f);
	}

	public void Complete(TransitionType type)
	{
		Debug.Log("<color=orange>Complete transition : " + type.ToString() + "</color>");
		// introToMenu and the three end-of-game types replace the scene at once, resultToMenu,
		// menuToGame and resultToGame go through LoadingScene, and the two init types load
		// nothing.
		switch (type)
		{
		case TransitionType.introToMenu:
			FiltresSystem.instance.lastLoadedScene = SceneManager.GetActiveScene();
			SetText("load started: MenuScene");
			SceneManager.LoadScene("MenuScene");
			break;
		case TransitionType.initMenu:
			GameSpeedControl.AdjustSpeed(1f);
			base.gameObject.SetActive(true);
			canvasGroup.alpha = 1f;
			canvasGroup.DOFade(1f, 0f).SetUpdate(isIndependentUpdate: true);
			break;
		case TransitionType.initResults:
			DisplayStartConfirm(onOff: false, setHasClickedToStart: false, bootIconForceFalse: true);
			GameSpeedControl.AdjustSpeed(1f);
			base.gameObject.SetActive(true);
			Cursor.visible = false;
			canvasGroup.alpha = 1f;
			canvasGroup.DOFade(0f, 1f).SetUpdate(isIndependentUpdate: true);
			// The 1 s fade above and TerminerInit's delayed fade both lead the canvas to 0; Hide
			// runs when TerminerInit's tween completes.
			TerminerInit("ResultsScene");
			break;
		case TransitionType.gameToMenu:
			DoEndGameTransition(withResults: false);
			break;
		case TransitionType.gameToResultWin:
			DoEndGameTransition(withResults: true, gameWin: true);
			break;
		case TransitionType.menuToQuit:
			Application.Quit();
			break;
		case TransitionType.gameToResultGameOver:
			DoEndGameTransition(withResults: true, gameWin: false);
			break;
		case TransitionType.resultToMenu:
			FiltresSystem.instance.lastLoadedScene = SceneManager.GetActiveScene();
			base.gameObject.SetActive(true);
			canvasGroup.alpha = 1f;
			SetText("load started: LoadingScene");
			SceneManager.LoadScene("LoadingScene");
			// LoadScene finishes on a later frame, so the coroutine waits until LoadingScene
			// becomes active before it starts the additive load.
			StartCoroutine(LoadMenuScene());
			break;
		case TransitionType.menuToGame:
			base.gameObject.SetActive(true);
			SetText("load started: LoadingScene");
			SceneManager.LoadScene("LoadingScene");
			StartCoroutine(LoadGameScene());
			break;
		case TransitionType.resultToGame:
			base.gameObject.SetActive(true);
			SetText("load started: LoadingScene");
			SceneManager.LoadScene("LoadingScene");
			StartCoroutine(LoadGameScene());
			break;
		}
	}

	private void DoEndGameTransition(bool withResults = true, bool gameWin = false)
	{
		Debug.Log("Filtre End Transition called");
		// Pauses the running game and calls RAZ.ByRestart, then records the scene and loads
		// results or the menu; gameWin is not read in this method.
		if (IFSCL.VarG.ModeMission)
		{
			MissionGestion.resultat = false;
		}
		IFSCL.GameScene.Instance.EnablePauseAndFreeze();
		RAZ.ByRestart(true, true, false);
		// Inside GameScene the game speed is set to 0, and from any other scene the game scene's
		// freeze is turned off.
		if (SceneManager.GetActiveScene().name == "GameScene")
		{
			GameSpeedControl.AdjustSpeed(0f);
		}
		else
		{
			IFSCL.GameScene.Instance.DisableFreezeTime_Start();
		}
		FiltresSystem.instance.lastLoadedScene = SceneManager.GetActiveScene();
		if (withResults)
		{
			SetText("load started: ResultsScene");
			SceneManager.LoadScene("ResultsScene");
		}
		else
		{
			SetText("load started: MenuScene");
			SceneManager.LoadScene("MenuScene");
		}
	}

	public void OnLoadingScreen_SceneLoaded(Scene scene, LoadSceneMode mod)
	{
		Debug.Log("OnSceneLoaded: " + scene.name + " | confirmStart: " + confirmStart);
		// confirmStart is a UnityEngine.Object, so this also returns once the prompt object has
		// been destroyed.
		if (!confirmStart)
		{
			return;
		}
		switch (scene.name)
		{
		case "GameScene":
		{
			SetText("load ended: GameScene", DateTime.Now.Subtract(DT_loadGameScene));
			// Load time is reported only for a first game start in a build or an editor run that
			// began elsewhere; reaching ResultsScene sets hasRestartedGameOnce. For example, a
			// load starting at 12.000 s and ending at 15.250 s sends 3250 ms.
			if (IFSCL.VarG.EditorStartedOnGameScene || IFSCL.VarG.hasRestartedGameOnce)
			{
				break;
			}
			TimeSpan timeSpan2 = default(TimeSpan);
			timeSpan2 = DateTime.Now.Subtract(DT_loadGameScene);
			Debug.Log("totalMs To Load GameScene " + Mathf.Floor((float)timeSpan2.TotalMilliseconds));
			// The event name splits editor timings from player timings, and the payload is the
			// same.
			if (Application.isEditor)
			{
				string arg2 = "loadingTimeEditor";
				Analytics.CustomEvent(arg2, new Dictionary<string, object>
				{
					{
						"gameScene",
						Mathf.Floor((float)timeSpan2.TotalMilliseconds)
					}
				});
			}
			else
			{
				string arg = "loadingTime";
				Analytics.CustomEvent(arg, new Dictionary<string, object>
				{
					{
						"gameScene",
						Mathf.Floor((float)timeSpan2.TotalMilliseconds)
					}
				});
			}
			break;
		}
		case "ReadmeScene":
			SetText("load ended: ReadmeScene");
			break;
		case "ResultsScene":
			SetText("load ended: ResultsScene");
			// Marks that a game has ended, so later GameScene loads skip the timing report.
			IFSCL.VarG.hasRestartedGameOnce = true;
			// Passing true for the flag makes Update ignore clicks while the overlay fades out.
			DisplayStartConfirm(onOff: false, setHasClickedToStart: true, bootIconForceFalse: true);
			TerminerInit("ResultsScene");
			break;
		case "MenuScene":
			SetText("load ended: MenuScene");
			DisplayStartConfirm(onOff: false, setHasClickedToStart: true, bootIconForceFalse: true);
			TerminerInit("MenuScene");
			break;
		}
	}

	public void OnLoadingScreen_SceneUnloaded(Scene scene)
	{
		SetText("unload ended: " + scene.name);
	}

	private IEnumerator LoadGameScene()
	{
		// Polls every 0.1 s. The additive load keeps LoadingScene alive until GameScene is ready,
		// and then LoadingScene is unloaded. No TerminerInit runs here, because the game scene
		// waits for ReceiveGo_FromGameScene and an input.
		while (SceneManager.GetActiveScene().name != "LoadingScene")
		{
			yield return new WaitForSeconds(0.1f);
		}
		Debug.Log("LOAD GAME SCENE");
		FiltresSystem.instance.lastLoadedScene = SceneManager.GetActiveScene();
		DT_loadGameScene = DateTime.Now;
		SetText("load started: GameScene");
		async = SceneManager.LoadSceneAsync("GameScene", LoadSceneMode.Additive);
		while (!async.isDone)
		{
			yield return null;
		}
		SetText("unload started: LoadingScene");
		SceneManager.UnloadSceneAsync("LoadingScene");
	}

	private IEnumerator LoadMenuScene()
	{
		// Same pattern as LoadGameScene with 0.5 s polling, but it ends by starting the overlay's
		// fade-out itself.
		while (SceneManager.GetActiveScene().name != "LoadingScene")
		{
			yield return new WaitForSeconds(0.5f);
		}
		Debug.Log("LOAD MENU SCENE");
		SetText("load started: MenuScene");
		async = SceneManager.LoadSceneAsync("MenuScene", LoadSceneMode.Additive);
		while (!async.isDone)
		{
			yield return null;
		}
		SetText("unload started: LoadingScene");
		SceneManager.UnloadSceneAsync("LoadingScene");
		TerminerInit("MenuScene");
	}

	private void TerminerInit(string initedScene)
	{
		Debug.Log("TerminerInit " + initedScene);
		// GameScene stops game speed and hands control to the game scene, and every other scene
		// gets the cursor and main camera back.
		if (initedScene == "GameScene")
		{
			GameSpeedControl.AdjustSpeed(0f);
			IFSCL.GameScene.Instance.OnLoadingScreenClick();
		}
		else
		{
			Cursor.visible = true;
			Camera.main.enabled = true;
		}
		if ((bool)hintBox)
		{
			hintBox.callFade();
		}
		// Raycasts are released at once so the new scene takes clicks during the fade. Menu and
		// results wait 1.5 s, the game 0.5 s, and then a 0.5 s fade ends in Hide.
		canvasGroup.blocksRaycasts = false;
		if (initedScene == "MenuScene" || initedScene == "ResultsScene")
		{
			canvasGroup.DOFade(0f, 0.5f).SetUpdate(isIndependentUpdate: true).SetDelay(1.5f)
				.OnComplete(delegate
				{
					Hide();
				});
		}
		else
		{
			canvasGroup.DOFade(0f, 0.5f).SetUpdate(isIndependentUpdate: true).SetDelay(0.5f)
				.OnComplete(delegate
				{
					Hide();
				});
		}
	}

	public void Hide()
	{
		hasClickedToStart = false;
		detailInfo.text = "";
		base.gameObject.SetActive(false);
	}

	public void DisplayStartConfirm(bool onOff, bool setHasClickedToStart, bool bootIconForceFalse)
	{
		// Localized labels are refreshed on every call, upper-cased with "..." added to the
		// loading text.
		confirmStart.SetActive(onOff);
		texteNum.text = MSG.GetWord("loading").ToUpper() + "...";
		Text[] labels = clickToContinue;
		foreach (Text label in labels)
		{
			label.text = MSG.GetWord("clickToContinue").ToUpper();
		}
		// With bootIconForceFalse the icon is hidden. Otherwise it is shown only while the prompt
		// is hidden.
		if (bootIconForceFalse)
		{
			bootIcon.SetActive(false);
		}
		else
		{
			bootIcon.SetActive(!onOff);
			if (onOff)
			{
				SetText("<color=white>display confirm</color>");
				Debug.Log("<color=white>display confirm</color>");
			}
		}
		hasClickedToStart = setHasClickedToStart;
	}

	public static void SetTextFromGameScene(string text)
	{
		// With no instance, nothing is written; the log is skipped when the editor started on
		// GameScene.
		if (instance == null)
		{
			if (!IFSCL.VarG.EditorStartedOnGameScene)
			{
				Debug.Log("<color=red>instance=null</color>");
			}
		}
		else
		{
			// New lines go on top, lower-cased, so the panel reads newest first.
			instance.detailInfo.text = text.ToLower() + "\n" + instance.detailInfo.text;
		}
	}

	public static void SetTextFromGameScene(string text, TimeSpan timeSpan)
	{
		if (instance == null)
		{
			if (!IFSCL.VarG.EditorStartedOnGameScene)
			{
				Debug.Log("<color=red>instance=null</color>");
			}
		}
		else
		{
			// Seconds and Milliseconds are components, not totals. 3.050 s prints as "3.50s", and
			// 65.2 s prints as "5.200s".
			instance.detailInfo.text = text.ToLower() + " : " + timeSpan.Seconds + "." + timeSpan.Milliseconds + "s \n" + instance.detailInfo.text;
		}
	}

	public static void SetTextFromGameSceneOk(string text, TimeSpan timeSpan)
	{
		if (instance == null)
		{
			if (!IFSCL.VarG.EditorStartedOnGameScene)
			{
				Debug.Log("<color=red>instance=null</color>");
			}
		}
		else
		{
			// Replaces every match of the lower-cased text, adding the time and "...OK", so a line
			// written earlier with SetTextFromGameScene is marked done. If the text is absent, the
			// panel is unchanged.
			instance.detailInfo.text = instance.detailInfo.text.Replace(text.ToLower(), text.ToLower() + " : " + timeSpan.Seconds + "." + timeSpan.Milliseconds + "s...OK");
		}
	}

	public static void SetTextFromGameSceneOk(string text)
	{
		if (instance == null)
		{
			if (!IFSCL.VarG.EditorStartedOnGameScene)
			{
				Debug.Log("<color=red>instance=null</color>");
			}
		}
		else
		{
			// Same marking without a time; the text must match the earlier line after
			// lower-casing.
			instance.detailInfo.text = instance.detailInfo.text.Replace(text.ToLower(), text.ToLower() + "...OK");
		}
	}

	public void SetText(string text)
	{
		// The Unity bool check skips writing when the panel is unassigned or destroyed.
		if ((bool)detailInfo)
		{
			detailInfo.text = text.ToLower() + "\n" + detailInfo.text;
		}
	}

	public void SetText(string text, TimeSpan timeSpan)
	{
		if ((bool)detailInfo)
		{
			// Uses the same time format as the static timed variant, so 1.008 s shows as "1.8s".
			detailInfo.text = text.ToLower() + " : " + timeSpan.Seconds + "." + timeSpan.Milliseconds + "s \n" + detailInfo.text;
		}
	}

	public void endXana(TransitionType type = TransitionType.nothing)
	{
		// Ends the Xana path begun by Call with withXanaIcon: the icon fades out over 1 s, then
		// Complete runs with the type given here, since Call does not store its type.
		xanaIcon.DOFade(0f, 1f).SetUpdate(isIndependentUpdate: true).OnComplete(delegate
		{
			Complete(type);
		});
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void CallTransition(TransitionType type = TransitionType.nothing, bool withXanaIcon = false) { Call(type, withXanaIcon); }
    public void CallTransitionDirect(TransitionType type = TransitionType.nothing, bool withXanaIcon = false) { Call(type, withXanaIcon); }
    public void CallInit(TransitionType type = TransitionType.nothing, bool withXanaIcon = false) { Call(type, withXanaIcon); }
    public void CallResult(TransitionType type = TransitionType.nothing, bool withXanaIcon = false) { Call(type, withXanaIcon); }
    public void PlayTransition(TransitionType type = TransitionType.nothing, bool withXanaIcon = false) { Call(type, withXanaIcon); }
    public void StartTransition(TransitionType type = TransitionType.nothing, bool withXanaIcon = false) { Call(type, withXanaIcon); }
    public void Transition(TransitionType type = TransitionType.nothing, bool withXanaIcon = false) { Call(type, withXanaIcon); }
    public void InitToHide(TransitionType type = TransitionType.nothing, bool withXanaIcon = false) { Call(type, withXanaIcon); }
    /// <summary>
    /// The activate argument is passed as withXanaIcon.
    /// </summary>
    public void InitToDisplay(TransitionType type = TransitionType.nothing, bool activate = false) { Call(type, activate); }
    /// <summary>
    /// These four forwarders add a new line on top of the panel.
    /// </summary>
    public static void LogStep(string transitionKey) { SetTextFromGameScene(transitionKey); }
    public static void StartStep(string transitionKey) { SetTextFromGameScene(transitionKey); }
    public static void StartFadeIn(string transitionKey) { SetTextFromGameScene(transitionKey); }
    public static void __BB_OBFUSCATOR_30(string transitionKey) { SetTextFromGameScene(transitionKey); }
    /// <summary>
    /// These forwarders mark an existing line with its time instead of adding one.
    /// </summary>
    public static void DebugCheckpoint(string text, TimeSpan timeSpan) { SetTextFromGameSceneOk(text, timeSpan); }
    public static void SetTextFromGameScene2(string text, TimeSpan timeSpan) { SetTextFromGameSceneOk(text, timeSpan); }
    public static void SetTextFromGameSceneFinal(string text, TimeSpan timeSpan) { SetTextFromGameSceneOk(text, timeSpan); }
    public static void SetTextFromGameSceneTimed(string text, TimeSpan timeSpan) { SetTextFromGameSceneOk(text, timeSpan); }
    public static void StartFadeOut(string text, TimeSpan timeSpan) { SetTextFromGameSceneOk(text, timeSpan); }
    public static void LogStepDuration(string text, TimeSpan timeSpan) { SetTextFromGameSceneOk(text, timeSpan); }
    public static void LogStepDurationLong(string text, TimeSpan timeSpan) { SetTextFromGameSceneOk(text, timeSpan); }
    public static void __BB_OBFUSCATOR_16(string text, TimeSpan timeSpan) { SetTextFromGameSceneOk(text, timeSpan); }
    public static void __BB_OBFUSCATOR_7(string text, TimeSpan timeSpan) { SetTextFromGameSceneOk(text, timeSpan); }
}
