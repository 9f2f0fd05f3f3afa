/*
 * Tints a UI case's Image with colors from ColorParameterList.instance and plays Animator states
 * for the scan, transform, virtual, off, select and unselect looks. The animations play only while
 * the object is active in the hierarchy. caseNumberVirt reports num to ActionsF.transition.
 */
using UnityEngine;
using UnityEngine.UI;

public class TransfCase : MonoBehaviour
{
	public Text txtC;

	public int num;

	public Animator animator;

	private void Start()
	{
		txtC = txtC.GetComponent<Text>();
	}

	public void illumineScann()
	{
		base.GetComponent<Image>().color = ColorParameterList.instance.btnTransScann;
		// The color changes even when the object is inactive; only the animation is skipped.
		if (base.gameObject.activeInHierarchy)
		{
			// Normalized time 1 jumps to the end of the idle clip instead of replaying it.
			animator.Play("transfCaseAnmIdle", -1, 1f);
		}
	}

	public void caseUnSelect()
	{
		if (base.gameObject.activeInHierarchy)
		{
			animator.Play("transfCaseSelectOFF", -1, 0f);
		}
	}

	public void illumineTransf()
	{
		base.GetComponent<Image>().color = ColorParameterList.instance.btnTransTransf;
		if (base.gameObject.activeInHierarchy)
		{
			animator.Play("transfCaseAnm");
		}
	}

	public void animBlocage(bool onOff = false)
	{
	}

	public void caseNumberVirt()
	{
		ActionsF.transition.SetCasevirt(num, true);
	}

	public void caseSelect()
	{
		if (base.gameObject.activeInHierarchy)
		{
			animator.Play("transfCaseSelectON", -1, 0f);
		}
	}

	public void illumineVirt()
	{
		base.GetComponent<Image>().color = ColorParameterList.instance.btnTransTransf;
		if (base.gameObject.activeInHierarchy)
		{
			animator.Play("transfCaseAnmIdle", -1, 1f);
		}
	}

	public void illumineOff()
	{
		base.GetComponent<Image>().color = ColorParameterList.instance.btnTransBase;
		if (base.gameObject.activeInHierarchy)
		{
			animator.Play("transfCaseAnmIdle", -1, 1f);
		}
	}
}
