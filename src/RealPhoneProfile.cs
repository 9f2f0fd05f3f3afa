/*
 * Shows one LyokoGuerrier's state on a phone profile slot, refreshed every frame: virtual,
 * otherwise "unknown", with lost overriding both and showing the profile cross. The colors are
 * static fields that RealPhoneScreen sets in its Start. Setup binds a player, shows the slot and
 * hides both crosses, while raz unbinds and hides it.
 */
using UnityEngine;
using UnityEngine.UI;

public class RealPhoneProfile : MonoBehaviour
{

	public Text status;
	public Image profileIcon;
	public Image phoneIcon;
	public LyokoGuerrier lg;
	public GameObject profileCross;
	public GameObject phoneCross;

	public static Color32 virtTextColor;
	public static Color32 unknowTextColor;
	public static Color32 realWorldTextColor;
	public static Color32 koTextColor;

	// Update is called once per frame
	void Update()
	{
		if (lg != null)
		{
			if (lg.IsVirt())
			{
				status.text = MSG.GetWord("virt");
				status.color = phoneIcon.color = virtTextColor;
			}

			if (!lg.IsVirt())
			{
				status.text = "unknown";
				status.color = phoneIcon.color = realWorldTextColor;
			}

			// Checked last so that its text and color overwrite whatever the virtual check set in
			// the same frame.
			if (lg.IsPerdu())
			{
				status.text = "lost";
				profileCross.SetActive(true);
				status.color = phoneIcon.color = koTextColor;
			}
			else
			{
				profileCross.SetActive(false);
			}
		}
	}
	public void raz()
	{
		lg = null;
		this.gameObject.SetActive(false);
	}
	public void Setup(LyokoGuerrier _lg)
	{
		lg = _lg;
		this.gameObject.SetActive(true);
		phoneCross.SetActive(false);
		profileCross.SetActive(false);
	}
}
