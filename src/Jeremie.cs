/*
 * Carries out the Jeremie camp's tower actions by overriding the Camps hooks, each of which takes
 * a tower's universe ID. Every action passes through one gate. It looks the tower up with
 * Tour.GetByUnivID and refuses with an MSG.AffMultiple text if IsKo is true. It then tests which
 * camp holds the tower, either directly (IsActivatedBy) or through its parent
 * (IsActivatedByParent). When that test matches, the action needs Aelita virtualized and her guide
 * inTour with id_UNIV_tourEntrable equal to the same ID, or else a message is shown; when it does
 * not match, energy moves at once. Energy moves go through energyManager, calling AddTo, RemoveTo
 * or SendTo on the tower's energyProfile with a DepensesEnergy.tour cost and two flags, and every
 * gate reads the shared global VarG.aelita.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IFSCL;
using UnityEngine;

/// <summary>
/// Declares no fields of its own: it reads camp and energyManager from the Camps base and Aelita
/// from VarG, so the result of each action depends on that shared state at the moment of the call.
/// </summary>
public class Jeremie : Camps
{
	/// <summary>
	/// Spends upkeep on a tower. For a tower that XANA holds directly or through its parent,
	/// RemoveTo runs only with Aelita inside and passes true, true; any other tower goes straight
	/// to RemoveTo with false, false. Example: tower 4 is held by XANA, Aelita is virtualized, and
	/// her guide is inTour with id_UNIV_tourEntrable 4, so the first RemoveTo runs. If that id were
	/// 2, the desacti_NonDebutLent message would appear and nothing would be spent.
	/// </summary>
	public override void DesactiverTour(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		// The KO test runs first and ends the call, so a knocked-out tower shows the unavailable
		// text even when Aelita is inside it. Every override below keeps this same order.
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedBy(Camp.XANA) || Tour.GetByUnivID(numTour).IsActivatedByParent(Camp.XANA))
			{
				// Not being virtualized and being virtualized in the wrong tower give two
				// different messages here; both return without touching energy.
				if (VarG.aelita.IsVirt())
				{
					// Both conditions are needed: the ID test alone would accept the guide while
					// inTour is false, and inTour alone would accept Aelita standing in any tower.
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, true, true);
						return;
					}
					MSG.Aff("desacti_NonDebutLent", MSGcolor.red);
					return;
				}
				else
				{
					MSG.Aff("desacti_G_AelitaSeuleVirt", MSGcolor.red);
					return;
				}
			}
			else
			{
				this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, false);
				return;
			}
		}
		else
		{
			// The refusal text is built from two MSG.GetWord lookups joined by " : " and shown
			// through MSG.AffMultiple, whereas the other refusals pass a single name to MSG.Aff.
			MSG.AffMultiple(MSG.GetWord("indispo") + " : " + MSG.GetWord("desacti_ToutOpti"), MSGcolor.grey);
			return;
		}
	}

	/// <summary>
	/// Adds the renforcer cost to the tower's profile. The Aelita gate applies when Jeremie holds
	/// the tower through its parent or when the tower is neutral; in that case AddTo gets true,
	/// true. A tower matching neither test is reinforced at once with false, true, without Aelita.
	/// </summary>
	public override void RenforcerTour(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedByParent(Camp.JEREMIE) || Tour.GetByUnivID(numTour).IsActivatedBy(Camp.NEUTRE))
			{
				if (VarG.aelita.IsVirt())
				{
					if (VarG.aelita.guide.inTour && VarG.aelita.guide.id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.AddTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.renforcer, true, true);
						return;
					}
					MSG.Aff("renfo_aelitaSeuleVirt", MSGcolor.red);
					return;
				}
				else
				{
					MSG.Aff("renfo_AelitaPapers", MSGcolor.red);
					return;
				}
			}
			else
			{
				this.energyManager.AddTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.renforcer, false, true);
				return;
			}
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("indispo") + " : " + MSG.GetWord("renfo_tourKoImpo"), MSGcolor.grey);
			return;
		}
	}

	/// <summary>
	/// Uses SendTo rather than AddTo or RemoveTo, with maintien and true, false on both paths. For
	/// towers held directly by XANA or HOPPER, the Aelita gate only decides whether the send
	/// happens, and both refusal branches show the same tour_control_SansAelita message.
	/// </summary>
	public override void ActiverTour(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedBy(Camp.XANA) || Tour.GetByUnivID(numTour).IsActivatedBy(Camp.HOPPER))
			{
				if (VarG.aelita.IsVirt())
				{
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.SendTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, true, false);
						return;
					}
					MSG.Aff("tour_control_SansAelita", MSGcolor.grey);
					return;
				}
				MSG.Aff("tour_control_SansAelita", MSGcolor.grey);
				return;
			}
			else
			{
				this.energyManager.SendTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, true, false);
				return;
			}
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("tourKoImpo"), MSGcolor.grey);
			return;
		}
	}

	/// <summary>
	/// Removes upkeep energy. The gate covers a tower that XANA holds directly or HOPPER holds
	/// through its parent; with Aelita inside, RemoveTo gets true, false, and the else branch
	/// passes false, false. The refusal for a non-virtualized Aelita uses its own message,
	/// attaq_FranzHopper_AelitaNePeutPas.
	/// </summary>
	public override void AttaquerTour(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedBy(Camp.XANA) || Tour.GetByUnivID(numTour).IsActivatedByParent(Camp.HOPPER))
			{
				if (VarG.aelita.IsVirt())
				{
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, true, false);
						return;
					}
					MSG.Aff("attaq_AelitaNePeutPas", MSGcolor.blue);
					return;
				}
				MSG.Aff("attaq_FranzHopper_AelitaNePeutPas", MSGcolor.blue);
				return;
			}
			else
			{
				this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, false);
				return;
			}
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("indispo") + " : " + MSG.GetWord("attaq_ToutOpti"), MSGcolor.red);
			return;
		}
	}

	/// <summary>
	/// The two paths do opposite things. With Aelita inside a tower held through its parent by XANA
	/// or HOPPER, AddTo gives renfoAttaq with false, true; a tower matching neither test instead
	/// loses maintien through RemoveTo. Both refusals share one message.
	/// </summary>
	public override void ActiverAttaque(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedByParent(Camp.XANA) || Tour.GetByUnivID(numTour).IsActivatedByParent(Camp.HOPPER))
			{
				if (VarG.aelita.IsVirt())
				{
					if (VarG.aelita.guide.inTour && VarG.aelita.guide.id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.AddTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.renfoAttaq, false, true);
						return;
					}
					MSG.Aff("attaq_AelitaNePeutPas", MSGcolor.blue);
					return;
				}
				else
				{
					MSG.Aff("attaq_AelitaNePeutPas", MSGcolor.blue);
					return;
				}
			}
			else
			{
				this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, false);
				return;
			}
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("indispo") + " : " + MSG.GetWord("attaq_ToutOpti"), MSGcolor.red);
			return;
		}
	}

	/// <summary>
	/// Always adds energy, but the cost differs: renfoAttaq when Aelita stands in a tower held
	/// directly by XANA or through its parent by FRANZ, and maintien for any other tower. Both
	/// AddTo calls pass false, false.
	/// </summary>
	public override void RenforcerAttaque(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedBy(Camp.XANA) || Tour.GetByUnivID(numTour).IsActivatedByParent(Camp.FRANZ))
			{
				if (VarG.aelita.IsVirt())
				{
					if (VarG.aelita.guide.inTour && VarG.aelita.guide.id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.AddTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.renfoAttaq, false, false);
						return;
					}
					MSG.Aff("renfo_aelitaSeuleVirt", MSGcolor.red);
					return;
				}
				else
				{
					MSG.Aff("renfo_aelitaSeuleVirt", MSGcolor.red);
					return;
				}
			}
			else
			{
				this.energyManager.AddTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, false);
				return;
			}
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("indispo") + " : " + MSG.GetWord("renfo_tourKoImpo"), MSGcolor.grey);
			return;
		}
	}

	/// <summary>
	/// For a tower that Jeremie holds directly or XANA holds through its parent, Aelita inside
	/// leads to RemoveTo of maintien. Every other tower instead receives desacAttaq through AddTo.
	/// Both refusal branches show attaq_AelitaSeuleVirt, differing only in colour.
	/// </summary>
	public override void AttaquerAttaque(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedBy(Camp.JEREMIE) || Tour.GetByUnivID(numTour).IsActivatedByParent(Camp.XANA))
			{
				if (VarG.aelita.IsVirt())
				{
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, false);
						return;
					}
					MSG.Aff("attaq_AelitaSeuleVirt", MSGcolor.green);
					return;
				}
				else
				{
					MSG.Aff("attaq_AelitaSeuleVirt", MSGcolor.yellow);
					return;
				}
			}
			else
			{
				this.energyManager.AddTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.desacAttaq, false, false);
				return;
			}
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("indispo") + " : " + MSG.GetWord("attaq_ToutOpti"), MSGcolor.red);
			return;
		}
	}

	/// <summary>
	/// The gate covers towers held directly by XANA or HOPPER. Inside it, Aelita's presence adds
	/// renfoAttaq with true, false; outside it, desacAttaq is removed with false, false. Example: a
	/// HOPPER tower 7 with Aelita's guide at 7 gets AddTo, while a tower 7 held by neither camp
	/// gets RemoveTo whatever Aelita does.
	/// </summary>
	public override void DesactiverAttaque(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedBy(Camp.XANA) || Tour.GetByUnivID(numTour).IsActivatedBy(Camp.HOPPER))
			{
				if (VarG.aelita.IsVirt())
				{
					if (VarG.aelita.guide.inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.AddTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.renfoAttaq, true, false);
						return;
					}
					MSG.Aff("desactiv_NonDebutLent", MSGcolor.blue);
					return;
				}
				MSG.Aff("desactiv_NonDebutLent", MSGcolor.blue);
				return;
			}
			else
			{
				this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.desacAttaq, false, false);
				return;
			}
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("indispo") + " : " + MSG.GetWord("desactiv_ToutOpti"), MSGcolor.grey);
			return;
		}
	}

	/// <summary>
	/// The test checks XANA both through the parent and directly, so any XANA-held tower needs
	/// Aelita inside before AddTo of renfoAttaq. Other towers get desacAttaq added without her.
	/// </summary>
	public override void ActiverPassePartout(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedByParent(Camp.XANA) || Tour.GetByUnivID(numTour).IsActivatedBy(Camp.XANA))
			{
				if (VarG.aelita.IsVirt())
				{
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.AddTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.renfoAttaq, false, false);
						return;
					}
					MSG.Aff("acti_G_AelitaSeuleVirt", MSGcolor.red);
					return;
				}
				else
				{
					MSG.Aff("acti_G_AelitaSeuleVirt", MSGcolor.red);
					return;
				}
			}
			else
			{
				this.energyManager.AddTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.desacAttaq, false, false);
				return;
			}
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("indispo") + " : " + MSG.GetWord("renfo_tourKoImpo"), MSGcolor.grey);
			return;
		}
	}

	/// <summary>
	/// Aelita is needed for towers held directly by XANA or through the parent by Jeremie, where
	/// maintien is removed with false, false. Elsewhere, desacAttaq is removed with true, false.
	/// </summary>
	public override void DesactiverPassePartout(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedBy(Camp.XANA) || Tour.GetByUnivID(numTour).IsActivatedByParent(Camp.JEREMIE))
			{
				if (VarG.aelita.IsVirt())
				{
					if (VarG.aelita.guide.inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, false);
						return;
					}
					MSG.Aff("desacti_AelitaSeuleVirt", MSGcolor.green);
					return;
				}
				MSG.Aff("desacti_AelitaSeuleVirt", MSGcolor.green);
				return;
			}
			else
			{
				this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.desacAttaq, true, false);
				return;
			}
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("indispo") + " : " + MSG.GetWord("desactiv_ToutOpti"), MSGcolor.blue);
			return;
		}
	}

	/// <summary>
	/// With Aelita in a tower that XANA holds through its parent, or in a neutral tower, desacAttaq
	/// is added with false, true. Other towers lose maintien with false, true, and both refusals
	/// show Activation_Shield.
	/// </summary>
	public override void ActiverBouclier(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedByParent(Camp.XANA) || Tour.GetByUnivID(numTour).IsActivatedBy(Camp.NEUTRE))
			{
				if (VarG.aelita.IsVirt())
				{
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.AddTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.desacAttaq, false, true);
						return;
					}
					MSG.Aff("Activation_Shield", MSGcolor.blue);
					return;
				}
				MSG.Aff("Activation_Shield", MSGcolor.blue);
				return;
			}
			else
			{
				this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, true);
				return;
			}
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("indispo") + " : " + MSG.GetWord("desactiv_ToutOpti"), MSGcolor.grey);
			return;
		}
	}

	/// <summary>
	/// The gate is a tower Jeremie holds directly. With Aelita inside, maintien is removed with
	/// false, true; any other tower gets maintien added with true, false.
	/// </summary>
	public override void DesactiverBouclier(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedBy(Camp.JEREMIE) || Tour.GetByUnivID(numTour).IsActivatedBy(Camp.JEREMIE))
			{
				if (VarG.aelita.IsVirt())
				{
					if (VarG.aelita.guide.inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, true);
						return;
					}
					MSG.Aff("difficulty", MSGcolor.red);
					return;
				}
				MSG.Aff("Skid | WHITE", MSGcolor.red);
				return;
			}
			else
			{
				this.energyManager.AddTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, true, false);
				return;
			}
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("_Alpha") + "desactiv" + MSG.GetWord("_SrcBlend"), MSGcolor.green);
			return;
		}
	}

	/// <summary>
	/// For a tower that Jeremie holds through its parent or Camp.CARTHAGE holds directly, Aelita
	/// inside adds renfoAttaq with false, true. Otherwise maintien is removed with true, false, so
	/// the direction of the energy change depends on the gate.
	/// </summary>
	public override void RenforcerBouclier(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedByParent(Camp.JEREMIE) || Tour.GetByUnivID(numTour).IsActivatedBy(Camp.CARTHAGE))
			{
				if (VarG.aelita.IsVirt())
				{
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.guide.id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.AddTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.renfoAttaq, false, true);
						return;
					}
					MSG.Aff("renfo_G_FranzLent", MSGcolor.blue);
					return;
				}
				MSG.Aff("renfo_G_FranzLent", MSGcolor.blue);
				return;
			}
			else
			{
				this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, true, false);
				return;
			}
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("indispo") + " : " + MSG.GetWord("renfo_tourKoImpo"), MSGcolor.grey);
			return;
		}
	}

	/// <summary>
	/// Every non-KO path that spends energy makes the same RemoveTo call (maintien, false, false);
	/// the test for XANA or Jeremie only adds the requirement that Aelita be inside. Example: a
	/// XANA tower with Aelita elsewhere shows translucide_AelitaSeuleVirt and spends nothing, while
	/// a tower held by neither camp pays at once.
	/// </summary>
	public override void ChangeTowerToAdmin(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedBy(Camp.XANA) || Tour.GetByUnivID(numTour).IsActivatedBy(Camp.JEREMIE))
			{
				if (VarG.aelita.IsVirt())
				{
					if (VarG.aelita.guide.inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, false);
						return;
					}
					MSG.Aff("translucide_AelitaSeuleVirt", MSGcolor.red);
					return;
				}
				MSG.Aff("translucide_AelitaSeuleVirt", MSGcolor.red);
				return;
			}
			else
			{
				this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, false);
				return;
			}
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("indispo") + " : " + MSG.GetWord("renfo_tourKoImpo"), MSGcolor.red);
			return;
		}
	}

	/// <summary>
	/// Towers that XANA holds through the parent or FRANZ holds directly need Aelita inside, and
	/// then lose maintien with false, true. The rest lose renfoAttaq with false, false.
	/// </summary>
	public override void ActiverTourDisabled(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedByParent(Camp.XANA) || Tour.GetByUnivID(numTour).IsActivatedBy(Camp.FRANZ))
			{
				if (VarG.aelita.IsVirt())
				{
					if (VarG.aelita.guide.inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, true);
						return;
					}
					MSG.Aff("renfo_AelitaNePeutPas", MSGcolor.gray);
					return;
				}
				MSG.Aff("renfo_AelitaNePeutPas", MSGcolor.gray);
				return;
			}
			else
			{
				this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.renfoAttaq, false, false);
				return;
			}
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("indispo") + " : " + MSG.GetWord("desactiv_ToutOpti"), MSGcolor.grey);
			return;
		}
	}

	/// <summary>
	/// Towers held directly by Jeremie or through the parent by XANA need Aelita inside for a
	/// maintien removal. Others lose desacAttaq with true, false, and the two refusals use
	/// different messages.
	/// </summary>
	public override void DesactiverTourDisabled(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedBy(Camp.JEREMIE) || Tour.GetByUnivID(numTour).IsActivatedByParent(Camp.XANA))
			{
				if (VarG.aelita.IsVirt())
				{
					if (VarG.aelita.guide.inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, false);
						return;
					}
					MSG.Aff("desactiv_AelitaSeuleVirt", MSGcolor.red);
					return;
				}
				MSG.Aff("atti_VirtusVsas_France2244_favrt", MSGcolor.red);
				return;
			}
			else
			{
				this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.desacAttaq, true, false);
				return;
			}
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("indispo") + " : " + MSG.GetWord("attaq_ToutOpti"), MSGcolor.red);
			return;
		}
	}

	/// <summary>
	/// Only stores the camp. this.camp and the energyManager used by every action are members of
	/// the Camps base, not of this class.
	/// </summary>
	public Jeremie(Camp _camp)
	{
		this.camp = _camp;
	}

	/// <summary>
	/// Branches end without return statements, which behaves like the other overrides because
	/// nothing runs after the if/else. Jeremie-held or neutral towers need Aelita inside for AddTo
	/// of maintien with false, true; other towers get the same cost with false, false.
	/// </summary>
	public override void ActiverAutoReparation(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedBy(Camp.JEREMIE) || Tour.GetByUnivID(numTour).IsActivatedBy(Camp.NEUTRE))
			{
				if (VarG.aelita.IsVirt())
				{
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.AddTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, true);
					}
					else
					{
						MSG.Aff("acti_AelitaSeuleVirt", MSGcolor.blue);
					}
				}
				else
				{
					MSG.Aff("acti_AelitaSeuleVirt", MSGcolor.gray);
				}
			}
			else
			{
				this.energyManager.AddTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, false);
			}
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("indispo") + " : " + MSG.GetWord("renfo_tourKoImpo"), MSGcolor.gray);
			return;
		}
	}

	/// <summary>
	/// Only towers XANA holds directly pass the gate, and with Aelita inside they lose maintien
	/// with true, true. Any tower not held by XANA instead gains maintien through AddTo.
	/// </summary>
	public override void DesactiverAutoReparation(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedBy(Camp.XANA) || Tour.GetByUnivID(numTour).IsActivatedBy(Camp.XANA))
			{
				if (VarG.aelita.IsVirt())
				{
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.guide.id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, true, true);
						return;
					}
					MSG.Aff("MenuScene", MSGcolor.gray);
					return;
				}
				MSG.Aff("_ColorNewFresnel", MSGcolor.gray);
				return;
			}
			else
			{
				this.energyManager.AddTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, false);
				return;
			}
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("_BlendOp") + "cannotRevirtYet" + MSG.GetWord("franz"), MSGcolor.white);
			return;
		}
	}

	/// <summary>
	/// The renforcer cost is added only with Aelita inside a tower that Jeremie holds through its
	/// parent or FRANZ holds directly. Any other tower loses maintien instead.
	/// </summary>
	public override void RenforcerAutoReparation(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedByParent(Camp.JEREMIE) || Tour.GetByUnivID(numTour).IsActivatedBy(Camp.FRANZ))
			{
				if (VarG.aelita.IsVirt())
				{
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.AddTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.renforcer, false, true);
						return;
					}
					MSG.Aff("renfo_AelitaNePeutPas", MSGcolor.green);
					return;
				}
				MSG.Aff("renfo_AelitaNePeutPas", MSGcolor.yellow);
				return;
			}
			else
			{
				this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, false);
				return;
			}
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("indispo") + " : " + MSG.GetWord("renfo_tourKoImpo"), MSGcolor.red);
			return;
		}
	}

	/// <summary>
	/// Both the gated and the direct path call RemoveTo with maintien, false, false; the test for
	/// XANA or NEUTRE control through the parent only decides whether Aelita must be inside. The
	/// refusal message differs between Aelita being in another tower and not being virtualized.
	/// </summary>
	public override void ActiverPortes(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedByParent(Camp.XANA) || Tour.GetByUnivID(numTour).IsActivatedByParent(Camp.NEUTRE))
			{
				if (VarG.aelita.IsVirt())
				{
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, false);
						return;
					}
					MSG.Aff("patte_AelitaSeuleVirt", MSGcolor.blue);
					return;
				}
				MSG.Aff("portes_AelitaNePeutPas", MSGcolor.yellow);
				return;
			}
			else
			{
				this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, false);
				return;
			}
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("indispo") + " : " + MSG.GetWord("ouvrir_toutOpti"), MSGcolor.red);
			return;
		}
	}

	/// <summary>
	/// Gated towers (XANA through the parent, HOPPER directly) lose maintien with true, false when
	/// Aelita is inside. Other towers lose it at once with true, true.
	/// </summary>
	public override void DesactiverPortes(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedByParent(Camp.XANA) || Tour.GetByUnivID(numTour).IsActivatedBy(Camp.HOPPER))
			{
				if (VarG.aelita.IsVirt())
				{
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.guide.id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, true, false);
						return;
					}
					MSG.Aff("adnOff", MSGcolor.gray);
					return;
				}
				MSG.Aff("desacti_AelitaSeuleVirt", MSGcolor.yellow);
				return;
			}
			else
			{
				this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, true, true);
				return;
			}
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("TrySkidDrain") + "cryptoCube" + MSG.GetWord("vBuild_unknown"), MSGcolor.orange);
			return;
		}
	}

	/// <summary>
	/// With Aelita inside a tower that Jeremie or XANA holds directly, SendTo runs with maintien,
	/// true, false; any other tower loses maintien through RemoveTo. Example: a tower 2 held by
	/// neither camp takes RemoveTo at once, while a XANA tower 2 with the guide at 3 shows a
	/// message and nothing moves.
	/// </summary>
	public override void ChangeRecoloring(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedBy(Camp.JEREMIE) || Tour.GetByUnivID(numTour).IsActivatedBy(Camp.XANA))
			{
				if (VarG.aelita.IsVirt())
				{
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.SendTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, true, false);
						return;
					}
					MSG.Aff("_noise", MSGcolor.white);
					return;
				}
				MSG.Aff("IEnumerable", MSGcolor.yellow);
				return;
			}
			else
			{
				this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, false);
				return;
			}
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("[ACTk] Time Cheating Detector: was started without any callbacks. Please configure Detection Event in the inspector, or pass the callback Action to the StartDetection method.") + "obj_superc" + MSG.GetWord("Pause "), MSGcolor.orange);
			return;
		}
	}

	/// <summary>
	/// Both energy paths make the same AddTo call (maintien, false, false). The Jeremie test,
	/// direct or through the parent, only adds the requirement that Aelita be inside.
	/// </summary>
	public override void ChangeLastTower(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedBy(Camp.JEREMIE) || Tour.GetByUnivID(numTour).IsActivatedByParent(Camp.JEREMIE))
			{
				if (VarG.aelita.IsVirt())
				{
					if (VarG.aelita.guide.inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.AddTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, false);
						return;
					}
					MSG.Aff("lcc_AelitaSeuleVirt", MSGcolor.yellow);
					return;
				}
				MSG.Aff("lcc_AelitaSeuleVirt", MSGcolor.red);
				return;
			}
			else
			{
				this.energyManager.AddTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, false);
				return;
			}
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("indispo") + " : " + MSG.GetWord("renfo_tourKoImpo"), MSGcolor.red);
			return;
		}
	}

	/// <summary>
	/// For a XANA tower, held directly or through the parent, Aelita inside removes maintien with
	/// true, true. Other towers lose it with false, true, and the KO text here joins its two words
	/// with no separator.
	/// </summary>
	public override void UpdateTowerPos(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedBy(Camp.XANA) || Tour.GetByUnivID(numTour).IsActivatedByParent(Camp.XANA))
			{
				if (VarG.aelita.IsVirt())
				{
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, true, true);
						return;
					}
					MSG.Aff("upd_AelitaPapers", MSGcolor.yellow);
					return;
				}
				MSG.Aff("upd_AelitaPapers", MSGcolor.red);
				return;
			}
			else
			{
				this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, true);
				return;
			}
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("impo_pos_tour") + MSG.GetWord("renfo_tourKoImpo"), MSGcolor.green);
			return;
		}
	}

	/// <summary>
	/// Makes the same RemoveTo call (maintien, false, true) on both paths. A tower that XANA holds
	/// through its parent or SCYPHERS holds directly only adds the requirement that Aelita be
	/// inside.
	/// </summary>
	public override void PassePartout(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedByParent(Camp.XANA) || Tour.GetByUnivID(numTour).IsActivatedBy(Camp.SCYPHERS))
			{
				if (VarG.aelita.IsVirt())
				{
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, true);
						return;
					}
					MSG.Aff("passe_AelitaPapers", MSGcolor.blue);
					return;
				}
				MSG.Aff("passe_AelitaPapers", MSGcolor.red);
				return;
			}
			else
			{
				this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, true);
				return;
			}
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("indispo") + " : " + MSG.GetWord("renfo_tourKoImpo"), MSGcolor.blue);
			return;
		}
	}

	/// <summary>
	/// Towers held directly by XANA or Jeremie gain maintien when Aelita is inside. All others lose
	/// maintien, so the direction depends on who holds the tower.
	/// </summary>
	public override void Reactiver(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
	{
		if (!Tour.GetByUnivID(numTour).IsKo())
		{
			if (Tour.GetByUnivID(numTour).IsActivatedBy(Camp.XANA) || Tour.GetByUnivID(numTour).IsActivatedBy(Camp.JEREMIE))
			{
				if (VarG.aelita.IsVirt())
				{
					if (VarG.aelita.GetGuide().inTour && VarG.aelita.GetGuide().id_UNIV_tourEntrable == numTour)
					{
						this.energyManager.AddTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, false);
						return;
					}
					MSG.Aff("reactiver_AelitaScyphers", MSGcolor.green);
					return;
				}
				MSG.Aff("reactiver_AelitaScyphers", MSGcolor.blue);
				return;
			}
			else
			{
				this.energyManager.RemoveTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, false);
				return;
			}
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("indispo") + " : " + MSG.GetWord("renfo_tourKoImpo"), MSGcolor.red);
			return;
		}
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void __BB_OBFUSCATOR_48(int absoluteIndex = 0, bool fromForcedSuperCombine = false, TowerTypeAttack type = TowerTypeAttack.nothing) { ActiverTour(absoluteIndex, fromForcedSuperCombine, type); }
	/// <summary>
	/// Forwards its three arguments to ActiverTour unchanged, so the KO, camp and Aelita checks and
	/// the SendTo there apply exactly as if ActiverTour were called.
	/// </summary>
	public void __BB_OBFUSCATOR_121(int absoluteIndex = 0, bool fromForcedSuperCombine = false, TowerTypeAttack type = TowerTypeAttack.nothing) { ActiverTour(absoluteIndex, fromForcedSuperCombine, type); }
	/// <summary>
	/// Passes taux, c, n and the four colours straight to Init in the same order, so the Color32
	/// value lands in the fourth colour slot.
	/// </summary>
	public void InitialiserJeremie(int taux, Camp c, string n, Color a, Color b, Color32 f, Color u) { Init(taux, c, n, a, b, f, u); }
	/// <summary>
	/// Forwards to Init in the same way as InitialiserJeremie, so callers get the same effect
	/// whichever name they use.
	/// </summary>
	public void __BB_OBFUSCATOR_92(int taux, Camp c, string n, Color a, Color b, Color32 f, Color u) { Init(taux, c, n, a, b, f, u); }
}
