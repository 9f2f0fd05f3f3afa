/*
 * Keeps two countdown layouts, basic and variation, and picks between them by the
 * carthageCountdown variationActive flag on each lookup. Start sizes the panel to the active
 * layout; ResetCountdown sets its timer; StartCloseDelay closes it after a pause.
 */
using System.Collections;
using System.Collections.Generic;
using LyokoAPI;
using UnityEngine;

public class FCarthageCountdownPrefab : FContentPrefab {
	
	public GameObject ensemble_basic;
	public GameObject ensemble_variation;
	public GameObject barretteJaune_Basic;
	public GameObject barretteJaune_Variation;
	public Animator barretteJauneRouge_Basic;
	public Animator barretteJauneRouge_Variation;
	public Countdown countdown_Basic;
	public Countdown countdown_Variation;

	private void Start() {
		// Triples the playback speed of the active layout's animator.
		GetBarretteJauneRouge().speed = 3;

		// Gives this rect the size of the active layout.
		if (ActionsF.carthageCountdown.variationActive) {
			GetComponent<RectTransform>().sizeDelta = ensemble_variation.GetComponent<RectTransform>().sizeDelta;
		} else {
			GetComponent<RectTransform>().sizeDelta = ensemble_basic.GetComponent<RectTransform>().sizeDelta;
		}
		
	}

	public GameObject GetBarretteJaune() {
		if (ActionsF.carthageCountdown.variationActive) {
			return barretteJaune_Variation;
		}

		return barretteJaune_Basic;	
	}

	public UnityEngine.Animator GetBarretteJauneRouge() {
		if (ActionsF.carthageCountdown.variationActive) {
			return barretteJauneRouge_Variation;
		}

		return barretteJauneRouge_Basic;	
	}

	public Countdown GetCountdownObj() {
		if (ActionsF.carthageCountdown.variationActive) {
			return countdown_Variation;
		}

		return countdown_Basic;	
	}

	public void ResetCountdown() {
		// A resolved maze zeroes the timer; otherwise it is 360/(difficulty+1)+30, so difficulty 2
		// gives 120+30 = 150.
		if (IFSCL.VarG.scLyoko.mazeManager.statusM == MazeStatus.resolved) {
			GetCountdownObj().SetTimer(0f, false, ActionsF.carthageCountdown);
		} else {
			GetCountdownObj().SetTimer(
				360 / (SavedSettingsOptions.difficultyLevel.currentValue + 1) + 30,
				false, ActionsF.carthageCountdown);
		}
		
	}

	/// <summary>
	/// Waits two seconds, then closes the countdown only if it is still open.
	/// </summary>
	public IEnumerator StartCloseDelay() {
		yield return new WaitForSeconds(2f);

		if (ActionsF.carthageCountdown.IsOpen(false)) {
			ActionsF.carthageCountdown.Fermer(false);
		}

		StopCoroutine(StartCloseDelay());
	}

}
