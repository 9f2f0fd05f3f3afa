/*
 * Runs a code console window that builds its displayed output by appending to a text buffer and
 * restarting the window's display routine after each change. Configurer picks the console mode
 * once and opens the window. In rvlp mode it moves the shared rvlp window through steps:
 * StartingCodeIntro sets its etape to 1, Part2 sets it to 2, and OnCmd_Exe then requires step 2
 * and enough seconds before Part3 opens rvlp, sets step 3 and closes this console. Closing resets
 * the mode so the console can be configured again.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class ActionsMacroConsole : ActionsF
{
	/// <summary>
	/// Assigned in Initialisation; every text-adding method calls its StartCR afterwards, so those
	/// methods need Initialisation to have run first.
	/// </summary>
	public FMacroConsolePrefab graph;

	/// <summary>
	/// The value nothing marks an unconfigured console: Configurer only accepts a new mode while it
	/// is nothing, and OnCloseFinished sets it back.
	/// </summary>
	public ConfigConsoleType configConsole;

	/// <summary>
	/// OnOpenStarted replaces this buffer with the opening banner; every other method only appends
	/// to it.
	/// </summary>
	public string textToAdd;
	
	public List<ActionsF> etapes =  new List<ActionsF>();

	public ActionsMacroConsole(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{
	}

	/// <summary>
	/// In rvlp mode this moves the rvlp step from 1 to 2, which OnCmd_Exe requires; in other modes
	/// it only restarts the display.
	/// </summary>
	public void Part2()
	{
		if (configConsole == ConfigConsoleType.rvlp)
		{
			textToAdd += "..************************************************loadfile*****************************************************._parameters : Time Configure - Seconds.FIXNUM = 00 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving 3 # lyoko-warriors fixing on lyoko.start memory saving 1 # aelita materialization code.void connu (trytest)[.if self.activity < 15.try fix().else if self.activity = 100.continue().end.]..#**********************************************************************************************************************.  SET TIME - SECONDS (MINIMUM : 5 , MAXIMUM 99)";
			textToAdd += ".start memory saving 1.loading new sequence code";
			ActionsF.rvlp.etape = 2;
		}
		graph.StartCR();
	}

	public void StartingCodeIntro()
	{
		Debug.Log("startingCodeIntro()");
		// Only rvlp starts the procedure manager here; build mode only appends prompt text.
		if (configConsole == ConfigConsoleType.rvlp)
		{
			textToAdd += "\n*************************************loadfile**************************************.parameters :.FIXNUM = 9 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving 3 # lyoko-warriors fixing on lyoko.start memory saving 1 # aelita materialization code.void connu (trytest)[.if self.activity < 15.try fix().else if self.activity = 100.continue().end.].#**************************************.*************************.*******.#only before timeline activity.************";
			textToAdd += "\nChemical Memory Saving Configuration enabled";
			GestionnaireProcedures.rvlp.Initialiser();
		}
		else if (configConsole == ConfigConsoleType.build)
		{
			textToAdd += "\n***********************************virtual build ****************************************.parameters :.FIXNUM = 2 # TRY CATCH QUANTUM FILES.SYSTEM = 1000 # parse all data blocks # fix towers.start memory saving 1 # tower code.void connu (trytest)[.if self.activity < 22.try fix().else if self.activity = 100.continue().end.].#*************************************************************************************************************************.#INTERNAL Aelita K-Keys.#***************************";
			textToAdd += "\nadd new virtual builder codes :";
			textToAdd += "\nVIRTUAL BUILD CODE ? :.";
		}
		// Sets the rvlp step to 1 so that OnCloseStarted knows a procedure is running and must be
		// stopped.
		switch (configConsole)
		{
		case ConfigConsoleType.rvlp:
			ActionsF.rvlp.etape = 1;
			break;
		default:
			break;
		}
		graph.StartCR();
	}

	public override void OnCloseStarted()
	{
		// A step of 1 or more (1, 2 or 3) means the intro ran in rvlp mode, so the procedure is
		// stopped and the step is reset to 0.
		if (configConsole == ConfigConsoleType.rvlp && ActionsF.rvlp.etape >= 1)
		{
			GestionnaireProcedures.rvlp.Stopper(true);
			ActionsF.rvlp.etape = 0;
		}
	}

	public void Configurer(ConfigConsoleType nnew = ConfigConsoleType.nothing)
	{
		// A second call before the window closes is refused with a message and an anomaly instead
		// of switching modes.
		if (configConsole == ConfigConsoleType.nothing)
		{
			configConsole = nnew;
			Ouvrir(fromReboot: false);
		}
		else
		{
			MSG.Aff("configImpossible", MSGcolor.grey);
			ActionsAnomalie.ExecutionMultiple("configConsoleCodeImpo");
		}
	}

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FMacroConsolePrefab>();
		etapes.AddMany(ActionsF.rvlp);
	}

	public override void OnOpenStarted()
	{
		// Playing from normalized time 0 and then setting speed to 0 holds the first frame until
		// OnOpenFinished sets the speed back to 1.
		graph.mainAnm.Play("ConsoleCodeAnm", -1, 0f);
		graph.mainAnm.speed = 0f;
		textToAdd = "\ninitConsoleCode********************************************CONSOLE CODE INITIALIZATION. Activating main protocols Alpha 9 - Beta 6 - Gamma 7 // access.************.main system online and ready*********all system enabled********.******************************";
	}

	public override void OnOpenFinished()
	{
		graph.mainAnm.speed = 1f;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
	}

	public override void OnCmd_Exe()
	{
		// Accepted only when the console state is 1u and the rvlp step is 2, that is, after Part2;
		// every other case reports that the procedure is not initialised.
		if (ActionsF.consoleCode.etat == 1u && ActionsF.rvlp.etape == 2)
		{
			if (ActionsF.rvlp.HasMinimumSec())
			{
				ActionsF.consoleCode.Part3();
			}
			else
			{
				MSG.Aff("erreurRVLPsec", MSGcolor.blue);
			}
		}
		else
		{
			Debug.Log("PASOK2");
			GestionnaireProcedures.rvlp.Msg_pas_init();
		}
	}

	public void AddVirtualBuild(VirtualBuild bs)
	{
		// Options add a short "new option value" block; a build adds a full block with its name in
		// upper case and a prompt for parameters or the next build code.
		if (bs.isOption)
		{
			textToAdd += "\n***********************************";
			textToAdd = textToAdd + "\nnew option value: " + bs.GetTranslatedName();
			textToAdd += "\n****";
		}
		else
		{
			textToAdd += "\nvirtualBuild config :";
			textToAdd = textToAdd + "\n***********************************CALL" + bs.GetTranslatedName().ToUpper() + " ****************************************. initiate new paradigm. control BEZIER LAUNCH PROXY - .authentified - start allocating memory in internal drive. ALLOCATED MEMORY = 348538547 CP.  (trytest) if datablocks < 0 =>() sys_dismantle.fix = 120. # mirage data loaded. 35 units.void connu parameters OPTIONS **************************************************************************.#PARAMETERS.#***************************";
			textToAdd = textToAdd + "\nPARAMETERS for: " + bs.GetTranslatedName().ToUpper();
			textToAdd += "\nENTER PARAMETERS OR NEXT VIRTUAL BUILD CODE ? :.";
		}
		graph.StartCR();
	}

	public void MSGchanger()
	{
		// The rvlp window's seconds value is shown followed by ":00", so a value of 30 reads
		// "30:00".
		textToAdd = textToAdd + ".. modification - new seconds..************** actual time destination : " + ActionsF.rvlp.graph.secondes + ":00 : **************";
		graph.StartCR();
	}

	public void Part3()
	{
		if (configConsole == ConfigConsoleType.rvlp)
		{
			// While a reuse wait is still running, an anomaly carries the remaining time and the
			// method returns before any text is added or the display is restarted.
			if (ActionsF.rvlp.GetSpanTime_TillNextReuse() > TimeSpan.Zero)
			{
				ActionsAnomalie.ExecutionMultiple("programNotCompiledBefore", AnomalieInfo.TimeLeft, ActionsF.rvlp.GetSpanTime_TillNextReuse(), withMsg: false);
				return;
			}
			textToAdd += ".********************************************ending*************************************************.config OK. Ending GestionnaireProcedures.Opening New Window.____Done";
			// rvlp is opened and given its seconds before its step is set to 3 and the procedure
			// is ended; the animation is then rewound and this console closes.
			ActionsF.rvlp.Ouvrir(false);
			ActionsF.rvlp.GestionRetour(desactiver: false, ActionsF.rvlp.graph.secondes);
			ActionsF.rvlp.etape = 3;
			GestionnaireProcedures.rvlp.Terminer(withMSG: true);
			graph.mainAnm.Play("ConsoleCodeAnm", -1, 0f);
			Fermer(false);
		}
		graph.StartCR();
	}

	public override void OnCloseFinished()
	{
		graph.StopCR();
		// Resetting the mode to nothing lets Configurer accept a new mode the next time.
		ActionsF.consoleCode.configConsole = ConfigConsoleType.nothing;
	}

	/// <summary>
	/// Appends the value between two separator lines, much as option values are added in
	/// AddVirtualBuild.
	/// </summary>
	public void AddParameter(string s)
	{
		textToAdd += "\n****";
		textToAdd = textToAdd + "\nnew parameter value: " + s;
		textToAdd += "\n****";
		graph.StartCR();
	}
}
