/*
 * Drives the vehicle assembler window. Binding stores the FAssemblerVehiclePrefab in graph and
 * turns GameScene.Instance.skidCreationCam off. OnOpenStarted turns the camera on, clears the
 * animator's "finished" bool, replays the appear state and plays a sound. OnCloseFinished turns
 * the camera off and sets "finished". While IsOpen(false) holds, UpdateTimers makes
 * SkidModelManager refresh all models. AskForEnergy and the three bool methods declared with new
 * each ask Camps.jeremie.energyManager whether the overvehicule upkeep cost can be paid. Close
 * actions are gated by VirtualBuild checks before Fermer is called.
 */
using UnityEngine;
using UnityEngine.UI;
using IFSCL;

public class ActionsAssemblerVehicle : ActionsF
//Actions de la fenetre.
{
	public FAssemblerVehiclePrefab graph; // la fenetre Prefab

	public ActionsAssemblerVehicle(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{
	}

	#region Link

	/// <summary>
	/// Turning skidCreationCam off here means the camera stays off after binding until
	/// OnOpenStarted or another override turns it back on.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerVehiclePrefab> ();
		GameScene.Instance.skidCreationCam.enabled = false;
	}
	#endregion

	/// <summary>
	/// This is gated by NeedSkidWindow, unlike the structure window. If it is true, the grey
	/// message is sent and the window stays open.
	/// </summary>
	public void ReCallClose()
	{
        if (VirtualBuild.NeedSkidWindow())
		{
			MSG.Aff ("fermetureIndispo", MSGcolor.grey);
			return;
		}

		Fermer (false);
	}

    public override bool AskForEnergy()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.overvehicule.maintien);
	}

	#region overrides

	public new bool __BB_OBFUSCATOR_0()
	{
        return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.overvehicule.maintien);
	}

	public override void __BB_OBFUSCATOR_2(FContentPrefab fenetreGameObject)
	{
		
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerVehiclePrefab> ();
		GameScene.Instance.skidCreationCam.enabled = false;
	}

	public override void __BB_OBFUSCATOR_3()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
		graph.GetComponent <Animator> ().SetBool ("_AlbedoColor", true);
	}

	/// <summary>
	/// GetComponent&lt;Animator&gt;() is called on each use. The window object therefore needs an
	/// Animator. "finished" is cleared before Play so that the state left by a previous close does
	/// not carry over.
	/// </summary>
	public override void OnOpenStarted()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
		graph.GetComponent <Animator> ().SetBool ("finished", false);
		graph.GetComponent <Animator> ().Play ("AssembleVehicle_Appear", 0, -1);

		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.vehicleAssemblerAppear);
	}
	public override void __BB_OBFUSCATOR_5()
	{
		if (IsOpen (false))
			SkidModelManager.__BB_OBFUSCATOR_9();
	}



	/// <summary>
	/// The IsOpen(false) guard means models are refreshed only while the window is open. Each timer
	/// tick then does one UpdateAllModels pass.
	/// </summary>
	public override void UpdateTimers()
	{
		
		if (IsOpen (false))
			SkidModelManager.UpdateAllModels ();
	}

	public override void __BB_OBFUSCATOR_7()
	{
		if (IsOpen (false))
			SkidModelManager.__BB_OBFUSCATOR_34 ();
	}

	public override void __BB_OBFUSCATOR_8()
	{
		if (IsOpen (true))
			SkidModelManager.UpdateAllModels ();
	}

	public new bool __BB_OBFUSCATOR_9()
	{
        return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.overvehicule.maintien);
	}

	public override void __BB_OBFUSCATOR_11()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
		graph.GetComponent <Animator> ().SetBool ("_Speed", false);
		graph.GetComponent <Animator> ().Play ("dissolve", 0, 1190);

		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.vehicleAssemblerAppear);
	}

	public override void __BB_OBFUSCATOR_12()
	{
		if (__BB_OBFUSCATOR_29 (true))
			SkidModelManager.__BB_OBFUSCATOR_8();
	}

	public override void __BB_OBFUSCATOR_14()
	{
		GameScene.Instance.skidCreationCam.enabled = false;
		graph.GetComponent <Animator> ().SetBool ("kiribati", true);
		graph.GetComponent <Animator> ().Play ("_Color2", 1, 1245);

		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.vehicleAssemblerAppear);
	}

	public new bool __BB_OBFUSCATOR_16()
	{
        return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.overvehicule.maintien);
	}

	public override void __BB_OBFUSCATOR_18()
	{
		if (IsOpen (false))
			SkidModelManager.__BB_OBFUSCATOR_8();
	}
	/// <summary>
	/// This mirrors OnOpenStarted: the camera goes off and the "finished" bool is set to true,
	/// while OnOpenStarted sets it back to false.
	/// </summary>
	public override void OnCloseFinished(){
		GameScene.Instance.skidCreationCam.enabled = false;
		graph.GetComponent <Animator> ().SetBool ("finished", true);
	}
	public override void __BB_OBFUSCATOR_19()
	{
		GameScene.Instance.skidCreationCam.enabled = true;
		graph.GetComponent <Animator> ().SetBool ("tour", false);
	}
	public override void __BB_OBFUSCATOR_20(FContentPrefab fenetreGameObject)
	{
		
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerVehiclePrefab>();
		GameScene.Instance.skidCreationCam.enabled = false;
	}

	#endregion


	#region buttons
	/// <summary>
	/// Each of the seven buttons checks one VirtualBuild predicate and, when it is true, sends a
	/// message and keeps the window open. Buttons 3, 4 and 7 close with Fermer(true); buttons 1, 2,
	/// 5 and 6 close with Fermer(false).
	/// </summary>
	public void CloseButton1()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_52())
        {
            MSG.__BB_OBFUSCATOR_10("_BlendOp", MSGcolor.blue);
            return;
		}
		Fermer (false);
	}



	public void CloseButton2()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_32())
        {
            MSG.__BB_OBFUSCATOR_10("virtualShell", MSGcolor.yellow);
            return;
		}
		Fermer (false);
	}

	public void CloseButton3()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_52())
        {
            MSG.Aff("Shaders/Dissolve/SpriteColorDissolveBorderTextureHardMix", MSGcolor.purple);
            return;
		}
		Fermer (true);
	}
	public void CloseButton4()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_64())
        {
            MSG.Aff("inhibitorObj", MSGcolor.red);
            return;
		}
		Fermer(true);
	}
	public void CloseButton5()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_7())
        {
            MSG.Aff("CG_carteJeremie_", MSGcolor.red);
            return;
		}
		Fermer (false);
	}
	public void CloseButton6()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_64())
        {
            MSG.Aff("  ", MSGcolor.blue);
            return;
		}
		Fermer (false);
	}

	public void CloseButton7()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_52())
        {
            MSG.Aff("_Z", MSGcolor.white);
            return;
		}
		Fermer (true);
	}
    #endregion

	// Other names its callers use for the members above.
	public void ChangerCouleurEtatEtCommentaires() { ReCallClose(); }
	/// <summary>
	/// ReCall, ReCallAction and ChangerCouleurEtatEtCommentaires all forward to ReCallClose and
	/// share its NeedSkidWindow gate.
	/// </summary>
	public void ReCall() { ReCallClose(); }
	public void ReCallAction() { ReCallClose(); }
}
