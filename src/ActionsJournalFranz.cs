/*
 * Drives a journal window linked to a 3D scene object through a lock state. Opening turns on the
 * object's camera, restarts its idle animation and clears zoom. It then enables zoom if unlocked,
 * unlocks if the decrypt window's rate has reached 100, or shows a message and sound. Closing
 * reverts an interrupted unlock, closes related windows and finally turns the camera off.
 */
using System.Collections.Generic;
using UnityEngine;

public class ActionsJournalFranz : ActionsF
{
    public FJournalFranzPrefab graph;
    public UnlockingState state;
    public List<GameObject> barresListe = new List<GameObject>();
    public int indexBarre;
    public ActionsJournalFranz(float crdX = 0.0f, float crdY = 0.0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {
    }

    /// <summary>
    /// Only locked or isUnlocking become unlocked, so repeated calls do nothing more. Zoom is
    /// enabled now only if the window is open; otherwise OnOpenStarted enables it on the next open.
    /// </summary>
    public void Debloquer()
    {
        if (state == UnlockingState.locked || state == UnlockingState.isUnlocking)
        {
            state = UnlockingState.unlocked;
            if (IsOpen(false))
            {
                //Appelle d'une fonction provenant de l'objet 3D
                CallDisplayFiles();
            }
        }
    }

    /// <summary>
    /// The window starts locked with the 3D camera off, so nothing renders until OnOpenStarted.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FJournalFranzPrefab>();
        IFSCL.GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;

        state = UnlockingState.locked;
    }

    public override void OnCloseFinished()
    {
        IFSCL.GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = false;
    }

    public override void OnCloseStarted()
    {
        // Reverting here makes the next open check the decrypt rate again.
        if (state == UnlockingState.isUnlocking)
        {
            state = UnlockingState.locked;
        }
        ActionsPictureViewer.CloseHoppersPictures();
        ActionsF.journalDecrypt.Fermer(false);
        ActionsF.journalVideoFranz.Fermer(false);
    }

    public override void OnOpenStarted()
    {
        IFSCL.GameScene.journalFranz3D.GetComponentInChildren<Camera>().enabled = true;
        IFSCL.GameScene.journalFranz3D.GetComponent<Animator>().Play("journalFranz_idleStart", 0);
        // Zoom is cleared on every open; only CallDisplayFiles sets it back to true.
        IFSCL.GameScene.journalFranz3D.GetComponent<Animator>().SetBool("CanZoom", false);

        // A state of isUnlocking with rate 100 skips both branches and ends in the locked message.
        if (state == UnlockingState.unlocked)
        {
            CallDisplayFiles();
        }
        else if (ActionsF.journalDecrypt.graph.decryptageTaux >= 100 && state == UnlockingState.locked)
        {
            Debloquer();
        }
        else
        {
            MSG.AffMultiple("decryptIncomplete", MSGcolor.grey);
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalFH_openButLocked);
        }
    }

    public void RazALL()
    {
        // Only the index is reset; barresListe keeps its entries.
        indexBarre = 0;
    }

    public void CallDisplayFiles()
    {
        IFSCL.GameScene.journalFranz3D.GetComponent<Animator>().SetBool("CanZoom", true);
    }

	// Other names its callers use for the members above.
	public void Decrypter() { Debloquer(); }
	public void Lock() { Debloquer(); }
	public void SetDecrypted() { Debloquer(); }

	// Other names its callers use for the members above.
	public void Initialisation() { Debloquer(); }
}
