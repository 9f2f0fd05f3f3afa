/*
 * Backs the skid window whose view is FSkidRegenPrefab, in the same shape as the garage window.
 * Setup overrides bind that view into graph after one of three base setup calls. Parameterless
 * bool methods report, on each call, the energy manager's answer for
 * DepensesEnergy.overvehicule.maintien.
 */
using UnityEngine;

public class ActionsSkidRegen : ActionsF
{
    /// <summary>
    /// Null until a setup override runs, or when the window object has no FSkidRegenPrefab
    /// component.
    /// </summary>
    public FSkidRegenPrefab graph;
    /// <summary>
    /// Hides the base member with new, so only calls through an ActionsSkidRegen-typed reference
    /// run this check. Calls through ActionsF reach the base version.
    /// </summary>
    public new bool __BB_OBFUSCATOR_19()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }

    /// <summary>
    /// The base always receives OSTarget.supercomputer; the _osTarget argument is ignored.
    /// </summary>
    public ActionsSkidRegen(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, OSTarget.supercomputer)
    {
    }

    public override void __BB_OBFUSCATOR_4(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }

    public override void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }

    public new bool __BB_OBFUSCATOR_20()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11( DepensesEnergy.overvehicule.maintien );
    }

    public new bool __BB_OBFUSCATOR_11()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }

    public new bool __BB_OBFUSCATOR_12()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11( DepensesEnergy.overvehicule.maintien );
    }

    public override void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }

    public new bool __BB_OBFUSCATOR_21()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }

    public override void __BB_OBFUSCATOR_13(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }

    /// <summary>
    /// Other overrides here call base.Initialisation directly and so bypass this override, each
    /// repeating the graph assignment itself.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }

    public new bool __BB_OBFUSCATOR_16()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11( DepensesEnergy.overvehicule.maintien );
    }

    public override void __BB_OBFUSCATOR_2(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }

    public override void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }

    public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }

    public new bool __BB_OBFUSCATOR_8()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11( DepensesEnergy.overvehicule.maintien );
    }

    public override void __BB_OBFUSCATOR_6(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }

    /// <summary>
    /// The base call targets ActionsF's member, so this does not recurse into itself.
    /// </summary>
    public override void __BB_OBFUSCATOR_0(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }

    public new bool __BB_OBFUSCATOR_10()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11( DepensesEnergy.overvehicule.maintien );
    }

    public override void __BB_OBFUSCATOR_9(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }

    public override void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }

    public new bool __BB_OBFUSCATOR_15()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11( DepensesEnergy.overvehicule.maintien );
    }

    public new bool __BB_OBFUSCATOR_1()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }

    public override void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }

    /// <summary>
    /// The one virtual energy check in this class, reached through ActionsF references. It asks
    /// HasEnoughEnergy afresh on each call and keeps no result.
    /// </summary>
    public override bool AskForEnergy()
    {
         return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }

    public override void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidRegenPrefab>();
    }
}
