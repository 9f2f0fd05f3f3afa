/*
 * Window action that, when initialised, runs the shared window setup and then caches the window's
 * FReboursPrefab component in graph for later use.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using Random = UnityEngine.Random;
using LyokoAPI;




public class ActionsRebours : ActionsF
{
	public FReboursPrefab graph;

    public ActionsRebours(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false,bool _canDoKeyboardFocus = false,OSTarget _osTarget = OSTarget.supercomputer ) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed,_canDoKeyboardFocus,OSTarget.supercomputer)
	{
	}

    [Obfuscation(Exclude = true, StripAfterObfuscation = false)]
    public override void Initialisation( FContentPrefab fenetreGameObject)
	{
		base.Initialisation( fenetreGameObject);
		// The lookup follows the base setup; graph stays null if the window object has no
		// FReboursPrefab.
		graph = fenetreGameObject.GetComponent<FReboursPrefab>();
	}


}
