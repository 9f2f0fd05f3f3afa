using UnityEngine;

public class ActionsSkidGarage:ActionsF
{ 
    /// <summary>
    /// View component of the garage window. Every setup override writes it after its base call, and
    /// it is null until one of them has run, or if the object lacks FSkidGaragePrefab.
    /// </summary>
    public FSkidGaragePrefab graph;

    /// <summary>
    /// Declared new rather than override. A call made through an ActionsF-typed variable binds to
    /// the base member, and only a call through an ActionsSkidGarage-typed reference runs this
    /// energy check.
    /// </summary>
    public new bool __BB_OBFUSCATOR_35()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }

    public override void __BB_OBFUSCATOR_52(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public new bool __BB_OBFUSCATOR_41()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11( DepensesEnergy.overvehicule.maintien );
    }

    public new bool __BB_OBFUSCATOR_62()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }

    public override void __BB_OBFUSCATOR_34(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public override void __BB_OBFUSCATOR_1(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public override void __BB_OBFUSCATOR_32(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public new bool __BB_OBFUSCATOR_39()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11( DepensesEnergy.overvehicule.maintien );
    }

    public new bool __BB_OBFUSCATOR_54()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }

    /// <summary>
    /// Calls base.Initialisation, the same base setup that the Initialisation override uses, then
    /// binds graph.
    /// </summary>
    public override void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public new bool __BB_OBFUSCATOR_67()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11( DepensesEnergy.overvehicule.maintien );
    }

    public override void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public new bool __BB_OBFUSCATOR_64()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11( DepensesEnergy.overvehicule.maintien );
    }

    public new bool __BB_OBFUSCATOR_5()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11( DepensesEnergy.overvehicule.maintien );
    }

    public new bool __BB_OBFUSCATOR_43()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11( DepensesEnergy.overvehicule.maintien );
    }

    public new bool __BB_OBFUSCATOR_46()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11( DepensesEnergy.overvehicule.maintien );
    }

    public new bool __BB_OBFUSCATOR_27()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }

    public new bool __BB_OBFUSCATOR_17()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }

    public override void __BB_OBFUSCATOR_25(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public new bool __BB_OBFUSCATOR_53()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }

    public override void __BB_OBFUSCATOR_14(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public override void __BB_OBFUSCATOR_45(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public new bool __BB_OBFUSCATOR_42()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }

    /// <summary>
    /// Looks up Camps.jeremie.energyManager on each call, so the answer follows whatever manager
    /// and energy level are present when the method runs. Nothing is stored on the window.
    /// </summary>
    public new bool __BB_OBFUSCATOR_13()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }

    public new bool __BB_OBFUSCATOR_44()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }

    public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public override void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public new bool __BB_OBFUSCATOR_47()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }

    public new bool __BB_OBFUSCATOR_21()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11( DepensesEnergy.overvehicule.maintien );
    }

    public new bool __BB_OBFUSCATOR_11()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11( DepensesEnergy.overvehicule.maintien );
    }

    public new bool __BB_OBFUSCATOR_66()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11( DepensesEnergy.overvehicule.maintien );
    }

    public new bool __BB_OBFUSCATOR_65()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11( DepensesEnergy.overvehicule.maintien );
    }

    /// <summary>
    /// Overrides the base Initialisation. The other overrides here call base.Initialisation
    /// directly, which binds to ActionsF's version, so they bypass this override and set graph by
    /// their own assignment.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public new bool __BB_OBFUSCATOR_40()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }

    public override void __BB_OBFUSCATOR_61(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    /// <summary>
    /// _osTarget is accepted but not forwarded: the base always receives OSTarget.supercomputer
    /// whatever the caller passes. The other five arguments pass through unchanged.
    /// </summary>
    public ActionsSkidGarage(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, OSTarget.supercomputer)
    {
    }

    public override void __BB_OBFUSCATOR_6(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public new bool __BB_OBFUSCATOR_12()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11( DepensesEnergy.overvehicule.maintien );
    }

    public new bool __BB_OBFUSCATOR_4()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }

    public override void __BB_OBFUSCATOR_33(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public override void __BB_OBFUSCATOR_18(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public override void __BB_OBFUSCATOR_60(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    /// <summary>
    /// As in every setup override here, GetComponent searches only the window object itself. A view
    /// placed on a child object would leave graph null.
    /// </summary>
    public override void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public new bool __BB_OBFUSCATOR_10()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }

    public new bool __BB_OBFUSCATOR_20()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }

    public override void __BB_OBFUSCATOR_49(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public new bool __BB_OBFUSCATOR_2()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }

    public new bool __BB_OBFUSCATOR_51()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }

    public override void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public new bool __BB_OBFUSCATOR_57()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11( DepensesEnergy.overvehicule.maintien );
    }

    public override void __BB_OBFUSCATOR_9(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public new bool __BB_OBFUSCATOR_56()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11( DepensesEnergy.overvehicule.maintien );
    }

    public new bool __BB_OBFUSCATOR_63()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11( DepensesEnergy.overvehicule.maintien );
    }

    public new bool __BB_OBFUSCATOR_23()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }

    public override void __BB_OBFUSCATOR_37(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public override void __BB_OBFUSCATOR_68(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public override void __BB_OBFUSCATOR_19(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public override void __BB_OBFUSCATOR_30(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public new bool __BB_OBFUSCATOR_29()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }

    public override void __BB_OBFUSCATOR_28(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public new bool __BB_OBFUSCATOR_69()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11( DepensesEnergy.overvehicule.maintien );
    }

    public override void __BB_OBFUSCATOR_59(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public override void __BB_OBFUSCATOR_22(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public override void __BB_OBFUSCATOR_48(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public override void __BB_OBFUSCATOR_15(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public override void __BB_OBFUSCATOR_0(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public new bool __BB_OBFUSCATOR_38()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }

    public override void __BB_OBFUSCATOR_36(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public new bool __BB_OBFUSCATOR_31()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }

    public override void __BB_OBFUSCATOR_58(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    public new bool __BB_OBFUSCATOR_55()
    {
        return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11( DepensesEnergy.overvehicule.maintien );
    }

    public override void __BB_OBFUSCATOR_50(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FSkidGaragePrefab>();
    }

    /// <summary>
    /// The only virtual energy check in this class, so code holding the window as ActionsF reaches
    /// it. It returns the manager's HasEnoughEnergy answer for DepensesEnergy.overvehicule.maintien
    /// at the moment of the call, and the result is not stored.
    /// </summary>
    public override bool AskForEnergy()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy( DepensesEnergy.overvehicule.maintien );
    }
}
