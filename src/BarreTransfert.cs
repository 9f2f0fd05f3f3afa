using DG.Tweening;
using IFSCL;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using static MSG;
using CodeStage.AntiCheat.ObscuredTypes;
// Barre de transfert
public class BarreTransfert
{
	public static bool isMoving = false;
	public static bool moved = false;						// faux=en attente, vrai=actif
	public static List<CarteGraph> cartes = new List<CarteGraph>() { };
	private static int lastCardIndexOnTop = 0;              // pour animation sous cadreTransfert concernant la carte n+1 et n-1 par rapport à celle sélectionnée
	public static bool looping = false;						// pour bloquer le loop dans le btn5 event
	public static LyokoGuerrier LGrecherche;				// LG pour laquelle on crée une liste de LG avec systèmes de double carte
	public static Barretransfgraph graph;                   // Graph
	static RectTransform gg;

	// INIT
	public static void Initialisation()
	{
		graph = GameScene.Instance.barreTransfert.GetComponent<Barretransfgraph>();
		gg = graph.GetComponent<RectTransform>();

		// on prend ses cartes (cartes=5 mais on les voit pas toutes)
		cartes.Clear();
		cartes.AddMany(graph.cartetransf1, graph.cartetransf2, graph.cartetransf3, graph.cartetransf4, graph.cartetransf5);
		foreach (CarteGraph c in cartes)
		{
			// et on a les désactive
			c.gameObject.SetActive(true);
			c.DisableClick();
		}

		// on place sur le cadre sauvergarde SANS l'activer
		Raz();
		graph.cadreTransf.SetActive(false);

		// on désactive l'UIelement
		graph.gameObject.SetActive(false);
	}

	////////////////////////////////////////////////////////////////////////////////////////////

	// fonction REMISE à ZERO (BOUTONS, TEXTE, LG SEL, etc) après transfert réussi ou annulation
	public static void Raz(bool fromRvlp = false)
	{
		graph.pushBack();

		moved = false;
		// The procedure is ended and the state flags cleared before the cards are reset.
		// CheckEndMove then calls Terminer again after Raz.
		GestionnaireProcedures.transf.Terminer(true);
		isMoving = false;

		LGrecherche = null;		// On enlève la ligne du LG grisée
		lastCardIndexOnTop = 0;

		// Puts the bar back at its resting position right away, without a tween.
		gg.anchoredPosition = new Vector2(0f, 0f);
		graph.btca.SetActive(false);
		foreach (CarteGraph c in cartes)
		{
			c.gameObject.SetActive(false);
			c.raz();

			// on remet à normale aussi
			c.anim.speed = 1f;
		}

		// The frame is only hidden when asked; Initialisation hides it itself after calling Raz.
		if (fromRvlp)
			graph.cadreTransf.SetActive(false);
	}

	////////////////////////////////////////////////////////////////////////////////////////////

	// Affichage de la barreTransfert (glisse depuis la gauche en fondu, sauf si direct)
	public static void Affichage(bool direct = false)
	{
		if (!graph.gameObject.activeSelf)
		{
			graph.gameObject.SetActive(true);
			if (!direct)
			{
				// The duration is 0, so this tween places the bar off screen to the left before
				// the one-second slide back to the origin.
				gg.DOAnchorPos(new Vector2(-1300f, 0f), 0f, false);
				graph.GetComponent<CanvasGroup>().alpha = 0f;
				gg.DOAnchorPos(new Vector2(0f, 0f), 1f, false).SetEase(Ease.InOutSine);
				graph.GetComponent<CanvasGroup>().DOFade(1f, 1f).SetEase(Ease.InOutSine);
			}
		}
	}

	////////////////////////////////////////////////////////////////////////////////////////////

	public static void CarteIsOnTopTransf(CarteGraph cg = null)
	{
		// A null card throws here, even though cg defaults to null.
		if (cg.LGref != null && cg.LGref == LGrecherche)
		{
			Debug.Log("LGrecherche:" + LGrecherche.nom + "  thisCGindex:" + cg.indexInBarreTransf + "  lastCGIndex:" + lastCardIndexOnTop);
			graph.cadreTransf.GetComponent<Animator>().Play("cadreTransfConfirm", 1, 0f);
			cg.anim.Play("carteGraph_distributeEnd", -1, 0f);   // on joue l'anim tout de suite
			// Freezes every card once the searched character's card is on top, so the chosen card
			// stays under the frame.
			foreach (CarteGraph c in cartes)
				c.anim.speed = 0;

			lastCardIndexOnTop = cg.indexInBarreTransf;         // sauvegarde de la prochaine carte à mettre au dessus
			// The && binds tighter than ||, so the lost sound plays for a lost character or for
			// one under definitive control.
			if (cg.LGref.IsPerdu() || cg.LGref.controleXana && cg.LGref.isDefinitiveControl)
				graph.audioSource.PlayOneShot(BanqueSonore.Instance.sonTransfChoixLost);
			else
				graph.audioSource.PlayOneShot(BanqueSonore.Instance.sonTransfChoixFin);
		}
		else
			cg.anim.Play("carteGraph_distributeEnd", -1, 0f);
	}

	////////////////////////////////////////////////////////////////////////////////////////////

	static void CheckEndMove()
	{
		isMoving = false;
		// Runs when each slide tween completes. moved is the state before this move: true means
		// the bar just slid back, so everything is reset; false means it just opened, so it
		// becomes active.
		if (moved)
		{
			Raz();
			GestionnaireProcedures.transf.Terminer(true);
			AffMultiple(MSG.GetWord("transfsave"), MSGcolor.blue);
		}
		else
		{
			moved = true;
			looping = true;
			Debug.Log("transferList et scanList CLEARED");
			// Opening the bar clears pending transfers and scans, so every proposal starts from an
			// empty list.
			RAZ.Transferts();
		}
	}
	////////////////////////////////////////////////////////////////////////////////////////////

	// fonction btn3 "Proposer"
	public static void PreparerTransferer(string nomperso)
	{
		if (!moved)
			GestionnaireProcedures.transf.Msg_pas_init();
		else
		{
			LGrecherche = LyokoGuerrier.GetByName(nomperso);
			if (LGrecherche.IsVirt())
				AffMultiple(MSG.GetWord("transfimpo") + " : " + LGrecherche.nom + " " + MSG.GetWord("deja") + " " + MSG.GetWord("virtV"), MSGcolor.grey);
			else if (LGrecherche.IsInDevirt())
				return;
			else if (LGrecherche.IsWanabeTransf())
				AffMultiple(MSG.GetWord("transfimpo") + " : " + LGrecherche.nom + " " + MSG.GetWord("deja") + " " + MSG.GetWord("wanabeTransf"), MSGcolor.grey);
			else if (LGrecherche.IsTransf())
				AffMultiple(MSG.GetWord("transfimpo") + " : " + LGrecherche.nom + " " + MSG.GetWord("deja") + " " + MSG.GetWord("transferV"), MSGcolor.grey);
			else if (LGrecherche.IsFront())
				AffMultiple(MSG.GetWord("transfimpo") + " : " + LGrecherche.nom + " " + MSG.GetWord("bloqueEntreMonde"), MSGcolor.grey);
			else
			{
				if (!LGrecherche.IsPerdu())      // Transfert possible plus tard que normalement
				{
					TimeSpan spantime = LGrecherche.GetSpanTime_TillNextVirt();
					if (spantime.TotalHours >= 6)
					{
						ActionsAnomalie.ExecutionMultiple(LGrecherche.nom + " : " + MSG.GetWord("cannotRevirtYet"), AnomalieInfo.TimeLeft, LGrecherche.GetSpanTime_TillNextVirt(), true);
						return;
					}
				}

				if (LGrecherche.IsScan())    // Transfert prévu
					AffMultiple(MSG.GetWord("transfimpo"), MSGcolor.blue);
				else if (LGrecherche.controleXana && LGrecherche.isDefinitiveControl)
					ActionsAnomalie.ExecutionMultiple(MSG.GetWord("transfimpo"), MSG.GetWord("definitiveXanafication"));
				else
				{
					int i = ActionsF.scanners.Return_ScannerUtilisable();
					// 99 is the value Return_ScannerUtilisable gives when no scanner can be used.
					if (i == 99)        // Transfert pas possible tout court
						AffMultiple(MSG.GetWord("scanner") + " " + MSG.GetWord("indispo"), MSGcolor.grey);
					else
					{
						// IsDisponible handles its own refusal, so this returns without a message
						// of its own.
						if (!LGrecherche.IsDisponible(true))
							return;

						// ENLEVER LES CARTES
						foreach (CarteGraph c in cartes)
							c.raz();

						// ln25+: POUR METTRE Toutes LES CARTES EN ACTIVITE SANS SAUVEGARDE
						cartes.Clear();
						// The list is rebuilt from the five fixed card slots, so it always holds
						// exactly five cards in this order.
						cartes.AddMany(graph.cartetransf1, graph.cartetransf2, graph.cartetransf3, graph.cartetransf4, graph.cartetransf5);

						int bcl = 0;
						foreach (CarteGraph c in cartes)
						{
							// Each card takes the first character available for a mission who has
							// no card yet. When there are fewer than five such characters, the
							// remaining cards keep no reference after raz.
							foreach (LyokoGuerrier l in LyokoGuerrier.liste)
							{
								// IsThereCardFor looks at the whole list, including the current
								// card, so no character is dealt twice.
								if (l.IsMissionAvailable() && !IsThereCardFor(l, cartes))
								{
									c.SetLGref(l);
									c.SetToGrey(l.IsPerdu());
									break;
								}
							}
							// on definit la carte sur laquelle nous avons cliqué (peut être utile lors de la gestion du DblClick)
							c.indexInBarreTransf = bcl;
							bcl++;
						}

						// A lost character still gets a card (shown in grey) but is never reserved
						// in a scanner.
						if (LGrecherche.IsPerdu())                          // transfert passage puits
							AffMultiple(MSG.GetWord("transfimpo") + ": " + MSG.GetWord("lgPerdu"), MSGcolor.grey);
						else
						{
							// The name is listed before the scanner confirms the reservation, so
							// IsWanabeTransf refuses a second proposal for the same character.
							IFSCL.VarG.wanabeTransfListe.AddMany(LGrecherche.nom);
							Scanner.GetScanner(i).ConfirmWanabeTransf(LGrecherche.nom);
							if (LGrecherche.factoryGuide)
								LGrecherche.factoryGuide.Entrer_scanner();
							AffMultiple(MSG.GetWord("saveTransf") + " " + LGrecherche.nom, MSGcolor.blue);
							ActionsF.telephone.OnTransferEvent(LGrecherche.nom);
							VarG.arretdefilement = LGrecherche.nom;// on stop l'a défilement pour passer par la lastcarte

							// ON AJOUTE les cartes ainsi que l'eventTrigger, entrainant l'arret du défilement
							if (!graph.btca.activeInHierarchy)
							{
								// on ouvre le cadre transfert
								graph.btca.SetActive(true);
								graph.cadreTransf.SetActive(true);
								graph.cadreTransf.GetComponent<Animator>().Play("cadreTransfStart", -1, 0f);
								graph.audioSource.PlayOneShot(BanqueSonore.Instance.sonTransfDebut);

								// on met active cartes inactive (juste pour le transitionOne open)
								foreach (CarteGraph c in cartes)
								{
									// A card that was already showing jumps to the end of its deal
									// animation before being hidden, so it does not resume halfway
									// through.
									if (c.gameObject.activeSelf)
										c.anim.Play("carteGraph_distribute", -1, 1f);
									c.gameObject.SetActive(false);
									c.GetComponent<CanvasGroup>().alpha = 0;
								}

								cartes[0].gameObject.SetActive(true);
								cartes[0].anim.Play("carteGraph_distributeDelayed", -1, 0f);
							}
							else
							{
								// la carte du milieu
								graph.cadreTransf.GetComponent<Animator>().Play("cadreTransfConfirm", 1, 0f);

								// speedup
								foreach (CarteGraph c in cartes)
									c.anim.speed = 1f;
							}

							// Modification contenu transitionOne en fonction de la nouvelle sélection de personnage
							if (ActionsF.transition.etat == 1)
								ActionsF.transition.UpdateCasesNoms();
						}
					}
				}
			}
		}
	}

	public static void Transfbtn1()
	{
		BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonBarreTransfertButton);
		// The bar may be closed while the transition is open, but not opened.
		if (ActionsF.transition.etat == 0 || moved)
			MoveTransfBar();
		else
			AffMultiple(MSG.GetWord("fTransitionOpen") + "- " + MSG.GetWord("procTransfImpo"), MSGcolor.grey);
	}

	public static void Transfbtn2()
	{
		//anomalie

		BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonBarreTransfertButton);
		if (ActionsAnomalie.activation)
		{
			// on désactive les anomalies
			ActionsAnomalie.activation = false;
			AffMultiple(MSG.GetWord("fAnomalieDesactiv"), MSGcolor.blue);
		}
		else
		{
			// on active les anomalies
			ActionsAnomalie.activation = true;
			AffMultiple(MSG.GetWord("fAnomalieActiv"), MSGcolor.blue);
		}
	}

	public static void Transfbtn3()
	{
		BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonBarreTransfertButton);
		if (ActionsF.transition.autoCloseVirtDevirt)
		{
			// on desactive virt devirt auto close
			ActionsF.transition.autoCloseVirtDevirt = false;
			AffMultiple(MSG.GetWord("fermeLinkAuto") + ": " + MSG.GetWord("desactiv"), MSGcolor.blue);
		}
		else
		{
			// on active virt devirt auto close
			ActionsF.transition.autoCloseVirtDevirt = true;
			AffMultiple(MSG.GetWord("fermeLinkAuto") + ": " + MSG.GetWord("activ"), MSGcolor.blue);
		}
	}

	public static void Transfbtn4()
	{
		BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonBarreTransfertButton);
		ActionsF.connexionLyoko.ExecuteOrClose();
	}

	////////////////////////////////////////////////////////////////////////////////////////////

	static bool IsThereCardFor(LyokoGuerrier _lg, List<CarteGraph> _listeCGG)
	{
		foreach (CarteGraph card in _listeCGG)
		{
			if (card.LGref == _lg)
				return true;
		}

		return false;
	}

	public static void CallNextCard(int previousCardIndex)
	{
		// Only deals while the bar is open; MoveTransfBar clears looping before sliding out, so a
		// finishing animation does not start another card.
		if (!looping)
			return;
		// Wraps around: with 5 cards, previousCardIndex 0..3 shows card index+1, while 4 (the
		// last) goes back to card 0, so cards keep being dealt in a loop.
		if (cartes.Count + 1 > previousCardIndex + 2)
		{
			cartes[previousCardIndex + 1].GetComponent<CanvasGroup>().alpha = 0;
			cartes[previousCardIndex + 1].gameObject.SetActive(true);
			cartes[previousCardIndex + 1].anim.Play("carteGraph_distribute", -1, 0f);
		}
		else
		{
			cartes[0].GetComponent<CanvasGroup>().alpha = 0;
			cartes[0].gameObject.SetActive(true);
			cartes[0].anim.Play("carteGraph_distribute", -1, 0f);
		}
	}

	////////////////////////////////////////////////////////////////////////////////////////////

	public static void MoveTransfBar()
	{
		if (!ActionsF.connexionLyoko.etatConnexion)
			AffMultiple(MSG.GetWord("indispo") + " " + MSG.GetWord("connexionLyoko") + " " + MSG.GetWord("noinit"), MSGcolor.grey);
		else if (VarG.isFl)
			return;
		else if (!isMoving)
		{
			// déplace barre transfert
			isMoving = true;
			graph.pushFront();
			if (moved)
			{
				GestionnaireProcedures.transf.Initialiser();
				// Closing the bar reopens every scanner and drops the current search before
				// sliding back.
				Scanner.OpenAll();
				LGrecherche = null;
				looping = false;

				// speed rewind
				foreach (CarteGraph c in cartes)
					c.anim.speed = 1f;

				if (graph.cadreTransf.activeSelf)
				{
					graph.cadreTransf.GetComponent<Animator>().Play("cadreTransfReverse", -1, 0f);
					graph.audioSource.PlayOneShot(BanqueSonore.Instance.sonTransfEnd);
				}

				BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonBarreTransfertSlideOut);
				gg.DOAnchorPos(new Vector2(0f, 0f), 1f, true).OnComplete(CheckEndMove).SetEase(Ease.InOutSine);
			}
			else
			{
				BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonBarreTransfertSlideIn);
				// Slides up by 200 to open. The snapping flag is true here, unlike in Affichage.
				gg.DOAnchorPos(new Vector2(0f, 200f), 1f, true).OnComplete(CheckEndMove).SetEase(Ease.InOutSine);
			}
		}
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void Reinitialiser() { Initialisation(); }
	public static void FreeCursor() { Initialisation(); }
}
