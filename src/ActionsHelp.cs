/*
 * Window actions for help pages: builds per-language page paths and keeps the window's help
 * component after initialisation.
 */
using UnityEngine;
using IFSCL;

public class ActionsHelp : ActionsF {

	public FHelpPrefab graph;

	public override void OnOpenFinished(){}

	public override void OnOpenStarted(){}

	public ActionsHelp(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, OSTarget.supercomputer)
	{
	}

	/// <summary>
	/// Page number is zero-padded to two digits: 7 gives a path ending -07, while 123 keeps all
	/// three digits.
	/// </summary>
	public string GetPagePath(int nbPage)
	{
		return "Help/help_"+VarG.langage+"/help_"+VarG.langage+"-"+string.Format("{0:00}", nbPage);
	}

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FHelpPrefab>();
	}
}
