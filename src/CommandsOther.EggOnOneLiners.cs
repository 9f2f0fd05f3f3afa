/*
 * Recognizes a fixed set of command strings and answers each one with a preset console message, in
 * blue or red, through MSG. It returns whether the input went unanswered. Dispatch works in two
 * steps: the switch picks a branch from the value of gc.ComputeStringHash(cmd), and that branch
 * then compares the full text, so a matching hash alone never produces a reply. The only shared
 * state involved is VarG: some entries read VarG.ModeMission and may set VarG.cipherEasterEgg.
 */
using UnityEngine;
using IFSCL;

public partial class CommandsOther : MonoBehaviour
{
	/// <summary>
	/// Returns false when a listed text matched and its message was shown, and true otherwise. A
	/// caller should read true as "not handled here": no reply was printed.
	/// </summary>
	public static bool Other(string cmd)
	{
		// Starts false, so a branch that displays a message needs no assignment; only the
		// fall-through paths set it to true.
		bool ErreurC = false;
		// Each case value is a hash of the listed texts. A text whose hash has no case goes
		// straight to default.
		switch(gc.ComputeStringHash(cmd))
		{
			// First of the mission-gated entries. Outside mission mode the text sets the flag and
			// prints a short blue line. In mission mode it is rejected like an unknown command.
			// For example, with ModeMission true the flag keeps its value, nothing prints and the
			// method returns true.
			case 4294967168u: if(cmd == "_Alpha"){ if(!VarG.ModeMission){
						// Nothing in this method ever sets the flag back to false, so once any
						// gated entry sets it, it stays true for the rest of the session.
						VarG.cipherEasterEgg=true;
						MSG.Affich("\n -", MSGcolor.blue);
						} else {ErreurC=true;} }
					else if (cmd == "overboard"){MSG.AffMultiple("blocChute", MSGcolor.blue);}
					else {ErreurC=true;} break;
			// Same gating pattern with only one accepted text. Any other string that lands on this
			// hash value is an error.
			case 0x23u: if(cmd == "RkMapHub_RouteFbAppear"){ if(!VarG.ModeMission){
						VarG.cipherEasterEgg=true;
						MSG.Affich("\n -", MSGcolor.blue);
						} else {ErreurC=true;} } else {ErreurC=true;} break;
			// Gated text first, then an ungated second text under the same hash. The second one
			// prints regardless of mission mode and leaves the flag alone.
			case 4294967281u: if(cmd == "No SetVariation For Page "){ if(!VarG.ModeMission){
						VarG.cipherEasterEgg=true;
						MSG.Affich("\n -", MSGcolor.blue);
						} else {ErreurC=true;} }
					else if (cmd == "mali"){MSG.Affich("rect.localPositionAfter ", MSGcolor.blue);}
					else {ErreurC=true;} break;
			// Same shape as the first gated case. The second text here uses AffMultiple rather
			// than Affich.
			case 4294967117u: if(cmd == "_Alpha"){ if(!VarG.ModeMission){
						VarG.cipherEasterEgg=true;
						MSG.Affich("\n -", MSGcolor.blue);
						} else {ErreurC=true;} }
					else if (cmd == "DeleteObjectif"){MSG.AffMultiple("_Wind3", MSGcolor.blue);}
					else {ErreurC=true;} break;
			// Gated entry followed by an ungated alternative that is checked only if the first
			// comparison fails.
			case 0xFFFFFFFFu: if(cmd == "_DistanceX"){ if(!VarG.ModeMission){
						VarG.cipherEasterEgg=true;
						MSG.Affich("\n -", MSGcolor.blue);
						} else {ErreurC=true;} }
					else if (cmd == ""){MSG.AffMultiple("{0:00}", MSGcolor.blue);}
					else {ErreurC=true;} break;
			// Last gated entry: one text, rejected in mission mode, with no alternative.
			case 4294967167u: if(cmd == "gardien"){ if(!VarG.ModeMission){
						VarG.cipherEasterEgg=true;
						MSG.Affich("\n -", MSGcolor.blue);
						} else {ErreurC=true;} } else {ErreurC=true;} break;
			// From here on, entries are ungated. Each one maps an exact text to a single MSG call
			// with a fixed color and changes no VarG state.
			case 184u: if(cmd == "_Alpha"){MSG.Affich("<quad name=(.+?) size=(\\d*\\.?\\d+%?) width=(\\d*\\.?\\d+%?) />", MSGcolor.red);} else {ErreurC=true;} break;
			// A one-character command is handled like any other: the whole string must equal the
			// listed text exactly.
			case 4u: if(cmd == ")"){MSG.AffMultiple("_Inside", MSGcolor.red);} else {ErreurC=true;} break;
			case 4294967293u: if(cmd == "DatabaseTC/"){MSG.AffMultiple("", MSGcolor.red);} else {ErreurC=true;} break;
			// Two texts share this hash. They are compared in order, and only a string equal to
			// neither gets the error flag.
			case 4294967248u: if(cmd == "_DstBlend")
					{
						MSG.AffMultiple("overv: graph NOT SET! refer to immu by sending log", MSGcolor.blue);
					} else if (cmd == "symbole_")
					{
						MSG.AffMultiple("sonar", MSGcolor.red);
					} else {ErreurC=true;} break;
			// Same two-way pattern. The first text to compare equal decides which message and
			// color are used.
			case 161u: if(cmd == "")
					{
						MSG.AffMultiple("overv: graph NOT SET! refer to immu by sending log", MSGcolor.blue);
					} else if (cmd == "FX/Fx_CloneAnalysis_Prefab")
					{
						MSG.Affich("supercalculateurLink ", MSGcolor.red);
					} else {ErreurC=true;} break;
			case 4294967196u: if(cmd == "Unknown"){MSG.AffMultiple("T", MSGcolor.blue);} else {ErreurC=true;} break;
			case 4294967158u: if(cmd == "_BlendOp"){MSG.AffMultiple("T", MSGcolor.blue);} else {ErreurC=true;} break;
			// The same text appears under more than one case value in this switch. For a given
			// input, only the branch whose case equals its hash is ever consulted.
			case 93u: if(cmd == ": "){MSG.AffMultiple("_2dxFX_WaterTXT", MSGcolor.red);} else {ErreurC=true;} break;
			case 98u: if(cmd == "_Offsets"){MSG.AffMultiple("_2dxFX_WaterTXT", MSGcolor.red);} else {ErreurC=true;} break;
			// Two-way branch where the two replies differ in both message and color (red versus
			// blue).
			case 86u: if(cmd == "walk")
					{
						MSG.AffMultiple("_2dxFX_WaterTXT", MSGcolor.red);
					} else if (cmd == "MainCamGresillement")
					{
						MSG.AffMultiple(": ", MSGcolor.blue);
					} else {ErreurC=true;} break;
			case 4294967280u: if(cmd == "EndAnimVirt Step 2/3 OK"){MSG.AffMultiple("_2dxFX_WaterTXT", MSGcolor.red);} else {ErreurC=true;} break;
			case 177u: if(cmd == "www.website.com/pages/"){MSG.AffMultiple("_2dxFX_WaterTXT", MSGcolor.red);} else {ErreurC=true;} break;
			case 4294967141u: if(cmd == "_Params"){MSG.AffMultiple("_2dxFX_WaterTXT", MSGcolor.red);} else {ErreurC=true;} break;
			case 85u: if(cmd == "down"){MSG.AffMultiple("_2dxFX_WaterTXT", MSGcolor.red);} else {ErreurC=true;} break;
			case 171u: if(cmd == "display "){MSG.Affich("dLight_sunset", MSGcolor.blue);} else {ErreurC=true;} break;
			case 91u: if(cmd == "Cancel"){MSG.AffMultiple("NOTFOUND : ", MSGcolor.red);} else {ErreurC=true;} break;
			case 4294967172u: if(cmd == "SetCore_HP "){MSG.Affich("closeInv", MSGcolor.red);} else {ErreurC=true;} break;
			case 4294967219u: if(cmd == "manta_noire"){MSG.AffMultiple("kadikeon", MSGcolor.blue);} else {ErreurC=true;} break;
			case 9u: if(cmd == "_Color1"){MSG.AffMultiple("kadikeon", MSGcolor.blue);} else {ErreurC=true;} break;
			// Three texts chained under one hash. Each else-if runs only after the earlier
			// comparisons fail, and a miss on all three sets the error flag.
			case 4294967201u: if(cmd == "territoire")
					{
						MSG.Affich("", MSGcolor.red);
					} else if (cmd == ": ")
					{
						MSG.Affich("_2dxFX_FlameTXT", MSGcolor.blue);
					} else if (cmd == "_SrcBlend")
					{
						MSG.Affich("\">Detected: ", MSGcolor.blue);
					} else {ErreurC=true;} break;
			case 0x33u: if(cmd == "Shaders/Dissolve/SpriteColorDissolveBorderTextureSubtract"){MSG.Affich("100%", MSGcolor.red);} else {ErreurC=true;} break;
			case 110u: if(cmd == "_Depth"){MSG.AffMultiple("ADNstate_supersmoke", MSGcolor.blue);} else {ErreurC=true;} break;
			case 11u: if(cmd == "_Inside"){MSG.AffMultiple("ADNstate_supersmoke", MSGcolor.blue);} else {ErreurC=true;} break;
			case 4294967157u: if(cmd == "Scroll Snap change finished"){MSG.Affich("Q/E", MSGcolor.red);} else {ErreurC=true;} break;
			case 4294967198u: if(cmd == ""){MSG.AffMultiple("", MSGcolor.blue);} else {ErreurC=true;} break;
			case 149u: if(cmd == "_Distortion"){MSG.Affich("_DstBlend", MSGcolor.red);} else {ErreurC=true;} break;
			case 14u: if(cmd == "_Z"){MSG.AffMultiple("coreIsUnderAttack", MSGcolor.red);} else {ErreurC=true;} break;
			case 4294967138u: if(cmd == "isMoving"){MSG.AffMultiple("_MainTex2", MSGcolor.blue);} else {ErreurC=true;} break;
			case 126u: if(cmd == "connexionLyoko"){MSG.AffMultiple("", MSGcolor.blue);} else {ErreurC=true;} break;
			case 175u: if(cmd == "FRANZ DO REGAIN AP"){MSG.Affich("-1", MSGcolor.red);} else {ErreurC=true;} break;
			case 4294967150u: if(cmd == "NOTFOUND : "){MSG.Affich("InputField", MSGcolor.red);} else {ErreurC=true;} break;
			// Two texts under one hash, and both replies are red.
			case 48u: if(cmd == "GameScene")
					{
						MSG.Affich("_OffsetX", MSGcolor.red);
					} else if (cmd == ": ")
					{
						MSG.Affich("earthCode_repair", MSGcolor.red);
					} else {ErreurC=true;} break;
			// Each of these single-text entries keeps the same contract: an exact match prints the
			// reply and returns false, and anything else returns true without printing.
			case 4294967241u: if(cmd == "indispoRedim"){MSG.AffMultiple("container", MSGcolor.red);} else {ErreurC=true;} break;
			case 111u: if(cmd == "_Z"){MSG.Affich("2DxFX/AL/NoiseAnimated", MSGcolor.red);} else {ErreurC=true;} break;
			case 170u: if(cmd == " taux actuel : "){MSG.AffMultiple("actions", MSGcolor.blue);} else {ErreurC=true;} break;
			case 4294967112u: if(cmd == "ReseauWorldObject.position ("){MSG.Affich("_DistanceY", MSGcolor.red);} else {ErreurC=true;} break;
			case 34u: if(cmd == "obj_factory"){MSG.AffMultiple("_OffsetX", MSGcolor.red);} else {ErreurC=true;} break;
			case 106u: if(cmd == "petro"){MSG.Affich("_OffsetY", MSGcolor.red);} else {ErreurC=true;} break;
			case 4294967211u: if(cmd == "_TimeX"){MSG.Affich("_SkyboxTex", MSGcolor.red);} else {ErreurC=true;} break;
			case 4294967155u: if(cmd == "_Alpha"){MSG.AffMultiple("_", MSGcolor.red);} else {ErreurC=true;} break;
			case 61u: if(cmd == "Add random value"){MSG.Affich("non", MSGcolor.red);} else {ErreurC=true;} break;
			case 4294967231u: if(cmd == ""){MSG.Affich("non", MSGcolor.red);} else {ErreurC=true;} break;
			case 10u: if(cmd == "2DxFX/Standard/Negative"){MSG.AffMultiple("_Value3", MSGcolor.blue);} else {ErreurC=true;} break;
			case 18u: if(cmd == "_2dxFX_WaterTXT"){MSG.Affich("ZoomedMode", MSGcolor.red);} else {ErreurC=true;} break;
			case 4294967106u: if(cmd == "_SrcBlend"){MSG.Affich("ZoomedMode", MSGcolor.red);} else {ErreurC=true;} break;
			// Two texts under one hash, and both replies use Affich in red.
			case 4294967202u: if(cmd == "_SrcBlend")
					{
						MSG.Affich("ZoomedMode", MSGcolor.red);
					} else if (cmd == "indispo")
					{
						MSG.Affich("oui", MSGcolor.red);
					} else {ErreurC=true;} break;
			case 4294967139u: if(cmd == "_SrcBlend"){MSG.Affich("ZoomedMode", MSGcolor.red);} else {ErreurC=true;} break;
			case 54u: if(cmd == ""){MSG.Affich("\n", MSGcolor.red);} else {ErreurC=true;} break;
			case 4294967284u: if(cmd == "_BlendOp"){MSG.Affich("_BlendOp", MSGcolor.red);} else {ErreurC=true;} break;
			// Single-text entry written in block form. It behaves exactly like the one-line
			// entries.
			case 4294967258u: if(cmd == "_WaveTimeY")
					{
						MSG.AffMultiple("annuler effacement", MSGcolor.blue);
					} else {ErreurC=true;} break;
			case 64u: if(cmd == "_Inside")
					{
						MSG.AffMultiple("Escape", MSGcolor.blue);
					} else {ErreurC=true;} break;
			// Three-way chain in which the third text uses AffMultiple while the first two use
			// Affich, all in red.
			case 4294967104u: if(cmd == "_BlendOp")
					{
						MSG.Affich("_SrcBlend", MSGcolor.red);
					} else if (cmd == "Too much scanners!")
					{
						MSG.Affich("oui", MSGcolor.red);
					} else if (cmd == "andorra")
					{
						MSG.AffMultiple("Inventory/", MSGcolor.red);
					} else {ErreurC=true;} break;
			// Single exact-text entries resume here. The reply color varies per entry, not per
			// hash.
			case 139u: if(cmd == "XX000"){MSG.Affich("jordan", MSGcolor.blue);} else {ErreurC=true;} break;
			case 4294967184u: if(cmd == ""){MSG.Affich("[ACTk] ObscuredPrefs.ForceLockToDeviceInit() is called, but device ID is already obtained!", MSGcolor.blue);} else {ErreurC=true;} break;
			case 39u: if(cmd == "_SrcBlend"){MSG.AffMultiple("_Scale", MSGcolor.red);} else {ErreurC=true;} break;
			case 4294967277u: if(cmd == "TopRefCurve"){MSG.AffMultiple("No implementation of CanReceiveCrypto on: ", MSGcolor.red);} else {ErreurC=true;} break;
			// Block-form single entry. Its reply text is the same as the next case's, but the two
			// are reached through different hash values.
			case 53u: if(cmd == "Original lives count: ")
					{
						MSG.Affich("\n***********************************CALL", MSGcolor.red);
					} else {ErreurC=true;} break;
			case 102u: if(cmd == "]"){MSG.Affich("\n***********************************CALL", MSGcolor.red);} else {ErreurC=true;} break;
			case 4294967148u: if(cmd == "energyStats.ini"){MSG.AffMultiple("sbCharge_virt", MSGcolor.red);} else {ErreurC=true;} break;
			// Several consecutive entries share one reply text. Each still needs its own exact
			// input.
			case 92u: if(cmd == "anomaly"){MSG.Affich("CARTHAGE", MSGcolor.red);} else {ErreurC=true;} break;
			case 118u: if(cmd == "STOPLOOP"){MSG.Affich("CARTHAGE", MSGcolor.red);} else {ErreurC=true;} break;
			case 4294967265u: if(cmd == "REMOVE DEVIRT LIST "){MSG.AffMultiple("_Distance", MSGcolor.blue);} else {ErreurC=true;} break;
			case 4294967164u: if(cmd == "digitalSeaDeepLocator"){MSG.AffMultiple("_Distance", MSGcolor.blue);} else {ErreurC=true;} break;
			case 4294967206u: if(cmd == "lyokog"){MSG.Affich("BitmapContent/Spritesheet/sps_AelitaPapers", MSGcolor.blue);} else {ErreurC=true;} break;
			case 77u: if(cmd == "PrepareNewTurn"){MSG.Affich("BitmapContent/Spritesheet/sps_AelitaPapers", MSGcolor.blue);} else {ErreurC=true;} break;
			// Two texts under one hash, with both replies in blue. The first uses Affich and the
			// second AffMultiple.
			case 148u: if(cmd == "japan")
					{
						MSG.Affich("init", MSGcolor.blue);
					} else if (cmd == "_SrcBlend")
					{
						MSG.AffMultiple("_Wind4", MSGcolor.blue);
					} else {ErreurC=true;} break;
			// Block-form single entry with a blue reply.
			case 140u:if(cmd == "2DxFX/Standard/NewTeleportation")
					{
						MSG.Affich("init", MSGcolor.blue);
					} else {ErreurC=true;} break;
			case 4294967266u: if(cmd == "waytowerInfoAppear"){MSG.Affich("TAG_aerianPaths All Graphs", MSGcolor.blue);} else {ErreurC=true;} break;
			case 4294967288u: if(cmd == "_Distortion"){MSG.Affich("TAG_aerianPaths All Graphs", MSGcolor.blue);} else {ErreurC=true;} break;
			case 4294967210u: if(cmd == "Close"){MSG.Affich("_Alpha", MSGcolor.blue);} else {ErreurC=true;} break;
			case 4294967122u: if(cmd == "N"){MSG.Affich("_Alpha", MSGcolor.blue);} else {ErreurC=true;} break;
			case 80u: if(cmd == "blue"){MSG.Affich("_2dxFX_FlameTXT", MSGcolor.blue);} else {ErreurC=true;} break;
			// Single text, red reply through AffMultiple. Any other string with this hash returns
			// true.
			case 4294967222u: if(cmd == "skidIsUnderAttack")
					{
						MSG.AffMultiple("_planeNorm2", MSGcolor.red);
					} else {ErreurC=true;} break;
			case 99u: if(cmd == "iran"){MSG.AffMultiple("_planeNorm2", MSGcolor.red);} else {ErreurC=true;} break;
			case 4294967171u: if(cmd == "_BlendOp"){MSG.AffMultiple("_planeNorm2", MSGcolor.red);} else {ErreurC=true;} break;
			// Single-text entry. The listed command includes a newline, so the input must contain
			// that character to match.
			case 4294967229u: if(cmd == "Original string:\n")
					{
						MSG.Affich("_Color", MSGcolor.red);
					} else {ErreurC=true;} break;
			case 109u: if(cmd == "fermetureIndispo"){MSG.AffMultiple("_DstBlend", MSGcolor.blue);} else {ErreurC=true;} break;
			case 81u: if(cmd == "_SrcBlend"){MSG.AffMultiple("obj_superc", MSGcolor.blue);} else {ErreurC=true;} break;
			case 124u: if(cmd == "holo"){MSG.Affich("gardien", MSGcolor.red);} else {ErreurC=true;} break;
			case 4294967179u: if(cmd == ""){MSG.Affich("_Z", MSGcolor.blue);} else {ErreurC=true;} break;
			// Two texts under one hash whose replies differ in method and color.
			case 150u: if(cmd == "_Distortion")
					{
						MSG.Affich("_BlendOp", MSGcolor.blue);
					} else if (cmd == "vSyncToggle")
					{
						MSG.AffMultiple("/QualitySettings.ini", MSGcolor.red);
					} else {ErreurC=true;} break;
			case 4294967197u: if(cmd == "_Value4"){MSG.AffMultiple("null", MSGcolor.red);} else {ErreurC=true;} break;
			case 4294967242u: if(cmd == "_BlendOp"){MSG.AffMultiple("_SrcBlend", MSGcolor.red);} else {ErreurC=true;} break;
			// Single-text entry. The compared text contains spaces and a colon, and it must match
			// character for character.
			case 176u: if(cmd == "load started: MenuScene")
					{
						MSG.Affich("Vector3:", MSGcolor.red);
					} else {ErreurC=true;} break;
			// The compared text contains braces and tags, but here it is only an ordinary literal
			// compared with ==. It is not used as a format string.
			case 73u:if(cmd == "{0:00}:{1:00}:<size=50>{2:00}</size>")
					{
						MSG.AffMultiple("Sprites/Default", MSGcolor.blue);
					} else {ErreurC=true;} break;
			case 147u: if(cmd == "meduse"){MSG.Affich("_DstBlend", MSGcolor.red);} else {ErreurC=true;} break;
			// Last listed entry, a single text with a blue reply.
			case 195u:if(cmd == "_Speed")
					{
						MSG.Affich("aelita", MSGcolor.blue);
					} else {ErreurC=true;} break;
			// Any hash without a case lands here. It is reported as an error and no message is
			// shown.
			default: ErreurC=true; break;
		}
		// True means nothing was printed for cmd, and false means exactly one MSG call ran.
		return ErreurC;
	}
}
