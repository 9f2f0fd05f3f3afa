/*
 * Runs a timed decryption of the Franz diary, tied to one active tower. Initialisation must run
 * first, because it binds the window graphic and the energy profile that every other method uses.
 * TryOpen checks the preconditions, reserves energy from the tower's activating camp, opens this
 * window and the diary, and starts TDecryptage. Each tick of TDecryptage then advances the
 * progress until it reaches 100, which unlocks or opens the diary and closes this window.
 * StopDecryptage is the shared teardown used by both closing and restart.
 */
using IFSCL;
using UnityEngine;

public class ActionsJournalDecrypt : ActionsF
{
	public FJournalDecryptPrefab graph;

	public Tour tourDecryptage;

	/// <summary>
	/// Each time this timer reaches its increment, the progress moves one step.
	/// </summary>
	public MainTimer TDecryptage = new MainTimer(0.7f);

	public EnergieNeeder energyProfile;

	public bool decryptEnded = false;

	public ActionsJournalDecrypt(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{
	}

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FJournalDecryptPrefab>();
		graph.decryptageTaux = 0;
		energyProfile = new EnergieNeeder(DepensesEnergy.decryptageJournal, 0, "");
	}

	public void Set_Tour_Decryptage(Tour t)
	{
		tourDecryptage = t;
	}

	public override void OnOpenStarted()
	{
		graph.appearCall();
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_decryptOpen);
	}

	public override void UpdateTimersFast()
	{
		// Nothing happens between ticks.
		if (!TDecryptage.incrementReach())
		{
			return;
		}
		// Progress advances only while the tower stays activated by JEREMIE or HOPPER and the
		// guide's current action is decypherDiary. Otherwise decryption stops.
		if ((bool)tourDecryptage)
		{
			if (tourDecryptage.IsActivatedBy(Camp.JEREMIE) || tourDecryptage.IsActivatedBy(Camp.HOPPER))
			{
				if ((bool)VarG.aelita.GetGuide() && VarG.aelita.GetGuide().currentActionInterface == ActionInterface.decypherDiary)
				{
					if (!tourDecryptage.IsActivatedBy(Camp.HOPPER))
					{
						// A JEREMIE tower adds 1 per tick, so going from 0 to 100 takes 100 ticks.
						// A HOPPER tower adds 2, so it takes 50.
						graph.decryptageTaux++;
						if (SavedGameOptions.franzHopperAlive.currentValue == 1)
						{
							// From 85 onward, this check runs on every JEREMIE-tower tick, as long
							// as "franz" is not in perdusliste.
							if (graph.decryptageTaux >= 85 && !VarG.perdusliste.Contains("franz"))
							{
								Camps.franz.ActiverTour(tourDecryptage.ID_universel);
							}
						}
					}
					else
					{
						graph.decryptageTaux += 2;
					}
				}
				else
				{
					StopDecryptage();
				}
				graph.decryptageTaux = Mathf.Clamp(graph.decryptageTaux, 0, 100);
			}
			else
			{
				StopDecryptage();
			}
		}
		// This check runs even when there is no tower. A value of 100 set by CompleteDirectly
		// therefore finishes the decryption on the next tick.
		if (graph.decryptageTaux >= 100)
		{
			if (ActionsF.journalFranz.IsOpen())
			{
				ActionsF.journalFranz.Debloquer();
			}
			else
			{
				ActionsF.journalFranz.Execution();
			}
			Fermer();
		}
	}

	public void StopDecryptage()
	{
		graph.StopCoroutine(graph.startAppear());
		TDecryptage.Stop();
		// Hands back the energy that TryOpen reserved.
		energyProfile.RendreEnergie(true, true);
		if ((bool)VarG.aelita.GetGuide() && VarG.aelita.GetGuide().currentActionInterface == ActionInterface.decypherDiary)
		{
			VarG.aelita.GetGuide().CancelInterfaceAction();
		}
	}

	public override void OnCloseStarted()
	{
		StopDecryptage();
	}

	public bool TryOpen(Tour _tour)
	{
		if (_tour == null)
		{
			// This only logs the error. Execution still continues.
			MSG.AffErrorIcon("tryOpening tower for journal decrypt unhandled. tower=NULL");
		}
		if (decryptEnded || graph.decryptageTaux >= 100)
		{
			MSG.Aff("decryptDejaEffect", MSGcolor.grey);
			return false;
		}
		if (!Tour.IsThereActive(Camp.JEREMIE) && !Tour.IsThereActive(Camp.HOPPER))
		{
			MSG.Aff("aucuneTourForDecrypt", MSGcolor.grey);
			return false;
		}
		// The tower actually used is the first active JEREMIE tower, not necessarily _tour. If
		// _tour is not one of them, the first HOPPER tower is used instead, whatever _tour is.
		if (Tour.ReturnActiveTowers(Camp.JEREMIE).Contains(_tour))
		{
			if (Tour.ReturnActiveTowers(Camp.JEREMIE).Contains(_tour))
			{
				Set_Tour_Decryptage(Tour.ReturnActiveTowers(Camp.JEREMIE)[0]);
			}
		}
		else
		{
			if (Tour.ReturnActiveTowers(Camp.HOPPER) == null || Tour.ReturnActiveTowers(Camp.HOPPER).Count == 0)
			{
				return false;
			}
			Set_Tour_Decryptage(Tour.ReturnActiveTowers(Camp.HOPPER)[0]);
		}
		if (tourDecryptage == null)
		{
			MSG.Aff("aucuneTourForDecrypt", MSGcolor.grey);
			return false;
		}
		if (TDecryptage.IsRunning())
		{
			MSG.Aff("decryptDejaStart", MSGcolor.grey);
			return false;
		}
		if (tourDecryptage.inhbiteursActifs)
		{
			MSG.Aff("protectionInhib", MSGcolor.grey);
			return false;
		}
		graph.decryptageTaux = 0;
		Camps.xana.used_clonePoly_ParDecryptage = false;
		// The energy is checked against and drawn from the camp named by the tower's activation.
		if (!Camps.GetByName(tourDecryptage.activation).energyManager.HasEnoughEnergy(DepensesEnergy.decryptageJournal.maintien))
		{
			MSG.Aff("pasAssezEnergie", MSGcolor.grey);
			return false;
		}
		Camps.GetByName(tourDecryptage.activation).energyManager.SendTo(energyProfile, DepensesEnergy.decryptageJournal.maintien, false, false);
		ActionsF.journalDecrypt.Execution(false);
		// Opens the diary only when its etat is not 1.
		if (ActionsF.journalFranz.etat != 1u)
		{
			ActionsF.journalFranz.Execution(true);
		}
		Camps.xana.ResetClonePolyUsage();
		TDecryptage.Start();
		return true;
	}

	public override void Raz_FromRestart()
	{
		// Restart clears the tower, the progress, the completion flag and the clone usage flag, so
		// a later TryOpen starts from zero.
		if (TDecryptage.IsRunning())
		{
			StopDecryptage();
		}
		tourDecryptage = null;
		graph.decryptageTaux = 0;
		decryptEnded = false;
		Camps.xana.used_clonePoly_ParDecryptage = false;
		TDecryptage.Stop();
		energyProfile.RendreEnergie(true, true);
	}

	public void CompleteDirectly()
	{
		// Both flags block TryOpen with "decryptDejaEffect".
		decryptEnded = true;
		graph.decryptageTaux = 100;
	}

	public void Debug_PrepareTower(Tour t)
	{
		t.DesactiverInhibiteurs();
		tourDecryptage = t;
		Camps.jeremie.ActiverTour(t.ID_universel, true);
		VarG.aelita.GetGuide().AgirInterface(ActionInterface.decypherDiary);
	}

	public override void OnOpenFinished()
	{
	}

	// Other names its callers use for the members above.
	public void Activer() { CompleteDirectly(); }
	/// <summary>
	/// Each of these forwards to CompleteDirectly.
	/// </summary>
	public void Complete() { CompleteDirectly(); }
	public void Decrypter() { CompleteDirectly(); }
	public void NewFileStart() { CompleteDirectly(); }
	public void ResetDecryptage() { CompleteDirectly(); }
	public void ResetProgress() { CompleteDirectly(); }

	// Other names its callers use for the members above.
	public void Initialisation() { CompleteDirectly(); }
}
