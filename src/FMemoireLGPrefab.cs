/*
 * Each frame, while ActionsF.memoireLG reports itself open, this prefab closes it once LwSelected
 * is null or IsVirt() returns false; the serialized fields only hold scene references.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class FMemoireLGPrefab : FContentPrefab
{
	public GameObject xanaLogo;
	public Text memoryTextField;
	public Text blueTextField;
	public Animator timerAnimator;
	public AudioSource loopAudioSource;
	public Animator animator;
	public Animator brainAnimator;
	public Animator brainGaugeAnimator;
	public Animator miniBrainAnimator;
	public Animator miniBrainAnimator1;
	public Animator miniBrainAnimator2;
	public Animator miniBrainAnimator3;

	public void Update()
	{
		if (ActionsF.memoireLG.IsOpen(true))
		{
			// The null test must come first: the short-circuiting || stops IsVirt() from being
			// called on a missing selection.
			if (ActionsF.memoireLG.LwSelected == null || !ActionsF.memoireLG.LwSelected.IsVirt())
			{
				ActionsF.memoireLG.Fermer(false);
			}
		}
	}
}
