/*
 * Maps a typed command string to a fixed response. The string is hashed, the hash picks a case,
 * and an exact string comparison inside that case decides whether anything happens. Most matches
 * only pass a key and a color to MSG.Aff or MSG.AffMultiple, and the result stays false. Six
 * commands are gated on VarG.ModeMission instead. Outside mission mode they clear
 * VarG.cipherEasterEgg and pass "_Z" in red; inside it they show nothing and make the method
 * return true.
 */
using IFSCL;
using UnityEngine;

public partial class CommandsOther: MonoBehaviour
{
	/// <summary>
	/// Returns true only when cmd exactly equals one of the six mission-gated commands and
	/// VarG.ModeMission is true at call time. Every other input returns false, whether it matched a
	/// command or not. The method keeps no state of its own between calls.
	/// </summary>
	public static bool Trigger(string cmd)
	{
		// Starts false so that any path which never sets it returns false, including a hash match
		// whose string comparison then fails.
		bool flag = false;
		// The hash only narrows the search, because two different strings can share a hash. Each
		// case therefore repeats the full equality test, and some cases chain else-if tests for
		// several strings under one label. A given cmd yields one hash, so at most one case body
		// runs.
		switch (gc.ComputeStringHash(cmd))
		{
		// Unmatched hashes land here; the assignment keeps the value flag already has.
		default:
			flag = false;
			break;
		case 99u:
			// C# string equality is ordinal and case-sensitive, so "Lyoko" or "lyoko " gets no
			// response even if its hash lands on this label.
			if (cmd == "lyoko")
			{
				// Example: when cmd is "lyoko" and ModeMission is false, cipherEasterEgg is
				// cleared, "_Z" is passed in red, and the method returns false. With ModeMission
				// true, nothing is passed and the method returns true. The five other gated
				// commands below repeat this exact pattern, so a change to the gating has to be
				// made in all six places.
				if (!VarG.ModeMission)
				{
					VarG.cipherEasterEgg = false;
					MSG.Aff("_Z", MSGcolor.red);
				}
				else
				{
					flag = true;
				}
			}
			break;
		case 4294967157u:
			// This label holds two strings. The first is gated like "lyoko"; the second only
			// passes a key in blue and leaves the result false.
			if (cmd == ": ")
			{
				if (!VarG.ModeMission)
				{
					VarG.cipherEasterEgg = false;
					MSG.Aff("_Z", MSGcolor.red);
				}
				else
				{
					flag = true;
				}
			}
			else if (cmd == "_DstBlend")
			{
				MSG.Aff("_2dxFX_ShadowTXT", MSGcolor.blue);
			}
			break;
		case 179u:
			if (cmd == "_Value3")
			{
				if (!VarG.ModeMission)
				{
					VarG.cipherEasterEgg = false;
					MSG.Aff("_Z", MSGcolor.red);
				}
				else
				{
					flag = true;
				}
			}
			break;
		case 113u:
			if (cmd == "Sprites/Default")
			{
				if (!VarG.ModeMission)
				{
					VarG.cipherEasterEgg = false;
					MSG.Aff("_Z", MSGcolor.red);
				}
				else
				{
					flag = true;
				}
			}
			break;
		case 4294967147u:
			// Same two-string shape: a gated command first, then a second string that uses
			// AffMultiple in red without touching flag.
			if (cmd == "statsenergy")
			{
				if (!VarG.ModeMission)
				{
					VarG.cipherEasterEgg = false;
					MSG.Aff("_Z", MSGcolor.red);
				}
				else
				{
					flag = true;
				}
			}
			else if (cmd == "Force Rotate on Follow")
			{
				MSG.AffMultiple("obj_factory", MSGcolor.red);
			}
			break;
		case 4294967289u:
			// Last of the six gated commands; no case after this one sets flag.
			if (cmd == "_TimeX")
			{
				if (!VarG.ModeMission)
				{
					VarG.cipherEasterEgg = false;
					MSG.Aff("_Z", MSGcolor.red);
				}
				else
				{
					flag = true;
				}
			}
			break;
		case 4294967295u:
			// From here on, each matched branch only passes a key and a color, then falls to
			// break, so the return stays false.
			if (cmd == "_ColorX")
			{
				MSG.Aff("skidNotReady", MSGcolor.red);
			}
			break;
		case 59u:
			if (cmd == "endExchange : dnaCounterpart.exchangeDNA_savedType ")
			{
				MSG.Aff("aelita", MSGcolor.blue);
			}
			break;
		case 4294967184u:
			if (cmd == "initP1")
			{
				MSG.Aff("Elevator_boxTrapClose", MSGcolor.blue);
			}
			break;
		case 4294967144u:
			// This branch and the next case pass the same "f2" key in blue through a local
			// variable; the local has no other effect.
			if (cmd == "_Distortion")
			{
				string txt;
				txt = "f2";
				MSG.AffMultiple(txt, MSGcolor.blue);
			}
			break;
		case 4294967216u:
			if (cmd == "DeactivateKey")
			{
				string txt;
				txt = "f2";
				MSG.AffMultiple(txt, MSGcolor.blue);
			}
			break;
		case 4294967180u:
			if (cmd == "_BlendOp")
			{
				MSG.Aff("_Value1", MSGcolor.red);
			}
			break;
		case 4294967241u:
			if (cmd == "obj_lab")
			{
				MSG.Aff("_Value1", MSGcolor.red);
			}
			break;
		case 4294967269u:
			// Two-way label. The second string spans several lines, so it matches only when cmd
			// holds those exact newlines and dots.
			if (cmd == "//")
			{
				MSG.Aff("_MainTex2", MSGcolor.red);
			}
			else if (cmd == "\n............................................................\n")
			{
				MSG.AffMultiple("aelita", MSGcolor.blue);
			}
			break;
		case 4294967105u:
			if (cmd == "noLwSelected")
			{
				MSG.Aff("_MainTex2", MSGcolor.red);
			}
			break;
		case 100u:
			// Only an exactly empty cmd takes the first branch. Any other text reaching this label
			// is tested against "_SrcBlend" next.
			if (cmd == "")
			{
				MSG.Aff("_MainTex2", MSGcolor.red);
			}
			else if (cmd == "_SrcBlend")
			{
				MSG.AffMultiple("terrainSurvol", MSGcolor.blue);
			}
			break;
		case 12u:
			if (cmd == "_Strength")
			{
				MSG.Aff("_MainTex2", MSGcolor.red);
			}
			break;
		case 4294967210u:
			if (cmd == "cryptoCube")
			{
				MSG.Aff("_MainTex2", MSGcolor.red);
			}
			break;
		case 42u:
			if (cmd == "locatorFondRougeError")
			{
				MSG.Aff("_MainTex2", MSGcolor.red);
			}
			break;
		case 168u:
			if (cmd == "Hidden/SC Post Effects/BlurDirectional")
			{
				MSG.Aff("_MainTex2", MSGcolor.red);
			}
			break;
		case 4294967100u:
			// The command is a slash-separated path and is compared as one literal string, so
			// spacing and case must match exactly.
			if (cmd == "UI Extensions/UIAdditive")
			{
				MSG.AffMultiple("_BlendOp", MSGcolor.red);
			}
			break;
		case 4294967166u:
			if (cmd == "A stepper must have two Button children")
			{
				MSG.AffMultiple("", MSGcolor.blue);
			}
			break;
		case 4294967151u:
			if (cmd == "_OffsetY")
			{
				MSG.Aff("_Wind4", MSGcolor.blue);
			}
			break;
		case 98u:
			if (cmd == "_BlendOp")
			{
				MSG.Aff("_RampBlueIdx", MSGcolor.red);
			}
			break;
		case 3u:
			if (cmd == "_ColorNewFresnel")
			{
				MSG.Aff("_DissolveAmount", MSGcolor.blue);
			}
			break;
		case 192u:
			if (cmd == "\n")
			{
				MSG.Aff("_DissolveAmount", MSGcolor.blue);
			}
			break;
		case 4294967256u:
			// Two strings share this label with different colors: red for the first and blue for
			// the second.
			if (cmd == "ScannerNumber issue, called: ")
			{
				MSG.AffMultiple("Cable", MSGcolor.red);
			}
			else if (cmd == "_Size")
			{
				MSG.AffMultiple("playable director ", MSGcolor.blue);
			}
			break;
		case 4294967228u:
			if (cmd == "block")
			{
				MSG.Aff("Quaternion: ", MSGcolor.blue);
			}
			break;
		case 4294967198u:
			// The command text contains format braces but is compared literally, not formatted;
			// cmd must include the braces as written.
			if (cmd == "{0:0}:{1:00}:<size=40>{2:00}</size>")
			{
				MSG.Aff("jeremie", MSGcolor.red);
			}
			break;
		case 4294967117u:
			if (cmd == "")
			{
				MSG.Aff("jeremie", MSGcolor.red);
			}
			break;
		case 36u:
			if (cmd == "%")
			{
				MSG.AffMultiple("", MSGcolor.blue);
			}
			break;
		case 4294967214u:
			// Both branches of this label answer in blue but pass different keys.
			if (cmd == "_Alpha")
			{
				MSG.Aff("{0:0000} | {1:0000}", MSGcolor.blue);
			}
			else if (cmd == "_BlendOp")
			{
				MSG.Aff("_Color", MSGcolor.blue);
			}
			break;
		case 4294967101u:
			// Two unrelated commands collide on this label and are told apart only by the equality
			// tests.
			if (cmd == "megatank")
			{
				MSG.Aff("superscanIsResearching", MSGcolor.blue);
			}
			else if (cmd == "jeremie")
			{
				MSG.Aff("sansNOM", MSGcolor.blue);
			}
			break;
		case 83u:
			if (cmd == "_Alpha")
			{
				MSG.AffMultiple("/ GiveCarthageOrder ", MSGcolor.red);
			}
			break;
		case 4294967121u:
			if (cmd == "_DstBlend")
			{
				MSG.AffMultiple("SetCloneLW ", MSGcolor.blue);
			}
			break;
		case 171u:
			if (cmd == "OnSkidbladnir DEMATER")
			{
				MSG.Aff("TRY AddBattleGuideCalled CANNOT BE ADDED TO BATTLE : ", MSGcolor.red);
			}
			break;
		case 4294967142u:
			// Three strings share this label. The first two use AffMultiple in blue, and only the
			// last uses Aff in red.
			if (cmd == "navskid")
			{
				MSG.AffMultiple("_DstBlend", MSGcolor.blue);
			}
			else if (cmd == "Fenetre_")
			{
				MSG.AffMultiple("=> startX", MSGcolor.blue);
			}
			else if (cmd == "- ")
			{
				MSG.Aff("_Value2", MSGcolor.red);
			}
			break;
		case 4294967149u:
			if (cmd == "_Alpha")
			{
				MSG.Aff("_BlendOp", MSGcolor.blue);
			}
			break;
		case 124u:
			if (cmd == "wantedQualityIndex: ")
			{
				MSG.Aff("EValue", MSGcolor.blue);
			}
			break;
		case 144u:
			if (cmd == "selection")
			{
				MSG.AffMultiple("OpenDoorDelayed", MSGcolor.red);
			}
			break;
		case 4294967186u:
			// Three-way chain. The strings all differ, so at most one branch can match and their
			// order does not change the outcome.
			if (cmd == "_DstBlend")
			{
				MSG.Aff("odd", MSGcolor.blue);
			}
			else if (cmd == "")
			{
				MSG.AffMultiple("_BlendOp", MSGcolor.blue);
			}
			else if (cmd == " iterations for read and write")
			{
				MSG.AffMultiple("_Zoom", MSGcolor.red);
			}
			break;
		case 4294967208u:
			if (cmd == "Hidden/SC Post Effects/Black Bars")
			{
				MSG.Aff(" ", MSGcolor.red);
			}
			break;
		case 4294967237u:
			if (cmd == "GameObject ")
			{
				MSG.Aff("block", MSGcolor.blue);
			}
			break;
		case 141u:
			// The key passed here is a sentence rather than an identifier; it is handed to MSG.Aff
			// exactly as written.
			if (cmd == "transf")
			{
				MSG.Aff("FLASHBACK : on à désactiver ces fonctions pour le moment", MSGcolor.red);
			}
			break;
		case 135u:
			if (cmd == "ouvert")
			{
				MSG.Aff("Keeping GameObject in the scene: ", MSGcolor.red);
			}
			break;
		case 198u:
			if (cmd == "cannot pass cineCondition ")
			{
				MSG.AffMultiple("_Z", MSGcolor.red);
			}
			break;
		case 4294967128u:
			if (cmd == "anomaly")
			{
				MSG.Aff("CLIP_ONE", MSGcolor.red);
			}
			break;
		case 4294967279u:
			if (cmd == "r")
			{
				MSG.AffMultiple("_Z", MSGcolor.red);
			}
			break;
		case 47u:
			if (cmd == "annexeCarteClose")
			{
				MSG.Aff("errorOnCombinedActivation", MSGcolor.blue);
			}
			else if (cmd == "")
			{
				MSG.AffMultiple("_BlendOp", MSGcolor.blue);
			}
			break;
		case 4294967114u:
			if (cmd == "activ")
			{
				MSG.AffMultiple("playable director ", MSGcolor.blue);
			}
			break;
		case 133u:
			if (cmd == "S3")
			{
				MSG.AffMultiple("_2dxFX_LightningTXT", MSGcolor.blue);
			}
			break;
		case 4294967139u:
			if (cmd == "_Alpha")
			{
				MSG.AffMultiple("playable director ", MSGcolor.blue);
			}
			break;
		case 4294967103u:
			if (cmd == "\n")
			{
				MSG.AffMultiple("playable director ", MSGcolor.blue);
			}
			break;
		case 43u:
			if (cmd == "Show Options")
			{
				MSG.Aff("_BlendOp", MSGcolor.red);
			}
			break;
		case 16u:
			// Two strings under one label; the second passes "_DstBlend" in blue through Aff.
			if (cmd == "keyboardInput_Crouch")
			{
				MSG.Aff("", MSGcolor.blue);
			}
			else if (cmd == "activ")
			{
				MSG.Aff("_DstBlend", MSGcolor.blue);
			}
			break;
		case 127u:
			// Matches only the full multi-line text, including the color tags and newlines,
			// character for character.
			if (cmd == "int\nfloat\nstring\n<color=\"#75C4EB\">uint\ndouble\ndecimal\nlong\nulong\nbool\nbyte[]\nVector2\nVector3\nQuaternion\nColor\nRect</color>")
			{
				MSG.AffMultiple("_DstBlend", MSGcolor.red);
			}
			break;
		case 119u:
			if (cmd == "transfimpo")
			{
				MSG.Aff("_DstBlend", MSGcolor.red);
			}
			break;
		case 4294967260u:
			if (cmd == "overvehicule")
			{
				MSG.Aff("combat", MSGcolor.red);
			}
			break;
		case 121u:
			if (cmd == "_SrcBlend")
			{
				MSG.AffMultiple("demoDouble", MSGcolor.red);
			}
			break;
		case 22u:
			if (cmd == "_DstBlend")
			{
				MSG.Aff("gameComplete", MSGcolor.red);
			}
			break;
		case 4294967197u:
			if (cmd == "_DistanceY")
			{
				MSG.AffMultiple("inversClim", MSGcolor.blue);
			}
			break;
		case 4294967134u:
			if (cmd == "PlayerPrefs:")
			{
				MSG.AffMultiple("virtualBuilder", MSGcolor.red);
			}
			break;
		case 4294967277u:
			// Two commands share this label. The first answers in red and the second in blue.
			if (cmd == "AppearFile")
			{
				MSG.AffMultiple("virtualBuilder", MSGcolor.red);
			}
			else if (cmd == "_Z")
			{
				MSG.AffMultiple("_DstBlend", MSGcolor.blue);
			}
			break;
		case 158u:
			if (cmd == "navskidS")
			{
				MSG.Aff("_2dxFX_ShadowTXT", MSGcolor.blue);
			}
			break;
		case 4294967167u:
			if (cmd == "3DimmuTowerDisappear")
			{
				MSG.Aff("_Value2", MSGcolor.red);
			}
			break;
		case 4294967250u:
			if (cmd == "_Val")
			{
				MSG.AffMultiple("_Alpha", MSGcolor.blue);
			}
			break;
		case 169u:
			if (cmd == "incorrectValue")
			{
				MSG.AffMultiple("_Alpha", MSGcolor.blue);
			}
			break;
		case 65u:
			if (cmd == "   aspect: ")
			{
				MSG.Aff("", MSGcolor.blue);
			}
			break;
		case 4294967252u:
			if (cmd == "_Value4")
			{
				MSG.Aff("", MSGcolor.blue);
			}
			break;
		case 89u:
			if (cmd == "monter")
			{
				MSG.AffMultiple("_BlendOp", MSGcolor.blue);
			}
			break;
		case 4294967229u:
			if (cmd == "isIndispo")
			{
				MSG.AffMultiple("_BlendOp", MSGcolor.blue);
			}
			break;
		case 55u:
			if (cmd == " BECAUSE PLAY ON AWAKE ACTIVATED")
			{
				MSG.Aff("_SrcBlend", MSGcolor.red);
			}
			break;
		case 4294967215u:
			if (cmd == "OnBeforeSceneLoadRuntimeMethod - TutorialCategorys")
			{
				MSG.Aff("_SrcBlend", MSGcolor.red);
			}
			break;
		case 34u:
			if (cmd == "_Value5")
			{
				MSG.Aff("_Color", MSGcolor.blue);
			}
			break;
		case 106u:
			if (cmd == "FComCard_")
			{
				MSG.Aff("_Color", MSGcolor.blue);
			}
			break;
		case 19u:
			if (cmd == "[Titles_journalFranz]")
			{
				MSG.AffMultiple("EOP0005 : Failed to find the page front material", MSGcolor.blue);
			}
			break;
		case 88u:
			if (cmd == "_BlendOp")
			{
				MSG.AffMultiple("obj_factory", MSGcolor.red);
			}
			break;
		case 27u:
			if (cmd == "_Distortion")
			{
				MSG.AffMultiple("obj_factory", MSGcolor.red);
			}
			break;
		case 31u:
			if (cmd == " ")
			{
				MSG.Aff("", MSGcolor.blue);
			}
			break;
		case 4294967097u:
			// This command and the next case's command both pass "indispo" in blue.
			if (cmd == "Pause")
			{
				MSG.Aff("indispo", MSGcolor.blue);
			}
			break;
		case 57u:
			if (cmd == "LancerInterface")
			{
				MSG.Aff("indispo", MSGcolor.blue);
			}
			break;
		case 4294967156u:
			if (cmd == "Shaders/Dissolve/SpriteColorDissolveBorderTextureMultiply")
			{
				MSG.AffMultiple("config_generale", MSGcolor.blue);
			}
			break;
		case 123u:
			if (cmd == "2DxFX/Standard/Pixel8bitsBW")
			{
				MSG.Aff("guyana", MSGcolor.blue);
			}
			break;
		case 97u:
			if (cmd == "_MainTex2")
			{
				MSG.Aff("savewindows", MSGcolor.red);
			}
			break;
		case 4294967172u:
			if (cmd == " to move, puppet not found, for cineEvent ")
			{
				MSG.Aff(">>>>>>>>>> VIRTUAL builds finished", MSGcolor.red);
			}
			break;
		case 69u:
			if (cmd == "_Offset")
			{
				MSG.AffMultiple("dnaAnalysisStart", MSGcolor.red);
			}
			break;
		case 149u:
			if (cmd == "vSyncToggle")
			{
				MSG.Aff(" iterations for read and write", MSGcolor.red);
			}
			break;
		case 4294967163u:
			// Another test for an exactly empty cmd; a single space is not empty and does not
			// match it.
			if (cmd == "")
			{
				MSG.AffMultiple("-", MSGcolor.red);
			}
			break;
		case 4294967153u:
			if (cmd == "_TimeX")
			{
				MSG.AffMultiple("W", MSGcolor.red);
			}
			break;
		case 4294967154u:
			if (cmd == "_DstBlend")
			{
				MSG.AffMultiple("solo", MSGcolor.blue);
			}
			break;
		case 4294967124u:
			if (cmd == "ObscuredBool vs bool, ")
			{
				MSG.Aff("jeremie", MSGcolor.red);
			}
			break;
		case 17u:
			if (cmd == "virtualShell")
			{
				MSG.AffMultiple("worldsInitialized set to false", MSGcolor.blue);
			}
			break;
		case 4294967281u:
			if (cmd == "ReadmeScene")
			{
				MSG.Aff("_DstBlend", MSGcolor.blue);
			}
			break;
		case 4294967249u:
			// Last case. After its break, control reaches the return with flag still false unless
			// a gated case set it.
			if (cmd == "isIndispo")
			{
				MSG.Aff("territoire optim startGeneration", MSGcolor.red);
			}
			break;
		}
		// A true result means a gated command ran in mission mode, and on that path no message key
		// was passed.
		return flag;
	}
}
