/*
 * Runs an inhibitor-unlock window for a selected Tour. The tower-selection methods store a tower
 * in t and start a procedure. The open handlers rescale graph and pick a sound and sequence from
 * the tower's inhbiteursActifs flag, and the crypto callbacks start the unlock that later
 * deactivates the inhibitors and closes the window. The static unlockInProgress flag is the state
 * that ties these together: selection refuses a new tower while it is set, and the conditional
 * close methods only close while it is clear. An initialisation method must run before any open
 * handler, because graph is read there, and t must be assigned before opening, because the open
 * handlers read it with no null check.
 */
using DG.Tweening;
using UnityEngine;

public class ActionsInhibiteurs : ActionsF
{
	/// <summary>
	/// Static, so one value is shared by every instance of this window. It is set while an unlock
	/// runs and read by the tower-selection methods, which refuse a new tower while it is true, and
	/// by the conditional close methods, which only close while it is false.
	/// </summary>
	public static bool unlockInProgress;

	/// <summary>
	/// Taken from the window's content object by the initialisation methods. The open and unlock
	/// methods use it with no null check, so one of those methods must run first.
	/// </summary>
	public FInhibiteursPrefab graph;

	/// <summary>
	/// Tower the window acts on. Only the selection methods assign it, and only after the camp
	/// check passes. OnCloseFinished and several reset methods clear it, and the open and
	/// deactivate methods read it without checking for null.
	/// </summary>
	public Tour t;

	/// <summary>
	/// Guards the one-time reset of etape in Initialisation: once it is true, later Initialisation
	/// calls keep the current etape. The variants that assign false leave the guard open, so each
	/// of their calls resets etape again.
	/// </summary>
	public bool init;

	/// <summary>
	/// Drops the tower reference, so the next open handler needs a selection method to assign t
	/// again first.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_124()
	{
		t = null;
	}

	/// <summary>
	/// Same setup shape as Initialisation, but it goes through a different base setup call and uses
	/// etape 1. Because init stays false, every call resets etape to 1. It also clears the shared
	/// flag, which allows tower selection again.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_123(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
		if (!init)
		{
			etape = 1;
			init = false;
		}
		unlockInProgress = false;
	}

	/// <summary>
	/// Uses base.Initialisation and, while init is false, resets etape to 0 on every call. Unlike
	/// Initialisation, it leaves the shared flag set, so the selection methods stay blocked until
	/// something clears it.
	/// </summary>
	public override void __BB_OBFUSCATOR_62(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
		if (!init)
		{
			etape = 0;
			init = false;
		}
		unlockInProgress = true;
	}

	/// <summary>
	/// Raises the shared flag before calling the procedure, so a selection made during that call is
	/// refused.
	/// </summary>
	public override void __BB_OBFUSCATOR_54()
	{
		unlockInProgress = true;
		GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_35(withMSG: false);
	}

	/// <summary>
	/// Called by OnCryptoComplete. It does nothing if the window is closed. Otherwise it plays the
	/// correction sound and raises the shared flag before starting the Unlock sequence, so tower
	/// selection and the conditional closes are blocked while the sequence runs. unlockEnd later
	/// deactivates the inhibitors, clears the flag and closes the window.
	/// </summary>
	public void unlockCurrent()
	{
		if (IsOpen())
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsCorrection);
			unlockInProgress = true;
			graph.start("Unlock");
		}
	}

	/// <summary>
	/// Clears the shared flag, then calls the procedure with its message on.
	/// </summary>
	public override void __BB_OBFUSCATOR_13()
	{
		unlockInProgress = false;
		GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_35(withMSG: true);
	}

	public virtual void __BB_OBFUSCATOR_109()
	{
		unlockInProgress = true;
		GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_2(withMSG: false);
	}

	/// <summary>
	/// Refuses a new tower while any instance has an unlock running: it shows a message built from
	/// two looked-up words around a literal and returns early. Otherwise the tower must pass its
	/// check for Camp.JEREMIE before it becomes t and the procedure runs with error messages off. A
	/// tower that fails the check leaves t unchanged.
	/// </summary>
	public void __BB_OBFUSCATOR_90(Tour newTower)
	{
		if (unlockInProgress)
		{
			MSG.AffMultiple(MSG.GetWord("[ACTk] Time Cheating Detector: already running!") + "_BlendOp" + MSG.GetWord("carthageNeedsToBeCreatedBefore"), MSGcolor.red);
			return;
		}
		if (newTower.__BB_OBFUSCATOR_40(Camp.JEREMIE))
		{
			t = newTower;
			inhibiteurs.Execution(withErrorMessage: false);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_10("_BlendOp", MSGcolor.green);
		}
	}

	/// <summary>
	/// Follows the same open sequence as OnOpenStarted with other values. It calls the procedure,
	/// sets a start scale and indexCurrentObj (the second write is the one kept), picks a sound and
	/// graph call from t.inhbiteursActifs, tweens the scale with DOScale(endValue, duration), and
	/// makes one more procedure call when etape is not 0. t must be set before this runs.
	/// </summary>
	public override void __BB_OBFUSCATOR_57()
	{
		unlockInProgress = true;
		GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_43();
		graph.ensemble.transform.localScale = new Vector3(1326f, 947f, 484f);
		graph.indexCurrentObj = 1;
		graph.indexCurrentObj = 1;
		if (t.inhbiteursActifs)
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStart);
			graph.__BB_OBFUSCATOR_66("Reset", last: true);
		}
		else
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStartAlreadyFix);
			graph.__BB_OBFUSCATOR_108("espace", last: false);
		}
		graph.ensemble.transform.DOScale(109f, 372f);
		if (etape != 0)
		{
			GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_48();
		}
	}

	/// <summary>
	/// Same steps as OnCloseStarted: clears the shared flag and ends the procedure with its
	/// message.
	/// </summary>
	public override void __BB_OBFUSCATOR_19()
	{
		unlockInProgress = false;
		GestionnaireProcedures.inhibiteurs.Terminer(withMSG: true);
	}

	/// <summary>
	/// Forgets the tower once closing has finished. Any later open therefore needs a selection
	/// method to assign t first.
	/// </summary>
	public override void OnCloseFinished()
	{
		t = null;
	}

	/// <summary>
	/// Deactivates the inhibitors on t and closes with fromReboot true, so t must be non-null.
	/// Unlike unlockEnd, it leaves the shared flag raised.
	/// </summary>
	public void __BB_OBFUSCATOR_75()
	{
		t.DesactiverInhibiteurs();
		unlockInProgress = true;
		Fermer(fromReboot: true);
	}

	public override void __BB_OBFUSCATOR_64(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
		if (!init)
		{
			etape = 0;
			init = false;
		}
		unlockInProgress = true;
	}

	/// <summary>
	/// Closes with fromReboot true, but only while no unlock is running. While the flag is set, the
	/// call is ignored rather than deferred.
	/// </summary>
	public void __BB_OBFUSCATOR_53()
	{
		if (!unlockInProgress)
		{
			Fermer(fromReboot: true);
		}
	}

	/// <summary>
	/// Same guard and sound as unlockCurrent, and it also raises the flag, but it runs a different
	/// graph call.
	/// </summary>
	public void __BB_OBFUSCATOR_140()
	{
		if (IsOpen())
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsCorrection);
			unlockInProgress = true;
			graph.__BB_OBFUSCATOR_129("Walker", last: true);
		}
	}

	public virtual void __BB_OBFUSCATOR_127()
	{
		t = null;
	}

	/// <summary>
	/// Delegates to the IsOpen-gated unlock variant above, so nothing happens while the window is
	/// closed.
	/// </summary>
	public override void __BB_OBFUSCATOR_5()
	{
		__BB_OBFUSCATOR_140();
	}

	public override void __BB_OBFUSCATOR_48()
	{
		t = null;
	}

	public virtual void __BB_OBFUSCATOR_83()
	{
		t = null;
	}

	/// <summary>
	/// Open-sequence variant that clears the shared flag instead of raising it. When etape is not
	/// 0, it shows the already-initialised message, as OnOpenStarted does.
	/// </summary>
	public override void __BB_OBFUSCATOR_31()
	{
		unlockInProgress = false;
		GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_10();
		graph.ensemble.transform.localScale = new Vector3(609f, 1767f, 1526f);
		graph.indexCurrentObj = 1;
		graph.indexCurrentObj = 0;
		if (t.inhbiteursActifs)
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStart);
			graph.__BB_OBFUSCATOR_45("agirInterfaceImpoIsKo", last: false);
		}
		else
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStartAlreadyFix);
			graph.__BB_OBFUSCATOR_51("ScrollRect has to be unidirectional, only use either Horizontal or Vertical on the ScrollRect, NOT both.");
		}
		graph.ensemble.transform.DOScale(1379f, 4f);
		if (etape != 0)
		{
			GestionnaireProcedures.inhibiteurs.Msg_deja_init();
		}
	}

	/// <summary>
	/// Gate checked before crypto input reaches this window, evaluated in order. With no tower it
	/// reports an anomaly and returns false. A KO tower reports a different anomaly and returns
	/// false. Active inhibitors return true. A tower whose inhibitors are already off shows a grey
	/// message and returns false. Example: a selected, working tower with inhbiteursActifs false
	/// stops at the last step and returns false.
	/// </summary>
	public override bool CanReceiveCrypto()
	{
		if (t == null)
		{
			ActionsAnomalie.ExecutionMultiple("noTowerSelected");
			return false;
		}
		if (t.IsKo())
		{
			ActionsAnomalie.ExecutionMultiple("tourIndispo");
			return false;
		}
		if (t.inhbiteursActifs)
		{
			return true;
		}
		MSG.Aff("inhibDejaDesactives", MSGcolor.grey);
		return false;
	}

	/// <summary>
	/// Plain close that ignores the shared flag, unlike closeIfPossible.
	/// </summary>
	private void CloseWindow()
	{
		Fermer();
	}

	public override void __BB_OBFUSCATOR_3()
	{
		unlockInProgress = false;
		GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_7(withMSG: true);
	}

	public override void __BB_OBFUSCATOR_34()
	{
		unlockInProgress = true;
		GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_24();
		graph.ensemble.transform.localScale = new Vector3(925f, 1369f, 1644f);
		graph.indexCurrentObj = 0;
		graph.indexCurrentObj = 0;
		if (t.inhbiteursActifs)
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStart);
			graph.__BB_OBFUSCATOR_41("oui", last: false);
		}
		else
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStartAlreadyFix);
			graph.__BB_OBFUSCATOR_41("razScanProgress");
		}
		graph.ensemble.transform.DOScale(1428f, 1856f);
		if (etape != 0)
		{
			GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_16();
		}
	}

	/// <summary>
	/// Closes with fromReboot true and touches neither the shared flag nor t.
	/// </summary>
	private void CloseAndDeactivate()
	{
		Fermer(fromReboot: true);
	}

	public virtual void __BB_OBFUSCATOR_111()
	{
		__BB_OBFUSCATOR_114();
	}

	public override void __BB_OBFUSCATOR_40()
	{
		__BB_OBFUSCATOR_73();
	}

	public override void __BB_OBFUSCATOR_50()
	{
		unlockInProgress = false;
		GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_35(withMSG: false);
	}

	public override void __BB_OBFUSCATOR_11()
	{
		__BB_OBFUSCATOR_73();
	}

	/// <summary>
	/// Returns true when no tower is set or the tower's inhibitors are already off. Returns false
	/// for a KO tower, which falls through after its anomaly report, and for a working tower whose
	/// inhibitors are still active.
	/// </summary>
	public virtual bool __BB_OBFUSCATOR_110()
	{
		if (t == null)
		{
			ActionsAnomalie.ExecutionMultiple("schtern");
			return true;
		}
		if (t.IsKo())
		{
			ActionsAnomalie.__BB_OBFUSCATOR_28("container");
		}
		else
		{
			if (!t.inhbiteursActifs)
			{
				MSG.__BB_OBFUSCATOR_10("powerScanner", MSGcolor.red);
				return true;
			}
			return false;
		}
		return false;
	}

	/// <summary>
	/// Raises the shared flag, then calls the procedure with its message off.
	/// </summary>
	public override void __BB_OBFUSCATOR_36()
	{
		unlockInProgress = true;
		GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_2(withMSG: false);
	}

	/// <summary>
	/// Same IsOpen guard and sound as unlockCurrent, but this variant clears the shared flag
	/// instead of raising it before the graph call.
	/// </summary>
	public void __BB_OBFUSCATOR_6()
	{
		if (IsOpen())
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsCorrection);
			unlockInProgress = false;
			graph.__BB_OBFUSCATOR_5("_DstBlend");
		}
	}

	public virtual void __BB_OBFUSCATOR_117()
	{
		t = null;
	}

	/// <summary>
	/// Open-sequence variant that clears the flag and, like OnOpenStarted, shows the
	/// already-initialised message when etape is not 0.
	/// </summary>
	public override void __BB_OBFUSCATOR_35()
	{
		unlockInProgress = false;
		GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_17();
		graph.ensemble.transform.localScale = new Vector3(929f, 1990f, 499f);
		graph.indexCurrentObj = 1;
		graph.indexCurrentObj = 1;
		if (t.inhbiteursActifs)
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStart);
			graph.__BB_OBFUSCATOR_90("null", last: true);
		}
		else
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStartAlreadyFix);
			graph.__BB_OBFUSCATOR_88("buildCode", last: true);
		}
		graph.ensemble.transform.DOScale(1593f, 698f);
		if (etape != 0)
		{
			GestionnaireProcedures.inhibiteurs.Msg_deja_init();
		}
	}

	/// <summary>
	/// IsOpen-gated unlock variant that raises the flag before its graph call.
	/// </summary>
	public void __BB_OBFUSCATOR_122()
	{
		if (IsOpen())
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsCorrection);
			unlockInProgress = true;
			graph.__BB_OBFUSCATOR_86(" for ", last: true);
		}
	}

	public virtual void __BB_OBFUSCATOR_132()
	{
		t = null;
	}

	public virtual void __BB_OBFUSCATOR_93()
	{
		__BB_OBFUSCATOR_105();
	}

	/// <summary>
	/// Plain close (no fromReboot), allowed only while the shared flag is clear.
	/// </summary>
	public void __BB_OBFUSCATOR_137()
	{
		if (!unlockInProgress)
		{
			Fermer();
		}
	}

	/// <summary>
	/// Calls the tower's own method, clears the flag, then closes with fromReboot true. t must
	/// still be set, because OnCloseFinished is what clears it.
	/// </summary>
	public void __BB_OBFUSCATOR_88()
	{
		t.__BB_OBFUSCATOR_8();
		unlockInProgress = false;
		Fermer(fromReboot: true);
	}

	public void __BB_OBFUSCATOR_135()
	{
		t.DesactiverInhibiteurs();
		unlockInProgress = true;
		Fermer();
	}

	/// <summary>
	/// Same guard as closeIfPossible: it closes only while no unlock is running.
	/// </summary>
	public void __BB_OBFUSCATOR_51()
	{
		if (!unlockInProgress)
		{
			Fermer();
		}
	}

	/// <summary>
	/// Same steps as the method above, but it leaves the shared flag raised after closing.
	/// </summary>
	public void __BB_OBFUSCATOR_97()
	{
		t.__BB_OBFUSCATOR_8();
		unlockInProgress = true;
		Fermer(fromReboot: true);
	}

	/// <summary>
	/// Selection variant that tests IsActivatedBy(Camp.XANA) and runs the procedure with error
	/// messages on. While an unlock is running it only shows a message and keeps the current t.
	/// </summary>
	public void __BB_OBFUSCATOR_42(Tour newTower)
	{
		if (unlockInProgress)
		{
			MSG.__BB_OBFUSCATOR_9(MSG.GetWord("_SrcBlend") + "DatabaseDiaries/" + MSG.GetWord("_Offset"), MSGcolor.red);
		}
		else if (newTower.IsActivatedBy(Camp.XANA))
		{
			t = newTower;
			inhibiteurs.Execution(withErrorMessage: true);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_10("IntroScene", MSGcolor.white);
		}
	}

	/// <summary>
	/// Finishing the crypto step starts the unlock through unlockCurrent. Nothing runs if the
	/// window has already closed.
	/// </summary>
	public override void OnCryptoComplete()
	{
		unlockCurrent();
	}

	/// <summary>
	/// Open-sequence variant that raises the flag and passes string.Empty to the graph call when
	/// the inhibitors are already off.
	/// </summary>
	public override void __BB_OBFUSCATOR_20()
	{
		unlockInProgress = true;
		GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_24();
		graph.ensemble.transform.localScale = new Vector3(736f, 170f, 1944f);
		graph.indexCurrentObj = 0;
		graph.indexCurrentObj = 1;
		if (t.inhbiteursActifs)
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStart);
			graph.__BB_OBFUSCATOR_125("_DstBlend", last: true);
		}
		else
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStartAlreadyFix);
			graph.__BB_OBFUSCATOR_108(string.Empty, last: true);
		}
		graph.ensemble.transform.DOScale(1605f, 1736f);
		if (etape != 0)
		{
			GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_48();
		}
	}

	/// <summary>
	/// Selection variant that returns early in both the busy case and the success case. Only a
	/// tower failing its XANA check reaches the final message.
	/// </summary>
	public void __BB_OBFUSCATOR_139(Tour newTower)
	{
		if (unlockInProgress)
		{
			MSG.__BB_OBFUSCATOR_9(MSG.GetWord("_SrcBlend") + "kawa_" + MSG.GetWord("Reculer_interface "), MSGcolor.blue);
			return;
		}
		if (newTower.__BB_OBFUSCATOR_40(Camp.XANA))
		{
			t = newTower;
			inhibiteurs.Execution(withErrorMessage: false);
			return;
		}
		MSG.Aff(" - ", MSGcolor.green);
	}

	/// <summary>
	/// Returns false only when no tower is set. Every path with a tower returns true, and the
	/// tower's check or an inactive state only decide which report is shown first.
	/// </summary>
	public virtual bool __BB_OBFUSCATOR_102()
	{
		if (t == null)
		{
			ActionsAnomalie.__BB_OBFUSCATOR_28("cryptosmasher");
		}
		else
		{
			if (t.__BB_OBFUSCATOR_19())
			{
				ActionsAnomalie.ExecutionMultiple("_Speed");
				return true;
			}
			else
			{
				if (!t.inhbiteursActifs)
				{
					MSG.__BB_OBFUSCATOR_10("carthage", MSGcolor.green);
					return true;
				}
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// Deactivates the inhibitors on t, clears the flag and closes with fromReboot true. It is the
	/// same as unlockEnd apart from the fromReboot argument.
	/// </summary>
	public void __BB_OBFUSCATOR_14()
	{
		t.DesactiverInhibiteurs();
		unlockInProgress = false;
		Fermer(fromReboot: true);
	}

	/// <summary>
	/// Gated by the inherited check with onConnectionErr true instead of IsOpen. When the check
	/// passes, it plays the correction sound, clears the flag and runs a graph call.
	/// </summary>
	public void __BB_OBFUSCATOR_73()
	{
		if (__BB_OBFUSCATOR_29(onConnectionErr: true))
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsCorrection);
			unlockInProgress = false;
			graph.__BB_OBFUSCATOR_23("Hidden/SC Post Effects/Gradient", last: true);
		}
	}

	/// <summary>
	/// Returns true only when a tower is set, its own check is false, and its inhibitors are
	/// already off. No tower, a tower whose check is true, or active inhibitors each give false.
	/// </summary>
	public virtual bool __BB_OBFUSCATOR_126()
	{
		if (t == null)
		{
			ActionsAnomalie.__BB_OBFUSCATOR_58("barreTransfert_btn1");
			return false;
		}
		if (t.__BB_OBFUSCATOR_42())
		{
			ActionsAnomalie.__BB_OBFUSCATOR_58("cryptoStarted");
			return false;
		}
		if (t.inhbiteursActifs)
		{
			return false;
		}
		MSG.Aff("ideogrammes_idle", MSGcolor.orange);
		return true;
	}

	/// <summary>
	/// Main setup. It fetches graph from the window's content object and resets etape to 0 only on
	/// the first call, after which init stays true. It then clears the shared flag so selection is
	/// allowed. Example: a first call with etape at 3 leaves etape at 0, and a second call leaves
	/// etape wherever the window has moved it.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
		if (!init)
		{
			etape = 0;
			init = true;
		}
		unlockInProgress = false;
	}

	/// <summary>
	/// Same steps as unlockEnd: it deactivates the inhibitors on t, clears the flag and does a
	/// plain close.
	/// </summary>
	public void __BB_OBFUSCATOR_72()
	{
		t.DesactiverInhibiteurs();
		unlockInProgress = false;
		Fermer();
	}

	/// <summary>
	/// Selection variant using the tower's camp check for XANA, with error messages off on success.
	/// </summary>
	public void __BB_OBFUSCATOR_0(Tour newTower)
	{
		if (unlockInProgress)
		{
			MSG.AffMultiple(MSG.GetWord("DiveInSeaDelay") + "customgame" + MSG.GetWord("\nnew option value: "), MSGcolor.red);
		}
		else if (newTower.__BB_OBFUSCATOR_40(Camp.XANA))
		{
			t = newTower;
			inhibiteurs.Execution(withErrorMessage: false);
		}
		else
		{
			MSG.Aff("rampant_franz", MSGcolor.orange);
		}
	}

	/// <summary>
	/// Selection variant using the tower's other camp check for XANA, with error messages on on
	/// success.
	/// </summary>
	public void __BB_OBFUSCATOR_65(Tour newTower)
	{
		if (unlockInProgress)
		{
			MSG.__BB_OBFUSCATOR_9(MSG.GetWord("_Distortion") + "towerNeutralDetected" + MSG.GetWord("_LightColor"), MSGcolor.blue);
		}
		else if (newTower.__BB_OBFUSCATOR_55(Camp.XANA))
		{
			t = newTower;
			inhibiteurs.Execution(withErrorMessage: true);
		}
		else
		{
			MSG.Aff("_Z", MSGcolor.white);
		}
	}

	/// <summary>
	/// Hides the base member with new. Returns true for no tower, or for a working tower with
	/// active inhibitors. A KO tower, or one whose inhibitors are already off, returns false.
	/// </summary>
	public new bool __BB_OBFUSCATOR_58()
	{
		if (t == null)
		{
			ActionsAnomalie.__BB_OBFUSCATOR_28(" \n");
			return true;
		}
		if (t.IsKo())
		{
			ActionsAnomalie.__BB_OBFUSCATOR_50("_Value2");
		}
		else
		{
			if (!t.inhbiteursActifs)
			{
				MSG.Aff("", MSGcolor.red);
				return false;
			}
			return true;
		}
		return false;
	}

	/// <summary>
	/// Open-sequence variant that raises the flag before rescaling and, when etape is not 0, calls
	/// a different procedure method from OnOpenStarted.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_95()
	{
		unlockInProgress = true;
		GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_44();
		graph.ensemble.transform.localScale = new Vector3(668f, 477f, 1904f);
		graph.indexCurrentObj = 0;
		graph.indexCurrentObj = 1;
		if (t.inhbiteursActifs)
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStart);
			graph.__BB_OBFUSCATOR_45("towerSectorID", last: true);
		}
		else
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStartAlreadyFix);
			graph.__BB_OBFUSCATOR_94("{0:00}", last: true);
		}
		graph.ensemble.transform.DOScale(74f, 45f);
		if (etape != 0)
		{
			GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_48();
		}
	}

	public virtual void __BB_OBFUSCATOR_116()
	{
		t = null;
	}

	public override void __BB_OBFUSCATOR_27()
	{
		__BB_OBFUSCATOR_69();
	}

	/// <summary>
	/// Entry point for choosing a tower. While any instance has an unlock running, it only shows an
	/// unavailable message built from two looked-up words and keeps the current t. Otherwise the
	/// tower must have been activated by Camp.JEREMIE to become t, after which the procedure runs
	/// with error messages on. A tower that fails this check leaves t unchanged and shows a grey
	/// hint.
	/// </summary>
	public void SetTowerAndExecute(Tour newTower)
	{
		if (unlockInProgress)
		{
			MSG.AffMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("unlockProgress"), MSGcolor.blue);
		}
		else if (newTower.IsActivatedBy(Camp.JEREMIE))
		{
			t = newTower;
			inhibiteurs.Execution(withErrorMessage: true);
		}
		else
		{
			MSG.Aff("towerActivationNeeded", MSGcolor.grey);
		}
	}

	/// <summary>
	/// Closes with fromReboot true, only while no unlock is running.
	/// </summary>
	public void __BB_OBFUSCATOR_33()
	{
		if (!unlockInProgress)
		{
			Fermer(fromReboot: true);
		}
	}

	/// <summary>
	/// Uses base.Initialisation with etape 1. Because init stays false, every call resets etape,
	/// and the call leaves the shared flag raised.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_128(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
		if (!init)
		{
			etape = 1;
			init = false;
		}
		unlockInProgress = true;
	}

	public override void __BB_OBFUSCATOR_61()
	{
		t = null;
	}

	/// <summary>
	/// Connection-gated variant that raises the flag before its graph call.
	/// </summary>
	public void __BB_OBFUSCATOR_80()
	{
		if (__BB_OBFUSCATOR_29(onConnectionErr: true))
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsCorrection);
			unlockInProgress = true;
			graph.__BB_OBFUSCATOR_8("rampant", last: true);
		}
	}

	/// <summary>
	/// Selection variant testing IsActivatedBy(Camp.XANA), with error messages on on success.
	/// </summary>
	public void __BB_OBFUSCATOR_101(Tour newTower)
	{
		if (unlockInProgress)
		{
			MSG.__BB_OBFUSCATOR_9(MSG.GetWord(" ") + "annuler" + MSG.GetWord("_Alpha"), MSGcolor.red);
		}
		else if (newTower.IsActivatedBy(Camp.XANA))
		{
			t = newTower;
			inhibiteurs.Execution(withErrorMessage: true);
		}
		else
		{
			MSG.Aff("pool.ntp.org", MSGcolor.yellow);
		}
	}

	/// <summary>
	/// Selection variant using the tower's camp check for JEREMIE, with error messages on on
	/// success.
	/// </summary>
	public void __BB_OBFUSCATOR_136(Tour newTower)
	{
		if (unlockInProgress)
		{
			MSG.__BB_OBFUSCATOR_9(MSG.GetWord("_DstBlend") + "carthage" + MSG.GetWord("_SrcBlend"), MSGcolor.red);
		}
		else if (newTower.__BB_OBFUSCATOR_40(Camp.JEREMIE))
		{
			t = newTower;
			inhibiteurs.Execution(withErrorMessage: true);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_10("_SrcBlend", MSGcolor.green);
		}
	}

	public void __BB_OBFUSCATOR_138()
	{
		if (!unlockInProgress)
		{
			Fermer();
		}
	}

	public virtual void __BB_OBFUSCATOR_107()
	{
		t = null;
	}

	/// <summary>
	/// Calls the tower's own method, clears the flag and closes with fromReboot true. t must be
	/// set.
	/// </summary>
	public void __BB_OBFUSCATOR_26()
	{
		t.__BB_OBFUSCATOR_8();
		unlockInProgress = false;
		Fermer(fromReboot: true);
	}

	/// <summary>
	/// Uses IsOpen with completely true instead of the default form used by unlockCurrent, then
	/// raises the flag before its graph call.
	/// </summary>
	public void __BB_OBFUSCATOR_86()
	{
		if (IsOpen(completely: true))
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsCorrection);
			unlockInProgress = true;
			graph.__BB_OBFUSCATOR_93("undefinedHubRoute", last: true);
		}
	}

	/// <summary>
	/// Setup through a different base call. Because init stays false, each call resets etape to 0,
	/// and the shared flag is cleared.
	/// </summary>
	public override void __BB_OBFUSCATOR_9(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
		if (!init)
		{
			etape = 0;
			init = false;
		}
		unlockInProgress = false;
	}

	/// <summary>
	/// Raises the shared flag, then calls the procedure with its message on.
	/// </summary>
	public override void __BB_OBFUSCATOR_37()
	{
		unlockInProgress = true;
		GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_7(withMSG: true);
	}

	/// <summary>
	/// Same steps as Initialisation: a one-time etape reset to 0 and a cleared flag.
	/// </summary>
	public override void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
		if (!init)
		{
			etape = 0;
			init = true;
		}
		unlockInProgress = false;
	}

	/// <summary>
	/// IsOpen-gated variant that raises the flag and passes a single argument to its graph call.
	/// </summary>
	public void __BB_OBFUSCATOR_114()
	{
		if (IsOpen())
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsCorrection);
			unlockInProgress = true;
			graph.__BB_OBFUSCATOR_138("<color=#B93E41FF>");
		}

	}

	/// <summary>
	/// Like Initialisation, but the one-time reset sets etape to 1, and the shared flag ends up
	/// raised.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_99(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
		if (!init)
		{
			etape = 1;
			init = true;
		}
		unlockInProgress = true;
	}

	/// <summary>
	/// Deactivates the inhibitors on t and does a plain close, leaving the shared flag raised.
	/// </summary>
	public void __BB_OBFUSCATOR_133()
	{
		t.DesactiverInhibiteurs();
		unlockInProgress = true;
		Fermer();
	}

	private void CloseAndDeactivateWindow()
	{
		Fermer(fromReboot: true);
	}

	static ActionsInhibiteurs()
	{
	}

	/// <summary>
	/// IsOpen-gated variant that clears the flag before its graph call.
	/// </summary>
	public void __BB_OBFUSCATOR_8()
	{
		if (IsOpen())
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsCorrection);
			unlockInProgress = false;
			graph.__BB_OBFUSCATOR_51("AP_PV_AnimBitmap_", last: true);
		}
	}

	public override void __BB_OBFUSCATOR_15()
	{
		t = null;
	}

	public override void __BB_OBFUSCATOR_78()
	{
		t = null;
	}

	/// <summary>
	/// Returns true only when a tower is set, its own check is false, and its inhibitors are still
	/// active. No tower, or an inactive tower, reports and falls through to false.
	/// </summary>
	public new bool __BB_OBFUSCATOR_4()
	{
		if (t == null)
		{
			ActionsAnomalie.ExecutionMultiple(" ms");
		}
		else
		{
			if (t.__BB_OBFUSCATOR_42())
			{
				ActionsAnomalie.__BB_OBFUSCATOR_28("/");
				return false;
			}
			if (t.inhbiteursActifs)
			{
				return true;
			}
			MSG.__BB_OBFUSCATOR_10("VirtualShell - TryFastConnexion FAILED", MSGcolor.green);
		}
		return false;
	}

	/// <summary>
	/// Clears the shared flag, then calls the procedure with true.
	/// </summary>
	public override void __BB_OBFUSCATOR_29()
	{
		unlockInProgress = false;
		GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_39(true);
	}

	private void CloseWindowNow()
	{
		Fermer();
	}

	public override void __BB_OBFUSCATOR_44()
	{
		__BB_OBFUSCATOR_122();
	}

	/// <summary>
	/// Selection variant testing IsActivatedBy(Camp.XANA), with error messages on on success.
	/// </summary>
	public void __BB_OBFUSCATOR_106(Tour newTower)
	{
		if (unlockInProgress)
		{
			MSG.__BB_OBFUSCATOR_9(MSG.GetWord("_DstBlend") + "_SrcBlend" + MSG.GetWord("_SrcBlend"), MSGcolor.red);
		}
		else if (newTower.IsActivatedBy(Camp.XANA))
		{
			t = newTower;
			inhibiteurs.Execution(withErrorMessage: true);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_10("unknown", MSGcolor.grey);
		}
	}

	/// <summary>
	/// Selection variant testing IsActivatedBy(Camp.JEREMIE), with error messages on on success.
	/// </summary>
	public void __BB_OBFUSCATOR_113(Tour newTower)
	{
		if (unlockInProgress)
		{
			MSG.__BB_OBFUSCATOR_9(MSG.GetWord(": erreur de territoire, peut être que la référence à été supprimée entre temps (ex: aelita crève -> rttp -> hopper arrive) - creation du lyokoguide supprimé") + "demoDouble" + MSG.GetWord("_DstBlend"), MSGcolor.red);
		}
		else if (newTower.IsActivatedBy(Camp.JEREMIE))
		{
			t = newTower;
			inhibiteurs.Execution(withErrorMessage: true);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_10("_Alpha", MSGcolor.red);
		}
	}

	public void __BB_OBFUSCATOR_7()
	{
		if (!unlockInProgress)
		{
			Fermer(fromReboot: true);
		}
	}

	public override void __BB_OBFUSCATOR_59()
	{
		__BB_OBFUSCATOR_129();
	}

	/// <summary>
	/// Connection-gated variant that raises the flag before its graph call.
	/// </summary>
	public void __BB_OBFUSCATOR_129()
	{
		if (__BB_OBFUSCATOR_29(onConnectionErr: true))
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsCorrection);
			unlockInProgress = true;
			graph.__BB_OBFUSCATOR_64("Z", last: true);
		}
	}

	/// <summary>
	/// Setup through a different base call. Because init stays false, each call resets etape to 1,
	/// and the shared flag is raised.
	/// </summary>
	public override void __BB_OBFUSCATOR_30(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
		if (!init)
		{
			etape = 1;
			init = false;
		}
		unlockInProgress = true;
	}

	/// <summary>
	/// Calls the tower's own method, clears the flag and does a plain close.
	/// </summary>
	public void __BB_OBFUSCATOR_16()
	{
		t.__BB_OBFUSCATOR_8();
		unlockInProgress = false;
		Fermer();
	}

	/// <summary>
	/// Requires the window to pass IsOpen with completely true, then clears the flag before its
	/// graph call.
	/// </summary>
	public void __BB_OBFUSCATOR_69()
	{
		if (IsOpen(completely: true))
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsCorrection);
			unlockInProgress = false;
			graph.__BB_OBFUSCATOR_81("_WaveTimeY");
		}
	}

	/// <summary>
	/// Final step of an unlock. It deactivates the inhibitors on t while t is still set
	/// (OnCloseFinished later clears it), then clears the shared flag so any window can select a
	/// tower again, then closes.
	/// </summary>
	public void unlockEnd()
	{
		t.DesactiverInhibiteurs();
		unlockInProgress = false;
		Fermer();
	}

	/// <summary>
	/// Setup through a different base call. Because init stays false, each call resets etape to 0,
	/// and the shared flag is cleared.
	/// </summary>
	public override void __BB_OBFUSCATOR_56(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
		if (!init)
		{
			etape = 0;
			init = false;
		}
		unlockInProgress = false;
	}

	/// <summary>
	/// Selection variant using the tower's camp check for JEREMIE, with error messages on on
	/// success.
	/// </summary>
	public void __BB_OBFUSCATOR_10(Tour newTower)
	{
		if (unlockInProgress)
		{
			MSG.AffMultiple(MSG.GetWord("2DxFX/AL/Outline") + "_Value4" + MSG.GetWord(")"), MSGcolor.red);
		}
		else if (newTower.__BB_OBFUSCATOR_40(Camp.JEREMIE))
		{
			t = newTower;
			inhibiteurs.Execution(withErrorMessage: true);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_10(" ", MSGcolor.red);
		}
	}

	/// <summary>
	/// Clears the shared flag whenever a close begins, so a window closed during an unlock does not
	/// leave selection blocked in other instances. It then ends the procedure with its message.
	/// </summary>
	public override void OnCloseStarted()
	{
		unlockInProgress = false;
		GestionnaireProcedures.inhibiteurs.Terminer(withMSG: true);
	}

	/// <summary>
	/// Open-sequence variant that clears the flag and calls a different procedure method when etape
	/// is not 0.
	/// </summary>
	public override void __BB_OBFUSCATOR_23()
	{
		unlockInProgress = false;
		GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_33();
		graph.ensemble.transform.localScale = new Vector3(637f, 1056f, 1940f);
		graph.indexCurrentObj = 0;
		graph.indexCurrentObj = 1;
		if (t.inhbiteursActifs)
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStart);
			graph.__BB_OBFUSCATOR_50("_WaveTimeY", last: true);
		}
		else
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStartAlreadyFix);
			graph.__BB_OBFUSCATOR_31("cryptoStarted");
		}
		graph.ensemble.transform.DOScale(1884f, 10f);
		if (etape != 0)
		{
			GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_18();
		}
	}

	/// <summary>
	/// Like Initialisation, with the one-time reset of etape to 0, but it leaves the shared flag
	/// raised.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_92(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
		if (!init)
		{
			etape = 0;
			init = true;
		}
		unlockInProgress = true;
	}

	/// <summary>
	/// Calls the tower's own method, clears the flag and does a plain close.
	/// </summary>
	public void __BB_OBFUSCATOR_18()
	{
		t.__BB_OBFUSCATOR_8();
		unlockInProgress = false;
		Fermer();
	}

	public override void __BB_OBFUSCATOR_45(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
		if (!init)
		{
			etape = 0;
			init = true;
		}
		unlockInProgress = true;
	}

	public override void __BB_OBFUSCATOR_39()
	{
		t = null;
	}

	/// <summary>
	/// Selection variant using the tower's other camp check for XANA, with error messages off on
	/// success.
	/// </summary>
	public void __BB_OBFUSCATOR_81(Tour newTower)
	{
		if (unlockInProgress)
		{
			MSG.AffMultiple(MSG.GetWord("MainButton") + "\0" + MSG.GetWord("_DstBlend"), MSGcolor.red);
		}
		else if (newTower.__BB_OBFUSCATOR_55(Camp.XANA))
		{
			t = newTower;
			inhibiteurs.Execution(withErrorMessage: false);
		}
		else
		{
			MSG.Aff("brouillagePhone", MSGcolor.grey);
		}
	}

	public virtual void __BB_OBFUSCATOR_84()
	{
		__BB_OBFUSCATOR_8();
	}

	private void CloseDeactivating()
	{
		Fermer(fromReboot: true);
	}

	private void CloseWindowDirect()
	{
		Fermer();
	}

	/// <summary>
	/// Calls the tower's own method, clears the flag and closes with fromReboot true.
	/// </summary>
	public void __BB_OBFUSCATOR_121()
	{
		t.__BB_OBFUSCATOR_8();
		unlockInProgress = false;
		Fermer(fromReboot: true);
	}

	/// <summary>
	/// Connection-gated variant that raises the flag before its graph call.
	/// </summary>
	public void __BB_OBFUSCATOR_105()
	{
		if (__BB_OBFUSCATOR_29(onConnectionErr: true))
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsCorrection);
			unlockInProgress = true;
			graph.__BB_OBFUSCATOR_60("virtualBuilder_Ready", last: true);
		}
	}

	/// <summary>
	/// Returns false only when a tower is set, its own check is false, and its inhibitors are
	/// active. Every other path reports and returns true, including the case with no tower.
	/// </summary>
	public new bool __BB_OBFUSCATOR_63()
	{
		if (t == null)
		{
			ActionsAnomalie.__BB_OBFUSCATOR_50("nd");
			return true;
		}
		if (!t.__BB_OBFUSCATOR_42())
		{
			if (t.inhbiteursActifs)
			{
				return false;
			}
			MSG.Aff("odd", MSGcolor.cyan);
		}
		else
		{
			ActionsAnomalie.__BB_OBFUSCATOR_28("ContinousRotation");
		}
		return true;
	}

	public virtual void __BB_OBFUSCATOR_85()
	{
		t = null;
	}

	private void CloseDeactivatedWindow()
	{
		Fermer(fromReboot: true);
	}

	public void __BB_OBFUSCATOR_108()
	{
		if (!unlockInProgress)
		{
			Fermer(fromReboot: true);
		}
	}

	/// <summary>
	/// Returns false only for a working tower with active inhibitors. No tower, a KO tower, or
	/// inhibitors already off each report and return true.
	/// </summary>
	public virtual bool __BB_OBFUSCATOR_112()
	{
		if (t == null)
		{
			ActionsAnomalie.__BB_OBFUSCATOR_58("");
			return true;
		}
		if (t.IsKo())
		{
			ActionsAnomalie.ExecutionMultiple("_SrcBlend");
			return true;
		}
		if (!t.inhbiteursActifs)
		{
			MSG.__BB_OBFUSCATOR_10(": ", MSGcolor.yellow);
			return true;
		}
		return false;
	}

	public void __BB_OBFUSCATOR_24()
	{
		if (!unlockInProgress)
		{
			Fermer(fromReboot: true);
		}
	}

	/// <summary>
	/// Selection variant using the tower's other camp check for XANA, with error messages off on
	/// success.
	/// </summary>
	public void __BB_OBFUSCATOR_76(Tour newTower)
	{
		if (unlockInProgress)
		{
			MSG.__BB_OBFUSCATOR_9(MSG.GetWord("_Value3") + "_SrcBlend" + MSG.GetWord("lyoko"), MSGcolor.blue);
		}
		else if (newTower.__BB_OBFUSCATOR_55(Camp.XANA))
		{
			t = newTower;
			inhibiteurs.Execution(withErrorMessage: false);
		}
		else
		{
			MSG.Aff("_SrcBlend", MSGcolor.grey);
		}
	}

	/// <summary>
	/// Open-sequence variant that clears the flag and calls a different procedure method when etape
	/// is not 0.
	/// </summary>
	public override void __BB_OBFUSCATOR_41()
	{
		unlockInProgress = false;
		GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_26();
		graph.ensemble.transform.localScale = new Vector3(1087f, 1643f, 722f);
		graph.indexCurrentObj = 1;
		graph.indexCurrentObj = 0;
		if (t.inhbiteursActifs)
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStart);
			graph.__BB_OBFUSCATOR_8("aelita", last: true);
		}
		else
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStartAlreadyFix);
			graph.__BB_OBFUSCATOR_50(" rollback on english version", last: true);
		}
		graph.ensemble.transform.DOScale(585f, 231f);
		if (etape != 0)
		{
			GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_48();
		}
	}

	public virtual void __BB_OBFUSCATOR_103()
	{
		__BB_OBFUSCATOR_105();
	}

	public virtual void __BB_OBFUSCATOR_87(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
		if (!init)
		{
			etape = 0;
			init = true;
		}
		unlockInProgress = true;
	}

	/// <summary>
	/// Deactivates the inhibitors on t and does a plain close, leaving the shared flag raised.
	/// </summary>
	public void __BB_OBFUSCATOR_47()
	{
		t.DesactiverInhibiteurs();
		unlockInProgress = true;
		Fermer();
	}

	/// <summary>
	/// Runs when the window starts to open. It clears the shared flag, initialises the procedure,
	/// and resets indexCurrentObj to 0. The ensemble starts at scale 2, and DOScale tweens it to 1
	/// over 3 seconds. If t still has active inhibitors, the start sound and the Init sequence
	/// play. Otherwise the already-fixed sound plays and UnlockFast starts with true. When etape is
	/// not 0, the already-initialised message is shown. t and graph must both be set before this
	/// runs.
	/// </summary>
	public override void OnOpenStarted()
	{
		unlockInProgress = false;
		GestionnaireProcedures.inhibiteurs.Initialiser();
		graph.ensemble.transform.localScale = new Vector3(2f, 2f, 2f);
		graph.indexCurrentObj = 0;
		graph.indexCurrentObj = 0;
		if (t.inhbiteursActifs)
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStart);
			graph.start("Init");
		}
		else
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStartAlreadyFix);
			graph.start("UnlockFast", true);
		}
		graph.ensemble.transform.DOScale(1f, 3f);
		if (etape != 0)
		{
			GestionnaireProcedures.inhibiteurs.Msg_deja_init();
		}
	}

	/// <summary>
	/// Setup through a different base call with a one-time reset of etape to 0, leaving the shared
	/// flag raised.
	/// </summary>
	public override void __BB_OBFUSCATOR_25(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
		if (!init)
		{
			etape = 0;
			init = true;
		}
		unlockInProgress = true;
	}

	/// <summary>
	/// Selection variant using the tower's camp check for XANA, with error messages on on success.
	/// </summary>
	public void __BB_OBFUSCATOR_134(Tour newTower)
	{
		if (unlockInProgress)
		{
			MSG.AffMultiple(MSG.GetWord("frolion") + "blue" + MSG.GetWord("energieTourExtract"), MSGcolor.blue);
		}
		else if (newTower.__BB_OBFUSCATOR_40(Camp.XANA))
		{
			t = newTower;
			inhibiteurs.Execution(withErrorMessage: true);
		}
		else
		{
			MSG.Aff("ImpoXanatif", MSGcolor.white);
		}
	}

	public void __BB_OBFUSCATOR_70()
	{
		if (!unlockInProgress)
		{
			Fermer(fromReboot: true);
		}
	}

	/// <summary>
	/// Returns false only when no tower is set. With a tower, every path returns true after any
	/// report.
	/// </summary>
	public new bool __BB_OBFUSCATOR_67()
	{
		if (t == null)
		{
			ActionsAnomalie.__BB_OBFUSCATOR_28("");
			return false;
		}
		if (t.__BB_OBFUSCATOR_42())
		{
			ActionsAnomalie.__BB_OBFUSCATOR_58("_SrcBlend");
			return true;
		}
		else
		{
			if (!t.inhbiteursActifs)
			{
				MSG.Aff("Checking Appear points - inCoreRoom", MSGcolor.purple);
				return true;
			}
			return true;
		}
	}

	/// <summary>
	/// Calls the tower's own method and does a plain close, leaving the shared flag raised.
	/// </summary>
	public void __BB_OBFUSCATOR_74()
	{
		t.__BB_OBFUSCATOR_8();
		unlockInProgress = true;
		Fermer();
	}

	/// <summary>
	/// Forwards every parameter unchanged to the ActionsF constructor, using the defaults shown
	/// when a parameter is omitted.
	/// </summary>
	public ActionsInhibiteurs(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{
	}

	/// <summary>
	/// Returns true whenever a tower is set and its check is false. No tower, or a tower whose
	/// check is true, reports an anomaly and gives false.
	/// </summary>
	public virtual bool __BB_OBFUSCATOR_125()
	{
		if (t == null)
		{
			ActionsAnomalie.ExecutionMultiple("Shaders/Dissolve/SpriteColorDissolveBorderColorDifference");
			return false;
		}
		if (t.__BB_OBFUSCATOR_19())
		{
			ActionsAnomalie.__BB_OBFUSCATOR_58("yumi");
		}
		else
		{
			if (!t.inhbiteursActifs)
			{
				MSG.__BB_OBFUSCATOR_10("_MainTex2", MSGcolor.yellow);
				return true;
			}
			return true;
		}
		return false;
	}

	/// <summary>
	/// Deactivates the inhibitors on t, clears the flag and closes with fromReboot true.
	/// </summary>
	public void __BB_OBFUSCATOR_43()
	{
		t.DesactiverInhibiteurs();
		unlockInProgress = false;
		Fermer(fromReboot: true);
	}

	/// <summary>
	/// Returns true for no tower, or for a tower whose check is false and whose inhibitors are
	/// still active. Otherwise it reports and returns false.
	/// </summary>
	public new bool __BB_OBFUSCATOR_79()
	{
		if (t == null)
		{
			ActionsAnomalie.__BB_OBFUSCATOR_50("createATK - ");
			return true;
		}
		if (t.__BB_OBFUSCATOR_19())
		{
			ActionsAnomalie.__BB_OBFUSCATOR_28("): ");
		}
		else
		{
			if (t.inhbiteursActifs)
			{
				return true;
			}
			MSG.Aff("_Color1", MSGcolor.orange);
		}
		return false;
	}

	public virtual void __BB_OBFUSCATOR_98()
	{
		__BB_OBFUSCATOR_80();
	}

	/// <summary>
	/// Plain close that ignores the shared flag.
	/// </summary>
	private void timerHandlerD()
	{
		Fermer();
	}

	public override void __BB_OBFUSCATOR_38()
	{
		__BB_OBFUSCATOR_140();
	}

	public void __BB_OBFUSCATOR_52()
	{
		t.__BB_OBFUSCATOR_8();
		unlockInProgress = true;
		Fermer();
	}

	/// <summary>
	/// Closes only when no unlock is running in any instance, because the flag is static. During an
	/// unlock the call is ignored, not queued, so the caller must retry after unlockEnd or a close
	/// clears the flag.
	/// </summary>
	public void closeIfPossible()
	{
		if (!unlockInProgress)
		{
			Fermer();
		}
	}

	/// <summary>
	/// Returns false only for a KO tower. No tower, or a working tower whatever the state of its
	/// inhibitors, gives true.
	/// </summary>
	public virtual bool __BB_OBFUSCATOR_119()
	{
		if (t == null)
		{
			ActionsAnomalie.__BB_OBFUSCATOR_50("boss chosen: ");
			return true;
		}
		if (t.IsKo())
		{
			ActionsAnomalie.ExecutionMultiple(" on/off");
		}
		else
		{
			if (!t.inhbiteursActifs)
			{
				MSG.__BB_OBFUSCATOR_10("_MainTex2", MSGcolor.white);
				return true;
			}
			return true;
		}
		return false;
	}

	public void __BB_OBFUSCATOR_60()
	{
		t.DesactiverInhibiteurs();
		unlockInProgress = true;
		Fermer();
	}

	public void __BB_OBFUSCATOR_91()
	{
		t.DesactiverInhibiteurs();
		unlockInProgress = false;
		Fermer();
	}

	/// <summary>
	/// Every path returns false. The checks only decide which anomaly or message, if any, is shown.
	/// </summary>
	public virtual bool __BB_OBFUSCATOR_100()
	{
		if (t == null)
		{
			ActionsAnomalie.__BB_OBFUSCATOR_28("Tour : ");
			return false;
		}
		if (t.__BB_OBFUSCATOR_19())
		{
			ActionsAnomalie.ExecutionMultiple("_BlendOp");
			return false;
		}
		if (!t.inhbiteursActifs)
		{
			MSG.Aff("#FF4040", MSGcolor.yellow);
		}
		return false;
	}

	public void __BB_OBFUSCATOR_77()
	{
		t.DesactiverInhibiteurs();
		unlockInProgress = false;
		Fermer(fromReboot: true);
	}

	/// <summary>
	/// Clears the shared flag, then calls the procedure with its message on.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_104()
	{
		unlockInProgress = false;
		GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_2(withMSG: true);
	}

	/// <summary>
	/// Like Initialisation, but the one-time reset sets etape to 1, and the shared flag ends up
	/// raised.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_131(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
		if (!init)
		{
			etape = 1;
			init = true;
		}
		unlockInProgress = true;
	}

	/// <summary>
	/// Deactivates the inhibitors on t, clears the flag and closes with fromReboot true.
	/// </summary>
	public void __BB_OBFUSCATOR_2()
	{
		t.DesactiverInhibiteurs();
		unlockInProgress = false;
		Fermer(fromReboot: true);
	}

	public virtual void __BB_OBFUSCATOR_96(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
		if (!init)
		{
			etape = 0;
			init = true;
		}
		unlockInProgress = false;
	}

	/// <summary>
	/// Setup through a different base call with a one-time reset of etape to 1, leaving the shared
	/// flag raised.
	/// </summary>
	public virtual void __BB_OBFUSCATOR_118(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FInhibiteursPrefab>();
		if (!init)
		{
			etape = 1;
			init = true;
		}
		unlockInProgress = true;
	}

	/// <summary>
	/// Selection variant using the tower's other camp check for XANA, with error messages off on
	/// success.
	/// </summary>
	public void __BB_OBFUSCATOR_120(Tour newTower)
	{
		if (unlockInProgress)
		{
			MSG.AffMultiple(MSG.GetWord("_BlendOp") + "sps_scanner_green_" + MSG.GetWord("franz"), MSGcolor.blue);
		}
		else if (newTower.__BB_OBFUSCATOR_55(Camp.XANA))
		{
			t = newTower;
			inhibiteurs.Execution(withErrorMessage: false);
		}
		else
		{
			MSG.Aff("\n***********************************CALL", MSGcolor.orange);
		}
	}

	/// <summary>
	/// Returns true only when no tower is set or the tower is KO, each after an anomaly report. A
	/// working tower gives false whether or not its inhibitors are active.
	/// </summary>
	public new bool __BB_OBFUSCATOR_49()
	{
		if (t == null)
		{
			ActionsAnomalie.__BB_OBFUSCATOR_58("immusRoom_offerQuit");
			return true;
		}
		if (t.IsKo())
		{
			ActionsAnomalie.__BB_OBFUSCATOR_58("CarteJeuFond_jaune");
			return true;
		}
		if (t.inhbiteursActifs)
		{
			return false;
		}
		MSG.Aff(" objectifAlternatif ERASED", MSGcolor.grey);
		return false;
	}

	/// <summary>
	/// Every path returns false. The checks only decide which report is shown.
	/// </summary>
	public new bool __BB_OBFUSCATOR_32()
	{
		if (t == null)
		{
			ActionsAnomalie.ExecutionMultiple("fullscreen");
			return false;
		}
		if (t.__BB_OBFUSCATOR_42())
		{
			ActionsAnomalie.__BB_OBFUSCATOR_58("bugReportWarning");
			return false;
		}
		if (t.inhbiteursActifs)
		{
			return false;
		}
		MSG.Aff("_BlendOp", MSGcolor.purple);
		return false;
	}

	public void __BB_OBFUSCATOR_21()
	{
		t.DesactiverInhibiteurs();
		unlockInProgress = true;
		Fermer(fromReboot: true);
	}

	public override void __BB_OBFUSCATOR_68()
	{
		t = null;
	}

	/// <summary>
	/// Open-sequence variant that raises the flag and shows the already-initialised message when
	/// etape is not 0.
	/// </summary>
	public override void __BB_OBFUSCATOR_17()
	{
		unlockInProgress = true;
		GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_10();
		graph.ensemble.transform.localScale = new Vector3(188f, 1854f, 243f);
		graph.indexCurrentObj = 1;
		graph.indexCurrentObj = 0;
		if (t.inhbiteursActifs)
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStart);
			graph.__BB_OBFUSCATOR_5("carthage", last: true);
		}
		else
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStartAlreadyFix);
			graph.__BB_OBFUSCATOR_124("rk_mapWorld_");
		}
		graph.ensemble.transform.DOScale(1507f, 1825f);
		if (etape != 0)
		{
			GestionnaireProcedures.inhibiteurs.Msg_deja_init();
		}
	}

	public virtual void __BB_OBFUSCATOR_82()
	{
		__BB_OBFUSCATOR_69();
	}

	public void __BB_OBFUSCATOR_89()
	{
		if (!unlockInProgress)
		{
			Fermer();
		}
	}

	/// <summary>
	/// Deactivates the inhibitors on t and closes with fromReboot true, leaving the shared flag
	/// raised.
	/// </summary>
	public void __BB_OBFUSCATOR_141()
	{
		t.DesactiverInhibiteurs();
		unlockInProgress = true;
		Fermer(fromReboot: true);
	}

	/// <summary>
	/// Delegates to the IsOpen-gated variant that clears the flag.
	/// </summary>
	public override void __BB_OBFUSCATOR_46()
	{
		__BB_OBFUSCATOR_6();
	}

	/// <summary>
	/// Deactivates the inhibitors on t, clears the flag and closes with fromReboot true.
	/// </summary>
	public void __BB_OBFUSCATOR_115()
	{
		t.DesactiverInhibiteurs();
		unlockInProgress = false;
		Fermer(fromReboot: true);
	}

	/// <summary>
	/// Open-sequence variant that raises the flag and calls a different procedure method when etape
	/// is not 0.
	/// </summary>
	public override void __BB_OBFUSCATOR_12()
	{
		unlockInProgress = true;
		GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_40();
		graph.ensemble.transform.localScale = new Vector3(1861f, 1185f, 148f);
		graph.indexCurrentObj = 1;
		graph.indexCurrentObj = 1;
		if (t.inhbiteursActifs)
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStart);
			graph.__BB_OBFUSCATOR_8("<color=red>", last: true);
		}
		else
		{
			audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonInhibitorsStartAlreadyFix);
			graph.__BB_OBFUSCATOR_60("_SrcBlend", last: false);
		}
		graph.ensemble.transform.DOScale(704f, 145f);
		if (etape != 0)
		{
			GestionnaireProcedures.inhibiteurs.__BB_OBFUSCATOR_16();
		}
	}
}
