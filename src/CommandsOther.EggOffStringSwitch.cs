using System;
using System.Xml.XPath;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;
using IFSCL;
using Pathfinding;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.Video;

public partial class CommandsOther : MonoBehaviour
{
	/// <summary>
	/// A false result does not mean the command was ignored, because most cases still call MSG
	/// before returning false; true comes only from the first group in mission mode.
	/// </summary>
	public static bool HandleCommand(string cmd)
	{
		// Starts false so that every branch that never assigns it, including all message-only
		// cases, ends in a false return.
		bool result = false;
		// A C# string switch compares ordinally and case-sensitively, so "aelita" matches but
		// "Aelita" goes to default; a null cmd matches no case and also reaches default.
		switch (cmd)
		{
			case "tour_sector":
			case "trackLost":
			case "100%":
			case "PhoneGuides_ResizeUpAll":
			case "quickgame":
			case "_Alpha":
				// Worked case: "quickgame" with ModeMission true sets result to true and calls
				// nothing; with ModeMission false it clears cipherEasterEgg, calls MSG in blue and
				// returns false.
				if (IFSCL.VarG.ModeMission)
				{
					result = true;
				}
				else
				{
					// This is the only branch that writes VarG state; no other case changes
					// cipherEasterEgg.
					IFSCL.VarG.cipherEasterEgg = false;
					MSG.__BB_OBFUSCATOR_9("_BlueShiftX", MSGcolor.blue);
				}
				break;
			case "_Distortion":
				MSG.__BB_OBFUSCATOR_9("'", MSGcolor.red);
				break;
			case "Items":
			// The empty string is a real case here, so an empty command shares the red AffMultiple
			// reply with "Items" instead of falling to default.
			case "":
				MSG.AffMultiple("territoireVmap", MSGcolor.red);
				break;
			case "3D_sectorSkid":
				MSG.AffMultiple("'{0}' without SpriteRenderer, SpriteColorRamp disabled.", MSGcolor.blue);
				break;
			// Seven unrelated literals share one branch; C# forbids the same literal twice in one
			// switch, so each command string has exactly one reply.
			case "dd.MM.yyyy":
			case "-0000":
			case " ms":
			case "noScann":
			case "Closing":
			case ": ":
			case "\nbipolar coord: ":
				MSG.__BB_OBFUSCATOR_9("sps_scanPortraits_void", MSGcolor.blue);
				break;
			case "benin":
				MSG.AffMultiple("kolosse", MSGcolor.blue);
				break;
			case "_BlendOp":
				MSG.__BB_OBFUSCATOR_9("Mouse Y", MSGcolor.red);
				break;
			case "memoryBrainGaugeIdle":
				MSG.__BB_OBFUSCATOR_9("_Alpha", MSGcolor.red);
				break;
			case "_TintColor":
				MSG.AffMultiple("_SrcBlend", MSGcolor.blue);
				break;
			case "_SrcBlend":
				MSG.__BB_OBFUSCATOR_9("_DstBlend", MSGcolor.red);
				break;
			case "aelita":
				MSG.__BB_OBFUSCATOR_9("_ColorX", MSGcolor.blue);
				break;
			case "AZERTY":
				MSG.__BB_OBFUSCATOR_9("_DstBlend", MSGcolor.blue);
				break;
			case "_MainTex2":
				MSG.__BB_OBFUSCATOR_9("climScLumAnm", MSGcolor.red);
				break;
			case "AnimationTableaux":
				MSG.AffMultiple("_DstBlend", MSGcolor.red);
				break;
			case "selected":
				MSG.__BB_OBFUSCATOR_9("MazeEntry", MSGcolor.red);
				break;
			case "Platform":
				MSG.__BB_OBFUSCATOR_9("_DstBlend", MSGcolor.red);
				break;
			case "visible":
				MSG.__BB_OBFUSCATOR_9("ObscuredByte vs byte, ", MSGcolor.blue);
				break;
			case "ordonnerAttaqueTour":
				MSG.AffMultiple("inventory", MSGcolor.blue);
				break;
			// A single space is matched exactly; a longer run of spaces or a tab does not match
			// and reaches default.
			case " ":
				MSG.__BB_OBFUSCATOR_9("superscanIdleVide", MSGcolor.red);
				break;
			case "<color=red>":
				MSG.__BB_OBFUSCATOR_9("Unity Coroutine Post", MSGcolor.red);
				break;
			case "sps_scanPortraits_":
				MSG.AffMultiple("AutoCompleteComboBox changed [", MSGcolor.blue);
				break;
			case "Renderer":
				MSG.__BB_OBFUSCATOR_9("Nombre max de monstre par territoire surpassé! ajoute malgré tout : ", MSGcolor.red);
				break;
			case "ObscuredUShort:":
				MSG.AffMultiple("desactiv", MSGcolor.red);
				break;
			case "Close":
				MSG.AffMultiple("_RandomPos", MSGcolor.red);
				break;
			case "timeScale should be at 0 (currently=":
				MSG.AffMultiple("- missingReadmeName -", MSGcolor.red);
				break;
			case "aucuneTourForDecrypt":
				MSG.__BB_OBFUSCATOR_9("elevator2D_unlocking", MSGcolor.blue);
				break;
			case "virtFondLyokoSectorStart_anm":
				MSG.__BB_OBFUSCATOR_9("_OffsetY", MSGcolor.blue);
				break;
			case "en":
			case "tryCloseDoor":
				MSG.__BB_OBFUSCATOR_9("f2", MSGcolor.red);
				break;
			case "_MaskTex":
				MSG.__BB_OBFUSCATOR_9("Appear", MSGcolor.blue);
				break;
			case "tarentule":
			case "Add random value":
			case "estonia":
			case " : ":
				MSG.AffMultiple("superscan", MSGcolor.red);
				break;
			case "2DxFX/AL/Liquify":
				MSG.AffMultiple("", MSGcolor.red);
				break;
			case "Sector not found in lyoko3D miniature":
				MSG.__BB_OBFUSCATOR_9("_Alpha", MSGcolor.blue);
				break;
			case "step Devirt And Rebirth on Earth From RTTP for ":
				MSG.__BB_OBFUSCATOR_9("CanZoom", MSGcolor.blue);
				break;
			case "cat":
				MSG.__BB_OBFUSCATOR_9("virtualmap", MSGcolor.red);
				break;
			case "transfsave":
				MSG.AffMultiple("_BlendOp", MSGcolor.blue);
				break;
			case "Separator":
				MSG.__BB_OBFUSCATOR_9("Sprites/Default", MSGcolor.red);
				break;
			// Literals such as "_DstBlend" appear both as a case and as the reply text of other
			// cases; this method never passes a reply back into the switch, so one call produces
			// at most one MSG call.
			case "_DstBlend":
				MSG.AffMultiple("_Temp2", MSGcolor.red);
				break;
			case "Base Layer":
				MSG.AffMultiple("finished", MSGcolor.red);
				break;
			case " // ":
				MSG.AffMultiple("ConsoleCodeAnm", MSGcolor.red);
				break;
			case "Holo3D_laptop":
			case "From {0} at Index {1} \n":
				MSG.AffMultiple("georgia", MSGcolor.blue);
				break;
			case "base":
				MSG.__BB_OBFUSCATOR_9("Unknown", MSGcolor.blue);
				break;
			case "alreadyCompiled":
			case "initialized":
				MSG.AffMultiple("_DstBlend", MSGcolor.red);
				break;
			case "Collider staying, but there was no tracking info":
			case "_FlipAlphaMask":
				MSG.AffMultiple("/", MSGcolor.blue);
				break;
			case "[ACTk] Obscured Cheating Detector: can't be started since it doesn't exists in scene or not yet initialized!":
			case "destroyedReplikas":
				MSG.__BB_OBFUSCATOR_9("core", MSGcolor.blue);
				break;
			case "<color=magenta>ON DISABLE ":
			case "XR.DroppedFrameCount":
				MSG.AffMultiple("replikasMap3D = ok", MSGcolor.red);
				break;
			case "{0:00} / {1:00} / {2:0000}":
				MSG.AffMultiple("red_", MSGcolor.blue);
				break;
			case "...":
				MSG.__BB_OBFUSCATOR_9("0000", MSGcolor.red);
				break;
			case "I'm regular string":
			case "_Z":
			case "indispoVersion":
				MSG.AffMultiple("_Alpha", MSGcolor.blue);
				break;
			case "gardien":
				MSG.AffMultiple("_SrcBlend", MSGcolor.blue);
				break;
			case "fermetureIndispo":
				MSG.__BB_OBFUSCATOR_9("_Value4", MSGcolor.blue);
				break;
			case "{0} x {1} @ {2}Hz":
				MSG.AffMultiple("_Distortion", MSGcolor.blue);
				break;
			case "monstres":
				MSG.AffMultiple("MOVES TO ", MSGcolor.blue);
				break;
			case "_Distance":
				MSG.__BB_OBFUSCATOR_9("VG653", MSGcolor.red);
				break;
			case "_TimeX":
				MSG.__BB_OBFUSCATOR_9("Sprites/Default", MSGcolor.red);
				break;
			case "indispoOutsideStoryTemp":
				MSG.AffMultiple("gardien", MSGcolor.blue);
				break;
			case "mountain":
				MSG.AffMultiple("en", MSGcolor.red);
				break;
			case "Load":
				MSG.__BB_OBFUSCATOR_9(": ", MSGcolor.blue);
				break;
			case "NOTFOUND : ":
				MSG.AffMultiple("ItemTemplate", MSGcolor.red);
				break;
			case "Sprites/Default":
				MSG.__BB_OBFUSCATOR_9("credits_thanksTranslators", MSGcolor.red);
				break;
			// Matches only when the whole long text, with every space, dot and symbol, arrives
			// exactly as written; any shortened or edited copy goes to default.
			case "..************************************************loadfile*****************************************************._parameters : Time Configure - Seconds.FIXNUM = 00 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving 3 # lyoko-warriors fixing on lyoko.start memory saving 1 # aelita materialization code.void connu (trytest)[.if self.activity < 15.try fix().else if self.activity = 100.continue().end.]..#**********************************************************************************************************************.  SET TIME - SECONDS (MINIMUM : 5 , MAXIMUM 99)":
				MSG.__BB_OBFUSCATOR_9("UHDidle", MSGcolor.red);
				break;
			case "elementTerritoire":
				MSG.__BB_OBFUSCATOR_9("detectedReplikas", MSGcolor.red);
				break;
			case " cannot be uncompleted. Already uncompleted":
				MSG.AffMultiple("DatabaseTC/", MSGcolor.red);
				break;
			case "_BlurOffsets":
				MSG.AffMultiple("activeLoop", MSGcolor.red);
				break;
			case "IsInsideElevator: ":
				MSG.AffMultiple("vSyncToggle", MSGcolor.red);
				break;
			// Unmatched commands leave result false and call nothing, so the return value alone
			// cannot tell them apart from the message-only cases above.
			default:
				result = false;
				break;
		}
		// Single exit after the switch; every case ends in break, so control always arrives here
		// with result either still false or set true by the mission-mode branch.
		return result;
	}
}
