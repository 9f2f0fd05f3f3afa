/*
 * Window action that reloads a virtualized warrior once. SetLW picks the warrior and its 3D
 * preview while the window is closed. Execution then starts the reload procedure and opens the
 * window, which shows the preview. Closing first stops the procedure, then hides the preview, ends
 * the procedure and may restore the guide's AP.
 */
using System.Reflection;
using LyokoAPI;
using UnityEngine;
using UnityEngine.UI;

public class ActionsReloadLw : ActionsF
{
	public FReloadLwPrefab graph;
	public int avancement;
	public LyokoGuerrier lg;

    [Obfuscation(Exclude = true, StripAfterObfuscation = false)]
    public override void OnCloseStarted()
	{
		GestionnaireProcedures.reloadLw.Stopper(true);
	}

    [Obfuscation(Exclude = true, StripAfterObfuscation = false)]
    public void SetLW(string a)
	{
		// The target can change only while the window is closed, so an open reload keeps its
		// warrior.
		if (!IsOpen(false))
		{
			lg = LyokoGuerrier.GetByName( a);
			ReloadLw3D.Instance.SetLw(a);
		}
	}

    [Obfuscation(Exclude = true, StripAfterObfuscation = false)]
    public override void Initialisation( FContentPrefab fenetreGameObject)
	{
		base.Initialisation( fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReloadLwPrefab>();
		ReloadLw3D.Instance.Hide();
	}

    [Obfuscation(Exclude = true, StripAfterObfuscation = false)]
    public override void OnCloseFinished()
	{
		ReloadLw3D.Instance.Hide();
		GestionnaireProcedures.reloadLw.Terminer(true);
		// Needs lg set earlier by SetLW. AP is restored only if the warrior is still virtualized
		// and its guide is not being destroyed.
		if (lg.IsVirt() && lg.GetGuide().status != VirtualBuildStatus.inDestruction)
		{
			lg.GetGuide().RegainAllAP();
		}
	}

    [Obfuscation(Exclude = true, StripAfterObfuscation = false)]
    public override void OnOpenStarted()
	{
		ReloadLw3D.Instance.Display();
	}

    public ActionsReloadLw(float crdX = 0, float crdY = 0,string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed,_canDoKeyboardFocus,_osTarget)
	{
	}

    [Obfuscation(Exclude = true, StripAfterObfuscation = false)]
    public override void Execution(bool withErrorMessage = true)
	{
		if (!IsOpen(false))
		{
			if (lg.IsVirt())
			{
				// The flag is set before the window opens, so each warrior gets one reload; later
				// tries only show a message.
				if (!lg.hasReloadedOneTime)
				{
					lg.hasReloadedOneTime = true;
					GestionnaireProcedures.reloadLw.Initialiser();
					ActionsF.reloadLw.Ouvrir(false);
				}
				else
				{
					MSG.Aff("uneSeuleRechargeFleches", MSGcolor.grey);
				}
			}
			else
			{
				MSG.AffMultiple(MSG.GetWord("indispo") + ": " + lg.nomTraduit + " " + MSG.GetWord("pasVirt"), MSGcolor.grey);
			}
		}
		else
		{
			GestionnaireProcedures.reloadLw.Msg_deja_init();
		}
	}


}
