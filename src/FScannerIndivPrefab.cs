using Assets.Scripts.Forum.Objets_Visiteur;
using UnityEngine;

public class FScannerIndivPrefab : FContentPrefab
{
	public Animator barres;

	public _2dxFX_ColorRGB colorFx;

	public ActionsF linkedAction;

	public void OnCompleteAnim()
	{
		linkedAction.OnCompleteScannerIndiv();
		// Notifies the linked action before closing, so the action must be set through
		// SetLinkedAction first or this call fails.
		logicAction.Fermer();
	}

	public void SetLinkedAction(ActionsF f, bool withColorFx = false)
	{
		linkedAction = f;
		// The colour effect is optional; without one the flag is ignored.
		if ((bool)colorFx)
		{
			colorFx.enabled = withColorFx;
		}
	}

	public void StopAnim()
	{
		barres.Play("scannerIndiv_Idle", -1, 0f);
	}

	public void StartAnim(bool direct = false)
	{
		if (direct)
		{
			// Normalized time 1 jumps straight to the loading end.
			barres.Play("scannerIndiv_Loading", -1, 1f);
		}
		else
		{
			barres.Play("scannerIndiv_Loading", -1, 0f);
		}
	}
}
