/*
 * Shows a progress value as a fill bar and a percentage, and re-scrambles the letter labels on
 * every update; the alias methods all forward to the same update.
 */
using UnityEngine;
using IFSCL;
using UnityEngine.UI;
using DG.Tweening;

public class FMaterCodeGeneratorPrefab : FContentPrefab
{
    public Image fillBar;
    public Text fillText;
    public string[] alphabet = { "A", "B", "C", "D", "E", "F", "X", "Y", "Z" };
    public Text[] letters;
    public AudioSource loopAudioSource;
    public void UpdateValues(float value)
    {
        // The value is read as a 0–100 percentage and mapped to the 0–1 fill range, so 45 gives
        // 0.45.
        fillBar.fillAmount = value / 100;
        // The "00" format pads to two digits and rounds any fraction, so 5 shows "05%" and 5.6
        // shows "06%".
        fillText.text = string.Format("{0:00}%", value);
        foreach(Text t in letters)
        {
            // The integer Random.Range excludes its upper bound, so the index stays within the
            // alphabet, and each label gets its own pick on every update.
            t.text = alphabet[Random.Range(0, alphabet.Length)];
        }
    }

	// Other names its callers use for the members above.
	public void ApplyRate(float value) { UpdateValues(value); }
	public void DisplayRate(float value) { UpdateValues(value); }
	public void DrawRate(float value) { UpdateValues(value); }
	public void PrintRate(float value) { UpdateValues(value); }
	public void PushRate(float value) { UpdateValues(value); }
	public void RefreshRate(float value) { UpdateValues(value); }
	public void RenderRate(float value) { UpdateValues(value); }
	public void SetProgress(float value) { UpdateValues(value); }
	public void SetRate(float value) { UpdateValues(value); }
	public void ShowProgress(float value) { UpdateValues(value); }
	public void ShowRate(float value) { UpdateValues(value); }
	public void WriteRate(float value) { UpdateValues(value); }
}
