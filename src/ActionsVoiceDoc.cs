/*
 * Binds a voice-doc window controller to its window prefab, on top of the window behaviour it
 * inherits from ActionsF. The constructor only forwards position, name, flags and OS target to the
 * base class, so graph stays null until one of the initialisation methods runs. Each of those
 * methods first runs a base-class initialisation (Initialisation, InitialisationVariant0 or
 * InitialisationVariant17) and then caches the FVoiceDocPrefab component found on the window
 * object into graph. Code that uses graph must therefore run after one of these methods has been
 * called on the same instance.
 */
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.Video;

/*          actionsVoiceDoc
            
    Name
        actionsVoiceDoc

    Description
        gestionnaire du Fvoicedoc

    Syntax
        voiceDoc --> override pour recuperer le prefab de la fenetre.

------------------------------------------------------------------------------*/

public class ActionsVoiceDoc : ActionsF
{
    //mettre le prefab correspondant le gameobject correspondant
    public FVoiceDocPrefab graph;    // le gameDojbect prefab de la fenetre

    //obligatoire pour toutes les fenetres
    //chaque manager a un fenetreGameObject
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        // The base initialisation runs before graph is set, so anything the base class does during
        // this call still sees the previous value of graph.
        base.Initialisation(fenetreGameObject);
        // Unity's GetComponent returns null when the window object carries no FVoiceDocPrefab, so
        // graph can stay null here without any error being raised.
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    /// <summary>
    /// Every argument is passed unchanged to ActionsF; with no arguments the window sits at 0,0, is
    /// named "unnamed", has both flags false and targets OSTarget.supercomputer.
    /// </summary>
    public ActionsVoiceDoc(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed",
        bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {
    }

    public override void InitialisationVariant5(FContentPrefab fenetreGameObject)
    {
        // A base call is not virtual, so this runs ActionsF's InitialisationVariant17, not the
        // override declared lower in this class. Editing that override does not change what this
        // method does.
        base.InitialisationVariant17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant19(FContentPrefab fenetreGameObject)
    {
        base.InitialisationVariant17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant15(FContentPrefab fenetreGameObject)
    {
        // This runs ActionsF's InitialisationVariant0 directly, not the override of that name in
        // this class, which itself calls base.Initialisation.
        base.InitialisationVariant0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant24(FContentPrefab fenetreGameObject)
    {
        base.InitialisationVariant0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant31(FContentPrefab fenetreGameObject)
    {
        // This variant takes the same path as Initialisation: the base Initialisation first, then
        // the component lookup.
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant14(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant3(FContentPrefab fenetreGameObject)
    {
        base.InitialisationVariant0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant7(FContentPrefab fenetreGameObject)
    {
        base.InitialisationVariant0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant2(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant20(FContentPrefab fenetreGameObject)
    {
        base.InitialisationVariant0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant25(FContentPrefab fenetreGameObject)
    {
        base.InitialisationVariant17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant18(FContentPrefab fenetreGameObject)
    {
        base.InitialisationVariant17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant11(FContentPrefab fenetreGameObject)
    {
        base.InitialisationVariant17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant12(FContentPrefab fenetreGameObject)
    {
        base.InitialisationVariant17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant22(FContentPrefab fenetreGameObject)
    {
        base.InitialisationVariant17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant1(FContentPrefab fenetreGameObject)
    {
        base.InitialisationVariant0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant17(FContentPrefab fenetreGameObject)
    {
        // This variant goes to ActionsF's InitialisationVariant0 rather than its own base
        // InitialisationVariant17, so its base step differs from the variants that call
        // base.InitialisationVariant17.
        base.InitialisationVariant0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant23(FContentPrefab fenetreGameObject)
    {
        base.InitialisationVariant0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant8(FContentPrefab fenetreGameObject)
    {
        base.InitialisationVariant0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant27(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant21(FContentPrefab fenetreGameObject)
    {
        base.InitialisationVariant17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant4(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant6(FContentPrefab fenetreGameObject)
    {
        base.InitialisationVariant0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant0(FContentPrefab fenetreGameObject)
    {
        // This override is reached only when InitialisationVariant0 is called on the object
        // itself. The base.InitialisationVariant0 calls in this class bypass it and go to
        // ActionsF.
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant10(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant28(FContentPrefab fenetreGameObject)
    {
        base.InitialisationVariant17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant9(FContentPrefab fenetreGameObject)
    {
        base.InitialisationVariant0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant29(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant30(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant13(FContentPrefab fenetreGameObject)
    {
        base.InitialisationVariant0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant26(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }

    public override void InitialisationVariant16(FContentPrefab fenetreGameObject)
    {
        // Like every variant here, this one fills graph only after its base call returns. A caller
        // that reads graph between construction and any initialisation gets null.
        base.InitialisationVariant0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FVoiceDocPrefab>();
    }
}
