/*
 * Keeps a shared pool of battle windows and routes collisions between two guides into battles.
 * Each instance registers itself in the static liste during an initialisation method and takes its
 * index there as numero, which picks its render textures. A collision either adds the guide that
 * is not fighting (and any vehicle it drives) to the other guide's running battle, or asks a
 * creation method to start a new battle. A creation method claims the first pooled instance that
 * is recyclable and whose etat is 0u, runs Execution and hands both guides to its combat scene,
 * with a maze special tile when one is found. Window events bind and release the two scene
 * cameras, raise the title animation speed and open com cards for the fighters. Closing and reset
 * methods set the recyclable and battleInitiated flags that later creation calls and window events
 * read.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// One battle window slot. An instance can host a battle only after one of its initialisation
/// methods has run, because creation reads graph, and window events index shared textures with
/// numero.
/// </summary>
public class ActionsCombat : ActionsF
{
	/// <summary>
	/// Window component fetched from the content prefab during initialisation. Every window event
	/// and button method goes through it, so calling any of them before initialisation dereferences
	/// null.
	/// </summary>
	public FCombatPrefab graph ;
	/// <summary>
	/// Position this instance took in liste when it registered. Example: with two instances already
	/// registered, liste.Count is 2, so the new one gets numero 2 and reads slot 2 of the battle
	/// texture collections, which must have at least that many entries.
	/// </summary>
	public int numero ;
	/// <summary>
	/// Creation methods only claim an instance while this is true. Some creation methods set it to
	/// false on claim and some leave it true. The close and reset methods set it back as each one
	/// dictates.
	/// </summary>
	public bool recyclable = true;

	/// <summary>
	/// False until OnOpenFinished runs. While false, window events change the title animation
	/// speed, and the close methods do nothing.
	/// </summary>
	public bool battleInitiated=false;

	/// <summary>
	/// Static pool shared by every instance, filled in registration order. Creation methods scan it
	/// from the front, so earlier-registered free windows are reused first.
	/// </summary>
	public static List<ActionsCombat> liste = new List<ActionsCombat>() ;

	/// <summary>
	/// Passes all arguments straight to the base window. The defaults give an unnamed window at the
	/// origin aimed at the supercomputer target.
	/// </summary>
	public ActionsCombat(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{
	}

	#region battle collisions

	/// <summary>
	/// Pushes back the Carthage interface user (true for the executant, false for the opponent). It
	/// adds a newcomer with true when the executant already fights and with false when the opponent
	/// does, and uses CanAddToBattle(false) for both before it calls CreateBattleAlt1.
	/// </summary>
	public static void BattleCollideAlt1(LyokoGuide executant, LyokoGuide opposant)
	{
		// Only the guide that currently uses the Carthage interface is pushed back, before any
		// battle membership changes.
		if(TerritoireCarthage.carthageInterfaceUser == executant) executant.Reculer_interface(true);
		if(TerritoireCarthage.carthageInterfaceUser == opposant) opposant.Reculer_interface(false);
		
		// si un seul se bat on met l'autre en battle à son tour
		if(executant.inBattle && !opposant.inBattle)
		{
			// The log calls write to the console only and do not change which branch runs.
			Debug.Log("_DstBlend");
			executant.GetCurrentBattle().AddBattleGuide(opposant,true);
			// The driver's vehicle joins the same battle as a separate guide, right after the
			// driver.
			if(opposant.IsDriver()) executant.GetCurrentBattle().AddBattleGuide(opposant._currentVehicule,true);
		}
		else if(!executant.inBattle && opposant.inBattle)
		{
			Debug.Log("noInternetConnexion");
			opposant.GetCurrentBattle().AddBattleGuide(executant,false);
			if(executant.IsDriver()) opposant.GetCurrentBattle().AddBattleGuide(executant._currentVehicule,false);
		}
		
		// si aucun se bat on crée le nouveau combat
		else if(!executant.inBattle && !opposant.inBattle)
		{
			// Both guides must accept being added. If either refuses, no battle starts and nothing
			// is reported.
			if(executant.CanAddToBattle(false) && opposant.CanAddToBattle(false))
			{
				Debug.Log("\n...");
				CreateBattleAlt1(executant,opposant);
			}
		}
	}

	/// <summary>
	/// Same pattern as BattleCollide, with these differences: the executant is pushed back with
	/// false and the opponent with true. An opponent joining the executant's battle is added with
	/// false while its vehicle is added with true. The creation check uses false for both guides
	/// before it calls CreateNewBattle.
	/// </summary>
	public static void BattleCollideAlt2(LyokoGuide executant, LyokoGuide opposant)
	{
		if(TerritoireCarthage.carthageInterfaceUser == executant) executant.Reculer_interface(false);
		if(TerritoireCarthage.carthageInterfaceUser == opposant) opposant.Reculer_interface(true);
		
		// si un seul se bat on met l'autre en battle à son tour
		if(executant.inBattle && !opposant.inBattle)
		{
			Debug.Log("step Devirt And Rebirth on Earth From RTTP for ");
			executant.GetCurrentBattle().AddBattleGuide(opposant,false);
			if(opposant.IsDriver()) executant.GetCurrentBattle().AddBattleGuide(opposant._currentVehicule,true);
		}
		else if(!executant.inBattle && opposant.inBattle)
		{
			Debug.Log("navskidP");
			opposant.GetCurrentBattle().AddBattleGuide(executant,false);
			if(executant.IsDriver()) opposant.GetCurrentBattle().AddBattleGuide(executant._currentVehicule,false);
		}
		
		// si aucun se bat on crée le nouveau combat
		else if(!executant.inBattle && !opposant.inBattle)
		{
			if(executant.CanAddToBattle(false) && opposant.CanAddToBattle(false))
			{
				Debug.Log("BattleGuide");
				CreateNewBattle(executant,opposant);
			}
		}
	}

	/// <summary>
	/// Resolves a contact between two guides in three cases. If only one is fighting, the other
	/// joins that battle. If neither is fighting and both pass CanAddToBattle(true),
	/// CreateNewBattle starts one. If both are already fighting, no branch matches and nothing
	/// changes. Example: the executant is fighting and the opponent drives a vehicle, so the
	/// opponent and then its _currentVehicule are added to the executant's current battle with
	/// true. This variant passes true to every push-back, add and check call.
	/// </summary>
	public static void BattleCollide(LyokoGuide executant, LyokoGuide opposant)
	{
		if(TerritoireCarthage.carthageInterfaceUser == executant) executant.Reculer_interface(true);
		if(TerritoireCarthage.carthageInterfaceUser == opposant) opposant.Reculer_interface(true);
		
		// si un seul se bat on met l'autre en battle à son tour
		if(executant.inBattle && !opposant.inBattle)
		{
			// The executant side is tested first. Because the branches are exclusive, a guide
			// never joins two battles in one call.
			Debug.Log("executant.inBattle && !opposant.inBattle");
			executant.GetCurrentBattle().AddBattleGuide(opposant,true);
			if(opposant.IsDriver()) executant.GetCurrentBattle().AddBattleGuide(opposant._currentVehicule,true);
		}
		else if(!executant.inBattle && opposant.inBattle)
		{
			Debug.Log("opposant.inBattle && !executant.inBattle");
			opposant.GetCurrentBattle().AddBattleGuide(executant,true);
			if(executant.IsDriver()) opposant.GetCurrentBattle().AddBattleGuide(executant._currentVehicule,true);
		}
		
		// si aucun se bat on crée le nouveau combat
		else if(!executant.inBattle && !opposant.inBattle)
		{
			// When neither guide is fighting, a new battle starts only if both accept the true
			// check.
			if(executant.CanAddToBattle(true) && opposant.CanAddToBattle(true))
			{
				Debug.Log("nouveauCombat");
				CreateNewBattle(executant,opposant);
			}
		}
	}

	/// <summary>
	/// Both guides are pushed back with true. A newcomer joining the executant is added with false,
	/// vehicle included. A newcomer joining the opponent is added with false and its vehicle with
	/// true. CanAddToBattle(true) on both leads to CreateBattleAlt9.
	/// </summary>
	public static void BattleCollideAlt3(LyokoGuide executant, LyokoGuide opposant)
	{
		if(TerritoireCarthage.carthageInterfaceUser == executant) executant.Reculer_interface(true);
		if(TerritoireCarthage.carthageInterfaceUser == opposant) opposant.Reculer_interface(true);
		
		// si un seul se bat on met l'autre en battle à son tour
		if(executant.inBattle && !opposant.inBattle)
		{
			Debug.Log("   vbv: ");
			executant.GetCurrentBattle().AddBattleGuide(opposant,false);
			if(opposant.IsDriver()) executant.GetCurrentBattle().AddBattleGuide(opposant._currentVehicule,false);
		}
		else if(!executant.inBattle && opposant.inBattle)
		{
			Debug.Log("");
			opposant.GetCurrentBattle().AddBattleGuide(executant,false);
			if(executant.IsDriver()) opposant.GetCurrentBattle().AddBattleGuide(executant._currentVehicule,true);
		}
		
		// si aucun se bat on crée le nouveau combat
		else if(!executant.inBattle && !opposant.inBattle)
		{
			if(executant.CanAddToBattle(true) && opposant.CanAddToBattle(true))
			{
				Debug.Log("_MainTex2");
				CreateBattleAlt9(executant,opposant);
			}
		}
	}

	/// <summary>
	/// The executant is pushed back with false and the opponent with true. Joining the executant
	/// uses true for the guide and its vehicle. Joining the opponent uses false for the guide and
	/// true for the vehicle. A new battle needs CanAddToBattle(true) for the executant and false
	/// for the opponent, then CreateBattleAlt4.
	/// </summary>
	public static void BattleCollideAlt4(LyokoGuide executant, LyokoGuide opposant)
	{
		if(TerritoireCarthage.carthageInterfaceUser == executant) executant.Reculer_interface(false);
		if(TerritoireCarthage.carthageInterfaceUser == opposant) opposant.Reculer_interface(true);
		
		// si un seul se bat on met l'autre en battle à son tour
		if(executant.inBattle && !opposant.inBattle)
		{
			Debug.Log("SetMazeMove ");
			executant.GetCurrentBattle().AddBattleGuide(opposant,true);
			if(opposant.IsDriver()) executant.GetCurrentBattle().AddBattleGuide(opposant._currentVehicule,true);
		}
		else if(!executant.inBattle && opposant.inBattle)
		{
			Debug.Log("ProcessZoomStack");
			opposant.GetCurrentBattle().AddBattleGuide(executant,false);
			if(executant.IsDriver()) opposant.GetCurrentBattle().AddBattleGuide(executant._currentVehicule,true);
		}
		
		// si aucun se bat on crée le nouveau combat
		else if(!executant.inBattle && !opposant.inBattle)
		{
			if(executant.CanAddToBattle(true) && opposant.CanAddToBattle(false))
			{
				Debug.Log("wantedQualityIndex: ");
				CreateBattleAlt4(executant,opposant);
			}
		}
	}

	/// <summary>
	/// The executant is pushed back with false and the opponent with true. Every join passes false,
	/// for guides and vehicles alike. A new battle needs true for the executant and false for the
	/// opponent, then CreateBattleAlt9.
	/// </summary>
	public static void BattleCollideAlt5(LyokoGuide executant, LyokoGuide opposant)
	{
		if(TerritoireCarthage.carthageInterfaceUser == executant) executant.Reculer_interface(false);
		if(TerritoireCarthage.carthageInterfaceUser == opposant) opposant.Reculer_interface(true);
		
		// si un seul se bat on met l'autre en battle à son tour
		if(executant.inBattle && !opposant.inBattle)
		{
			Debug.Log("_SrcBlend");
			executant.GetCurrentBattle().AddBattleGuide(opposant,false);
			if(opposant.IsDriver()) executant.GetCurrentBattle().AddBattleGuide(opposant._currentVehicule,false);
		}
		else if(!executant.inBattle && opposant.inBattle)
		{
			Debug.Log("_BlendOp");
			opposant.GetCurrentBattle().AddBattleGuide(executant,false);
			if(executant.IsDriver()) opposant.GetCurrentBattle().AddBattleGuide(executant._currentVehicule,false);
		}
		
		// si aucun se bat on crée le nouveau combat
		else if(!executant.inBattle && !opposant.inBattle)
		{
			if(executant.CanAddToBattle(true) && opposant.CanAddToBattle(false))
			{
				Debug.Log("");
				CreateBattleAlt9(executant,opposant);
			}
		}
	}

	/// <summary>
	/// The executant is pushed back with true and the opponent with false. Joining the executant
	/// passes false twice. Joining the opponent passes false for the guide and true for its
	/// vehicle. Both checks use false, then CreateBattleAlt5 runs.
	/// </summary>
	public static void BattleCollideAlt6(LyokoGuide executant, LyokoGuide opposant)
	{
		if(TerritoireCarthage.carthageInterfaceUser == executant) executant.Reculer_interface(true);
		if(TerritoireCarthage.carthageInterfaceUser == opposant) opposant.Reculer_interface(false);
		
		// si un seul se bat on met l'autre en battle à son tour
		if(executant.inBattle && !opposant.inBattle)
		{
			Debug.Log("missing");
			executant.GetCurrentBattle().AddBattleGuide(opposant,false);
			if(opposant.IsDriver()) executant.GetCurrentBattle().AddBattleGuide(opposant._currentVehicule,false);
		}
		else if(!executant.inBattle && opposant.inBattle)
		{
			Debug.Log("_Distortion");
			opposant.GetCurrentBattle().AddBattleGuide(executant,false);
			if(executant.IsDriver()) opposant.GetCurrentBattle().AddBattleGuide(executant._currentVehicule,true);
		}
		
		// si aucun se bat on crée le nouveau combat
		else if(!executant.inBattle && !opposant.inBattle)
		{
			if(executant.CanAddToBattle(false) && opposant.CanAddToBattle(false))
			{
				Debug.Log("ConsoleCodeAnm");
				CreateBattleAlt5(executant,opposant);
			}
		}
	}

	/// <summary>
	/// Both guides are pushed back with true. Joining the executant passes false twice. Joining the
	/// opponent passes false and then true for the vehicle. The checks are true for the executant
	/// and false for the opponent, leading to CreateBattleAlt3.
	/// </summary>
	public static void BattleCollideAlt7(LyokoGuide executant, LyokoGuide opposant)
	{
		if(TerritoireCarthage.carthageInterfaceUser == executant) executant.Reculer_interface(true);
		if(TerritoireCarthage.carthageInterfaceUser == opposant) opposant.Reculer_interface(true);
		
		// si un seul se bat on met l'autre en battle à son tour
		if(executant.inBattle && !opposant.inBattle)
		{
			Debug.Log("sps_dnaPortrait_");
			executant.GetCurrentBattle().AddBattleGuide(opposant,false);
			if(opposant.IsDriver()) executant.GetCurrentBattle().AddBattleGuide(opposant._currentVehicule,false);
		}
		else if(!executant.inBattle && opposant.inBattle)
		{
			Debug.Log("[ACTk] Obscured Cheating Detector: disabled but StartDetection still called from somewhere (see stack trace for this message)!");
			opposant.GetCurrentBattle().AddBattleGuide(executant,false);
			if(executant.IsDriver()) opposant.GetCurrentBattle().AddBattleGuide(executant._currentVehicule,true);
		}
		
		// si aucun se bat on crée le nouveau combat
		else if(!executant.inBattle && !opposant.inBattle)
		{
			if(executant.CanAddToBattle(true) && opposant.CanAddToBattle(false))
			{
				Debug.Log("keyboardInput_Down");
				CreateBattleAlt3(executant,opposant);
			}
		}
	}

	/// <summary>
	/// Both guides are pushed back with true. The joins match BattleCollideAlt7, but the new-battle
	/// checks are false for the executant and true for the opponent, and creation goes to
	/// CreateBattleAlt4.
	/// </summary>
	public static void BattleCollideAlt8(LyokoGuide executant, LyokoGuide opposant)
	{
		if(TerritoireCarthage.carthageInterfaceUser == executant) executant.Reculer_interface(true);
		if(TerritoireCarthage.carthageInterfaceUser == opposant) opposant.Reculer_interface(true);
		
		// si un seul se bat on met l'autre en battle à son tour
		if(executant.inBattle && !opposant.inBattle)
		{
			Debug.Log("2DxFX/AL/Mystic_Distortion");
			executant.GetCurrentBattle().AddBattleGuide(opposant,false);
			if(opposant.IsDriver()) executant.GetCurrentBattle().AddBattleGuide(opposant._currentVehicule,false);
		}
		else if(!executant.inBattle && opposant.inBattle)
		{
			Debug.Log("\u0091");
			opposant.GetCurrentBattle().AddBattleGuide(executant,false);
			if(executant.IsDriver()) opposant.GetCurrentBattle().AddBattleGuide(executant._currentVehicule,true);
		}
		
		// si aucun se bat on crée le nouveau combat
		else if(!executant.inBattle && !opposant.inBattle)
		{
			if(executant.CanAddToBattle(false) && opposant.CanAddToBattle(true))
			{
				Debug.Log("_DstBlend");
				CreateBattleAlt4(executant,opposant);
			}
		}
	}

	/// <summary>
	/// Every push-back, join and check passes true, as in BattleCollide. Only the creation target
	/// differs: CreateBattleAlt4.
	/// </summary>
	public static void BattleCollideAlt9(LyokoGuide executant, LyokoGuide opposant)
	{
		if(TerritoireCarthage.carthageInterfaceUser == executant) executant.Reculer_interface(true);
		if(TerritoireCarthage.carthageInterfaceUser == opposant) opposant.Reculer_interface(true);
		
		// si un seul se bat on met l'autre en battle à son tour
		if(executant.inBattle && !opposant.inBattle)
		{
			Debug.Log("croatia");
			executant.GetCurrentBattle().AddBattleGuide(opposant,true);
			if(opposant.IsDriver()) executant.GetCurrentBattle().AddBattleGuide(opposant._currentVehicule,true);
		}
		else if(!executant.inBattle && opposant.inBattle)
		{
			Debug.Log("Shaders/Ramp/SpriteColorRamp");
			opposant.GetCurrentBattle().AddBattleGuide(executant,true);
			if(executant.IsDriver()) opposant.GetCurrentBattle().AddBattleGuide(executant._currentVehicule,true);
		}
		
		// si aucun se bat on crée le nouveau combat
		else if(!executant.inBattle && !opposant.inBattle)
		{
			if(executant.CanAddToBattle(true) && opposant.CanAddToBattle(true))
			{
				Debug.Log("Hidden/BilateralBlur");
				CreateBattleAlt4(executant,opposant);
			}
		}
	}

	/// <summary>
	/// The executant is pushed back with false and the opponent with true. Joining the executant
	/// adds the guide with true and its vehicle with false. Joining the opponent passes true twice.
	/// Both checks use true before CreateBattleAlt9.
	/// </summary>
	public static void BattleCollideAlt10(LyokoGuide executant, LyokoGuide opposant)
	{
		if(TerritoireCarthage.carthageInterfaceUser == executant) executant.Reculer_interface(false);
		if(TerritoireCarthage.carthageInterfaceUser == opposant) opposant.Reculer_interface(true);
		
		// si un seul se bat on met l'autre en battle à son tour
		if(executant.inBattle && !opposant.inBattle)
		{
			Debug.Log(" ne bouge pas car près d'une tour activée ou à déjà pour ordre d'en attaquer une");
			executant.GetCurrentBattle().AddBattleGuide(opposant,true);
			if(opposant.IsDriver()) executant.GetCurrentBattle().AddBattleGuide(opposant._currentVehicule,false);
		}
		else if(!executant.inBattle && opposant.inBattle)
		{
			Debug.Log("_DstBlend");
			opposant.GetCurrentBattle().AddBattleGuide(executant,true);
			if(executant.IsDriver()) opposant.GetCurrentBattle().AddBattleGuide(executant._currentVehicule,true);
		}
		
		// si aucun se bat on crée le nouveau combat
		else if(!executant.inBattle && !opposant.inBattle)
		{
			if(executant.CanAddToBattle(true) && opposant.CanAddToBattle(true))
			{
				Debug.Log("meduse");
				CreateBattleAlt9(executant,opposant);
			}
		}
	}

	/// <summary>
	/// The executant is pushed back with true and the opponent with false. Joining the executant
	/// passes true twice. Joining the opponent adds the guide with true and its vehicle with false.
	/// The checks are false then true, leading to CreateBattleAlt7.
	/// </summary>
	public static void BattleCollideAlt11(LyokoGuide executant, LyokoGuide opposant)
	{
		if(TerritoireCarthage.carthageInterfaceUser == executant) executant.Reculer_interface(true);
		if(TerritoireCarthage.carthageInterfaceUser == opposant) opposant.Reculer_interface(false);
		
		// si un seul se bat on met l'autre en battle à son tour
		if(executant.inBattle && !opposant.inBattle)
		{
			Debug.Log("screen");
			executant.GetCurrentBattle().AddBattleGuide(opposant,true);
			if(opposant.IsDriver()) executant.GetCurrentBattle().AddBattleGuide(opposant._currentVehicule,true);
		}
		else if(!executant.inBattle && opposant.inBattle)
		{
			Debug.Log(" ");
			opposant.GetCurrentBattle().AddBattleGuide(executant,true);
			if(executant.IsDriver()) opposant.GetCurrentBattle().AddBattleGuide(executant._currentVehicule,false);
		}
		
		// si aucun se bat on crée le nouveau combat
		else if(!executant.inBattle && !opposant.inBattle)
		{
			if(executant.CanAddToBattle(false) && opposant.CanAddToBattle(true))
			{
				Debug.Log("");
				CreateBattleAlt7(executant,opposant);
			}
		}
	}

	/// <summary>
	/// The executant is pushed back with true and the opponent with false. Joining the executant
	/// passes true twice, and joining the opponent passes false twice. Both checks use false before
	/// CreateBattleAlt7.
	/// </summary>
	public static void BattleCollideAlt12(LyokoGuide executant, LyokoGuide opposant)
	{
		if(TerritoireCarthage.carthageInterfaceUser == executant) executant.Reculer_interface(true);
		if(TerritoireCarthage.carthageInterfaceUser == opposant) opposant.Reculer_interface(false);
		
		// si un seul se bat on met l'autre en battle à son tour
		if(executant.inBattle && !opposant.inBattle)
		{
			Debug.Log("");
			executant.GetCurrentBattle().AddBattleGuide(opposant,true);
			if(opposant.IsDriver()) executant.GetCurrentBattle().AddBattleGuide(opposant._currentVehicule,true);
		}
		else if(!executant.inBattle && opposant.inBattle)
		{
			Debug.Log("_LumRangeMax");
			opposant.GetCurrentBattle().AddBattleGuide(executant,false);
			if(executant.IsDriver()) opposant.GetCurrentBattle().AddBattleGuide(executant._currentVehicule,false);
		}
		
		// si aucun se bat on crée le nouveau combat
		else if(!executant.inBattle && !opposant.inBattle)
		{
			if(executant.CanAddToBattle(false) && opposant.CanAddToBattle(false))
			{
				Debug.Log("_WaveTimeX");
				CreateBattleAlt7(executant,opposant);
			}
		}
	}

	/// <summary>
	/// The executant is pushed back with true and the opponent with false. Joining the executant
	/// adds the guide with false and its vehicle with true. Joining the opponent passes false
	/// twice. The checks are false then true, leading to CreateBattleAlt9.
	/// </summary>
	public static void BattleCollideAlt13(LyokoGuide executant, LyokoGuide opposant)
	{
		if(TerritoireCarthage.carthageInterfaceUser == executant) executant.Reculer_interface(true);
		if(TerritoireCarthage.carthageInterfaceUser == opposant) opposant.Reculer_interface(false);
		
		// si un seul se bat on met l'autre en battle à son tour
		if(executant.inBattle && !opposant.inBattle)
		{
			Debug.Log("S");
			executant.GetCurrentBattle().AddBattleGuide(opposant,false);
			if(opposant.IsDriver()) executant.GetCurrentBattle().AddBattleGuide(opposant._currentVehicule,true);
		}
		else if(!executant.inBattle && opposant.inBattle)
		{
			Debug.Log("_DstBlend");
			opposant.GetCurrentBattle().AddBattleGuide(executant,false);
			if(executant.IsDriver()) opposant.GetCurrentBattle().AddBattleGuide(executant._currentVehicule,false);
		}
		
		// si aucun se bat on crée le nouveau combat
		else if(!executant.inBattle && !opposant.inBattle)
		{
			if(executant.CanAddToBattle(false) && opposant.CanAddToBattle(true))
			{
				Debug.Log("en");
				CreateBattleAlt9(executant,opposant);
			}
		}
	}

	#endregion

	#region battle creation

	/// <summary>
	/// Looks for a maze tile only when both guides have carthagePos nothing, then claims a pooled
	/// window. The claimed window is marked not recyclable, runs Execution(false) and receives the
	/// guides through initNewBattle.
	/// </summary>
	public static void CreateBattleAlt1(LyokoGuide executant, LyokoGuide opposant)
	{
		// Stays null unless a maze lookup succeeds, and the scene receives it as is.
		MazeSpecialTile mst = null;
		if(executant.carthagePos == CarthagePos.nothing && opposant.carthagePos == CarthagePos.nothing)
		{
			// The null test and the assignment call different maze methods, so mst can stay null
			// even when this branch is taken. When that happens, the opponent fallback is skipped
			// because it is an else branch.
			if(executant.territoire.GetMaze() != null && executant.mazeTarget != null && executant.territoire.GetMaze().__BB_OBFUSCATOR_74(executant.mazeTarget.transform.position) != null) mst = executant.territoire.GetMaze().__BB_OBFUSCATOR_30(executant.mazeTarget.transform.position);
			else if(opposant.territoire.__BB_OBFUSCATOR_18() != null && opposant.mazeTarget != null && mst == null) mst = opposant.territoire.GetMaze().__BB_OBFUSCATOR_25(opposant.mazeTarget.transform.position);
			Debug.Log("materCode");
		}
		else
			Debug.Log("_SrcBlend");
		
		// Takes the first instance that is recyclable with etat 0u. The break limits each call to
		// one window. If none qualifies, the loop ends and no battle is set up.
		foreach(ActionsCombat ac in ActionsCombat.liste)
		{
			if(ac.recyclable && ac.etat == 0u)
			{
				ac.recyclable = false;
				ac.Execution(false);
				ac.graph.combatScene.initNewBattle(executant, opposant, mst);
				break;
			}
		}
	}

	public static void CreateBattleAlt2(LyokoGuide executant, LyokoGuide opposant)
	{
		MazeSpecialTile mst = null;
		if(executant.carthagePos == CarthagePos.nothing && opposant.carthagePos == CarthagePos.nothing)
		{
			// The executant's territory is tried first. The opponent's lookup runs only when the
			// executant test fails.
			if(executant.territoire.__BB_OBFUSCATOR_71() != null && executant.mazeTarget != null && executant.territoire.__BB_OBFUSCATOR_72().__BB_OBFUSCATOR_30(executant.mazeTarget.transform.position) != null) mst = executant.territoire.__BB_OBFUSCATOR_71().__BB_OBFUSCATOR_30(executant.mazeTarget.transform.position);
			else if(opposant.territoire.GetMaze() != null && opposant.mazeTarget != null && mst == null) mst = opposant.territoire.__BB_OBFUSCATOR_18().__BB_OBFUSCATOR_46(opposant.mazeTarget.transform.position);
			Debug.Log("0");
		}
		else
			Debug.Log("doItem_leave");
		
		foreach(ActionsCombat ac in ActionsCombat.liste)
		{
			if(ac.recyclable && ac.etat == 0u)
			{
				ac.recyclable = false;
				ac.Execution(false);
				ac.graph.combatScene.__BB_OBFUSCATOR_26(executant, opposant, mst);
				break;
			}
		}
	}

	/// <summary>
	/// Requires carthagePos nothing for both guides. The claimed window keeps recyclable set to
	/// true, runs Execution(true) and gets initNewBattle, so whether a later call can claim it
	/// again depends only on its etat.
	/// </summary>
	public static void CreateBattleAlt3(LyokoGuide executant, LyokoGuide opposant)
	{
		MazeSpecialTile mst = null;
		if(executant.carthagePos == CarthagePos.nothing && opposant.carthagePos == CarthagePos.nothing)		
		{
			if(executant.territoire.__BB_OBFUSCATOR_72() != null && executant.mazeTarget != null && executant.territoire.__BB_OBFUSCATOR_71().__BB_OBFUSCATOR_46(executant.mazeTarget.transform.position) != null) mst = executant.territoire.__BB_OBFUSCATOR_18().GetSpecialTile_IfClose(executant.mazeTarget.transform.position);
			else if(opposant.territoire.__BB_OBFUSCATOR_72() != null && opposant.mazeTarget != null && mst == null) mst = opposant.territoire.__BB_OBFUSCATOR_72().__BB_OBFUSCATOR_51(opposant.mazeTarget.transform.position);
			Debug.Log("wayTowerRoad");
		}
		else
			Debug.Log("_DstBlend");
		
		foreach(ActionsCombat ac in ActionsCombat.liste)
		{
			if(ac.recyclable && ac.etat == 0u)
			{
				ac.recyclable = true;
				ac.Execution(true);
				ac.graph.combatScene.initNewBattle(executant, opposant, mst);
				break;
			}
		}
	}

	public static void CreateBattleAlt4(LyokoGuide executant, LyokoGuide opposant)
	{
		MazeSpecialTile mst = null;
		if(executant.carthagePos == CarthagePos.nothing && opposant.carthagePos == CarthagePos.nothing)
		{
			if(executant.territoire.GetMaze() != null && executant.mazeTarget != null && executant.territoire.GetMaze().__BB_OBFUSCATOR_71(executant.mazeTarget.transform.position) != null) mst = executant.territoire.__BB_OBFUSCATOR_72().GetSpecialTile_IfClose(executant.mazeTarget.transform.position);
			else if(opposant.territoire.__BB_OBFUSCATOR_71() != null && opposant.mazeTarget != null && mst == null) mst = opposant.territoire.GetMaze().__BB_OBFUSCATOR_71(opposant.mazeTarget.transform.position);
			Debug.Log("dLight_sunset");
		}
		else
			Debug.Log("Turn Radius");
		
		foreach(ActionsCombat ac in ActionsCombat.liste)
		{
			if(ac.recyclable && ac.etat == 0u)
			{
				ac.recyclable = true;
				ac.Execution(true);
				ac.graph.combatScene.__BB_OBFUSCATOR_26(executant, opposant, mst);
				break;
			}
		}
	}

	/// <summary>
	/// Builds a battle for two guides that are both in a maze. The executant's maze target is tried
	/// first for a nearby special tile. The opponent's is tried only if the executant's lookup
	/// guard fails. The first free pooled window is then claimed, marked not recyclable, run with
	/// Execution(true) and given both guides and the tile.
	/// </summary>
	public static void CreateNewBattle(LyokoGuide executant, LyokoGuide opposant)
	{
		MazeSpecialTile mst = null;
		// Outside the maze (either guide not inMaze), mst stays null and the battle is set up with
		// no special tile.
		if(executant.carthagePos == CarthagePos.inMaze && opposant.carthagePos == CarthagePos.inMaze)
		{
			// GetSpecialTile_IfClose is called once in the test and again for the assignment, so
			// the tile is taken only when the executant's target is close to one.
			if(executant.territoire.GetMaze() != null && executant.mazeTarget != null && executant.territoire.GetMaze().GetSpecialTile_IfClose(executant.mazeTarget.transform.position) != null) mst = executant.territoire.GetMaze().GetSpecialTile_IfClose(executant.mazeTarget.transform.position);
			else if(opposant.territoire.GetMaze() != null && opposant.mazeTarget != null && mst == null) mst = opposant.territoire.GetMaze().GetSpecialTile_IfClose(opposant.mazeTarget.transform.position);
			Debug.Log("IS MAZE BATTLE");
		}
		else
			Debug.Log("IS NOT MAZE BATTLE");

		// The pool order decides which window hosts the battle. A window is claimed by setting
		// recyclable to false before Execution, so a nested creation call during Execution cannot
		// pick the same window.
		foreach(ActionsCombat ac in ActionsCombat.liste)
		{
			if(ac.recyclable && ac.etat == 0u)
			{
				ac.recyclable = false;
				ac.Execution(true);
				ac.graph.combatScene.initNewBattle(executant, opposant, mst);
				break;
			}
		}
	}

	/// <summary>
	/// Runs the maze lookup only when the executant is at nothing and the opponent is inMaze. The
	/// claimed window stays recyclable, runs Execution(false) and receives initNewBattle.
	/// </summary>
	public static void CreateBattleAlt5(LyokoGuide executant, LyokoGuide opposant)
	{
		MazeSpecialTile mst = null;
		if(executant.carthagePos == CarthagePos.nothing && opposant.carthagePos == CarthagePos.inMaze)		
		{
			if(executant.territoire.__BB_OBFUSCATOR_71() != null && executant.mazeTarget != null && executant.territoire.__BB_OBFUSCATOR_71().__BB_OBFUSCATOR_67(executant.mazeTarget.transform.position) != null) mst = executant.territoire.__BB_OBFUSCATOR_72().__BB_OBFUSCATOR_30(executant.mazeTarget.transform.position);
			else if(opposant.territoire.__BB_OBFUSCATOR_72() != null && opposant.mazeTarget != null && mst == null) mst = opposant.territoire.__BB_OBFUSCATOR_71().__BB_OBFUSCATOR_67(opposant.mazeTarget.transform.position);
			Debug.Log("_Offsets");
		}
		else
			Debug.Log(" ");
		
		foreach(ActionsCombat ac in ActionsCombat.liste)
		{
			if(ac.recyclable && ac.etat == 0u)
			{
				ac.recyclable = true;
				ac.Execution(false);
				ac.graph.combatScene.initNewBattle(executant, opposant, mst);
				break;
			}
		}
	}

	/// <summary>
	/// Uses the both-at-nothing maze condition. The claimed window stays recyclable, runs
	/// Execution(false) and gets initNewBattle, which is the same claim outcome as
	/// CreateBattleAlt8.
	/// </summary>
	public static void CreateBattleAlt6(LyokoGuide executant, LyokoGuide opposant)
	{
		MazeSpecialTile mst = null;
		if(executant.carthagePos == CarthagePos.nothing && opposant.carthagePos == CarthagePos.nothing)
		{
			if(executant.territoire.__BB_OBFUSCATOR_72() != null && executant.mazeTarget != null && executant.territoire.__BB_OBFUSCATOR_71().__BB_OBFUSCATOR_25(executant.mazeTarget.transform.position) != null) mst = executant.territoire.__BB_OBFUSCATOR_72().__BB_OBFUSCATOR_71(executant.mazeTarget.transform.position);
			else if(opposant.territoire.__BB_OBFUSCATOR_18() != null && opposant.mazeTarget != null && mst == null) mst = opposant.territoire.__BB_OBFUSCATOR_18().__BB_OBFUSCATOR_51(opposant.mazeTarget.transform.position);
			Debug.Log("battle guide repéré n'ayant plus de guide, mais étant encore engagé, on le delete");
		}
		else
			Debug.Log("condition ");
		
		foreach(ActionsCombat ac in ActionsCombat.liste)
		{
			if(ac.recyclable && ac.etat == 0u)
			{
				ac.recyclable = true;
				ac.Execution(false);
				ac.graph.combatScene.initNewBattle(executant, opposant, mst);
				break;
			}
		}
	}

	public static void CreateBattleAlt7(LyokoGuide executant, LyokoGuide opposant)
	{
		MazeSpecialTile mst = null;
		if(executant.carthagePos == CarthagePos.inMaze && opposant.carthagePos == CarthagePos.inMaze)
		{
			if(executant.territoire.GetMaze() != null && executant.mazeTarget != null && executant.territoire.__BB_OBFUSCATOR_71().__BB_OBFUSCATOR_41(executant.mazeTarget.transform.position) != null) mst = executant.territoire.GetMaze().__BB_OBFUSCATOR_51(executant.mazeTarget.transform.position);
			else if(opposant.territoire.__BB_OBFUSCATOR_71() != null && opposant.mazeTarget != null && mst == null) mst = opposant.territoire.__BB_OBFUSCATOR_18().__BB_OBFUSCATOR_40(opposant.mazeTarget.transform.position);
			Debug.Log("destroyedReplikas");
		}
		else
			Debug.Log("Vsync On");
		
		foreach(ActionsCombat ac in ActionsCombat.liste)
		{
			if(ac.recyclable && ac.etat == 0u)
			{
				ac.recyclable = false;
				ac.Execution(false);
				ac.graph.combatScene.__BB_OBFUSCATOR_26(executant, opposant, mst);
				break;
			}
		}
	}

	/// <summary>
	/// Same claim outcome as CreateBattleAlt6 (condition both at nothing, recyclable kept true,
	/// Execution(false), initNewBattle). Only the maze lookup calls differ.
	/// </summary>
	public static void CreateBattleAlt8(LyokoGuide executant, LyokoGuide opposant)
	{
		MazeSpecialTile mst = null;
		if(executant.carthagePos == CarthagePos.nothing && opposant.carthagePos == CarthagePos.nothing)
		{
			if(executant.territoire.__BB_OBFUSCATOR_71() != null && executant.mazeTarget != null && executant.territoire.__BB_OBFUSCATOR_18().__BB_OBFUSCATOR_51(executant.mazeTarget.transform.position) != null) mst = executant.territoire.__BB_OBFUSCATOR_72().__BB_OBFUSCATOR_74(executant.mazeTarget.transform.position);
			else if(opposant.territoire.__BB_OBFUSCATOR_71() != null && opposant.mazeTarget != null && mst == null) mst = opposant.territoire.__BB_OBFUSCATOR_18().__BB_OBFUSCATOR_30(opposant.mazeTarget.transform.position);
			Debug.Log("_SrcBlend");
		}
		else
			Debug.Log("_BlendOp");
		
		foreach(ActionsCombat ac in ActionsCombat.liste)
		{
			if(ac.recyclable && ac.etat == 0u)
			{
				ac.recyclable = true;
				ac.Execution(false);
				ac.graph.combatScene.initNewBattle(executant, opposant, mst);
				break;
			}
		}
	}

	public static void CreateBattleAlt9(LyokoGuide executant, LyokoGuide opposant)
	{
		MazeSpecialTile mst = null;
		if(executant.carthagePos == CarthagePos.inMaze && opposant.carthagePos == CarthagePos.inMaze)
		{
			if(executant.territoire.__BB_OBFUSCATOR_18() != null && executant.mazeTarget != null && executant.territoire.__BB_OBFUSCATOR_18().__BB_OBFUSCATOR_25(executant.mazeTarget.transform.position) != null) mst = executant.territoire.__BB_OBFUSCATOR_18().__BB_OBFUSCATOR_67(executant.mazeTarget.transform.position);
			else if(opposant.territoire.__BB_OBFUSCATOR_72() != null && opposant.mazeTarget != null && mst == null) mst = opposant.territoire.GetMaze().__BB_OBFUSCATOR_40(opposant.mazeTarget.transform.position);
			Debug.Log("_MainTex2");
		}
		else
			Debug.Log("_");
		
		foreach(ActionsCombat ac in ActionsCombat.liste)
		{
			if(ac.recyclable && ac.etat == 0u)
			{
				ac.recyclable = false;
				ac.Execution(false);
				ac.graph.combatScene.__BB_OBFUSCATOR_26(executant, opposant, mst);
				break;
			}
		}
	}

	#endregion

	#region initialisation

	/// <summary>
	/// Registers this window in the pool. The base initialisation runs first, then graph is fetched
	/// and numero is set from the pool size before this instance is added. Example: with an empty
	/// pool, numero is 0 and liste.Count becomes 1. The prefab is told its index, and UpdateDisplay
	/// hides both buttons.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject) {
		base.Initialisation(fenetreGameObject);

		graph = fenetreGameObject.GetComponent<FCombatPrefab>();
		// Must be read before Add, otherwise numero would be one past this instance's own index.
		numero = liste.Count;
		liste.Add(this);
		graph.Initialisation(this, numero);
		UpdateDisplay();
	}

	public virtual void InitialisationAlt1(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_0(fenetreGameObject);

		graph = fenetreGameObject.GetComponent<FCombatPrefab>();
		numero = liste.Count;
		liste.Add(this);
		graph.__BB_OBFUSCATOR_10(this, numero);
		ShowNoButtons1();
	}

	public virtual void InitialisationAlt2(FContentPrefab fenetreGameObject) {
		base.Initialisation(fenetreGameObject);

		graph = fenetreGameObject.GetComponent<FCombatPrefab>();
		numero = liste.Count;
		liste.Add(this);
		graph.__BB_OBFUSCATOR_42(this, numero);
		UpdateDisplay();
	}

	public virtual void InitialisationAlt3(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_17(fenetreGameObject);

		graph = fenetreGameObject.GetComponent<FCombatPrefab>();
		numero = liste.Count;
		liste.Add(this);
		graph.__BB_OBFUSCATOR_61(this, numero);
		ShowPauseButton1();
	}

	public virtual void InitialisationAlt4(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_17(fenetreGameObject);

		graph = fenetreGameObject.GetComponent<FCombatPrefab>();
		numero = liste.Count;
		liste.Add(this);
		graph.__BB_OBFUSCATOR_58(this, numero);
		ShowFinishButton3();
	}

	public virtual void InitialisationAlt5(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_0(fenetreGameObject);

		graph = fenetreGameObject.GetComponent<FCombatPrefab>();
		numero = liste.Count;
		liste.Add(this);
		graph.__BB_OBFUSCATOR_9(this, numero);
		ShowPauseButton5();
	}

	public virtual void InitialisationAlt6(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_0(fenetreGameObject);

		graph = fenetreGameObject.GetComponent<FCombatPrefab>();
		numero = liste.Count;
		liste.Add(this);
		graph.__BB_OBFUSCATOR_71(this, numero);
		UpdateDisplay();
	}

	public override void __BB_OBFUSCATOR_50(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_17(fenetreGameObject);

		graph = fenetreGameObject.GetComponent<FCombatPrefab>();
		numero = liste.Count;
		liste.Add(this);
		graph.__BB_OBFUSCATOR_63(this, numero);
		ShowPauseButton5();
	}

	public override void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_17(fenetreGameObject);

		graph = fenetreGameObject.GetComponent<FCombatPrefab>();
		numero = liste.Count;
		liste.Add(this);
		graph.__BB_OBFUSCATOR_39(this, numero);
		ShowFinishButton2();
	}

	public override void __BB_OBFUSCATOR_20(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_17(fenetreGameObject);

		graph = fenetreGameObject.GetComponent<FCombatPrefab>();
		numero = liste.Count;
		liste.Add(this);
		graph.__BB_OBFUSCATOR_61(this, numero);
		ShowPauseButton3();
	}

	public override void __BB_OBFUSCATOR_30(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_0(fenetreGameObject);

		graph = fenetreGameObject.GetComponent<FCombatPrefab>();
		numero = liste.Count;
		liste.Add(this);
		graph.__BB_OBFUSCATOR_10(this, numero);
		ShowPauseButton4();
	}

	public override void __BB_OBFUSCATOR_28(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_0(fenetreGameObject);

		graph = fenetreGameObject.GetComponent<FCombatPrefab>();
		numero = liste.Count;
		liste.Add(this);
		graph.__BB_OBFUSCATOR_9(this, numero);
		ShowFinishButton3();
	}

	public override void __BB_OBFUSCATOR_51(FContentPrefab fenetreGameObject) {
		base.__BB_OBFUSCATOR_0(fenetreGameObject);

		graph = fenetreGameObject.GetComponent<FCombatPrefab>();
		numero = liste.Count;
		liste.Add(this);
		graph.__BB_OBFUSCATOR_35(this, numero);
		ShowFinishButton2();
	}

	#endregion

	#region window events

	/// <summary>
	/// The periodic timer tick only resets the buttons to hidden. Any button shown by another
	/// method is hidden again on the next tick.
	/// </summary>
	public override void UpdateTimers ()
	{
		UpdateDisplay ();
	}

	/// <summary>
	/// Points both scene cameras at this slot's render textures and shows those textures in the
	/// window's raw images. Cameras and images share the same numero entry, so the window displays
	/// what its own cameras draw. Before the first full opening, the title animation is slowed to
	/// 0.1.
	/// </summary>
	public override void OnOpenCall (){
		graph.combatScene.camCards.targetTexture = IFSCL.GameScene.targetTextureBattleCARDSCam [numero];
		graph.combatScene.camPivotObj.camN.targetTexture = IFSCL.GameScene.targetTextureBattleCam [numero];
		graph.rawImage.texture = IFSCL.GameScene.targetTextureBattleCam [numero];
		graph.rawImageCartes.texture = IFSCL.GameScene.targetTextureBattleCARDSCam [numero];
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 0.1f;
		}
	}

	/// <summary>
	/// Turns both cameras on and raises the title animation speed to 0.5 while the battle is not
	/// yet initiated. It hides the battle sign during the opening. It gathers every warrior-type
	/// guide from the existing battle guides and from both added lists, and opens a com card for
	/// each one that is not Xana-controlled and has none yet.
	/// </summary>
	public override void OnOpenStarted (){
		graph.combatScene.camCards.gameObject.SetActive(true);
		graph.combatScene.camPivotObj.gameObject.SetActive(true);
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 0.5f;
		}
		graph.battleZone.showSign = false;
		
		List<LyokoGuide> list = new List<LyokoGuide>();
		foreach (BattleGuide bat in graph.combatScene.AllBattleGuides){
			// Only battle guides whose doExists check passes are counted. For those, the linked
			// guide is collected, not the battle guide itself.
			if(bat.doExists() && bat.lgType == LgTypes.LyokoGuerrier) list.Add(bat.linkedGuide);
		}
		foreach (LyokoGuide bat2 in graph.combatScene.JeremieGuides_rajout){
			if(bat2.lgType == LgTypes.LyokoGuerrier) list.Add(bat2);
		}
		foreach (LyokoGuide bat2 in graph.combatScene.XanaGuides_rajout){
			if(bat2.lgType == LgTypes.LyokoGuerrier) list.Add(bat2);
		}
		// A guide present in more than one source appears twice in the list. Each entry is tested
		// on its own, so it is checked again.
		foreach (LyokoGuide lg in list){
			if(!LyokoGuerrier.GetByName(lg.nom).controleXana && !lg.HasComCard()) ActionsComCarte.OpenFor(lg.nom, false);
		}
		// Leaves both buttons hidden when the opening starts.
		UpdateDisplay();
	}

	/// <summary>
	/// Ends the opening. The speed steps 0.1 then 0.5 then 1 happen only while battleInitiated is
	/// false, so setting it true here freezes the speed for later openings and enables the close
	/// methods.
	/// </summary>
	public override void OnOpenFinished (){
		graph.battleZone.showSign = true;
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 1f;
		}
		battleInitiated = true;
	}

	/// <summary>
	/// Deactivates both cameras before clearing their target textures. An active camera with no
	/// target texture renders to the screen, so doing it in this order stops them drawing outside
	/// the window.
	/// </summary>
	public override void OnCloseFinished (){
		graph.combatScene.camCards.gameObject.SetActive (false);
		graph.combatScene.camPivotObj.gameObject.SetActive (false);
		graph.combatScene.camCards.targetTexture = null;
		graph.combatScene.camPivotObj.camN.targetTexture = null;
	}

	#endregion

	#region render textures

	/// <summary>
	/// Binds cameras and raw images to slot numero as OnOpenCall does. Before initiation it sets
	/// the title animation speed to 132.
	/// </summary>
	public override void __BB_OBFUSCATOR_60 (){
		graph.combatScene.camCards.targetTexture = IFSCL.GameScene.targetTextureBattleCARDSCam [numero];
		graph.combatScene.camPivotObj.camN.targetTexture = IFSCL.GameScene.targetTextureBattleCam [numero];
		graph.rawImage.texture = IFSCL.GameScene.targetTextureBattleCam [numero];
		graph.rawImageCartes.texture = IFSCL.GameScene.targetTextureBattleCARDSCam [numero];
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 132f;
		}
	}

	/// <summary>
	/// Same texture binding for slot numero. Before initiation the speed becomes 316.
	/// </summary>
	public override void __BB_OBFUSCATOR_40 (){
		graph.combatScene.camCards.targetTexture = IFSCL.GameScene.targetTextureBattleCARDSCam [numero];
		graph.combatScene.camPivotObj.camN.targetTexture = IFSCL.GameScene.targetTextureBattleCam [numero];
		graph.rawImage.texture = IFSCL.GameScene.targetTextureBattleCam [numero];
		graph.rawImageCartes.texture = IFSCL.GameScene.targetTextureBattleCARDSCam [numero];
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 316f;
		}
	}

	/// <summary>
	/// Same texture binding. Before initiation the speed becomes 53.
	/// </summary>
	public override void __BB_OBFUSCATOR_52 (){
		graph.combatScene.camCards.targetTexture = IFSCL.GameScene.targetTextureBattleCARDSCam [numero];
		graph.combatScene.camPivotObj.camN.targetTexture = IFSCL.GameScene.targetTextureBattleCam [numero];
		graph.rawImage.texture = IFSCL.GameScene.targetTextureBattleCam [numero];
		graph.rawImageCartes.texture = IFSCL.GameScene.targetTextureBattleCARDSCam [numero];
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 53f;
		}
	}

	/// <summary>
	/// Same texture binding. Before initiation the speed becomes 1200.
	/// </summary>
	public override void __BB_OBFUSCATOR_39 (){
		graph.combatScene.camCards.targetTexture = IFSCL.GameScene.targetTextureBattleCARDSCam [numero];
		graph.combatScene.camPivotObj.camN.targetTexture = IFSCL.GameScene.targetTextureBattleCam [numero];
		graph.rawImage.texture = IFSCL.GameScene.targetTextureBattleCam [numero];
		graph.rawImageCartes.texture = IFSCL.GameScene.targetTextureBattleCARDSCam [numero];
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 1200f;
		}
	}

	/// <summary>
	/// Same texture binding. Before initiation the speed becomes 1963.
	/// </summary>
	public virtual void AssignRenderTexturesAlt (){
		graph.combatScene.camCards.targetTexture = IFSCL.GameScene.targetTextureBattleCARDSCam [numero];
		graph.combatScene.camPivotObj.camN.targetTexture = IFSCL.GameScene.targetTextureBattleCam [numero];
		graph.rawImage.texture = IFSCL.GameScene.targetTextureBattleCam [numero];
		graph.rawImageCartes.texture = IFSCL.GameScene.targetTextureBattleCARDSCam [numero];
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 1963f;
		}
	}

	#endregion

	#region camera release

	/// <summary>
	/// Turns the cards camera off, leaves the pivot camera active and clears both target textures.
	/// With no target texture, the still-active pivot camera draws to the screen.
	/// </summary>
	public override void __BB_OBFUSCATOR_64 (){
		graph.combatScene.camCards.gameObject.SetActive (false);
		graph.combatScene.camPivotObj.gameObject.SetActive (true);
		graph.combatScene.camCards.targetTexture = null;
		graph.combatScene.camPivotObj.camN.targetTexture = null;
	}

	public override void __BB_OBFUSCATOR_75 (){
		graph.combatScene.camCards.gameObject.SetActive (false);
		graph.combatScene.camPivotObj.gameObject.SetActive (true);
		graph.combatScene.camCards.targetTexture = null;
		graph.combatScene.camPivotObj.camN.targetTexture = null;
	}

	/// <summary>
	/// Same release, with only the pivot camera left active.
	/// </summary>
	public override void __BB_OBFUSCATOR_53 (){
		graph.combatScene.camCards.gameObject.SetActive (false);
		graph.combatScene.camPivotObj.gameObject.SetActive (true);
		graph.combatScene.camCards.targetTexture = null;
		graph.combatScene.camPivotObj.camN.targetTexture = null;
	}

	/// <summary>
	/// Same release, with only the pivot camera left active.
	/// </summary>
	public override void __BB_OBFUSCATOR_58 (){
		graph.combatScene.camCards.gameObject.SetActive (false);
		graph.combatScene.camPivotObj.gameObject.SetActive (true);
		graph.combatScene.camCards.targetTexture = null;
		graph.combatScene.camPivotObj.camN.targetTexture = null;
	}

	/// <summary>
	/// Clears both target textures while activating both cameras, so both render to the screen
	/// afterwards.
	/// </summary>
	public override void __BB_OBFUSCATOR_9 (){
		graph.combatScene.camCards.gameObject.SetActive(true);
		graph.combatScene.camPivotObj.gameObject.SetActive(true);
		graph.combatScene.camCards.targetTexture = null;
		graph.combatScene.camPivotObj.camN.targetTexture = null;
	}

	public override void __BB_OBFUSCATOR_48 (){
		graph.combatScene.camCards.gameObject.SetActive(true);
		graph.combatScene.camPivotObj.gameObject.SetActive(true);
		graph.combatScene.camCards.targetTexture = null;
		graph.combatScene.camPivotObj.camN.targetTexture = null;
	}

	/// <summary>
	/// Deactivates both cameras and then clears their textures, the same end state as
	/// OnCloseFinished.
	/// </summary>
	public override void __BB_OBFUSCATOR_0 (){
		graph.combatScene.camCards.gameObject.SetActive (false);
		graph.combatScene.camPivotObj.gameObject.SetActive (false);
		graph.combatScene.camCards.targetTexture = null;
		graph.combatScene.camPivotObj.camN.targetTexture = null;
	}

	/// <summary>
	/// Leaves the cards camera active and the pivot camera off, with both textures cleared.
	/// </summary>
	public override void __BB_OBFUSCATOR_45 (){
		graph.combatScene.camCards.gameObject.SetActive(true);
		graph.combatScene.camPivotObj.gameObject.SetActive(false);
		graph.combatScene.camCards.targetTexture = null;
		graph.combatScene.camPivotObj.camN.targetTexture = null;
	}

	/// <summary>
	/// Cards camera on, pivot camera off, both textures cleared.
	/// </summary>
	public virtual void ReleaseCamerasAlt1 (){
		graph.combatScene.camCards.gameObject.SetActive(true);
		graph.combatScene.camPivotObj.gameObject.SetActive(false);
		graph.combatScene.camCards.targetTexture = null;
		graph.combatScene.camPivotObj.camN.targetTexture = null;
	}

	/// <summary>
	/// Both cameras on, both textures cleared.
	/// </summary>
	public virtual void ReleaseCamerasAlt2 (){
		graph.combatScene.camCards.gameObject.SetActive(true);
		graph.combatScene.camPivotObj.gameObject.SetActive(true);
		graph.combatScene.camCards.targetTexture = null;
		graph.combatScene.camPivotObj.camN.targetTexture = null;
	}

	/// <summary>
	/// Both cameras on, both textures cleared, the same end state as ReleaseCamerasAlt2.
	/// </summary>
	public virtual void ReleaseCamerasAlt3 (){
		graph.combatScene.camCards.gameObject.SetActive(true);
		graph.combatScene.camPivotObj.gameObject.SetActive(true);
		graph.combatScene.camCards.targetTexture = null;
		graph.combatScene.camPivotObj.camN.targetTexture = null;
	}

	/// <summary>
	/// Cards camera off, pivot camera on, both textures cleared.
	/// </summary>
	public virtual void ReleaseCamerasAlt4 (){
		graph.combatScene.camCards.gameObject.SetActive (false);
		graph.combatScene.camPivotObj.gameObject.SetActive (true);
		graph.combatScene.camCards.targetTexture = null;
		graph.combatScene.camPivotObj.camN.targetTexture = null;
	}

	/// <summary>
	/// Cards camera on, pivot camera off, both textures cleared.
	/// </summary>
	public virtual void ReleaseCamerasAlt5 (){
		graph.combatScene.camCards.gameObject.SetActive(true);
		graph.combatScene.camPivotObj.gameObject.SetActive(false);
		graph.combatScene.camCards.targetTexture = null;
		graph.combatScene.camPivotObj.camN.targetTexture = null;
	}

	/// <summary>
	/// Cards camera off, pivot camera on, both textures cleared.
	/// </summary>
	public virtual void ReleaseCamerasAlt6 (){
		graph.combatScene.camCards.gameObject.SetActive (false);
		graph.combatScene.camPivotObj.gameObject.SetActive (true);
		graph.combatScene.camCards.targetTexture = null;
		graph.combatScene.camPivotObj.camN.targetTexture = null;
	}

	/// <summary>
	/// Cards camera off, pivot camera on, both textures cleared.
	/// </summary>
	public virtual void ReleaseCamerasAlt7 (){
		graph.combatScene.camCards.gameObject.SetActive (false);
		graph.combatScene.camPivotObj.gameObject.SetActive (true);
		graph.combatScene.camCards.targetTexture = null;
		graph.combatScene.camPivotObj.camN.targetTexture = null;
	}

	#endregion

	#region battle sign

	/// <summary>
	/// Shows the battle sign and sets speed 1059 if the battle is not initiated. It then marks the
	/// battle as not initiated, which re-enables speed changes and makes the close methods skip
	/// this window.
	/// </summary>
	public override void __BB_OBFUSCATOR_38 (){
		graph.battleZone.showSign = true;
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 1059f;
		}
		battleInitiated = false;
	}

	/// <summary>
	/// Hides the sign, sets speed 1131 if not initiated, then marks the battle initiated, which
	/// freezes the speed and allows closing.
	/// </summary>
	public override void __BB_OBFUSCATOR_17 (){
		graph.battleZone.showSign = false;
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 1131f;
		}
		battleInitiated = true;
	}

	/// <summary>
	/// Shows the sign, uses speed 405 before initiation, and leaves the battle not initiated.
	/// </summary>
	public override void __BB_OBFUSCATOR_14 (){
		graph.battleZone.showSign = true;
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 405f;
		}
		battleInitiated = false;
	}

	/// <summary>
	/// Shows the sign, uses speed 1978 before initiation, and leaves the battle not initiated.
	/// </summary>
	public override void __BB_OBFUSCATOR_2 (){
		graph.battleZone.showSign = true;
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 1978f;
		}
		battleInitiated = false;
	}

	/// <summary>
	/// Shows the sign, uses speed 1128 before initiation, and marks the battle initiated.
	/// </summary>
	public override void __BB_OBFUSCATOR_23 (){
		graph.battleZone.showSign = true;
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 1128f;
		}
		battleInitiated = true;
	}

	/// <summary>
	/// Shows the sign, uses speed 1132 before initiation, and marks the battle initiated.
	/// </summary>
	public override void __BB_OBFUSCATOR_79 (){
		graph.battleZone.showSign = true;
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 1132f;
		}
		battleInitiated = true;
	}

	/// <summary>
	/// Shows the sign, uses speed 1844 before initiation, and marks the battle initiated.
	/// </summary>
	public override void __BB_OBFUSCATOR_4 (){
		graph.battleZone.showSign = true;
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 1844f;
		}
		battleInitiated = true;
	}

	/// <summary>
	/// Hides the sign, uses speed 1096 before initiation, and leaves the battle not initiated.
	/// </summary>
	public override void __BB_OBFUSCATOR_43 (){
		graph.battleZone.showSign = false;
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 1096f;
		}
		battleInitiated = false;
	}

	/// <summary>
	/// Hides the sign, uses speed 1682 before initiation, and marks the battle initiated.
	/// </summary>
	public virtual void SetBattleSignAlt1 (){
		graph.battleZone.showSign = false;
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 1682f;
		}
		battleInitiated = true;
	}

	/// <summary>
	/// Hides the sign, uses speed 1394 before initiation, and leaves the battle not initiated.
	/// </summary>
	public virtual void SetBattleSignAlt2 (){
		graph.battleZone.showSign = false;
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 1394f;
		}
		battleInitiated = false;
	}

	/// <summary>
	/// Hides the sign, uses speed 1112 before initiation, and leaves the battle not initiated.
	/// </summary>
	public virtual void SetBattleSignAlt3 (){
		graph.battleZone.showSign = false;
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 1112f;
		}
		battleInitiated = false;
	}

	/// <summary>
	/// Shows the sign, uses speed 565 before initiation, and leaves the battle not initiated.
	/// </summary>
	public virtual void SetBattleSignAlt4 (){
		graph.battleZone.showSign = true;
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 565f;
		}
		battleInitiated = false;
	}

	/// <summary>
	/// Shows the sign, uses speed 1065 before initiation, and leaves the battle not initiated.
	/// </summary>
	public virtual void SetBattleSignAlt5 (){
		graph.battleZone.showSign = true;
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 1065f;
		}
		battleInitiated = false;
	}

	#endregion

	#region open started variants

	public override void __BB_OBFUSCATOR_57 (){
		graph.combatScene.camCards.gameObject.SetActive(true);
		graph.combatScene.camPivotObj.gameObject.SetActive(false);
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 1253f;
		}
		graph.battleZone.showSign = false;
		
		List<LyokoGuide> list = new List<LyokoGuide>();
		foreach (BattleGuide bat in graph.combatScene.AllBattleGuides){
			if(bat.__BB_OBFUSCATOR_92() && bat.lgType == LgTypes.LyokoGuerrier) list.Add(bat.linkedGuide);
		}
		foreach (LyokoGuide bat2 in graph.combatScene.JeremieGuides_rajout){
			if(bat2.lgType == LgTypes.LyokoGuerrier) list.Add(bat2);
		}
		foreach (LyokoGuide bat2 in graph.combatScene.XanaGuides_rajout){
			if(bat2.lgType == LgTypes.LyokoGuerrier) list.Add(bat2);
		}
		foreach (LyokoGuide lg in list){
			if(!LyokoGuerrier.__BB_OBFUSCATOR_39(lg.nom).controleXana && !lg.HasComCard()) ActionsComCarte.OpenFor(lg.nom, true);
		}
		ShowNoButtons2();
	}

	/// <summary>
	/// Cards camera on, pivot camera off, speed 1033 before initiation and the sign shown. It
	/// collects warriors as OnOpenStarted does, opens cards with false, and ends on the finish
	/// button alone.
	/// </summary>
	public override void __BB_OBFUSCATOR_78 (){
		graph.combatScene.camCards.gameObject.SetActive(true);
		graph.combatScene.camPivotObj.gameObject.SetActive(false);
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 1033f;
		}
		graph.battleZone.showSign = true;
		
		List<LyokoGuide> list = new List<LyokoGuide>();
		foreach (BattleGuide bat in graph.combatScene.AllBattleGuides){
			if(bat.doExists() && bat.lgType == LgTypes.LyokoGuerrier) list.Add(bat.linkedGuide);
		}
		foreach (LyokoGuide bat2 in graph.combatScene.JeremieGuides_rajout){
			if(bat2.lgType == LgTypes.LyokoGuerrier) list.Add(bat2);
		}
		foreach (LyokoGuide bat2 in graph.combatScene.XanaGuides_rajout){
			if(bat2.lgType == LgTypes.LyokoGuerrier) list.Add(bat2);
		}
		foreach (LyokoGuide lg in list){
			if(!LyokoGuerrier.GetByName(lg.nom).controleXana && !lg.HasComCard()) ActionsComCarte.OpenFor(lg.nom, false);
		}
		ShowFinishButton3();
	}

	/// <summary>
	/// Both cameras on, speed 1747 before initiation and the sign shown. The collection and card
	/// opening match OnOpenStarted, and it ends on the finish button alone.
	/// </summary>
	public override void __BB_OBFUSCATOR_66 (){
		graph.combatScene.camCards.gameObject.SetActive(true);
		graph.combatScene.camPivotObj.gameObject.SetActive(true);
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 1747f;
		}
		graph.battleZone.showSign = true;
		
		List<LyokoGuide> list = new List<LyokoGuide>();
		foreach (BattleGuide bat in graph.combatScene.AllBattleGuides){
			if(bat.doExists() && bat.lgType == LgTypes.LyokoGuerrier) list.Add(bat.linkedGuide);
		}
		foreach (LyokoGuide bat2 in graph.combatScene.JeremieGuides_rajout){
			if(bat2.lgType == LgTypes.LyokoGuerrier) list.Add(bat2);
		}
		foreach (LyokoGuide bat2 in graph.combatScene.XanaGuides_rajout){
			if(bat2.lgType == LgTypes.LyokoGuerrier) list.Add(bat2);
		}
		foreach (LyokoGuide lg in list){
			if(!LyokoGuerrier.GetByName(lg.nom).controleXana && !lg.HasComCard()) ActionsComCarte.OpenFor(lg.nom, false);
		}
		ShowFinishButton3();
	}

	public override void __BB_OBFUSCATOR_21 (){
		graph.combatScene.camCards.gameObject.SetActive(true);
		graph.combatScene.camPivotObj.gameObject.SetActive(true);
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 193f;
		}
		graph.battleZone.showSign = true;
		
		List<LyokoGuide> list = new List<LyokoGuide>();
		foreach (BattleGuide bat in graph.combatScene.AllBattleGuides){
			if(bat.__BB_OBFUSCATOR_92() && bat.lgType == LgTypes.LyokoGuerrier) list.Add(bat.linkedGuide);
		}
		foreach (LyokoGuide bat2 in graph.combatScene.JeremieGuides_rajout){
			if(bat2.lgType == LgTypes.LyokoGuerrier) list.Add(bat2);
		}
		foreach (LyokoGuide bat2 in graph.combatScene.XanaGuides_rajout){
			if(bat2.lgType == LgTypes.LyokoGuerrier) list.Add(bat2);
		}
		foreach (LyokoGuide lg in list){
			if(!LyokoGuerrier.__BB_OBFUSCATOR_39(lg.nom).controleXana && !lg.HasComCard()) ActionsComCarte.OpenFor(lg.nom, true);
		}
		ShowPauseButton4();
	}

	public override void __BB_OBFUSCATOR_36 (){
		graph.combatScene.camCards.gameObject.SetActive(true);
		graph.combatScene.camPivotObj.gameObject.SetActive(false);
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 1304f;
		}
		graph.battleZone.showSign = true;
		
		List<LyokoGuide> list = new List<LyokoGuide>();
		foreach (BattleGuide bat in graph.combatScene.AllBattleGuides){
			if(bat.__BB_OBFUSCATOR_129() && bat.lgType == LgTypes.LyokoGuerrier) list.Add(bat.linkedGuide);
		}
		foreach (LyokoGuide bat2 in graph.combatScene.JeremieGuides_rajout){
			if(bat2.lgType == LgTypes.LyokoGuerrier) list.Add(bat2);
		}
		foreach (LyokoGuide bat2 in graph.combatScene.XanaGuides_rajout){
			if(bat2.lgType == LgTypes.LyokoGuerrier) list.Add(bat2);
		}
		foreach (LyokoGuide lg in list){
			if(!LyokoGuerrier.GetByName(lg.nom).controleXana && !lg.HasComCard()) ActionsComCarte.OpenFor(lg.nom, true);
		}
		UpdateDisplay();
	}

	public override void __BB_OBFUSCATOR_22 (){
		graph.combatScene.camCards.gameObject.SetActive(true);
		graph.combatScene.camPivotObj.gameObject.SetActive(false);
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 374f;
		}
		graph.battleZone.showSign = false;
		
		List<LyokoGuide> list = new List<LyokoGuide>();
		foreach (BattleGuide bat in graph.combatScene.AllBattleGuides){
			if(bat.__BB_OBFUSCATOR_92() && bat.lgType == LgTypes.LyokoGuerrier) list.Add(bat.linkedGuide);
		}
		foreach (LyokoGuide bat2 in graph.combatScene.JeremieGuides_rajout){
			if(bat2.lgType == LgTypes.LyokoGuerrier) list.Add(bat2);
		}
		foreach (LyokoGuide bat2 in graph.combatScene.XanaGuides_rajout){
			if(bat2.lgType == LgTypes.LyokoGuerrier) list.Add(bat2);
		}
		foreach (LyokoGuide lg in list){
			if(!LyokoGuerrier.__BB_OBFUSCATOR_39(lg.nom).controleXana && !lg.HasComCard()) ActionsComCarte.OpenFor(lg.nom, true);
		}
		ShowBothButtons();
	}

	/// <summary>
	/// Both cameras on, speed 238 before initiation and the sign hidden. It uses the doExists
	/// filter and the GetByName lookup, opens cards with false, and hides both buttons.
	/// </summary>
	public override void __BB_OBFUSCATOR_77 (){
		graph.combatScene.camCards.gameObject.SetActive(true);
		graph.combatScene.camPivotObj.gameObject.SetActive(true);
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 238f;
		}
		graph.battleZone.showSign = false;
		
		List<LyokoGuide> list = new List<LyokoGuide>();
		foreach (BattleGuide bat in graph.combatScene.AllBattleGuides){
			if(bat.doExists () && bat.lgType == LgTypes.LyokoGuerrier) list.Add(bat.linkedGuide);
		}
		foreach (LyokoGuide bat2 in graph.combatScene.JeremieGuides_rajout){
			if(bat2.lgType == LgTypes.LyokoGuerrier) list.Add(bat2);
		}
		foreach (LyokoGuide bat2 in graph.combatScene.XanaGuides_rajout){
			if(bat2.lgType == LgTypes.LyokoGuerrier) list.Add(bat2);
		}
		foreach (LyokoGuide lg in list){
			if(!LyokoGuerrier.GetByName(lg.nom).controleXana && !lg.HasComCard()) ActionsComCarte.OpenFor(lg.nom, false);
		}
		ShowNoButtons2();
	}

	public virtual void OpenStartedAlt1 (){
		graph.combatScene.camCards.gameObject.SetActive(false);
		graph.combatScene.camPivotObj.gameObject.SetActive(false);
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 1724f;
		}
		graph.battleZone.showSign = true;
		
		List<LyokoGuide> list = new List<LyokoGuide>();
		foreach (BattleGuide bat in graph.combatScene.AllBattleGuides){
			if(bat.__BB_OBFUSCATOR_129() && bat.lgType == LgTypes.LyokoGuerrier) list.Add(bat.linkedGuide);
		}
		foreach (LyokoGuide bat2 in graph.combatScene.JeremieGuides_rajout){
			if(bat2.lgType == LgTypes.LyokoGuerrier) list.Add(bat2);
		}
		foreach (LyokoGuide bat2 in graph.combatScene.XanaGuides_rajout){
			if(bat2.lgType == LgTypes.LyokoGuerrier) list.Add(bat2);
		}
		foreach (LyokoGuide lg in list){
			if(!LyokoGuerrier.GetByName(lg.nom).controleXana && !lg.HasComCard()) ActionsComCarte.OpenFor(lg.nom, false);
		}
		UpdateDisplay();
	}

	public virtual void OpenStartedAlt2 (){
		graph.combatScene.camCards.gameObject.SetActive(false);
		graph.combatScene.camPivotObj.gameObject.SetActive(false);
		if (!battleInitiated){
			graph.combatScene.generalTxt.anim.speed = 448f;
		}
		graph.battleZone.showSign = true;
		
		List<LyokoGuide> list = new List<LyokoGuide>();
		foreach (BattleGuide bat in graph.combatScene.AllBattleGuides){
			if(bat.__BB_OBFUSCATOR_47() && bat.lgType == LgTypes.LyokoGuerrier) list.Add(bat.linkedGuide);
		}
		foreach (LyokoGuide bat2 in graph.combatScene.JeremieGuides_rajout){
			if(bat2.lgType == LgTypes.LyokoGuerrier) list.Add(bat2);
		}
		foreach (LyokoGuide bat2 in graph.combatScene.XanaGuides_rajout){
			if(bat2.lgType == LgTypes.LyokoGuerrier) list.Add(bat2);
		}
		foreach (LyokoGuide lg in list){
			if(!LyokoGuerrier.__BB_OBFUSCATOR_39(lg.nom).controleXana && !lg.HasComCard()) ActionsComCarte.OpenFor(lg.nom, false);
		}
		ShowBothButtons();
	}

	#endregion

	#region buttons

	/// <summary>
	/// Hides the finish and pause buttons. UpdateTimers calls it on every tick, so this hidden
	/// state is what the window returns to.
	/// </summary>
	public void UpdateDisplay()
	{
		graph.buttonFinish.gameObject.SetActive (false);
		graph.buttonPause.gameObject.SetActive (false);
	}

	/// <summary>
	/// Hides both buttons, the same as UpdateDisplay.
	/// </summary>
	public void ShowNoButtons1(){
		graph.buttonFinish.gameObject.SetActive (false);
		graph.buttonPause.gameObject.SetActive (false);
	}

	public void ShowNoButtons2(){
		graph.buttonFinish.gameObject.SetActive (false);
		graph.buttonPause.gameObject.SetActive (false);
	}

	/// <summary>
	/// Leaves the pause button as the only visible one. ShowPauseButton2 through ShowPauseButton5
	/// set the same state.
	/// </summary>
	public void ShowPauseButton1(){
		graph.buttonFinish.gameObject.SetActive (false);
		graph.buttonPause.gameObject.SetActive (true);
	}

	public void ShowPauseButton2(){
		graph.buttonFinish.gameObject.SetActive (false);
		graph.buttonPause.gameObject.SetActive (true);
	}

	public void ShowPauseButton3(){
		graph.buttonFinish.gameObject.SetActive (false);
		graph.buttonPause.gameObject.SetActive (true);
	}

	public void ShowPauseButton4(){
		graph.buttonFinish.gameObject.SetActive (false);
		graph.buttonPause.gameObject.SetActive (true);
	}

	public void ShowPauseButton5(){
		graph.buttonFinish.gameObject.SetActive (false);
		graph.buttonPause.gameObject.SetActive (true);
	}

	/// <summary>
	/// Makes both the finish and pause buttons visible.
	/// </summary>
	public void ShowBothButtons(){
		graph.buttonFinish.gameObject.SetActive (true);
		graph.buttonPause.gameObject.SetActive (true);
	}

	/// <summary>
	/// Leaves the finish button as the only visible one. ShowFinishButton2 and ShowFinishButton3
	/// set the same state.
	/// </summary>
	public void ShowFinishButton1(){
		graph.buttonFinish.gameObject.SetActive (true);
		graph.buttonPause.gameObject.SetActive (false);
	}

	public void ShowFinishButton2(){
		graph.buttonFinish.gameObject.SetActive (true);
		graph.buttonPause.gameObject.SetActive (false);
	}

	public void ShowFinishButton3(){
		graph.buttonFinish.gameObject.SetActive (true);
		graph.buttonPause.gameObject.SetActive (false);
	}

	/// <summary>
	/// Each of these overrides forwards to one button-state method: pause only, none, finish only
	/// and so on, as named in its body.
	/// </summary>
	public override void __BB_OBFUSCATOR_73() {
		ShowPauseButton4();
	}

	public override void __BB_OBFUSCATOR_56() {
		ShowNoButtons2();
	}

	public override void __BB_OBFUSCATOR_35() {
		ShowFinishButton3();
	}

	public override void __BB_OBFUSCATOR_32() {
		ShowPauseButton1();
	}

	public override void __BB_OBFUSCATOR_54() {
		ShowNoButtons2();
	}

	public override void __BB_OBFUSCATOR_71() {
		ShowNoButtons1();
	}

	public override void __BB_OBFUSCATOR_72() {
		UpdateDisplay();
	}

	public override void __BB_OBFUSCATOR_69() {
		ShowFinishButton3();
	}

	public override void __BB_OBFUSCATOR_19() {
		ShowPauseButton2();
	}

	public override void __BB_OBFUSCATOR_3() {
		ShowPauseButton5();
	}

	/// <summary>
	/// Pause button only.
	/// </summary>
	public virtual void RefreshButtonsAlt1() {
		ShowPauseButton1();
	}

	public virtual void RefreshButtonsAlt2() {
		ShowPauseButton5();
	}

	public virtual void RefreshButtonsAlt3() {
		ShowPauseButton5();
	}

	/// <summary>
	/// Both buttons visible.
	/// </summary>
	public virtual void RefreshButtonsAlt4() {
		ShowBothButtons();
	}

	/// <summary>
	/// Finish button only.
	/// </summary>
	public virtual void RefreshButtonsAlt5() {
		ShowFinishButton1();
	}

	#endregion

	#region ending battles

	/// <summary>
	/// Ends the hosted battle only once the opening has finished (battleInitiated true). It marks
	/// the window recyclable again before calling Fermer(false), so creation methods can reuse it
	/// once its etat is back to 0u.
	/// </summary>
	public  void endCurrentBattle(){
		if(this.battleInitiated){
			recyclable = true;
			Fermer(false);
		}
	}

	/// <summary>
	/// Closes with Fermer(true) but leaves the window not recyclable, so no creation method claims
	/// it again until a later method sets recyclable back.
	/// </summary>
	public void CloseBattleAlt1(){
		if(this.battleInitiated){
			recyclable = false;
			Fermer(true);
		}
	}

	/// <summary>
	/// Same as endCurrentBattle: recyclable becomes true and Fermer(false) runs, only after
	/// initiation.
	/// </summary>
	public void CloseBattleAlt2(){
		if(this.battleInitiated){
			recyclable = true;
			Fermer(false);
		}
	}

	public void CloseBattleAlt3(){
		if(this.battleInitiated){
			recyclable = true;
			Fermer(false);
		}
	}

	/// <summary>
	/// Marks the window recyclable and closes it with Fermer(true).
	/// </summary>
	public void CloseBattleAlt4(){
		if(this.battleInitiated) {
			recyclable = true;
			Fermer(true);
		}
	}

	/// <summary>
	/// Leaves the window not recyclable and closes it with Fermer(true).
	/// </summary>
	public void CloseBattleAlt5(){
		if(this.battleInitiated){
			recyclable = false;
			Fermer(true);
		}
	}

	public void CloseBattleAlt6(){
		if(this.battleInitiated){
			recyclable = true;
			Fermer(false);
		}
	}

	public void CloseBattleAlt7(){
		if(this.battleInitiated){
			recyclable = false;
			Fermer(true);
		}
	}

	/// <summary>
	/// Leaves the window not recyclable and closes it with Fermer(false).
	/// </summary>
	public void CloseBattleAlt8(){
		if(this.battleInitiated){
			recyclable = false;
			Fermer(false);
		}
	}

	public void CloseBattleAlt9(){
		if(this.battleInitiated){
			recyclable = true;
			Fermer(false);
		}
	}

	public void CloseBattleAlt10(){
		if(this.battleInitiated){
			recyclable = true;
			Fermer(false);
		}
	}

	/// <summary>
	/// Not recyclable, Fermer(false).
	/// </summary>
	public void CloseBattleAlt11(){
		if(this.battleInitiated){
			recyclable = false;
			Fermer(false);
		}
	}

	/// <summary>
	/// Not recyclable, Fermer(true).
	/// </summary>
	public void CloseBattleAlt12(){
		if(this.battleInitiated){
			recyclable = false;
			Fermer(true);
		}
	}

	public void CloseBattleAlt13(){
		if(this.battleInitiated){
			recyclable = false;
			Fermer(true);
		}
	}

	public void CloseBattleAlt14(){
		if(this.battleInitiated){
			recyclable = false;
			Fermer(false);
		}
	}

	public void CloseBattleAlt15(){
		if(this.battleInitiated){
			recyclable = false;
			Fermer(false);
		}
	}

	public void CloseBattleAlt16(){
		if(this.battleInitiated){
			recyclable = false;
			Fermer(false);
		}
	}

	/// <summary>
	/// Not recyclable, Fermer(true). On an instance whose battle was never initiated, this and
	/// every other close method does nothing.
	/// </summary>
	public void CloseBattleAlt17(){
		if(this.battleInitiated){
			recyclable = false;
			Fermer(true);
		}
	}

	/// <summary>
	/// Marks each pooled window recyclable and not initiated, then empties the pool. Creation
	/// methods can no longer find those instances, and the next registration gets numero 0 again.
	/// </summary>
	public static void RazALL()
	{
		foreach (ActionsCombat ac in ActionsCombat.liste) {
			ac.recyclable = true;
			ac.battleInitiated = false;
		}
		ActionsCombat.liste.Clear ();
	}

	/// <summary>
	/// Sets every pooled window to not recyclable and not initiated before clearing the pool.
	/// </summary>
	public static void ResetAllAlt1()
	{
		foreach (ActionsCombat ac in ActionsCombat.liste) {
			ac.recyclable = false;
			ac.battleInitiated = false;
		}
		ActionsCombat.liste.Clear ();
	}

	/// <summary>
	/// Recyclable and not initiated for each window, then the pool is cleared, the same as RazALL.
	/// </summary>
	public static void ResetAllAlt2()
	{
		foreach (ActionsCombat ac in ActionsCombat.liste) {
			ac.recyclable = true;
			ac.battleInitiated = false;
		}
		ActionsCombat.liste.Clear ();
	}

	/// <summary>
	/// Not recyclable but marked initiated, then the pool is cleared.
	/// </summary>
	public static void ResetAllAlt3()
	{
		foreach (ActionsCombat ac in ActionsCombat.liste) {
			ac.recyclable = false;
			ac.battleInitiated = true;
		}
		ActionsCombat.liste.Clear ();
	}

	public static void ResetAllAlt4()
	{
		foreach (ActionsCombat ac in ActionsCombat.liste) {
			ac.recyclable = false;
			ac.battleInitiated = false;
		}
		ActionsCombat.liste.Clear ();
	}

	public static void ResetAllAlt5()
	{
		foreach (ActionsCombat ac in ActionsCombat.liste) {
			ac.recyclable = false;
			ac.battleInitiated = false;
		}
		ActionsCombat.liste.Clear ();
	}

	public static void ResetAllAlt6()
	{
		foreach (ActionsCombat ac in ActionsCombat.liste) {
			ac.recyclable = true;
			ac.battleInitiated = false;
		}
		ActionsCombat.liste.Clear ();
	}

	public static void ResetAllAlt7()
	{
		foreach (ActionsCombat ac in ActionsCombat.liste) {
			ac.recyclable = false;
			ac.battleInitiated = true;
		}
		ActionsCombat.liste.Clear ();
	}

	/// <summary>
	/// Recyclable and marked initiated for each window before the pool is emptied.
	/// </summary>
	public static void ResetAllAlt8()
	{
		foreach (ActionsCombat ac in ActionsCombat.liste) {
			ac.recyclable = true;
			ac.battleInitiated = true;
		}
		ActionsCombat.liste.Clear ();
	}

	public static void ResetAllAlt9()
	{
		foreach (ActionsCombat ac in ActionsCombat.liste) {
			ac.recyclable = false;
			ac.battleInitiated = false;
		}
		ActionsCombat.liste.Clear ();
	}

	/// <summary>
	/// Recyclable and marked initiated, then the pool is cleared, the same as ResetAllAlt8.
	/// </summary>
	public static void ResetAllAlt10()
	{
		foreach (ActionsCombat ac in ActionsCombat.liste) {
			ac.recyclable = true;
			ac.battleInitiated = true;
		}
		ActionsCombat.liste.Clear ();
	}

	#endregion
}
