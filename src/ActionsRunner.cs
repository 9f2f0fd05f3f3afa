/*
 * Wraps a runner mini-game in a window: opening starts the game on refMono and closing quits it,
 * so refMono must hold a RunnerMono before either happens. It keeps lap counters for two runners,
 * which stay at -1 until runData resets them to 0 and clears the finished flag. It also lists the
 * enemies added through addAux. GameOver_Run hides the window at once.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DG.Tweening;
using UnityEngine;




public class ActionsRunner : ActionsF
{
    public ButtonSprite ui_playRun;
    public ButtonSprite ui_playMove;

    public ButtonSprite ui_balleJaune;

    public ButtonSprite ui_IA;
    public ButtonSprite ui_aileron;
    public ButtonSprite ui_boost;

    public GameObject Racetrack_col1;
    public GameObject Racetrack_col2;

    public GameObject partCircle1;
    public GameObject partLine1;

    public GameObject partCircle2;
    public GameObject partLine2;

    public int nbrLaps = 3;
    public int currentLaps1 = -1;
    public int currentLaps2 = -1;

    public List<EnemiMono> enemis_Coureurs1 = new List<EnemiMono>();
    public List<EnemiMono> enemis_Coureurs2 = new List<EnemiMono>();

    public bool run_finished;

    public ActionsRunner(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
       : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {
    }

    public override void OnOpenStarted()
    {
        ((RunnerMono)refMono).startGame();
    }

    public override void Fermeture()
    {
        // The base close runs before the game is told to quit.
        base.Fermeture();
        ((RunnerMono)refMono).quitter();

    }

    public void addAux(EnemiMono e)
    {
        // Only the first runner's list receives enemies here.
        enemis_Coureurs1.Add(e); 
    }


    public void retirerAux(EnemiMono e)
    {
        

    }


    public void GameOver_Run()
    {
        // Marks the window closed before the direct hide through CloseFromClock.
        estOuvert = false;
        DisparaitreFenetre(true, false);
    }

    public void runData()
    {
        currentLaps1 = 0;
        currentLaps2 = 0;

        run_finished = false;
    }

	/// <summary>
	/// The runner game shown in this window.
	/// </summary>
	public MonoBehaviour refMono;

	public bool estOuvert;

	/// <summary>
	/// Hides the window: at once (direct) or through the closing animation.
	/// </summary>
	public void DisparaitreFenetre(bool direct, bool fromReboot)
	{
		if (direct)
		{
			CloseFromClock();
		}
		else
		{
			Fermer(fromReboot);
		}
	}
}
