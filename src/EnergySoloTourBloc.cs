/*
 * Shows a tower's territory name and sector ID in a block colored by readiness and by whether the
 * energy graph counts it among the combined enabled towers, scaling it in with a tween and, on
 * Clear, scaling it to zero before deactivating it.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class EnergySoloTourBloc : MonoBehaviour
{
	[HideInInspector]
	public Tour tour;

	private Text TXT;

	private Image BG;

	private void Awake()
	{
		TXT = GetComponentInChildren<Text>(includeInactive: true);
		BG = GetComponent<Image>();
		TXT.text = "";
		tour = null;
	}

	public void SetTower(Tour _t, bool asNotReadyTower = false, float appearDelay = 0f)
	{
		TXT.text = _t.GetTerritoire().GetTranslatedName() + " " + _t.GetDisplayableID_perSector();
		tour = _t;
		base.gameObject.SetActive(value: true);
		// The not-ready orange is checked first, so it wins over blue or green.
		if (asNotReadyTower)
		{
			TXT.color = ActionsF.energieTransm.graph.energyBlocTxt_orange;
			BG.color = ActionsF.energieTransm.graph.energyBlocBg_orange;
		}
		else if (ActionsF.energieTransm.graph.GetCombineEnabledTowers_AsList().Contains(_t))
		{
			TXT.color = ActionsF.energieTransm.graph.energyBlocTxt_blue;
			BG.color = ActionsF.energieTransm.graph.energyBlocBg_blue;
		}
		else
		{
			TXT.color = ActionsF.energieTransm.graph.energyBlocTxt_green;
			BG.color = ActionsF.energieTransm.graph.energyBlocBg_green;
		}
		// Stops any running hide tween, whose OnComplete would otherwise deactivate the block
		// after it is shown again.
		base.transform.DOKill();
		if (appearDelay > 0f)
		{
			base.transform.DOScale(Vector3.one, 0.5f).SetDelay(appearDelay);
		}
		else
		{
			base.transform.DOScale(Vector3.one, 0.5f);
		}
	}

	private void Start()
	{
		Clear(direct: true);
	}

	private void OnHidden()
	{
		base.gameObject.SetActive(value: false);
	}

	public void Clear(bool direct = false)
	{
		// An inactive block is already hidden, so no tween starts.
		if (!base.gameObject.activeSelf)
		{
			return;
		}
		if ((bool)TXT)
		{
			TXT.text = "";
		}
		tour = null;
		float duration = 0.5f;
		if (direct)
		{
			// Zero duration hides at once; Start uses this so blocks begin hidden.
			duration = 0f;
		}
		base.transform.DOKill();
		base.transform.DOScale(Vector3.zero, duration).OnComplete(OnHidden);
	}
}
