/*
 * Picks a reply for a command string and reports whether to go on. The method switches on the
 * exact text of the command and shows one message through MSG.Aff or MSG.AffMultiple, in blue or
 * red. For one group of commands it also reads and may clear flags on IFSCL.VarG. The returned
 * bool is true except in one mission-mode case.
 */
using UnityEngine;

public partial class CommandsOther : MonoBehaviour
{
	/// <summary>
	/// Returns false only when cmd matches one of the first group of labels while
	/// IFSCL.VarG.ModeMission is true. For example, "console" in mission mode shows nothing and
	/// returns false, while "aelita" shows the key "1" in blue and returns true.
	/// </summary>
	public static bool incorrect(string cmd)
	{
		// Starting at true means every branch that never assigns result still returns true.
		bool result = true;
		// Labels match by exact, case-sensitive string equality, so spacing and case must match.
		// "", " " and "r" are separate commands. A null cmd matches no label and falls to default.
		switch (cmd)
		{
		case "":
		case "_OffsetX":
		case "elevatorLockBox":
		case "obj_cathedral_arrivee":
		case "console":
		case "_Distortion":
			// Outside mission mode, cipherEasterEgg is cleared before the message is shown. In
			// mission mode the flag is left unchanged and no message appears.
			if (!IFSCL.VarG.ModeMission)
			{
				IFSCL.VarG.cipherEasterEgg = false;
				MSG.Aff("elecLoopLinesRed", MSGcolor.blue);
			}
			else
			{
				// This is the only assignment of false, so only this mission-mode path tells the
				// caller the command failed.
				result = false;
			}
			break;
		// From here on, each label shows exactly one message and leaves result true. Labels
		// stacked over one block share the same message and color.
		case "cryptoCube":
			MSG.Aff("_Distortion", MSGcolor.blue);
			break;
		case "_Alpha":
			MSG.Aff("mazeIsClosing", MSGcolor.blue);
			break;
		case "aelita":
			MSG.Aff("1", MSGcolor.blue);
			break;
		case "{0:0}:{1:00}:<size=40>{2:00}</size>":
		case "_BlendOp":
			MSG.Aff("ScaleOUT", MSGcolor.red);
			break;
		case "clone_polymorphe":
		case "RandomDirectVirt":
			// This block calls AffMultiple rather than Aff. Both take a message key and an
			// MSGcolor value.
			MSG.AffMultiple("waitTimeDESCR", MSGcolor.blue);
			break;
		case "_OffsetY":
		case "Page ":
		case "TurnToLiquid":
		case "hyperscanScNotFound":
		case "3D_sectorSeparated":
			MSG.AffMultiple("_GreenShiftY", MSGcolor.blue);
			break;
		// A single space is its own command, distinct from the empty-string label handled in the
		// first group.
		case " ":
			MSG.AffMultiple("drain", MSGcolor.blue);
			break;
		case "win32":
			MSG.AffMultiple("_BlendOp", MSGcolor.blue);
			break;
		case "_DstBlend":
			MSG.AffMultiple("GoOut", MSGcolor.red);
			break;
		case "Preset 5":
			MSG.Aff("CamEndGameAnm", MSGcolor.red);
			break;
		case "McCENTRE EST UN SCRIPT UTILE ?!":
			MSG.Aff("_Alpha", MSGcolor.red);
			break;
		case "e":
			MSG.AffMultiple("_2dxFX_FireTXT", MSGcolor.red);
			break;
		case "CTRL":
		case "_Amount":
			MSG.Aff("deja", MSGcolor.blue);
			break;
		case "activeLoop":
			MSG.AffMultiple("obj_Ascenseur_", MSGcolor.blue);
			break;
		case "_Value4":
			MSG.AffMultiple("Please attach component to a Graphical UI component", MSGcolor.blue);
			break;
		case "elevatorLockMap2D":
			MSG.Aff("_Z", MSGcolor.red);
			break;
		case "Hidden/SC Post Effects/Lensflares":
			MSG.AffMultiple("_BlendOp", MSGcolor.blue);
			break;
		case "_2dxFX_LightningTXT":
			MSG.AffMultiple("reseau", MSGcolor.blue);
			break;
		case "yet":
			MSG.Aff("Add random value", MSGcolor.blue);
			break;
		case "Please attach component to a Graphical UI component":
			MSG.AffMultiple("paraguay", MSGcolor.red);
			break;
		case "mapping":
			MSG.Aff("_DstBlend", MSGcolor.red);
			break;
		case "r":
			MSG.AffMultiple(" - ", MSGcolor.blue);
			break;
		case "timeSpan.Hours ":
			MSG.Aff("{0} -  {1}: {2}", MSGcolor.red);
			break;
		case "skidbladnir":
			MSG.Aff("meduse", MSGcolor.blue);
			break;
		case "AP_PV_AnimBitmap_":
			MSG.AffMultiple(" || parent = ", MSGcolor.blue);
			break;
		case "procVirtEnCours":
			MSG.AffMultiple("shortcut9", MSGcolor.red);
			break;
		case "S":
		// This label includes markup and a newline, so only input carrying those exact characters
		// reaches this case.
		case "</i></size> \n ":
			MSG.Aff("_SrcBlend", MSGcolor.red);
			break;
		case "Inner Coroutine Timer: ":
		case "navskidY":
		case "meduse":
			MSG.Aff("_Z", MSGcolor.blue);
			break;
		case "Could not get online time at Time Cheating Detector!":
			MSG.Aff("Separator ", MSGcolor.blue);
			break;
		case "holo":
			MSG.AffMultiple("tourZoneVirt", MSGcolor.red);
			break;
		case "doItem_take":
			MSG.Aff("\n \n", MSGcolor.red);
			break;
		case "TOUR_Etape0":
			MSG.Aff("keyboardInput_Crouch", MSGcolor.blue);
			break;
		case "progIndispo":
			MSG.Aff("_ColorX", MSGcolor.red);
			break;
		case "_DissolveDistance":
			MSG.AffMultiple("_RampsTex", MSGcolor.blue);
			break;
		case "_SrcBlend":
			MSG.Aff(" ", MSGcolor.red);
			break;
		case "scanner":
			MSG.AffMultiple("_ClipUp", MSGcolor.red);
			break;
		case "_RandomPos":
			MSG.Aff("supercomputers = ok", MSGcolor.red);
			break;
		case "\nenergy alloc.: ":
			MSG.AffMultiple("x Multi Sampling", MSGcolor.blue);
			break;
		case "HEIGHT_FOG":
			MSG.AffMultiple("on_start", MSGcolor.blue);
			break;
		case "2DxFX/Standard/Cartoon":
			MSG.AffMultiple("indispo", MSGcolor.blue);
			break;
		case "_Z":
			MSG.Aff("territoireVmap", MSGcolor.blue);
			break;
		case "ConsoleCodeAnm":
		case "william":
			MSG.Aff("LOOK AT", MSGcolor.red);
			break;
		case "definitiveXanafication":
			MSG.AffMultiple("odd", MSGcolor.red);
			break;
		case "GameScene":
		case "superscanChercheTour":
			MSG.AffMultiple(" ", MSGcolor.blue);
			break;
		case "Mouse X":
			MSG.AffMultiple("_Value3", MSGcolor.blue);
			break;
		case "Walker":
			MSG.AffMultiple("drain core empêchée: pas assez de chances: ", MSGcolor.blue);
			break;
		case "ChargeGaucheTransApparitionReverse":
		case "Elevator_redTrapClose":
		case "editionSpeciale":
			MSG.AffMultiple("erreurCoord", MSGcolor.red);
			break;
		case "_2dxFX_PixelDieTXT":
			MSG.AffMultiple("virtFondLyokoSectorStart_anm", MSGcolor.red);
			break;
		case "Add random value":
			MSG.Aff(" - skid - ", MSGcolor.red);
			break;
		case "BattleGuide recyclable":
			MSG.Aff("_DissolveAmount", MSGcolor.blue);
			break;
		case " isEarth: ":
			MSG.AffMultiple("_SrcBlend", MSGcolor.red);
			break;
		case "_BlurOffsets":
			MSG.Aff("earthCodeFrontiere", MSGcolor.red);
			break;
		case "480p":
			MSG.Aff("_BlendOp", MSGcolor.red);
			break;
		case "Anti-Cheat Toolkit Detectors":
			MSG.Aff("samoa", MSGcolor.red);
			break;
		case "61":
			MSG.Aff("aelita", MSGcolor.blue);
			break;
		case " : ":
			MSG.AffMultiple("_DstBlend", MSGcolor.blue);
			break;
		case "pictureViewer":
			MSG.Aff("tvImgInfo_Cipher", MSGcolor.red);
			break;
		case "polymorphe":
			MSG.Aff("territoireVmap", MSGcolor.red);
			break;
		case "SetupReadyTime (hyperscan) - timeReady: ":
			MSG.Aff("_MainTex2", MSGcolor.blue);
			break;
		case "close":
			MSG.AffMultiple("_MainTex2", MSGcolor.red);
			break;
		case "_Size":
			MSG.Aff("undefinedHubDestination", MSGcolor.red);
			break;
		// The default branch assigns the same true as the starting value. Unknown commands,
		// including null, therefore show nothing, change no state and return true.
		default:
			result = true;
			break;
		}
		// Callers can only tell handled commands from unknown ones by any message shown, because
		// both return true.
		return result;
	}
}
