/*
 * Runs a timed simultaneous virtualization of warriors. AddLG loads each warrior into a free
 * scanner card, SetTimer sets the countdown, and OnCmd_Exe starts it. UpdateTimersFast is called
 * repeatedly: it counts down, then scans the cards one per confirm tick, and once every open card
 * has finished it empties the scanners and places the warriors. The methods share static state:
 * both timers, graph, waitEndScanToVirt and lastScanIndex. graph must be assigned through
 * Initialisation before the timer or reset methods run, and Raz returns everything to idle.
 */
using UnityEngine;

public class DiffVirtManager
{
	/// <summary>
	/// Countdown display, assigned only through Initialisation or its forwarding aliases; SetTimer,
	/// UpdateTimersFast and Raz dereference it.
	/// </summary>
	public static Countdown graph;

	/// <summary>
	/// Countdown tick; each time it fires, graph drops one step until all of its timer components
	/// are zero.
	/// </summary>
	public static MainTimer T_diffVirt = new MainTimer(0f);

	public static MainTimer T_diffVirtConfirm = new MainTimer(1f);

	public static bool waitEndScanToVirt = false;

	/// <summary>
	/// Position in ActionsCarteScann.listeScan of the next card to scan; it goes back to 0 when the
	/// countdown ends, and the confirm timer stops after index 3, so at most four entries are
	/// visited.
	/// </summary>
	private static int lastScanIndex = 0;

	public static void AddLG(string LGnom)
	{
		// The procedure may be inactive only while the transition window shows case 7, in which
		// case it is initialized here; otherwise the command is refused.
		if (!GestionnaireProcedures.diffvirt.IsActivated() && (!ActionsF.transition.IsOpen(false) || ActionsF.transition.caseAffichee != 7))
		{
			GestionnaireProcedures.diffvirt.Msg_pas_init();
			return;
		}
		if (!GestionnaireProcedures.diffvirt.IsActivated())
		{
			GestionnaireProcedures.diffvirt.Initialiser();
		}
		// Outside isFl mode a reference guide is required, because the final placement reads the
		// last entry of diffVirtInfo_lastVirt.
		if (!IFSCL.VarG.isFl && LyokoGuide.diffVirtInfo_lastVirt.Count < 1)
		{
			Debug.Log("LyokoGuide.diffVirtInfo_lastVirt.Count " + LyokoGuide.diffVirtInfo_lastVirt.Count);
			MSG.AffMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("diffVirtNoRef"), MSGcolor.grey);
			return;
		}
		LyokoGuerrier byName = LyokoGuerrier.GetByName(LGnom);
		// Only the first matching condition is reported, so the order of these checks decides
		// which reason the player sees.
		if (!byName.IsMissionAvailable())
		{
			ActionsAnomalie.ExecutionMultiple(LGnom, MSG.GetWord("indispo") + ": " + MSG.GetWord("unknownIdentifier"));
		}
		else if (byName.IsFront())
		{
			ActionsAnomalie.ExecutionMultiple(LGnom, MSG.GetWord("indispo") + ": " + MSG.GetWord("infront"));
		}
		else if (byName.IsTransf())
		{
			ActionsAnomalie.ExecutionMultiple(LGnom, MSG.GetWord("indispo") + ": " + MSG.GetWord("transferV"));
		}
		else if (byName.IsWanabeTransf())
		{
			ActionsAnomalie.ExecutionMultiple(LGnom, MSG.GetWord("indispo") + ": " + MSG.GetWord("wanabeTransf"));
		}
		else if (byName.IsScan())
		{
			ActionsAnomalie.ExecutionMultiple(LGnom, MSG.GetWord("indispo") + ": " + MSG.GetWord("scanV"));
		}
		else if (byName.IsVirt())
		{
			ActionsAnomalie.ExecutionMultiple(LGnom, MSG.GetWord("indispo") + ": " + MSG.GetWord("virtV"));
		}
		else if (byName.IsInScanner())
		{
			ActionsAnomalie.ExecutionMultiple(LGnom, MSG.GetWord("indispo") + ": " + MSG.GetWord("insideScanner"));
		}
		else if (byName.GetSpanTime_TillNextVirt().TotalHours >= 6)
		{
			ActionsAnomalie.ExecutionMultiple(byName.nom + " : " + MSG.GetWord("cannotRevirtYet"), AnomalieInfo.TimeLeft, byName.GetSpanTime_TillNextVirt(), true);
		}
		else
		{
			if (!byName.SetInScanAndCheck())
			{
				return;
			}
			// The warrior goes to the first card that is neither a transition card nor already
			// open; break keeps one warrior to one card.
			foreach (ActionsCarteScann item in ActionsCarteScann.listeScan)
			{
				if (!item.isTransitionCard && !item.IsOpen(false))
				{
					item.Execution(true);
					ActionsF.telephone.OnTransferEvent(byName.nom);
					item.ChargeVirt(byName);
					IFSCL.VarG.wanabeTransfListe.Add(LGnom);
					if ((bool)byName.factoryGuide)
					{
						byName.factoryGuide.Entrer_scanner();
					}
					break;
				}
			}
			ActionsF.transition.MajScanJauges();
		}
	}

	public static void SetTimer(int sec)
	{
		if (!GestionnaireProcedures.diffvirt.IsActivated() && (!ActionsF.transition.IsOpen(false) || ActionsF.transition.caseAffichee != 7))
		{
			GestionnaireProcedures.diffvirt.Msg_pas_init();
			return;
		}
		if (!GestionnaireProcedures.diffvirt.IsActivated())
		{
			GestionnaireProcedures.diffvirt.Initialiser();
		}
		if (!T_diffVirt.IsRunning())
		{
			// Only 10 to 180 seconds inclusive is accepted, and the value cannot be changed while
			// the countdown is running.
			if (sec >= 10 && sec <= 180)
			{
				graph.SetTimer(sec, false, ActionsF.transition);
				if (sec != 0)
				{
					ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
				}
			}
			else
			{
				MSG.AffMultiple(MSG.GetWord("countdownDiffVirtImpo") + " 10 & 180 " + MSG.GetWord("secondes"), MSGcolor.blue);
			}
		}
	}

	public static void UpdateTimersFast()
	{
		// Confirm phase: after the countdown ends, each one-second tick starts the scan on one
		// card.
		if (T_diffVirtConfirm.incrementReach())
		{
			// Any unexpected devirtualization during the sequence cancels the whole procedure.
			if (!LyokoGuerrierUtilities.IsThereInDevirt())
			{
				if (IFSCL.VarG.isFl || LyokoGuide.diffVirtInfo_lastVirt.Count >= 1)
				{
					ActionsCarteScann actionsCarteScann = ActionsCarteScann.listeScan[lastScanIndex];
					if (!actionsCarteScann.isTransitionCard && actionsCarteScann.IsOpen(false))
					{
						actionsCarteScann.LGselect.DoScanner();
						actionsCarteScann.Scanner();
						waitEndScanToVirt = true;
					}
					if (lastScanIndex == 3)
					{
						T_diffVirtConfirm.Stop();
					}
					lastScanIndex++;
				}
				else
				{
					Debug.Log("LyokoGuide.diffVirtInfo_lastVirt.Count " + LyokoGuide.diffVirtInfo_lastVirt.Count);
					MSG.Aff(MSG.GetWord("indispo") + ": " + MSG.GetWord("diffVirtNoRef"), MSGcolor.grey);
					Raz();
				}
			}
			else
			{
				Debug.Log("DIFFVIRT ANNULATION - devirt inattendue");
				annulationError();
			}
		}
		if (T_diffVirt.incrementReach())
		{
			if (!LyokoGuerrierUtilities.IsThereInDevirt())
			{
				// A sum of zero across the three timer components means the countdown has reached
				// 0, so the scanning phase begins.
				if (graph.timer.z + graph.timer.y + graph.timer.x == 0f)
				{
					T_diffVirt.Stop();
					lastScanIndex = 0;
					graph.EndAll(true, true);
					MSG.Aff("upVcalibrage", MSGcolor.blue);
					BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonDiffVirtEnd);
					T_diffVirtConfirm.Start();
				}
				else
				{
					graph.decrement();
				}
			}
			else
			{
				Debug.Log("DIFFVIRT ANNULATION - devirt inattendue");
				annulationError();
			}
		}
		if (!waitEndScanToVirt)
		{
			return;
		}
		// Warriors are placed only when every open non-transition card has finished scanning;
		// waitEndScanToVirt is set only after a scan has started.
		int openCards = 0;
		int scannedCards = 0;
		foreach (ActionsCarteScann item in ActionsCarteScann.listeScan)
		{
			if (!item.isTransitionCard && item.IsOpen(false))
			{
				openCards++;
				if (item.scanEnded)
				{
					scannedCards++;
				}
			}
		}
		if (scannedCards != openCards)
		{
			return;
		}
		T_diffVirtConfirm.Stop();
		waitEndScanToVirt = false;
		if (IFSCL.VarG.isFl)
		{
			// isFl mode empties every listed scanner, iterating backwards, and counts one
			// virtualization per scanner.
			for (int index = IFSCL.VarG.scannliste.Count - 1; index >= 0; index--)
			{
				Scanner.GetScannerByName(IFSCL.VarG.scannliste[index]).Vider(ScannerEnergyAction.diffvirt);
				EndGameStats.nbVirt++;
			}
			ActionsF.transition.MajScanJauges();
			ActionsAnomalie.ExecutionMultiple("virt");
		}
		else
		{
			// The most recent reference guide gives the destination for every scanned warrior.
			LyokoGuide lyokoGuide = LyokoGuide.diffVirtInfo_lastVirt[LyokoGuide.diffVirtInfo_lastVirt.Count - 1];
			if ((bool)lyokoGuide)
			{
				for (int index = IFSCL.VarG.scannliste.Count - 1; index >= 0; index--)
				{
					string scannedName = IFSCL.VarG.scannliste[index];
					Scanner.GetScannerByName(scannedName).Vider(ScannerEnergyAction.diffvirt);
					IFSCL.GameScene.gVirtData.SetAll_FromLG(lyokoGuide);
					if (LyokoGuerrier.GetByName(lyokoGuide.nom).CanBeDiffVirtTarget())
					{
						// A reference on the carthage territory sends warriors to the carthage
						// arena instead of the guide's own coordinates.
						if (lyokoGuide.GetTerritoire() == IFSCL.VarG.carthage)
						{
							LyokoGuide.Create(scannedName, CRDManager.C("carthage", "arena", false));
						}
						else
						{
							LyokoGuide.Create(scannedName, CRDManager.C(lyokoGuide));
						}
						EndGameStats.nbVirt++;
					}
					else
					{
						// If the reference warrior is not a valid target, the scanned warrior is
						// virtualized at random within the same territory and is not counted in
						// nbVirt.
						ActionsF.transition.RandomVirt(lyokoGuide.GetTerritoire(), scannedName, true);
					}
				}
				ActionsF.transition.MajScanJauges();
			}
			else
			{
				// Without a usable reference guide, an anomaly is raised and every listed warrior
				// is put in front with a coordinate error.
				ActionsAnomalie.ExecutionMultiple("virt");
				for (int j = 0; j < IFSCL.VarG.scannliste.Count; j++)
				{
					LyokoGuerrier.GetByName(IFSCL.VarG.scannliste[j]).SetInFront(true, "erreurCrdVirt");
				}
			}
		}
		Raz();
	}

	public static void OnCmd_Exe()
	{
		if (!GestionnaireProcedures.diffvirt.IsActivated())
		{
			GestionnaireProcedures.diffvirt.Msg_pas_init();
			return;
		}
		if (T_diffVirt.IsRunning())
		{
			return;
		}
		// timer.x holds minutes and timer.y holds seconds: x=1, y=30 gives 90 and starts; x=3, y=1
		// gives 181 and is refused.
		if (graph.timer.y + graph.timer.x * 60f >= 10f && graph.timer.y + graph.timer.x * 60f <= 180f)
		{
			T_diffVirt.Start();
			graph.StartTimerAnm();
		}
		else
		{
			MSG.AffMultiple(MSG.GetWord("countdownDiffVirtImpo") + " 10 & 180 " + MSG.GetWord("secondes"), MSGcolor.blue);
		}
	}

	public static void OnCmd_Stop()
	{
		// In isFl mode the stop command is ignored and the sequence keeps running.
		if (!IFSCL.VarG.isFl)
		{
			Raz();
		}
	}

	public static void annulationError()
	{
		ActionsAnomalie.ExecutionMultiple("");
		Raz();
	}

	public static void Initialisation(FTransitionPrefab loadedGraph)
	{
		graph = loadedGraph.CRB;
	}

	/// <summary>
	/// Entry point: requires an active Lyoko connection, refuses while the virt procedure is
	/// active, then initializes diffvirt and shows case 7, either by switching the open window or
	/// by forcing that case before opening it.
	/// </summary>
	public static void call()
	{
		if (!GestionnaireProcedures.diffvirt.IsActivated())
		{
			if (ActionsF.connexionLyoko.etatConnexion)
			{
				// Leftover timers, cards and scans are cleared before a new procedure is
				// initialized.
				Raz();
				if (GestionnaireProcedures.virt.IsActivated())
				{
					MSG.AffMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("virt") + " " + MSG.GetWord("procedure") + " " + MSG.GetWord("init"), MSGcolor.blue);
					return;
				}
				GestionnaireProcedures.diffvirt.Initialiser();
				if (ActionsF.transition.IsOpen(false))
				{
					ActionsF.transition.SetCasevirt(7, false);
				}
				else
				{
					ActionsF.transition.SetForceCaseVirt_OnOpening(7);
					ActionsF.transition.Execution(false);
				}
			}
			else
			{
				MSG.AffMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("connexionLyoko") + " " + MSG.GetWord("desactiv"), MSGcolor.blue);
			}
		}
	}

	/// <summary>
	/// Stops both timers, clears graph and the wait flag; the procedure teardown, card closing and
	/// scanner emptying happen only while diffvirt is active.
	/// </summary>
	public static void Raz()
	{
		T_diffVirt.Stop();
		T_diffVirtConfirm.Stop();
		graph.EndAll(false, true);
		waitEndScanToVirt = false;
		if (GestionnaireProcedures.diffvirt.IsActivated())
		{
			ActionsF.carteScannDiffer0.Fermer(false);
			ActionsF.carteScannDiffer1.Fermer(false);
			ActionsF.carteScannDiffer2.Fermer(false);
			GestionnaireProcedures.diffvirt.Terminer(true);
			Scanner.ViderEnScan();
			RAZ.Transferts();
			if (ActionsF.transition.autoCloseVirtDevirt)
			{
				ActionsF.transition.Fermer(false);
			}
		}
	}
	/// <summary>
	/// Each of these entry points forwards to Initialisation, which assigns graph from the prefab.
	/// </summary>
	public static void BuildFromGraph(FTransitionPrefab loadedGraph) { Initialisation(loadedGraph); }
	public static void Initialiser(FTransitionPrefab loadedGraph) { Initialisation(loadedGraph); }
	public static void ResetData(FTransitionPrefab loadedGraph) { Initialisation(loadedGraph); }
	public static void SetDifficulty(FTransitionPrefab loadedGraph) { Initialisation(loadedGraph); }
	public static void __BB_OBFUSCATOR_21(FTransitionPrefab loadedGraph) { Initialisation(loadedGraph); }
	/// <summary>
	/// Forwards to UpdateTimersFast, so calling it advances the same timers and state.
	/// </summary>
	public static void UpdateGain() { UpdateTimersFast(); }
}
