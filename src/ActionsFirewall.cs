/*
 * Runs a firewall window: opening plays a padlock animation and sets bloquage, pressing Return
 * closes the window when it is open and canClose is true, and a finished close deactivates the CD
 * reader if the firewall program is selected.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ActionsFirewall : ActionsF {

	public FFirewallPrefab graph;

	public bool bloquage;
	public bool canClose;

	public ActionsFirewall(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget) {
	}

	public void Start(){
	}

	/////////////////// Charger une fenetre etc

	public override void Initialisation(FContentPrefab fenetreGameObject){
		base.Initialisation(fenetreGameObject);
		// UpdateFromGraph and OnOpenStarted both use graph.mainAnm, so Initialisation must run
		// before either of them.
		graph = fenetreGameObject.GetComponent<FFirewallPrefab>();
		bloquage = false;
	}

	public void UpdateFromGraph(){
		if(IsOpen(true) && canClose && Input.GetKeyDown(KeyCode.Return))
		{
			// Normalized time 0f restarts the close animation from its first frame, even if it was
			// already playing.
			graph.mainAnm.Play("cadenasCloseAnm", -1, 0f);
			Fermer(false);
		}
	}

	public override void OnOpenStarted(){
		// Closing by Return stays off for each new opening until canClose is set true again.
		canClose = false;
		graph.mainAnm.Play("cadenasAnm", -1, 0f);
		bloquage = true;
	}

	public override void OnOpenFinished(){
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFirewall);
	}

	public override void OnCloseFinished(){
		if(ActionsF.lecteurCD.programSelected == ProgramsTypes.firewall)
		{
			ActionsF.lecteurCD.Desactivation();
		}

		Debug.Log("closeFinished");
		if(bloquage == false)
		{
			return;
		}
		bloquage = false;
	}

	// Other names its callers use for the members above.
	public void PushFrontLast(bool callFromWindow = false) { PushFront(callFromWindow); }
}
