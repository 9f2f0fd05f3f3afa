/*
 * Category buttons add themselves to one shared static list in Awake, and Setup then binds each to
 * a category, label and click action. UpdateALL refreshes every listed button's visibility and
 * highlight from its category. Setup relies on the button found in Awake.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class ReadmeCategoryBtn : MonoBehaviour
{
	private Animator animator;

	private TutorialCategory tutorialCategory;

	public Text title;

	[HideInInspector]
	public Button btn;

	private static List<ReadmeCategoryBtn> liste;

	static ReadmeCategoryBtn()
	{
		liste = new List<ReadmeCategoryBtn>();
	}

	public void Awake()
	{
		animator = GetComponent<Animator>();
		btn = GetComponentInChildren<Button>();
		// The Contains check keeps a button listed once even if Awake runs again.
		if (!liste.Contains(this))
		{
			liste.Add(this);
		}
	}

	public void Setup(ReadmeCat cat)
	{
		tutorialCategory = TutorialCategory.GetByReadmeCat(cat);
		title.text = MSG.GetReadme_Struct(cat.ToString());
		btn.onClick.AddListener(delegate
		{
			ReadmeOverlay.Instance.SelectCategory(cat);
		});
		base.gameObject.SetActive(value: true);
	}

	public void UpdateAppearance()
	{
		// Buttons never set up have no category and keep their current state.
		if (!(tutorialCategory == null))
		{
			base.gameObject.SetActive(tutorialCategory.visible);
			animator.SetBool("highlighted", tutorialCategory.highlighted);
		}
	}

	public static void UpdateALL()
	{
		foreach (ReadmeCategoryBtn item in liste)
		{
			item.UpdateAppearance();
		}
	}

	public static void RAZ_FromRestart()
	{
		// Buttons stay unlisted until their Awake runs again.
		liste.Clear();
	}
}
