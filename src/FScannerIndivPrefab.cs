/*
 * Drives a scanner bar animation and reports when it finishes. A caller assigns an ActionsF with
 * SetLinkedAction, then starts the Animator's loading state with StartAnim. OnCompleteAnim then
 * notifies that action before calling Fermer on the inherited logicAction. StopAnim returns the
 * bars to their idle state, and the remaining public methods only forward to these members.
 */
using UnityEngine;

public class FScannerIndivPrefab : FContentPrefab
{
	/// <summary>
	/// Animator whose scannerIndiv_Idle and scannerIndiv_Loading states StopAnim and StartAnim
	/// play; it must be assigned, since neither method checks it for null.
	/// </summary>
	public Animator barres;

	/// <summary>
	/// Optional colour effect that may be left unassigned, because SetLinkedAction tests it before
	/// use.
	/// </summary>
	public _2dxFX_ColorRGB colorFx;

	/// <summary>
	/// Receives OnCompleteScannerIndiv in OnCompleteAnim; set it through SetLinkedAction first, or
	/// OnCompleteAnim throws a NullReferenceException.
	/// </summary>
	public ActionsF linkedAction;

	public void OnCompleteAnim()
	{
		linkedAction.OnCompleteScannerIndiv();
		// Reached only after the linked action has been notified; if that call throws, Fermer
		// never runs.
		logicAction.Fermer();
	}

	public void SetLinkedAction(ActionsF f, bool withColorFx = false)
	{
		linkedAction = f;
		// Unity's bool conversion is false for an unassigned or destroyed component, so without
		// colorFx the withColorFx flag is ignored.
		if ((bool)colorFx)
		{
			colorFx.enabled = withColorFx;
		}
	}

	public void StopAnim()
	{
		// Layer -1 lets the Animator find the named state on any layer; normalized time 0 restarts
		// idle from its first frame.
		barres.Play("scannerIndiv_Idle", -1, 0f);
	}

	public void StartAnim(bool direct = false)
	{
		// When direct is true, normalized time 1 starts the loading state at its end, skipping its
		// playback; otherwise time 0 plays it from the beginning.
		if (direct)
		{
			barres.Play("scannerIndiv_Loading", -1, 1f);
		}
		else
		{
			barres.Play("scannerIndiv_Loading", -1, 0f);
		}
	}

	// Other names its callers use for the members above.
	public void __BB_OBFUSCATOR_0(bool direct = false) { StartAnim(direct); }
	/// <summary>
	/// Parameterless forwarders call StopAnim; those taking direct pass it unchanged to StartAnim.
	/// </summary>
	public void __BB_OBFUSCATOR_102() { StopAnim(); }
	public void __BB_OBFUSCATOR_13(bool direct = false) { StartAnim(direct); }
	public void __BB_OBFUSCATOR_14() { StopAnim(); }
	public void __BB_OBFUSCATOR_17() { StopAnim(); }
	public void __BB_OBFUSCATOR_18(bool direct = false) { StartAnim(direct); }
	public void __BB_OBFUSCATOR_25(bool direct = false) { StartAnim(direct); }
	public void __BB_OBFUSCATOR_26() { StopAnim(); }
	public void __BB_OBFUSCATOR_28(bool direct = false) { StartAnim(direct); }
	public void __BB_OBFUSCATOR_3(bool direct = false) { StartAnim(direct); }
	public void __BB_OBFUSCATOR_31() { StopAnim(); }
	public void __BB_OBFUSCATOR_32(bool direct = false) { StartAnim(direct); }
	public void __BB_OBFUSCATOR_34() { StopAnim(); }
	public void __BB_OBFUSCATOR_37(bool direct = false) { StartAnim(direct); }
	public void __BB_OBFUSCATOR_43(bool direct = false) { StartAnim(direct); }
	public void __BB_OBFUSCATOR_45() { StopAnim(); }
	public void __BB_OBFUSCATOR_48(bool direct = false) { StartAnim(direct); }
	public void __BB_OBFUSCATOR_5(bool direct = false) { StartAnim(direct); }
	public void __BB_OBFUSCATOR_52(bool direct = false) { StartAnim(direct); }
	public void __BB_OBFUSCATOR_54(bool direct = false) { StartAnim(direct); }
	public void __BB_OBFUSCATOR_57(bool direct = false) { StartAnim(direct); }
	public void __BB_OBFUSCATOR_61() { StopAnim(); }
	public void __BB_OBFUSCATOR_63(bool direct = false) { StartAnim(direct); }
	public void __BB_OBFUSCATOR_67() { StopAnim(); }
	public void __BB_OBFUSCATOR_7(bool direct = false) { StartAnim(direct); }
	public void __BB_OBFUSCATOR_71(bool direct = false) { StartAnim(direct); }
	public void __BB_OBFUSCATOR_74() { StopAnim(); }
	public void __BB_OBFUSCATOR_79(bool direct = false) { StartAnim(direct); }
	public void __BB_OBFUSCATOR_80(bool direct = false) { StartAnim(direct); }
	public void __BB_OBFUSCATOR_81() { StopAnim(); }
	public void __BB_OBFUSCATOR_83() { StopAnim(); }
	public void __BB_OBFUSCATOR_84(bool direct = false) { StartAnim(direct); }
	public void __BB_OBFUSCATOR_85() { StopAnim(); }
	public void __BB_OBFUSCATOR_92(bool direct = false) { StartAnim(direct); }
	public void __BB_OBFUSCATOR_93() { StopAnim(); }
	public void __BB_OBFUSCATOR_98() { StopAnim(); }

	// Other names its callers use for the members above.
	public void AssignVirtualBuilder(ActionsF f, bool withColorFx = false) { SetLinkedAction(f, withColorFx); }
	/// <summary>
	/// Same as AssignVirtualBuilder: both arguments go straight to SetLinkedAction.
	/// </summary>
	public void WhoCalledVb(ActionsF f, bool withColorFx = false) { SetLinkedAction(f, withColorFx); }
}
