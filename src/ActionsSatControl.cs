/*
 * A satellite-control window stays locked behind a password panel until a crypto completes, then
 * lets the player pick one of nine satellites by button or typed code. Picking moves a selection
 * frame and tweens a crosshair onto the satellite, and when the crosshair arrives the chosen index
 * goes to satPlanif. Selection needs both the debloquage flag and etat equal to 1, and
 * Raz_FromRestart clears the flag.
 */
using DG.Tweening;
using UnityEngine;

public class ActionsSatControl : ActionsF
{
	/// <summary>
	/// The base always receives OSTarget.supercomputer, whatever _osTarget is passed.
	/// </summary>
	public ActionsSatControl(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, OSTarget.supercomputer)
	{
	}

	public override void OnOpenStarted()
	{
		// While locked, the password panel is activated and faded in. Once unlocked, it stays
		// hidden.
		if (!this.debloquage)
		{
			this.graph.passwordEnsemble.gameObject.SetActive(true);
			this.graph.passwordEnsemble.DOFade(1f, 0.1f);
		}
		else
		{
			this.graph.passwordEnsemble.gameObject.SetActive(false);
		}
		// The cross is shown again only by Debloquer.
		this.graph.cross.SetActive(false);
		this.UpdateList();
	}

	public override void OnCloseStarted()
	{
		ActionsSatControl.satPlanif.Fermer(false);
	}

	public override void OnCloseFinished()
	{
		ActionsSatControl.satPlanif.Fermer(false);
		if (this.debloquage)
		{
			// Goes through SelectSat, so it acts only when etat is 1 and otherwise calls
			// Msg_pas_init_sansNom.
			this.SelectSat(0);
		}
	}

	public override void OnCryptoComplete()
	{
		this.Debloquer();
	}

	public void Debloquer()
	{
		this.debloquage = true;
		this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
		// The panel is deactivated only after its one-second fade ends, through DesaffPassword.
		this.graph.passwordEnsemble.DOFade(0f, 1f).OnComplete(new TweenCallback(this.DesaffPassword));
		this.graph.cross.SetActive(true);
	}

	private void DesaffPassword()
	{
		this.graph.passwordEnsemble.gameObject.SetActive(false);
	}

	public override bool CanReceiveCrypto()
	{
		// A crypto is accepted only while the window is open and still locked. Each refusal shows
		// its own grey message.
		if (!this.IsOpen(true))
		{
			MSG.Aff("controleSatPasOuvert", MSGcolor.grey);
			return false;
		}
		if (this.debloquage)
		{
			MSG.Aff("controleSatDejaDebloq", MSGcolor.grey);
			return false;
		}
		return true;
	}

	public override void Raz_FromRestart()
	{
		this.debloquage = false;
	}

	public void UpdateList()
	{
		// Slot 1 is labelled by Meteore.liste[1].cibleID: VG747 when it is 0, VG212 otherwise.
		if (Meteore.liste[1].cibleID == 0u)
		{
			this.graph.VGtext.text = "VG747";
			return;
		}
		this.graph.VGtext.text = "VG212";
	}

	public void ClicBTN(int num)
	{
		this.SelectSat(num);
	}

	public bool TrySelectSat(string tmp)
	{
		bool result = false;
		// Matching is exact and case-sensitive, so "VG155" fails, and any unknown code returns
		// false without selecting.
		switch (tmp)
		{
		case "vg155":
		case "155":
			result = true;
			this.SelectSat(0);
			break;
		case "vg212":
		case "212":
			// Codes 212 and 747 both map to index 1, and each is valid only under the label
			// UpdateList shows. With cibleID 0, "212" returns false.
			if (Meteore.liste[1].cibleID != 0u)
			{
				result = true;
				this.SelectSat(1);
			}
			break;
		case "vg747":
		case "747":
			if (Meteore.liste[1].cibleID == 0u)
			{
				result = true;
				this.SelectSat(1);
			}
			break;
		case "vg653":
		case "653":
			result = true;
			this.SelectSat(2);
			break;
		case "vg299":
		case "299":
			result = true;
			this.SelectSat(3);
			break;
		case "vg120":
		case "120":
			result = true;
			this.SelectSat(4);
			break;
		case "vg203":
		case "203":
			result = true;
			this.SelectSat(5);
			break;
		case "vg404":
		case "404":
			result = true;
			this.SelectSat(6);
			break;
		case "vg506":
		case "506":
			result = true;
			this.SelectSat(7);
			break;
		case "vg809":
		case "809":
			result = true;
			this.SelectSat(8);
			break;
		}
		return result;
	}

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FSatControlPrefab>();
	}

	public void SelectSat(int IdSat)
	{
		if (this.etat == 1u && this.debloquage)
		{
			// The frame's x is -279.3 + IdSat × 70, so IdSat 2 gives -139.3.
			this.graph.satCadreSelection.transform.localPosition = new Vector2(-279.3f + (float)IdSat * 70f, this.graph.satCadreSelection.transform.localPosition.y);
			this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlChoice);
			this.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlMove);
			// Kept for endMove, which reads it once the tween ends.
			this.selectionSat = IdSat;
			MSG.AffMultiple("sat selection : " + Meteore.liste[IdSat].nom, MSGcolor.blue);
			// Over one second, the horizontal line takes the satellite's y and the vertical line
			// takes its x.
			this.graph.cibleLigneH.transform.DOLocalMove(new Vector3(this.graph.cibleLigneH.transform.localPosition.x, this.graph.CrdSats[IdSat].localPosition.y), 1f, false).SetEase(Ease.OutExpo);
			this.graph.cibleLigneV.transform.DOLocalMove(new Vector3(this.graph.CrdSats[IdSat].localPosition.x, this.graph.cibleLigneV.transform.localPosition.y), 1f, false).SetEase(Ease.OutExpo);
			this.graph.cible.transform.DOLocalMove(this.graph.CrdSats[IdSat].localPosition, 1f, false).SetEase(Ease.OutExpo).OnComplete(new TweenCallback(this.endMove));
			return;
		}
		GestionnaireProcedures.Msg_pas_init_sansNom();
	}

	public void endMove()
	{
		// The state is checked again because it can change during the one-second move.
		if (this.etat == 1u && this.debloquage)
		{
			ActionsSatControl.satPlanif.selectMeteore(this.selectionSat);
			return;
		}
		GestionnaireProcedures.Msg_pas_init_sansNom();
	}

	public FSatControlPrefab graph;

	public bool debloquage;

	public int selectionSat;
}
