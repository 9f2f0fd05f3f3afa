/*
 * Holds scene references for this content prefab and, on each physics step, plays a looping sound
 * only while the displayed sector's status is inCreation or inDestruction, reading that state from
 * ActionsF.carteVirtuelle.
 */
using UnityEngine;

public class FCarteVirtuellePrefab : FContentPrefab
{
	public GameObject rawCollider;

	public RawLocator rawLocator;

	public Animator filtreAnimator;

	public UnityEngine.UI.RawImage rawImageVmap;

	public UnityEngine.UI.RawImage rawImageLocator;

	public MeshCollider meshCollider;

	public LayerMaskParameterList locator_cullMask_lyoko;

	public LayerMaskParameterList locator_cullMask_skid;

	public CanvasGroup zoomGridCanvas;

	public ZoomGrid zoomGrid;

	public AudioSource audioSource_DestructionLoop;

	public void PushFrontFromRawCollider()
	{
		// Hands a push-front request, with false, to the inherited logicAction.
		logicAction.PushFront(false);
	}

	public void FixedUpdate()
	{
		// A closed panel or no shown sector falls to the outer else, which stops the loop.
		if (ActionsF.carteVirtuelle.IsOpen(false) && ActionsF.carteVirtuelle.secteurAff != null)
		{
			if (ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.inCreation || ActionsF.carteVirtuelle.secteurAff.GetStatus() == VirtualBuildStatus.inDestruction)
			{
				// The isPlaying check keeps Play from restarting the clip from its beginning on
				// every physics step.
				if (!audioSource_DestructionLoop.isPlaying)
				{
					audioSource_DestructionLoop.Play();
				}
			}
			else if (audioSource_DestructionLoop.isPlaying)
			{
				audioSource_DestructionLoop.Stop();
			}
		}
		else if (audioSource_DestructionLoop.isPlaying)
		{
			audioSource_DestructionLoop.Stop();
		}
	}

	// Other names its callers use for the members above.
	public OverCheck __BB_OBFUSCATOR_3() { return GetContentOverCheck(); }
	public OverCheck __BB_OBFUSCATOR_39() { return GetContentOverCheck(); }
}
