/*
 * Maps typed commands to hidden responses. CheckCommand switches on the value gc.ComputeStringHash
 * returns for the command, then confirms the exact text with an ordinal string comparison before
 * acting, so the switch value only picks which literals to test. Most matches just pass a fixed
 * text and a color to MSG.Aff or MSG.AffMultiple. Six matches instead depend on VarG.ModeMission:
 * outside a mission they set VarG.cipherEasterEgg and send a red message, and inside one they send
 * nothing and make the method return true. The method keeps no state of its own, so all its
 * effects go through VarG and MSG.
 */
using IFSCL;
using UnityEngine;

public partial class CommandsOther : MonoBehaviour
{
	/// <summary>
	/// Returns true only when cmd matches one of the six mission-gated entries while
	/// VarG.ModeMission is true. Every other input returns false, including a gated entry matched
	/// outside a mission. A cmd whose switch value is listed but whose text differs from that
	/// case's literals does nothing and returns false.
	/// </summary>
	public static bool CheckCommand(string cmd)
	{
		// Starts false so that message-only branches and unmatched commands all report false
		// without assigning it again.
		bool result = false;
		// Different texts can give the same switch value, so each case re-checks cmd against its
		// literal and acts only on an exact, case-sensitive match.
		switch (gc.ComputeStringHash(cmd))
		{
		// Example trace: if this switch value arrives with cmd equal to the literal and
		// ModeMission false, the flag is set, one red message is sent and false is returned. With
		// ModeMission true, nothing is sent and true is returned.
		case 194u:
			if (cmd == "_DstBlend")
			{
				// Outside a mission the match has a visible effect here, yet the method still
				// returns false.
				if (!VarG.ModeMission)
				{
					// Set only on this path. Nothing in this method clears it, so repeated matches
					// just set it again.
					VarG.cipherEasterEgg = true;
					MSG.Aff("_BlendOp", MSGcolor.red);
				}
				else
				{
					// In mission mode the flag is left untouched and no message is sent, so the
					// returned true is the only sign of the match.
					result = true;
				}
			}
			break;
		case 191u:
			if (cmd == "problème coordonnees?")
			{
				MSG.Aff("doorKnob", MSGcolor.blue);
			}
			break;
		// Same mission-gated handling as the first case, reached through a different switch value
		// and literal.
		case 4294967126u:
			if (cmd == "interrupted")
			{
				if (!VarG.ModeMission)
				{
					VarG.cipherEasterEgg = true;
					MSG.Aff("_BlendOp", MSGcolor.red);
				}
				else
				{
					result = true;
				}
			}
			break;
		case 4294967169u:
			if (cmd == "_ClipDown")
			{
				if (!VarG.ModeMission)
				{
					VarG.cipherEasterEgg = true;
					MSG.Aff("_BlendOp", MSGcolor.red);
				}
				else
				{
					result = true;
				}
			}
			break;
		// Tests the same literal as the 194u case under a different switch value. Which of the two
		// can run depends only on what gc.ComputeStringHash returns for that text.
		case 7u:
			if (cmd == "_DstBlend")
			{
				if (!VarG.ModeMission)
				{
					VarG.cipherEasterEgg = true;
					MSG.Aff("_BlendOp", MSGcolor.red);
				}
				else
				{
					result = true;
				}
			}
			break;
		case 4294967199u:
			if (cmd == "_ColorB")
			{
				// Uses AffMultiple rather than Aff. The branches differ only in which MSG method
				// gets the text and the color.
				MSG.AffMultiple("Journal", MSGcolor.blue);
			}
			break;
		case 27u:
			if (cmd == "BattleGuide recyclable")
			{
				MSG.AffMultiple("_BlendOp", MSGcolor.blue);
			}
			break;
		// Another of the six gated entries. Its outcome depends on ModeMission exactly as in the
		// first case.
		case 4294967171u:
			if (cmd == "_BlendOp")
			{
				if (!VarG.ModeMission)
				{
					VarG.cipherEasterEgg = true;
					MSG.Aff("_BlendOp", MSGcolor.red);
				}
				else
				{
					result = true;
				}
			}
			break;
		case 155u:
			if (cmd == "reportLimitDate is now OUTDATED")
			{
				MSG.Aff("CRDManager_TargetSeaV ", MSGcolor.red);
			}
			break;
		// Two literals share this switch value, so an else-if chooses between them. A cmd equal to
		// neither reaches break with no effect.
		case 4294967176u:
			if (cmd == "Mouse X")
			{
				MSG.Aff("_SrcBlend", MSGcolor.blue);
			}
			else if (cmd == "keyboardInput_Run")
			{
				MSG.Aff("_TimeX", MSGcolor.red);
			}
			break;
		case 4294967252u:
			if (cmd == "_MainTex2")
			{
				MSG.Aff("", MSGcolor.blue);
			}
			break;
		case 56u:
			if (cmd == "_HueShift")
			{
				MSG.AffMultiple("wayTowerRoad", MSGcolor.red);
			}
			break;
		case 4294967202u:
			if (cmd == "")
			{
				MSG.Aff("overwing", MSGcolor.blue);
			}
			break;
		case 92u:
			if (cmd == "Base Layer.TurnBack_End")
			{
				MSG.AffMultiple("annexeCarteOpen", MSGcolor.red);
			}
			break;
		// Two literals share this value. Each sends a blue message, one through AffMultiple and
		// one through Aff.
		case 4294967104u:
			if (cmd == "_MainTex2")
			{
				MSG.AffMultiple("domeVoid", MSGcolor.blue);
			}
			else if (cmd == "_DstBlend")
			{
				MSG.Aff("Base Layer", MSGcolor.blue);
			}
			break;
		// Pairs two unrelated literals under one switch value. Only the literal that equals cmd
		// decides which call runs.
		case 37u:
			if (cmd == "lesotho")
			{
				MSG.AffMultiple("\nnew parameter value: ", MSGcolor.red);
			}
			else if (cmd == "_Wireframe")
			{
				MSG.Aff("RedToGreen", MSGcolor.blue);
			}
			break;
		case 168u:
			if (cmd == "<color=yellow>")
			{
				MSG.AffMultiple("_SrcBlend", MSGcolor.blue);
			}
			break;
		case 4294967138u:
			if (cmd == "dna_exchange")
			{
				MSG.Aff("_Alpha", MSGcolor.red);
			}
			break;
		case 4294967101u:
			if (cmd == "<b>ObscuredString:</b> ")
			{
				MSG.AffMultiple("_DstBlend", MSGcolor.blue);
			}
			break;
		case 4294967180u:
			if (cmd == "_BlendOp")
			{
				MSG.Aff("", MSGcolor.red);
			}
			break;
		case 4294967130u:
			if (cmd == "")
			{
				MSG.AffMultiple("00", MSGcolor.red);
			}
			break;
		case 4294967175u:
			if (cmd == "ObscuredShort:")
			{
				MSG.AffMultiple("Vertical", MSGcolor.red);
			}
			else if (cmd == "overwing")
			{
				MSG.AffMultiple("annexeCarteOpen", MSGcolor.red);
			}
			break;
		// Two branches again. The first sends blue and the second red, so the color is fixed per
		// literal, not per switch value.
		case 4294967127u:
			if (cmd == "_OffsetY")
			{
				MSG.Aff("RedToGreen", MSGcolor.blue);
			}
			else if (cmd == "keyboardInput_Left")
			{
				MSG.Aff("obj_lab", MSGcolor.red);
			}
			break;
		case 62u:
			if (cmd == "scannerFrontiere")
			{
				MSG.Aff("Error gvirtData.territoire = null", MSGcolor.blue);
			}
			break;
		case 4294967241u:
			if (cmd == "att_puissante_description")
			{
				MSG.Aff("_OffsetY", MSGcolor.blue);
			}
			break;
		case 21u:
			if (cmd == "HumanoidIdle")
			{
				MSG.AffMultiple(" (", MSGcolor.blue);
			}
			break;
		case 162u:
			if (cmd == "Running: ")
			{
				MSG.Aff("StringValue '", MSGcolor.blue);
			}
			break;
		case 183u:
			if (cmd == "kadikeon_btn1")
			{
				MSG.Aff("HyperscanMap_Disappear", MSGcolor.red);
			}
			break;
		case 4294967243u:
			if (cmd == "_MainTex2")
			{
				MSG.AffMultiple("10", MSGcolor.red);
			}
			break;
		case 4294967235u:
			if (cmd == "CarteJeuFond_jaune")
			{
				MSG.AffMultiple("", MSGcolor.red);
			}
			break;
		case 185u:
			if (cmd == "_SrcBlend")
			{
				MSG.AffMultiple(" PV", MSGcolor.blue);
			}
			break;
		case 4294967217u:
			if (cmd == "_Alpha")
			{
				MSG.AffMultiple("_SrcBlend", MSGcolor.blue);
			}
			break;
		case 4294967219u:
			if (cmd == "Resume ")
			{
				MSG.Aff("att_soutien", MSGcolor.blue);
			}
			break;
		// The second literal is a format pattern, but here it is only compared as plain text, so
		// the command must contain those exact characters.
		case 4294967256u:
			if (cmd == "materCodesObtained")
			{
				MSG.Aff("scanographeOpen", MSGcolor.red);
			}
			else if (cmd == "{0:0000}")
			{
				MSG.AffMultiple("retour", MSGcolor.red);
			}
			break;
		// The second comparison includes the dots, so a command lacking them does not match.
		case 4294967129u:
			if (cmd == "lab")
			{
				MSG.AffMultiple("", MSGcolor.red);
			}
			else if (cmd == "...OK")
			{
				MSG.AffMultiple("Cheating detectors", MSGcolor.red);
			}
			break;
		case 13u:
			if (cmd == "Delete")
			{
				MSG.Aff("_DstBlend", MSGcolor.red);
			}
			break;
		case 4294967155u:
			if (cmd == "_FlaresTex")
			{
				MSG.Aff("<color=orange>tentative Renforcement de la tour</color>", MSGcolor.red);
			}
			break;
		case 199u:
			if (cmd == "UI Extensions/UISoftAdditive")
			{
				MSG.Aff("_OffsetX", MSGcolor.blue);
			}
			break;
		case 121u:
			if (cmd == "clickToStart")
			{
				MSG.Aff("_SrcBlend", MSGcolor.blue);
			}
			break;
		case 152u:
			if (cmd == "inversClim")
			{
				MSG.AffMultiple("objective/goal ", MSGcolor.red);
			}
			break;
		case 186u:
			if (cmd == "_Temp2")
			{
				MSG.Aff("_SrcBlend", MSGcolor.blue);
			}
			break;
		case 4294967143u:
			if (cmd == "megatank")
			{
				MSG.Aff("Base Layer", MSGcolor.blue);
			}
			else if (cmd == "_BlendOp")
			{
				MSG.AffMultiple("Door_open", MSGcolor.blue);
			}
			break;
		case 4294967211u:
			if (cmd == "tutoVmap0")
			{
				MSG.Aff("RedToGreen", MSGcolor.blue);
			}
			break;
		case 166u:
			if (cmd == "Joint01")
			{
				MSG.AffMultiple("incorrectValue", MSGcolor.red);
			}
			break;
		case 4294967201u:
			if (cmd == "2DxFX/Standard/Frozen")
			{
				MSG.AffMultiple("Light", MSGcolor.red);
			}
			break;
		case 122u:
			if (cmd == "malaysia")
			{
				MSG.Aff("vehicleCompiler", MSGcolor.red);
			}
			break;
		case 4294967164u:
			if (cmd == "changeModeKey")
			{
				MSG.AffMultiple("_WorldViewProj", MSGcolor.red);
			}
			break;
		case 176u:
			// The literal has a leading and a trailing space. Because == compares every character,
			// a trimmed command would not match.
			if (cmd == " sent ")
			{
				MSG.AffMultiple("CodeStage.AntiCheat.ObscuredTypes", MSGcolor.red);
			}
			break;
		case 4294967122u:
			if (cmd == "obj_scannerinside_x")
			{
				MSG.AffMultiple(": ", MSGcolor.blue);
			}
			break;
		case 123u:
			// One switch value guards two literals, and each branch uses a different MSG method
			// and color.
			if (cmd == "\n")
			{
				MSG.AffMultiple("_SrcBlend", MSGcolor.blue);
			}
			else if (cmd == "")
			{
				MSG.Aff("wait for cable scene", MSGcolor.red);
			}
			break;
		case 4294967245u:
			// Matches only a command made of a single newline character.
			if (cmd == "\n")
			{
				MSG.Aff("PageMesh ", MSGcolor.blue);
			}
			break;
		case 52u:
			if (cmd == "_Value2")
			{
				MSG.AffMultiple(" ", MSGcolor.red);
			}
			else if (cmd == "missingBuildCodes")
			{
				MSG.Aff("indispo", MSGcolor.blue);
			}
			break;
		case 137u:
			if (cmd == "Blob Shadow Projector")
			{
				MSG.AffMultiple("TValue", MSGcolor.blue);
			}
			break;
		case 105u:
			if (cmd == "CanAttackAtAnyTime + TryAttackWhileWaiting")
			{
				MSG.AffMultiple("_SrcBlend", MSGcolor.blue);
			}
			break;
		case 86u:
			if (cmd == "TerminerInit ")
			{
				MSG.AffMultiple("objective/goal ", MSGcolor.red);
			}
			break;
		case 4294967207u:
			if (cmd == "_DstBlend")
			{
				MSG.AffMultiple("_Offset2", MSGcolor.red);
			}
			break;
		case 4294967120u:
			if (cmd == "_DstBlend")
			{
				MSG.AffMultiple("_BlendOp", MSGcolor.red);
			}
			break;
		case 4294967204u:
			if (cmd == "_Params")
			{
				MSG.AffMultiple("horloge", MSGcolor.red);
			}
			break;
		case 147u:
			if (cmd == "buildCode")
			{
				MSG.AffMultiple("stern", MSGcolor.blue);
			}
			break;
		case 127u:
			if (cmd == "100%")
			{
				MSG.AffMultiple("terrainSurvol", MSGcolor.blue);
			}
			break;
		case 77u:
			if (cmd == "FocusNew: ")
			{
				MSG.Aff("wait for cable scene", MSGcolor.red);
			}
			break;
		case 98u:
			if (cmd == "_SrcBlend")
			{
				MSG.Aff("crbTXT_run", MSGcolor.red);
			}
			break;
		case 74u:
			if (cmd == "_2dxFX_Lightning2TXT")
			{
				MSG.Aff("cryptoCube", MSGcolor.red);
			}
			break;
		case 83u:
			if (cmd == "Outer Coroutine")
			{
				MSG.AffMultiple("gaugeQTE", MSGcolor.red);
			}
			break;
		case 6u:
			if (cmd == "sps_dnaPortrait_")
			{
				// The text contains format placeholders, but this call passes no arguments to fill
				// them.
				MSG.Aff("{0}\n{1} - {2:00}h{3:00} - {4:00}h{5:00}\n{6} - {7:00}h{8:00} - {9:00}h{10:00}", MSGcolor.blue);
			}
			break;
		case 4294967115u:
			if (cmd == "obj_park")
			{
				MSG.Aff("To {0} at Index {1} \n", MSGcolor.blue);
			}
			break;
		case 99u:
			if (cmd == "sps_scanPortraits_void")
			{
				MSG.AffMultiple("agirInterfaceImpoIsKo", MSGcolor.blue);
			}
			break;
		case 116u:
			if (cmd == "impomonterVehicule_carBougeTour")
			{
				MSG.AffMultiple(" ", MSGcolor.blue);
			}
			break;
		case 111u:
			if (cmd == "Base Layer")
			{
				MSG.AffMultiple("PortesPivot S", MSGcolor.blue);
			}
			break;
		case 51u:
			if (cmd == "_Sat")
			{
				MSG.AffMultiple("InputField", MSGcolor.blue);
			}
			break;
		case 4294967220u:
			if (cmd == "desert")
			{
				MSG.Aff("ReActivate", MSGcolor.red);
			}
			break;
		case 128u:
			// Last of the six gated entries. The literal ends in a space that the command must
			// include to match.
			if (cmd == "energyProfile.GetCampDominant_name() ")
			{
				// Same split as the other gated cases: set the flag and send red text outside a
				// mission, or return true inside one.
				if (!VarG.ModeMission)
				{
					VarG.cipherEasterEgg = true;
					MSG.Aff("_BlendOp", MSGcolor.red);
				}
				else
				{
					result = true;
				}
			}
			break;
		case 64u:
			if (cmd == "")
			{
				MSG.AffMultiple("\nnew parameter value: ", MSGcolor.red);
			}
			break;
		case 89u:
			if (cmd == "")
			{
				MSG.Aff("RedToGreen", MSGcolor.blue);
			}
			break;
		case 4294967246u:
			if (cmd == "console")
			{
				MSG.Aff("RedToGreen", MSGcolor.blue);
			}
			break;
		case 4294967206u:
			if (cmd == "bgLoop")
			{
				MSG.Aff("RedToGreen", MSGcolor.blue);
			}
			break;
		case 4294967212u:
			if (cmd == "_Z")
			{
				MSG.Aff("RedToGreen", MSGcolor.blue);
			}
			break;
		case 4294967123u:
			if (cmd == "Autres/LegendBlocPrefab")
			{
				MSG.AffMultiple("TValue", MSGcolor.blue);
			}
			break;
		case 94u:
			if (cmd == "pictureViewer")
			{
				MSG.AffMultiple("", MSGcolor.blue);
			}
			break;
		case 4294967238u:
			if (cmd == "WaitInCable")
			{
				MSG.AffMultiple("SmallFx", MSGcolor.blue);
			}
			break;
		case 126u:
			if (cmd == "_DstBlend")
			{
				MSG.AffMultiple("Light", MSGcolor.red);
			}
			break;
		case 161u:
			if (cmd == "_SrcBlend")
			{
				MSG.Aff("_BlendOp", MSGcolor.blue);
			}
			break;
		case 4294967162u:
			if (cmd == "_")
			{
				MSG.Aff("wait for cable scene", MSGcolor.red);
			}
			break;
		case 70u:
			if (cmd == "skidSensorsAppear")
			{
				MSG.Aff("wait for cable scene", MSGcolor.red);
			}
			break;
		case 14u:
			// Matches only a command that is exactly one space.
			if (cmd == " ")
			{
				MSG.AffMultiple("wayTowerRoad", MSGcolor.red);
			}
			break;
		case 4294967258u:
			if (cmd == "FinLoc: CRDLOC_Extract ")
			{
				MSG.AffMultiple(" | rvlpWhiteOn: ", MSGcolor.blue);
			}
			break;
		case 181u:
			if (cmd == "_MainTex2")
			{
				MSG.AffMultiple(" | rvlpWhiteOn: ", MSGcolor.blue);
			}
			break;
		case 4294967151u:
			if (cmd == "Shaders/Ramp/SpriteColorRampMask")
			{
				MSG.Aff("cryptoCube", MSGcolor.red);
			}
			break;
		case 113u:
			if (cmd == "_Color")
			{
				MSG.Aff("_TimeX", MSGcolor.red);
			}
			break;
		case 4294967286u:
			if (cmd == "_MainTex2")
			{
				MSG.AffMultiple("obj_bridge", MSGcolor.red);
			}
			break;
		case 4294967253u:
			if (cmd == "_SrcBlend")
			{
				MSG.AffMultiple("obj_bridge", MSGcolor.red);
			}
			break;
		case 4294967196u:
			if (cmd == ": ")
			{
				MSG.Aff("doorKnob", MSGcolor.blue);
			}
			break;
		case 66u:
			if (cmd == "_DissolveDistance")
			{
				MSG.Aff("doorKnob", MSGcolor.blue);
			}
			break;
		case 4294967118u:
			if (cmd == "")
			{
				MSG.Aff("ObscuredLong vs long, ", MSGcolor.blue);
			}
			break;
		// Shares its message with the case above but is reached by a different switch value and
		// literal.
		case 4294967294u:
			if (cmd == "_BlendOp")
			{
				MSG.Aff("ObscuredLong vs long, ", MSGcolor.blue);
			}
			break;
		case 4294967152u:
			if (cmd == "_Val")
			{
				MSG.Aff("TAGGING: AERIAN PATHS - PER GRAPH: ", MSGcolor.blue);
			}
			break;
		case 4294967240u:
			if (cmd == "")
			{
				MSG.Aff("_SrcBlend", MSGcolor.red);
			}
			break;
		case 4294967262u:
			if (cmd == "EndAnimVirt Step 2/3 OK")
			{
				MSG.Aff("_Value2", MSGcolor.red);
			}
			break;
		// Any switch value not listed lands here. result is already false, so this assignment
		// changes nothing.
		default:
			result = false;
			break;
		}
		// Only the mission-mode branch of a gated case can have changed result from its initial
		// false.
		return result;
	}
}
