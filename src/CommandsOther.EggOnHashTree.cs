/*
 * Matches a typed command against a fixed set of literal commands. On an exact match it sends one
 * fixed reply to MSG.Aff or MSG.AffMultiple together with a MSGcolor value. ExecuteCommand first
 * turns the text into a uint key with gc.ComputeStringHash and walks nested if/else tests on that
 * key. At a leaf it compares the full string, so the key picks which literal is tested and the
 * string comparison decides. Six leaves also read VarG.ModeMission and write VarG.cipherEasterEgg,
 * the only VarG state this method writes. Nothing here reads that flag back, so calls need no
 * particular order.
 */
using IFSCL;
using UnityEngine;

public partial class CommandsOther : MonoBehaviour
{
	/// <summary>
	/// Takes the raw command text and returns flag. A command that reaches no matching leaf emits
	/// no message and changes no state. Because every branch is an if/else chain, one call follows
	/// exactly one path through the tree and runs at most one MSG call.
	/// </summary>
	public static bool ExecuteCommand(string cmd)
	{
		bool flag = true;
		// The key is computed once, before any comparison, and the tests below read only this
		// value until a leaf is reached. Reaching a leaf therefore costs a short run of integer
		// comparisons plus one string comparison, rather than one string comparison per known
		// command.
		uint num = gc.ComputeStringHash(cmd);
		// Each test of the form num <= bound sends keys at or below the bound into its block and
		// all others to the paired else branch. Each innermost block ends in a chain of equality
		// tests on the key.
		if (num <= 4294967229u)
		{
			if (num <= 148u)
			{
				if (num <= 112u)
				{
					if (num <= 4294967248u)
					{
						if (num <= 4294967115u)
						{
							if (num == 4294967251u)
							{
								// This is the leaf pattern used throughout: an equality test on
								// the key, then a case-sensitive ordinal comparison of cmd with a
								// literal. Both must hold for the call inside to run. Text that
								// shares the key but differs in any character, including case or
								// whitespace, produces nothing.
								if (cmd == "_DstBlend")
								{
									MSG.Aff("editor Public ", MSGcolor.red);
								}
							}
							else if (num == 124u)
							{
								if (cmd == "")
								{
									MSG.AffMultiple("_Speed", MSGcolor.blue);
								}
							}
							else if (num == 34u)
							{
								// A key of 34 reaches this leaf. It passes num <= 4294967229, num
								// <= 148, num <= 112, num <= 4294967248 and num <= 4294967115,
								// misses the tests for 4294967251 and 124, and then matches 34.
								// Even so, cmd must still equal this literal exactly before
								// MSG.AffMultiple runs.
								if (cmd == "Sprites/Default")
								{
									MSG.AffMultiple("save", MSGcolor.blue);
								}
							}
						}
						else if (num == 4294967248u)
						{
							if (cmd == "_Z")
							{
								MSG.AffMultiple("chapter", MSGcolor.blue);
							}
						}
						else if (num == 69u)
						{
							if (cmd == "demoDouble")
							{
								MSG.Aff("", MSGcolor.blue);
							}
						}
						else if (num == 4294967104u)
						{
							if (cmd == "_Z")
							{
								MSG.AffMultiple("_DstBlend", MSGcolor.blue);
							}
						}
					}
					else if (num <= 23u)
					{
						if (num == 154u)
						{
							if (cmd == ".sav")
							{
								MSG.AffMultiple("SANSNOM", MSGcolor.blue);
							}
						}
						else if (num == 4294967291u)
						{
							if (cmd == "...")
							{
								MSG.AffMultiple("_Alpha", MSGcolor.red);
							}
						}
						else if (num == 146u)
						{
							if (cmd == "rebootWaveSphericalOut")
							{
								MSG.AffMultiple("ObscuredLong:", MSGcolor.red);
							}
						}
					}
					else if (num <= 4294967272u)
					{
						if (num == 188u)
						{
							if (cmd == "Decrease Quality")
							{
								// The reply starts with a newline character. It is passed to
								// MSG.AffMultiple exactly as written, with nothing added or
								// trimmed by this method.
								MSG.AffMultiple("\nnew option value: ", MSGcolor.blue);
							}
						}
						else if (num == 4294967142u)
						{
							// This is a guarded leaf. When VarG.ModeMission is true, a matching
							// command does nothing: no message and no flag change. When it is
							// false, the flag is set first and the message is emitted second.
							if (cmd == "cloneForGuardian")
							{
								if (!VarG.ModeMission)
								{
									// Only true is ever written to this flag here, and nothing in
									// the method clears it. A second matching command therefore
									// leaves it true and only repeats the message.
									VarG.cipherEasterEgg = true;
									MSG.Aff("_BlendOp", MSGcolor.blue);
								}
							}
						}
					}
					else
					{
						if (num == 14u)
						{
							if (cmd == "_TimeX")
							{
								MSG.AffMultiple("chapter", MSGcolor.blue);
							}
						}
						else if (num == 4294967292u)
						{
							if (cmd == "kankrelat")
							{
								MSG.Aff("_DstBlend", MSGcolor.blue);
							}
						}
					}
				}
				else if (num <= 4294967105u)
				{
					if (num <= 4294967247u)
					{
						if (num == 4294967290u)
						{
							if (cmd == "anomaly")
							{
								MSG.Aff("IsInsideElevator: ", MSGcolor.blue);
							}
						}
						else if (num == 110u)
						{
							if (cmd == "_BlendOp")
							{
								MSG.AffMultiple("_SrcBlend", MSGcolor.blue);
							}
						}
						else if (num == 111u)
						{
							if (cmd == "\n****")
							{
								MSG.AffMultiple("\nnew option value: ", MSGcolor.blue);
							}
						}
					}
					else if (num <= 4294967114u)
					{
						if (num == 4294967171u)
						{
							// This leaf uses the same guard as the other ModeMission leaves. The
							// flag write and the message happen together and only while
							// VarG.ModeMission is false.
							if (cmd == "DIFFVIRT ANNULATION - devirt inattendue")
							{
								if (!VarG.ModeMission)
								{
									VarG.cipherEasterEgg = true;
									MSG.Aff("_BlendOp", MSGcolor.blue);
								}
							}
						}
						else if (num == 17u)
						{
							if (cmd == "")
							{
								MSG.AffMultiple("__b", MSGcolor.blue);
							}
						}
					}
					else
					{
						if (num == 50u)
						{
							if (cmd == "open")
							{
								MSG.AffMultiple(" : ", MSGcolor.red);
							}
						}
						else if (num == 4294967134u)
						{
							if (cmd == "_Value2")
							{
								MSG.AffMultiple("_Emissive", MSGcolor.blue);
							}
						}
					}
				}
				else if (num <= 141u)
				{
					if (num == 4294967288u)
					{
						if (cmd == "")
						{
							MSG.AffMultiple("_Alpha", MSGcolor.red);
						}
					}
					else if (num == 4294967104u)
					{
						if (cmd == "bgLoop")
						{
							MSG.Aff("   vbv: ", MSGcolor.blue);
						}
					}
					else if (num == 9u)
					{
						if (cmd == "AssembleVehicle_Appear")
						{
							MSG.AffMultiple("TOUR_Etape0", MSGcolor.blue);
						}
					}
				}
				else if (num <= uint.MaxValue)
				{
					if (num == 4294967112u)
					{
						if (cmd == "shortcut12")
						{
							MSG.Aff("_BlendOp", MSGcolor.blue);
						}
					}
					else if (num == 75u)
					{
						if (cmd == "sps_dnaPortrait_")
						{
							MSG.AffMultiple("navskidP", MSGcolor.red);
						}
					}
				}
				else
				{
					if (num == 4294967162u)
					{
						if (cmd == "_ClipDown")
						{
							MSG.AffMultiple("Reset", MSGcolor.red);
						}
					}
					else if (num == 4294967286u)
					{
						// The literal begins with a space, so input only matches if that leading
						// space is present. A trimmed version of the same words does not match.
						if (cmd == " rollback on english version")
						{
							MSG.Aff("_OffsetY", MSGcolor.red);
						}
					}
				}
			}
			else if (num <= 4294967116u)
			{
				if (num <= 4294967156u)
				{
					if (num <= 4294967204u)
					{
						if (num == 35u)
						{
							if (cmd == "incorrectValue")
							{
								MSG.AffMultiple("odd", MSGcolor.blue);
							}
						}
						else if (num == 4294967226u)
						{
							// This is another guarded leaf. It writes the same flag value and
							// passes the same text and MSGcolor.blue as the other guarded leaves,
							// so afterwards the flag cannot show which of them matched.
							if (cmd == "Shaders/Shift/SpriteColorShiftLinear")
							{
								if (!VarG.ModeMission)
								{
									VarG.cipherEasterEgg = true;
									MSG.Aff("_BlendOp", MSGcolor.blue);
								}
							}
						}
						else if (num == 4294967104u)
						{
							if (cmd == "Elevator_boxTrapOpening - cat Side OPEN ")
							{
								MSG.AffMultiple("navskidP", MSGcolor.red);
							}
						}
					}
					else if (num == 4294967201u)
					{
						if (cmd == "_2dxFX_Lightning2TXT")
						{
							MSG.Aff("transfCaseSelectOFF", MSGcolor.blue);
						}
					}
					else if (num == 4294967136u)
					{
						if (cmd == "load started: LoadingScene")
						{
							MSG.Aff("obj_city", MSGcolor.red);
						}
					}
					else if (num == 31u)
					{
						if (cmd == "spirale web access")
						{
							MSG.AffMultiple("MiniCartePoint_", MSGcolor.blue);
						}
					}
				}
				else if (num <= 4294967279u)
				{
					if (num == 4294967142u)
					{
						if (cmd == "_MainTex2")
						{
							MSG.AffMultiple("Reset", MSGcolor.red);
						}
					}
					else if (num == 4294967281u)
					{
						if (cmd == "tunnelTerritoire")
						{
							MSG.Aff("israel", MSGcolor.blue);
						}
					}
					else if (num == 4294967098u)
					{
						if (cmd == "2DxFX/AL/Jelly")
						{
							MSG.Aff("_DstBlend", MSGcolor.blue);
						}
					}
				}
				else if (num <= 185u)
				{
					if (num == 4294967230u)
					{
						// This leaf matches only a single space character. Other whitespace, such
						// as a tab or two spaces, fails the ordinal comparison even when the key
						// happens to lead here.
						if (cmd == " ")
						{
							MSG.AffMultiple("init sprite data", MSGcolor.red);
						}
					}
					else if (num == 35u)
					{
						if (cmd == "Shaders/Ramp/SpriteColorRamp")
						{
							MSG.Aff("_DstBlend", MSGcolor.blue);
						}
					}
				}
				else
				{
					if (num == 181u)
					{
						if (cmd == "DIRECTIONAL_COOKIE")
						{
							MSG.AffMultiple("_2dxFX_FlameTXT", MSGcolor.red);
						}
					}
					else if (num == 4294967250u)
					{
						if (cmd == "_SrcBlend")
						{
							MSG.AffMultiple("navskidY", MSGcolor.blue);
						}
					}
				}
			}
			else if (num <= 4294967098u)
			{
				if (num <= 40u)
				{
					if (num == 4294967096u)
					{
						if (cmd == "_BlendOp")
						{
							MSG.Aff("   vbv: ", MSGcolor.blue);
						}
					}
					else if (num == 4294967175u)
					{
						if (cmd == "LancerInterface")
						{
							MSG.Aff(" ", MSGcolor.red);
						}
					}
					else if (num == 4294967203u)
					{
						if (cmd == "init sprite data")
						{
							MSG.AffMultiple("zambia", MSGcolor.blue);
						}
					}
				}
				else if (num <= 183u)
				{
					if (num == 4294967210u)
					{
						if (cmd == ":")
						{
							MSG.AffMultiple("ObscuredLong:", MSGcolor.red);
						}
					}
					else if (num == 127u)
					{
						if (cmd == "franz")
						{
							MSG.AffMultiple("_SrcBlend", MSGcolor.blue);
						}
					}
				}
				else
				{
					if (num == 16u)
					{
						if (cmd == "_DstBlend")
						{
							MSG.Aff("_Z", MSGcolor.blue);
						}
					}
					else if (num == 14u)
					{
						if (cmd == "cameraLink missing")
						{
							MSG.AffMultiple("", MSGcolor.red);
						}
					}
				}
			}
			else if (num <= 4294967240u)
			{
				if (num == 195u)
				{
					if (cmd == "Overlay")
					{
						MSG.AffMultiple("emplacement '", MSGcolor.blue);
					}
				}
				else if (num == 129u)
				{
					if (cmd == "ok")
					{
						MSG.AffMultiple("Voices/", MSGcolor.red);
					}
				}
				else if (num == 101u)
				{
					if (cmd == "ScrollPanel")
					{
						MSG.AffMultiple("ObscuredLong:", MSGcolor.red);
					}
				}
			}
			else if (num <= 122u)
			{
				if (num == 55u)
				{
					if (cmd == "<color=magenta>")
					{
						MSG.AffMultiple("_BlendOp", MSGcolor.red);
					}
				}
				else if (num == 4294967290u)
				{
					// The literal ends with a newline character, so cmd must carry that exact line
					// ending to match. Input whose trailing newline was stripped compares unequal
					// and produces no message.
					if (cmd == ".............................................................. LOADING REBOOT ENHANCER PROGRAM...............................................................\n")
					{
						MSG.Aff("lithuania", MSGcolor.blue);
					}
				}
			}
			else
			{
				if (num == 4294967231u)
				{
					if (cmd == "_2dxFX_NewTeleportation2TXT")
					{
						MSG.Aff("\nbuildCode: ", MSGcolor.red);
					}
				}
				else if (num == 101u)
				{
					if (cmd == "Autres/ElevatorLifeFormPrefab")
					{
						MSG.AffMultiple("_DstBlend", MSGcolor.red);
					}
				}
			}
		}
		else if (num <= 116u)
		{
			if (num <= 4294967159u)
			{
				if (num <= 101u)
				{
					if (num <= 6u)
					{
						if (num == 177u)
						{
							if (cmd == "Sprites/Default")
							{
								MSG.Aff("carreVertAnm", MSGcolor.red);
							}
						}
						else if (num == 43u)
						{
							if (cmd == "_SrcBlend")
							{
								MSG.AffMultiple("wordTranslation_", MSGcolor.blue);
							}
						}
						else if (num == 4294967129u)
						{
							// The literal starts with a double quote and a closing angle bracket.
							// Both must appear in cmd exactly as written, because the comparison
							// treats every character literally.
							if (cmd == "\">Saves modification detected: ")
							{
								MSG.Aff("obj_city", MSGcolor.red);
							}
						}
					}
					else if (num == 3u)
					{
						if (cmd == "johnny")
						{
							MSG.Aff("diffvirt", MSGcolor.red);
						}
					}
					else if (num == 52u)
					{
						if (cmd == "skidIsUnderAttack")
						{
							MSG.AffMultiple("_DstBlend", MSGcolor.red);
						}
					}
					else if (num == 139u)
					{
						if (cmd == "obj_Forestroad")
						{
							MSG.AffMultiple("chapter", MSGcolor.blue);
						}
					}
				}
				else if (num <= 7u)
				{
					if (num == 74u)
					{
						if (cmd == "obj_scanners")
						{
							MSG.AffMultiple("ObscuredLong:", MSGcolor.red);
						}
					}
					else if (num == 174u)
					{
						if (cmd == "Shaders/Dissolve/SpriteColorDissolveBorderColorAdditive")
						{
							MSG.Aff("\nbuildCode: ", MSGcolor.red);
						}
					}
					else if (num == 17u)
					{
						if (cmd == "garageSkid")
						{
							MSG.Aff("", MSGcolor.red);
						}
					}
				}
				else if (num <= 62u)
				{
					if (num == 73u)
					{
						if (cmd == "_Z")
						{
							MSG.AffMultiple("noTowerSelected", MSGcolor.red);
						}
					}
					else if (num == 26u)
					{
						if (cmd == "RestoreSubmits")
						{
							MSG.Aff("VolumeVoix", MSGcolor.red);
						}
					}
				}
				else
				{
					if (num == 4294967286u)
					{
						if (cmd == "scanner")
						{
							MSG.Aff("_Speed", MSGcolor.blue);
						}
					}
					else if (num == 140u)
					{
						if (cmd == "_Z")
						{
							MSG.AffMultiple("ObscuredLong:", MSGcolor.red);
						}
					}
				}
			}
			else if (num <= 152u)
			{
				if (num <= 4294967220u)
				{
					if (num == 4294967217u)
					{
						if (cmd == "ideogrammes_run")
						{
							MSG.Aff("VolumeVoix", MSGcolor.red);
						}
					}
					else if (num == 2u)
					{
						if (cmd == "")
						{
							MSG.Aff("_Value2", MSGcolor.blue);
						}
					}
					else if (num == 4294967288u)
					{
						if (cmd == "OnBeforeSceneLoadRuntimeMethod - MissionObjectives")
						{
							MSG.Aff("_Alpha", MSGcolor.blue);
						}
					}
				}
				else if (num <= 90u)
				{
					if (num == 96u)
					{
						if (cmd == "_SrcBlend")
						{
							MSG.Aff("0000", MSGcolor.blue);
						}
					}
					else if (num == 35u)
					{
						if (cmd == "OnOpenDoorStarted")
						{
							MSG.AffMultiple("ObscuredLong:", MSGcolor.red);
						}
					}
				}
				else
				{
					if (num == 54u)
					{
						if (cmd == "selected")
						{
							MSG.Aff("FinishMater EMPTY, not override", MSGcolor.blue);
						}
					}
					else if (num == 4294967240u)
					{
						if (cmd == "_Alpha")
						{
							// The reply contains format placeholders, but this method calls no
							// formatting routine, so the braces reach MSG.Aff unchanged.
							MSG.Aff("{0:00}", MSGcolor.blue);
						}
					}
				}
			}
			else if (num <= 63u)
			{
				if (num == 4294967242u)
				{
					// The same literal is tested at several leaves that sit under different keys
					// elsewhere in the tree. For a given call, which of those leaves runs, if any,
					// depends only on the key computed from cmd and the path that key takes.
					if (cmd == "_SrcBlend")
					{
						MSG.AffMultiple("_trueOrFakeBuildCode", MSGcolor.blue);
					}
				}
				else if (num == 4294967286u)
				{
					if (cmd == "keyboardInput_Up")
					{
						MSG.Aff("emplacements", MSGcolor.blue);
					}
				}
				else if (num == 198u)
				{
					if (cmd == "init")
					{
						MSG.AffMultiple(" ", MSGcolor.blue);
					}
				}
			}
			else if (num <= 134u)
			{
				if (num == 4294967160u)
				{
					if (cmd == "test")
					{
						MSG.Aff("_SrcBlend", MSGcolor.red);
					}
				}
				else if (num == 4294967186u)
				{
					if (cmd == "shortcut11")
					{
						MSG.AffMultiple("_Distortion", MSGcolor.red);
					}
				}
			}
			else
			{
				if (num == 4294967196u)
				{
					// This is a guarded leaf like the others. If VarG.ModeMission is true, the
					// command matches here but produces no visible effect, and the method still
					// returns flag.
					if (cmd == "(disabled)")
					{
						if (!VarG.ModeMission)
						{
							VarG.cipherEasterEgg = true;
							MSG.Aff("_BlendOp", MSGcolor.blue);
						}
					}
				}
				else if (num == 4294967129u)
				{
					if (cmd == "customgame")
					{
						MSG.AffMultiple("aelita", MSGcolor.blue);
					}
				}
			}
		}
		else if (num <= 4294967118u)
		{
			if (num <= 35u)
			{
				if (num <= 4294967170u)
				{
					if (num == 4294967275u)
					{
						if (cmd == "comGaugeAnm")
						{
							MSG.AffMultiple("ObscuredLong:", MSGcolor.red);
						}
					}
					else if (num == 61u)
					{
						// The comparison is ordinal, so accented letters must match code point for
						// code point. A string that looks the same but is encoded in a different
						// Unicode normalization form compares unequal and does not trigger the
						// reply.
						if (cmd == "aucune ordre de déplacement dans la direction actuelle de l'élévateur, on l'envoie dans la direction inverse")
						{
							MSG.AffMultiple("OnBootUpSequence coupée en cours de route", MSGcolor.red);
						}
					}
					else if (num == 188u)
					{
						if (cmd == "{0:00}:{1:00}")
						{
							// As with the other placeholder replies, the literal is handed to
							// MSG.Aff without any values filled in here.
							MSG.Aff("FinishMater EMPTY, not override", MSGcolor.blue);
						}
					}
				}
				else
				{
					if (num == 4294967104u)
					{
						// This is a guarded leaf. Outside mission mode, as read from
						// VarG.ModeMission, it sets VarG.cipherEasterEgg and sends the shared
						// reply with MSGcolor.blue. Inside mission mode it is silent.
						if (cmd == "- wait for reset -")
						{
							if (!VarG.ModeMission)
							{
								VarG.cipherEasterEgg = true;
								MSG.Aff("_BlendOp", MSGcolor.blue);
							}
						}
					}
					else if (num == 140u)
					{
						if (cmd == "unitedkingdom")
						{
							MSG.AffMultiple("_SrcBlend", MSGcolor.red);
						}
					}
					else if (num == 4294967266u)
					{
						if (cmd == "_BlendOp")
						{
							MSG.AffMultiple("defaite", MSGcolor.red);
						}
					}
				}
			}
			else if (num <= 4294967273u)
			{
				if (num == 4294967162u)
				{
					if (cmd == "GetReplikaPolymorphe")
					{
						MSG.AffMultiple("VG653", MSGcolor.blue);
					}
				}
				else if (num == 4294967124u)
				{
					if (cmd == "\nadd new virtual builder codes :")
					{
						MSG.AffMultiple("wordTranslation_", MSGcolor.blue);
					}
				}
				else if (num == 4294967192u)
				{
					if (cmd == "devirtImpoParalyser")
					{
						MSG.Aff(" : ", MSGcolor.red);
					}
				}
			}
			else if (num <= 4294967161u)
			{
				if (num == 53u)
				{
					if (cmd == "potdecolle")
					{
						MSG.AffMultiple("demoUint", MSGcolor.blue);
					}
				}
				else if (num == 4294967279u)
				{
					if (cmd == "ChangeMusic")
					{
						MSG.Aff("terrainSurvol", MSGcolor.blue);
					}
				}
			}
			else
			{
				if (num == 4294967272u)
				{
					if (cmd == "/")
					{
						MSG.AffMultiple(" started", MSGcolor.red);
					}
				}
				else if (num == 4294967291u)
				{
					if (cmd == "CLIP_TWO")
					{
						MSG.Aff("sortirT", MSGcolor.red);
					}
				}
			}
		}
		else if (num <= 61u)
		{
			if (num <= 4294967205u)
			{
				if (num == 115u)
				{
					if (cmd == "")
					{
						// The reply is a time-style format pattern, passed as literal text with no
						// arguments supplied by this method.
						MSG.Aff("{0:00}:{1:00}", MSGcolor.red);
					}
				}
				else if (num == 4294967177u)
				{
					if (cmd == "virtualShell")
					{
						MSG.Aff("CarreauVoid", MSGcolor.blue);
					}
				}
				else if (num == 4294967103u)
				{
					if (cmd == "InputField")
					{
						MSG.Aff("_Z", MSGcolor.blue);
					}
				}
			}
			else if (num <= 4294967275u)
			{
				if (num == 4294967155u)
				{
					if (cmd == "ae. france")
					{
						MSG.AffMultiple("init sprite data", MSGcolor.red);
					}
				}
				else if (num == 189u)
				{
					if (cmd == "Nombre max de monstre par territoire surpassé >> annulation de la création du/des monstre, déjà ")
					{
						MSG.Aff("_Distortion", MSGcolor.blue);
					}
				}
			}
			else if (num == 4294967288u)
			{
				if (cmd == "_DstBlend")
				{
					MSG.AffMultiple("_DstBlend", MSGcolor.blue);
				}
			}
			else if (num == 4294967112u)
			{
				if (cmd == "")
				{
					MSG.Aff("diffvirt", MSGcolor.red);
				}
			}
		}
		else if (num <= 75u)
		{
			if (num == 4294967136u)
			{
				if (cmd == "_MainTex2")
				{
					MSG.AffMultiple("fullscreen", MSGcolor.red);
				}
			}
			else if (num == 4294967249u)
			{
				// This is the last of the six guarded leaves. All six follow the same two steps in
				// the same order, so changing the reply or the guard in one of them leaves the
				// other five as they were.
				if (cmd == "elevator")
				{
					if (!VarG.ModeMission)
					{
						VarG.cipherEasterEgg = true;
						MSG.Aff("_BlendOp", MSGcolor.blue);
					}
				}
			}
			else if (num == 4294967267u)
			{
				if (cmd == "Rect: ")
				{
					MSG.Aff("_SrcBlend", MSGcolor.red);
				}
			}
		}
		else if (num <= 4294967268u)
		{
			if (num == 4294967288u)
			{
				if (cmd == "clone")
				{
					MSG.Aff("obj_city", MSGcolor.red);
				}
			}
			else if (num == 4294967263u)
			{
				if (cmd == "is RAZ.restarting ")
				{
					MSG.Aff("obj_city", MSGcolor.red);
				}
			}
		}
		else
		{
			// This is the final group of the tree. A key reaches it only after failing every
			// earlier test on its path. If neither equality test here matches, the walk ends with
			// no message.
			if (num == 4294967200u)
			{
				if (cmd == " ")
				{
					MSG.Aff("graphicsSlider", MSGcolor.red);
				}
			}
			else if (num == 78u)
			{
				if (cmd == "WARN IMMU - Error ")
				{
					MSG.Aff("carthage", MSGcolor.red);
				}
			}
		}
		// flag is assigned true at the start and never reassigned, so the method returns true for
		// every input, whether or not a leaf matched.
		return flag;
	}
}
