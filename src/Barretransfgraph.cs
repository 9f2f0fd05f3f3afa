/*
 * Drives a bar graphic from the count of opened windows. Awake freezes the animator and collapses
 * both light bars. Each UpdateOnWindowNumber call then speeds up the animation and widens both
 * bars in steps of 0.2 as the count rises. pushFront and pushBack move the object within its
 * sibling order, and pushFront also reorders the firewall when its etat is nonzero.
 */
using UnityEngine;

public class Barretransfgraph : MonoBehaviour
{
	public void Awake()
	{
		// A speed of 0 holds the animation still until UpdateOnWindowNumber sets a speed.
		this.animator.speed = 0f;
		this.lightBar0.transform.localScale = new Vector3(0f, 1f, 1f);
		this.lightBar1.transform.localScale = new Vector3(0f, 1f, 1f);
	}

	public void UpdateOnWindowNumber()
	{
		int totalOpenedWindows = ActionsF.GetTotalOpenedWindows();
		// Speed grows by 0.1 per window, so 5 windows give a speed of 1.5.
		this.animator.speed = 1f + 0.1f * (float)totalOpenedWindows;
		// The thresholds are checked from the top down. For example, 5 windows fail the first
		// three tests and match the test for more than 4, which gives a width of 0.4.
		if (totalOpenedWindows > 10)
		{
			this.lightBar0.transform.localScale = new Vector3(1f, 1f, 1f);
			this.lightBar1.transform.localScale = new Vector3(1f, 1f, 1f);
			return;
		}
		if (totalOpenedWindows > 8)
		{
			this.lightBar0.transform.localScale = new Vector3(0.8f, 1f, 1f);
			this.lightBar1.transform.localScale = new Vector3(0.8f, 1f, 1f);
			return;
		}
		if (totalOpenedWindows > 6)
		{
			this.lightBar0.transform.localScale = new Vector3(0.6f, 1f, 1f);
			this.lightBar1.transform.localScale = new Vector3(0.6f, 1f, 1f);
			return;
		}
		if (totalOpenedWindows > 4)
		{
			this.lightBar0.transform.localScale = new Vector3(0.4f, 1f, 1f);
			this.lightBar1.transform.localScale = new Vector3(0.4f, 1f, 1f);
			return;
		}
		if (totalOpenedWindows > 2)
		{
			this.lightBar0.transform.localScale = new Vector3(0.2f, 1f, 1f);
			this.lightBar1.transform.localScale = new Vector3(0.2f, 1f, 1f);
			return;
		}
		// With zero windows no branch matches, so both bars keep whatever width they had before.
		if (totalOpenedWindows > 0)
		{
			this.lightBar0.transform.localScale = new Vector3(0f, 1f, 1f);
			this.lightBar1.transform.localScale = new Vector3(0f, 1f, 1f);
		}
	}

	public void pushFront()
	{
		base.transform.SetAsLastSibling();
		// When etat is nonzero, the firewall's own PushFront runs after this object's move, so its
		// reordering comes last.
		if (ActionsF.firewall.etat > 0U)
		{
			ActionsF.firewall.PushFront(false);
		}
	}

	public Barretransfgraph()
	{
	}

	public void pushBack()
	{
		base.transform.SetAsFirstSibling();
	}

	public CarteGraph cartetransf1;

	public CarteGraph cartetransf2;

	public CarteGraph cartetransf3;

	public CarteGraph cartetransf4;

	public CarteGraph cartetransf5;

	public GameObject cadreTransf;

	public GameObject btca;

	public AudioSource audioSource;

	public Animator animator;

	public GameObject lightBar0;

	public GameObject lightBar1;

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void pushFrontLast() { pushFront(); }
}
