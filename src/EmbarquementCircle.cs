/*
 * Drives one boarding circle in the UI: it shows the assigned warrior's miniature, plays the
 * boarding animations and greys itself out when its vehicle is occupied. SetLw stores the warrior
 * in lgRef and keeps the image and the animator's "hasLW" flag in step with it. AnimEmbarquer and
 * AnimDebarquer check the warrior's default sea vehicle before they animate, and fire
 * "podOccupied" instead when it is taken.
 */
using UnityEngine;
using UnityEngine.UI;

public class EmbarquementCircle : MonoBehaviour
{
	public LyokoGuerrier lgRef;

	public Image lgBody;

	public Animator animator;

	public Color disabledColor;

	public Color disabledLineColor;

	public Color enabledColor;

	public Color enabledLineColor;

	public Image circle;

	public Image circleLine;

	/// <summary>
	/// Clears the circle on start, so any lgRef set in the inspector is dropped.
	/// </summary>
	private void Start()
	{
		SetLw();
	}

	public void AnimDebarquer(LyokoGuerrier _LG = null)
	{
		if (_LG != null && lgRef != null)
		{
			// The pod checked belongs to the warrior already held in lgRef, not to _LG; if that
			// pod is occupied, the circle stays unchanged.
			if (!IFSCL.VarG.carthageParam.IsPodEmpty(lgRef.defaultSeaVname))
			{
				ActionsAnomalie.ExecutionMultiple("podOccupied");
				return;
			}
			SetLw(_LG);
			animator.Play("EmbarquementCircle_Occupied", -1, 0f);
		}
	}

	public void AnimEmbarquer()
	{
		if (lgRef != null)
		{
			if (SeaVehicle.GetByName(lgRef.defaultSeaVname).LGRef != null)
			{
				ActionsAnomalie.ExecutionMultiple("podOccupied");
				animator.Play("EmbarquementCircle_Occupied", -1, 0f);
			}
			else
			{
				// Only the animator flag is cleared; lgRef still holds the warrior after sending.
				animator.SetBool("hasLW", value: false);
				animator.SetTrigger("send");
			}
		}
	}

	public void SetLw(LyokoGuerrier _LG = null)
	{
		lgRef = _LG;
		if (_LG == null)
		{
			lgBody.gameObject.SetActive(value: false);
			lgBody.sprite = null;
			lgBody.enabled = false;
			animator.SetBool("hasLW", value: false);
		}
		else
		{
			lgBody.gameObject.SetActive(value: true);
			lgBody.sprite = ActionsF.skidEmbarquement.graph.GetLwCircleMiniature(_LG);
			lgBody.enabled = true;
			animator.SetBool("hasLW", value: true);
		}
	}

	public void UpdateColor()
	{
		// Matching is by substring of the GameObject name, and a failed branch falls through to
		// the next. So a name holding several keys is greyed if any matching vehicle has a
		// warrior.
		if (base.name.Contains("skidbladnir") && IFSCL.VarG.skidbladnir.LGRef != null)
		{
			circle.color = disabledColor;
			circleLine.color = disabledLineColor;
		}
		else if (base.name.Contains("navskidP") && IFSCL.VarG.navskidP.LGRef != null)
		{
			circle.color = disabledColor;
			circleLine.color = disabledLineColor;
		}
		else if (base.name.Contains("navskidR") && IFSCL.VarG.navskidR.LGRef != null)
		{
			circle.color = disabledColor;
			circleLine.color = disabledLineColor;
		}
		else if (base.name.Contains("navskidY") && IFSCL.VarG.navskidY.LGRef != null)
		{
			circle.color = disabledColor;
			circleLine.color = disabledLineColor;
		}
		else if (base.name.Contains("navskidS") && IFSCL.VarG.navskidS.LGRef != null)
		{
			circle.color = disabledColor;
			circleLine.color = disabledLineColor;
		}
		else
		{
			// Reached when no key matches the name or no matching vehicle has a warrior.
			circle.color = enabledColor;
			circleLine.color = enabledLineColor;
		}
	}
}
