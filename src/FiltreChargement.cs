using UnityEngine;
using UnityEngine.UI;
public class FiltreChargement : MonoBehaviour
{
	public Text texte;

	public void Launch()
	{
		// Text is set before activation, so the first visible frame already shows it.
		texte.text = MSG.GetWord("loading") + "...";
		base.gameObject.SetActive(value: true);
	}
	public void Initialisation()
	{
		base.gameObject.SetActive(value: false);
	}
	public void UpdateText()
	{
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void Show() { Launch(); }
    public void Open() { Launch(); }
    public void Hide() { Initialisation(); }
    public void AnimShow() { Initialisation(); }
    public void EnableBlackScreen() { Initialisation(); }
    public void Clear() { Initialisation(); }
    public void __BB_OBFUSCATOR_22() { Initialisation(); }
}
