/*
 * Drives the CD-player window by resetting its disc and bar animations on opening, playing them
 * while a program runs, and routing each program choice through SwitchProgram. SwitchProgram acts
 * only while GestionnaireProcedures.cdprog.etat is true. Choosing the selected program again, or
 * nothing, closes that program's window and clears the selection, while choosing another starts it
 * and calls Activation. Each status line is prepended to cdText, so the newest shows on top.
 * Opening finishes by initialising the cdprog procedure, and closing first deactivates the current
 * program, then ends cdprog.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActionsLecteurCD : ActionsF
{
	/// <summary>
	/// Filled in Initialisation; every other method dereferences it, so Initialisation must run
	/// before any of them.
	/// </summary>
	public FLecteurCDPrefab graph;

	/// <summary>
	/// Remembers the running program, with nothing meaning none; SwitchProgram compares the request
	/// against it to tell turning a program off from switching to another.
	/// </summary>
	public ProgramsTypes programSelected;

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FLecteurCDPrefab>();
		procedureLink = GestionnaireProcedures.cdprog;
	}

	public override void OnCloseFinished()
	{
		GestionnaireProcedures.cdprog.Terminer(true);
	}

	public override void OnCloseStarted()
	{
		// Desactivation goes through SwitchProgram, which closes the selected program's window
		// only while cdprog is initialised, so matAelita is also checked and closed directly here.
		Desactivation();
		if (ActionsF.matAelita.IsOpen(false))
		{
			ActionsF.matAelita.Fermer(false);
		}
	}

	public override void OnOpenFinished()
	{
		GestionnaireProcedures.cdprog.Initialiser();
	}

	public override void OnOpenStarted()
	{
		programSelected = ProgramsTypes.nothing;
		// Normalized time 1 with speed 0 freezes the disc on its last frame, while the bar stays
		// frozen at its first frame.
		graph.cdTournant.Play("cdTourneAnm", -1, 1f);
		graph.cdTournant.speed = 0f;
		graph.cdBarre.Play("cdBarreAnm", -1, 0f);
		graph.cdBarre.speed = 0f;
		graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive(false);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = ".............................................................. LOADING CD PROGRAMS LOADER...............................................................\n" + graph.cdText.text;
	}

	public void AffichePasAssezEnergie()
	{
	}

	public void Desactivation()
	{
		SwitchProgram(ProgramsTypes.nothing);
		graph.cdTournant.Play("cdTourneAnm", -1, 1f);
		graph.cdTournant.speed = 0f;
		// Unlike on opening, the bar here restarts and keeps running after deactivation.
		graph.cdBarre.speed = 1f;
		graph.cdBarre.Play("cdBarreAnm", -1, 0f);
		graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = graph.fond1;
		graph.cdBlocBleu.SetActive(false);
		graph.cdOnde.SetActive(false);
		graph.cdText.text = ".............................................................. DESACTIVATING PROGRAM...............................................................\n" + graph.cdText.text;
	}

	public ActionsLecteurCD(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{
	}

	public void Activation()
	{
		graph.cdTournant.Play("cdTourneAnm", -1, 0f);
		graph.cdTournant.speed = 1f;
		graph.cdBarre.Play("cdBarreAnm", -1, 0f);
		graph.cdBarre.speed = 1f;
	}

	public void SwitchProgram(ProgramsTypes pt = ProgramsTypes.nothing)
	{
		if (GestionnaireProcedures.cdprog.etat)
		{
			// Example: with mataelita selected, SwitchProgram(mataelita) closes the
			// materialisation window and resets the selection, while SwitchProgram(reboot) skips
			// this block and launches reboot without closing the materialisation window.
			if (programSelected == pt || pt == ProgramsTypes.nothing)
			{
				switch (programSelected)
				{
				case ProgramsTypes.mataelita:
					ActionsF.matAelita.Fermer(false);
					break;
				case ProgramsTypes.reboot:
					ActionsF.reboot.Fermer(false);
					break;
				case ProgramsTypes.cloneaelita:
					ActionsF.clonageLG.Fermer(false);
					break;
				case ProgramsTypes.data:
					ActionsF.fichiersJeremie.Fermer(false);
					break;
				}
				graph.cdText.text = ".............................................................. PROGRAM SWITCH: NULL...............................................................\n" + graph.cdText.text;
				programSelected = ProgramsTypes.nothing;
				return;
			}
			// The selection is recorded before launching, so it holds even when the reboot below
			// is refused or unavailable.
			programSelected = pt;
			switch (pt)
			{
			case ProgramsTypes.mataelita:
				graph.cdText.text = ".............................................................. LOADING AELITA MATERIALIZATION PROGRAM...............................................................\n" + graph.cdText.text;
				ActionsF.matAelita.Execution(true);
				break;
			case ProgramsTypes.cloneaelita:
				graph.cdText.text = ".............................................................. LOADING LYOKOWARRIOR CLONING PROGRAM...............................................................\n" + graph.cdText.text;
				ActionsF.clonageLG.Execution(true);
				break;
			case ProgramsTypes.reboot:
				// When the reboot window reports it is unavailable, only a grey message appears
				// and nothing loads.
				if (ActionsF.reboot.dispo)
				{
					graph.cdText.text = ".............................................................. LOADING REBOOT ENHANCER PROGRAM...............................................................\n" + graph.cdText.text;
					// Reboot cannot start while the rvlp procedure is active; the log gets FAILED
					// and a blue message names that procedure.
					if (GestionnaireProcedures.rvlp.IsActivated())
					{
						graph.cdText.text = "..............................................................FAILED\n" + graph.cdText.text;
						MSG.AffMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("procedure") + " " + MSG.GetWindowTitleName("rvlp") + " " + MSG.GetWord("init"), MSGcolor.blue);
					}
					else
					{
						ActionsF.reboot.lancer();
					}
				}
				else
				{
					MSG.Aff("indispo", MSGcolor.grey);
				}
				break;
			case ProgramsTypes.firewall:
				graph.cdText.text = ".............................................................. LOADING FIREWALL PROGRAM...............................................................\n" + graph.cdText.text;
				ActionsF.firewall.Execution(true);
				break;
			case ProgramsTypes.data:
				graph.cdText.text = "............................................................ ACCESSING JEREMIE'S PERSONAL FILES...............................................................\n" + graph.cdText.text;
				ActionsF.fichiersJeremie.Execution(true);
				break;
			case ProgramsTypes.hopperchannel:
				break;
			case ProgramsTypes.nothing:
				// The background is swapped back only when it differs from fond1, so the log line
				// appears only when something was shown.
				if (graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite != graph.fond1)
				{
					graph.cdText.text = ".............................................................. DESACTIVATE ALL PROGRAMS...............................................................\n " + graph.cdText.text;
					graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>().sprite = graph.fond1;
				}
				Desactivation();
				return;
			}
			// Reached after every case that breaks, including hopperchannel and a refused reboot,
			// so the disc starts spinning in those cases too.
			Activation();
		}
		else
		{
			// With cdprog not initialised, no state or animation changes; only its own message is
			// shown.
			GestionnaireProcedures.cdprog.Msg_pas_init();
		}
	}

	// Other names its callers use for the members above.
	public void CancelProgram(ProgramsTypes pt = ProgramsTypes.nothing) { SwitchProgram(pt); }
	/// <summary>
	/// Each of these forwards the same argument, so calling one with the current program turns it
	/// off just like SwitchProgram.
	/// </summary>
	public void LaunchProgram(ProgramsTypes pt = ProgramsTypes.nothing) { SwitchProgram(pt); }
	public void SelectProgram(ProgramsTypes pt = ProgramsTypes.nothing) { SwitchProgram(pt); }
	public void StopProgram(ProgramsTypes pt = ProgramsTypes.nothing) { SwitchProgram(pt); }
	public void SwitchNext(ProgramsTypes pt = ProgramsTypes.nothing) { SwitchProgram(pt); }
	public void SwitchPrevious(ProgramsTypes pt = ProgramsTypes.nothing) { SwitchProgram(pt); }
	public void ToggleProgram(ProgramsTypes pt = ProgramsTypes.nothing) { SwitchProgram(pt); }

	// Other names its callers use for the members above.
	public void __BB_OBFUSCATOR_24(ProgramsTypes pt) { SwitchProgram(pt); }
	/// <summary>
	/// These also forward unchanged to SwitchProgram but take the program type without a default.
	/// </summary>
	public void __BB_OBFUSCATOR_42(ProgramsTypes pt) { SwitchProgram(pt); }
	public void __BB_OBFUSCATOR_63(ProgramsTypes pt) { SwitchProgram(pt); }
	public void __BB_OBFUSCATOR_64(ProgramsTypes pt) { SwitchProgram(pt); }
	public void __BB_OBFUSCATOR_68(ProgramsTypes pt) { SwitchProgram(pt); }
	public void __BB_OBFUSCATOR_72(ProgramsTypes pt) { SwitchProgram(pt); }
}
