/*
 * Runs a code-console window that drives the multi-step procedure held in ActionsF.rvlp. It
 * gathers console output in textToAdd and passes each update to the FConsoleCodePrefab in graph,
 * which also owns the animator and the display calls. A console is first bound to one procedure
 * type through Configurer, which opens the window. The open and close callbacks reset the
 * animation, text and configuration. Command handlers such as OnCmd_Exe then move the procedure
 * forward only when the shared console state and ActionsF.rvlp.etape match the expected step: for
 * rvlp, StartingCodeIntro sets step 1, Part2 sets step 2, and OnCmd_Exe leads to Part3, which sets
 * step 3 and closes the console.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Window actions for the code console. Most procedure state is read from and written to the static
/// ActionsF.rvlp and ActionsF.consoleCode members rather than this instance, so these methods act
/// on shared state.
/// </summary>
public class ActionsConsoleCode : ActionsF
{
	/// <summary>
	/// Filled during initialisation through AddMany, normally with ActionsF.rvlp followed by
	/// ActionsF.inhibiteurs. Some initialisation variants pass extra null entries or a different
	/// order.
	/// </summary>
	public List<ActionsF> etapes = new List<ActionsF>();

	/// <summary>
	/// Set from the window GameObject in the initialisation methods. Every animation, sound-paired
	/// speed change and text hand-off below dereferences it, so those methods rely on
	/// initialisation having run first.
	/// </summary>
	public FConsoleCodePrefab graph;

	/// <summary>
	/// The procedure this console is bound to. The Configurer-style methods accept a new value only
	/// while this is ConfigConsoleType.nothing, and OnCloseFinished returns the shared console to
	/// nothing.
	/// </summary>
	public ConfigConsoleType configConsole;

	/// <summary>
	/// Output buffer. The open and reset callbacks replace it with `=`, while the step methods
	/// append to it with `+=` before calling into graph.
	/// </summary>
	public string textToAdd;

	public override void __BB_OBFUSCATOR_75()
	{
		// Acts only on an rvlp-bound console whose procedure has started (etape 1 or above). It
		// stops the procedure manager and drops the step back to 1, not 0.
		if (configConsole == ConfigConsoleType.rvlp && ActionsF.rvlp.etape >= 1)
		{
			GestionnaireProcedures.rvlp.Stopper();
			ActionsF.rvlp.etape = 1;
		}
	}

	public override void __BB_OBFUSCATOR_26()
	{
		// Sets an animator speed and plays the console init sound from BanqueSonore.Instance.
		// Several overrides below follow this same pattern with other speeds.
		graph.mainAnm.speed = 789f;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
	}

	public override void __BB_OBFUSCATOR_48()
	{
		graph.mainAnm.speed = 1539f;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
	}

	public override void __BB_OBFUSCATOR_15()
	{
		// Restarts an animator state at a fixed time offset and replaces the buffer with fixed
		// text rather than appending to it.
		graph.mainAnm.Play("_DstBlend", -1, 1362f);
		graph.mainAnm.speed = 1091f;
		textToAdd = "procedure";
	}

	public void __BB_OBFUSCATOR_60()
	{
		Debug.Log("andorra");
		// The procedure call and the step reset sit under two separate checks of the same
		// condition. With nothing configured, both run in order: text is appended, the procedure
		// manager is called, and etape becomes 1.
		if (configConsole == ConfigConsoleType.nothing)
		{
			textToAdd += "Aelita";
			textToAdd += "";
			GestionnaireProcedures.rvlp.__BB_OBFUSCATOR_44();
		}
		if (configConsole == ConfigConsoleType.nothing)
		{
			ActionsF.rvlp.etape = 1;
		}
		graph.__BB_OBFUSCATOR_6();
	}

	public void __BB_OBFUSCATOR_67(string s)
	{
		// Wraps the caller's string s between fixed fragments appended to the buffer, then hands
		// off to graph. The string-taking methods below follow the same append-then-graph pattern.
		textToAdd += "virtualBuilder_Sim";
		textToAdd = textToAdd + "" + s;
		textToAdd += "armenia";
		graph.__BB_OBFUSCATOR_38();
	}

	public void __BB_OBFUSCATOR_97(string s)
	{
		textToAdd += "ok";
		textToAdd = textToAdd + "virtualShell" + s;
		textToAdd += "Insufficient video memory for new render texture";
		graph.__BB_OBFUSCATOR_10();
	}

	/// <summary>
	/// Appends the destination time built from ActionsF.rvlp.graph.secondes and restarts graph's
	/// display. For example, secondes 30 produces "... actual time destination : 30:00 : ****...".
	/// </summary>
	public void MSGchanger()
	{
		textToAdd = textToAdd + ".. modification - new seconds..************** actual time destination : " + ActionsF.rvlp.graph.secondes + ":00 : **************";
		graph.StartCR();
	}

	public void __BB_OBFUSCATOR_56(string s)
	{
		textToAdd += "siteOfficiel";
		textToAdd = textToAdd + "_Alpha" + s;
		textToAdd += "norway";
		graph.__BB_OBFUSCATOR_10();
	}

	/// <summary>
	/// Binds the console to a procedure type and opens the window with fromReboot false. Binding is
	/// allowed only from the unbound state, so calling Configurer(build) while the console holds
	/// rvlp leaves rvlp in place.
	/// </summary>
	public void Configurer(ConfigConsoleType nnew = ConfigConsoleType.nothing)
	{
		if (configConsole == ConfigConsoleType.nothing)
		{
			configConsole = nnew;
			Ouvrir(fromReboot: false);
		}
		else
		{
			// Refused reconfiguration: the console shows a grey message and triggers an anomaly,
			// and configConsole and the window stay as they were.
			MSG.Aff("configImpossible", MSGcolor.grey);
			ActionsAnomalie.ExecutionMultiple("configConsoleCodeImpo");
		}
	}

	public void __BB_OBFUSCATOR_0(string s)
	{
		textToAdd += "kankrelat";
		textToAdd = textToAdd + ": " + s;
		textToAdd += "aelita";
		graph.__BB_OBFUSCATOR_6();
	}

	public virtual void __BB_OBFUSCATOR_90()
	{
		graph.mainAnm.speed = 1888f;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
	}

	public override void __BB_OBFUSCATOR_34()
	{
		// Mirror of the stop handlers, but for an unbound console. If etape is 1 or more, it calls
		// the procedure manager without a message and resets etape to 0.
		if (configConsole == ConfigConsoleType.nothing && ActionsF.rvlp.etape >= 1)
		{
			GestionnaireProcedures.rvlp.__BB_OBFUSCATOR_41(withMSG: false);
			ActionsF.rvlp.etape = 0;
		}
	}

	public override void __BB_OBFUSCATOR_79()
	{
		graph.__BB_OBFUSCATOR_27();
		// Marks the shared console as rvlp-bound after the graph call. The field is set on
		// ActionsF.consoleCode, so it affects this instance only when this instance is that shared
		// one.
		ActionsF.consoleCode.configConsole = ConfigConsoleType.rvlp;
	}

	public void __BB_OBFUSCATOR_3(VirtualBuild bs)
	{
		// Option entries get a short fragment built from one VirtualBuild accessor. Non-option
		// entries get a longer fragment with upper-cased accessor results. The VirtualBuild-taking
		// methods below all branch on isOption this way.
		if (bs.isOption)
		{
			textToAdd += "_BlendOp";
			textToAdd = textToAdd + "DeactivateKey" + bs.__BB_OBFUSCATOR_2();
			textToAdd += "  lastCGIndex:";
		}
		else
		{
			textToAdd += "_Distortion";
			textToAdd = textToAdd + "Marabounta" + bs.__BB_OBFUSCATOR_48().ToUpper() + "...OK";
			textToAdd = textToAdd + " 10 & 180 " + bs.__BB_OBFUSCATOR_14().ToUpper();
			textToAdd += "_SrcBlend";
		}
		graph.__BB_OBFUSCATOR_8();
	}

	public override void __BB_OBFUSCATOR_63()
	{
		// Handler gate used by several commands: the shared console must be in state 1u and the
		// rvlp procedure at one exact step (here 5). Otherwise the procedure manager is called
		// instead.
		if (ActionsF.consoleCode.etat == 1u && ActionsF.rvlp.etape == 5)
		{
			if (ActionsF.rvlp.__BB_OBFUSCATOR_19())
			{
				ActionsF.consoleCode.__BB_OBFUSCATOR_25();
			}
			else
			{
				// Step matches but the rvlp check fails: a red message is shown and no state
				// changes.
				MSG.Aff(" attempts", MSGcolor.red);
			}
		}
		else
		{
			Debug.Log("envoyerVisuel_needsAlone");
			GestionnaireProcedures.rvlp.__BB_OBFUSCATOR_49();
		}
	}

	public void __BB_OBFUSCATOR_36(VirtualBuild bs)
	{
		if (bs.isOption)
		{
			textToAdd += "obj_factory";
			textToAdd = textToAdd + "_" + bs.__BB_OBFUSCATOR_14();
			textToAdd += "";
		}
		else
		{
			textToAdd += "_2dxFX_FlameTXT";
			textToAdd = textToAdd + "virtualBuilder_Idle" + bs.__BB_OBFUSCATOR_14().ToUpper() + "yumi";
			textToAdd = textToAdd + "_Alpha" + bs.GetTranslatedName().ToUpper();
			textToAdd += " ";
		}
		graph.__BB_OBFUSCATOR_21();
	}

	public override void __BB_OBFUSCATOR_53()
	{
		// Replaces the buffer and restarts the animator at a fixed offset, like the other
		// Play-and-reset overrides.
		graph.mainAnm.Play("", -1, 130f);
		graph.mainAnm.speed = 305f;
		textToAdd = "digitalSea";
	}

	public void __BB_OBFUSCATOR_95()
	{
		Debug.Log("Sprites/Default");
		// Bound-type dispatch. An unbound console notifies the procedure manager, a garageSkid
		// console only appends text, and an rvlp console has its step reset to 0 before graph is
		// called.
		if (configConsole == ConfigConsoleType.nothing)
		{
			textToAdd += "Hidden/SC Post Effects/Light Streaks";
			textToAdd += "lgXana";
			GestionnaireProcedures.rvlp.__BB_OBFUSCATOR_24();
		}
		else if (configConsole == ConfigConsoleType.garageSkid)
		{
			textToAdd += "monter";
			textToAdd += "_BlendOp";
			textToAdd += "loadingTime";
		}
		if (configConsole == ConfigConsoleType.rvlp)
		{
			ActionsF.rvlp.etape = 0;
		}
		graph.__BB_OBFUSCATOR_10();
	}

	public override void __BB_OBFUSCATOR_57()
	{
		graph.mainAnm.Play("harass task given for XANAWARRIOR ", -1, 507f);
		graph.mainAnm.speed = 1871f;
		textToAdd = "";
	}

	public void __BB_OBFUSCATOR_99()
	{
		// Appends text and sets etape 5 only for an rvlp-bound console. Every other type still
		// reaches the graph call.
		if (configConsole == ConfigConsoleType.rvlp)
		{
			textToAdd += "_MainTex2";
			textToAdd += "isEnRoute";
			ActionsF.rvlp.etape = 5;
		}
		graph.__BB_OBFUSCATOR_6();
	}

	public void __BB_OBFUSCATOR_55()
	{
		// Step setter for an unbound console: it moves ActionsF.rvlp to step 6, and graph is
		// called regardless of the bound type.
		if (configConsole == ConfigConsoleType.nothing)
		{
			textToAdd += "Puppet Display '";
			textToAdd += "_BlendOp";
			ActionsF.rvlp.etape = 6;
		}
		graph.__BB_OBFUSCATOR_4();
	}

	public void __BB_OBFUSCATOR_52()
	{
		object[] parts = new object[] { textToAdd, "visuelAelita", null, null };
		parts[0] = ActionsF.rvlp.graph.secondes;
		parts[6] = "SURFACE HIT POINT from Above";
		textToAdd = string.Concat(parts);
		graph.__BB_OBFUSCATOR_13();
	}

	public void __BB_OBFUSCATOR_44()
	{
		if (configConsole == ConfigConsoleType.nothing)
		{
			textToAdd += " ";
			textToAdd += "kolosse";
			ActionsF.rvlp.etape = 6;
		}
		graph.__BB_OBFUSCATOR_30();
	}

	public override void __BB_OBFUSCATOR_43()
	{
		graph.mainAnm.Play("", -1, 290f);
		graph.mainAnm.speed = 1633f;
		textToAdd = "_DistanceX";
	}

	public void __BB_OBFUSCATOR_37(VirtualBuild bs)
	{
		if (bs.isOption)
		{
			textToAdd += "tour";
			textToAdd = textToAdd + "]" + bs.__BB_OBFUSCATOR_18();
			textToAdd += "cryptosm.";
		}
		else
		{
			textToAdd += "<color=yellow>";
			textToAdd = textToAdd + "REPLIKAMAP3D => destroy original prefabs" + bs.GetTranslatedName().ToUpper() + "MeshRenderer";
			textToAdd = textToAdd + "LightFlicker" + bs.__BB_OBFUSCATOR_2().ToUpper();
			textToAdd += "_DstBlend";
		}
		graph.StartCR();
	}

	public void __BB_OBFUSCATOR_2()
	{
		if (configConsole == ConfigConsoleType.nothing)
		{
			if (ActionsF.rvlp.GetSpanTime_TillNextReuse().CompareTo(TimeSpan.Zero) > 1)
			{
				ActionsAnomalie.__BB_OBFUSCATOR_25("megatank", AnomalieInfo.None, ActionsF.rvlp.__BB_OBFUSCATOR_6(), true);
				return;
			}
			textToAdd += "_DissolveLineColor";
			ActionsF.rvlp.Ouvrir(fromReboot: true);
			ActionsF.rvlp.GestionRetour(desactiver: true, ActionsF.rvlp.graph.secondes);
			ActionsF.rvlp.etape = 1;
			GestionnaireProcedures.rvlp.__BB_OBFUSCATOR_7(withMSG: true);
			graph.mainAnm.Play("_Value4", -1, 1950f);
			Fermer(fromReboot: false);
		}
		graph.__BB_OBFUSCATOR_30();
	}

	/// <summary>
	/// Closing an rvlp-bound console while its procedure has started (etape 1 or above) stops the
	/// procedure and resets etape to 0, so reopening begins from the step StartingCodeIntro
	/// expects.
	/// </summary>
	public override void OnCloseStarted()
	{
		if (configConsole == ConfigConsoleType.rvlp && ActionsF.rvlp.etape >= 1)
		{
			GestionnaireProcedures.rvlp.Stopper();
			ActionsF.rvlp.etape = 0;
		}
	}

	/// <summary>
	/// Same one-time binding rule as Configurer, but this one opens the window with fromReboot
	/// true.
	/// </summary>
	public void __BB_OBFUSCATOR_80(ConfigConsoleType nnew = ConfigConsoleType.nothing)
	{
		if (configConsole == ConfigConsoleType.nothing)
		{
			configConsole = nnew;
			Ouvrir(fromReboot: true);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_10("_BlendOp", MSGcolor.grey);
			ActionsAnomalie.__BB_OBFUSCATOR_58("PageMesh ");
		}
	}

	public void __BB_OBFUSCATOR_86()
	{
		object[] parts = new object[0];
		parts[0] = textToAdd;
		parts[0] = "LGrecherche:";
		parts[2] = ActionsF.rvlp.graph.secondes;
		parts[0] = "dd.MM.yyyy";
		textToAdd = string.Concat(parts);
		graph.__BB_OBFUSCATOR_4();
	}

	public override void __BB_OBFUSCATOR_66(FContentPrefab fenetreGameObject)
	{
		// Base initialisation runs before graph is looked up on the same GameObject. The
		// initialisation variants below differ only in which base method they call and what they
		// pass to AddMany.
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FConsoleCodePrefab>();
		etapes.AddMany(ActionsF.rvlp, ActionsF.inhibiteurs);
	}

	/// <summary>
	/// Forwards the position, window name, connection, focus and OS-target arguments unchanged to
	/// ActionsF. No console state is set here; that happens in the initialisation and open
	/// callbacks.
	/// </summary>
	public ActionsConsoleCode(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{
	}

	public override void __BB_OBFUSCATOR_28()
	{
		// Step-3 variant of the handler gate. With enough seconds it runs the finishing sequence;
		// with too few it shows the red seconds error.
		if (ActionsF.consoleCode.etat == 1u && ActionsF.rvlp.etape == 3)
		{
			if (ActionsF.rvlp.HasMinimumSec())
			{
				ActionsF.consoleCode.__BB_OBFUSCATOR_76();
			}
			else
			{
				MSG.__BB_OBFUSCATOR_10("erreurRVLPsec", MSGcolor.red);
			}
		}
		else
		{
			Debug.Log("_SrcBlend");
			GestionnaireProcedures.rvlp.__BB_OBFUSCATOR_15();
		}
	}

	public void __BB_OBFUSCATOR_1(VirtualBuild bs)
	{
		if (bs.isOption)
		{
			textToAdd += "R: ";
			textToAdd = textToAdd + "weekend" + bs.GetTranslatedName();
			textToAdd += "Sprites/Default";
		}
		else
		{
			textToAdd += "on disable AI for ";
			textToAdd = textToAdd + "glassesJeremy" + bs.__BB_OBFUSCATOR_18().ToUpper() + "2DxFX/Standard/Flame";
			textToAdd = textToAdd + "SANSNOM" + bs.__BB_OBFUSCATOR_2().ToUpper();
			textToAdd += "_2dxFX_WaterTXT";
		}
		graph.__BB_OBFUSCATOR_29();
	}

	public override void __BB_OBFUSCATOR_50()
	{
		graph.mainAnm.speed = 887f;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
	}

	public void __BB_OBFUSCATOR_94(ConfigConsoleType nnew = ConfigConsoleType.nothing)
	{
		// Another one-time binding entry that opens with fromReboot true. The refusal branch uses
		// a blue message instead of grey.
		if (configConsole == ConfigConsoleType.nothing)
		{
			configConsole = nnew;
			Ouvrir(fromReboot: true);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_10("!!!!!!!!!!!!!!défendreTour - aucun monstre dispo pour défendre de la tour, on en créer de nouveaux si on le peut", MSGcolor.blue);
			ActionsAnomalie.__BB_OBFUSCATOR_28("navskidY");
		}
	}

	public virtual void __BB_OBFUSCATOR_92()
	{
		graph.__BB_OBFUSCATOR_3();
		// Unbinds the shared console after the graph call, the inverse of the rvlp setters.
		ActionsF.consoleCode.configConsole = ConfigConsoleType.nothing;
	}

	public void __BB_OBFUSCATOR_82(VirtualBuild bs)
	{
		if (bs.isOption)
		{
			textToAdd += "_BlendOp";
			textToAdd = textToAdd + "\nvirtual laws passed...OK" + bs.__BB_OBFUSCATOR_18();
			textToAdd += " vs: ";
		}
		else
		{
			textToAdd += "_Alpha";
			textToAdd = textToAdd + "" + bs.__BB_OBFUSCATOR_2().ToUpper() + "_SrcBlend";
			textToAdd = textToAdd + "tryOpening tower for journal decrypt unhandled. tower=NULL" + bs.__BB_OBFUSCATOR_18().ToUpper();
			textToAdd += "_SrcBlend";
		}
		graph.__BB_OBFUSCATOR_21();
	}

	/// <summary>
	/// Final stage of an rvlp run, reached from OnCmd_Exe once the procedure is at step 2 with
	/// enough seconds. Consoles bound to any other type only restart the display.
	/// </summary>
	public void Part3()
	{
		if (configConsole == ConfigConsoleType.rvlp)
		{
			// While a reuse cooldown remains, CompareTo returns 1, and the anomaly receives the
			// remaining span. The early return then leaves the buffer, the step and the window
			// untouched, and StartCR is skipped.
			if (ActionsF.rvlp.GetSpanTime_TillNextReuse().CompareTo(TimeSpan.Zero) > 0)
			{
				ActionsAnomalie.ExecutionMultiple("programNotCompiledBefore", AnomalieInfo.TimeLeft, ActionsF.rvlp.GetSpanTime_TillNextReuse());
				return;
			}
			textToAdd += ".********************************************ending*************************************************.config OK. Ending GestionnaireProcedures.Opening New Window.____Done";
			// Order of the finishing steps: open the rvlp window, report the return with the
			// configured seconds, set step 3, end the procedure, rewind the console animation to
			// its start, then close this console.
			ActionsF.rvlp.Ouvrir(fromReboot: false);
			ActionsF.rvlp.GestionRetour(desactiver: false, ActionsF.rvlp.graph.secondes);
			ActionsF.rvlp.etape = 3;
			GestionnaireProcedures.rvlp.Terminer();
			graph.mainAnm.Play("ConsoleCodeAnm", -1, 0f);
			Fermer(fromReboot: false);
		}
		graph.StartCR();
	}

	public void __BB_OBFUSCATOR_33(VirtualBuild bs)
	{
		if (bs.isOption)
		{
			textToAdd += "/";
			textToAdd = textToAdd + "nomMission" + bs.__BB_OBFUSCATOR_18();
			textToAdd += "Pouls";
		}
		else
		{
			textToAdd += "_DstBlend";
			textToAdd = textToAdd + "Autres/CarteGraph" + bs.__BB_OBFUSCATOR_14().ToUpper() + "_Alpha";
			textToAdd = textToAdd + "indispo" + bs.__BB_OBFUSCATOR_2().ToUpper();
			textToAdd += "_SrcBlend";
		}
		graph.__BB_OBFUSCATOR_21();
	}

	public override void __BB_OBFUSCATOR_18()
	{
		graph.mainAnm.Play("_Z", -1, 1285f);
		graph.mainAnm.speed = 420f;
		textToAdd = "en";
	}

	/// <summary>
	/// Freezes the console animation on its first frame (normalised time 0, speed 0) until
	/// OnOpenFinished sets speed 1. It also replaces any earlier buffer with the initialisation
	/// banner.
	/// </summary>
	public override void OnOpenStarted()
	{
		graph.mainAnm.Play("ConsoleCodeAnm", -1, 0f);
		graph.mainAnm.speed = 0f;
		textToAdd = "\ninitConsoleCode********************************************CONSOLE CODE INITIALIZATION. Activating main protocols Alpha 9 - Beta 6 - Gamma 7 // access.************.main system online and ready*********all system enabled********.******************************";
	}

	/// <summary>
	/// Execute command. It advances the run only when the shared console is in state 1u and rvlp
	/// sits at step 2, which is the step Part2 sets.
	/// </summary>
	public override void OnCmd_Exe()
	{
		if (ActionsF.consoleCode.etat == 1u && ActionsF.rvlp.etape == 2)
		{
			// HasMinimumSec decides whether Part3 runs. The return skips the blue seconds error
			// that follows.
			if (ActionsF.rvlp.HasMinimumSec())
			{
				ActionsF.consoleCode.Part3();
				return;
			}
			MSG.Aff("erreurRVLPsec", MSGcolor.blue);
		}
		else
		{
			// Wrong console state or step: the procedure manager's not-initialised message is
			// shown instead.
			Debug.Log("PASOK2");
			GestionnaireProcedures.rvlp.Msg_pas_init();
		}
	}

	public void __BB_OBFUSCATOR_6(VirtualBuild bs)
	{
		if (bs.isOption)
		{
			textToAdd += "_Temp1";
			textToAdd = textToAdd + "; " + bs.__BB_OBFUSCATOR_2();
			textToAdd += "_Alpha";
		}
		else
		{
			textToAdd += "climScLumAnmReverse";
			textToAdd = textToAdd + "_Value1" + bs.__BB_OBFUSCATOR_48().ToUpper() + "monter";
			textToAdd = textToAdd + "cam" + bs.__BB_OBFUSCATOR_48().ToUpper();
			textToAdd += "_ColorX";
		}
		graph.__BB_OBFUSCATOR_10();
	}

	public override void __BB_OBFUSCATOR_54()
	{
		graph.__BB_OBFUSCATOR_11();
		// Rebinds the shared console to rvlp after the graph call. This is the same effect as the
		// other rvlp setters, reached through a different graph method.
		ActionsF.consoleCode.configConsole = ConfigConsoleType.rvlp;
	}

	public void __BB_OBFUSCATOR_16()
	{
		// Unbound-console step setter that moves ActionsF.rvlp to step 2 and always restarts
		// graph's display.
		if (configConsole == ConfigConsoleType.nothing)
		{
			textToAdd += "_planePos3";
			textToAdd += "/";
			ActionsF.rvlp.etape = 2;
		}
		graph.StartCR();
	}

	public void __BB_OBFUSCATOR_84(ConfigConsoleType nnew = ConfigConsoleType.nothing)
	{
		if (configConsole == ConfigConsoleType.nothing)
		{
			configConsole = nnew;
			Ouvrir(fromReboot: true);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_10("indispo", MSGcolor.blue);
			ActionsAnomalie.__BB_OBFUSCATOR_28("_DstBlend");
		}
	}

	public virtual void __BB_OBFUSCATOR_81(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FConsoleCodePrefab>();
		etapes.AddMany(ActionsF.rvlp, ActionsF.inhibiteurs, null, null);
	}

	/// <summary>
	/// Lets the animation frozen by OnOpenStarted run at normal speed and plays the init sound.
	/// </summary>
	public override void OnOpenFinished()
	{
		graph.mainAnm.speed = 1f;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
	}

	public virtual void __BB_OBFUSCATOR_93(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FConsoleCodePrefab>();
		etapes.AddMany(ActionsF.inhibiteurs, ActionsF.rvlp, null, null);
	}

	public void __BB_OBFUSCATOR_62()
	{
		// Replaces, rather than appends to, the buffer with a fixed prefix followed by the current
		// rvlp seconds value.
		textToAdd = "vg155" + ActionsF.rvlp.graph.secondes;
		graph.__BB_OBFUSCATOR_17();
	}

	public void __BB_OBFUSCATOR_11()
	{
		Debug.Log("2DxFX/AL/Pixel8bitsGB");
		// Unbound consoles notify the procedure manager, and rvlp-bound consoles reset the step to
		// 0. Other types only reach StartCR.
		if (configConsole == ConfigConsoleType.nothing)
		{
			textToAdd += " ms";
			textToAdd += "_DstBlend";
			GestionnaireProcedures.rvlp.__BB_OBFUSCATOR_43();
		}
		if (configConsole == ConfigConsoleType.rvlp)
		{
			ActionsF.rvlp.etape = 0;
		}
		graph.StartCR();
	}

	public void __BB_OBFUSCATOR_45()
	{
		Debug.Log("_MyLightMatrix0");
		// rvlp-bound consoles notify the procedure manager, unbound ones append three fragments,
		// and only the unbound case later sets etape 1.
		if (configConsole == ConfigConsoleType.rvlp)
		{
			textToAdd += "_SrcBlend";
			textToAdd += "aucuneTourForDecrypt";
			GestionnaireProcedures.rvlp.__BB_OBFUSCATOR_43();
		}
		else if (configConsole == ConfigConsoleType.nothing)
		{
			textToAdd += "carreVertAnmOff";
			textToAdd += " GetOutTransporteur";
			textToAdd += "LOAD MENU SCENE";
		}
		if (configConsole == ConfigConsoleType.nothing)
		{
			ActionsF.rvlp.etape = 1;
		}
		graph.__BB_OBFUSCATOR_30();
	}

	public void __BB_OBFUSCATOR_5()
	{
		object[] parts = new object[] { textToAdd, "" };
		parts[6] = ActionsF.rvlp.graph.secondes;
		parts[3] = "overbike";
		textToAdd = string.Concat(parts);
		graph.__BB_OBFUSCATOR_6();
	}

	public void __BB_OBFUSCATOR_32()
	{
		Debug.Log("etat2Spectre");
		// Dispatch over rvlp and skidbladnir. Only rvlp notifies the procedure manager and then
		// sets etape 1.
		if (configConsole == ConfigConsoleType.rvlp)
		{
			textToAdd += "Turn Speed - ";
			textToAdd += "_DstBlend";
			GestionnaireProcedures.rvlp.__BB_OBFUSCATOR_32();
		}
		else if (configConsole == ConfigConsoleType.skidbladnir)
		{
			textToAdd += "_BlendOp";
			textToAdd += "_Alpha";
			textToAdd += "480p";
		}
		if (configConsole == ConfigConsoleType.rvlp)
		{
			ActionsF.rvlp.etape = 1;
		}
		graph.__BB_OBFUSCATOR_35();
	}

	public void __BB_OBFUSCATOR_17()
	{
		// Unbound-console step setter: it moves the run to step 8 before the graph call.
		if (configConsole == ConfigConsoleType.nothing)
		{
			textToAdd += "2DxFX/Standard/SkyCloud";
			textToAdd += ": ";
			ActionsF.rvlp.etape = 8;
		}
		graph.__BB_OBFUSCATOR_29();
	}

	public override void __BB_OBFUSCATOR_78(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FConsoleCodePrefab>();
		etapes.AddMany(ActionsF.rvlp, ActionsF.inhibiteurs, null, null, null, null, null, null);
	}

	public override void __BB_OBFUSCATOR_4()
	{
		if (ActionsF.consoleCode.etat == 1u && ActionsF.rvlp.etape == 1)
		{
			if (ActionsF.rvlp.__BB_OBFUSCATOR_1())
			{
				ActionsF.consoleCode.__BB_OBFUSCATOR_71();
			}
			else
			{
				MSG.Aff("rampant", MSGcolor.blue);
			}
		}
		else
		{
			Debug.Log("_BlendOp");
			GestionnaireProcedures.rvlp.__BB_OBFUSCATOR_19();
		}
	}

	public void __BB_OBFUSCATOR_76()
	{
		// Finishing sequence for an unbound console. The cooldown test's result controls whether
		// it returns early, and otherwise it opens the rvlp window, sets step 8, ends the
		// procedure and closes this console with fromReboot true.
		if (configConsole == ConfigConsoleType.nothing)
		{
			if (ActionsF.rvlp.__BB_OBFUSCATOR_11().CompareTo(TimeSpan.Zero) > 1)
			{
				ActionsAnomalie.__BB_OBFUSCATOR_68("connexionLyoko", AnomalieInfo.None, ActionsF.rvlp.__BB_OBFUSCATOR_11());
				return;
			}
			textToAdd += "_Z";
			ActionsF.rvlp.Ouvrir(fromReboot: false);
			ActionsF.rvlp.GestionRetour(desactiver: true, ActionsF.rvlp.graph.secondes);
			ActionsF.rvlp.etape = 8;
			GestionnaireProcedures.rvlp.Terminer();
			graph.mainAnm.Play("harass task given for XANAWARRIOR ", -1, 1026f);
			Fermer(fromReboot: true);
		}
		graph.__BB_OBFUSCATOR_4();
	}

	public override void __BB_OBFUSCATOR_21()
	{
		graph.__BB_OBFUSCATOR_11();
		// Unbinds the shared console after the graph call.
		ActionsF.consoleCode.configConsole = ConfigConsoleType.nothing;
	}

	public override void __BB_OBFUSCATOR_64()
	{
		// Step-6 variant of the handler gate. Outside the expected state it shows the
		// not-initialised message.
		if (ActionsF.consoleCode.etat == 1u && ActionsF.rvlp.etape == 6)
		{
			if (ActionsF.rvlp.__BB_OBFUSCATOR_18())
			{
				ActionsF.consoleCode.__BB_OBFUSCATOR_76();
			}
			else
			{
				MSG.__BB_OBFUSCATOR_10("HumanoidWalk", MSGcolor.blue);
			}
		}
		else
		{
			Debug.Log("tarentule");
			GestionnaireProcedures.rvlp.Msg_pas_init();
		}
	}

	/// <summary>
	/// Appends a framed parameter line. For example, s "45" adds "\n****\nnew parameter value:
	/// 45\n****" before StartCR.
	/// </summary>
	public void AddParameter(string s)
	{
		textToAdd += "\n****";
		textToAdd = textToAdd + "\nnew parameter value: " + s;
		textToAdd += "\n****";
		graph.StartCR();
	}

	public void __BB_OBFUSCATOR_22(string s)
	{
		textToAdd += "selected";
		textToAdd = textToAdd + " " + s;
		textToAdd += "_BlendOp";
		graph.StartCR();
	}

	public void __BB_OBFUSCATOR_77()
	{
		// rvlp-only step setter: it moves the run to step 2, the same step Part2 sets.
		if (configConsole == ConfigConsoleType.rvlp)
		{
			textToAdd += "activeLoop";
			textToAdd += "bgLoop";
			ActionsF.rvlp.etape = 2;
		}
		graph.__BB_OBFUSCATOR_8();
	}

	public override void __BB_OBFUSCATOR_40()
	{
		graph.mainAnm.speed = 236f;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
	}

	public override void __BB_OBFUSCATOR_7()
	{
		graph.__BB_OBFUSCATOR_27();
		ActionsF.consoleCode.configConsole = ConfigConsoleType.rvlp;
	}

	public void __BB_OBFUSCATOR_59()
	{
		// Unbound-console step setter to step 6. The graph call runs for every bound type.
		if (configConsole == ConfigConsoleType.nothing)
		{
			textToAdd += "noVirt";
			textToAdd += "3D Noise";
			ActionsF.rvlp.etape = 6;
		}
		graph.__BB_OBFUSCATOR_4();
	}

	public void __BB_OBFUSCATOR_31()
	{
		if (configConsole == ConfigConsoleType.nothing)
		{
			textToAdd += "EndAnim";
			textToAdd += "$";
			ActionsF.rvlp.etape = 6;
		}
		graph.__BB_OBFUSCATOR_35();
	}

	public void __BB_OBFUSCATOR_25()
	{
		// Unbound-console finishing sequence that leaves the run at step 6. It reports the return
		// through the rvlp method taking bl false and the current seconds.
		if (configConsole == ConfigConsoleType.nothing)
		{
			if (ActionsF.rvlp.GetSpanTime_TillNextReuse().CompareTo(TimeSpan.Zero) > 1)
			{
				ActionsAnomalie.__BB_OBFUSCATOR_6("locatorBigBarWait", AnomalieInfo.TimeLeft, ActionsF.rvlp.__BB_OBFUSCATOR_11());
				return;
			}
			textToAdd += "tour_control_SansAelita";
			ActionsF.rvlp.Ouvrir(fromReboot: false);
			ActionsF.rvlp.__BB_OBFUSCATOR_22(bl: false, ActionsF.rvlp.graph.secondes);
			ActionsF.rvlp.etape = 6;
			GestionnaireProcedures.rvlp.__BB_OBFUSCATOR_7(withMSG: true);
			graph.mainAnm.Play("territoireVmap", -1, 1116f);
			Fermer(fromReboot: false);
		}
		graph.__BB_OBFUSCATOR_38();
	}

	public void __BB_OBFUSCATOR_23()
	{
		if (configConsole == ConfigConsoleType.nothing)
		{
			textToAdd += "é";
			textToAdd += "xana";
			ActionsF.rvlp.etape = 5;
		}
		graph.__BB_OBFUSCATOR_13();
	}

	public virtual void __BB_OBFUSCATOR_85(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FConsoleCodePrefab>();
		etapes.AddMany(ActionsF.rvlp, ActionsF.inhibiteurs, null, null, null, null, null);
	}

	public override void __BB_OBFUSCATOR_69()
	{
		graph.mainAnm.speed = 31f;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
	}

	public void __BB_OBFUSCATOR_70(string s)
	{
		textToAdd += "_SrcBlend";
		textToAdd = textToAdd + " | direct = " + s;
		textToAdd += "OnMazeTileBattleEnded";
		graph.__BB_OBFUSCATOR_13();
	}

	public void __BB_OBFUSCATOR_49()
	{
		object[] parts = new object[] { null, textToAdd, null, null, null };
		parts[1] = "confirmation, y'a moins de ";
		parts[8] = ActionsF.rvlp.graph.secondes;
		parts[1] = ">mission>transition";
		textToAdd = string.Concat(parts);
		graph.__BB_OBFUSCATOR_30();
	}

	public void __BB_OBFUSCATOR_38()
	{
		object[] parts = new object[] { textToAdd, null, null, null, null, null };
		parts[0] = "_SrcBlend";
		parts[8] = ActionsF.rvlp.graph.secondes;
		parts[6] = ": ";
		textToAdd = string.Concat(parts);
		graph.__BB_OBFUSCATOR_6();
	}

	/// <summary>
	/// Second stage of an rvlp run. It appends the seconds-configuration prompt and sets step 2,
	/// which OnCmd_Exe requires. Consoles bound to any other type only restart the display.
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

	public void __BB_OBFUSCATOR_61(VirtualBuild bs)
	{
		if (bs.isOption)
		{
			textToAdd += "hertz";
			textToAdd = textToAdd + "Autres/ElevatorLifeFormPrefab" + bs.__BB_OBFUSCATOR_18();
			textToAdd += "_Distortion";
		}
		else
		{
			textToAdd += "Sprites/Default";
			textToAdd = textToAdd + "TargetCRD" + bs.__BB_OBFUSCATOR_14().ToUpper() + "close";
			textToAdd = textToAdd + "100%" + bs.__BB_OBFUSCATOR_2().ToUpper();
			textToAdd += "_SrcBlend";
		}
		graph.__BB_OBFUSCATOR_21();
	}

	public void __BB_OBFUSCATOR_47(VirtualBuild bs)
	{
		if (bs.isOption)
		{
			textToAdd += "5eterritoire";
			textToAdd = textToAdd + "[ACTk] Injection Detector: was started without any callbacks. Please configure Detection Event in the inspector, or pass the callback Action to the StartDetection method." + bs.__BB_OBFUSCATOR_2();
			textToAdd += "TransLG_transf";
		}
		else
		{
			textToAdd += "Platform";
			textToAdd = textToAdd + "_SrcBlend" + bs.__BB_OBFUSCATOR_48().ToUpper() + "adnOff";
			textToAdd = textToAdd + "_Value1" + bs.GetTranslatedName().ToUpper();
			textToAdd += "_Z";
		}
		graph.__BB_OBFUSCATOR_40();
	}

	/// <summary>
	/// Logs one VirtualBuild. An option adds a single framed "new option value" line with its
	/// translated name. A build adds a header with the upper-cased translated name and ends by
	/// prompting for parameters or the next code.
	/// </summary>
	public void AddVirtualBuild(VirtualBuild bs)
	{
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

	public override void __BB_OBFUSCATOR_24()
	{
		// Stops an rvlp procedure that has started, without a message, and resets etape to 0. The
		// stop overrides below differ only in which procedure-manager method they call.
		if (configConsole == ConfigConsoleType.rvlp && ActionsF.rvlp.etape >= 1)
		{
			GestionnaireProcedures.rvlp.__BB_OBFUSCATOR_38(withMSG: false);
			ActionsF.rvlp.etape = 0;
		}
	}

	public void __BB_OBFUSCATOR_68(VirtualBuild bs)
	{
		if (bs.isOption)
		{
			textToAdd += "_Speed";
			textToAdd = textToAdd + "_Z" + bs.__BB_OBFUSCATOR_18();
			textToAdd += "_DstBlend";
		}
		else
		{
			textToAdd += "_Alpha";
			textToAdd = textToAdd + "Sprites/Default" + bs.__BB_OBFUSCATOR_14().ToUpper() + "localisateurCRD";
			textToAdd = textToAdd + "_Alpha" + bs.__BB_OBFUSCATOR_14().ToUpper();
			textToAdd += "";
		}
		graph.__BB_OBFUSCATOR_13();
	}

	public void __BB_OBFUSCATOR_27()
	{
		Debug.Log("_LumRangeMin");
		// rvlp-bound consoles notify the procedure manager and later get etape 1. build-bound
		// consoles only append text.
		if (configConsole == ConfigConsoleType.rvlp)
		{
			textToAdd += "ALT+ ALT GR";
			textToAdd += "";
			GestionnaireProcedures.rvlp.__BB_OBFUSCATOR_10();
		}
		else if (configConsole == ConfigConsoleType.build)
		{
			textToAdd += "_BlendOp";
			textToAdd += "";
			textToAdd += "MainCamera";
		}
		if (configConsole == ConfigConsoleType.rvlp)
		{
			ActionsF.rvlp.etape = 1;
		}
		graph.__BB_OBFUSCATOR_33();
	}

	/// <summary>
	/// Base Initialisation first, then graph from the same GameObject, then the rvlp and
	/// inhibiteurs entries appended to etapes. The methods above that touch graph depend on this
	/// having run.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FConsoleCodePrefab>();
		etapes.AddMany(ActionsF.rvlp, ActionsF.inhibiteurs);
	}

	public virtual void __BB_OBFUSCATOR_89(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FConsoleCodePrefab>();
		etapes.AddMany(null, ActionsF.inhibiteurs, null, null, null, null, null, null);
	}

	public override void __BB_OBFUSCATOR_14()
	{
		if (configConsole == ConfigConsoleType.rvlp && ActionsF.rvlp.etape >= 1)
		{
			GestionnaireProcedures.rvlp.__BB_OBFUSCATOR_25(withMSG: false);
			ActionsF.rvlp.etape = 0;
		}
	}

	public override void __BB_OBFUSCATOR_46(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FConsoleCodePrefab>();
		etapes.AddMany(null, ActionsF.rvlp, null, null);
	}

	public void __BB_OBFUSCATOR_58()
	{
		if (configConsole == ConfigConsoleType.nothing)
		{
			textToAdd += "annulerV";
			textToAdd += "descendreVehiculeWasInTour";
			// Unbound-console step setter to step 4.
			ActionsF.rvlp.etape = 4;
		}
		graph.__BB_OBFUSCATOR_21();
	}

	public override void __BB_OBFUSCATOR_29()
	{
		graph.__BB_OBFUSCATOR_3();
		ActionsF.consoleCode.configConsole = ConfigConsoleType.nothing;
	}

	public override void __BB_OBFUSCATOR_74()
	{
		graph.mainAnm.speed = 1827f;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
	}

	public void __BB_OBFUSCATOR_30(string s)
	{
		textToAdd += "william";
		textToAdd = textToAdd + "_BlendOp" + s;
		textToAdd += "pasAssezEnergie";
		graph.__BB_OBFUSCATOR_35();
	}

	public override void __BB_OBFUSCATOR_10()
	{
		if (ActionsF.consoleCode.etat == 1u && ActionsF.rvlp.etape == 3)
		{
			if (ActionsF.rvlp.__BB_OBFUSCATOR_19())
			{
				ActionsF.consoleCode.__BB_OBFUSCATOR_71();
			}
			else
			{
				MSG.Aff("meduse", MSGcolor.red);
			}
		}
		else
		{
			Debug.Log("SHOULDN'T BE PAGE INDEX 0!!");
			GestionnaireProcedures.rvlp.Msg_pas_init();
		}
	}

	public virtual void __BB_OBFUSCATOR_96()
	{
		// Unlike the other stop handlers, this one requires an unbound console and a step of 0 or
		// more, and it passes withMSG true.
		if (configConsole == ConfigConsoleType.nothing && ActionsF.rvlp.etape >= 0)
		{
			GestionnaireProcedures.rvlp.__BB_OBFUSCATOR_25(withMSG: true);
			ActionsF.rvlp.etape = 0;
		}
	}

	public void __BB_OBFUSCATOR_8(string s)
	{
		textToAdd += "virtualShellConfirm";
		textToAdd = textToAdd + "EnableGarageSkid " + s;
		textToAdd += "Return Value";
		graph.__BB_OBFUSCATOR_38();
	}

	public virtual void __BB_OBFUSCATOR_83()
	{
		if (ActionsF.consoleCode.etat == 1u && ActionsF.rvlp.etape == 3)
		{
			if (ActionsF.rvlp.HasMinimumSec())
			{
				ActionsF.consoleCode.__BB_OBFUSCATOR_76();
			}
			else
			{
				MSG.__BB_OBFUSCATOR_10("_Z", MSGcolor.red);
			}
		}
		else
		{
			Debug.Log("marabounta");
			GestionnaireProcedures.rvlp.__BB_OBFUSCATOR_15();
		}
	}

	public virtual void __BB_OBFUSCATOR_88()
	{
		graph.mainAnm.speed = 1906f;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
	}

	public void __BB_OBFUSCATOR_20()
	{
		// rvlp-only reset: it appends text and returns the run to step 0.
		if (configConsole == ConfigConsoleType.rvlp)
		{
			textToAdd += "green";
			textToAdd += ": ";
			ActionsF.rvlp.etape = 0;
		}
		graph.__BB_OBFUSCATOR_17();
	}

	public void __BB_OBFUSCATOR_91(ConfigConsoleType nnew = ConfigConsoleType.nothing)
	{
		// One-time binding entry opening with fromReboot true. A refusal shows an empty blue
		// message and triggers an anomaly.
		if (configConsole == ConfigConsoleType.nothing)
		{
			configConsole = nnew;
			Ouvrir(fromReboot: true);
		}
		else
		{
			MSG.Aff("", MSGcolor.blue);
			ActionsAnomalie.ExecutionMultiple("infront");
		}
	}

	public override void __BB_OBFUSCATOR_35()
	{
		graph.mainAnm.Play("<color=magenta>ON DISABLE ", -1, 517f);
		graph.mainAnm.speed = 169f;
		textToAdd = " : ";
	}

	public override void __BB_OBFUSCATOR_72()
	{
		graph.mainAnm.speed = 204f;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
	}

	public void __BB_OBFUSCATOR_51(VirtualBuild bs)
	{
		if (bs.isOption)
		{
			textToAdd += "floor";
			textToAdd = textToAdd + "decrypt." + bs.__BB_OBFUSCATOR_14();
			textToAdd += "clone";
		}
		else
		{
			textToAdd += "OnCloseDoorEnded";
			textToAdd = textToAdd + "NOTFOUND : " + bs.GetTranslatedName().ToUpper() + "_SrcBlend";
			textToAdd = textToAdd + "_SrcBlend" + bs.__BB_OBFUSCATOR_48().ToUpper();
			textToAdd += "nicolas";
		}
		graph.__BB_OBFUSCATOR_29();
	}

	/// <summary>
	/// Finishing sequence for an rvlp-bound console. A positive reuse cooldown returns early with
	/// an anomaly; otherwise it opens the rvlp window, sets step 7, ends the procedure without a
	/// message and closes this console.
	/// </summary>
	public void __BB_OBFUSCATOR_71()
	{
		if (configConsole == ConfigConsoleType.rvlp)
		{
			if (ActionsF.rvlp.GetSpanTime_TillNextReuse().CompareTo(TimeSpan.Zero) > 0)
			{
				ActionsAnomalie.__BB_OBFUSCATOR_66("no world proximity", AnomalieInfo.TimeLeft, ActionsF.rvlp.__BB_OBFUSCATOR_6());
				return;
			}
			textToAdd += "_SrcBlend";
			ActionsF.rvlp.Ouvrir(fromReboot: false);
			ActionsF.rvlp.GestionRetour(desactiver: true, ActionsF.rvlp.graph.secondes);
			ActionsF.rvlp.etape = 7;
			GestionnaireProcedures.rvlp.Terminer(withMSG: false);
			graph.mainAnm.Play("envoyerVisuel", -1, 1120f);
			Fermer(fromReboot: false);
		}
		graph.__BB_OBFUSCATOR_21();
	}

	public void __BB_OBFUSCATOR_41()
	{
		object[] parts = new object[1];
		parts[1] = textToAdd;
		parts[1] = "_MainTex2";
		parts[0] = ActionsF.rvlp.graph.secondes;
		parts[1] = "_DstBlend";
		textToAdd = string.Concat(parts);
		graph.StartCR();
	}

	public void __BB_OBFUSCATOR_65()
	{
		object[] parts = new object[] { textToAdd, "le skidbladnir ne devrait pas être détruit avant que tout les LG en soient sortis", null, null, null, null, null, null };
		parts[8] = ActionsF.rvlp.graph.secondes;
		parts[6] = "energyAllocation";
		textToAdd = string.Concat(parts);
		graph.__BB_OBFUSCATOR_33();
	}

	public virtual void __BB_OBFUSCATOR_98()
	{
		graph.mainAnm.speed = 1237f;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConsoleCodeInit);
	}

	public void __BB_OBFUSCATOR_12()
	{
		Debug.Log("listeAttaquants: ");
		// Unbound consoles initialise the procedure manager, megapod-bound ones only append text,
		// and rvlp-bound ones reset the step to 0.
		if (configConsole == ConfigConsoleType.nothing)
		{
			textToAdd += "scannerFrontiere";
			textToAdd += "_OffsetX";
			GestionnaireProcedures.rvlp.Initialiser();
		}
		else if (configConsole == ConfigConsoleType.megapod)
		{
			textToAdd += "cercleAnimGros2";
			textToAdd += "DatabaseCC/";
			textToAdd += "_SrcBlend";
		}
		if (configConsole == ConfigConsoleType.rvlp)
		{
			ActionsF.rvlp.etape = 0;
		}
		graph.__BB_OBFUSCATOR_33();
	}

	/// <summary>
	/// First stage of a run. rvlp consoles get the memory-saving banner, initialise the procedure
	/// manager and then move to step 1. build consoles get the virtual-build prompt, which
	/// AddVirtualBuild answers, and their step is left alone. Every type ends with StartCR.
	/// </summary>
	public void StartingCodeIntro()
	{
		Debug.Log("startingCodeIntro()");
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
		if (configConsole == ConfigConsoleType.rvlp)
		{
			ActionsF.rvlp.etape = 1;
		}
		graph.StartCR();
	}

	public void __BB_OBFUSCATOR_42()
	{
		// rvlp-only step setter to step 3, the step Part3 also leaves behind.
		if (configConsole == ConfigConsoleType.rvlp)
		{
			textToAdd += "_DstBlend";
			textToAdd += "stabilizers";
			ActionsF.rvlp.etape = 3;
		}
		graph.__BB_OBFUSCATOR_21();
	}

	/// <summary>
	/// Stops graph's running display before unbinding the shared console. This return to nothing is
	/// what lets Configurer accept a new binding the next time the window is opened.
	/// </summary>
	public override void OnCloseFinished()
	{
		graph.StopCR();
		ActionsF.consoleCode.configConsole = ConfigConsoleType.nothing;
	}

	public void __BB_OBFUSCATOR_73()
	{
		if (configConsole == ConfigConsoleType.nothing)
		{
			textToAdd += "$";
			textToAdd += " ms";
			ActionsF.rvlp.etape = 5;
		}
		graph.StartCR();
	}

	public void __BB_OBFUSCATOR_19()
	{
		object[] parts = new object[] { null, textToAdd, null, null };
		parts[1] = "/";
		parts[3] = ActionsF.rvlp.graph.secondes;
		parts[8] = "CreateMonsters_TYPE3";
		textToAdd = string.Concat(parts);
		graph.__BB_OBFUSCATOR_10();
	}

	public override void __BB_OBFUSCATOR_39()
	{
		// rvlp stop variant: it stops a started procedure without a message and resets etape to 0.
		if (configConsole == ConfigConsoleType.rvlp && ActionsF.rvlp.etape >= 1)
		{
			GestionnaireProcedures.rvlp.__BB_OBFUSCATOR_47(withMSG: false);
			ActionsF.rvlp.etape = 0;
		}
	}

	public override void __BB_OBFUSCATOR_9()
	{
		// Play-and-reset override: it restarts the animator at a fixed offset and replaces the
		// buffer.
		graph.mainAnm.Play("_Z", -1, 682f);
		graph.mainAnm.speed = 1712f;
		textToAdd = "_SrcBlend";
	}

	public void __BB_OBFUSCATOR_13(string s)
	{
		// Wraps s between fixed fragments and hands off to graph, the same shape as the other
		// string-taking appenders.
		textToAdd += "";
		textToAdd = textToAdd + "_Value4" + s;
		textToAdd += "_SrcBlend";
		graph.__BB_OBFUSCATOR_10();
	}

	public virtual void __BB_OBFUSCATOR_87()
	{
		if (configConsole == ConfigConsoleType.nothing && ActionsF.rvlp.etape >= 1)
		{
			GestionnaireProcedures.rvlp.__BB_OBFUSCATOR_47(withMSG: false);
			ActionsF.rvlp.etape = 0;
		}
	}
}
