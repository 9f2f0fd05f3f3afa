/*
 * Ferries virtualized warriors by transporter between the hub territory (VarG.carthage) and
 * surface sectors, one hop at a time, and drives the window's display. Appel points origin,
 * current and destination at the hub and runs a pretend arrival. Each Arrival unloads the warriors
 * queued for the territory just reached and loads ready warriors standing there into the static
 * lgToCarthage or lgToSurface queues. It then picks the next stop with GetNextDestination and
 * passes control to a coroutine on VarG.transporter. Departure plays the travel animations and
 * starts the dot-moving coroutine. End and Raz_FromRestart stop the cycle, and Raz_FromRestart
 * also empties both queues after ejecting anyone still on board.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using IFSCL;
using UnityEngine.UI;
using DG.Tweening;

public class ActionsTransporteur : ActionsF {

	public FTransporteurPrefab graph;
	public GameObject camera3D;

	public bool autoFermeture;
	/// <summary>
	/// origin is where the current hop started, destination is where it is heading, and current is
	/// where the transporter sits; Departure sets current to null while travelling.
	/// </summary>
	public Territoire origin, destination, current;
	/// <summary>
	/// Set by Arrival and Departure and cleared by End and Raz_FromRestart; while it is set, Appel
	/// refuses to start a new run.
	/// </summary>
	public bool actif;
	private List<Territoire> graphTerritoiresLISTE = new List<Territoire> { };

	/// <summary>
	/// Static queues shared across instances: lgToCarthage holds warriors picked up on a surface
	/// sector who wait for the hub, and lgToSurface holds those picked up at the hub who wait for
	/// the next surface stop.
	/// </summary>
	public static List<LyokoGuerrier> lgToCarthage = new List<LyokoGuerrier> { };
	public static List<LyokoGuerrier> lgToSurface = new List<LyokoGuerrier> { };

	public ActionsTransporteur (float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
	   : base (crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget) {
	}

	public override void Initialisation (FContentPrefab fenetreGameObject) {
		base.Initialisation (fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTransporteurPrefab> ();
		camera3D = GameScene.Instance.transporter3D_camLOAD;
		// The 3D camera stays hidden until OnOpenStarted shows it.
		camera3D.SetActive(false);

		graph.loopAudioSource.Stop ();
	}

	public override void Raz_FromRestart () {
		camera3D.SetActive(false);
		actif = false;
		// Passengers for the surface are dropped on a random existing surface sector, or on
		// VarG.foret when none exists.
		foreach (LyokoGuerrier lg in lgToSurface) {
			if (lg.IsVirt () && lg.IsInTransporteur ()) {
				if (VarG.scLyoko.GetExistingSurfaceSector ().Count == 0) {
					lg.GetGuide ().GetOutTransporteur (VarG.foret);
				} else {
					lg.GetGuide ().GetOutTransporteur (VarG.scLyoko.GetExistingSurfaceSector () [UnityEngine.Random.Range (0, VarG.scLyoko.GetExistingSurfaceSector().Count - 1)]);
				}
				lg.justTransported = false;
			}
		}
		foreach (LyokoGuerrier lg in lgToCarthage) {
			if (lg.IsVirt () && lg.IsInTransporteur ()) {
				lg.GetGuide ().GetOutTransporteur (VarG.carthage);
			}
			// Unlike the surface loop above, justTransported is reset here for every queued
			// warrior, not only those still on board.
			lg.justTransported = false;
		}

		lgToSurface.Clear ();
		lgToCarthage.Clear ();
		graph.loopAudioSource.Stop ();
		Fermer (false);
	}
	public override void Execution (bool withErrorMessage = true) {
		// With no surface sector the window does not open at all.
		if (VarG.scLyoko.GetExistingSurfaceSector ().Count == 0) {
			MSG.Aff ("noSurfaceSectorAvailable",MSGcolor.blue);
			return;
		}
		base.Execution (withErrorMessage);
	}
	/// <summary>
	/// fakeDepart is true only when Appel calls this before any travel, so warriors picked up at
	/// the hub go to lgToSurface instead of lgToCarthage.
	/// </summary>
	public void Arrival (bool fakeDepart = false) {
		graph.line.enabled = false;
		actif = true;
		if (destination != null) {
			current = destination;
		} else {
			current = origin;
		}
		audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonScipioBip); // son scipio
		graph.loopAudioSource.Stop();
		Debug.Log ("Arrival at " + current.GetTranslatedName () + " / is fakeDepart: "+fakeDepart);
		graph.preview.transform.DOScale (0, 0.25f).SetEase (Ease.OutBounce).OnComplete (delegate () { // petite animation : on fait disparaitre l'empreinte de la destination en rétrécissement
			graph.preview.SetActive (false);
		});
		// on teste tous les lyokoguerriers, pour voir ceux qui sont arrivés sur la case de destination
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
			// Picks up only virtualized, non-Xana-controlled, not-yet-moved, not-falling, ready
			// warriors standing on the territory just reached.
			if (lg.IsVirt () && !lg.controleXana && !lg.justTransported && !lg.GetGuide ().T_chute.IsRunning () && lg.IsReadyForTransporteur () && lg.GetGuide ().GetTerritoire () == current) {
				if (lg.GetGuide ().GetTerritoire () == VarG.carthage && fakeDepart) {
					lgToSurface.Add (lg);
					Fx_Vmap.create (FxType.transporter, VarG.carthageParam.arena.transform.localPosition, destination, destination.gameObject.layer);
				} else {
					lgToCarthage.Add (lg);
					Fx_Vmap.create (FxType.transporter, current.GetEmplacementByName ("limite").transform.localPosition, destination, destination.gameObject.layer);
				}
				lg.GetGuide ().GetInTransporteur ();
			}
		}
		// After a real trip to the hub, every hub passenger is released with justTransported set
		// and the run ends. On the pretend arrival the code falls through to choose the first
		// surface stop.
		if (current == VarG.carthage) { // si on est arrivé à carthage, on tp tous les lg vers lyoko
			if (!fakeDepart) {
				foreach (LyokoGuerrier lg in lgToCarthage) { // on tp tous les lg qui doivent "revenir" à carthage ( lg only )
					lg.GetGuide ().GetOutTransporteur (current);
					lg.justTransported = true;
				}
				lgToCarthage.Clear ();
				End ();
				return;
			}
		} else { // sinon, on tp tous ceux qui doivent aller à la surface
			// At a surface sector every hub passenger gets off here, so all of them ride to the
			// first surface stop chosen.
			foreach (LyokoGuerrier lg in lgToSurface) {
				lg.GetGuide ().GetOutTransporteur (current);
				lg.justTransported = true;
			}
			lgToSurface.Clear ();
		}

		Debug.Log ("lgToSurface.count " + lgToSurface.Count);
		Debug.Log ("lgToCarthage.count " + lgToCarthage.Count);
		destination = GetNextDestination ();
		Debug.Log ("new destination: " + destination);
		// When the next destination equals the territory just reached, there is nowhere left to go
		// and the run ends.
		if (destination != current) {
			// A return to the hub with nobody to deliver there ends the run instead of travelling
			// empty.
			if (destination == VarG.carthage && lgToCarthage.Count == 0) {
				End ();
				return;
			}
			graph.lwNamesField.text = "";
			foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
				if (lg.IsVirt () && lg.GetGuide ().inTransporteur) {
					graph.lwNamesField.text += lg.nomTraduit + " ";
				}
			}
			graph.transferStepsField.text = current.GetTranslatedName();
			graph.line.enabled = false; // COMMENTEE LA LIGNE DU TRANSPORTEUR
			VarG.transporter.StartCoroutine (VarG.transporter.WaitOnField ());
		} else {
			End ();
		}
	}
	/// <summary>
	/// Checks in this order: with no surface sector it raises the anomaly and returns the hub.
	/// Otherwise it returns the territory of the first warrior in LyokoGuerrier.liste that is
	/// unmoved, virtualized, on the surface and ready. Failing that it returns a random sector when
	/// at the hub, or else the hub. Example: ready warriors on sectors A then B in list order give
	/// A first; once A's warrior has justTransported set, B is returned.
	/// </summary>
	public Territoire GetNextDestination () {
		if (VarG.scLyoko.GetExistingSurfaceSector ().Count == 0) {
			ActionsAnomalie.ExecutionMultiple ("transpImpoSurface");
			return VarG.carthage;
		}
		// regarder dans la liste des lyoko-guerrier si l'un d'eux n'a pas encore bougé lors de cette session du transporteur
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
			if (lg.justTransported == false && lg.IsVirt () && lg.IsOnTerritoireDeSurface ()) {
				LyokoGuide guide = lg.GetGuide ();
				if (lg.IsReadyForTransporteur ()) {
					return guide.GetTerritoire ();
				}
			}
		}
		if (current == VarG.carthage) { // on a personne sur la surface à transporter dans lyoko ET à aller chercher, mais des monstres sur carthage (d'autres animations peut-être?) veulent y aller, on prend un random
			Debug.Log ("on prend une destination random (on a personne à aller chercher sur la surface, par contre on a des gens qui veulent y aller depuis carthage");
			return VarG.scLyoko.GetExistingSurfaceSector () [UnityEngine.Random.Range (0, VarG.scLyoko.GetExistingSurfaceSector ().Count - 1)];
		} else { // sinon, on retourne à carthage, a priori, tout le monde a bougé
			Debug.Log ("plus personne à prendre et - ou à déposer, on retourne sur carthage");
			return VarG.carthage;
		}
	}
	public override void OnCmd_Exe () {
		Appel ();
	}
	public void Appel () {
		// Guards, in order: the transporter procedure is not initialised, a run is already active,
		// or no surface sector exists.
		if (!GestionnaireProcedures.transp.etat) {
			GestionnaireProcedures.transp.Msg_pas_init ();
			return;
		}
		if (actif) {
			GestionnaireProcedures.transp.Msg_deja_init ();
			return;
		}
		if (VarG.scLyoko.GetExistingSurfaceSector ().Count == 0) {
			ActionsAnomalie.ExecutionMultiple ("transpImpoSurface");
			return;
		}
		origin = VarG.carthage;
		current = origin;
		destination = origin;
		// This loop only checks that some ready warrior exists anywhere. Arrival(true) runs at
		// most once, and it loads only the warriors standing on the hub.
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
			if (lg.IsVirt() && lg.IsReadyForTransporteur ()) {
				Arrival (true);
				return;
			}
		}
		Debug.Log ("no character found to SEND to TRANSPORTER");
	}
	public override void OnCloseFinished () {
		camera3D.SetActive (false);
		// Closing the window also ends the transporter procedure.
		GestionnaireProcedures.transp.Terminer (true);
	}
	public override void OnOpenFinished () {
		if (VarG.scLyoko.GetExistingSurfaceSector ().Count == 0) {
			MSG.Aff ("noSurfaceSectorAvailable",MSGcolor.blue);
			return;
		}
		// Opening the window initialises the procedure and immediately calls Appel, so a run
		// starts without a separate command.
		GestionnaireProcedures.transp.Initialiser ();
		Appel ();
	}
	public override void OnOpenStarted () {
		graph.GetComponent<Animator>().Play("transporteurDotToCarthage", -1, 1f);
		destination = null;
		current = null;
		graph.line.enabled = false;
		graph.preview.SetActive (false);
		graph.dot.SetActive (false);
		camera3D.SetActive(true);
		camera3D.GetComponent<Animator>().Play("CamTransporterLoop", -1, 0);
		graph.preview.SetActive (false);
		// Scale zero lets the DOScale(1) in Departure grow the preview from nothing.
		graph.preview.transform.localScale = Vector3.zero;
		graph.ideogrammesAnimator.Play("ideogrammes_idle");
		graph.lwNamesField.text = "";
		graph.transferStepsField.text = "";
		// Clears justTransported for every warrior so a new session can pick each of them up
		// again.
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
			lg.justTransported = false;
		}
	}
	public void UpdateSectorDisplay () {
		foreach (Territoire t in graphTerritoiresLISTE) {
			t.gameObject.SetActive (false);
		}
	}
	private void End () {
		graph.lwNamesField.text = "";
		graph.transferStepsField.text = "";
		Debug.Log ("fini - a pu de lyokoguerriers à aller chercher/déposer");
		actif = false;
		graph.dot.SetActive (false);
		graph.ideogrammesAnimator.Play("ideogrammes_idle");
		// Clears actif and lets the VarG.transporter coroutine close the window; the looping sound
		// is stopped afterwards.
		VarG.transporter.StartCoroutine (VarG.transporter.WaitToClose ());
		graph.loopAudioSource.Stop();
	}
	public void Departure () {
		actif = true;
		// origin takes current when the transporter is standing somewhere; otherwise current falls
		// back to origin.
		if (current != null) {
			origin = current;
		} else {
			current = origin;
		}
		// A hop to the territory the transporter already occupies ends the run instead of moving.
		if (destination == current) {
			End ();
		} else {
			origin = current;
			current = null;
			graph.ideogrammesAnimator.Play("ideogrammes_run");
			// The hub uses the loop clip. Each sector needs an Animator state named
			// "CamTransporter_" plus its lowercase name, or the crossfade has no target.
			if (destination == VarG.carthage) {
				camera3D.GetComponent<Animator>().CrossFade("CamTransporterLoop", 0.5f, 0, 0f);
			} else {
				camera3D.GetComponent<Animator>().CrossFade("CamTransporter_" + destination.GetNom().ToLower(), 0.5f, 0, 0f);
			}
			graph.preview.SetActive (true);
			graph.preview.transform.DOScale(1, 0.25f).SetEase (Ease.OutBounce);
			graph.dot.SetActive (true);
			graph.transferStepsField.text = origin.GetTranslatedName () + " -- " + destination.GetTranslatedName () ;
			graph.lwNamesField.text = "";
			foreach (LyokoGuerrier lg in LyokoGuerrier.liste) {
				if (lg.IsVirt () && lg.GetGuide ().inTransporteur) {
					graph.lwNamesField.text += lg.nomTraduit + " ";
				}
			}
			Debug.Log ("DEPART from " + origin.GetTranslatedName () + " to " + destination.GetTranslatedName ());
			// Chooses the dot animation: one toward the hub, one from sector to sector, and one
			// from the hub to a sector.
			if (destination == VarG.carthage) {
				
				if (current != VarG.carthage) {
					graph.GetComponent<Animator> ().Play ("transporteurDotToCarthage", -1, 0f);
				}

			} else if (origin != VarG.carthage) {

				graph.GetComponent<Animator> ().Play ("transporteurDotToSectorFromSector", -1, 0f);

			} else {

				graph.GetComponent<Animator> ().Play ("transporteurDotToSector", -1, 0f);

			}
			audioSourceFenetre.PlayOneShot (BanqueSonore.Instance.sonScipioBip); // son scipio
			graph.line.enabled = true;
			// MoveDot animates the trip; the looping travel sound runs until Arrival or End stops
			// it.
			VarG.transporter.StartCoroutine (VarG.transporter.MoveDot ());
			graph.loopAudioSource.Play();
		}
	}
}
