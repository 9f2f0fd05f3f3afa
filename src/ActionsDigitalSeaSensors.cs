using UnityEngine;
using IFSCL;

public class ActionsDigitalSeaSensors : ActionsF
{
	public FDigitalSeaSensorsPrefab graph;
	public bool replikaMode;
	public Supercalculateur selectedSc;

	//==========================

	public override void Initialisation (FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FDigitalSeaSensorsPrefab>();
	}//END Initialisation()

	//==========================

	//usual methods
	public ActionsDigitalSeaSensors (float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer):base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget) { }


	//========================

	//Standard activation/unactivation methods
	public override void OnCloseFinished ()
	{
		// Closing ends the sea sensors procedure before hiding the 3D view, the reverse of
		// opening.
		GestionnaireProcedures.seaSensors.Terminer(true);
		Sensors3D.Hide();

	}//END FermetureTerminee()

	public override void OnOpenStarted ()
	{
		Sensors3D.Display();
		GestionnaireProcedures.seaSensors.Initialiser();
		// Clears text and animation state left from a previous session, since a reopened window
		// reuses the same graph.
		graph.ClearTXT();
		graph.ResetAnims();
	}//END OuvertureCommencee()

	public override void OnOpenFinished ()
	{


	} //END OuvertureTerminee()



	//========================

	//LYOKOCONNECT external stimuli methods

	public override void OnCryptoStart ()
	{
		graph.ClearTXT();
		//the skidbladnir must be created before the crypto can start
		if (VarG.skidbladnir.GetStatus () != VirtualBuildStatus.created) {
			Debug.LogError ("skid should be created at this point for cryptoWORLD to work");
			return;
		}
		//no replika or close worldsc found
		selectedSc = VarG.skidbladnir.linkedLGuide.GetClosestWorldSea (true);
		if (selectedSc == null) {
			Debug.LogError("skid should have close world/replika in the sea to make crypto start working");
			return;
		}

		graph.animator.SetBool("cryptoStarted",true);
		Sensors3D.Instance.OnCryptoStarted ();
	}
	public override void OnCryptoComplete ()
	{
		// selectedSc is set only by OnCryptoStart; if that start returned early, there is no world
		// to enter a code for.
		if (selectedSc == null) {
			Debug.LogError ("supercomputer (replika in sea) undefined while ending cryptoSmasher");
			return;
		}

		graph.animator.SetBool("cryptoCompleted",true);
		Sensors3D.Instance.OnCryptoCompleted ();
		// Runs only after both flags are set, so the code entry is offered for the same world
		// found at crypto start.
		graph.StartEnterCryptoCode (selectedSc);
	}//END ValiderTerme()

	//receive a check request while LyokoConnect wait for user to give the crypto solution
	public override bool CanReceiveCrypto ()
	{
		// While the window is closed the procedure reports it is not initialised and refuses the
		// crypto.
		if (!IsOpen (true)) {
			GestionnaireProcedures.seaSensors.Msg_pas_init ();
			return false;
		}

		return true;
	}//END FenetreNonOccupee()

	public override void Execution (bool withErrorMessage = true)
	{
		// Opens only from state 0; any other state shows the already-open message.
		if (etat == 0) {
			Ouvrir (false);
			return;
		} else {
			MSG.AffDejaOuvert ("", MSGcolor.blue);
		}
	}//END Execution()


	//======================


}//END>FIN>fin//eof//
