/*
 * Static helpers that run over the shared LyokoGuerrier.liste roster and work on the whole team at
 * once. Restart code resets each warrior through Raz_FromRestart, and SaveAll turns the roster
 * into one text block. Most other methods are "is there any" or "pick a random one" queries that
 * scan liste in order and return on the first match, or collect candidates and draw with
 * UnityEngine.Random. Several setters change paired or shared state: Dna_SetStateMultiple links
 * two warriors and raises the inherited oneWith_DnaProblem flag, and CheckNoMoreDnaProblem is what
 * lowers that flag again.
 */
using System.Collections.Generic;
using UnityEngine;

public class LyokoGuerrierUtilities : LyokoGuerrier
{
	/// <summary>
	/// Cleared to null by Raz_FromRestart; nothing else in this class writes it.
	/// </summary>
	public static CRDManager crdFromLyokoTeamValue;

	/// <summary>
	/// Written only by SaveTotalLgPerdus, which recounts from zero, so calling it twice never
	/// doubles the total.
	/// </summary>
	public static int totalLGPerdus_LastGame;	//se remplit au redemarrage pour ajuster la difficulté des ia Lams




	/// <summary>
	/// Forwards the name, phone number and initials to LyokoGuerrier and passes null for its fourth
	/// parameter.
	/// </summary>
	public LyokoGuerrierUtilities(string NOM, int PHONENUM_INT, string INITIALES) : base(NOM, PHONENUM_INT, INITIALES, null)
	{

	}





    static public void Raz_FromRestart()     //OBLIGATOIRE, se lance a chaque RESTART
	{
		// Only the static reference is cleared here; everything else below is per-warrior state,
		// applied to every entry of liste.
		crdFromLyokoTeamValue = null;

		foreach (LyokoGuerrier lg in liste)
		{
			lg.randomCityRemember = null;
			lg.bloqueurRemember = null;
			lg.vdap_tour = null;                                                              // /!\ DOUTE
			lg.vdap_hadEarthCodeError = false;
			// The DNA state is set to nothing with false as the second argument, and the warrior
			// is unblocked before its mission is made available again, so no one stays blocked or
			// carries an old DNA state into the new game.
			lg.Dna_SetState(DnaModes.nothing, false);
			lg.Debloquer();
			lg.SetMissionAvailable(true);
			lg.isKnownFromSC = true;
			lg.memoire = 5000;
			lg.hasReloadedOneTime = false;
			lg.lastSavedPV = 100;
			lg.lastSavedAP = 8;
			lg.controleXana = false;
			lg.jaugeAttaqueSpeciale = 0;
			lg.attendsDevirt_mission = false;

			// mecatronique
			lg.frontiereProfil.raz();

			//conscience
			lg.T_Inconscient.Stop();
			lg.justTransported = false;
		}
	}



	/// <summary>
	/// The three scans below return true on the first match and false on an empty liste.
	/// </summary>
	public static bool IsThereInDevirt()
	{
		for (int i = 0; i < liste.Count; i++)
		{
			if (liste[i].IsInDevirt())
			{
				return true;
			}
		}
		return false;
	}

	public static bool IsThere_InFactory()
	{
		for (int i = 0; i < liste.Count; i++)
		{
			if (liste[i].worldType == WorldType.factory)
			{
				return true;
			}
		}
		return false;
	}

	public static bool IsThere_InFactory_SousGroupe(RoSousGroupes sousGroupe)
	{
		// The excluded groups only produce a log message; the method does not return early, so the
		// search below still runs and can still return true.
		if (sousGroupe == RoSousGroupes.nothing || sousGroupe == RoSousGroupes.phoneGuide || sousGroupe == RoSousGroupes.immusroom)
			Debug.LogError("cannot call with this kind of sousGroupe");

		for (int i = 0; i < liste.Count; i++)
		{
			if (liste[i].worldType == WorldType.factory && liste[i].GetFactoryGuide().sousGroupe == sousGroupe)
				return true;
		}
		return false;
	}



	//je sais, c'est du code dupliqué
	public static string Dna_getStateName(int type)
	{
		// The list is built again on every call. Indices 0 and 1 give empty text and indices 2 to
		// 7 give localized words, so any type outside 0..7 makes the indexer throw
		// ArgumentOutOfRangeException.
		List<string> stateNames = new List<string>();
		stateNames.AddMany(
			"",
			"",
			MSG.GetWord("ADNstate_supersmoke"),
			MSG.GetWord("ADNstate_poison"),
			MSG.GetWord("ADNstate_gel"),
			MSG.GetWord("ADNstate_confus"),
			MSG.GetWord("ADNstate_triplicata"),
			MSG.GetWord("state_inconscient")

		);

		return stateNames[type];
	}

	#region TOUR
	public static void ResetAllRevirtTimes()
	{
		for (int i = 0; i < liste.Count; i++)
		{
			// Only warriors that are not virtualized and not in the frontiere world get their
			// revirt time set to the current fictional time.
			if (!liste[i].IsVirt() && liste[i].worldType != WorldType.frontiere)
				liste[i].SetRevirtableTime(IFSCL.VarG.fictionalTime);
		}
	}

	public static void GetAllOutOfUnconsciousness()
	{
		for (int i = 0; i < liste.Count; i++)
		{
			if (liste[i].IsUnconscious())
				liste[i].Reveiller();
		}
	}

	public static bool IsThereNotSafeInTower(bool excludeUnderGuardian = false, bool excludeUnderXanasControl = false)
	{
		foreach (LyokoGuerrier lg in liste)
		{
			// A warrior counts as exposed when it is virtualized, its guide is not in a tower and
			// it is not under definitive control; the two flags can then drop the one the guardian
			// controls or those under Xana's control.
			if (lg.IsVirt() && !lg.GetGuide().inTour && !lg.isDefinitiveControl)
			{
				// The cast to object forces a reference comparison against the guardian's current
				// target.
				if (!excludeUnderGuardian || (object)IFSCL.VarG.gardienFonction.LGunderControl != lg)
				{
					if (!excludeUnderXanasControl || !lg.controleXana)
						return true;
				}
			}
		}
		return false;
	}



	public static void AutoSetEverybodyPos(bool onGameInit = false)
	{
		foreach (LyokoGuerrier lg in liste)
		{
			// Everyone is unblocked first, so a negative earthTroubles value still clears old
			// blockers before the early return.
			lg.Debloquer();
		}

		if (SavedGameOptions.earthTroubles.currentValue < 0)
			return;

		// At most two warriors get an automatic blocker; any further eligible warrior is
		// teleported to a random city instead.
		int totalBloqueursToSend = 2, totalBloqueurSent = 0;

		foreach (LyokoGuerrier lg in liste)
		{
			// This ends the whole loop, not just the current warrior, so warriors later in liste
			// are left alone.
			if (onGameInit && !lg.DidSpawnInCity)
				return;

			// Random.Range(1, 11) gives 1 to 10. With earthTroubles 3 the test is value < 6, a 50%
			// chance; with 5 it is < 10, a 90% chance; with 0 it never passes.
			if (lg.IsMissionAvailable() &&
				!lg.IsVirt() && !lg.controleXana && !lg.IsInXanaPocket()
				&& Random.Range(1, 11) < SavedGameOptions.earthTroubles.currentValue * 2)
			{
				if (totalBloqueurSent < totalBloqueursToSend)
				{
					lg.setBloqueurAuto(true);
					totalBloqueurSent++;
				}
				else
					lg.RandomCityTeleport(true);
			}
		}
	}

	//---------------------------lgEnvoyeur	//lgReceveur
	static public void Dna_SetStateMultiple(DnaModes type = DnaModes.nothing, LyokoGuerrier lgEnvoyeur = null, LyokoGuerrier lgReceveur = null)
	{
		// Only exchange, melange and confusion are accepted; any other mode logs an error and
		// changes nothing.
		if (type != DnaModes.exchange && type != DnaModes.melange && type != DnaModes.confusion)
		{
			Debug.LogError("préférer la fonction dna_setState que le Dna_SetStateMultiple");
			return;
		}
		if (lgEnvoyeur.IsVirt() == true && lgReceveur.IsVirt() == true)
		{
			// Both previous DNA states are stored before being overwritten with the shared mode,
			// and each warrior is then linked to the other as dnaCounterpart.
			lgEnvoyeur.exchangeDNA_savedType = lgEnvoyeur.adnState;
			lgReceveur.exchangeDNA_savedType = lgReceveur.adnState;

			lgEnvoyeur.adnState = type;
			lgReceveur.adnState = type;

			if (type == DnaModes.exchange)
			{
				lgEnvoyeur.exchangeDNA_quantity = 0;
				lgReceveur.exchangeDNA_quantity = 0;

				MSG.AffMultiple(MSG.GetWord("dna_exchange") + " " + MSG.GetWord("commencer"), MSGcolor.blue);
			}

			lgEnvoyeur.dnaCounterpart = lgReceveur;
			lgReceveur.dnaCounterpart = lgEnvoyeur;

			//réinit du flag qui permet aux LG de chercher leur counterpart a retrouver
			oneWith_DnaProblem = true;

			//trigger regeneration des plots de com
			if (lgEnvoyeur.GetGuide().HasComCard())
				ActionsComCarte.GetCCByID(lgEnvoyeur.GetGuide().numero_Ca).CheckDeadlyDevirt();
			// Each side's com card, when it has one, re-checks for a deadly devirtualization after
			// the DNA change.
			if (lgReceveur.GetGuide().HasComCard())
				ActionsComCarte.GetCCByID(lgReceveur.GetGuide().numero_Ca).CheckDeadlyDevirt();
		}
		else if (lgEnvoyeur.IsVirt() == true)
		{
			// Reached when only the sender is virtualized, so it is the receiver that gets
			// reported.
			Debug.Log(lgReceveur.nom + " isn't VIRT !");
		}
		else
		{
			Debug.Log(lgEnvoyeur.nom + " isn't VIRT !");
		}
	}


	public static void CheckNoMoreDnaProblem()
	{
		// During a restart the flag is left as it is.
		if (RAZ.restarting)
			return;

		bool dnaProblem = false;
		// When the flag is already false nothing is scanned and it stays false. Otherwise it stays
		// true only if some warrior with its mission available, virtualized and outside frontiere
		// still reports a DNA problem; the loop stops at the first one.
		if (oneWith_DnaProblem == true)
		{
			foreach (LyokoGuerrier lg in LyokoGuerrierUtilities.liste)
			{
				if (lg.IsMissionAvailable() && lg.IsVirt() && lg.worldType != WorldType.frontiere)
				{
					dnaProblem = lg.StillDnaProblem();

					if (dnaProblem == true)										//Si on trouve 1 syntoniseur qui a encore un problème, mode composition conservé
						break;												//et on sort de la boucle
				}
			}
		}
		oneWith_DnaProblem = dnaProblem;
	}
	#endregion



	#region OVERRIDE
	//-------------FACTORY GUIDE	
	public static void FinishMovements()
	{
		//1prise en compte uniquement dans le cas ou lg present sur terre et mission disponnible
		foreach (LyokoGuerrier lg in liste)
		{
			// Only warriors on Earth with their mission available are moved, and only when their
			// last reached objective differs from their current one.
			if (lg.IsMissionAvailable() && lg.IsVirt() == false)
			{
				if (lg.objectifLastReached != lg.objectif)					//Pour téléporter les l & g lore not VIRT ailleurs que sur les objectifs || exemple: quand i vont jusqu'au "bout/fin du monde" 
					lg.RealTeleport(lg.objectif);
			}
		}
	}

	/// <summary>
	/// Output has the form "[LG]\nID/0/…\nID/1/…[/LG]", with fields joined by "/". The ID is the
	/// warrior's position in liste, so the field order and the roster order must match what loading
	/// expects.
	/// </summary>
	public static string SaveAll()
	{
		string saveText = "[LG]";        //Marqueur de début de fichier sauvegardé

		int index = 0;
		foreach (LyokoGuerrier lg in liste)
		{
			// The index starts at 0 and rises by one for each warrior, whatever that warrior's own
			// data is.
			string currentLG_save = "\nID/" + index;                                                    // /!\ CONSIDERE que les LG dans le save ne seront pas modifier (ex: si 1 seul LG dans save, il sait a quelle LG matcher dans lg_init
																										//#0
			currentLG_save += "/" + TxtFileRecorder.ToString(lg.IsMissionAvailable());
			currentLG_save += "/" + TxtFileRecorder.ToString(lg.isKnownFromSC);

			//DNameState
			currentLG_save += "/" + ((int)lg.worldType).ToString();
			currentLG_save += "/" + ((int)lg.adnState).ToString();
			currentLG_save += "/" + TxtFileRecorder.ToString(lg.dnaCounterpart);
			currentLG_save += "/" + lg.exchangeDNA_quantity.ToString();                                         //Modif pour sauvegarde
			currentLG_save += "/" + lg.fusionDNA_quantity.ToString();
			currentLG_save += "/" + lg.repairDNA_quantity.ToString();


			currentLG_save += "/" + ((int)lg.exchangeDNA_savedType).ToString();                                 //Modif pour sauvegarde

			currentLG_save += "/" + TxtFileRecorder.ToString(lg.blocageBus);
			currentLG_save += "/" + lg.T_Inconscient.Save();
			currentLG_save += "/" + lg.memoire.ToString();
			currentLG_save += "/" + TxtFileRecorder.ToString(lg.controleXana);
			currentLG_save += "/" + TxtFileRecorder.ToString(lg.isDefinitiveControl);
			currentLG_save += "/" + TxtFileRecorder.ToString(lg.attendsDevirt_mission);

			#region STOCKAGE SPECIFIQUE A CHAQUE LG
			//Mécatronique

			currentLG_save += "/" + lg.frontiereProfil.Save();
			currentLG_save += "/" + lg.conscienceMinutes.ToString();
			currentLG_save += "/" + lg.conscienceSecondes.ToString();
			currentLG_save += "/" + lg.liberationProgress.ToString();
			currentLG_save += "/" + TxtFileRecorder.ToString(lg.affichageADN);
			currentLG_save += "/" + TxtFileRecorder.ToString(lg.dna_repairReady);
			currentLG_save += "/" + TxtFileRecorder.ToString(lg.dna_repairReady);
			currentLG_save += "/" + TxtFileRecorder.ToString(lg.dna_isRepairing);
			currentLG_save += "/" + TxtFileRecorder.ToString(lg.dna_analyzed);
			currentLG_save += "/" + TxtFileRecorder.ToString(lg.dna_exchangeReady);
			currentLG_save += "/" + TxtFileRecorder.ToString(lg.vdap_hadEarthCodeError);
			currentLG_save += "/";
			currentLG_save += "/";

			// This field is written only when xanafiedFunction exists, so the number of fields on
			// a line depends on it.
			if (lg.xanafiedFunction != null)
				currentLG_save += "/" + lg.xanafiedFunction.Save();

			currentLG_save += "/" + TxtFileRecorder.ToString(lg.hasReloadedOneTime);
			currentLG_save += "/" + TxtFileRecorder.ToString(lg.justTransported);
			//conscience

			currentLG_save += "/";

			currentLG_save += "/" + lg.jaugeAttaqueSpeciale;
			currentLG_save += "/" + TxtFileRecorder.ToString(lg.DidSpawnInCity);

			#endregion
			index++;

			saveText += currentLG_save;

		}

		saveText += "[/LG]";	//Marqueur de fin de fichier sauvegardé

		return saveText;
	}





	//-------------FACTORY GUIDE	

	public static void InitFactoryGuides()
	{
		// Each call replaces every warrior's guide with a new one built from its name.
		foreach (LyokoGuerrier lg in liste)
		{
			lg.factoryGuide = FactoryGuide.CreateNew(lg.nom, lg);
		}
	}

	public static void InitPhoneGuides()
	{
		foreach (LyokoGuerrier lg in liste)
		{
			lg.phoneGuide = PhoneGuide.CreateNew(lg.nom, lg);
		}
	}

	public static void LoadAll()
	{
		foreach (LyokoGuerrier lg in liste)
		{
		}
	}
	#endregion


	#region TERRITOIRE

	#endregion


	#region ARMOR


	/// <summary>
	/// Counts every warrior under Xana's control, whether or not the control is definitive.
	/// </summary>
	public static int GetTotalXanafiedLW()
	{
		int count = 0;
		foreach (LyokoGuerrier lg in liste)
		{
			if (lg.controleXana)
				count++;
		}

		return count;
	}
	#endregion




	#region POUR SYNC SAVE

	public static void SaveTotalLgPerdus()
	{
		// The count is reset first and then counts one per warrior for which IsPerdu returns true.
		totalLGPerdus_LastGame = 0;
		foreach (LyokoGuerrier lg in liste)
		{
			if (lg.IsPerdu() == true)
				totalLGPerdus_LastGame += 1;
		}
	}
	#endregion




	#region VIRTUALIZATION
	static public bool IsThereRepairingDNA()
	{
		foreach (LyokoGuerrier lg in LyokoGuerrierUtilities.liste)
		{
			if (lg.dna_isRepairing == true)
				return true;
		}
		return false;
	}

	static public bool IsThereWithFusion()
	{
		foreach (LyokoGuerrier lg in LyokoGuerrierUtilities.liste)
		{
			if (lg.adnState == DnaModes.fusion)
				return true;
		}
		return false;
	}

	public static void OnSkidDemater()
	{
		Debug.Log("onSkidDemater: devirtualize lyokowarriors that are on replikas or network");
		foreach (LyokoGuerrier lg in liste)
		{
			// Only virtualized warriors that are neither under definitive control nor already
			// devirtualizing are checked, and only those on the network, the Carthage replika or a
			// replika are sent to devirtualization.
			if (lg.IsVirt() && !lg.isDefinitiveControl && !lg.IsInDevirt())
			{
				if (lg.GetGuide().GetTerritoire().tType == TerritoireType.reseau
					|| lg.GetGuide().GetTerritoire().tType == TerritoireType.replika_carthage
					|| lg.GetGuide().GetTerritoire().tType == TerritoireType.replika)
					lg.SetInDevirt(false, false, false, false);
			}
		}
	}
	#endregion

	#region REACHCITY



	#region FrontiereErasingMecatronic












	#endregion

	public static bool IsThereInFront()
	{
		foreach (LyokoGuerrier lg in LyokoGuerrierUtilities.liste)
		{
			if (lg.IsFront() == true)
				return true;
		}

		return false;
	}

	/// <summary>
	/// A warrior has to be in front and have an active erasure on its frontiere profile.
	/// </summary>
	public static bool IsThereInFrontAndErasing()
	{
		foreach (LyokoGuerrier lg in LyokoGuerrierUtilities.liste)
		{
			if (lg.IsFront() == true)
			{
				if (lg.frontiereProfil.effacementActif)
					return true;
			}
		}

		return false;
	}
	#endregion

	#region FRONTIERE

	#endregion


	#region FACTORY

	#region POUR VISU METHODES ET AUTRE


	//JEREMIFICATION
	public static LyokoGuerrier GetRandomLW_ToJeremify()
	{
		List<LyokoGuerrier> candidates = new List<LyokoGuerrier>();

		foreach (LyokoGuerrier lg in LyokoGuerrierUtilities.liste)
		{
			if (lg.controleXana == false)
			{
				// A negative span means the warrior's next virtualization time has already passed;
				// warriors under Xana's control are never picked.
				if (lg.GetSpanTime_TillNextVirt().CompareTo(System.TimeSpan.Zero) < 0)
				{
					candidates.Add(lg);
				}
			}
		}

		// Random.Range with int bounds excludes the upper bound, so with 3 candidates the index is
		// 0, 1 or 2; with none the result is null.
		if (candidates.Count == 1)
		{
			return candidates[0];
		}
		else if (candidates.Count > 1)
		{
			int rand = Random.Range(0, candidates.Count);
			return candidates[rand];
		}
		else
			return null;
	}






	#region XANAFIED RELATED
	static public bool IsXanafiedLW_Available()
	{
		foreach (LyokoGuerrier lg in liste)
		{
			// Both flags must be set on the same warrior.
			if (lg.controleXana && lg.isDefinitiveControl)
				return true;
		}
		return false;
	}

	static public bool CouldVirtXanafiedLW()
	{
		//verif LW eligible 
		foreach (LyokoGuerrier lg in liste)
		{
			// Both this check and the picker below need the warrior to be in Xana's pocket and its
			// xanafiedFunction to allow use.
			if (lg.IsInXanaPocket() && lg.xanafiedFunction.CanBeUsed())
				return true;
		}


		return false;
	}

	static public LyokoGuerrier GetRandomXanafiedLW_ToVirt()
	{
		List<LyokoGuerrier> candidates = new List<LyokoGuerrier>();

		foreach (LyokoGuerrier lg in liste)
		{
			if (lg.IsInXanaPocket() && lg.xanafiedFunction.CanBeUsed())
				candidates.Add(lg);
		}

		if (candidates.Count == 1)
			return candidates[0];
		else if (candidates.Count > 1)
		{
			int rand = Random.Range(0, candidates.Count);
			return candidates[rand];
		}
		else
			return null;
	}


	#endregion

	//SUPERC

	public static bool IsThereInKeyRoom()
	{
		foreach (LyokoGuerrier lg in liste)
		{
			// True as soon as any virtualized warrior's guide is in the key room.
			if (lg.IsVirt() && lg.GetGuide().carthagePos == CarthagePos.inKeyRoom)
				return true;
		}
		return false;
	}
	public static LyokoGuerrier GetLwReadyForDebarquement(SeaVehicle _seaVehicle)
	{
		if (_seaVehicle == null)
		{
			Debug.LogError("vehicule non reconnu pour l'embarquement");
			return null;
		}
		foreach (LyokoGuerrier lg in liste)
		{
			// The warrior's default sea vehicle name must match the vehicle's name, and the
			// warrior must be virtualized, aboard the Skidbladnir or a Navskid, and not
			// devirtualizing.
			if (lg.IsVirt() && lg.IsInSkidbladnirOrNavskid() && !lg.IsInDevirt() && lg.defaultSeaVname == _seaVehicle.nom)           //_seaVehicle.isOutsideGarage && lg.IsInSkidOrNavskid()    --> IsInSkidbladnir() et IsInNavskid() <=> pour se donner une marge d'erreur
			{
				// In the Skid garage the warrior is returned only if the pod named after its
				// default vehicle is empty; outside the garage the first match is returned with no
				// pod check.
				if (lg.GetGuide().carthagePos == CarthagePos.inGarageSkid)
				{
					if (IFSCL.VarG.carthageParam.IsPodEmpty(lg.defaultSeaVname))
						return lg;
				}
				else
				{
					return lg;      //ambigu: hors du  garage -> perte de l'info
				}
			}
		}

		return null;
	}
	#endregion

	#region CARTHAGE

	public static LyokoGuerrier GetLwReadyForEmbarquementIn(SeaVehicle _seaVehicle)
	{
		if (_seaVehicle == null)
		{
			Debug.LogError("vehicule non reconnu pour l'embarquement");
			return null;
		}
		int lgInSea = 0;
		foreach (LyokoGuerrier lg in liste)                     //---->utile pour video intro uniquement
		{
			if (lg.IsVirt() && lg.IsInSkidbladnirOrNavskid())
				lgInSea++;

			// Candidates are virtualized warriors that are not yet aboard and not devirtualizing;
			// the first match in liste order is returned.
			if (lg.IsVirt() && !lg.IsInSkidbladnirOrNavskid() && !lg.IsInDevirt())
			{
				if (lg.GetGuide().carthagePos == CarthagePos.inGarageSkid)
				{
					// In the garage the warrior needs its default vehicle to match and a current
					// pod.
					if (lg.defaultSeaVname == _seaVehicle.nom && lg.GetGuide().currentPod != null)
						return lg;
				}
				else
				{
					// Outside the garage the vehicle name comes from the outside-garage lookup,
					// and the warrior also has to be near the Skid.
					if (lg.GetdefaultSeaVname_OnReachingSkid_OutsideGarage() == _seaVehicle.nom
						&& lg.GetGuide().HasSkidProximity()) //HasNavskidProximity ?-> ne fonctionne pas, j'ai eu un bug.    ---> HasSkidProximity() AP2 -> meilleure fonction, plus précise la ! donc c'était attendu
						return lg;
				}
			}
		}

		return null;
	}

	#endregion
	#endregion

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void SaveLgStats() { SaveTotalLgPerdus(); }
	/// <summary>
	/// These wrappers do no work of their own: the first five rebuild every phone guide and the
	/// last five rebuild every factory guide, replacing the existing guides each time.
	/// </summary>
	public static void startupIndianaSetDesert() { InitPhoneGuides(); }
	public static void LoadGroupsFactoryNames() { InitPhoneGuides(); }
	public static void PersosCombatsAll() { InitPhoneGuides(); }
	public static void PrepareWarriors() { InitPhoneGuides(); }
	public static void __BB_OBFUSCATOR_22() { InitPhoneGuides(); }
	public static void StartupCheckUpdates() { InitFactoryGuides(); }
	public static void MakeMonstresPasDispo() { InitFactoryGuides(); }
	public static void CreateNormalAttacks() { InitFactoryGuides(); }
	public static void PlaceWarriors() { InitFactoryGuides(); }
	public static void __BB_OBFUSCATOR_41() { InitFactoryGuides(); }
}
