/*
 * Tracks a power-plant overload counter from 0 to 100 and shows it in a window. While XANA has a
 * PowerPlantOverload attack, each charge tick adds one and beeps if the window is open, and
 * reaching 100 ends the game. When the attack is gone, the fast discharge timer counts the value
 * back down and closes the window at zero. After every change, updateM and majTXT redraw the
 * animation, the text and the gauge through the prefab that Initialisation finds, so
 * Initialisation must run first.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;






public class ActionsReseauElec : ActionsF
{

    public FReseauElecPrefab graph;

    /// <summary>
    /// activerCharge starts this slow tick; it stops on game over, when the attack ends, or on
    /// restart.
    /// </summary>
    public MainTimer T_charge = new MainTimer(10);
    public MainTimer T_decharge = new MainTimer(0.1f);

    /// <summary>
    /// The overload counter stays within 0..100. At 50 or more the animation turns red, and the
    /// gauge height is decompte/100.
    /// </summary>
    public float decompte;

   public ActionsReseauElec(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
      : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
   {
   }

    public override void OnOpenStarted()
    {
       updateM();
    }

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FReseauElecPrefab>();
    }

    public override void UpdateTimersFast()
    {

        if (T_decharge.incrementReach())
        {
            // Values of 1 or less snap to 0, so a counter of 1 ends the discharge: the timer stops
            // and the window closes.
            if (decompte <= 1)
            {
                decompte = 0;
                T_decharge.Stop();
                Fermer(false);
            }
            else
            {
                decompte--;
                if (IsOpen(false))
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectriqueInvert);
                }
            }

            updateM();
        }

        if (T_charge.incrementReach())
        {
            if (Camps.xana.HasAttackOfType(TowerTypeAttack.PowerPlantOverload))
            {
                // Game over fires on the tick that starts at 99 or more: 99 becomes 100, and both
                // timers stop before the game-over call.
                if (decompte >= 99)
                {
               
                    decompte = 100;
                    T_charge.Stop();
                    T_decharge.Stop();
                    IFSCL.GameScene.GameOver(MSG.GetSentence("gameOver_explosion"), true, false);

                }
                else
                {
                    decompte++;
                    if (IsOpen(false))
                    {
                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);
                    }
                }
            }
            else
            {
                // Once the attack is over, the discharge timer takes over and lowers the counter
                // from its next tick.
                desactiverCharge();
            }
            updateM();
        }
    }


    public override void OnCloseFinished()
    {
    }

    public override void Raz_FromRestart()
    {
        decompte = 0;
        T_charge.Stop();
        T_decharge.Stop();
    }



    public void desactiverCharge()
    {
        T_charge.Stop();
        T_decharge.Start();
    }

    public void activerCharge()
    {
        Debug.LogWarning("///////////////////////////////activerCharge////////////////////");
        T_decharge.Stop();
        T_charge.Start();
        Execution(false);
    }

    public void updateM()
    {
        if (graph.gameObject.activeInHierarchy)
        {
            if (decompte >= 50)
            {
                graph.animator.Play("elecLoopLinesRed");
            }
            else
            {
                graph.animator.Play("elecLoopLines");
            }
        } 
            majTXT();
    }

    public void majTXT()
    {
        // The two-digit format shows 7 as 07 and 100 as 100.
        graph.chargeTXT.text = string.Format("{0:00}", decompte);
        graph.chargeJauge.transform.localScale = new Vector3(1, decompte / 100f, 1);
    }


}
