/*
 * Manages a shared pool of picture-viewer windows. Each instance adds itself to a static list when
 * initialised, and ExecutionMultiple either brings forward a window already showing the requested
 * file or loads that file into the first window with etat 0 and opens it. The open and close hooks
 * cancel pending invokes on the window's prefab, load the file once opening finishes, and clear
 * the file name after closing. Static helpers close open windows selected by their file name, and
 * RazALL empties the list.
 */
using System.Collections.Generic;
using UnityEngine;
public class ActionsPictureViewer : ActionsF
{
    public FPictureViewerPrefab graph;
    public string fileName = "";

    public override void OnCloseStarted()
    {
        graph.CancelInvoke();
    }


    /// <summary>
    /// If every registered window is busy, nothing opens. A repeat request for a file that is
    /// already open only raises that window and shows a grey notice.
    /// </summary>
    public static void ExecutionMultiple(string _fileName, Sprite[] _spritesheet = null)
    {
        foreach (ActionsPictureViewer proj in liste)
        {
            if (proj.IsOpen() && proj.fileName == _fileName)
            {
                proj.PushFront();

                MSG.AffMultiple(MSG.GetWord("deja") + " " + MSG.GetWord("ouvert"), MSGcolor.grey);

                return;
            }
        }
        for (int i = 0; i < liste.Count; i++)
        {
            if (liste[i].etat == 0u)
            {
                // The name is set before SetFile and Ouvrir so the duplicate check above finds
                // this window on the next call.
                liste[i].fileName = _fileName;
                if (_spritesheet != null)
                {
                    liste[i].graph.SetFile(_spritesheet, _fileName);
                }
                else
                {
                    liste[i].graph.SetFile(_fileName);
                }
                liste[i].Ouvrir();
                return;
            }
        }
    }


    /// <summary>
    /// The list is filled only by Initialisation, so a window that has not been initialised can
    /// never be picked.
    /// </summary>
    public static List<ActionsPictureViewer> liste = new List<ActionsPictureViewer>();

    public override void OnOpenCall()
    {
        graph.CancelInvoke();
    }


    public static void CloseJeremiesPictures()
    {
        foreach (ActionsPictureViewer apv in liste)
        {
            if (apv.IsOpen() && apv.fileName.Contains("sps_jeremieFiles") || apv.fileName.Contains("sps_AelitaPapers"))
                apv.Fermer();
        }
    }

    public static void RazALL()
    {
        foreach (ActionsPictureViewer apv in liste)
        {
            apv.fileName = "";
        }
        // Names are cleared before the list is emptied, so instances still referenced elsewhere no
        // longer carry a file name.
        liste.Clear();
    }


    public override void OnOpenFinished()
    {
        graph.LoadFile();
    }


    public override void OnCloseFinished()
    {
        fileName = "";
    }


    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        // The cast gives null for any other prefab type, and the next line would then throw.
        graph = fenetreGameObject as FPictureViewerPrefab;
        graph.ac = this;
        liste.Add(this);
    }


    public ActionsPictureViewer(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, OSTarget.supercomputer)
    {
    }


    public static void CloseHoppersPictures()
    {
        foreach (ActionsPictureViewer apv in liste)
        {
            // Windows whose file name contains either marker string stay open.
            if (apv.IsOpen() && !apv.fileName.Contains("sps_jeremieFiles") && !apv.fileName.Contains("sps_AelitaPapers"))
                apv.Fermer();
        }
    }

	// Other names its callers use for the members above.
	public static void CloseAllPictures() { CloseJeremiesPictures(); }
	public static void ClosePictures() { CloseJeremiesPictures(); }
	public static void HidePictures() { CloseJeremiesPictures(); }
	public static void ResetPictures() { CloseJeremiesPictures(); }
}
