/*
 * Controls Unity's global time scale through static methods, a debug slider held as the singleton
 * Instance, and two key toggles for fast and slow play. The methods that set speed also move the
 * slider once Instance exists, while AdjustSpeed changes only Time.timeScale. Each frame the scale
 * is floored to tenths and shown in a text field.
 */
using UnityEngine;
using UnityEngine.UI;

public class GameSpeedControl : MonoBehaviour
{
	public static GameSpeedControl Instance;

	public Text texfieldValue;

	public static GameObject DebugTimerSliderPrefab;

	public static bool speedFast = false;

	public static bool speedSlow = false;

	public static void AdjustSpeedFromCode(float newSpeed)
	{
		Time.timeScale = newSpeed;
		// The slider is only synced after Awake has set Instance; before that, only the time scale
		// changes.
		if ((bool)Instance)
		{
			Instance.GetComponent<Slider>().value = newSpeed;
		}
	}

	public static void EnableOfflinePause()
	{
		// Sets the speed to zero without moving the slider, so the slider keeps its old value.
		AdjustSpeed(0f);
	}

	public static void AdjustSpeed(float newSpeed)
	{
		Time.timeScale = newSpeed;
	}

	public void AdjustSpeedFromSlider()
	{
		if ((bool)Instance)
		{
			AdjustSpeed(Instance.GetComponent<Slider>().value);
		}
	}

	public void ResetSpeedFromSlider()
	{
		ResetSpeed();
	}

	public static void ResetSpeed()
	{
		Time.timeScale = 1f;
		if ((bool)Instance)
		{
			Instance.GetComponent<Slider>().value = 1f;
		}
	}

	public static void CreateInstance(bool debugStatus, GameObject stage)
	{
		// True shows the slider and resets the speed to 1; false only hides it and leaves the
		// current speed.
		if (debugStatus)
		{
			if ((bool)Instance)
			{
				Instance.gameObject.SetActive(value: true);
			}
			ResetSpeed();
		}
		else if ((bool)Instance)
		{
			Instance.gameObject.SetActive(value: false);
		}
	}

	public static void CheckShortcut(KeyCode key)
	{
		if (!Input.GetKeyDown(key))
		{
			return;
		}
		// Pressing either shortcut clears the other flag, so the fast and slow toggles are never
		// both on; a second press returns the speed to 1.
		speedSlow = false;
		if (!speedFast)
		{
			AdjustSpeedFromCode(6f);
			speedFast = true;
		}
		else
		{
			Instance.ResetSpeedFromSlider();
			speedFast = false;
		}
	}

	public static void CheckShortcutSlow(KeyCode key)
	{
		if (!Input.GetKeyDown(key))
		{
			return;
		}
		speedFast = false;
		if (!speedSlow)
		{
			AdjustSpeedFromCode(0.5f);
			speedSlow = true;
		}
		else
		{
			Instance.ResetSpeedFromSlider();
			speedSlow = false;
		}
	}

	private void Awake()
	{
		Instance = this;
	}

	private void Update()
	{
		// Floors to one decimal, e.g. 0.57 becomes 0.5, so any speed set between frames is
		// truncated here.
		Time.timeScale = Mathf.Floor(Time.timeScale * 10f) / 10f;
		texfieldValue.text = Time.timeScale.ToString();
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void RestoreSpeed() { ResetSpeed(); }
    public static void SetToNormal() { ResetSpeed(); }
    public static void Ini(bool debugStatus, GameObject stage) { CreateInstance(debugStatus, stage); }
    public static void Setup(bool debugStatus, GameObject stage) { CreateInstance(debugStatus, stage); }
    public static void checkSlowCamera(bool debugStatus, GameObject stage) { CreateInstance(debugStatus, stage); }
    public static void RefreshSpeedOptions(bool debugStatus, GameObject stage) { CreateInstance(debugStatus, stage); }
    public static void __BB_OBFUSCATOR_17(bool debugStatus, GameObject stage) { CreateInstance(debugStatus, stage); }
    /// <summary>
    /// The pause value goes in as debugStatus, so true resets the speed to 1 and does not stop
    /// time.
    /// </summary>
    public static void SetPause(bool pause, GameObject stage) { CreateInstance(pause, stage); }
}
