/*
 * Hologram window controller that holds an auto-mode flag and sends target changes to both Holo3D
 * instances. Initialisation binds the FHoloPrefab component and then turns auto mode off. The
 * map-display and Lyoko connection handlers return at once while auto mode is off.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using IFSCL;
public class ActionsHolo : ActionsF
{
    public FHoloPrefab graph;

    // Automode calls
    public void SetAuto(bool onOff)
    {
        autoMode = onOff;
        // graph must already be assigned here, or this call fails.
        graph.OnAutoModeChanged(onOff);
    }

    /// <summary>
    /// Starts true, but Initialisation sets it to false.
    /// </summary>
    public bool autoMode = true;

    public void OnVmapDisplays(Territoire t)
    {
        if (!autoMode) return;

        bool fg = t == VarG.carthage;
    }

    public void SetTarget(HoloTargetType ht)
    {
        // Both instances get the same target.
        Holo3D.InstanceSc.SetTarget(ht);
        Holo3D.InstanceLab.SetTarget(ht);
    }
    // END Automode calls

    public ActionsHolo(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false,
        bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY,
        Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {
    }

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHoloPrefab>();
        // Must follow the graph assignment, because SetAuto notifies graph.
        SetAuto(false);
    }

    public override void OnOpenFinished()
    {
    }

    public override void OnCloseStarted()
    {
    }

    public void OnLyokoDeconnexionCompleted()
    {
        if (!autoMode) return;
    }
    
    public void OnLyokoConnexionCompleted()
    {
        if (!autoMode) return;
    }
}
