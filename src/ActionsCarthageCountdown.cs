using UnityEngine;

public class ActionsCarthageCountdown : ActionsF
{
    public FCarthageCountdownPrefab graph;
    /// <summary>
    /// Set in Initialisation from the saved countdown design option, where a value of 1 selects the
    /// variation layout; it also decides which window size OnOpenCall applies.
    /// </summary>
    public bool variationActive;

    public ActionsCarthageCountdown(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, OSTarget.supercomputer)
    {
    }

    public override void OnOpenFinished()
    {

    }

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        // The component lookup must happen here, because OnOpenStarted and OnOpenCall read graph
        // without checking it for null.
        graph = fenetreGameObject.GetComponent<FCarthageCountdownPrefab>();
        variationActive = SavedSettingsOptions.countdownDesign.currentValue == 1;
        // Exactly one of the two layout groups stays active, chosen by variationActive.
        graph.ensemble_basic.SetActive(!variationActive);
        graph.ensemble_variation.SetActive(variationActive);
    }

    public override void Execution(bool withErrorMessage = true)
    {
        // The window opens only when etat is 0; any other value shows the blue already-open
        // message instead.
        if (etat == 0)
        {            
            // Opening also requires the virtual access procedure's state to be true; otherwise
            // that procedure shows its not-initialised message.
            if (GestionnaireProcedures.virtualAccess.etat)
            {
                Ouvrir(false);
            }
            else
            {
                GestionnaireProcedures.virtualAccess.Msg_pas_init();
            }           
        }
        else
        {
            MSG.AffDejaOuvert("", MSGcolor.blue);
        }
    }

    public override void OnOpenStarted()
    {
        base.OnOpenStarted();
        // The yellow bar is shown, and the timer animation started, only while the maze countdown
        // timer is running.
        if (IFSCL.VarG.scLyoko.mazeManager.T_countdown.IsRunning())
        {
            graph.GetCountdownObj().StartTimerAnm();
            graph.GetBarretteJaune().SetActive(true);
        }
        else
        {
            graph.GetBarretteJaune().SetActive(false);
        }
    }

    public override void OnOpenCall()
    {
        if (variationActive)
        {
            // The variation layout uses a 700 by 400 window, against 512 by 300 for the basic one.
            ChangerTailleOriginelle(700f,400f, false, true);
            graph.GetComponent<RectTransform>().rect.Set(0, 0, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.x, graph.ensemble_variation.GetComponent<RectTransform>().rect.size.y);
        }
        else
        {
            ChangerTailleOriginelle(512f,300f, false, true);
            graph.GetComponent<RectTransform>().rect.Set(0, 0, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.x, graph.ensemble_basic.GetComponent<RectTransform>().rect.size.y);
        }
    }

    public override void OnCloseStarted()
    {

    }
}
