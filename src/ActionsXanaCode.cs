/*
 * Drives a window that plays an animation, a camera effect and a sound while it opens, and
 * launches an attack once it has finished closing; Initialisation must run before opening, since
 * it sets the graph those hooks use.
 */
using UnityEngine;
using UnityEngine.UI;
using IFSCL;


public class ActionsXanaCode : ActionsF
{
    public FXanaCodePrefab graph;
    public int secteurType;

    public override void OnOpenStarted()
    {
        graph.anm.Play("xanaCodeAnm");
        IFSCL.GameScene.AnimCamGresillement();
    }

    public override void OnCloseFinished()
    {
        // Runs only after the close has finished, so the attack comes after the window is gone.
        Camps.xana.DoAttack();
    }

    public override void OnOpenFinished()
    {
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonXanaCode);
    }

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);

        // Fetches the prefab component and registers this action with it, so each can reach the
        // other.
        graph = fenetreGameObject.GetComponent<FXanaCodePrefab>();
        graph.setAction(this);
    }

    /// <summary>
    /// Constructeur.
    /// </summary>
    public ActionsXanaCode(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, OSTarget.supercomputer)
    {
    }
}
