/*
 * Shows a health bar for VarG.franz's guide, taking PV as a value out of 100. Opening snaps the
 * bar to PV. Each timer tick then moves it toward PV by 0.01 times Time.timeScale. The disappear
 * clip plays once when franz is not virtualised or the bar is empty.
 */
using IFSCL;
using UnityEngine;

public class ActionsFranzState : ActionsF
{
    public FFranzStatePrefab graph;

    /// <summary>
    /// Stops the disappear clip from restarting on every tick. Opening and a finished close clear
    /// it.
    /// </summary>
    public bool isDisappearing;

    public override void OnOpenCall()
    {
        isDisappearing = false;
        graph.hpBar.fillAmount = VarG.franz.GetGuide().PV / 100f;
    }

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FFranzStatePrefab>();
        graph.hpBar.fillAmount = 1f;
    }

    public ActionsFranzState(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {
    }

    public override void OnOpenStarted()
    {
        graph.GetComponent<Animator>().Play("hopperStateAppear");
    }

    public override void OnCloseFinished()
    {
        graph.GetComponent<Animator>().Play("hopperStateAppear");
        isDisappearing = false;
    }

    public override void UpdateTimers()
    {
        if (!IsOpen())
        {
            return;
        }

        if (!VarG.franz.IsVirt() || graph.hpBar.fillAmount <= 0f)
        {
            if (!isDisappearing)
            {
                isDisappearing = true;
                graph.GetComponent<Animator>().Play("hopperStateDisappear");
            }
        }
        else if (VarG.franz.IsVirt() && (bool)VarG.franz.GetGuide())
        {
            // For example, going from full to PV 50 takes about 50 ticks when the time scale is 1.
            if (graph.hpBar.fillAmount > VarG.franz.GetGuide().PV / 100f)
            {
                graph.hpBar.fillAmount -= 0.01f * Time.timeScale;
            }
            else if (graph.hpBar.fillAmount < VarG.franz.GetGuide().PV / 100f)
            {
                graph.hpBar.fillAmount += 0.01f * Time.timeScale;
            }
        }
        else if (graph.hpBar.fillAmount > 0.04f)
        {
            graph.hpBar.fillAmount -= 0.01f * Time.timeScale;
        }
        else
        {
            graph.hpBar.fillAmount = 0f;
        }
    }
}
