/*
 * Each object on the city map tints the `_TintColor` of its own material with DOTween tweens,
 * based on three states: hover (`mouseOver`), selection (`CityMapObjects.selectedCityObject`) and
 * issue mode (`redModeEnabled`). Raycast callbacks drive the hover and click changes. Clicking one
 * object deselects every other object in `CityMapObjects.Instance.allObjects`. `SetFloor` and
 * `SetWarning` attach hidden objects, which are shown on selection or in red mode.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

public class CityObject : MonoBehaviour
{
	public void OnMouseUpRaycast()
	{
	}

	public void OnDeselect()
	{
		if (this.floorPlan)
		{
			this.floorPlan.SetActive(false);
		}
		if (CityMapObjects.selectedCityObject == base.gameObject)
		{
			CityMapObjects.selectedCityObject = null;
		}
		// Deselection always ends by re-running the exit logic, so the tint falls back to the
		// plain base or issue color for the current red mode.
		ActionsF.carteVille.OnObjectDeselected(this.type);
		this.OnMouseExitRaycast();
	}

	public void OnMouseDownRaycast(bool isDoubleClick, bool isRight, bool isLeft)
	{
		if (isLeft)
		{
			this.mouseOver = true;
			this.mat.DOKill(false);
			// A 0.1s white flash marks the click, and on completion the exit logic picks the
			// resting tint. Because selection is registered below, that tint is normally the
			// selected color.
			this.mat.DOColor(Color.white, "_TintColor", 0.1f).OnComplete(delegate()
			{
				this.OnMouseExitRaycast();
			});
			base.GetComponent<FollowOnClick>().OnMouseDown();
			ActionsF.carteVille.OnObjectSelected(base.gameObject);
			// Passing `this` keeps the clicked object selected while every other object runs
			// `OnDeselect`.
			CityObject.DeselectAllOthers(this);
			PortraitPhoneLoc.UpdateDisplayedPortaits();
			if (this.floorPlan && this.type == CityObjectType.electricPowerPlant)
			{
				this.floorPlan.SetActive(true);
			}
		}
	}

	public void SetWarning(GameObject gg)
	{
		gg.SetActive(false);
		this.warningIcon = gg;
	}

	public static void DeselectAllOthers(CityObject excludeObj = null)
	{
		foreach (CityObject cityObject in CityMapObjects.Instance.allObjects)
		{
			if (cityObject != excludeObj)
			{
				cityObject.OnDeselect();
			}
		}
	}

	public void EnableRedMode(bool onOff)
	{
		// The early exit for an unchanged state avoids killing and restarting tweens on repeated
		// calls with the same value.
		if (this.redModeEnabled != onOff)
		{
			this.mat.DOKill(false);
			if (onOff)
			{
				// floorPlan is only tinted when SetFloor has assigned one.
				if (this.floorPlan)
				{
					this.floorPlan.GetComponent<SpriteRenderer>().color = CityMapObjects.Instance.IssueHoverColor;
				}
				// The tint priority is hover, then selected, then plain, which mirrors the
				// branches in `OnMouseExitRaycast`.
				if (this.mouseOver)
				{
					this.mat.DOColor(CityMapObjects.Instance.IssueHoverColor, "_TintColor", 0.1f);
				}
				else if (CityMapObjects.selectedCityObject == base.gameObject)
				{
					this.mat.DOColor(CityMapObjects.Instance.IssueSelectedColor, "_TintColor", 0.1f);
				}
				else
				{
					this.mat.DOColor(CityMapObjects.Instance.IssueColor, "_TintColor", 0.1f);
				}
				if (this.warningIcon)
				{
					this.warningIcon.SetActive(true);
				}
			}
			else
			{
				if (this.floorPlan)
				{
					this.floorPlan.GetComponent<SpriteRenderer>().color = CityMapObjects.Instance.BaseHoverColor;
				}
				if (this.mouseOver)
				{
					this.mat.DOColor(CityMapObjects.Instance.BaseHoverColor, "_TintColor", 0.1f);
				}
				else if (CityMapObjects.selectedCityObject == base.gameObject)
				{
					this.mat.DOColor(CityMapObjects.Instance.BaseSelectedColor, "_TintColor", 0.1f);
				}
				else
				{
					this.mat.DOColor(CityMapObjects.Instance.BaseColor, "_TintColor", 0.1f);
				}
				if (this.warningIcon)
				{
					this.warningIcon.SetActive(false);
				}
			}
			this.redModeEnabled = onOff;
		}
	}

	public void OnMouseOverRaycast()
	{
		// The `mouseOver` guard makes the hover sound and tween run once per entry. No hover
		// reaction happens while the map's zoomed type equals this object's type.
		if (this.mouseOver || ActionsF.carteVille.objectZoom == this.type)
		{
			return;
		}
		this.mouseOver = true;
		if (this.type == CityObjectType.phone)
		{
			ActionsF.carteVille.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapHoverPhone);
		}
		else
		{
			ActionsF.carteVille.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapHoverBuilding);
		}
		// Killing any running tween first stops an earlier fade from overriding this one.
		this.mat.DOKill(false);
		if (!this.redModeEnabled)
		{
			this.mat.DOColor(CityMapObjects.Instance.BaseHoverColor, "_TintColor", 0.5f);
			return;
		}
		this.mat.DOColor(CityMapObjects.Instance.IssueHoverColor, "_TintColor", 0.5f);
	}

	private void Awake()
	{
		// Reading `Renderer.material` gives this renderer its own material instance, so tint
		// changes don't spread to other objects.
		this.mat = base.GetComponent<MeshRenderer>().material;
		this.mat.DOColor(CityMapObjects.Instance.BaseColor, "_TintColor", 1f);
		// The colliders are added only once. A `MeshCollider` must be convex to work as a trigger,
		// and the `triggers` layer lets raycasts find this object.
		if (!base.GetComponent<TriggerCollider>())
		{
			TriggerCollider triggerCollider = base.gameObject.AddComponent<TriggerCollider>();
			MeshCollider meshCollider = base.gameObject.AddComponent<MeshCollider>();
			meshCollider.convex = true;
			meshCollider.isTrigger = true;
			triggerCollider.linkedCityObject = this;
			base.gameObject.layer = LayerMask.NameToLayer("triggers");
		}
	}

	public void OnMouseExitRaycast()
	{
		this.mouseOver = false;
		this.mat.DOKill(false);
		if (CityMapObjects.selectedCityObject == base.gameObject)
		{
			if (this.redModeEnabled)
			{
				this.mat.DOColor(CityMapObjects.Instance.IssueSelectedColor, "_TintColor", 0.3f);
				return;
			}
			this.mat.DOColor(CityMapObjects.Instance.BaseSelectedColor, "_TintColor", 0.3f);
			return;
		}
		else
		{
			if (this.redModeEnabled)
			{
				this.mat.DOColor(CityMapObjects.Instance.IssueColor, "_TintColor", 0.3f);
				return;
			}
			this.mat.DOColor(CityMapObjects.Instance.BaseColor, "_TintColor", 0.3f);
			return;
		}
	}

	public void SetFloor(GameObject gg)
	{
		gg.SetActive(false);
		// The floor plan starts hidden with the normal hover color. `EnableRedMode` recolors it
		// later.
		gg.GetComponent<SpriteRenderer>().color = CityMapObjects.Instance.BaseHoverColor;
		this.floorPlan = gg;
	}

	/// <summary>
	/// This is the per-instance material cached in `Awake`, and every tint tween targets it.
	/// </summary>
	private Material mat;

	public bool mouseOver;

	public bool redModeEnabled;

	public GameObject warningIcon;

	public GameObject floorPlan;

	public CityObjectType type;
}
