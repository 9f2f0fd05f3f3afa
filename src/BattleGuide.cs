/*
 * Represents one pooled battle card (CarteGraph) in a CombatScene and mirrors a LyokoGuide's stats
 * onto it for the length of a fight. getFreeBattleGuide picks an idle instance, and assign copies
 * the guide's name, PV, AP, ATT, DEF and status onto it. Engager slides the card in and reveals
 * it, and the Operate methods change only the local copies. CorrepondanceAP_PV writes those copies
 * back to the guide and fires gain and loss cues, while doExists checks each step against a guide
 * that has been recycled or is being destroyed. Raz, RazAfterBattle and Eliminer release the
 * instance for reuse.
 */
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;

public class BattleGuide
{
	public string nom = "BattleGuide recyclable";

	public string nomTraduit = "BattleGuide recyclable";

	public LyokoGuide linkedGuide;

	public bool recyclable = true;

	public int PV;

	public int AP;

	public Camps camp;

	public Transform originalTransform;

	public CarteGraph cg;

	public bool ModeDefense;

	public int idUnique;

	public LgTypes lgType;

	public DnaModes adnState;

	public float ATT;

	public float DEF;

	public bool carteDevoilee;

	public string polymorphisme;

	public bool engagement;

	public bool duel;

	/// <summary>
	/// Set by assign to 1 for the xana camp and -1 otherwise. It flips the x offsets and rotation
	/// angles so each side's card sits and turns toward its own edge.
	/// </summary>
	public int jeremieInvertValue = 1;

	public int indexOrder;

	/// <summary>
	/// Runs from 100 down to 0 and is lowered only by decrementBattleTimer. assign does not set it.
	/// </summary>
	public float battleTimer = 100f;

	public int blocageATT;

	public int paralysieReste;

	public int startConfusionReste;

	/// <summary>
	/// Holds three charge levels from 0 to 100, raised by augmenterChargement. CorrepondanceAP_PV
	/// gives the guide this same array reference, not a copy.
	/// </summary>
	public int[] chargementAtkSCS = new int[3];

	public int tourSupplementaires;

	public bool IsOverV;

	public CombatScene CS;

	/// <summary>
	/// Leaves the instance hidden, face-down and named as recyclable, so getFreeBattleGuide can
	/// hand it out. ORIGINAL_TRANSFORM is the home position, scale and rotation that Engager and
	/// moveBackToOriginalPos return to.
	/// </summary>
	public BattleGuide(CombatScene csN, CarteGraph ccg, Transform ORIGINAL_TRANSFORM)
	{
		CS = csN;
		cg = ccg;
		cg.raz();
		paralysieReste = 0;
		startConfusionReste = 0;
		chargementAtkSCS[0] = 0;
		chargementAtkSCS[1] = 0;
		chargementAtkSCS[2] = 0;
		tourSupplementaires = 0;
		ccg.modeBackFace(true);
		cg.anim.enabled = false;
		cg.overLight.SetActive(value: false);
		originalTransform = ORIGINAL_TRANSFORM;
		cg.gameObject.SetActive(value: false);
		nom = "BattleGuide recyclable";
		nomTraduit = "BattleGuide recyclable";
		cg.gameObject.name = "BattleGuide recyclable";
	}

	/// <summary>
	/// Returns the first entry in list order that is both recyclable and not engaged. If none
	/// qualifies it logs an error and returns null, so callers must check for null.
	/// </summary>
	public static BattleGuide getFreeBattleGuide(List<BattleGuide> lBG)
	{
		foreach (BattleGuide b in lBG)
		{
			if (b.recyclable && !b.engagement)
			{
				return b;
			}
		}
		UnityEngine.Debug.LogError("TooMuchMonstersInBattle or Not enough FreeBattleGuides");
		return null;
	}

	/// <summary>
	/// The gauge reads full (100) when the guide is gone or is waiting for its turn. It shows
	/// battleTimer only for a live guide that is not waiting.
	/// </summary>
	public void UpdateMajTimerJauge()
	{
		if (!doExists())
		{
			cg.majJauge(100f);
		}
		else if (!linkedGuide.attendsBattleTurn)
		{
			cg.majJauge(battleTimer);
		}
		else
		{
			cg.majJauge(100f);
		}
	}

	public void assign(LyokoGuide lg = null)
	{
		recyclable = false;
		linkedGuide = lg;
		// idUnique is copied here so doExists can later tell when the same LyokoGuide object has
		// been reused for a different identity.
		idUnique = lg.idUnique;
		nom = linkedGuide.nom;
		nomTraduit = linkedGuide.nomTraduit;
		if (LyokoGuerrier.IsLyokoGuerrier(nom))
		{
			cg.SetLGref(LyokoGuerrier.GetByName(nom));
		}
		cg.gameObject.name = "BattleGuide " + nom;
		PV = linkedGuide.PV;
		AP = linkedGuide.AP;
		blocageATT = linkedGuide.blocageATT;
		lgType = linkedGuide.lgType;
		camp = linkedGuide.camp;
		polymorphisme = linkedGuide.polymorphisme;
		ModeDefense = linkedGuide.ModeDefense;
		ATT = linkedGuide.ATT;
		DEF = linkedGuide.DEF;
		// Warriors under xana control get +1 ATT and +2 DEF on top of the guide's values; for
		// example, ATT 3 and DEF 4 become 4 and 6. These boosts stay local because
		// CorrepondanceAP_PV never writes ATT or DEF back.
		if (LyokoGuerrier.IsLyokoGuerrier(nom) && LyokoGuerrier.GetByName(nom).controleXana)
		{
			ATT++;
			DEF += 2f;
		}
		tourSupplementaires = 0;
		paralysieReste = 0;
		startConfusionReste = 0;
		chargementAtkSCS[0] = 0;
		chargementAtkSCS[1] = 0;
		chargementAtkSCS[2] = 0;
		// Only lyokoGuerrier guides read a DNA state. Confusion starts with startConfusionReste at
		// 2.
		if (lg.lgType == LgTypes.lyokoGuerrier)
		{
			adnState = LyokoGuerrier.GetByName(nom).Dna_getState();
			if (adnState == DnaModes.confusion)
			{
				startConfusionReste = 2;
			}
		}
		else
		{
			adnState = DnaModes.nothing;
		}
		cg.SetGuideRef(lg);
		if (camp == Camps.xana)
		{
			jeremieInvertValue = 1;
		}
		else
		{
			jeremieInvertValue = -1;
		}
		cg.BattleMaj(tourSupplementaires);
		// Parks the card at x=70 for xana or x=-70 otherwise, keeping its home y. TournerCarte
		// then flips it face-down at once, but only if it was face-up.
		cg.transform.localPosition = new Vector3(70 * jeremieInvertValue, originalTransform.localPosition.y, 0f);
		TournerCarte(immediat: true);
	}

	public void updateMaj()
	{
		if (doExists())
		{
			cg.maj(PV, AP, ModeDefense);
			UpdateMajTimerJauge();
		}
	}

	public void UpdatePolymorphAttacks()
	{
		polymorphisme = linkedGuide.polymorphisme;
	}

	public void CorrepondanceAP_PV()
	{
		if (!doExists())
		{
			return;
		}
		linkedGuide.blocageATT = blocageATT;
		// The guide still holds the old values at this point, so comparing them with the local
		// ones picks the cue. For example, guide PV 50 and local PV 40 shows the loss indicator.
		// The card itself has only a regain cue for AP, while the com card gets both AP
		// directions.
		if (linkedGuide.PV > PV)
		{
			cg.pertePV.SetActive(value: true);
		}
		else if (linkedGuide.PV < PV)
		{
			cg.regainPV.SetActive(value: true);
		}
		if (linkedGuide.AP < AP)
		{
			cg.regainAP.SetActive(value: true);
		}
		if (linkedGuide.lgType == LgTypes.lyokoGuerrier && linkedGuide.HasComCard())
		{
			if (linkedGuide.PV > PV)
			{
				ActionsComCarte.GetCCByID(linkedGuide.numero_Ca).AnimpertePV();
			}
			else if (linkedGuide.PV < PV)
			{
				ActionsComCarte.GetCCByID(linkedGuide.numero_Ca).AnimregainPV();
			}
			if (linkedGuide.AP > AP)
			{
				ActionsComCarte.GetCCByID(linkedGuide.numero_Ca).AnimperteAP();
			}
			else if (linkedGuide.AP < AP)
			{
				ActionsComCarte.GetCCByID(linkedGuide.numero_Ca).AnimregainAP();
			}
		}
		// The write-back must come after the comparisons above, or every difference would read as
		// zero.
		linkedGuide.PV = PV;
		linkedGuide.AP = AP;
		linkedGuide.blocageATT = blocageATT;
		linkedGuide.ModeDefense = ModeDefense;
		linkedGuide.chargementAtkSCS = chargementAtkSCS;
		cg.MAJ_modificateur(blocageATT);
		cg.BattleMaj(tourSupplementaires);
	}

	public bool doExists()
	{
		// True only while the guide reference passes the (bool) conversion, is not recyclable,
		// still carries the idUnique copied in assign, and is not being destroyed.
		if ((bool)linkedGuide && !linkedGuide.recyclable && linkedGuide.idUnique == idUnique && linkedGuide.status != VirtualBuildStatus.inDestruction)
		{
			return true;
		}
		return false;
	}

	public void rotate360()
	{
		cg.transform.DOLocalRotate(new Vector3(0f, 360f, 0f), 1.5f, RotateMode.FastBeyond360).SetEase(Ease.InOutElastic);
	}

	public void Raz()
	{
		// EndBattle is skipped during a global restart and for a guide that is no longer valid.
		// Raz does not clear duel or move the card; RazAfterBattle adds those steps.
		if (!RAZ.restarting && doExists())
		{
			linkedGuide.EndBattle(idUnique);
		}
		cg.raz();
		recyclable = true;
		linkedGuide = null;
		tourSupplementaires = 0;
		nom = "BattleGuide recyclable";
		nomTraduit = "BattleGuide recyclable";
		engagement = false;
	}

	public void RazAfterBattle()
	{
		// Raz already clears engagement. Desengager then reparents the card through RemoveFromDuel
		// while duel is still set.
		Raz();
		Desengager();
		duel = false;
	}

	public void Effacer()
	{
		cg.gameObject.SetActive(value: false);
	}

	/// <summary>
	/// Clamps PV to 0..100, then applies finishing rules to damage. If critical damage leaves 10 or
	/// less, PV drops to 0; any damage leaving 4 or less also drops it to 0. Examples: PV 12 with
	/// a=-3 gives 9, or 0 if critical; PV 7 with a=-3 gives 4, then 0. Healing never triggers these
	/// rules because both need a&lt;0.
	/// </summary>
	public void OperatePV(int a = 0, bool critical = false)
	{
		if (PV + a > 100)
		{
			PV = 100;
		}
		else if (PV + a <= 0)
		{
			PV = 0;
		}
		else
		{
			PV += a;
		}
		if (critical && PV <= 10 && a < 0)
		{
			PV = 0;
		}
		if (PV <= 4 && a < 0)
		{
			PV = 0;
		}
	}

	public void OperateAP(int a)
	{
		// AP is kept between 0 and 8.
		AP = Mathf.Clamp(AP + a, 0, 8);
	}

	public void AddAP_fromReload(int a)
	{
		if (doExists())
		{
			OperateAP(a);
			cg.regainAP.SetActive(value: true);
		}
	}

	public void OperateTourSupp(int a)
	{
		// Extra turns are kept between 0 and 9.
		tourSupplementaires = Mathf.Clamp(tourSupplementaires + a, 0, 9);
	}

	public void SacrificeFlash()
	{
		cg.SacrificeFlash();
	}

	public void SacrificeFlashEnd()
	{
		cg.SacrificeFlashEnd();
	}

	public void Engager()
	{
		engagement = true;
		// The scale is reset first because duel moves may have changed it. The card is revealed
		// only after the slide to its home x finishes.
		cg.transform.localScale = originalTransform.localScale;
		cg.gameObject.SetActive(value: true);
		cg.transform.DOLocalMoveX(originalTransform.transform.localPosition.x, CombatScene.vitesseTransition).OnComplete(delegate
		{
			DevoilerCarte();
		});
	}

	public void Desengager()
	{
		RemoveFromDuel();
		engagement = false;
		// Slides the card to x=60 or x=-60 depending on the side, then turns it face-down when the
		// slide ends.
		cg.transform.DOLocalMoveX(60 * jeremieInvertValue, CombatScene.vitesseTransition).OnComplete(delegate
		{
			TournerCarte(immediat: true);
		});
	}

	/// <summary>
	/// Does nothing unless the card is in a duel. It reparents by IsOverV first, then by camp.
	/// </summary>
	public void RemoveFromDuel()
	{
		if (!duel)
		{
			return;
		}
		duel = false;
		if (IsOverV)
		{
			cg.transform.SetParent(CS.conteneurOverVResize);
		}
		else if (camp == Camps.xana)
		{
			cg.transform.SetParent(CS.conteneurXanaResize);
		}
		else
		{
			cg.transform.SetParent(CS.conteneurJeremieResize);
		}
	}

	/// <summary>
	/// Only jeremie and franz cards move here; other camps just get the duel flag. Reparenting to
	/// the scene root comes before the world-space tweens so the card leaves its side container.
	/// </summary>
	public void MoveToCombo(bool secondaire = false)
	{
		duel = true;
		if (camp == Camps.jeremie || camp == Camps.franz)
		{
			RectTransform rectTransform = CS.JeremiePosBigCombo1;
			if (secondaire)
			{
				rectTransform = CS.JeremiePosBigCombo2;
			}
			cg.transform.SetParent(CS.transform);
			cg.transform.DOMove(rectTransform.transform.position, CombatScene.vitesseTransition);
			cg.transform.DORotate(rectTransform.transform.rotation.eulerAngles, CombatScene.vitesseTransition);
			cg.transform.DOScale(rectTransform.transform.localScale, CombatScene.vitesseTransition);
		}
	}

	/// <summary>
	/// Xana and jeremie/franz cards go to their side's big slot. Any other camp only has duel set.
	/// </summary>
	public void MoveToDuel()
	{
		duel = true;
		if (camp == Camps.xana)
		{
			cg.transform.SetParent(CS.transform);
			cg.transform.DOMove(CS.XanaPosBig.transform.position, CombatScene.vitesseTransition);
			cg.transform.DORotate(CS.XanaPosBig.transform.rotation.eulerAngles, CombatScene.vitesseTransition);
			cg.transform.DOScale(CS.XanaPosBig.transform.localScale, CombatScene.vitesseTransition);
		}
		else if (camp == Camps.jeremie || camp == Camps.franz)
		{
			cg.transform.SetParent(CS.transform);
			cg.transform.DOMove(CS.JeremiePosBig.transform.position, CombatScene.vitesseTransition);
			cg.transform.DORotate(CS.JeremiePosBig.transform.rotation.eulerAngles, CombatScene.vitesseTransition);
			cg.transform.DOScale(CS.JeremiePosBig.transform.localScale, CombatScene.vitesseTransition);
		}
	}

	/// <summary>
	/// Same pattern as MoveToDuel, but it targets the centre slots.
	/// </summary>
	public void MoveToCenterItself()
	{
		duel = true;
		if (camp == Camps.xana)
		{
			cg.transform.SetParent(CS.transform);
			cg.transform.DOMove(CS.XanaPosBigCenter.transform.position, CombatScene.vitesseTransition);
			cg.transform.DORotate(CS.XanaPosBigCenter.transform.rotation.eulerAngles, CombatScene.vitesseTransition);
			cg.transform.DOScale(CS.XanaPosBigCenter.transform.localScale, CombatScene.vitesseTransition);
		}
		else if (camp == Camps.jeremie || camp == Camps.franz)
		{
			cg.transform.SetParent(CS.transform);
			cg.transform.DOMove(CS.JeremiePosBigCenter.transform.position, CombatScene.vitesseTransition);
			cg.transform.DORotate(CS.JeremiePosBigCenter.transform.rotation.eulerAngles, CombatScene.vitesseTransition);
			cg.transform.DOScale(CS.JeremiePosBigCenter.transform.localScale, CombatScene.vitesseTransition);
		}
	}

	public void moveBackToOriginalPos(bool retournement = false, bool retournementInverse = false)
	{
		RemoveFromDuel();
		cg.transform.DOLocalMove(originalTransform.localPosition, CombatScene.vitesseTransition);
		cg.transform.DOScale(originalTransform.localScale, CombatScene.vitesseTransition);
		// When retournement is true, the current rotation is kept and only position and scale
		// return home.
		if (!retournement)
		{
			cg.transform.DORotate(originalTransform.rotation.eulerAngles, CombatScene.vitesseTransition);
		}
	}

	public void TournerCarte(bool immediat = false)
	{
		// The early return keeps the flip sound from playing on a card that is already face-down.
		if (!carteDevoilee)
		{
			return;
		}
		CS.actionCombat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCombatCarteTourne);
		carteDevoilee = false;
		if (immediat)
		{
			cg.transform.localRotation = new Quaternion(0f, 180 * jeremieInvertValue, 0f, 0f);
		}
		else
		{
			cg.transform.DOLocalRotate(new Vector3(0f, 180 * jeremieInvertValue, 0f), CombatScene.vitesseTransition);
		}
	}

	public void DevoilerCarte(bool immediat = false)
	{
		// The immediate path resets the rotation but leaves carteDevoilee unchanged. The animated
		// path sets carteDevoilee only when the spin completes.
		if (immediat)
		{
			cg.transform.localRotation = Quaternion.identity;
			return;
		}
		cg.transform.DOLocalRotate(new Vector3(0f, 360 * jeremieInvertValue, 0f), CombatScene.vitesseTransition).OnComplete(delegate
		{
			carteDevoilee = true;
		});
		cg.FlashDelayed(0f);
	}

	public void Eliminer(bool duCombatUniquement = false)
	{
		UnityEngine.Debug.Log("eliminerFromBattle : " + nom);
		if (doExists())
		{
			// Unless duCombatUniquement is set, the guide is devirtualised and a battle devirt is
			// counted. Warriors other than "franz" go through LyokoGuerrier; every other guide
			// goes through Devirtualiser.
			if (!duCombatUniquement)
			{
				if (lgType == LgTypes.lyokoGuerrier && nom != "franz")
				{
					LyokoGuerrier.GetByName(nom).SetInDevirt(false, false, false, false);
				}
				else
				{
					linkedGuide.Devirtualiser(false);
				}
				if (RefLyokoLife.Get(nom) != null)
				{
					RefLyokoLife.Get(nom).IncreaseTotalDevirt_InBattle();
				}
				else
				{
					UnityEngine.Debug.Log("refLyokolife for " + linkedGuide.nom + " not found");
				}
			}
			// These flags do not feed doExists, so the Raz call below can still call EndBattle on
			// the guide.
			linkedGuide.inBattle = false;
			linkedGuide.attendsBattleTurn = true;
			linkedGuide.currentCombatScene = null;
		}
		Raz();
		TournerCarte(immediat: false);
	}

	public void augmenterChargement()
	{
		// At PV 10 or less, all three charges fill at once.
		if (PV <= 10)
		{
			chargementAtkSCS[0] = 100;
			chargementAtkSCS[1] = 100;
			chargementAtkSCS[2] = 100;
			return;
		}
		// Otherwise the charges rise by 50, 34 and 34, each capped at 100. The first charge is
		// full after two calls (0, 50, 100) and the others after three (0, 34, 68, then 100
		// because 102 is over the cap).
		if (chargementAtkSCS[0] + 50 > 100)
		{
			chargementAtkSCS[0] = 100;
		}
		else
		{
			chargementAtkSCS[0] += 50;
		}
		if (chargementAtkSCS[1] + 34 > 100)
		{
			chargementAtkSCS[1] = 100;
		}
		else
		{
			chargementAtkSCS[1] += 34;
		}
		if (chargementAtkSCS[2] + 34 > 100)
		{
			chargementAtkSCS[2] = 100;
		}
		else
		{
			chargementAtkSCS[2] += 34;
		}
	}

	public void decrementBattleTimer()
	{
		// The drop scales with Time.timeScale, so at timeScale 2 each call removes 2. The result
		// is clamped to 0..100 and passed to the guide only while it is valid.
		battleTimer = Mathf.Clamp(battleTimer - 1f * Time.timeScale, 0f, 100f);
		if (doExists())
		{
			linkedGuide.SetSuperspeed(battleTimer);
		}
		UpdateMajTimerJauge();
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public bool __BB_OBFUSCATOR_129() { return doExists(); }
    public bool __BB_OBFUSCATOR_47() { return doExists(); }
    public bool __BB_OBFUSCATOR_92() { return doExists(); }
	public void PersonnaliseDebug() { UpdatePolymorphAttacks(); }
	public void Bar_refreshPsy(int a) { AddAP_fromReload(a); }
	public void RegainAP(int a) { AddAP_fromReload(a); }
	public bool IsActive() { return doExists(); }
}
