/*
 * Shows an Image's fill amount as percentage text, refreshed every frame.
 */
using UnityEngine;
using UnityEngine.UI;
public class FillToNumber : MonoBehaviour
{
	public Image fill;

	[SerializeField]
	public Text txt;
	private void Update()
	{
		// The cast truncates, so 0.999 shows 99%.
		txt.text = (int)(fill.fillAmount * 100f) + "%";
	}
	public void SetFillValue(float a) {
		fill.fillAmount=a;
	}
}
