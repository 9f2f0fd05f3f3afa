/*
 * A UI content prefab that shows the auto-mode label in white when auto mode is on and grey when
 * it is off.
 */
using UnityEngine;
using UnityEngine.UI;

public class FHoloPrefab : FContentPrefab
{
	public Text holosystemTXT;

	public Text holosystemAutoTXT;

	private void Start()
	{
	}

	private void On3DChanged()
	{
	}

	public void OnAutoModeChanged(bool onOff)
	{
		if (onOff)
		{
			this.holosystemAutoTXT.color = Color.white;
			return;
		}
		this.holosystemAutoTXT.color = Color.grey;
	}
}
