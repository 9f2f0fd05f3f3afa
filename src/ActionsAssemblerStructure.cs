/*
 * Drives the structure assembler window: an ActionsF subclass whose only added state is graph, the
 * FAssemblerStructurePrefab found on the window's game object. Initialisation and the many
 * override variants all run one base setup step and then look up graph, so graph must not be read
 * before one of them has run. Each CloseButton method and ReCallClose first tests a VirtualBuild
 * predicate. If the test is true, it passes a fixed text and color to MSG and returns with the
 * window still open. Otherwise it calls Fermer with a fixed flag. The alias methods at the end add
 * no behaviour of their own.
 */
using IFSCL;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// The window actions for an FAssemblerStructurePrefab window. Besides the inherited ActionsF
/// state, the only thing it keeps is the reference in graph.
/// </summary>
public class ActionsAssemblerStructure : ActionsF
//Actions de la fenetre.
{

	/// <summary>
	/// Only the initialisation methods below assign this field. It is null until one of them runs,
	/// and it stays null if the game object has no FAssemblerStructurePrefab component, because
	/// Unity's GetComponent returns null in that case.
	/// </summary>
	public FAssemblerStructurePrefab graph; // la fenetre Prefab

	/// <summary>
	/// Every argument is passed to ActionsF unchanged. With the defaults, the window is at 0,0, is
	/// named "unnamed", needs no LYOKOCONNECT, takes no keyboard focus and targets the
	/// supercomputer OS.
	/// </summary>
	public ActionsAssemblerStructure(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{
	}

	#region Link

	/// <summary>
	/// The base setup runs first and graph is fetched afterwards. Anything the base does with
	/// fenetreGameObject therefore happens before graph is set.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();
	}
	#endregion

	/// <summary>
	/// If VirtualBuild.NeedLyokoWindow() is true, this passes "fermetureIndispo" in grey to MSG.Aff
	/// and keeps the window open. Otherwise it calls Fermer(false).
	/// </summary>
	public void ReCallClose()
	{
        if (VirtualBuild.NeedLyokoWindow())
		{
			MSG.Aff ("fermetureIndispo", MSGcolor.grey);
			return;
		}

		Fermer (false);
	}
	#region overrides

	public override void __BB_OBFUSCATOR_5(FContentPrefab fenetreGameObject)
	{
		
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();
	}

	public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject)
	{
		
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();
	}

	public override void __BB_OBFUSCATOR_30(FContentPrefab fenetreGameObject)
	{
		
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();

	}

	public override void __BB_OBFUSCATOR_56(FContentPrefab fenetreGameObject)
	{
		
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();
	}

	public override void __BB_OBFUSCATOR_7(FContentPrefab fenetreGameObject)
	{
		
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();
	}

	public override void __BB_OBFUSCATOR_28(FContentPrefab fenetreGameObject)
	{
		
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();
	}

	public override void __BB_OBFUSCATOR_46(FContentPrefab fenetreGameObject)
	{
		
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();
	}

	public override void __BB_OBFUSCATOR_39(FContentPrefab fenetreGameObject)
	{
		
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();
	}

	public override void __BB_OBFUSCATOR_25(FContentPrefab fenetreGameObject)
	{
		
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();
	}

	public override void __BB_OBFUSCATOR_42(FContentPrefab fenetreGameObject)
	{
		
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();
	}

	public override void __BB_OBFUSCATOR_6(FContentPrefab fenetreGameObject)
	{
		
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();
	}

	public override void __BB_OBFUSCATOR_21(FContentPrefab fenetreGameObject)
	{
		
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();
	}

	public override void __BB_OBFUSCATOR_12(FContentPrefab fenetreGameObject)
	{
		
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();
	}

	public override void __BB_OBFUSCATOR_20(FContentPrefab fenetreGameObject)
	{
		
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();
	}

	public override void __BB_OBFUSCATOR_47(FContentPrefab fenetreGameObject)
	{
		
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();
	}

	public override void __BB_OBFUSCATOR_3(FContentPrefab fenetreGameObject)
	{
		
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();
	}

	public override void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject)
	{
		
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();
	}

	public override void __BB_OBFUSCATOR_19(FContentPrefab fenetreGameObject)
	{
		
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();
	}

	public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
	{
		
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();
	}

	public override void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject)
	{
		
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();
	}

	public override void __BB_OBFUSCATOR_54(FContentPrefab fenetreGameObject)
	{
		
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();
	}

	public override void __BB_OBFUSCATOR_40(FContentPrefab fenetreGameObject)
	{
		
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();
	}

	public override void __BB_OBFUSCATOR_43(FContentPrefab fenetreGameObject)
	{
		
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();
	}

	public override void __BB_OBFUSCATOR_52(FContentPrefab fenetreGameObject)
	{
		
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();
	}

	public override void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject)
	{
		
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FAssemblerStructurePrefab> ();
	}
	#endregion


	#region buttons

	/// <summary>
	/// The CloseButton methods differ only in predicate, message, color, MSG method and Fermer
	/// flag. Buttons 1, 3, 4, 5, 6, 8, 11, 14, 17, 24, 25, 26, 27, 31, 32, 34 and 35 call
	/// Fermer(true); the remaining 18 call Fermer(false).
	/// </summary>
	public void CloseButton1()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_37())
        {
            MSG.Aff("franz", MSGcolor.orange);
            return;
		}
		Fermer (true);
	}

	public void CloseButton2()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_1())
        {
            MSG.Aff("testNewValueToString ", MSGcolor.cyan);
            return;
		}
		Fermer (false);
	}

	public void CloseButton3()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_76())
        {
            MSG.__BB_OBFUSCATOR_10("_DstBlend", MSGcolor.blue);
            return;
		}
		Fermer (true);
	}

	public void CloseButton4()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_37())
        {
            MSG.__BB_OBFUSCATOR_10("POINT", MSGcolor.grey);
            return;
		}
		Fermer (true);
	}

	public void CloseButton5()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_76())
        {
            MSG.__BB_OBFUSCATOR_10("MazeEntry", MSGcolor.purple);
            return;
		}
		Fermer (true);
	}

	public void CloseButton6()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_1())
        {
            MSG.Aff("OnOpeningWorldGrips", MSGcolor.purple);
            return;
		}
		Fermer (true);
	}

	public void CloseButton7()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_1())
        {
            MSG.__BB_OBFUSCATOR_10("_MainTex2", MSGcolor.yellow);
            return;
		}
		Fermer (false);
	}

	public void CloseButton8()
	{
        // Buttons 8, 15, 17, 18, 19, 22, 24 and 33 use the same NeedLyokoWindow gate as
        // ReCallClose. Of these, only 8, 17 and 24 close with Fermer(true).
        if (VirtualBuild.NeedLyokoWindow())
		{
			MSG.Aff ("windowedModeToggle", MSGcolor.red);
			return;
		}
		Fermer (true);
	}

	public void CloseButton9()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_76())
        {
            MSG.__BB_OBFUSCATOR_10("_Speed", MSGcolor.blue);
            return;
		}
		Fermer (false);
	}

	public void CloseButton10()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_76())
        {
            MSG.__BB_OBFUSCATOR_10("<b>Obscured types:</b>\n<color=\"#75C4EB\">", MSGcolor.grey);
            return;
		}
		Fermer (false);
	}

	public void CloseButton11()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_76())
        {
            MSG.Aff("analysisbugEarthCode3D", MSGcolor.purple);
            return;
		}
		Fermer (true);
	}

	public void CloseButton12()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_37())
        {
            MSG.Aff("fermeLinkAuto", MSGcolor.purple);
            return;
		}
		Fermer (false);
	}

	public void CloseButton13()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_1())
        {
            MSG.__BB_OBFUSCATOR_10("FContentPrefab/F", MSGcolor.cyan);
            return;
		}
		Fermer (false);
	}

	public void CloseButton14()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_1())
        {
            MSG.__BB_OBFUSCATOR_10("_2dxFX_WaterfallTXT", MSGcolor.green);
            return;
		}
		Fermer (true);
	}

	public void CloseButton15()
	{
        if (VirtualBuild.NeedLyokoWindow())
        {
            MSG.Aff("_DstBlend", MSGcolor.cyan);
            return;
		}
		Fermer (false);
	}

	public void CloseButton16()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_37())
        {
            MSG.Aff("_OffsetY", MSGcolor.grey);
            return;
		}

		Fermer (false);
	}

	public void CloseButton17()
	{
        if (VirtualBuild.NeedLyokoWindow())
        {
            MSG.__BB_OBFUSCATOR_10("_Intensity", MSGcolor.red);
            return;
		}
		Fermer (true);
	}

	public void CloseButton18()
	{
        if (VirtualBuild.NeedLyokoWindow())
		{
			MSG.__BB_OBFUSCATOR_10 ("_ColorCurrent", MSGcolor.blue);
			return;
		}
		Fermer (false);
	}

	public void CloseButton19()
	{
        if (VirtualBuild.NeedLyokoWindow())
        {
            MSG.__BB_OBFUSCATOR_10("__BB_OBFUSCATOR_35", MSGcolor.white);
            return;
		}
		Fermer (false);
	}

	public void CloseButton20()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_76())
        {
            MSG.__BB_OBFUSCATOR_10(" doit chuter depuis le haut de la tour dans laquelle il/elle se trouve", MSGcolor.orange);
            return;
		}
		Fermer (false);
	}

	public void CloseButton21()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_76())
        {
            MSG.Aff("close", MSGcolor.red);
            return;
		}
		Fermer (false);
	}

	public void CloseButton22()
	{
        if (VirtualBuild.NeedLyokoWindow())
        {
            MSG.__BB_OBFUSCATOR_10("obj_bridge", MSGcolor.green);
            return;
		}
		Fermer (false);
	}

	public void CloseButton23()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_76())
        {
            MSG.Aff("_BlendOp", MSGcolor.yellow);
            return;
		}
		Fermer (false);
	}

	public void CloseButton24()
	{
        if (VirtualBuild.NeedLyokoWindow())
        {
            MSG.Aff("' found as being '", MSGcolor.cyan);
            return;
		}
		Fermer (true);
	}

	public void CloseButton25()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_1())
        {
            MSG.__BB_OBFUSCATOR_10("_SrcBlend", MSGcolor.purple);
            return;
		}
		Fermer (true);
	}

	public void CloseButton26()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_76())
        {
            MSG.__BB_OBFUSCATOR_10("_", MSGcolor.orange);
            return;
		}
		Fermer (true);
	}

	public void CloseButton27()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_1())
        {
            MSG.__BB_OBFUSCATOR_10("HyperscanMap_Idle", MSGcolor.grey);
            return;
		}
		Fermer (true);
	}

	public void CloseButton28()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_76())
        {
            MSG.Aff("navskid", MSGcolor.white);
            return;
		}
		Fermer (false);
	}

	public void CloseButton29()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_1())
        {
            MSG.Aff("transfCaseAnmIdle", MSGcolor.green);
            return;
		}
		Fermer (false);
	}

	public void CloseButton30()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_76())
        {
            MSG.Aff("sps_scanPortraits_", MSGcolor.red);
            return;
		}
		Fermer (false);
	}

	public void CloseButton31()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_1())
        {
            MSG.__BB_OBFUSCATOR_10("<color=orange>Complete transition : ", MSGcolor.green);
            return;
		}
		Fermer (true);
	}

	public void CloseButton32()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_37())
        {
            MSG.Aff("_BlendOp", MSGcolor.green);
            return;
		}
		Fermer (true);
	}

	public void CloseButton33()
	{
        if (VirtualBuild.NeedLyokoWindow())
        {
            MSG.__BB_OBFUSCATOR_10("", MSGcolor.cyan);
            return;
		}
		Fermer (false);
	}

	public void CloseButton34()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_76())
        {
            MSG.__BB_OBFUSCATOR_10("skid should be created at this point for cryptoWORLD to work", MSGcolor.cyan);
            return;
		}
		Fermer (true);
	}

	public void CloseButton35()
	{
        if (VirtualBuild.__BB_OBFUSCATOR_37())
        {
            MSG.__BB_OBFUSCATOR_10("awake gamescene", MSGcolor.cyan);
            return;
		}
		Fermer (true);
	}

    #endregion

	// Other names its callers use for the members above.
	public void ChangerCouleurEtatEtCommentaires() { ReCallClose(); }
	/// <summary>
	/// ReCall and ChangerCouleurEtatEtCommentaires both forward to ReCallClose. They share its
	/// NeedLyokoWindow gate and its Fermer(false).
	/// </summary>
	public void ReCall() { ReCallClose(); }
}
