/*
 * Drives one scanner's power gauge on screen. Each instance adds itself to a shared static list on
 * Awake and is bound to a Scanner by id. UpdateTimersFast then moves every listed gauge toward its
 * scanner's puissance value. When the scanner's branchement flag is false, a box is shown instead
 * of the gauge. RazALL empties the list, so objects that already exist are no longer updated.
 */
using System.Collections.Generic;
using IFSCL;
using UnityEngine;
using UnityEngine.UI;

public class ScannerObject : MonoBehaviour
{
	public static List<ScannerObject> liste = new List<ScannerObject>();

	public Animator cercleanim0;

	public Animator cercleanim1;

	public Animator cercleanim2;

	public Animator fxSelection;

	public GameObject box;

	public Image gauges;

	public Text pourcentage;

	public Animator barre_virt;

	public Animator barre_green;

	/// <summary>
	/// Value currently shown by the gauge and percentage text.
	/// </summary>
	private int currentAvancee;

	/// <summary>
	/// Stays null until SetMatchingScanner is called; Animerscannerpower does nothing while it is
	/// null.
	/// </summary>
	private Scanner scannerMatch;

	public void SetMatchingScanner(int _id)
	{
		scannerMatch = Scanner.GetScanner(_id);
	}

	public void Animerscannerpower()
	{
		if (scannerMatch == null)
		{
			return;
		}
		if (!scannerMatch.branchement)
		{
			box.SetActive(value: true);
			gauges.gameObject.SetActive(value: false);
			return;
		}
		box.SetActive(value: false);
		gauges.gameObject.SetActive(value: true);
		if (scannerMatch.puissance == currentAvancee)
		{
			return;
		}
		if (ActionsF.scanners.etat != 1 && ActionsF.scanners.etat != 2)
		{
			return;
		}
		// Moves at most 3 units per call toward puissance. For example, with currentAvancee 10 and
		// puissance 15, the value is 13 after one call and 15 after the next.
		int i = 3;
		for (; i > 0; i--)
		{
			if (scannerMatch.puissance > currentAvancee)
			{
				currentAvancee++;
			}
			else if (scannerMatch.puissance < currentAvancee)
			{
				currentAvancee--;
			}
		}
		if (currentAvancee <= 0)
		{
			gauges.gameObject.SetActive(value: false);
		}
		else
		{
			gauges.gameObject.SetActive(value: true);
			// The frame index is one below the value, so a value of 1 uses frame 0.
			gauges.sprite = SpriteSheet.GetByName(GameScene.scannerGreen_sp, "sps_scanner_green_" + (currentAvancee - 1), true);
		}
		pourcentage.text = currentAvancee + "%";
	}

	public void UpdateJauges(bool direct = false)
	{
		if (direct)
		{
			// Sets the value one below the target so the next Animerscannerpower call still sees a
			// difference and redraws. This needs SetMatchingScanner to have been called first.
			currentAvancee = scannerMatch.puissance - 1;
		}
	}

	public void Awake()
	{
		liste.Add(this);
	}

	public static void UpdateTimersFast()
	{
		foreach (ScannerObject item in liste)
		{
			item.Animerscannerpower();
		}
	}

	public static void RazALL()
	{
		liste.Clear();
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void __BB_OBFUSCATOR_109(bool direct = false) { UpdateJauges(direct); }
    public void __BB_OBFUSCATOR_22(bool direct = false) { UpdateJauges(direct); }
    public void __BB_OBFUSCATOR_28(int _id) { SetMatchingScanner(_id); }
    public void __BB_OBFUSCATOR_31(bool direct = false) { UpdateJauges(direct); }
    public void __BB_OBFUSCATOR_49(bool direct = false) { UpdateJauges(direct); }
    public void __BB_OBFUSCATOR_57(bool direct = false) { UpdateJauges(direct); }
    public void __BB_OBFUSCATOR_64(int _id) { SetMatchingScanner(_id); }
    public void __BB_OBFUSCATOR_79(bool direct = false) { UpdateJauges(direct); }
    public void __BB_OBFUSCATOR_92(int _id) { SetMatchingScanner(_id); }
    public void __BB_OBFUSCATOR_94(int _id) { SetMatchingScanner(_id); }
	public static void CheckValueScanner() { UpdateTimersFast(); }
}
