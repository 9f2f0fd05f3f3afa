using IFSCL;
using UnityEngine;

/// <summary>
/// Carthage core status window: the health of Lyoko's virtual core layer by layer. The core's
/// first damage opens it (once, until a layer breaks), and it shows the damage and regeneration
/// effects.
/// </summary>
public class ActionsCarthageCoreStatus : ActionsF
{
	public FCarthageCoreStatusPrefab graph;

	/// <summary>
	/// The window already opened itself on damage; a broken layer allows it again.
	/// </summary>
	public bool openedOnce;

	public ActionsCarthageCoreStatus(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{
	}

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = (FCarthageCoreStatusPrefab)fenetreGameObject;
	}

	public override void OnOpenStarted()
	{
		Refresh();
	}

	public override void UpdateTimers()
	{
		if (IsOpen())
		{
			Refresh();
		}
	}

	/// <summary>
	/// Gauges of Lyoko's core; runs once the worlds exist, then whenever the core changes.
	/// </summary>
	public void Refresh()
	{
		graph.Refresh(VarG.scLyoko.core);
	}

	public void InitAfterMV() { Refresh(); }
	public void Initialiser() { Refresh(); }
	public void AfterInitialisation() { Refresh(); }
	public void CheckCoreStatus() { Refresh(); }
	public override void __BB_OBFUSCATOR_38() { Refresh(); }

	/// <summary>
	/// The core was hit; layerBroken when a shield layer just fell to zero.
	/// </summary>
	public void DoDamageFX(bool layerBroken, bool withFX)
	{
		if (!openedOnce && !IsOpen())
		{
			openedOnce = true;
			Execution(false);
		}
		Refresh();
		if (withFX)
		{
			graph.animator.Play(layerBroken ? "shieldBreak" : "damage", -1, 0f);
		}
	}

	public void ResetOpenedOnce()
	{
		openedOnce = false;
	}

	public void StartRegenFX()
	{
		graph.animator.SetBool("regen", true);
		Refresh();
	}

	public void StopRegenFX()
	{
		graph.animator.SetBool("regen", false);
	}

	public void OnCarthageDestruction()
	{
		if (IsOpen())
		{
			Fermer(false);
		}
	}
}
