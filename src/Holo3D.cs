using System;
using UnityEngine;

public class Holo3D : MonoBehaviour
{
	/// <summary>
	/// Filled in Awake by matching the GameObject's exact name; if two objects share one of these
	/// names, whichever runs Awake last overwrites the slot.
	/// </summary>
	public static Holo3D InstanceSc;

	public static Holo3D InstanceLaptop;

	public static Holo3D InstanceLab;

	public static Holo3D InstanceLocator;

	public Supercalculateur replikaTarget;

	public HoloTargetType holoTarget;

	public Lyoko3D lyoko3D;

	public GameObject carthage3D;

	public GameObject web3D;

	public GameObject skid3D;

	public GameObject replikaMontagne3D;

	public GameObject replikaDesert3D;

	public GameObject replikaBanquise3D;

	public GameObject replikaForet3D;

	private void Awake()
	{
		// A GameObject with any other name registers in no slot but is still hidden below.
		switch (base.gameObject.name)
		{
		case "Holo3D_sc":
			InstanceSc = this;
			break;
		case "Holo3D_laptop":
			InstanceLaptop = this;
			break;
		case "Holo3D_lab":
			InstanceLab = this;
			break;
		case "Holo3D_locator":
			InstanceLocator = this;
			break;
		}
		// This runs after registration so that HideAll's InstanceLocator check already sees this
		// object as the locator.
		HideAll();
	}

	public void Update()
	{
		if (this == InstanceSc && ActionsF.holo.autoMode)
		{
			return;
		}
		_ = holoTarget;
	}

	public void Update3D()
	{
		// Everything is hidden first so that at most one model is left showing after the switch.
		HideAll();
		switch (holoTarget)
		{
		case HoloTargetType.skid:
			skid3D.gameObject.SetActive(value: true);
			break;
		case HoloTargetType.map:
			lyoko3D.gameObject.SetActive(value: true);
			break;
		case HoloTargetType.carthage:
			// The locator instance never turns on the Carthage, web or Replika models, matching
			// HideAll, which never touches them for it.
			if (this != InstanceLocator)
			{
				carthage3D.SetActive(value: true);
			}
			break;
		case HoloTargetType.web:
			if (this != InstanceLocator)
			{
				web3D.SetActive(value: true);
			}
			break;
		case HoloTargetType.replika:
			if (this == InstanceLocator)
			{
				break;
			}
			// Each region model matches either of two supercalculateur references; Carthage has
			// only one.
			if (replikaTarget == IFSCL.VarG.scMontagne || replikaTarget == IFSCL.VarG.scMontagne2)
			{
				replikaMontagne3D.SetActive(value: true);
			}
			else if (replikaTarget == IFSCL.VarG.scDesert || replikaTarget == IFSCL.VarG.scDesert2)
			{
				replikaDesert3D.SetActive(value: true);
			}
			else if (replikaTarget == IFSCL.VarG.scBanquise || replikaTarget == IFSCL.VarG.scBanquise2)
			{
				replikaBanquise3D.SetActive(value: true);
			}
			else if (replikaTarget == IFSCL.VarG.scForet || replikaTarget == IFSCL.VarG.scForet2)
			{
				replikaForet3D.SetActive(value: true);
			}
			else if (replikaTarget == IFSCL.VarG.scCarthage)
			{
				carthage3D.SetActive(value: true);
			}
			else
			{
				// An unmatched target, including null, leaves every model hidden and only logs a
				// warning.
				UnityEngine.Debug.LogWarning("NO OTHER SC FOUND in HOLO3D");
			}
			break;
		}
	}

	public void SetTarget(HoloTargetType ht, Supercalculateur _replikaTarget = null)
	{
		holoTarget = ht;
		// Other target types keep the previous replikaTarget; a later SetTarget(replika) with no
		// second argument sets it to null, which hits the warning branch.
		if (ht == HoloTargetType.replika)
		{
			replikaTarget = _replikaTarget;
		}
		Update3D();
	}

	public void HideAll()
	{
		lyoko3D.gameObject.SetActive(value: false);
		skid3D.SetActive(value: false);
		if (!(this == InstanceLocator))
		{
			carthage3D.SetActive(value: false);
			web3D.SetActive(value: false);
			replikaMontagne3D.SetActive(value: false);
			replikaDesert3D.SetActive(value: false);
			replikaBanquise3D.SetActive(value: false);
			replikaForet3D.SetActive(value: false);
		}
	}

	/// <summary>
	/// These static helpers dereference all four slots, so each must have been registered, or a
	/// NullReferenceException is thrown.
	/// </summary>
	public static void RebootSphere_PlayPart1_ALL()
	{
		InstanceSc.lyoko3D.RebootSphere_PlayPart1();
		InstanceLaptop.lyoko3D.RebootSphere_PlayPart1();
		InstanceLab.lyoko3D.RebootSphere_PlayPart1();
		InstanceLocator.lyoko3D.RebootSphere_PlayPart1();
	}

	public static void RebootSphere_PlayPart2_ALL()
	{
		InstanceSc.lyoko3D.RebootSphere_PlayPart2();
		InstanceLaptop.lyoko3D.RebootSphere_PlayPart2();
		InstanceLab.lyoko3D.RebootSphere_PlayPart2();
		InstanceLocator.lyoko3D.RebootSphere_PlayPart2();
	}

	public static void UpdateStatusAll()
	{
		InstanceSc.lyoko3D.UpdateStatus();
		InstanceLaptop.lyoko3D.UpdateStatus();
		InstanceLab.lyoko3D.UpdateStatus();
		InstanceLocator.lyoko3D.UpdateStatus();
	}
}
