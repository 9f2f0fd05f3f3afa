/*
 * Runs a timed progress bar for one of three Carthage interface tasks, chosen by StartConfig.
 * StartConfig sets the mode, its hue and a fill rate, then starts the timer. On each tick,
 * UpdateTimersFast grows the bar. When the bar reaches 1 it stops the timer, applies the mode's
 * effect and sends the interface user back. OnOpenStarted resets the bar to a waiting state with a
 * zero rate, so StartConfig has to come after it for the bar to move. Closing the window or losing
 * the interface user ends an unfinished run through Interrompre.
 */
using UnityEngine;
using UnityEngine.UI;

public class ActionsCarthageDataFlux : ActionsF
{
    public FCarthageDataFluxPrefab graph;
    /// <summary>
    /// Fill added per tick before the mode's multiplier and Time.timeScale. It is zero while idle
    /// and 0.005 once StartConfig runs.
    /// </summary>
    public float tauxChargement;

    /// <summary>
    /// Besides pacing ticks, its running state marks a transfer in progress, which Interrompre and
    /// the tick check both test.
    /// </summary>
    public MainTimer T_Intervale = new MainTimer(0.05f);

    public DataFluxConfig config;

    public ActionsCarthageDataFlux(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{

	}

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCarthageDataFluxPrefab>();
        graph.waitText.text = MSG.GetWord("tunnelpasdef") + "...";
    }

    public override void UpdateTimersFast()
    {
        if (T_Intervale.incrementReach())
        {
            // Losing the interface user aborts the transfer. The IsRunning test also ends work on
            // a tick that arrives after the timer was stopped.
            if(TerritoireCarthage.carthageInterfaceUser == null || !T_Intervale.IsRunning())
            {
                Interrompre();
                return;
            }

            switch (config)
            {
                case DataFluxConfig.retrieveData:

                    // Aelita guiding while virtualized doubles the rate. At 0.005 and timeScale 1,
                    // the bar fills in 100 ticks instead of 200.
                    if (IFSCL.VarG.aelita.IsVirt() && TerritoireCarthage.carthageInterfaceUser == IFSCL.VarG.aelita.GetGuide())
                    {
                        graph.fillBar.fillAmount += tauxChargement * 2 * Time.timeScale;
                    }

                    else
                    {
                        graph.fillBar.fillAmount += tauxChargement * Time.timeScale;
                    }

                    if (graph.fillBar.fillAmount < 1)
                    {
                        return;
                    }

                    // If this check is true at completion, the bar restarts from 0 while the timer
                    // keeps running, so the retrieval has to be redone.
                    if (LyokoGuerrierUtilities.IsThereInFrontAndErasing())
                    {
                        graph.fillBar.fillAmount = 0;
                        return;
                    }


                    // Clamps any overshoot from the last increment, such as 1.004, so the bar
                    // shows exactly full.
                    graph.fillBar.fillAmount = 1;

                    T_Intervale.Stop();



                    MSG.Aff("terminerInterface", MSGcolor.blue);


                    if (TerritoireCarthage.carthageInterfaceUser)
                        TerritoireCarthage.carthageInterfaceUser.Reculer_interface(false);




                    // Every warrior whose DNA state is missing gets repaired and announced, so
                    // several can be restored in one completion.
                    foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
                    {
                        if (lg.Dna_getState() == DnaModes.manquant)
                        {
                            lg.DnaEC_FinishRepair(true);

                            MSG.AffMultiple(MSG.GetWord("codesADNvol") + " " + lg.nom + " " + MSG.GetWord("codesADNrecupere"), MSGcolor.blue);
                        }
                    }


                    break;
                case DataFluxConfig.getMaterCodes:

                    if (IFSCL.VarG.aelita.IsVirt() && TerritoireCarthage.carthageInterfaceUser == IFSCL.VarG.aelita.GetGuide())
                    {
                        graph.fillBar.fillAmount += tauxChargement * 2 * Time.timeScale;
                    }

                    else
                    {
                        graph.fillBar.fillAmount += tauxChargement * Time.timeScale;
                    }

                    if (graph.fillBar.fillAmount < 1)
                        return;

                    graph.fillBar.fillAmount = 1;


                    T_Intervale.Stop();

                    MSG.Aff("terminerInterface", MSGcolor.blue);

                    if (TerritoireCarthage.carthageInterfaceUser)
                        TerritoireCarthage.carthageInterfaceUser.Reculer_interface(false);



                    // Only the first completion sets the flag, refreshes the transition texts and
                    // shows the message. Later completions just end the transfer.
                    if (!IFSCL.VarG.carthage.materCodesObtenus)
                    {
                        IFSCL.VarG.carthage.materCodesObtenus = true;

                        ActionsF.transition.UpdateTextesCases();

                        MSG.Aff("materCodesObtained", MSGcolor.blue);
                        return;
                    }

                    break;
                case DataFluxConfig.increaseVehicleRegen:

                    // Triple rate with no guide bonus: 0.005 × 3 per tick reaches 1 after 67 ticks
                    // at timeScale 1.
                    graph.fillBar.fillAmount += tauxChargement * 3 * Time.timeScale;
                    

                    if (graph.fillBar.fillAmount < 1)
                        return;

                    T_Intervale.Stop();

                    MSG.Aff("terminerInterface", MSGcolor.blue);



                    // Resets the compilation time of all three vehicles.
                    IFSCL.VarG.overbike.RazCompilationTime(true);
                    IFSCL.VarG.overboard.RazCompilationTime(true);
                    IFSCL.VarG.overwing.RazCompilationTime(true);

                    if (TerritoireCarthage.carthageInterfaceUser)
                        TerritoireCarthage.carthageInterfaceUser.Reculer_interface(false);
                    break;  
            }
        }
    }

    public void Interrompre(bool fromClose = false)
    {
        // A finished or already interrupted transfer shows no interruption message, and repeat
        // calls do nothing.
        if (!T_Intervale.IsRunning())
            return;


        T_Intervale.Stop();

        MSG.Aff("interruptionInterface", MSGcolor.red);

        // When closing, only the user is sent back. Otherwise anomalies are notified of the
        // interruption and the window is closed.
        if (fromClose)
        {
            if (TerritoireCarthage.carthageInterfaceUser)
                TerritoireCarthage.carthageInterfaceUser.Reculer_interface(false);
        }

        else
        {
            ActionsAnomalie.ExecutionMultiple("interruptionInterface");
            Fermer(false);
        }
    }


    public override void OnCloseStarted()
    {
        Interrompre(true);
    }

    public override void OnOpenStarted()
    {
        // Shows the waiting text and hides the bar until StartConfig picks a mode.
        graph.waitText.enabled = true;

        graph.fillBar.enabled = false;
        graph.fillLoop.enabled = false;

        tauxChargement = 0;

        graph.fillBar.fillAmount = 0;

        MSG.Aff("connexionInterface", MSGcolor.blue);
    }

    public void StartConfig(DataFluxConfig dataFluxType)
    {
        graph.waitText.enabled = false;

        graph.fillBar.enabled = true;
        graph.fillLoop.enabled = true;

        config = dataFluxType;

        // Hue shift tells the modes apart visually: 0 for data retrieval, 100 for mater codes, 260
        // for vehicle regeneration.
        switch (config)
        {
            case DataFluxConfig.retrieveData:
                graph.colorFx._HueShift = 0;
                break;

            case DataFluxConfig.increaseVehicleRegen:
                graph.colorFx._HueShift = 260;
                break;

            case DataFluxConfig.getMaterCodes:
                graph.colorFx._HueShift = 100;
                break;
        }

        tauxChargement = 0.005f;

        T_Intervale.Start();



        PushFront(false);
    }
}
