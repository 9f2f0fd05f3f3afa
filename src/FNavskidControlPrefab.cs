/*
 * Drives a content panel: Awake caches color-change effects from the hull and shield gauges, which
 * OnDockingStatusChange then toggles. OnDriverUpdate refreshes and animates the driver button.
 */
using UnityEngine;
using UnityEngine.UI;

public class FNavskidControlPrefab : FContentPrefab
{
	public void OnDriverUpdate(LyokoGuerrier _newLG)
	{
		btnSkidLw.SetLw(_newLG);
		btnSkidLw.AnimAppear();
	}

	public void OnDockingStatusChange()
	{
		// Both gauge effects are enabled only for the skidClamp or garageSkid dock types; any
		// other dock type disables both.
		shieldGaugeFX.enabled = (hpGaugeFX.enabled =
			IFSCL.VarG.skidbladnir.dockedType == SeaVehicleDockType.skidClamp ||
			IFSCL.VarG.skidbladnir.dockedType == SeaVehicleDockType.garageSkid);
	}

	public void Awake()
	{
		animator = base.GetComponent<Animator>();
		hpGaugeFX = hullGauge.GetComponent<_2dxFX_ColorChange>();
		shieldGaugeFX = shieldGauge.GetComponent<_2dxFX_ColorChange>();
	}

	public Image hullGauge;

	public Image shieldGauge;

	[HideInInspector]
	public Animator animator;

	private _2dxFX_ColorChange hpGaugeFX;

	private _2dxFX_ColorChange shieldGaugeFX;

	public BtnSkidLw btnSkidLw;
}
