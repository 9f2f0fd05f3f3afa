/*
 * Drives a window that shows the in-game date and time, plus a countdown, start time and
 * trajectory view for one entry of Meteore.liste chosen by selectMeteoreID. Initialisation or
 * Constructor must run first to fetch the FSatPlanifPrefab into graph, which every update reads
 * without a null check. majDecompte and majDecompteAnimation turn the entry's remaining percentage
 * into a progress value from 0 to 100. For cibleID 0 they step through zoom animations by progress
 * band; for cibleID 1 to 5 they show one of five traces and place satObject on the matching point.
 * currentZoom and lastPointNum carry over between calls, so sounds play only when the zoom band
 * changes or progress rises.
 */
using IFSCL;
using UnityEngine;

public class ActionsSatPlanif : ActionsF
{
	public ActionsSatPlanif(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{
	}

	/// <summary>
	/// Caches the prefab component; the update methods dereference graph directly, so this or
	/// Constructor must run before them.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSatPlanifPrefab>();
	}

	/// <summary>
	/// Same lookup as Initialisation, so graph is set whichever of the two runs.
	/// </summary>
	public override void Constructor(FContentPrefab fenetreGameObject)
	{
		base.Constructor(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSatPlanifPrefab>();
	}

	/// <summary>
	/// Puts the selection back to index 0 once the window has finished closing.
	/// </summary>
	public override void OnCloseFinished()
	{
		this.selectMeteoreID = 0;
	}

	public override void OnDeleteWindow()
	{
		this.selectMeteoreID = 0;
	}

	public override void ClosePhysical()
	{
	}

	public override void OpenPhysical()
	{
		// Opening selects index 1, so Meteore.liste needs at least two entries before the first
		// update after opening.
		this.selectMeteoreID = 1;
	}

	public override void PausePhysical()
	{
	}

	public override void OnAskFocus()
	{
	}

	public override void OnReleaseFocus()
	{
	}

	public override void OnOpenStarted()
	{
	}

	public override void OnOpenFinished()
	{
	}

	public override void OnCloseStarted()
	{
	}

	public override void OnLooseFocus()
	{
	}

	public override void OnAskPause()
	{
	}

	public override void OnPauseStarted()
	{
	}

	public override void OnPauseFinished()
	{
	}

	public override void OnResumeStarted()
	{
	}

	public override void OnResume()
	{
	}

	/// <summary>
	/// Refreshes every readout for the selected entry; it does nothing while VarG.modePause is set
	/// or the shared ActionsF.satPlanif window is closed.
	/// </summary>
	public void majDecompte()
	{
		if (!VarG.modePause && ActionsF.satPlanif.IsOpen(false))
		{
			this.graph.dateJour.text = string.Format("{0:00}/{1:00}/{2:0000}", new object[]
			{
				VarG.fictionalTime.Day,
				VarG.fictionalTime.Month,
				VarG.fictionalTime.Year
			});
			this.graph.heureJour.text = string.Format("{0:00}:{1:00}", VarG.fictionalTime.Hour, VarG.fictionalTime.Minute);
			// Second and millisecond share the 00 format, which sets a minimum width, so a
			// millisecond value above 99 prints all three digits.
			this.graph.secondesJour.text = string.Format("{0:00}:{1:00}", VarG.fictionalTime.Second, VarG.fictionalTime.Millisecond);
			// The seconds count is cast to int, so any fractional part is dropped; 7.9 shows as
			// 07.
			this.graph.decompte.text = string.Format("{0:00}:{1:00}", Meteore.liste[this.selectMeteoreID].comptereboursminute, (int)Meteore.liste[this.selectMeteoreID].comptereboursseconde);
			this.graph.heureDepart.text = string.Format("{0:00}:{1:00}", Meteore.liste[this.selectMeteoreID].departMinute, Meteore.liste[this.selectMeteoreID].departSeconde);
			// progress counts up as the remaining percentage falls: remaining 30 gives 70,
			// remaining 0 or less leaves 100, and the clamp turns a remaining of 130 (progress
			// -30) into 0.
			int progress = 100;
			if (Meteore.liste[this.selectMeteoreID].getPourcentageRestant() > 0)
			{
				progress -= Meteore.liste[this.selectMeteoreID].getPourcentageRestant();
			}
			progress = Mathf.Clamp(progress, 0, 100);
			// Stays null unless a branch picks a trace point; a null value hides satObject at the
			// end.
			Transform transform = null;
			// Target 0 walks through four bands: 84 to 100 kadic, 64 to 83 france, 40 to 63 terre,
			// 1 to 39 espace. At exactly 0 no band matches, nothing is redrawn and satObject is
			// hidden.
			if (Meteore.liste[this.selectMeteoreID].cibleID == 0U)
			{
				if (progress <= 100 && progress >= 84)
				{
					this.graph.animator.Play("SatTransitionKadic");
					// animator.Play runs on every update, but the zoom sound fires only on
					// entering the band, because currentZoom is compared before it is overwritten.
					if (this.currentZoom != "kadic")
					{
						this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatPlanifZoom);
					}
					this.currentZoom = "kadic";
					// Colours are indexed from the band's lower bound: progress 90 passes 6 to the
					// kadic trace.
					this.graph.courseAsteroideKadic.GetComponent<TracePoints>().UpdateColors(progress - 84);
				}
				else if (progress < 84 && progress >= 64)
				{
					this.graph.animator.Play("SatTransitionFrance");
					if (this.currentZoom != "france")
					{
						this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatPlanifZoom);
					}
					this.currentZoom = "france";
					this.graph.courseAsteroideFrance.GetComponent<TracePoints>().UpdateColors(progress - 64);
				}
				else if (progress < 64 && progress >= 40)
				{
					this.graph.animator.Play("SatTransitionTerre");
					if (this.currentZoom != "terre")
					{
						this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatPlanifZoom);
					}
					this.currentZoom = "terre";
					this.graph.courseAsteroideTerre.GetComponent<TracePoints>().UpdateColors(progress - 40);
				}
				else if (progress < 40 && progress > 0)
				{
					// Only this target-0 band positions satObject, on traceEchec point progress
					// (25 gives point 25), and it hides the five numbered traces; entering espace
					// plays no zoom sound.
					this.graph.animator.Play("SatTransitionEspace");
					this.currentZoom = "espace";
					this.graph.traceEchec.gameObject.SetActive(true);
					this.graph.trace01.gameObject.SetActive(false);
					this.graph.trace02.gameObject.SetActive(false);
					this.graph.trace03.gameObject.SetActive(false);
					this.graph.trace04.gameObject.SetActive(false);
					this.graph.trace05.gameObject.SetActive(false);
					this.graph.traceEchec.UpdateColors(progress);
					transform = this.graph.traceEchec.getPoint(progress);
				}
			}
			else
			{
				// Targets other than 0 always use the space view and hide traceEchec. A value
				// above 5 matches none of the checks below, so transform stays null and the
				// numbered traces keep their previous visibility.
				this.graph.animator.Play("SatTransitionEspace");
				this.currentZoom = "espace";
				this.graph.traceEchec.gameObject.SetActive(false);
				if (Meteore.liste[this.selectMeteoreID].cibleID == 1U)
				{
					this.graph.trace01.gameObject.SetActive(true);
					this.graph.trace02.gameObject.SetActive(false);
					this.graph.trace03.gameObject.SetActive(false);
					this.graph.trace04.gameObject.SetActive(false);
					this.graph.trace05.gameObject.SetActive(false);
					// Numbered traces are indexed by progress halved with integer division, so 0
					// to 100 maps to 0 to 50; progress 75 gives point 37.
					transform = this.graph.trace01.getPoint(progress / 2);
					this.graph.trace01.GetComponent<TracePoints>().UpdateColors(progress / 2);
				}
				if (Meteore.liste[this.selectMeteoreID].cibleID == 2U)
				{
					this.graph.trace01.gameObject.SetActive(false);
					this.graph.trace02.gameObject.SetActive(true);
					this.graph.trace03.gameObject.SetActive(false);
					this.graph.trace04.gameObject.SetActive(false);
					this.graph.trace05.gameObject.SetActive(false);
					transform = this.graph.trace02.getPoint(progress / 2);
					this.graph.trace02.GetComponent<TracePoints>().UpdateColors(progress / 2);
				}
				if (Meteore.liste[this.selectMeteoreID].cibleID == 3U)
				{
					this.graph.trace01.gameObject.SetActive(false);
					this.graph.trace02.gameObject.SetActive(false);
					this.graph.trace03.gameObject.SetActive(true);
					this.graph.trace04.gameObject.SetActive(false);
					this.graph.trace05.gameObject.SetActive(false);
					transform = this.graph.trace03.getPoint(progress / 2);
					this.graph.trace03.GetComponent<TracePoints>().UpdateColors(progress / 2);
				}
				if (Meteore.liste[this.selectMeteoreID].cibleID == 4U)
				{
					this.graph.trace01.gameObject.SetActive(false);
					this.graph.trace02.gameObject.SetActive(false);
					this.graph.trace03.gameObject.SetActive(false);
					this.graph.trace04.gameObject.SetActive(true);
					this.graph.trace05.gameObject.SetActive(false);
					transform = this.graph.trace04.getPoint(progress / 2);
					this.graph.trace04.GetComponent<TracePoints>().UpdateColors(progress / 2);
				}
				if (Meteore.liste[this.selectMeteoreID].cibleID == 5U)
				{
					this.graph.trace01.gameObject.SetActive(false);
					this.graph.trace02.gameObject.SetActive(false);
					this.graph.trace03.gameObject.SetActive(false);
					this.graph.trace04.gameObject.SetActive(false);
					this.graph.trace05.gameObject.SetActive(true);
					transform = this.graph.trace05.getPoint(progress / 2);
					this.graph.trace05.GetComponent<TracePoints>().UpdateColors(progress / 2);
				}
			}
			// The meteor sound plays whenever progress has risen since the previous call; equal or
			// falling progress stays silent.
			if (this.lastPointNum < progress)
			{
				this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatPlanifMeteore);
			}
			this.lastPointNum = progress;
			// satObject is hidden for target-0 progress of 40 and above, for progress 0, and for
			// targets above 5.
			if (transform == null)
			{
				this.graph.satObject.SetActive(false);
				return;
			}
			this.graph.satObject.SetActive(true);
			this.graph.satObject.transform.position = transform.transform.position;
		}
	}

	/// <summary>
	/// Performs the same steps as majDecompte, so any change to one needs the same change in the
	/// other for the two to stay consistent.
	/// </summary>
	public void majDecompteAnimation()
	{
		if (!VarG.modePause && ActionsF.satPlanif.IsOpen(false))
		{
			this.graph.dateJour.text = string.Format("{0:00}/{1:00}/{2:0000}", new object[]
			{
				VarG.fictionalTime.Day,
				VarG.fictionalTime.Month,
				VarG.fictionalTime.Year
			});
			this.graph.heureJour.text = string.Format("{0:00}:{1:00}", VarG.fictionalTime.Hour, VarG.fictionalTime.Minute);
			this.graph.secondesJour.text = string.Format("{0:00}:{1:00}", VarG.fictionalTime.Second, VarG.fictionalTime.Millisecond);
			this.graph.decompte.text = string.Format("{0:00}:{1:00}", Meteore.liste[this.selectMeteoreID].comptereboursminute, (int)Meteore.liste[this.selectMeteoreID].comptereboursseconde);
			this.graph.heureDepart.text = string.Format("{0:00}:{1:00}", Meteore.liste[this.selectMeteoreID].departMinute, Meteore.liste[this.selectMeteoreID].departSeconde);
			int progress = 100;
			if (Meteore.liste[this.selectMeteoreID].getPourcentageRestant() > 0)
			{
				progress -= Meteore.liste[this.selectMeteoreID].getPourcentageRestant();
			}
			progress = Mathf.Clamp(progress, 0, 100);
			Transform transform = null;
			if (Meteore.liste[this.selectMeteoreID].cibleID == 0U)
			{
				if (progress <= 100 && progress >= 84)
				{
					this.graph.animator.Play("SatTransitionKadic");
					if (this.currentZoom != "kadic")
					{
						this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatPlanifZoom);
					}
					this.currentZoom = "kadic";
					this.graph.courseAsteroideKadic.GetComponent<TracePoints>().UpdateColors(progress - 84);
				}
				else if (progress < 84 && progress >= 64)
				{
					this.graph.animator.Play("SatTransitionFrance");
					if (this.currentZoom != "france")
					{
						this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatPlanifZoom);
					}
					this.currentZoom = "france";
					this.graph.courseAsteroideFrance.GetComponent<TracePoints>().UpdateColors(progress - 64);
				}
				else if (progress < 64 && progress >= 40)
				{
					this.graph.animator.Play("SatTransitionTerre");
					if (this.currentZoom != "terre")
					{
						this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatPlanifZoom);
					}
					this.currentZoom = "terre";
					this.graph.courseAsteroideTerre.GetComponent<TracePoints>().UpdateColors(progress - 40);
				}
				else if (progress < 40 && progress > 0)
				{
					this.graph.animator.Play("SatTransitionEspace");
					this.currentZoom = "espace";
					this.graph.traceEchec.gameObject.SetActive(true);
					this.graph.trace01.gameObject.SetActive(false);
					this.graph.trace02.gameObject.SetActive(false);
					this.graph.trace03.gameObject.SetActive(false);
					this.graph.trace04.gameObject.SetActive(false);
					this.graph.trace05.gameObject.SetActive(false);
					this.graph.traceEchec.UpdateColors(progress);
					transform = this.graph.traceEchec.getPoint(progress);
				}
			}
			else
			{
				this.graph.animator.Play("SatTransitionEspace");
				this.currentZoom = "espace";
				this.graph.traceEchec.gameObject.SetActive(false);
				if (Meteore.liste[this.selectMeteoreID].cibleID == 1U)
				{
					this.graph.trace01.gameObject.SetActive(true);
					this.graph.trace02.gameObject.SetActive(false);
					this.graph.trace03.gameObject.SetActive(false);
					this.graph.trace04.gameObject.SetActive(false);
					this.graph.trace05.gameObject.SetActive(false);
					transform = this.graph.trace01.getPoint(progress / 2);
					this.graph.trace01.GetComponent<TracePoints>().UpdateColors(progress / 2);
				}
				if (Meteore.liste[this.selectMeteoreID].cibleID == 2U)
				{
					this.graph.trace01.gameObject.SetActive(false);
					this.graph.trace02.gameObject.SetActive(true);
					this.graph.trace03.gameObject.SetActive(false);
					this.graph.trace04.gameObject.SetActive(false);
					this.graph.trace05.gameObject.SetActive(false);
					transform = this.graph.trace02.getPoint(progress / 2);
					this.graph.trace02.GetComponent<TracePoints>().UpdateColors(progress / 2);
				}
				if (Meteore.liste[this.selectMeteoreID].cibleID == 3U)
				{
					this.graph.trace01.gameObject.SetActive(false);
					this.graph.trace02.gameObject.SetActive(false);
					this.graph.trace03.gameObject.SetActive(true);
					this.graph.trace04.gameObject.SetActive(false);
					this.graph.trace05.gameObject.SetActive(false);
					transform = this.graph.trace03.getPoint(progress / 2);
					this.graph.trace03.GetComponent<TracePoints>().UpdateColors(progress / 2);
				}
				if (Meteore.liste[this.selectMeteoreID].cibleID == 4U)
				{
					this.graph.trace01.gameObject.SetActive(false);
					this.graph.trace02.gameObject.SetActive(false);
					this.graph.trace03.gameObject.SetActive(false);
					this.graph.trace04.gameObject.SetActive(true);
					this.graph.trace05.gameObject.SetActive(false);
					transform = this.graph.trace04.getPoint(progress / 2);
					this.graph.trace04.GetComponent<TracePoints>().UpdateColors(progress / 2);
				}
				if (Meteore.liste[this.selectMeteoreID].cibleID == 5U)
				{
					this.graph.trace01.gameObject.SetActive(false);
					this.graph.trace02.gameObject.SetActive(false);
					this.graph.trace03.gameObject.SetActive(false);
					this.graph.trace04.gameObject.SetActive(false);
					this.graph.trace05.gameObject.SetActive(true);
					transform = this.graph.trace05.getPoint(progress / 2);
					this.graph.trace05.GetComponent<TracePoints>().UpdateColors(progress / 2);
				}
			}
			if (this.lastPointNum < progress)
			{
				this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatPlanifMeteore);
			}
			this.lastPointNum = progress;
			if (transform == null)
			{
				this.graph.satObject.SetActive(false);
				return;
			}
			this.graph.satObject.SetActive(true);
			this.graph.satObject.transform.position = transform.transform.position;
		}
	}

	/// <summary>
	/// Stores the new selection, which the next update reads, and calls base.Execution(true) only
	/// while etat is 0.
	/// </summary>
	public void selectMeteore(int id)
	{
		this.selectMeteoreID = id;
		if (this.etat == 0U && this.etat != 2U)
		{
			base.Execution(true);
		}
	}

	/// <summary>
	/// Has the same effect as selectMeteore; both write selectMeteoreID, so this id is also an
	/// index into Meteore.liste.
	/// </summary>
	public void selectHistorique(int id)
	{
		this.selectMeteoreID = id;
		if (this.etat == 0U && this.etat != 2U)
		{
			base.Execution(true);
		}
	}

	/// <summary>
	/// Set by Initialisation or Constructor; holds the texts, animator, traces and satObject that
	/// the updates write to.
	/// </summary>
	public FSatPlanifPrefab graph;

	/// <summary>
	/// Index into Meteore.liste that every update reads; it is 1 after opening and 0 after closing
	/// or deletion.
	/// </summary>
	public int selectMeteoreID;

	/// <summary>
	/// Progress from the previous update, used to decide whether to play the meteor sound; closing
	/// the window does not reset it.
	/// </summary>
	public int lastPointNum;

	/// <summary>
	/// Last zoom band entered. It starts as espace, so the first update in the kadic, france or
	/// terre band plays the zoom sound.
	/// </summary>
	public string currentZoom = "espace";
}
