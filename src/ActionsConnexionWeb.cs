/*
 * Opens a window whose three buttons open or close the kiwi, television and satWeb actions. The
 * connexionWeb procedure starts when opening finishes and stops when closing finishes. Opening
 * refills the list of dependent actions, and closing closes any of them that are still open.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class ActionsConnexionWeb : ActionsF {

	public FConnexionWebPrefab graph;

	public int positionID;

	public List<ActionsF> dependantActions = new List<ActionsF>();

	public ActionsConnexionWeb (float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base (crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, OSTarget.supercomputer) {
	}

	public override void OnCloseFinished () {

		GestionnaireProcedures.connexionWeb.Stopper (true);
	}

	public override void OnOpenFinished () {

		GestionnaireProcedures.connexionWeb.Initialiser ();
	}

	public override void OnCloseStarted () {
		Debug.Log ("CLOSE");

		// Dependents are closed when closing starts, so none outlives this window. The list is the
		// one refilled by OnOpenStarted.
		foreach (ActionsF actionsF in dependantActions) {

			if (actionsF.IsOpen (false))
				actionsF.Fermer (false);
		}
	}

	public override void Initialisation (FContentPrefab fenetreGameObject) {

		base.Initialisation(fenetreGameObject);
		procedureLink = GestionnaireProcedures.connexionWeb;

		graph = fenetreGameObject.GetComponent<FConnexionWebPrefab>  ();

		graph.textButtons [0].text = "kiwi";
		graph.textButtons [1].text = "tv";
		graph.textButtons [2].text = "satinfo";

		// Listeners are cleared before adding, so repeated Initialisation calls on the same prefab
		// don't stack handlers that would make one click toggle twice.
		graph.buttons [0].onClick.RemoveAllListeners ();
		graph.buttons [1].onClick.RemoveAllListeners ();
		graph.buttons [2].onClick.RemoveAllListeners ();
		graph.buttons [3].onClick.RemoveAllListeners ();

		graph.buttons [0].onClick.AddListener (() => kiwi.ExecuteOrClose());
		graph.buttons [1].onClick.AddListener (() => television.ExecuteOrClose());
		graph.buttons [2].onClick.AddListener (() => satWeb.ExecuteOrClose ());

		graph.buttons [3].gameObject.SetActive (false);
	}

	public override void OnOpenStarted () {

		positionID = 0;

		// Clearing first keeps reopening from duplicating entries.
		dependantActions.Clear ();
		dependantActions.AddMany (new ActionsF[] {
			ActionsF.satControl,
			ActionsF.satPlanif,
			ActionsF.kiwi,
			ActionsF.television,
			ActionsF.satWeb,
		});
	}
}
