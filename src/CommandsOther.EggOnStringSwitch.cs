using IFSCL;
using UnityEngine;

public partial class CommandsOther : MonoBehaviour
{
	/// <summary>
	/// Returns true only when cmd is one of the six labels at the top and IFSCL.VarG.ModeMission is
	/// true. Every other input returns false, including a recognised command that has just shown a
	/// message, so callers cannot use the result to tell whether anything was shown.
	/// </summary>
	public static bool TryMiscCommand(string cmd)
	{
		// Starts false, and only the assignment in the mission-mode branch ever changes it.
		bool result = false;
		// String matching is exact and case-sensitive, including spaces and line breaks. A null
		// cmd matches no label and reaches default.
		switch (cmd)
		{
		// These six stacked labels all run the same body below.
		case "_Alpha":
		case "LockToDevice level":
		case "cryptosmash":
		case "OnCloseDoorEnded":
		case "mataelita":
		case "symbole_":
			// The mode is read at call time, so the same command behaves differently depending on
			// the current value of the global flag.
			if (!IFSCL.VarG.ModeMission)
			{
				// The flag lives in static IFSCL.VarG and is never cleared here, so once set it
				// stays set for later code that reads it.
				IFSCL.VarG.cipherEasterEgg = true;
				MSG.__BB_OBFUSCATOR_9("_BlendOp", MSGcolor.red);
				// This break skips the assignment below, so the easter-egg path returns false. For
				// example, "cryptosmash" outside a mission sets the flag, shows the red message,
				// and returns false.
				break;
			}
			// In mission mode no message is shown and nothing is set; the only effect is the true
			// result.
			result = true;
			break;
		// From here on, each case shows one message and leaves result false. For example, "aelita"
		// shows its text in blue through AffMultiple and returns false.
		case "Première tour utilisée lors de la première virt direct au pif non retrouvée (carthage ou détruite)":
			MSG.AffMultiple("_DstBlend", MSGcolor.red);
			break;
		case "_Temp1":
			MSG.AffMultiple("", MSGcolor.blue);
			break;
		case "  | direct = ":
			MSG.AffMultiple("_Offset", MSGcolor.blue);
			break;
		case "_BlendOp":
		case "bool: ":
			MSG.AffMultiple("_BlendOp", MSGcolor.blue);
			break;
		// Stacked labels share one message: the empty string and "double:" both show the same red
		// text.
		case "":
		case "double:":
			MSG.AffMultiple("targetUnreacheable", MSGcolor.red);
			break;
		case "TurnToLiquid":
		case "_Distortion":
		case "noMonster/Boss available -> create boss to harass ":
		case "odd":
		case "To {0} at Index {1} \n":
		case "_MainTex2":
		case "meduse":
			MSG.__BB_OBFUSCATOR_9("build", MSGcolor.blue);
			break;
		case "hub_":
			MSG.__BB_OBFUSCATOR_9("", MSGcolor.red);
			break;
		case "_Wind":
			MSG.__BB_OBFUSCATOR_9("_Distortion", MSGcolor.red);
			break;
		case "_":
			MSG.AffMultiple("unload started: LoadingScene", MSGcolor.red);
			break;
		// This long label has no body of its own and falls into the next label, so both strings
		// show the same red message.
		case "\n***********************************virtual build ****************************************.parameters :.FIXNUM = 2     # TRY CATCH QUANTUM FILES.SYSTEM = 1000  # parse all data blocks   # fix towers.start memory saving 1     # tower code.void connu (trytest)[.if self.activity < 22.try fix().else if self.activity = 100.continue().end.].#*************************************************************************************************************************.#INTERNAL Aelita K-Keys.#***************************":
		case "EnterMaze2":
			MSG.__BB_OBFUSCATOR_9("2DxFX/Standard/Hologram2", MSGcolor.red);
			break;
		case "aelita":
			MSG.AffMultiple("dronningMaudLand", MSGcolor.blue);
			break;
		case "fr":
			MSG.__BB_OBFUSCATOR_9("georgeVLand", MSGcolor.blue);
			break;
		case "_DstBlend":
		case "LancerInterface":
			MSG.AffMultiple("2DxFX/Standard/BlackHole", MSGcolor.red);
			break;
		case "_ColorTex":
			MSG.__BB_OBFUSCATOR_9("unknown", MSGcolor.blue);
			break;
		case "UpdateList ":
			MSG.__BB_OBFUSCATOR_9("2DxFX/Standard/PlasmaRainbow", MSGcolor.blue);
			break;
		case "RTCam_LG_virt":
			MSG.__BB_OBFUSCATOR_9("FX/Fx_Transporter_Prefab", MSGcolor.blue);
			break;
		case "Hidden/SC Post Effects/Lensflares":
			MSG.__BB_OBFUSCATOR_9("indispo", MSGcolor.blue);
			break;
		case "_Emissive":
			MSG.__BB_OBFUSCATOR_9("{0:0000}", MSGcolor.blue);
			break;
		case "obj_unload":
			MSG.AffMultiple("BattleGuide recyclable", MSGcolor.red);
			break;
		case "BitmapContent/Spritesheet/sps_territoiresLogosGrey":
			MSG.__BB_OBFUSCATOR_9("3D Noise", MSGcolor.red);
			break;
		// This label matches the four-letter text "null", not a null reference.
		case "null":
			MSG.__BB_OBFUSCATOR_9("scanner", MSGcolor.red);
			break;
		case "timeSpan.Hours ":
			MSG.AffMultiple("_DstBlend", MSGcolor.blue);
			break;
		case "_ColorX":
			MSG.__BB_OBFUSCATOR_9(" attempts", MSGcolor.blue);
			break;
		case "ScaleOUT":
			MSG.__BB_OBFUSCATOR_9("BookBase", MSGcolor.blue);
			break;
		case "lab":
			MSG.__BB_OBFUSCATOR_9("_DstBlend", MSGcolor.blue);
			break;
		case "<color=red>":
			MSG.__BB_OBFUSCATOR_9("_BlendOp", MSGcolor.blue);
			break;
		case "Open":
			MSG.__BB_OBFUSCATOR_9("ë", MSGcolor.red);
			break;
		case "tile rendue visible":
			MSG.AffMultiple("", MSGcolor.red);
			break;
		case "\nenergy alloc.: ":
			MSG.__BB_OBFUSCATOR_9("EmbarquementCadre_Debarquement", MSGcolor.red);
			break;
		case "OnOpenDoorEnded":
			MSG.__BB_OBFUSCATOR_9("_ColorCurrentFresnel", MSGcolor.blue);
			break;
		case "F":
			MSG.__BB_OBFUSCATOR_9("  | direct = ", MSGcolor.blue);
			break;
		case "unknown":
			MSG.__BB_OBFUSCATOR_9("_DstBlend", MSGcolor.blue);
			break;
		case "continuum_ost_alec_tours":
			MSG.AffMultiple("_DstBlend", MSGcolor.red);
			break;
		case "worldsInitialized set to false":
			MSG.AffMultiple("EndPower", MSGcolor.blue);
			break;
		case "/":
			MSG.AffMultiple("wantedResolutionX", MSGcolor.blue);
			break;
		case "garageSkid_buildCode":
			MSG.__BB_OBFUSCATOR_9("", MSGcolor.blue);
			break;
		case "navskidP":
			MSG.__BB_OBFUSCATOR_9("==> SetInconscient INFINI", MSGcolor.red);
			break;
		case "virtV":
			MSG.AffMultiple("elevator2D_unlocking", MSGcolor.blue);
			break;
		case "Ignore Raycast":
			MSG.AffMultiple("statsenergy", MSGcolor.blue);
			break;
		case "_Val":
			MSG.__BB_OBFUSCATOR_9("skidbladnir", MSGcolor.red);
			break;
		case "indispo":
		case "_Z":
			MSG.AffMultiple("\n", MSGcolor.red);
			break;
		case "_Speed":
			MSG.__BB_OBFUSCATOR_9("_Sensitivity", MSGcolor.red);
			break;
		case "VolumeFenetres":
			MSG.AffMultiple("A", MSGcolor.blue);
			break;
		case "result try rotate after teleport to ":
			MSG.AffMultiple("gameOver_navskid", MSGcolor.blue);
			break;
		case "replika":
			MSG.AffMultiple("energyStats.ini", MSGcolor.red);
			break;
		case "EMBARQUEMENT NO DISPO":
			MSG.__BB_OBFUSCATOR_9("white", MSGcolor.blue);
			break;
		case "F1":
			MSG.__BB_OBFUSCATOR_9("Base.", MSGcolor.blue);
			break;
		case "noSurfaceSectorAvailable":
			MSG.AffMultiple("_SrcBlend", MSGcolor.red);
			break;
		case "ZoomedMode":
		// Matches exactly one space character; leading or trailing spaces on other commands make
		// them miss their cases.
		case " ":
			MSG.__BB_OBFUSCATOR_9("ALT + SHIFT", MSGcolor.blue);
			break;
		case "VG506":
			MSG.__BB_OBFUSCATOR_9("sound on/off", MSGcolor.blue);
			break;
		case "supercalculateurLink ":
			MSG.__BB_OBFUSCATOR_9("en", MSGcolor.red);
			break;
		case "_OffsetY":
			MSG.AffMultiple("_Distortion", MSGcolor.blue);
			break;
		case "trans_tableauJaugeAnimReverse":
			MSG.__BB_OBFUSCATOR_9("- ", MSGcolor.red);
			break;
		case "EOP0003 : Failed to find the page object where the page BACK should be found.":
			MSG.__BB_OBFUSCATOR_9("_DstBlend", MSGcolor.red);
			break;
		case "right":
			MSG.__BB_OBFUSCATOR_9("_DstBlend", MSGcolor.red);
			break;
		case "_ColorR":
			MSG.__BB_OBFUSCATOR_9("_Z", MSGcolor.red);
			break;
		case "territoireVmap":
			MSG.__BB_OBFUSCATOR_9("FX/Fx_MantaBirth_Prefab", MSGcolor.red);
			break;
		case "superscan":
			MSG.__BB_OBFUSCATOR_9("_ZoomY", MSGcolor.red);
			break;
		case "Wall hack Detected!":
			MSG.AffMultiple("found", MSGcolor.blue);
			break;
		case "_Temp2":
			MSG.__BB_OBFUSCATOR_9("annuler effacement", MSGcolor.red);
			break;
		case "_Value4":
			MSG.AffMultiple("_DstBlend", MSGcolor.red);
			break;
		case "_DissolveLineColor":
			MSG.AffMultiple("_SrcBlend", MSGcolor.blue);
			break;
		case "name":
			MSG.__BB_OBFUSCATOR_9("initLifeForm2D ", MSGcolor.red);
			break;
		case "erreur anim, la voix à été supprimée avant la fin de l'anim":
			MSG.__BB_OBFUSCATOR_9("_SrcBlend", MSGcolor.red);
			break;
		case "2D_doorLock":
			MSG.__BB_OBFUSCATOR_9("fileJeremie_appear", MSGcolor.blue);
			break;
		case "_Color4":
			MSG.AffMultiple("120", MSGcolor.red);
			break;
		// Unmatched input shows nothing and returns false, the same result most matched commands
		// also give.
		default:
			result = false;
			break;
		}
		// Returns the one flag built above; the messages have already been shown as side effects
		// before this point.
		return result;
	}
}
