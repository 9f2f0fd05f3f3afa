/*
 * Actions for the factory camera window: the initialisation overrides bind graph to the
 * FCamUsinePrefab after a base setup step. OnOpenStarted selects channel 0 through changerChaine.
 * Several lifecycle overrides pass fixed channel numbers, 0 or 1, to ChannelStep methods. The
 * ButtonA–ButtonJ handlers route either to private Step methods or to actualiserChaine. In this
 * code, the Step, ChannelStep, Scramble, brouiller, boucleBlip, changerChaine and actualiserChaine
 * methods have no statements. Because of that, these call paths end without changing any state.
 */
using IFSCL;
using UnityEngine;
using UnityEngine.UI;

public class ActionsCamUsine : ActionsF
//Actions de la fenetre.
{
	/// <summary>
	/// This is set by Initialisation and by the overrides that take a FContentPrefab. It is null
	/// before binding, or if the component is absent.
	/// </summary>
	public FCamUsinePrefab graph; // la fenetre Prefab

	public int chaineActuelle;

    public ActionsCamUsine(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {
    }

    #region Link

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCamUsinePrefab>();
    }

    private void actualiserChaine()
    {
    }
    #endregion

    #region overrides

    public override void __BB_OBFUSCATOR_3()
    {
    }

    public override void __BB_OBFUSCATOR_9(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCamUsinePrefab>();
    }

    /// <summary>
    /// Each opening starts from channel 0, passed to changerChaine.
    /// </summary>
    public override void OnOpenStarted()
    {
        changerChaine(0);
    }

    public override void __BB_OBFUSCATOR_10()
    {
    }

    public override void __BB_OBFUSCATOR_7()
    {
        ChannelStepG(0);
    }

    public override void __BB_OBFUSCATOR_13()
    {
        ChannelStepK(1);
    }

    public override void __BB_OBFUSCATOR_14()
    {
        ChannelStepC(0);
    }

    public override void __BB_OBFUSCATOR_18()
    {
    }


    public override void OnCloseStarted()
    {
    }

    public override void __BB_OBFUSCATOR_25()
    {
    }

    public override void __BB_OBFUSCATOR_27()
    {
        ChannelStepE(1);
    }


    public override void __BB_OBFUSCATOR_30()
    {
    }


    public override void __BB_OBFUSCATOR_34(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCamUsinePrefab>();
    }

    public override void __BB_OBFUSCATOR_41()
    {
    }


    public override void __BB_OBFUSCATOR_43(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCamUsinePrefab>();
    }



    public override void __BB_OBFUSCATOR_45(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCamUsinePrefab>();
    }

    public override void __BB_OBFUSCATOR_46(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCamUsinePrefab>();
    }

    public override void __BB_OBFUSCATOR_47()
    {
    }

    public override void __BB_OBFUSCATOR_48(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCamUsinePrefab>();
    }

    public override void __BB_OBFUSCATOR_51(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FCamUsinePrefab>();
    }

    public override void __BB_OBFUSCATOR_60()
    {
    }

    public override void __BB_OBFUSCATOR_62()
    {
        ChannelStepI(0);
    }

    public override void __BB_OBFUSCATOR_66()
    {
    }
    #endregion

    #region buttons
    //boutons cam usine

    public void debrouillageALL()
    {
        // debrouillageALL, ButtonE and ButtonH all end in actualiserChaine. This makes them the
        // same action.
        actualiserChaine();
    }

    public void ButtonA()
    {
        StepR();
    }

    public void ButtonB()
    {
        StepU();
    }

    public void ButtonC()
    {
        StepE();
    }

    public void ButtonD()
    {
        StepS();
    }

    public void ButtonE()
    {
        actualiserChaine();
    }

    public void ButtonF()
    {
        this.StepT();
    }

    public void ButtonG()
    {
        StepK();
    }

    public void ButtonH()
    {
        actualiserChaine();
    }

    public void ButtonI()
    {
        StepQ();
    }

    public void ButtonJ()
    {
        StepK();
    }

    /// <summary>
    /// StepA–StepD, StepF–StepJ and StepL–StepP are called by no shown button. The buttons reach
    /// only E, K, Q, R, S, T and U.
    /// </summary>
    private void StepA()
    {
    }

    private void StepB()
    {
    }

    private void StepC()
    {
    }

    private void StepD()
    {
    }

    private void StepE()
    {
    }

    private void StepF()
    {
    }

    private void StepG()
    {
    }

    private void StepH()
    {
    }

    private void StepI()
    {
    }

    private void StepJ()
    {
    }

    private void StepK()
    {
    }

    private void StepL()
    {
    }

    private void StepM()
    {
    }

    private void StepN()
    {
    }

    private void StepO()
    {
    }

    private void StepP()
    {
    }

    private void StepQ()
    {
    }

    private void StepR()
    {
    }

    private void StepS()
    {
    }

    private void StepT()
    {
    }

    private void StepU()
    {
    }
    #endregion

    #region Brouillages et assimilation chaines

    /// <summary>
    /// changerChaine takes a channel index. OnOpenStarted passes 0 to it.
    /// </summary>
    private void changerChaine(int chaine)
    {
    }

    private void ChannelStepA(int chaine)
    {
    }

    private void ChannelStepB(int chaine)
    {
    }

    private void ChannelStepC(int chaine)
    {
    }

    private void ChannelStepD(int chaine)
    {
    }

    private void ChannelStepE(int chaine)
    {
    }

    private void ChannelStepF(int chaine)
    {
    }

    private void ChannelStepG(int chaine)
    {
    }

    private void ChannelStepH(int chaine)
    {
    }

    private void ChannelStepI(int chaine)
    {
    }

    private void ChannelStepJ(int chaine)
    {
    }

    private void ChannelStepK(int chaine)
    {
    }

    private void boucleBlip()
    {
    }

    /// <summary>
    /// brouiller and ScrambleA–E take a channel and a camera index. No shown method calls them.
    /// </summary>
    public void brouiller(int chaine, int camera)
    {
    }

    public void ScrambleA(int chaine, int camera)
    {
    }

    public void ScrambleB(int chaine, int camera)
    {
    }

    public void ScrambleC(int chaine, int camera)
    {
    }

    public void ScrambleD(int chaine, int camera)
    {
    }

    public void ScrambleE(int chaine, int camera)
    {
    }
    #endregion
}
