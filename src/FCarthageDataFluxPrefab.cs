/*
 * Adds public references to two fill images, a color effect and a wait text.
 */
using UnityEngine.UI;

public class FCarthageDataFluxPrefab : FContentPrefab
{
	public Image fillBar;

	public _2dxFX_ColorChange colorFx;

	public Text waitText;

	public Image fillLoop;
}
