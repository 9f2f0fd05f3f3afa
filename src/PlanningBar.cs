/*
 * Displays one day's date and weather icon in the UI: SetDate writes the day and month texts, and
 * Set chooses the weather sprite from the shared Agenda instance.
 */
using UnityEngine;
using UnityEngine.UI;

public class PlanningBar : MonoBehaviour
{
	public Text dayNumTxt;

	public Text monthNumTxt;

	public Text dayTxt;

	public Image weatherIcon;

	private void Update()
	{
	}

	private void Start()
	{
	}

	public void SetDate(int day, int month)
	{
		// The 00 format pads to two digits, so day 5 and month 3 show as 05 and /03.
		dayNumTxt.text = $"{day:00}";
		monthNumTxt.text = $"/{month:00}";
	}

	public PlanningBar() {}

	public void Set(WeatherType weatherType)
	{
		switch (weatherType)
		{
		// No weather shows the sun sprite; a value outside these four cases leaves the current
		// sprite unchanged.
		case WeatherType.None:
			weatherIcon.sprite = Agenda.Instance.sun;
			break;
		case WeatherType.Rain:
			weatherIcon.sprite = Agenda.Instance.rain;
			break;
		case WeatherType.Snow:
			weatherIcon.sprite = Agenda.Instance.snow;
			break;
		case WeatherType.Storm:
			weatherIcon.sprite = Agenda.Instance.storm;
			break;
		}
	}
}
