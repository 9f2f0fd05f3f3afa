/*
 * Unity component that keeps a static handle to itself and a static array of its child panels,
 * both set in Awake. SetupPanels binds panels by index to fixed characters, UpdatePanels shows
 * each panel only while its bound character passes IsVirt and is not under controleXana, and the
 * alias methods hide every panel.
 */
using IFSCL;
using UnityEngine;
#pragma warning disable CS0618

public class BossChancesCanvas : MonoBehaviour
{
	public GameObject canvasList;

	public static BossChancesCanvas Instance;

	public static BossChancesPanelLw[] panels;

	/// <summary>
	/// Needs at least six panels collected in Awake, or the indexing throws.
	/// </summary>
	public static void SetupPanels()
	{
		panels[0].Setup(VarG.aelita);
		panels[1].Setup(VarG.odd);
		panels[2].Setup(VarG.ulrich);
		panels[3].Setup(VarG.yumi);
		panels[4].Setup(VarG.william);
		panels[5].Setup(VarG.franz);
	}

	public static void DisablePanels()
	{
		BossChancesPanelLw[] allPanels = panels;
		foreach (BossChancesPanelLw sportif in allPanels)
		{
			sportif.gameObject.SetActive(value: false);
		}
	}

	public static void UpdateVisibility()
	{
		Instance.gameObject.SetActive(value: false);
	}

	private void Awake()
	{
		Instance = this;
		UpdateVisibility();
		// Passing true also collects inactive children, so hiding the object just before does not
		// drop them.
		panels = GetComponentsInChildren<BossChancesPanelLw>(true);
	}

	public void OnClick()
	{
		canvasList.SetActive(!canvasList.activeSelf);
	}

	public static void UpdatePanels()
	{
		BossChancesPanelLw[] allPanels = panels;
		foreach (BossChancesPanelLw sportif in allPanels)
		{
			// The null check short-circuits, so unbound panels stay hidden.
			sportif.gameObject.SetActive(sportif.LGuerrier != null && sportif.LGuerrier.IsVirt() && !sportif.LGuerrier.controleXana);
		}
	}

	// Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
	public static void Initialiser() { DisablePanels(); }
	public static void Refaire() { DisablePanels(); }
	public static void Reset() { DisablePanels(); }
	public static void ResetChances() { DisablePanels(); }
	public static void __BB_OBFUSCATOR_40() { DisablePanels(); }
	public static void initMonsters() { DisablePanels(); }
}
