/*
 * Shows one tower's labels and a fill gauge: SetTowerData writes both texts and fills the gauge
 * over one second, Update recolours the gauge every frame from the tower's state, and Clear blanks
 * the texts and drains the gauge.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class EnergyCombineTourBloc : MonoBehaviour {
	Animator curveAnimator;
	Text TXT;
	Text TXT_Tower;
	public Image gauge;
	public bool revertCase;

	public Tour tour;

	void Awake () {
		curveAnimator =  this.GetComponentInChildren <Animator > (true) ;
		// Both labels are found by child object name, so children named "TextSector" and
		// "TextTower" must exist before Clear runs below.
		Text[] texts =  this.GetComponentsInChildren <Text > () ;
		foreach (Text t in texts) {
			if ((t.gameObject.name == "TextSector" )) {
				TXT = t;
			} else if ((t.gameObject.name == "TextTower" )) {
				TXT_Tower = t;
			}
		}
		Clear();
	}

	public void SetTowerData ( Tour _t) {
		tour = _t;

		TXT_Tower.text = tour.GetTerritoire().GetTranslatedName();
		TXT.text = MSG.GetWord ("tour") + " "+tour.GetDisplayableID_perSector();

		// Stopping the running tween without completing it lets the new fill start from the
		// current amount.
		gauge.DOKill (false);
		gauge.DOFillAmount (1, 1);
	}
	public void Update () {
		if (tour != null) {
			// Checks run in order and the first match wins, so a knocked-out or unbuilt tower
			// stays grey.
			if (tour.IsKo() || tour.status != VirtualBuildStatus.created) {
				gauge.color = ActionsF.energieTransm.graph.combineBlockGrey;
			}else if (tour.IsActivatedBy (Camp.HOPPER)) {
				gauge.color = ActionsF.energieTransm.graph.combineBlockWhite;
			} else if (tour.IsActivatedBy (Camp.XANA)) {
				gauge.color = ActionsF.energieTransm.graph.combineBlockOrange;
			}else if (tour.IsActivatedBy(Camp.JEREMIE)) {
				gauge.color = ActionsF.energieTransm.graph.combineBlockGreen;
			}else if (tour.IsActivatedBy (Camp.NEUTRE)) {
				gauge.color = ActionsF.energieTransm.graph.combineBlockGreen;
			}
		}
	}
	public void Clear ( bool direct = false) {
		TXT_Tower.text = " --- ";
		TXT.text = " --- ";
		tour = null;
		// Clear only drains the gauge when the object is active.
		if (gameObject.activeSelf) {
			
			float transitionTime = .3f;if (direct) { transitionTime =0f; }

			gauge.DOKill (false);
			DOTween.To (
				() => gauge.fillAmount, 
				x => gauge.fillAmount = x, 
				0f, 
				transitionTime);
		}
	}
}
