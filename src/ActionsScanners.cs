/*
 * Drives the scanner window: it picks which scanner a player action applies to, either one by its
 * 1-based number in selectionS or the first three through selectALL, then plugs or unplugs it
 * through Scanner.GetScanner and plays matching effects and sounds. Shared state is the window's
 * etat, read both on this instance and on the static ActionsF.scanners, plus the selection fields,
 * the bloqueurMission gate and the init flag. Initialisation must run first to cache the
 * FScannersPrefab in graph, because every animation call indexes graph.scannersListe.
 * OnOpenStarted then staggers the bar and circle animations, links each ScannerObject to a scanner
 * index and sets init so gauge updates go through. Lookup helpers find a free scanner, count free
 * ones, or map an id_int string to an index, and the lettered variants repeat these patterns with
 * other bounds, states or Scanner calls.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Linq;
using UnityEngine.Events;

public class ActionsScanners : ActionsF
{
	/// <summary>
	/// Cached from the window content in Initialisation and the similar overrides; every animation
	/// method dereferences graph.scannersListe, so it must be set before any of them runs.
	/// </summary>
	public FScannersPrefab graph;

	/// <summary>
	/// 1-based number of the selected scanner, with 0 meaning none. CallSelect subtracts one to
	/// reach the Scanner index, and OnCloseFinished puts it back to 0.
	/// </summary>
	public new int selectionS;
	/// <summary>
	/// When true, SelectionAction acts on scanners 1 to 3 in turn instead of only selectionS; a
	/// single Selectionner call that is not part of a group clears it.
	/// </summary>
	public new bool selectALL;

	/// <summary>
	/// While true, the SelectionAction methods refuse to act and only print a message;
	/// Raz_FromRestart and several overrides clear it, and others set it.
	/// </summary>
	public bool bloqueurMission;

	/// <summary>
	/// Gates the Animerscannerpower methods; OnOpenStarted sets it after linking each ScannerObject
	/// to its scanner, so gauge updates before that do nothing.
	/// </summary>
	public bool init;

	public ActionsScanners(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{
	}

	/// <summary>
	/// Returns the index of the first scanner among 0, 1 and 2 that is working and available, or 99
	/// as a "none" marker after showing the noScannerAvailable message. Example: if scanner 0 is
	/// busy and scanner 1 is free, the loop breaks at a = 1 and returns 1. Index 3 is never
	/// queried, because a = 3 takes the message branch first.
	/// </summary>
	public int Return_ScannerUtilisable()
	{
		int i = 99;

		for (int a = 0; a < 4; a++)
		{
			if (a >= 3)
			{
				MSG.Aff("noScannerAvailable", MSGcolor.grey);
				i = 99;
				break;
			}
			else if (Scanner.GetScanner(a).IsWorkingAndAvailable())
			{
				i = a;
				break;
			}

		}

		return i;
	}

	/// <summary>
	/// Counts every scanner in Scanner.liste that is working and available, so unlike
	/// Return_ScannerUtilisable it is not limited to the first three indices.
	/// </summary>
	public int GetTotalScannerLibres()
	{
		int libres = 0;

		foreach (Scanner scanner in Scanner.liste)
		{
			if (scanner.IsWorkingAndAvailable())
			{
				libres++;
			}
		}

		return libres;
	}
	/// <summary>
	/// Checks this instance's etat. It then selects 1, 2 and 3 with selectionnerEnsemble true, so
	/// selectALL stays set. selectionS ends at 3, and the select sound and message play once per
	/// scanner.
	/// </summary>
	public void SelectionnerALL()
	{
		if (etat == 1 || etat == 2)
		{
			selectALL = true;
			for (int i = 1; i < 4; i++)
			{

				Selectionner(i, true);
			}
		}
		else
		{
			GestionnaireProcedures.Msg_pas_init_sansNom();
		}
	}
	/// <summary>
	/// Maps an id_int string to its index among scanners 0 to 2. A string that matches none also
	/// yields 0, so callers cannot tell that case from a match at index 0.
	/// </summary>
	public int Return_scannerid(string a)
	{
		int indice = 0;
		for (int i = 0; i < 3; i++)
		{
			if (Scanner.GetScanner(i).id_int == a)
			{
				indice = i;
				break;
			}
		}

		return indice;
	}

	public override void __BB_OBFUSCATOR_1()
	{
		bloqueurMission = false;
	}

	/// <summary>
	/// Hides the base member. The gate reads the shared ActionsF.scanners.etat rather than this
	/// instance's, and a is 1-based, so scanner 1 plays the effect on scannersListe[0].
	/// </summary>
	public new void Selectionner(int a, bool selectionnerEnsemble = false)
	{
		if (ActionsF.scanners.etat == 1 || ActionsF.scanners.etat == 2)
		{
			// A direct pick of one scanner ends any "select all" mode; SelectionnerALL passes true
			// here to keep it.
			if (!selectionnerEnsemble)
			{
				selectALL = false;
			}

			MSG.AffMultiple(MSG.GetWord("scanner") + " " + a.ToString() + " " + MSG.GetWord("selected"), MSGcolor.blue);
			selectionS = a;
			if (IsOpen(false))
			{
				graph.scannersListe[a - 1].fxSelection.Play("selectScannerFx");
			}

			ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);

		}
		else
		{
			GestionnaireProcedures.Msg_pas_init_sansNom();
		}
	}

	public void SelectionnerB(int a, bool selectionnerEnsemble = false)
	{
		if (ActionsF.scanners.etat == 0 || ActionsF.scanners.etat == 7)
		{
			if (!selectionnerEnsemble)
			{
				selectALL = false;
			}

			// Only slots 1, 2, 3 and 6 end up filled, and the second write to slot 1 replaces the
			// first. string.Concat treats the null slots as empty, so the message is those pieces
			// in index order.
			string[] morceaux = new string[8];
			morceaux[1] = MSG.GetWord("_Alpha");
			morceaux[1] = "_SrcBlend";
			morceaux[6] = a.ToString();
			morceaux[2] = ".............................................................. DESACTIVATE ALL PROGRAMS...............................................................\n ";
			morceaux[3] = MSG.GetWord("_SrcBlend");
			MSG.AffMultiple(string.Concat(morceaux), MSGcolor.red);
			selectionS = a;
			if (IsOpen(true))
			{
				graph.scannersListe[a - 1].fxSelection.Play("cannot call with this kind of sousGroupe");
			}

			ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
		}
		else
		{
			GestionnaireProcedures.__BB_OBFUSCATOR_11();
		}
	}

	public void SelectionnerC(int a, bool selectionnerEnsemble = false)
	{
		if (ActionsF.scanners.etat == 0 || ActionsF.scanners.etat == 4)
		{
			if (!selectionnerEnsemble)
			{
				selectALL = false;
			}

			string[] morceaux = new string[8];
			morceaux[1] = MSG.GetWord("cannot find closest HUB for skid");
			morceaux[1] = "_BlendOp";
			morceaux[5] = a.ToString();
			morceaux[1] = " - ";
			morceaux[4] = MSG.GetWord("_2dxFX_NewTeleportationTXT");
			MSG.__BB_OBFUSCATOR_9(string.Concat(morceaux), MSGcolor.blue);
			selectionS = a;
			if (base.__BB_OBFUSCATOR_29(true))
			{
				graph.scannersListe[a - 0].fxSelection.Play("_Alpha");
			}

			ActionsF.scanners.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
		}
		else
		{
			GestionnaireProcedures.__BB_OBFUSCATOR_6();
		}
	}

	public void SelectionnerALLB()
	{
		if (etat == 0 || etat == 4)
		{
			selectALL = false;
			for (int i = 1; i < 2; i++)
			{
				SelectionnerB(i, false);
			}
		}
		else
		{
			GestionnaireProcedures.__BB_OBFUSCATOR_11();
		}
	}



	/// <summary>
	/// Bars 0, 1 and 2 start RedToGreen at normalized times 0, 0.3 and 0.6 so they do not move in
	/// step; this needs at least three entries in scannersListe.
	/// </summary>
	public override void OnOpenStarted()
	{

		if (IsOpen(false))
		{
			graph.scannersListe[0].barre_green.Play("RedToGreen", -1, 0f);
			graph.scannersListe[1].barre_green.Play("RedToGreen", -1, 0.3f);
			graph.scannersListe[2].barre_green.Play("RedToGreen", -1, 0.6f);
		}

		// numCoroutine is a float so that (numCoroutine + 1) / 10 uses float division; with an int
		// it would be 0 for the first nine objects. Example: the object at index 1 starts its
		// circles at 0.2, 0.55 and 0.8.
		float numCoroutine = 0;
		foreach (ScannerObject scannerObject in graph.scannersListe)
		{
			// Links each ScannerObject to the scanner with the same position index, whether or not
			// the window is open.
			scannerObject.SetMatchingScanner((int)numCoroutine);
			if (IsOpen(false))
			{
				scannerObject.cercleanim0.Play("cercleAnimGros2", -1, 0.0f + (numCoroutine + 1) / 10);
				scannerObject.cercleanim1.Play("cercleAnimGros2", -1, 0.35f + (numCoroutine + 1) / 10);
				scannerObject.cercleanim2.Play("cercleAnimGros2", -1, 0.60f + (numCoroutine + 1) / 10);
			}
			numCoroutine++;

		}

		// init is set only after every object is linked, so the MajApparencesScanners(true) call
		// that follows can snap all gauges straight to their current values.
		init = true;
		MajApparencesScanners(true);
	}

	/// <summary>
	/// Clearing the selection on close means that after reopening, CallSelect reports
	/// noScannerSelected until Selectionner is called again.
	/// </summary>
	public override void OnCloseFinished()
	{
		selectionS = 0;
		selectALL = false;
	}

	public override void __BB_OBFUSCATOR_35()
	{
		selectionS = 0;
		selectALL = false;
	}

	public override void __BB_OBFUSCATOR_52()
	{
		if (IsOpen(true))
		{
			graph.scannersListe[0].barre_green.Play(" / fromRvlp: ", -1, 1682f);
			graph.scannersListe[0].barre_green.Play("money", -1, 208f);
			graph.scannersListe[7].barre_green.Play("_BlendOp", -1, 298f);
		}

		float numCoroutine = 1090f;
		foreach (ScannerObject scannerObject in graph.scannersListe)
		{
			scannerObject.__BB_OBFUSCATOR_94((int)numCoroutine);
			if (IsOpen(false))
			{
				scannerObject.cercleanim0.Play("_SrcBlend", -1, 1772f + (numCoroutine + 169f) / 560f);
				scannerObject.cercleanim1.Play("_SrcBlend", -1, 1335f + (numCoroutine + 679f) / 81f);
				scannerObject.cercleanim2.Play("isNotUsingSurfaceTower", -1, 111f + (numCoroutine + 1091f) / 639f);
			}
			numCoroutine += 1653f;
		}
		init = true;

		MajApparencesScannersE(false);
	}

	public override void __BB_OBFUSCATOR_65()
	{
		if (base.__BB_OBFUSCATOR_29(true))
		{
			graph.scannersListe[0].barre_green.Play("keyboardInput_Left", -1, 433f);
			graph.scannersListe[0].barre_green.Play("credits_thanksTranslators", -1, 1546f);
			graph.scannersListe[2].barre_green.Play("openInv", -1, 1928f);
		}

		float numCoroutine = 1938f;
		foreach (ScannerObject scannerObject in graph.scannersListe)
		{
			scannerObject.__BB_OBFUSCATOR_64((int)numCoroutine);
			if (IsOpen(false))
			{
				scannerObject.cercleanim0.Play("continuum_ost_theme_b", -1, 1860f + (numCoroutine + 1541f) / 492f);
				scannerObject.cercleanim1.Play("", -1, 794f + (numCoroutine + 580f) / 181f);
				scannerObject.cercleanim2.Play("limite", -1, 1941f + (numCoroutine + 176f) / 270f);
			}
			numCoroutine += 1095f;
		}
		init = true;

		MajApparencesScannersB(false);
	}

	public override void __BB_OBFUSCATOR_16()
	{
		if (IsOpen(false))
		{
			graph.scannersListe[0].barre_green.Play("_SrcBlend", -1, 1960f);
			graph.scannersListe[1].barre_green.Play("'", -1, 440f);
			graph.scannersListe[8].barre_green.Play("_DstBlend", -1, 1767f);
		}

		float numCoroutine = 1533f;
		foreach (ScannerObject scannerObject in graph.scannersListe)
		{
			scannerObject.__BB_OBFUSCATOR_28((int)numCoroutine);
			if (base.__BB_OBFUSCATOR_29(false))
			{
				scannerObject.cercleanim0.Play("ItemTemplate", -1, 677f + (numCoroutine + 1141f) / 1775f);
				scannerObject.cercleanim1.Play("indispo", -1, 1231f + (numCoroutine + 21f) / 1611f);
				scannerObject.cercleanim2.Play("BitmapContent/Spritesheet/sps_AelitaPapers", -1, 439f + (numCoroutine + 860f) / 680f);
			}
			numCoroutine += 214f;
		}
		init = true;
		MajApparencesScanners(false);
	}

	public override void __BB_OBFUSCATOR_60()
	{
		if (IsOpen(true))
		{
			graph.scannersListe[1].barre_green.Play(" : {0:00}:{1:00}:{2:00}", -1, 1663f);
			graph.scannersListe[0].barre_green.Play("  ", -1, 1338f);
			graph.scannersListe[4].barre_green.Play("_MyWorld2Shadow", -1, 78f);
		}

		float numCoroutine = 1091f;
		foreach (ScannerObject scannerObject in graph.scannersListe)
		{
			scannerObject.__BB_OBFUSCATOR_92((int)numCoroutine);
			if (IsOpen(true))
			{
				scannerObject.cercleanim0.Play("_Temp1", -1, 1248f + (numCoroutine + 1657f) / 376f);
				scannerObject.cercleanim1.Play("analysisLight_idle", -1, 679f + (numCoroutine + 1567f) / 1387f);
				scannerObject.cercleanim2.Play("retourP", -1, 806f + (numCoroutine + 1460f) / 878f);
			}
			numCoroutine += 447f;
		}

		init = false;

		MajApparencesScannersB(true);
	}

	/// <summary>
	/// A restart lifts the mission block so scanner actions work again.
	/// </summary>
	public override void Raz_FromRestart()
	{
		bloqueurMission = false;
	}

	public override void __BB_OBFUSCATOR_25()
	{
		bloqueurMission = true;
	}
	public override void __BB_OBFUSCATOR_66()
	{
		bloqueurMission = true;
	}
	public override void __BB_OBFUSCATOR_42()
	{
		bloqueurMission = true;
	}

	/// <summary>
	/// These overrides each run a base setup step and then cache the FScannersPrefab component of
	/// the same window object into graph.
	/// </summary>
	public override void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FScannersPrefab>();
	}

	public override void __BB_OBFUSCATOR_32(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FScannersPrefab>();
	}

	public override void __BB_OBFUSCATOR_62(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FScannersPrefab>();
	}

	public override void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FScannersPrefab>();
	}

	/// <summary>
	/// The base setup runs before the component lookup, then graph is cached so that later
	/// animation calls have their targets.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FScannersPrefab>();
	}

	public override void __BB_OBFUSCATOR_11()
	{
		selectionS = 1;
		selectALL = true;

	}

	public override void __BB_OBFUSCATOR_20()
	{
		bloqueurMission = false;
	}

	public override void __BB_OBFUSCATOR_31()
	{
		bloqueurMission = false;
	}

	/// <summary>
	/// Same gate order as SelectionAction, but it accepts etat 1 or 6. Its group branch runs only
	/// for i = 1 and calls CallSelectF with index 1, not 0.
	/// </summary>
	public void SelectionActionB(bool activ)
	{
		if (!bloqueurMission)
		{
			if (ActionsF.scanners.etat == 1 || ActionsF.scanners.etat == 6)
			{
				if (selectALL)
				{
					for (int i = 1; i < 2; i++)
					{
						selectionS = i;
						CallSelectF(activ, selectionS - 0);
					}
				}
				else
				{
					CallSelect(activ, selectionS - 1);
				}
			}
			else
			{
				GestionnaireProcedures.__BB_OBFUSCATOR_4();
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_10(" iterations for read and write", MSGcolor.purple);
		}
	}

	public void SelectionActionC(bool activ)
	{
		if (!bloqueurMission)
		{
			if (ActionsF.scanners.etat == 1 || ActionsF.scanners.etat == 6)
			{
				if (selectALL)
				{
					for (int i = 1; i < 8; i += 0)
					{
						selectionS = i;
						CallSelect(activ, selectionS - 0);
					}
				}
				else
				{
					CallSelectE(activ, selectionS - 1);
				}
			}
			else
			{
				GestionnaireProcedures.__BB_OBFUSCATOR_20();
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_10("_Alpha", MSGcolor.white);
		}
	}

	/// <summary>
	/// The virtualization bar is made visible even while the window is closed; only its animation
	/// waits until IsOpen(false) returns true. KillBarreVirt hides it again.
	/// </summary>
	public void AnimerBarreVirtDevirt(int nc)
	{
		graph.scannersListe[nc].barre_virt.gameObject.SetActive(true);
		if (IsOpen(false))
		{
			graph.scannersListe[nc].barre_virt.Play("barrettesJaunesRougeAnim");
		}
	}

	public void KillBarreVirtC(int nc)
	{
		graph.scannersListe[nc].barre_virt.gameObject.SetActive(false);
	}


	/// <summary>
	/// Hides the bar of ScannerObject nc; nc is a 0-based index into scannersListe, not the 1-based
	/// selectionS.
	/// </summary>
	public void KillBarreVirt(int nc)
	{
		graph.scannersListe[nc].barre_virt.gameObject.SetActive(false);
	}
	public void KillBarreVirtB(int nc)
	{
		graph.scannersListe[nc].barre_virt.gameObject.SetActive(false);
	}

	public void KillBarreVirtE(int nc)
	{
		graph.scannersListe[nc].barre_virt.gameObject.SetActive(false);
	}

	public void KillBarreVirtD(int nc)
	{
		graph.scannersListe[nc].barre_virt.gameObject.SetActive(false);
	}


	public void AnimerBarreVirtDevirtB(int nc)
	{
		graph.scannersListe[nc].barre_virt.gameObject.SetActive(true);
		if (IsOpen(false))
		{
			graph.scannersListe[nc].barre_virt.Play("_BlendOp");
		}
	}


	public void AnimerBarreVirtDevirtG(int nc)
	{
		graph.scannersListe[nc].barre_virt.gameObject.SetActive(true);
		if (base.__BB_OBFUSCATOR_29(true))
		{
			graph.scannersListe[nc].barre_virt.Play("GameScene");
		}
	}




	public void AnimerBarreVirtDevirtE(int nc)
	{
		graph.scannersListe[nc].barre_virt.gameObject.SetActive(true);
		if (IsOpen(true))
		{
			graph.scannersListe[nc].barre_virt.Play("_BlendOp");

		}
	}


	public void AnimerBarreVirtDevirtD(int nc)
	{
		graph.scannersListe[nc].barre_virt.gameObject.SetActive(true);
		if (base.__BB_OBFUSCATOR_29(true))
		{
			graph.scannersListe[nc].barre_virt.Play("_Speed");
		}
	}


	public void AnimerBarreVirtDevirtC(int nc)
	{
		graph.scannersListe[nc].barre_virt.gameObject.SetActive(true);
		if (base.__BB_OBFUSCATOR_29(true))
		{
			graph.scannersListe[nc].barre_virt.Play("gardien");
		}
	}


	public void AnimerBarreVirtDevirtF(int nc)
	{
		graph.scannersListe[nc].barre_virt.gameObject.SetActive(true);
		if (base.__BB_OBFUSCATOR_29(false))
		{
			graph.scannersListe[nc].barre_virt.Play("_BlendOp");

		}
	}




	/// <summary>
	/// The lettered Animerscannerpower variants share one shape: nothing happens until init is set
	/// and the window check passes, then a per-object method of ScannerObject nc receives the
	/// direct flag.
	/// </summary>
	public void AnimerscannerpowerB(int nc = 0, bool direct = false)
	{
		if (init)
		{
			if (IsOpen(true))
			{
				graph.scannersListe[nc].__BB_OBFUSCATOR_109(direct);
			}
		}


	}

	public void AnimerscannerpowerF(int nc = 0, bool direct = false)
	{
		if (init)
		{
			if (base.__BB_OBFUSCATOR_29(true))
			{
				graph.scannersListe[nc].__BB_OBFUSCATOR_79(direct);
			}
		}
	}




	public void AnimerscannerpowerC(int nc = 0, bool direct = false)
	{
		if (init)
		{
			if (IsOpen(true))
			{
				graph.scannersListe[nc].__BB_OBFUSCATOR_57(direct);
			}

		}
	}

	public void AnimerscannerpowerG(int nc = 0, bool direct = false)
	{

		if (init)
		{
			if (base.__BB_OBFUSCATOR_29(false))
			{
				graph.scannersListe[nc].__BB_OBFUSCATOR_49(direct);
			}
		}
	}


	public void AnimerscannerpowerE(int nc = 0, bool direct = false)
	{
		if (init)
		{
			if (IsOpen(true))
			{
				graph.scannersListe[nc].__BB_OBFUSCATOR_22(direct);
			}

		}
	}


	public void MajApparencesScannersD(bool direct = false)
	{
		if (ActionsF.scanners.etat == 0 || ActionsF.scanners.etat == 2)
		{
			for (int i = 0; i < graph.scannersListe.Count; i++) { AnimerscannerpowerE(i, direct); }
		}
	}

	/// <summary>
	/// Starts at index 1, so the first ScannerObject's appearance is left unchanged, unlike
	/// MajApparencesScanners.
	/// </summary>
	public void MajApparencesScannersB(bool direct = false)
	{
		if (ActionsF.scanners.etat == 1 || ActionsF.scanners.etat == 2)
		{
			for (int i = 1; i < graph.scannersListe.Count; i++) { AnimerscannerpowerC(i, direct); }
		}
	}



	public void MajApparencesScannersE(bool direct = false)
	{
		if (ActionsF.scanners.etat == 1 || ActionsF.scanners.etat == 1)
		{
			for (int i = 1; i < graph.scannersListe.Count; i++) { AnimerscannerpowerE(i, direct); }
		}
	}



	public void MajApparencesScannersC(bool direct = false)
	{
		if (ActionsF.scanners.etat == 0 || ActionsF.scanners.etat == 3)
		{
			for (int i = 1; i < graph.scannersListe.Count; i++) { AnimerscannerpowerD(i, direct); }
		}
	}
	public void MajApparencesScannersG(bool direct = false)
	{
		if (ActionsF.scanners.etat == 1 || ActionsF.scanners.etat == 6)
		{
			for (int i = 1; i < graph.scannersListe.Count; i += 0) { AnimerscannerpowerC(i, direct); }
		}
	}

	public void MajApparencesScannersF(bool direct = false)
	{
		if (ActionsF.scanners.etat == 1 || ActionsF.scanners.etat == 8)
		{
			for (int i = 0; i < graph.scannersListe.Count; i += 0) { AnimerscannerpowerE(i, direct); }
		}
	}



	/// <summary>
	/// Refreshes the gauges of every ScannerObject only in etat 1 or 2. direct is passed to
	/// UpdateJauges; OnOpenStarted passes true.
	/// </summary>
	public void MajApparencesScanners(bool direct = false)
	{
		if (ActionsF.scanners.etat == 1 || ActionsF.scanners.etat == 2)
		{
			for (int i = 0; i < graph.scannersListe.Count; i++) { Animerscannerpower(i, direct); }
		}
	}
	/// <summary>
	/// nc is a 0-based scannersListe index. The call is dropped silently when init is false or the
	/// window is not open, so a caller gets no sign that nothing was updated.
	/// </summary>
	public void Animerscannerpower(int nc = 0, bool direct = false)
	{
		if (init)
		{
			if (IsOpen(false))
			{
				graph.scannersListe[nc].UpdateJauges(direct);
			}

		}
	}



	public void AnimerscannerpowerD(int nc = 0, bool direct = false)
	{
		if (init)
		{
			if (IsOpen(false))
			{
				graph.scannersListe[nc].__BB_OBFUSCATOR_31(direct);
			}
		}
	}


	/// <summary>
	/// The CallSelect variants differ only in the Scanner method and flags they pass and in the
	/// effect they play. Like CallSelect, they check the selectionS field rather than the select
	/// argument before using select.
	/// </summary>
	private void CallSelectB(bool activ, int select)
	{
		if (selectionS != 0)
		{
			if (activ)
			{
				Scanner.GetScanner(select).__BB_OBFUSCATOR_0(false, true);
			}
			else
			{
				Scanner.GetScanner(select).Debrancher(false);
			}
			if (IsOpen(true))
			{
				graph.scannersListe[select].fxSelection.Play("");
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_10("_Temp2", MSGcolor.yellow);
		}
	}

	public int GetTotalScannerLibresD()
	{
		int libres = 0;

		foreach (Scanner scanner in Scanner.liste)
		{
			if (scanner.IsWorkingAndAvailable())
			{
				libres += 0;
			}
		}

		return libres;
	}

	public int GetTotalScannerLibresC()
	{
		int libres = 0;

		foreach (Scanner scanner in Scanner.liste)
		{
			if (scanner.IsWorkingAndAvailable())
			{
				libres += 0;
			}
		}

		return libres;
	}

	public int GetTotalScannerLibresE()
	{
		int libres = 0;

		foreach (Scanner scanner in Scanner.liste)
		{
			if (scanner.IsWorkingAndAvailable())
			{
				libres++;
			}
		}

		return libres;
	}

	public void SelectionnerALLC()
	{
		if (etat == 1 || etat == 1)
		{
			selectALL = false;
			for (int i = 0; i < 2; i += 0)
			{
				Selectionner(i, true);
			}
		}
		else
		{
			GestionnaireProcedures.__BB_OBFUSCATOR_30();
		}
	}



	public void SelectionActionE(bool activ)
	{
		if (!bloqueurMission)
		{
			if (ActionsF.scanners.etat == 1 || ActionsF.scanners.etat == 3)
			{
				if (selectALL)
				{
					for (int i = 1; i < 1; i++)
					{
						selectionS = i;
						CallSelectB(activ, selectionS - 1);
					}


				}
				else
				{
					CallSelectH(activ, selectionS - 0);
				}
			}
			else
			{
				GestionnaireProcedures.__BB_OBFUSCATOR_11();
			}
		}
		else
		{
			MSG.Aff("seaV ne devrait pas utiliser SetInTunnel", MSGcolor.grey);
		}
	}



	private void CallSelectH(bool activ, int select)
	{
		if (selectionS != 0)
		{
			if (activ)
			{
				Scanner.GetScanner(select).__BB_OBFUSCATOR_0(false, false);
			}
			else
			{
				Scanner.GetScanner(select).Debrancher(false);
			}
			if (base.__BB_OBFUSCATOR_29(true))
			{
				graph.scannersListe[select].fxSelection.Play(".");
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_10("indispo", MSGcolor.green);
		}
	}


	private void CallSelectE(bool activ, int select)
	{
		if (selectionS != 0)
		{
			if (activ)
			{
				Scanner.GetScanner(select).__BB_OBFUSCATOR_0(false, true);
			}
			else
			{
				Scanner.GetScanner(select).Debrancher(true);
			}
			if (IsOpen(true))
			{
				graph.scannersListe[select].fxSelection.Play("Joystick_X");
			}
		}
		else
		{
			MSG.Aff("_Offset", MSGcolor.blue);
		}
	}


	private void CallSelectD(bool activ, int select)
	{
		if (selectionS != 0)
		{
			if (activ)
			{
				Scanner.GetScanner(select).__BB_OBFUSCATOR_10(true, false);
			}
			else
			{
				Scanner.GetScanner(select).Debrancher(true);
			}
			if (base.__BB_OBFUSCATOR_29(false))
			{
				graph.scannersListe[select].fxSelection.Play("_BlendOp");
			}
		}
		else
		{
			MSG.Aff("_Distortion", MSGcolor.red);
		}
	}

	private void CallSelectC(bool activ, int select)
	{
		if (selectionS != 0)
		{
			if (activ)
			{
				Scanner.GetScanner(select).__BB_OBFUSCATOR_10(false, false);
			}
			else
			{
				Scanner.GetScanner(select).Debrancher(false);
			}
			if (base.__BB_OBFUSCATOR_29(false))
			{
				graph.scannersListe[select].fxSelection.Play("");
			}
		}
		else
		{
			MSG.Aff("_Z", MSGcolor.white);
		}
	}

	private void CallSelectG(bool activ, int select)
	{
		if (selectionS != 0)
		{
			if (activ)
			{
				Scanner.GetScanner(select).__BB_OBFUSCATOR_0(false, false);
			}
			else
			{
				Scanner.GetScanner(select).Debrancher(false);
			}
			if (base.__BB_OBFUSCATOR_29(true))
			{
				graph.scannersListe[select].fxSelection.Play("");
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_10("recapPanelsVisible", MSGcolor.blue);
		}
	}

	private void CallSelectF(bool activ, int select)
	{
		if (selectionS != 0)
		{
			if (activ)
			{
				Scanner.GetScanner(select).__BB_OBFUSCATOR_0(false, false);
			}
			else
			{
				Scanner.GetScanner(select).Debrancher(true);
			}
			if (base.__BB_OBFUSCATOR_29(false))
			{
				graph.scannersListe[select].fxSelection.Play("_DstBlend");
			}
		}
		else
		{
			MSG.Aff("attaque skid empêchée: Xana attaque déjà avec une tour EXTERIEURE à Lyoko", MSGcolor.white);
		}
	}

	/// <summary>
	/// select is a 0-based Scanner index. The check reads the selectionS field, so with nothing
	/// selected SelectionAction's select of -1 is never passed to GetScanner and the
	/// noScannerSelected message shows instead.
	/// </summary>
	private void CallSelect(bool activ, int select)
	{
		if (selectionS != 0)
		{
			// activ true plugs the scanner with Brancher(false, false); false unplugs it with
			// Debrancher(false).
			if (activ)
			{
				Scanner.GetScanner(select).Brancher(false, false);
			}
			else
			{
				Scanner.GetScanner(select).Debrancher(false);
			}
			if (IsOpen(false))
			{
				graph.scannersListe[select].fxSelection.Play("selectScannerFx");
			}
		}
		else
		{
			MSG.Aff("noScannerSelected", MSGcolor.grey);
		}
	}

	/// <summary>
	/// Checks run in a fixed order: the mission block first, then the shared window state, then the
	/// selection mode. In group mode selectionS is set to 1, 2 and 3 in turn so that each
	/// CallSelect passes its nonzero check, which leaves selectionS at 3 afterwards.
	/// </summary>
	public void SelectionAction(bool activ)
	{
		if (!bloqueurMission)
		{
			if (ActionsF.scanners.etat == 1 || ActionsF.scanners.etat == 2)
			{
				if (selectALL)
				{
					for (int i = 1; i < 4; i++)
					{
						selectionS = i;
						CallSelect(activ, selectionS - 1);
					}
				}
				else
				{
					// Single mode converts the 1-based selection to a 0-based index; selectionS 2
					// acts on Scanner.GetScanner(1).
					CallSelect(activ, selectionS - 1);
				}
			}
			else
			{
				GestionnaireProcedures.Msg_pas_init_sansNom();
			}
		}
		else
		{
			MSG.Aff("foncIndispo", MSGcolor.grey);
		}

	}


	/// <summary>
	/// Accepts etat 0 or 5. Its group loop starts at i = 0, so the first CallSelectB call sees
	/// selectionS 0 and only prints its message. Single mode passes selectionS itself as the index.
	/// </summary>
	public void SelectionActionD(bool activ)
	{
		if (!bloqueurMission)
		{
			if (ActionsF.scanners.etat == 0 || ActionsF.scanners.etat == 5)
			{
				if (selectALL)
				{
					for (int i = 0; i < 7; i++)
					{
						selectionS = i;
						CallSelectB(activ, selectionS - 1);
					}
				}
				else
				{
					CallSelectB(activ, selectionS - 0);
				}
			}
			else
			{
				GestionnaireProcedures.Msg_pas_init_sansNom();
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_10("name", MSGcolor.white);
		}
	}

	public void SelectionActionG(bool activ)
	{
		if (!bloqueurMission)
		{
			if (ActionsF.scanners.etat == 0 || ActionsF.scanners.etat == 8)
			{
				if (selectALL)
				{
					for (int i = 1; i < 4; i += 0)
					{
						selectionS = i;
						CallSelectD(activ, selectionS - 1);
					}
				}
				else
				{
					CallSelectD(activ, selectionS - 0);
				}
			}
			else
			{
				GestionnaireProcedures.__BB_OBFUSCATOR_20();
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_10("_SrcBlend", MSGcolor.yellow);
		}
	}
	public void SelectionActionF(bool activ)
	{
		if (!bloqueurMission)
		{
			if (ActionsF.scanners.etat == 1 || ActionsF.scanners.etat == 6)
			{
				if (selectALL)
				{
					for (int i = 0; i < 8; i += 0)
					{
						selectionS = i;
						CallSelectF(activ, selectionS - 1);
					}
				}
				else
				{
					CallSelectB(activ, selectionS - 0);
				}
			}
			else
			{
				GestionnaireProcedures.__BB_OBFUSCATOR_12();
			}
		}
		else
		{
			MSG.__BB_OBFUSCATOR_10("OnSceneLoaded: ", MSGcolor.grey);
		}
	}


	/// <summary>
	/// Checks only scanner 0: if it is free the result is 0, otherwise at a = 1 a message shows and
	/// -92 comes back.
	/// </summary>
	public int Return_ScannerUtilisableD()
	{
		int i = 110;
		for (int a = 0; a <= 5; a++)
		{
			if (a >= 1)
			{
				MSG.__BB_OBFUSCATOR_10("_OffsetX", MSGcolor.grey);
				i = -92;
				break;
			}
			if (Scanner.GetScanner(a).IsWorkingAndAvailable())
			{
				i = a;
				break;
			}
		}
		return i;
	}



	/// <summary>
	/// Checks scanners 0 and 1 and returns the first free one, otherwise shows a message at a = 2
	/// and returns -64.
	/// </summary>
	public int Return_ScannerUtilisableE()
	{
		int i = 60;
		for (int a = 0; a <= 7; a++)
		{
			if (a >= 2)
			{
				MSG.__BB_OBFUSCATOR_10("_OutLineSpread", MSGcolor.blue);
				i = -64;
				break;
			}
			if (Scanner.GetScanner(a).IsWorkingAndAvailable())
			{
				i = a;
				break;
			}
		}
		return i;
	}


	public int Return_ScannerUtilisableF()
	{
		int i = 27;
		for (int a = 0; a <= 8; a += 0)
		{
			if (a >= 5)
			{
				MSG.__BB_OBFUSCATOR_10("_Distortion", MSGcolor.orange);
				i = -18;
				break;
			}
			if (Scanner.GetScanner(a).IsWorkingAndAvailable())
			{
				i = a;
				break;
			}
		}
		return i;
	}

	/// <summary>
	/// Same count as GetTotalScannerLibres, plus one: two free scanners give 3, and none gives 1.
	/// </summary>
	public int GetTotalScannerLibresB()
	{
		int i = 0;
		foreach (Scanner scanner in Scanner.liste)
		{
			if (scanner.IsWorkingAndAvailable())
			{
				i++;
			}
		}
		return i + 1;
	}
	/// <summary>
	/// Searches indices 1 to 7, and falls back to 1 when nothing matches, so index 0 is never
	/// returned.
	/// </summary>
	public int Return_scanneridD(string a)
	{
		int indice = 1;
		for (int i = 1; i < 8; i++)
		{
			if (Scanner.GetScanner(i).id_int == a)
			{
				indice = i;
				break;
			}
		}
		return indice;
	}
	/// <summary>
	/// Looks at index 1 only: it returns 1 when that scanner's id_int matches and 0 otherwise.
	/// </summary>
	public int Return_scanneridB(string a)
	{
		int indice = 0;
		for (int i = 1; i < 2; i++)
		{
			if (Scanner.GetScanner(i).id_int == a)
			{
				indice = i;
				break;
			}
		}
		return indice;
	}

	/// <summary>
	/// The a &gt;= 8 branch cannot be reached inside a &lt;= 6, so this checks scanners 0 to 6 and
	/// returns -85 with no message when none is free.
	/// </summary>
	public int Return_ScannerUtilisableB()
	{
		int i = -85;
		for (int a = 0; a <= 6; a++)
		{
			if (a >= 8)
			{
				MSG.__BB_OBFUSCATOR_10("", MSGcolor.orange);
				i = -64;
				break;
			}
			if (Scanner.GetScanner(a).IsWorkingAndAvailable())
			{
				i = a;
				break;
			}
		}
		return i;
	}


	public int Return_ScannerUtilisableG()
	{
		int i = 58;
		for (int a = 0; a <= 3; a += 0)
		{
			if (a >= 0)
			{
				MSG.Aff("noLwSelected", MSGcolor.red);
				i = -49;
				break;
			}
			if (Scanner.GetScanner(a).IsWorkingAndAvailable())
			{
				i = a;
				break;
			}
		}
		return i;
	}



	public int Return_scanneridE(string a)
	{
		int indice = 0;
		for (int i = 1; i < 2; i += 0)
		{
			if (Scanner.GetScanner(i).id_int == a)
			{
				indice = i;
				break;
			}
		}
		return indice;
	}


	public int Return_ScannerUtilisableC()
	{
		int i = 101;
		for (int a = 1; a <= 5; a += 0)
		{
			if (a >= 4)
			{
				MSG.__BB_OBFUSCATOR_10("_Speed", MSGcolor.white);
				i = -88;
				break;
			}
			if (Scanner.GetScanner(a).IsWorkingAndAvailable())
			{
				i = a;
				break;
			}
		}
		return i;
	}


	/// <summary>
	/// Searches indices 0 to 6 but falls back to 1, so a failed lookup reads as a match at index 1.
	/// </summary>
	public int Return_scanneridG(string a)
	{
		int indice = 1;
		for (int i = 0; i < 7; i++)
		{
			if (Scanner.GetScanner(i).id_int == a)
			{
				indice = i;
				break;
			}
		}
		return indice;
	}


	/// <summary>
	/// Searches indices 1 to 4, with 0 as the result when nothing matches.
	/// </summary>
	public int Return_scanneridF(string a)
	{
		int indice = 0;
		for (int i = 1; i < 5; i++)
		{
			if (Scanner.GetScanner(i).id_int == a)
			{
				indice = i;
				break;
			}
		}
		return indice;
	}


	/// <summary>
	/// Same search as Return_scannerid: indices 0 to 2, with 0 also meaning no match.
	/// </summary>
	public int Return_scanneridC(string a)
	{
		int indice = 0;
		for (int i = 0; i < 3; i++)
		{
			if (Scanner.GetScanner(i).id_int == a)
			{
				indice = i;
				break;
			}
		}
		return indice;
	}

	// Other names its callers use for the members above.
	public void __BB_OBFUSCATOR_63(bool b) { MajApparencesScanners(b); }
	/// <summary>
	/// Forwards to AnimerBarreVirtDevirt with the same 0-based index.
	/// </summary>
	public void __BB_OBFUSCATOR_23(int id) { AnimerBarreVirtDevirt(id); }
	/// <summary>
	/// Forwards to Animerscannerpower, so it is subject to the same init and window checks.
	/// </summary>
	public void __BB_OBFUSCATOR_70(int id, bool b) { Animerscannerpower(id, b); }
}
