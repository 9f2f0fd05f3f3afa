using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Content of the Carthage core status window: one gauge per layer of Lyoko's virtual core and
/// the animator of the damage and regeneration effects.
/// </summary>
public class FCarthageCoreStatusPrefab : FContentPrefab
{
	public Image shield0Gauge;

	public Image shield1Gauge;

	public Image coreGauge;

	public Animator animator;

	/// <summary>
	/// Health left in Lyoko's core, shields included.
	/// </summary>
	public float GetTotal()
	{
		return IFSCL.VarG.scLyoko.core.GetTotal_Hp();
	}

	public void Refresh(VirtualCore core)
	{
		shield0Gauge.fillAmount = core.shield0_Hp / VirtualCore.shield_HpMAX;
		shield1Gauge.fillAmount = core.shield1_Hp / VirtualCore.shield_HpMAX;
		coreGauge.fillAmount = core.core_Hp / VirtualCore.core_HpMAX;
	}
}
