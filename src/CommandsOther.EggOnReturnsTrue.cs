/*
 * Maps a typed command string to a fixed reply shown through MSG, and reports whether the command
 * should still count as unknown. Matching is exact and case-sensitive on the whole string,
 * including spaces and newlines, so the trailing space in the XANAWARRIOR key is part of that key.
 * Only one case group touches shared state: it reads IFSCL.VarG.ModeMission to pick its outcome
 * and sets IFSCL.VarG.cipherEasterEgg.
 */
using System;
using UnityEngine.UI;
using UnityEngine;

public partial class CommandsOther : MonoBehaviour
{
    /// <summary>
    /// Returns true for every input except the first case group while mission mode is on. A matched
    /// command therefore still returns true after its message is shown.
    /// </summary>
    public static bool codd(String cmd)
    {
		// The flag starts true, and only the mission-mode branch of the first group changes it, so
		// every other path returns this starting value.
		bool retourneCodeInconnu = true;

		// A null cmd matches no constant label and falls to default. It returns true and displays
		// nothing, because the "" label does not catch null.
		switch (cmd)
		{
			// Unmatched commands display nothing. Default reassigns the same true the flag already
			// holds, so removing this assignment would not change the result.
			default:
				retourneCodeInconnu = true;
				break;

			// multiple case
			case "_MainTex":
			case "HumanoidIdle":
			case "_Z":
			case "forest":
			case "carthageVirtLimit":
			case "\n\n\n______\n______":
				// Worked trace for "forest". With ModeMission false, the flag is set, a red
				// message is shown and the method returns true. With ModeMission true, nothing is
				// shown, the flag is left as it was and the method returns false.
				if (!IFSCL.VarG.ModeMission)
				{
					// Nothing in this method clears the flag, so entering a key from this group
					// again leaves it set.
					IFSCL.VarG.cipherEasterEgg = true;
					MSG.Aff("_Offset", MSGcolor.red);
				}
				else
					retourneCodeInconnu = false;
				break;

			case "aelita":
				// Each case picks one of two MSG calls, Aff or AffMultiple, plus a colour. The
				// same text can go through either call, for example "_DstBlend" via Aff at 43 and
				// 196 and via AffMultiple at 110, 130 and 263.
				MSG.AffMultiple("Disabled", MSGcolor.blue);
				break;

			case "harass task given for XANAWARRIOR ":
				MSG.AffMultiple("indispo", MSGcolor.blue);
				break;

			case "_ClipRight":
				MSG.Aff("_DstBlend", MSGcolor.blue);
				break;

			// multiple case
			case "_DstBlend":
			case "VmapObject of skidbladnir not found":
				MSG.Aff("shortcut12", MSGcolor.blue);
				break;

			// multiple case
			case "pictureViewer":
			case "Resume":
				MSG.AffMultiple("", MSGcolor.blue);
				break;

			// multiple case
			case "Sprites/Default":
			case "0.0":
			case "2DxFX/Standard/MetalFX":
			case "_OffsetY":
			case "gardien":
			case "_PosX":
			case "_SrcBlend":
				MSG.AffMultiple("init window frames", MSGcolor.blue);
				break;

			case "%":
				MSG.Aff("aiguillesOff", MSGcolor.blue);
				break;

			case "coeur virtuel":
				MSG.AffMultiple("earthCode_repair", MSGcolor.blue);
				break;

			case "blocAttendsDevirt":
				MSG.AffMultiple("Inventory // AddItemDuplicate : ", MSGcolor.blue);
				break;

			case "_TimeX":
				// This case shows "_SrcBlend", which is itself a key in the group at 59–66, so
				// entering it shows "init window frames".
				MSG.Aff("_SrcBlend", MSGcolor.red);
				break;

			// multiple case
			case "- parametric build -":
			case "2DxFX/Standard/Fire":
				MSG.AffMultiple("engage", MSGcolor.red);
				break;

			case "obj_scanners":
				MSG.AffMultiple("- ", MSGcolor.red);
				break;

			case "replikaFactory":
				MSG.Aff("fr", MSGcolor.red);
				break;

			// multiple case
			case "ShootRaycastModule":
			case "keyboardInput_Crouch":
				MSG.Aff("Base Layer", MSGcolor.blue);
				break;

			case "LetterSpacing: Missing Text component":
				MSG.AffMultiple("{0:00}:{1:00}", MSGcolor.red);
				break;

			case "[ACTk] Injection Detector: already running!":
				MSG.AffMultiple("_DstBlend", MSGcolor.blue);
				break;

			case "icPersoAnimOnScan":
				MSG.Aff("navskidY", MSGcolor.blue);
				break;

			case "_Speed":
				MSG.AffMultiple("No implementation of OnCmd_Exe on: ", MSGcolor.red);
				break;

			case "cbVertanimOff":
				MSG.Aff("", MSGcolor.blue);
				break;

			case "_BlendOp":
				MSG.Aff("Autres/NoVirtZone_Prefab", MSGcolor.blue);
				break;

			case "<cg>":
				MSG.AffMultiple("_DstBlend", MSGcolor.blue);
				break;

			case "navskid":
				MSG.AffMultiple(">>création territoire terminée ", MSGcolor.red);
				break;

			case "Hyperscan3D_Appear":
				MSG.Aff("_Z", MSGcolor.red);
				break;

			case "guinea":
				MSG.Aff("nico", MSGcolor.red);
				break;

			case "_Distortion":
				MSG.AffMultiple("/QualitySettings.ini", MSGcolor.red);
				break;

			case "\ncmd: ":
				MSG.AffMultiple("buildInProgress", MSGcolor.red);
				break;

			case "Left-drag to orbit camera":
				MSG.Aff("{0:00}:{1:00}:{2:00}:{3:00}", MSGcolor.blue);
				break;

			case "adnBlueAnim":
				MSG.AffMultiple("_Distortion", MSGcolor.red);
				break;

			// multiple case
			case "vehiculesTousPris":
			case "_OffsetX":
				MSG.Aff("cannotRevirtYet", MSGcolor.red);
				break;

			// multiple case
			case "monsterAppearPoints_South - NOT FOUND - CALL ROBIN! - ID: ":
			case "Reset Camera (T)":
			case "QUALITY LEVEL RESET":
			case "Dir Light Command Buffer":
				MSG.Aff("/", MSGcolor.blue);
				break;

			case "[ACTk] Speed Hack Detector: can't be started since it doesn't exists in scene or not yet initialized!":
				MSG.Aff("_OffsetX", MSGcolor.blue);
				break;

			case "overvCompleteAnm":
				MSG.Aff("Pause ", MSGcolor.blue);
				break;

			case "VII":
				MSG.Aff("kadic", MSGcolor.blue);
				break;

			case "impoInterfaceUtilisation":
				MSG.AffMultiple(" ", MSGcolor.red);
				break;

			case "cannot find close core passage for skid":
				MSG.AffMultiple("envoyerVisuel_needsAlone", MSGcolor.red);
				break;

			case "yellow":
				MSG.Aff("_DstBlend", MSGcolor.blue);
				break;

			case "SABRATHA":
				MSG.Aff("pointerType", MSGcolor.red);
				break;

			// multiple case
			case "_Inside":
			// An empty command is a key in this group, so it is answered with a blue message
			// rather than reaching default, and it still returns true.
			case "":
				MSG.AffMultiple("_BlendOp", MSGcolor.blue);
				break;

			case "_Alpha":
				MSG.AffMultiple("gardien", MSGcolor.red);
				break;

			// multiple case
			case "00":
			case " GetOutTransporteur":
				MSG.Aff("blocChute", MSGcolor.red);
				break;

			case "identifiant":
				MSG.AffMultiple("_Offsets", MSGcolor.blue);
				break;

			// multiple case
			case "save":
			case "warning":
				MSG.AffMultiple("Shaders/Dissolve/SpriteColorDissolveBorderTextureDifference", MSGcolor.red);
				break;

			// multiple case
			case "<color=white>display confirm</color>":
			case "coupCritique":
				MSG.AffMultiple("_EdgeColor", MSGcolor.blue);
				break;

			// multiple case
			case "carthageTunnel":
			case "vietnam":
				MSG.Aff("2DxFX/Standard/ColorChange", MSGcolor.red);
				break;

			// multiple case
			case "Aug":
			case "_WaveTimeY":
				MSG.Aff("step Devirt And Rebirth on Earth From RTTP for ", MSGcolor.blue);
				break;

			case "arrete d'harceler":
				MSG.Aff("FinishMater EMPTY, not override", MSGcolor.blue);
				break;

			case "termine effacement":
				MSG.AffMultiple("close", MSGcolor.red);
				break;

			// multiple case
			case "obj_cathedral":
			case "sps_phoneLocPortraits_":
			case "noScann":
				MSG.Aff("_NoiseSpeed", MSGcolor.blue);
				break;

			case "ACTk is able to detect some types of cheating to let you take action on the cheating players. This example scene has all possible detectors and all of them are automatically start on scene start.":
				MSG.AffMultiple("_DstBlend", MSGcolor.blue);
				break;

			case "limite":
				MSG.AffMultiple("GameScene.Instance.gameObject DOESNT EXIST ANYMORE as Expected", MSGcolor.blue);
				break;

			case "ContinousRotation":
				MSG.AffMultiple("calculRouteNoSkidNet", MSGcolor.red);
				break;

			case "propulsors":
				MSG.Aff("seaV ne devrait pas utiliser ChangerTerritoireSuite, les lgTransitionsSkid sont faites pour ça", MSGcolor.blue);
				break;

			case "cette fonction n'aurait pas du être appellée":
				MSG.Aff("_ColorX", MSGcolor.red);
				break;

			case "\n***********************************":
				// The text shown here is one of the keys of the first group at 24. Entering it
				// back runs the mission-mode check and may set the easter-egg flag.
				MSG.Aff("\n\n\n______\n______", MSGcolor.blue);
				break;

			case " \n":
				MSG.AffMultiple("OpenBook Info [", MSGcolor.red);
				break;

			case "terrainFix":
				MSG.Aff("/", MSGcolor.red);
				break;

			case "tunnel":
				MSG.Aff(" is NULL", MSGcolor.red);
				break;

			case "_Size":
				MSG.AffMultiple("_", MSGcolor.red);
				break;

			case "/":
				MSG.AffMultiple("_Alpha", MSGcolor.red);
				break;

			case "Shaders/Dissolve/SpriteColorDissolveBorderColorMultiply":
				MSG.AffMultiple("obj_", MSGcolor.blue);
				break;

			case "SlidingArea":
				MSG.Aff("Hidden/SC Post Effects/Colorize", MSGcolor.red);
				break;

			case "scannerIndiv_Idle":
				MSG.AffMultiple("superscanBoxGoDown", MSGcolor.blue);
				break;
		}

		// The flag is read only here, after the switch, so each case's break must leave it in its
		// final state.
		return retourneCodeInconnu;
    }
}
