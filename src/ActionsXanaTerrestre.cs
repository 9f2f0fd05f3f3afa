/*
 * Drives a window that reports the status of an attack on a tower and, when it is triggered, runs
 * a last-chance countdown that ends in game over. OnOpenStarted resets the labels and reparents
 * the bottom bar. While the window is open, UpdateTimersFast picks one display per tick, in
 * priority order: the running countdown, the attack passed to SetAttack, or a no-tower state. When
 * neither an attack nor the no-tower conditions apply, the window plays its end animation through
 * Annuler. LaunchLastChance resets and starts the countdown, and Raz_FromRestart stops it.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ActionsXanaTerrestre : ActionsF
{
    public FXanaTerrestrePrefab graph;

    //Last Chance Timer
    public int cR_secondes = 60;
    /// <summary>
    /// Counts hundredths of a second: it drops by deltaTime*100 each tick and wraps back to 99 when
    /// a second is taken off.
    /// </summary>
    public float cR_milisecondes = 100;
    /// <summary>
    /// While this timer reports reach, the countdown display overrides every other state in
    /// UpdateTimersFast.
    /// </summary>
    public MainTimer T_lastChance = new MainTimer(0f);

    public AttaqueTour sp;

    /// <summary>
    /// Set by the first Annuler call and cleared on open and close, so the end animation and sound
    /// play once per opening even though UpdateTimersFast can call Annuler every tick.
    /// </summary>
    private bool isCancelling = false;

    public ActionsXanaTerrestre(float crdX = 0.0f, float crdY = 0.0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : 
        base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget) { }


    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FXanaTerrestrePrefab>();
    }

    public override void OnOpenStarted()
    {
        isCancelling = false;//at open
        graph.tooMuch.text = "";
        graph.sbchargeXana.enabled = false;
        graph.sbcharge.DOFade(1, 0);

        graph.TXT.gameObject.SetActive(true);
        graph.crbSec.gameObject.SetActive(false);
        graph.crbMSec.gameObject.SetActive(false);

        //ajuste la barre du bas
        graph.sbbarre.transform.SetParent(GetBarreBasse().transform, true);
        // The reduced layout squashes the bar vertically to 0.65 of its height.
        if (isTailleReduite())
        {
            graph.sbbarre.transform.localScale = new Vector3(1, 0.65f, 1);
        }
        else
        {
            graph.sbbarre.transform.localScale = new Vector3(1, 1, 1);
        }
        // Keeps the bar's x after reparenting but pins y to -8 and z to 1.
        graph.sbbarre.transform.localPosition = new Vector3((float)graph.sbbarre.transform.localPosition.x, -8f, 1f);

        // seuilDegats is a percentage, so 40 fills the bar to 0.4.
        graph.sbcharge.fillAmount = (float)IFSCL.VarG.scLyoko.seuilDegats / 100f;
        graph.anim.Play("xana_spectreAnmLoop");
    }

    public override void OnCloseFinished()
    {
        isCancelling = false;//at close
        Debug.Log("CLOSE");
        graph.anim.Play("xana_spectreAnmLoop");
        graph.objectif.text = "";
        graph.tooMuch.text = "";

        sp = null;
    }


    public override void UpdateTimersFast()
    {
        if (!IsOpen(false)) { return; } //pour la reactive en cours d'action

        if (T_lastChance.incrementReach())
        {
            graph.sbchargeXana.enabled = false;
            // Swaps the text panel for the countdown labels only on the first countdown tick.
            if (graph.TXT.gameObject.activeSelf) { graph.TXT.gameObject.SetActive(false); graph.crbSec.gameObject.SetActive(true); graph.crbMSec.gameObject.SetActive(true); }
            graph.sbcharge.fillAmount = 1;

            graph.objectif.text = MSG.GetWord("objLastChanceRTTP").ToUpper();
            graph.tooMuch.text = MSG.GetWord("tooMuchDamages").ToUpper();
            // The labels are written before the decrement, so they show the previous tick's value;
            // "{0:00}" rounds the float, so 42.7 displays as 43.
            graph.crbSec.text = string.Format("{0:00}", cR_secondes);
            graph.crbMSec.text = ":" + string.Format("{0:00}", cR_milisecondes);

            // Borrowing works like a clock: at 5 seconds with hundredths at or below 0, the next
            // tick shows 4:99. When both reach 0, the timer stops and the game ends.
            if (cR_milisecondes <= 0)
            {
                if (cR_secondes <= 0)
                {
                    cR_secondes = 0;
                    cR_milisecondes = 0;

                    T_lastChance.Stop();
                    Raz_FromRestart();

                    IFSCL.GameScene.GameOver(MSG.GetSentence("gameOver_spectre"), true, false);
                }
                else
                {
                    cR_milisecondes = 99f;
                    cR_secondes -= 1;
                }
            }
            else
            {
                cR_milisecondes -= Time.deltaTime * 100;
            }

            // Returning here stops the attack or no-tower display from overwriting the countdown.
            return;
        }



        if (sp != null && sp.typeAttaque != TowerTypeAttack.Undefined && !sp.recyclable)
        {
            // These two attack types have no tower threshold to show, so the no-tower state is
            // used.
            if (sp.typeAttaque == TowerTypeAttack.Meteore || sp.typeAttaque == TowerTypeAttack.PowerPlantOverload)
            {
                KeepWithoutTower();
                return;
            }

            graph.sbchargeXana.enabled = false;
            graph.sbcharge.fillAmount = IFSCL.VarG.scLyoko.seuilDegats / 100f;

            if (sp.GetNom() != "noName")
            {
                if (!graph.TXT.gameObject.activeSelf) { graph.TXT.gameObject.SetActive(true); graph.crbSec.gameObject.SetActive(false); graph.crbMSec.gameObject.SetActive(false); }

                graph.objectif.text = MSG.GetWord("objDesactiveTour");
                // The threshold is shown out of 1000: 45.6 becomes (int)456, displayed as
                // "0456/1000". The cast truncates, so 45.67 also gives 0456.
                graph.TXT.text = "" + sp.GetNom() + ": \n <size=20><i>" + sp.GetEtatNom() + "</i></size> \n " + MSG.GetWord("seuilDegats") + ": \n <size=20><i>" + string.Format("{0:0000}", (int)(sp.supercalculateurLink.seuilDegats * 10)) + "/1000</i></size> \n ";
            }

        }
        else
        {
            if (Meteore.liste[1] == null) { Debug.Log("error init Meteore for XanaTerrestre"); }

            // A zero target id or a running charge timer keeps the no-tower display; otherwise the
            // window ends through Annuler.
            if (Meteore.liste[1].cibleID == 0 || ActionsF.reseauElectrique.T_charge.IsRunning())
            {
                //PAS de tour selectionnée = affiche rien
                KeepWithoutTower();
            }
            else // Terminator inactif = passe au stade d'après Annule
            {
                Annuler();
            }

        }
    }//end method


    #region BUTTONS Actions et Actions_Cancel

    public void Annuler()
    {
        if (IsOpen(false) && !isCancelling)
        {
            isCancelling = true;
            graph.anim.Play("xana_spectreAnmEnd");

            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSpectreEnd);
        }
    }

    #endregion



    #region LAST CHANCE


    public void LaunchLastChance()
    {
        // Each launch restarts from 60 seconds and 99 hundredths, whatever was left from a
        // previous run.
        cR_secondes = 60;
        cR_milisecondes = 99f;

        Execution(false);

        T_lastChance.Start();
    }

    public void SetAttack(AttaqueTour atk)
    {
        sp = atk;
    }

    #endregion

    public void KeepWithoutTower()
    {
        graph.objectif.text = MSG.GetWord("damagesIndispo");
        graph.tooMuch.text = "";
        graph.sbcharge.fillAmount = 1;
        // Enables the Xana charge image over a full bar and hides both the text panel and the
        // countdown labels.
        graph.sbchargeXana.enabled = true;
        graph.TXT.gameObject.SetActive(false);
        graph.crbSec.gameObject.SetActive(false);
        graph.crbMSec.gameObject.SetActive(false);
    }

    public override void Raz_FromRestart()
    {
        // Only stops the timer; the countdown values stay as they are until LaunchLastChance
        // resets them.
        T_lastChance.Stop();
    }
}
