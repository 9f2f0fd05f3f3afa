/*
 * Shows the Skidbladnir's hull and shield gauges and its pilot buttons. Awake caches the
 * components the docking handler uses; the drivers handler gives each button a warrior chosen by
 * its object name, then replays every appear animation.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class FSkidControlPrefab : FContentPrefab
{
	public GameObject energyReceiverWindow;
	public Image hullGauge;
	public Image shieldGauge;
	[HideInInspector]
	public Animator animator;

	private _2dxFX_ColorChange hpGaugeFX;
	private _2dxFX_ColorChange shieldGaugeFX;

	public BtnSkidLw[] btnSkidLw;
	public RawImage rawImage;

	public void Awake()
	{
		animator = GetComponent<Animator>();
		hpGaugeFX = hullGauge.GetComponent<_2dxFX_ColorChange>();
		shieldGaugeFX = shieldGauge.GetComponent<_2dxFX_ColorChange>();
	}

	public void OnDockingStatusChange()
	{
		shieldGaugeFX.enabled = false;
		hpGaugeFX.enabled = false;
		// Gauges stay hidden only while docked as garageSkid; any other dock type shows them.
		hullGauge.gameObject.SetActive(IFSCL.VarG.skidbladnir.dockedType != SeaVehicleDockType.garageSkid);
		shieldGauge.gameObject.SetActive(IFSCL.VarG.skidbladnir.dockedType != SeaVehicleDockType.garageSkid);
	}

	public void OnDriversUpdate()
	{

		foreach (var btn in btnSkidLw)
		{
			// A name matching no pattern passes null, and the first matching check wins.
			LyokoGuerrier lw = null;
			if (btn.name.Contains("skidbladnir")) lw = IFSCL.VarG.skidbladnir.LGRef;
			else if (btn.name.Contains("navskidP")) lw = IFSCL.VarG.navskidP.LGRef;
			else if (btn.name.Contains("navskidR")) lw = IFSCL.VarG.navskidR.LGRef;
			else if (btn.name.Contains("navskidY")) lw = IFSCL.VarG.navskidY.LGRef;
			else if (btn.name.Contains("navskidS")) lw = IFSCL.VarG.navskidS.LGRef;
			btn.SetLw(lw);
		}
	
		// A separate loop, so all buttons get their warrior before any animation starts.
		foreach (var btn in btnSkidLw)
		{
			btn.AnimAppear();
		}
	}
}
