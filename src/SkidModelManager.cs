/*
 * Shows or hides a model's four sub-objects to match the state of each matching Navskid, and sets
 * its Animator flags from global game state. Each instance adds itself to a static list in Awake,
 * finds its parts by name among child MeshRenderers, and then UpdateModels syncs them.
 * UpdateAllModels refreshes every instance in the list. Showing and hiding are 3-second scale
 * tweens, and the Navskid's IsChanging flag blocks further changes to that part until its tween
 * completes.
 */
using System.Collections.Generic;
using DG.Tweening;
using IFSCL;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SkidModelManager : MonoBehaviour
{
	[HideInInspector]
	public GameObject navskidP;

	[HideInInspector]
	public GameObject navskidS;

	[HideInInspector]
	public GameObject navskidY;

	[HideInInspector]
	public GameObject navskidR;

	[HideInInspector]
	public Animator animator;

	[HideInInspector]
	public GameObject[] listeNavskids;

	public bool hasAxisAnimation = true;

	public bool hasAssembleAnimation;

	public bool hasContinuousRotation;

	public bool hasEnergyRotationAnim;

	private bool init;

	/// <summary>
	/// Shared list of instances. Entries for destroyed objects stay until UpdateAllModels removes
	/// them, and RazALL empties it.
	/// </summary>
	private static List<SkidModelManager> liste = new List<SkidModelManager>();

	private void Awake()
	{
		if (!liste.Contains(this))
		{
			liste.Add(this);
		}
		animator = GetComponent<Animator>();
		// Passing true includes inactive children, so parts hidden by an earlier shrink are still
		// found. If several children match one name, the last one visited wins; a part with no
		// match stays null and is skipped during updates.
		MeshRenderer[] componentsInChildren = GetComponentsInChildren<MeshRenderer>(true);
		foreach (MeshRenderer meshRenderer in componentsInChildren)
		{
			if (meshRenderer.gameObject.name.Contains("navskidP"))
			{
				navskidP = meshRenderer.gameObject;
			}
			if (meshRenderer.gameObject.name.Contains("navskidR"))
			{
				navskidR = meshRenderer.gameObject;
			}
			if (meshRenderer.gameObject.name.Contains("navskidY"))
			{
				navskidY = meshRenderer.gameObject;
			}
			if (meshRenderer.gameObject.name.Contains("navskidS"))
			{
				navskidS = meshRenderer.gameObject;
			}
		}
		listeNavskids = new GameObject[4] { navskidP, navskidS, navskidY, navskidR };
		init = true;
	}

	private void Start()
	{
		// The first sync runs here only once the game scene has finished initialising and the menu
		// scene is not active; otherwise it waits for a later UpdateAllModels.
		if (GameScene.initEnd && SceneManager.GetActiveScene().name != "MenuScene")
		{
			UpdateModels();
		}
	}

	public static void UpdateAllModels()
	{
		// Unity's overloaded null check treats destroyed components as null, so this drops
		// instances whose objects are gone before they are called.
		liste.RemoveAll((SkidModelManager manager) => manager == null);
		foreach (SkidModelManager manager in liste)
		{
			manager.UpdateModels();
		}
	}

	public static void RazALL()
	{
		liste.Clear();
	}

	public void UpdateModels()
	{
		// init is set at the end of Awake, so any call made before Awake has run returns here.
		if (!base.isActiveAndEnabled || !init || !GameScene.initEnd)
		{
			return;
		}
		if (hasAxisAnimation)
		{
			animator.SetBool("mainAxisLocked", VarG.skidbladnir.mainAxisLocked);
			animator.SetBool("armsLocked", VarG.skidbladnir.armsLocked);
		}
		// Assembler models get the finish flag; other models get the rotation flags from their own
		// inspector settings.
		if (hasAssembleAnimation)
		{
			animator.SetBool("finished", ActionsF.virtualBuilder.waitForFinalConfirm);
		}
		else
		{
			animator.SetBool("continousRotation", hasContinuousRotation);
			animator.SetBool("energyAnimation", hasEnergyRotationAnim);
		}
		GameObject[] navskids = listeNavskids;
		for (int i = 0; i < navskids.Length; i++)
		{
			GameObject ns = navskids[i];
			if (ns == null)
			{
				continue;
			}
			// The suffix is stripped so that "navskidP_vmap" and "navskidP" are looked up by the
			// same name, "navskidP".
			Navskid nss = Navskid.GetNavskidByName(ns.name.Replace("_vmap", ""));
			// IsChanging belongs to the Navskid, not to this model, so a tween on one model's part
			// also holds back the same Navskid's part in other models.
			if (nss.IsChanging)
			{
				continue;
			}
			if (hasAssembleAnimation)
			{
				if (!ns.activeSelf && nss.CanAppearInAssembler())
				{
					nss.IsChanging = true;
					ns.SetActive(true);
					// Scaling starts from zero so the part grows in. DOKill first stops any
					// running tween on the transform so it cannot compete with the new one.
					ns.gameObject.transform.localScale = Vector3.zero;
					ns.gameObject.transform.DOKill();
					ns.gameObject.transform.DOScale(Vector3.one, 3f).OnComplete(delegate
					{
						nss.IsChanging = false;
					});
				}
				else if (ns.activeSelf && !nss.CanAppearInAssembler())
				{
					nss.IsChanging = true;
					ns.gameObject.transform.DOKill();
					ns.gameObject.transform.DOScale(Vector3.zero, 3f).OnComplete(delegate
					{
						// Deactivation waits for the shrink to finish, so the part stays visible
						// while it scales down.
						ns.SetActive(false);
						nss.IsChanging = false;
					});
				}
			}
			else if (!ns.activeSelf && nss.GetStatus() == VirtualBuildStatus.created && nss.IsDocked())
			{
				// Outside the assembler, a part appears only when its Navskid is created and
				// docked, and it disappears once the Navskid is not created or not docked.
				nss.IsChanging = true;
				if (ns.name.Contains("_vmap"))
				{
					Debug.Log("APPEAR " + ns.name + " / " + ns.activeSelf.ToString() + " / " + nss.GetStatus());
				}
				ns.SetActive(true);
				ns.gameObject.transform.localScale = Vector3.zero;
				ns.gameObject.transform.DOKill();
				ns.gameObject.transform.DOScale(Vector3.one, 3f).OnComplete(delegate
				{
					nss.IsChanging = false;
				});
			}
			else if (ns.activeSelf && (nss.GetStatus() == VirtualBuildStatus.notCreated || !nss.IsDocked()))
			{
				nss.IsChanging = true;
				if (ns.name.Contains("_vmap"))
				{
					Debug.Log("DISAPPEAR " + ns.name + " / " + ns.activeSelf.ToString() + " / " + nss.GetStatus());
				}
				ns.gameObject.transform.DOKill();
				ns.gameObject.transform.DOScale(Vector3.zero, 3f).OnComplete(delegate
				{
					ns.SetActive(false);
					nss.IsChanging = false;
				});
			}
		}
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void __BB_OBFUSCATOR_34() { UpdateAllModels(); }
    public static void __BB_OBFUSCATOR_8() { UpdateAllModels(); }
    public static void __BB_OBFUSCATOR_9() { UpdateAllModels(); }
}
