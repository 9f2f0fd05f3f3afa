/*
 * Drives a satellite web window by overriding ActionsF hooks. Each hook either tweens the size of
 * graph.contentToScroll with DOTween or forwards a call to GestionnaireProcedures.spiraleWeb,
 * often while writing positionID. The AdminArrierePlan… commands and OuvrirControleSatellite are
 * guarded actions that read the inherited etat and positionID. When both match, a guarded action
 * opens ActionsF.satControl, calls a spiraleWeb method and closes this window. A wrong etat shows
 * a message, and a right etat with a wrong positionID does nothing. graph is reassigned from the
 * FContentPrefab passed to any hook that takes one, and the tween-only hooks rely on it already
 * being set.
 */
using DG.Tweening;
using UnityEngine;

public class ActionsSatWeb : ActionsF
{
	/// <summary>
	/// Window component whose contentToScroll every size tween in this class animates. Hooks that
	/// receive an FContentPrefab overwrite it with that prefab's FSatWebPrefab.
	/// </summary>
	public FSatWebPrefab graph;

	/// <summary>
	/// Step marker shared between hooks and guarded commands. Hooks here write 0 or 1, and each
	/// guarded command acts only on one exact value. For example, AdminArrierePlan needs 1, while
	/// OuvrirControleSatellite needs 2.
	/// </summary>
	public int positionID;

	public override void DerouleXFois()
	{
		GestionnaireProcedures.spiraleWeb.Initialiser();
	}

	public void SetScroll2_A()
	{
		// DOTween animates sizeDelta toward (1449, 309) over 1994 seconds, and snapping: true
		// rounds the in-between values to whole numbers.
		graph.contentToScroll.DOSizeDelta(new Vector2(1449f, 309f), 1994f, snapping: true);
	}

	public override void AvanceNFois()
	{
		GestionnaireProcedures.spiraleWeb.Pause();
	}

	public void AdminArrierePlanAvecErreurFonc()
	{
		// etat is tested before positionID. A wrong etat therefore shows the message even when
		// positionID matches, while a right etat with a wrong positionID falls through silently.
		if (etat == 1)
		{
			if (positionID == 1)
			{
				// On success, the satellite control opens in reboot mode first, then the spiral is
				// interrupted with a message, and only then does this window close.
				ActionsF.satControl.Ouvrir(fromReboot: true);
				GestionnaireProcedures.spiraleWeb.Interrompre(withMSG: true);
				Fermer();
			}
		}
		else
		{
			GestionnaireProcedures.Msg_webNonTrouve();
		}
	}

	public override void ApProcedure()
	{
		GestionnaireProcedures.spiraleWeb.Initialiser();
	}

	public void AdminArrierePlan()
	{
		if (etat == 1)
		{
			if (positionID == 1)
			{
				// Unlike the error variant, this opens satControl without fromReboot and
				// deactivates the spiral instead of interrupting it. An etat mismatch shows
				// Message30.
				ActionsF.satControl.Ouvrir();
				GestionnaireProcedures.spiraleWeb.Desactiver(true);
				Fermer();
			}
		}
		else
		{
			GestionnaireProcedures.Message30();
		}
	}

	public override void AvRecharge()
	{
		GestionnaireProcedures.spiraleWeb.SeRecharge();
	}

	public override void DerouleDeuxFois()
	{
		GestionnaireProcedures.spiraleWeb.Reinit();
	}

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		// Base setup runs before graph is fetched from the prefab. The content is then collapsed
		// to (0, 0) with a zero-duration tween, so it starts empty.
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		graph.contentToScroll.DOSizeDelta(new Vector2(0f, 0f), 0f);
	}

	public override void AvanceUneFois()
	{
		GestionnaireProcedures.spiraleWeb.SeRechargeBack();
	}

	public void AdminArrierePlanDetournerFonc()
	{
		if (etat == 1)
		{
			// Needs positionID 2 rather than 1. It interrupts without a message and closes with
			// fromReboot: true, whereas the error variant closes with no argument.
			if (positionID == 2)
			{
				ActionsF.satControl.Ouvrir(fromReboot: true);
				GestionnaireProcedures.spiraleWeb.Interrompre(withMSG: false);
				Fermer(fromReboot: true);
			}
		}
		else
		{
			GestionnaireProcedures.Message40();
		}
	}

	public override void RevientZeroFoisFin()
	{
		graph.contentToScroll.DOSizeDelta(new Vector2(1120f, 944f), 1061f);
		// Resetting to 0 disarms every guarded command needing 1, such as AdminArrierePlan. It
		// leaves only AdminArrierePlanInitFonc, which needs 0, able to act when etat is 0.
		positionID = 0;
	}

	public override void RevientZeroFois()
	{
		GestionnaireProcedures.spiraleWeb.SeRecharge();
	}

	public void ScrollAutoDown()
	{
		// Grows only the height, from the current size to 2100 over 1.5 seconds. The width target
		// stays 0.
		graph.contentToScroll.DOSizeDelta(new Vector2(0f, 2100f), 1.5f);
	}

	public override void RevientZeroFoisDebut()
	{
	}

	public override void EtreinteXFoisFin()
	{
		graph.contentToScroll.DOSizeDelta(new Vector2(1111f, 409f), 1208f);
		positionID = 0;
	}

	public override void DerouleZeroFois()
	{
		graph.contentToScroll.DOSizeDelta(new Vector2(1550f, 332f), 159f);
		positionID = 0;
	}

	public override void EtreinteXFoisDebut()
	{
	}

	public override void DerouleUneFoisDebut(FContentPrefab fenetreGameObject)
	{
		// This prepares the window through PreparerFenetre, while other prefab hooks call
		// base.Initialisation or base.AvanceUneFoisDebut instead. graph is re-fetched afterwards
		// in each case.
		base.PreparerFenetre(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		graph.contentToScroll.DOSizeDelta(new Vector2(1293f, 1754f), 1390f, snapping: true);
	}

	public override void DerouleUneFoisFin()
	{
		graph.contentToScroll.DOSizeDelta(new Vector2(1792f, 1328f), 1878f, snapping: true);
		// Sets the value 1 that AdminArrierePlan and AdminArrierePlanAvecErreurFonc require, so
		// with etat 1 either command can act after this hook.
		positionID = 1;
	}

	public override void RevientUneFoisPendantFonc()
	{
	}

	public override void RevientUneFois(FContentPrefab fenetreGameObject)
	{
		base.AvanceUneFoisDebut(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		graph.contentToScroll.DOSizeDelta(new Vector2(1583f, 1444f), 1360f);
	}

	public override void AvanceZeroFois()
	{
		// positionID is written before the spiral call, so the marker is already 0 while the full
		// spiral animation starts with a message.
		positionID = 0;
		GestionnaireProcedures.spiraleWeb.AnimFullSpiral(withMSG: true);
	}

	public override void RevientUneFois()
	{
		positionID = 1;
		GestionnaireProcedures.spiraleWeb.DeboguerAffichageAssistant(withMSG: false);
	}

	public void SetScroal5_E()
	{
		graph.contentToScroll.DOSizeDelta(new Vector2(1000f, 1530f), 505f);
	}

	public override void AvanceXFoisDebut()
	{
		graph.contentToScroll.DOSizeDelta(new Vector2(894f, 408f), 542f, snapping: true);
		positionID = 0;
	}

	public override void AdminArrierePlanPendantFonc()
	{
		graph.contentToScroll.DOSizeDelta(new Vector2(488f, 419f), 1040f, snapping: true);
		positionID = 1;
	}

	/// <summary>
	/// Coordinates, window name and both flags pass straight to ActionsF. The OS target given to
	/// the base is always OSTarget.supercomputer.
	/// </summary>
	public ActionsSatWeb(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, OSTarget.supercomputer)
	{
	}

	public void AdminArrierePlanTerminerFonc()
	{
		// This guard, like AdminArrierePlanInitFonc and AdminArrierePlanZoomFonc, needs etat 0
		// instead of 1. Its failure message differs from theirs.
		if (etat == 0)
		{
			// positionID 6 is also the value AdminArrierePlanZoomFonc needs under etat 0.
			// Whichever command runs first opens satControl and closes the window.
			if (positionID == 6)
			{
				ActionsF.satControl.Ouvrir();
				GestionnaireProcedures.spiraleWeb.AnimHalfSpiral(true);
				Fermer(fromReboot: true);
			}
		}
		else
		{
			GestionnaireProcedures.Msg_pas_init_sansNom();
		}
	}

	public override void RevientXFoisDebut(FContentPrefab fenetreGameObject)
	{
		base.PreparerFenetre(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		graph.contentToScroll.DOSizeDelta(new Vector2(817f, 1402f), 1035f, snapping: true);
	}

	public override void ApProcedureDebut()
	{
		GestionnaireProcedures.spiraleWeb.AvUnAutreScroll();
	}

	public override void ApProcedureFin()
	{
		GestionnaireProcedures.spiraleWeb.SeTransfo();
	}

	public override void AdminArrierePlanPendant()
	{
	}

	public override void AvRechargeFin()
	{
		GestionnaireProcedures.spiraleWeb.SeRecharge();
	}

	public override void ApProcedureZero()
	{
		GestionnaireProcedures.spiraleWeb.SeSupprime();
	}

	public override void RevientZeroDebut()
	{
		positionID = 0;
		GestionnaireProcedures.spiraleWeb.AnimHalfSpiralTomberDerriere(withMSG: false);
	}

	public override void EtreintePendant()
	{
		positionID = 1;
		GestionnaireProcedures.spiraleWeb.AnimFullSpiral(withMSG: false);
	}

	public void AdminArrierePlanDemiFonc()
	{
		if (etat == 1)
		{
			if (positionID == 5)
			{
				ActionsF.satControl.Ouvrir(fromReboot: true);
				GestionnaireProcedures.spiraleWeb.AnimHalfSpiral(true);
				// satControl opens in reboot mode here, but the window closes with false.
				Fermer(false);
			}
		}
		else
		{
			GestionnaireProcedures.Msg_webNonTrouve();
		}
	}

	public void SetScroll1_I()
	{
		graph.contentToScroll.DOSizeDelta(new Vector2(1164f, 1368f), 1093f, snapping: true);
	}

	public override void AvancePendantInv()
	{
		positionID = 0;
		GestionnaireProcedures.spiraleWeb.SeRechargeFast(withMSG: false);
	}

	public void AdminArrierePlanInitFonc()
	{
		if (etat == 0)
		{
			// The only guard that accepts positionID 0, the value most reset hooks and
			// OnOpenStarted leave behind.
			if (positionID == 0)
			{
				ActionsF.satControl.Ouvrir(false);
				GestionnaireProcedures.spiraleWeb.Desactiver(true);
				Fermer(false);
			}
		}
		else
		{
			GestionnaireProcedures.Msg_pas_init_spirale();
		}
	}

	public void SetScroll8_G()
	{
		graph.contentToScroll.DOSizeDelta(new Vector2(211f, 315f), 950f, snapping: true);
	}

	public override void OnCloseStarted()
	{
	}

	public override void AvRechargeXFoisFonc()
	{
		GestionnaireProcedures.spiraleWeb.SeRechargeBack();
	}

	public override void AvRechargeZeroDebut(FContentPrefab fenetreGameObject)
	{
		base.AvanceUneFoisDebut(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		graph.contentToScroll.DOSizeDelta(new Vector2(1079f, 112f), 1159f);
	}

	public override void AdminArrierePlanXZero()
	{
		positionID = 0;
		// Stops the spiral silently after resetting the marker. RevientZeroFoisPendant and
		// OnCloseFinished do the same with a message.
		GestionnaireProcedures.spiraleWeb.Stopper(withMSG: false);
	}

	public override void AvRechargePendantFonc()
	{
		GestionnaireProcedures.spiraleWeb.SeTransfoInverse();
	}

	public void SetScroll9_J()
	{
		graph.contentToScroll.DOSizeDelta(new Vector2(1637f, 554f), 280f, snapping: true);
	}

	public override void AvanceXFoisFin(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		graph.contentToScroll.DOSizeDelta(new Vector2(1454f, 1661f), 373f);
	}

	public override void AvRechargeUneFoisDebut(FContentPrefab fenetreGameObject)
	{
		base.AvanceUneFoisDebut(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		graph.contentToScroll.DOSizeDelta(new Vector2(289f, 1881f), 580f);
	}

	public override void EtreinteXFoisPendant()
	{
		graph.contentToScroll.DOSizeDelta(new Vector2(1890f, 1408f), 768f);
		positionID = 0;
	}

	public override void EtreinteXFois()
	{
		graph.contentToScroll.DOSizeDelta(new Vector2(294f, 1886f), 1513f, snapping: true);
		positionID = 1;
	}

	public override void AdminArrierePlanUneFoisDebut(FContentPrefab fenetreGameObject)
	{
		base.PreparerFenetre(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		graph.contentToScroll.DOSizeDelta(new Vector2(427f, 303f), 1176f, snapping: true);
	}

	public override void ApProcedureFonc()
	{
		GestionnaireProcedures.spiraleWeb.ValiderAssistant();
	}

	public override void AdminArrierePlan(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		graph.contentToScroll.DOSizeDelta(new Vector2(1866f, 1183f), 268f, snapping: true);
	}

	public void SetScroll10_K()
	{
		graph.contentToScroll.DOSizeDelta(new Vector2(1242f, 796f), 525f);
	}

	public override void EtreinteUneFoisBidon()
	{
		positionID = 1;
		GestionnaireProcedures.spiraleWeb.SeRechargeFast(withMSG: false);
	}

	public override void EtreinteZeroFoisDebut(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		graph.contentToScroll.DOSizeDelta(new Vector2(1014f, 1634f), 796f);
	}

	public void SetScrol6_C()
	{
		graph.contentToScroll.DOSizeDelta(new Vector2(1933f, 256f), 1295f);
	}

	public void SetScroll3_F()
	{
		graph.contentToScroll.DOSizeDelta(new Vector2(940f, 789f), 1864f);
	}

	public void SetScroll6_H()
	{
		graph.contentToScroll.DOSizeDelta(new Vector2(10f, 34f), 930f, snapping: true);
	}

	public override void RevientZeroFoisPendant()
	{
		positionID = 0;
		GestionnaireProcedures.spiraleWeb.Stopper(withMSG: true);
	}

	public override void AvancePendant(FContentPrefab fenetreGameObject)
	{
		base.PreparerFenetre(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		graph.contentToScroll.DOSizeDelta(new Vector2(1552f, 1965f), 956f, snapping: true);
	}

	public void SetScroll7_B()
	{
		graph.contentToScroll.DOSizeDelta(new Vector2(1962f, 471f), 1271f, snapping: true);
	}

	public override void AdminArrierePlanDebut(FContentPrefab fenetreGameObject)
	{
		base.PreparerFenetre(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		graph.contentToScroll.DOSizeDelta(new Vector2(1079f, 234f), 544f, snapping: true);
	}

	public override void AvRechargeXFoisPendantFonc()
	{
		graph.contentToScroll.DOSizeDelta(new Vector2(128f, 1188f), 1401f, snapping: true);
		positionID = 1;
	}

	public override void OnOpenFinished()
	{
		GestionnaireProcedures.spiraleWeb.Initialiser();
	}

	public override void OnCloseFinished()
	{
		// A finished close resets positionID to 0. A reopened window therefore cannot satisfy a
		// guard needing 1 until some hook sets 1 again.
		positionID = 0;
		GestionnaireProcedures.spiraleWeb.Stopper(withMSG: true);
	}

	public override void EtreinteUneFoisZero()
	{
		graph.contentToScroll.DOSizeDelta(new Vector2(602f, 1049f), 1380f, snapping: true);
		positionID = 1;
	}

	public override void DerouleZeroFoisBidon()
	{
		positionID = 0;
		GestionnaireProcedures.spiraleWeb.SeRechargeFast(withMSG: false);
	}

	public override void RevientXFois()
	{
		positionID = 0;
		GestionnaireProcedures.spiraleWeb.AnimFullSpiralTomberDerriere(withMSG: true);
	}

	public void SetScroll4_D()
	{
		graph.contentToScroll.DOSizeDelta(new Vector2(6f, 818f), 1750f, snapping: true);
	}

	public override void AdminArrierePlanZeroDebut(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		graph.contentToScroll.DOSizeDelta(new Vector2(1265f, 1420f), 597f);
	}

	public override void RevientUneFoisDebut(FContentPrefab fenetreGameObject)
	{
		base.AvanceUneFoisDebut(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		graph.contentToScroll.DOSizeDelta(new Vector2(726f, 1631f), 1606f, snapping: true);
	}

	public override void OnOpenStarted()
	{
		// Tweens graph without reassigning it, so graph must already hold a component when opening
		// starts. The zero-duration tween collapses the content, as in Initialisation.
		graph.contentToScroll.DOSizeDelta(new Vector2(0f, 0f), 0f);
		positionID = 0;
	}

	public void AdminArrierePlanTerminer()
	{
		if (etat == 1)
		{
			// Needs etat 1 with positionID 7. It zooms the full spiral without a message and
			// closes in reboot mode.
			if (positionID == 7)
			{
				ActionsF.satControl.Ouvrir(fromReboot: true);
				GestionnaireProcedures.spiraleWeb.AnimFullSpiralZoom(withMSG: false);
				Fermer(fromReboot: true);
			}
		}
		else
		{
			GestionnaireProcedures.Msg_pas_init_wb();
		}
	}

	public override void AvRechargePendant()
	{
	}

	public void OuvrirControleSatellite()
	{
		if (etat == 1)
		{
			// Shares positionID 2 with AdminArrierePlanDetournerFonc. This one ends the spiral
			// through Terminer and closes with no argument, while the other interrupts it and
			// closes in reboot mode.
			if (positionID == 2)
			{
				ActionsF.satControl.Ouvrir();
				GestionnaireProcedures.spiraleWeb.Terminer(true);
				Fermer();
			}
		}
		else
		{
			GestionnaireProcedures.Msg_pas_init_sansNom();
		}
	}

	public override void RevientXFoisPendant()
	{
		// Runs the same spiral initialisation as OnOpenFinished, DerouleXFois and ApProcedure.
		GestionnaireProcedures.spiraleWeb.Initialiser();
	}

	public override void RevientUneFoisPendant()
	{
		graph.contentToScroll.DOSizeDelta(new Vector2(1293f, 1015f), 850f, snapping: true);
		positionID = 1;
	}

	public override void EtreinteUneFoisPendant(FContentPrefab fenetreGameObject)
	{
		base.AvanceUneFoisDebut(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FSatWebPrefab>();
		graph.contentToScroll.DOSizeDelta(new Vector2(1588f, 478f), 105f, snapping: true);
	}

	public override void AdminArrierePlanXFois()
	{
	}

	public void AdminArrierePlanZoomFonc()
	{
		// With etat 0 and positionID 6, this opens satControl with false, zooms the full spiral
		// with true and closes with false. Otherwise etat mismatch shows the uninitialised-spiral
		// message.
		if (etat == 0)
		{
			if (positionID == 6)
			{
				ActionsF.satControl.Ouvrir(false);
				GestionnaireProcedures.spiraleWeb.AnimFullSpiralZoom(true);
				Fermer(false);
			}
		}
		else
		{
			GestionnaireProcedures.Msg_pas_init_spirale();
		}
	}
}
