/*
 * Subclass of ActionsF in which every override taking a bool either calls Ouvrir, when etat is
 * zero, or else shows a coloured message through MSG. The overrides taking an FContentPrefab first
 * run one of the base set-up methods and then store that object's FReplikaFactoryPrefab component
 * in graph, so graph can be used only after one of them has run. The remaining overrides have
 * empty bodies. Constructor arguments pass straight to ActionsF.
 */
using UnityEngine;

public class ActionsReplikaFactory : ActionsF
{
	public override void __BB_OBFUSCATOR_16()
	{
	}

	public override void __BB_OBFUSCATOR_23(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_12("vSyncToggle", MSGcolor.red);
		}
	}

	/// <summary>
	/// The base set-up runs first and the component lookup second; if the object has no
	/// FReplikaFactoryPrefab, Unity's GetComponent returns null and graph holds null.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_40(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_12("_SrcBlend", MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_39(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_8(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.AffDejaOuvert("obj_superc", MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_21()
	{
	}

	public override void __BB_OBFUSCATOR_33()
	{
	}

	public override void __BB_OBFUSCATOR_28(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_24()
	{
	}

	/// <summary>
	/// Ouvrir gets false here; when etat is non-zero, AffDejaOuvert receives an empty string in
	/// blue.
	/// </summary>
	public override void Execution(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.AffDejaOuvert("", MSGcolor.blue);
		}
	}

	/// <summary>
	/// Unlike Execution, this passes true to Ouvrir, and the other branch reports in red.
	/// </summary>
	public override void __BB_OBFUSCATOR_15(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(true);
		}
		else
		{
			MSG.AffDejaOuvert("sps_telephoneFacesFollower_", MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_43()
	{
	}

	public override void __BB_OBFUSCATOR_36(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(true);
		}
		else
		{
			MSG.AffDejaOuvert("ResultsScene", MSGcolor.red);
		}
	}

	/// <summary>
	/// Empty body, so the end of an opening triggers nothing extra in this subclass.
	/// </summary>
	public override void OnOpenFinished()
	{
	}

	public override void __BB_OBFUSCATOR_37(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(true);
		}
		else
		{
			MSG.AffDejaOuvert("\n", MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_7()
	{
	}

	public override void __BB_OBFUSCATOR_3(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.AffDejaOuvert("", MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_20(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.AffDejaOuvert("sps_jeremieFiles", MSGcolor.blue);
		}
	}

	public override void __BB_OBFUSCATOR_2(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_44()
	{
	}

	public override void __BB_OBFUSCATOR_31(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(true);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_12("blipRegulier", MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_11()
	{
	}

	public override void __BB_OBFUSCATOR_4(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.__BB_OBFUSCATOR_12("tutoVmap0", MSGcolor.red);
		}
	}

	/// <summary>
	/// Declared with new, not override: it hides the base member, so a call made through an
	/// ActionsF reference runs the base version instead of this one.
	/// </summary>
	public new void __BB_OBFUSCATOR_29(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(true);
		}
		else
		{
			MSG.AffDejaOuvert("", MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_42()
	{
	}

	public override void __BB_OBFUSCATOR_13()
	{
	}

	public override void __BB_OBFUSCATOR_41()
	{
	}

	public override void __BB_OBFUSCATOR_14()
	{
	}

	public override void __BB_OBFUSCATOR_6()
	{
	}

	public override void __BB_OBFUSCATOR_38()
	{
	}

	public override void __BB_OBFUSCATOR_18(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.AffDejaOuvert("EMBARQUEMENT NO DISPO", MSGcolor.red);
		}
	}

	public override void __BB_OBFUSCATOR_26(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_1()
	{
	}

	public override void __BB_OBFUSCATOR_17()
	{
	}

	/// <summary>
	/// Empty body, so the start of a closing leaves graph and etat untouched here.
	/// </summary>
	public override void OnCloseStarted()
	{
	}

	/// <summary>
	/// All six parameters go unchanged to ActionsF; with the defaults, that means position 0,0, the
	/// name "unnamed", no keyboard focus and OSTarget.supercomputer.
	/// </summary>
	public ActionsReplikaFactory(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{
	}

	public override void __BB_OBFUSCATOR_10()
	{
	}

	public override void __BB_OBFUSCATOR_35(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(true);
		}
		else
		{
			MSG.AffDejaOuvert("skipCutsceneConfirm", MSGcolor.blue);
		}
	}

	/// <summary>
	/// base.Initialisation is a non-virtual call, so this class's Initialisation override does not
	/// run, and graph is assigned once per call.
	/// </summary>
	public override void __BB_OBFUSCATOR_45(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_12(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_17(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_34()
	{
	}

	public override void __BB_OBFUSCATOR_30()
	{
	}

	public override void __BB_OBFUSCATOR_0()
	{
	}

	public override void __BB_OBFUSCATOR_9(FContentPrefab fenetreGameObject)
	{
		base.__BB_OBFUSCATOR_0(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_22()
	{
	}

	public override void __BB_OBFUSCATOR_27()
	{
	}

	public override void __BB_OBFUSCATOR_25(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FReplikaFactoryPrefab>();
	}

	public override void __BB_OBFUSCATOR_5()
	{
	}

	public override void __BB_OBFUSCATOR_19()
	{
	}

	public override void __BB_OBFUSCATOR_32()
	{
	}

	/// <summary>
	/// Holds the component from the most recent set-up call and is overwritten by each one; it is
	/// null before any of them runs.
	/// </summary>
	public FReplikaFactoryPrefab graph;
}
