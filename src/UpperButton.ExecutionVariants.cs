/*
 * Sets a button's label text and handles its clicks, choosing what to do from the GameObject's own
 * name. Each method hashes base.name with gc.ComputeStringHash, narrows the hash through nested
 * range and equality tests, and then confirms the match with an exact string comparison before
 * acting. Update_txt and Update_txt2 write into texte, while Execution, Execution2 and Execution3
 * play a click sound and then call into the terminal, the web and kiwi objects, the game scene or
 * the yes/no popup. IFSCL.VarG.isFl gates most F-key branches, and FKeyCommandes F4 to F12 supply
 * both the label shown and the command sent, so a button's text and its action come from the same
 * binding.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class UpperButton : MonoBehaviour
{

	
	/// <summary>
	/// Fills the label from the button's name: a name that reaches a gated branch shows the bound
	/// F-key command while isFl is false and a fixed string while it is true; a few names get fixed
	/// or localized text regardless of isFl, and a name that matches no branch leaves texte.text as
	/// it was.
	/// </summary>
	public void Update_txt()
	{
		string buttonName = base.name;
		// The hash only narrows the search, and different names can share a hash, so every leaf
		// below repeats an exact string test before it touches the label.
		uint nameHash = gc.ComputeStringHash(buttonName);
		if (nameHash <= 4294967220u)
		{
			if (nameHash <= 10u)
			{
				if (nameHash != 4294967163u)
				{
					if (nameHash == 167u)
					{
						// If the hash matches but the string does not, control drops out of the
						// nested ifs to the end of the method and the label keeps its old text.
						if (buttonName == "analysis_exchange_repair")
						{
							// While isFl is false the label shows the command bound to the key;
							// once it is true the fixed text replaces it.
							if (!IFSCL.VarG.isFl)
							{
								// The string is read once, at the time of the call, so later
								// changes to F7command.currentValue appear on the label only after
								// this method runs again.
								this.texte.text = FKeyCommandes.F7command.currentValue;
								return;
							}
							this.texte.text = "[SHORTCUT_WAIT]";
							return;
						}
					}
					else if (nameHash == 17u && buttonName == "</color>")
					{
						if (!IFSCL.VarG.isFl)
						{
							this.texte.text = FKeyCommandes.F6command.currentValue;
							return;
						}
						this.texte.text = "Mouse Move: {0} | Pan: {3} | Rotate/Tilt: {1} | Zoom: {2}";
						return;
					}
				}
				else if (buttonName == "condition ")
				{
					// This name has no isFl check, so it gets the same text in both states.
					this.texte.text = "_SrcBlend";
					return;
				}
			}
			else if (nameHash <= 35u)
			{
				if (nameHash != 134u)
				{
					if (nameHash == 4294967174u)
					{
						if (buttonName == "gardien")
						{
							if (!IFSCL.VarG.isFl)
							{
								this.texte.text = FKeyCommandes.F4command.currentValue;
								return;
							}
							this.texte.text = "_SrcBlend";
							return;
						}
					}
				}
				else if (buttonName == "2DxFX/AL/EdgeColor")
				{
					if (!IFSCL.VarG.isFl)
					{
						this.texte.text = FKeyCommandes.F5command.currentValue;
						return;
					}
					this.texte.text = "shortcut5";
					return;
				}
			}
			else if (nameHash != 151u)
			{
				if (nameHash == 4294967211u)
				{
					if (buttonName == "sps_scanPortraits_")
					{
						if (!IFSCL.VarG.isFl)
						{
							this.texte.text = FKeyCommandes.F8command.currentValue;
							return;
						}
						this.texte.text = "console";
						return;
					}
				}
			}
			else if (buttonName == "_DstBlend")
			{
				if (!IFSCL.VarG.isFl)
				{
					this.texte.text = FKeyCommandes.F9command.currentValue;
					return;
				}
				this.texte.text = "_Value2";
				return;
			}
		}
		else if (nameHash <= 55u)
		{
			if (nameHash != 4294967140u)
			{
				if (nameHash != 4294967218u)
				{
					if (nameHash == 4294967160u)
					{
						if (buttonName == "noMonsterAvailableInRandomization!")
						{
							if (!IFSCL.VarG.isFl)
							{
								// Text for this name comes from MSG.GetWord, so what is shown
								// follows the active word table rather than a literal.
								this.texte.text = MSG.GetWord("_Distortion");
								return;
							}
							this.texte.text = "_CameraDepthTexture";
							return;
						}
					}
				}
				else if (buttonName == "carthage")
				{
					this.texte.text = MSG.GetWord("_2dxFX_Lightning2TXT");
					return;
				}
			}
			else if (buttonName == "fineJustDeactivated")
			{
				// The localized word comes first and the literal suffix is appended after it, with
				// nothing between them.
				this.texte.text = MSG.GetWord("extremité territoire") + "Cannot Close Door >> (direct=";
				return;
			}
		}
		else if (nameHash <= 4294967144u)
		{
			if (nameHash != 4294967139u)
			{
				if (nameHash == 4294967187u)
				{
					if (buttonName == "{0:00}:{1:00}")
					{
						if (!IFSCL.VarG.isFl)
						{
							this.texte.text = FKeyCommandes.F12command.currentValue;
							return;
						}
						this.texte.text = "kadikeon_btn3";
						return;
					}
				}
			}
			else if (buttonName == "OnBootUpSequence coupée en cours de route")
			{
				// There is no return here, but nothing follows in this branch, so control simply
				// reaches the end of the method.
				this.texte.text = ":";
			}
		}
		else if (nameHash != 1u)
		{
			if (nameHash == 4294967108u)
			{
				if (buttonName == " ")
				{
					if (!IFSCL.VarG.isFl)
					{
						this.texte.text = FKeyCommandes.F11command.currentValue;
						return;
					}
					this.texte.text = "territoireVmap";
					return;
				}
			}
		}
		else if (buttonName == "_2dxFX_NewTeleportationTXT")
		{
			if (!IFSCL.VarG.isFl)
			{
				this.texte.text = FKeyCommandes.F10command.currentValue;
				return;
			}
			this.texte.text = "Light";
			return;
		}
	}

	
	/// <summary>
	/// Click handler: the sound plays before the name is tested, so any click gives audio feedback,
	/// even when no branch matches or isFl blocks the action.
	/// </summary>
	public void Execution()
	{
		// Only the one matching name gets the screenshot sound through PlaySound; every other name
		// goes through PlayUISound with the generic button sound.
		if (base.name == "_BlendOp")
		{
			BanqueSonore.PlaySound(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.PlayUISound(BanqueSonore.Instance.sonUpperButton);
		}
		string buttonName = base.name;
		uint nameHash = gc.ComputeStringHash(buttonName);
		if (nameHash <= 4294967209u)
		{
			if (nameHash <= 4294967120u)
			{
				if (nameHash == 122u)
				{
					if (buttonName == "CallEnter")
					{
						if (!IFSCL.VarG.isFl)
						{
							// WriteCommand and CallFShortcut are both given the same kind of
							// input, an F-key's currentValue, and which one a button uses depends
							// only on the branch it lands in.
							ActionsF.terminal.WriteCommand(FKeyCommandes.F7command.currentValue);
							return;
						}
					}
				}
				else if (nameHash == 4294967139u)
				{
					if (buttonName == ": ")
					{
						if (!IFSCL.VarG.isFl)
						{
							// In this branch the F6 binding goes through CallFShortcut and not
							// WriteCommand.
							ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
							return;
						}
					}
				}
				else if (nameHash == 65u)
				{
					if (buttonName == "Vector3:")
					{
						if (!IFSCL.VarG.isFl)
						{
							ActionsF.terminal.WriteCommand(FKeyCommandes.F5command.currentValue);
							return;
						}
					}
				}
				// This return ends every hash in this range, so a hash that matches none of the
				// three tests does nothing more.
				return;
			}
			if (nameHash <= 4u)
			{
				if (nameHash == 120u)
				{
					if (buttonName == "territoireVmap")
					{
						if (!IFSCL.VarG.isFl)
						{
							ActionsF.terminal.WriteCommand(FKeyCommandes.F4command.currentValue);
							return;
						}
					}
				}
				else if (nameHash == 50u)
				{
					if (buttonName == "lyokoguerriers")
					{
						if (!IFSCL.VarG.isFl)
						{
							ActionsF.terminal.WriteCommand(FKeyCommandes.F9command.currentValue);
							return;
						}
					}
				}
				// Same early exit for the hashes in this narrower range.
				return;
			}
			if (nameHash == 4294967096u)
			{
				if (buttonName == "set continent ")
				{
					if (!IFSCL.VarG.isFl)
					{
						ActionsF.terminal.WriteCommand(FKeyCommandes.F8command.currentValue);
						return;
					}
				}
				return;
			}
			if (nameHash == 189u && buttonName == "init")
			{
				// Unlike the F-key buttons, leaving to the menu does not check isFl.
				IFSCL.GameScene.QuitToMenu();
				return;
			}
		}
		else if (nameHash <= 4294967208u)
		{
			if (nameHash == 4294967144u)
			{
				if (!(buttonName == "_Alpha"))
				{
					return;
				}
				// The popup is opened with TypePopup.Quit and a message key; what happens after
				// the player answers is decided by the popup.
				RealWorldCanvas.instance.popupYesNo.Display(TypePopup.Quit, "Book_Open_Wait");
				return;
			}
			else if (nameHash == 4294967285u)
			{
				if (!(buttonName == "interruptionInterface"))
				{
					return;
				}
				// The web object is called with false and kiwi with true in one click.
				ActionsF.web.Execution(false);
				ActionsF.kiwi.Execution(true);
				return;
			}
			else if (nameHash == 4294967233u && buttonName == "_BlendOp")
			{
				// This name only calls EnablePauseAndFreeze on the scene instance; it does not
				// check isFl.
				IFSCL.GameScene.Instance.EnablePauseAndFreeze();
				return;
			}
		}
		else if (nameHash <= 128u)
		{
			if (nameHash == 20u)
			{
				if (buttonName == " ")
				{
					// Calls the terminal's Execution with true and does not check isFl.
					ActionsF.terminal.Execution(true);
					return;
				}
			}
			else if (nameHash == 4294967258u)
			{
				if (buttonName == "_DistanceY")
				{
					if (!IFSCL.VarG.isFl)
					{
						ActionsF.terminal.WriteCommand(FKeyCommandes.F12command.currentValue);
						return;
					}
					// With isFl true the branch returns without sending anything, so the click
					// produces only the sound.
					return;
				}
			}
		}
		else if (nameHash == 142u)
		{
			if (buttonName == "Original lives count: ")
			{
				if (!IFSCL.VarG.isFl)
				{
					ActionsF.terminal.WriteCommand(FKeyCommandes.F10command.currentValue);
					return;
				}
				// As above, with isFl set a click on this button plays the sound and does nothing
				// else.
				return;
			}
		}
		else if (nameHash == 4294967196u)
		{
			if (!(buttonName == "obj_scannerinside"))
			{
				return;
			}
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.WriteCommand(FKeyCommandes.F11command.currentValue);
				return;
			}
			return;
		}
	}

	/// <summary>
	/// A second label table that works like Update_txt but holds its own set of names and texts,
	/// with switch blocks for some hash groups; a name that is not found leaves the label
	/// unchanged.
	/// </summary>
	public void Update_txt2()
	{
		string buttonName = base.name;
		uint nameHash = gc.ComputeStringHash(buttonName);
		if (nameHash <= 190u)
		{
			if (nameHash <= 4294967256u)
			{
				if (nameHash != 15u)
				{
					// Each case below still compares the full string, and break sends an unmatched
					// name to the end of the method without any write.
					switch (nameHash)
					{
					case 11u:
						if (buttonName == "_BlendOp")
						{
							if (!IFSCL.VarG.isFl)
							{
								this.texte.text = FKeyCommandes.F7command.currentValue;
								return;
							}
							this.texte.text = "holo";
							return;
						}
						// A name that reaches break was not found in the table, so texte keeps
						// whatever it showed before.
						break;
					case 161u:
						if (buttonName == "_BlendOp")
						{
							if (!IFSCL.VarG.isFl)
							{
								this.texte.text = FKeyCommandes.F6command.currentValue;
								return;
							}
							this.texte.text = "";
							return;
						}
						break;
					}
				}
				else
				{
					if (buttonName == "towerActivationPost36X")
					{
						// Fixed text with no isFl check.
						this.texte.text = "noreponse";
						return;
					}
				}
			}
			else if (nameHash <= 4294967129u)
			{
				if (nameHash == 184u)
				{
					if (buttonName == "william")
					{
						if (!IFSCL.VarG.isFl)
						{
							this.texte.text = FKeyCommandes.F5command.currentValue;
							return;
						}
						this.texte.text = "_Z";
						return;
					}
				}
				else if (nameHash == 4294967249u)
				{
					if (buttonName == "_OffsetY")
					{
						if (!IFSCL.VarG.isFl)
						{
							this.texte.text = FKeyCommandes.F4command.currentValue;
							return;
						}
						this.texte.text = "<cv>";
						return;
					}
				}
			}
			else if (nameHash == 4294967203u)
			{
				if (buttonName == "Lyoko")
				{
					if (!IFSCL.VarG.isFl)
					{
						this.texte.text = FKeyCommandes.F9command.currentValue;
						return;
					}
					this.texte.text = "-(idAttaquant:";
					return;
				}
			}
			else if (nameHash == 184u)
			{
				if (buttonName == "franz")
				{
					if (!IFSCL.VarG.isFl)
					{
						this.texte.text = FKeyCommandes.F8command.currentValue;
						return;
					}
					this.texte.text = "[ACTk] Time Cheating Detector: Could not get NTP time from ";
					return;
				}
			}
		}
		else if (nameHash <= 4294967193u)
		{
			if (nameHash != 4294967178u)
			{
				switch (nameHash)
				{
				case 59u:
					if (buttonName == "_Offset")
					{
						// Localized through MSG.GetWord whatever the state of isFl.
						this.texte.text = MSG.GetWord(" non trouvé  ");
						return;
					}
					break;
				case 75u:
					if (buttonName == "_Z")
					{
						if (!IFSCL.VarG.isFl)
						{
							// When isFl is false this branch shows a localized word, unlike most
							// gated branches, which show a key binding.
							this.texte.text = MSG.GetWord("_BlendOp");
							return;
						}
						this.texte.text = "loadingTimeEditor";
						return;
					}
					break;
				}
			}
			else
			{
				if (buttonName == "odd")
				{
					// The literal suffix is appended to the result of GetWord.
					this.texte.text = MSG.GetWord("") + "undefinedHubRoute";
					return;
				}
			}
		}
		else if (nameHash <= 4294967150u)
		{
			if (nameHash != 192u)
			{
				if (nameHash == 135u)
				{
					if (buttonName == "shortcut9")
					{
						if (!IFSCL.VarG.isFl)
						{
							this.texte.text = FKeyCommandes.F12command.currentValue;
							return;
						}
						this.texte.text = "Open";
						return;
					}
				}
			}
			else
			{
				if (buttonName == "grillesConnexion3D")
				{
					this.texte.text = ", territoire : ";
					return;
				}
			}
		}
		else
		{
			switch (nameHash)
			{
			case 14u:
				if (buttonName == "AutoMove")
				{
					if (!IFSCL.VarG.isFl)
					{
						this.texte.text = FKeyCommandes.F10command.currentValue;
						return;
					}
					this.texte.text = "territoireVmap";
					return;
				}
				break;
			case 158u:
				if (buttonName == " -")
				{
					if (!IFSCL.VarG.isFl)
					{
						this.texte.text = FKeyCommandes.F11command.currentValue;
						return;
					}
					this.texte.text = "missing battleGuide on polymorphing";
					return;
				}
				break;
			}
		}
	}

	
	/// <summary>
	/// A second click table with the same sound-first order as Execution; most of its F-key buttons
	/// call CallFShortcut, and each one does nothing while isFl is set.
	/// </summary>
	public void Execution2()
	{
		if (base.name == "_BlendOp")
		{
			BanqueSonore.PlaySound(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.PlayUISound(BanqueSonore.Instance.sonUpperButton);
		}
		string buttonName = base.name;
		uint nameHash = gc.ComputeStringHash(buttonName);
		if (nameHash <= 4294967147u)
		{
			if (nameHash <= 54u)
			{
				switch (nameHash)
				{
				case 20u:
					if (buttonName == "controlLeft")
					{
						// Returning early when isFl is set gives the same result as the negated
						// checks elsewhere: the sound plays and no shortcut is sent.
						if (IFSCL.VarG.isFl)
						{
							return;
						}
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.currentValue);
						return;
					}
					break;
				case 22u:
					if (buttonName == "ouvertureAnomalie ")
					{
						if (!IFSCL.VarG.isFl)
						{
							ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
							return;
						}
						else
						{
							return;
						}
					}
					break;
				default:
					if (nameHash == 4294967230u && buttonName == "LoadingScene")
					{
						if (IFSCL.VarG.isFl)
						{
							return;
						}
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.currentValue);
						return;
					}
					break;
				}
			}
			else if (nameHash <= 4294967277u)
			{
				if (nameHash == 4294967198u)
				{
					if (buttonName == "_DstBlend")
					{
						if (!IFSCL.VarG.isFl)
						{
							// This branch uses WriteCommand for the F4 binding, unlike the
							// CallFShortcut branches around it.
							ActionsF.terminal.WriteCommand(FKeyCommandes.F4command.currentValue);
							return;
						}
						return;
					}
				}
				else if (nameHash == 38u)
				{
					if (buttonName == "debutCombat")
					{
						if (IFSCL.VarG.isFl)
						{
							return;
						}
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F9command.currentValue);
						return;
					}
				}
			}
			else if (nameHash == uint.MaxValue)
			{
				if (buttonName == "_BlendOp")
				{
					if (IFSCL.VarG.isFl)
					{
						return;
					}
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);
					return;
				}
			}
			else if (nameHash == 4294967270u && buttonName == "_DstBlend")
			{
				// Takes a screenshot through the static GameScene call, with no isFl check.
				IFSCL.GameScene.TakeScreenshot();
				return;
			}
		}
		else if (nameHash <= 4294967111u)
		{
			if (nameHash == 4294967199u)
			{
				if (buttonName == "_DstBlend")
				{
					// Opens the yes/no popup with TypePopup.Deactivation and a message key.
					RealWorldCanvas.instance.popupYesNo.Display(TypePopup.Deactivation, "holomap_desactivation");
					return;
				}
			}
			else
			{
				switch (nameHash)
				{
				case 37u:
					if (buttonName == "ObscuredByte:")
					{
						// The flags here are the reverse of the pair in Execution: web gets true
						// and kiwi gets false.
						ActionsF.web.Execution(true);
						ActionsF.kiwi.Execution(false);
						return;
					}
					break;
				case 192u:
					if (buttonName == "skidbladnir")
					{
						// The same pause-and-freeze call as in Execution, reached here under a
						// different name.
						IFSCL.GameScene.Instance.EnablePauseAndFreeze();
						return;
					}
					break;
				}
			}
		}
		else if (nameHash <= 38u)
		{
			if (nameHash == 184u)
			{
				if (buttonName == "DatabaseMO/")
				{
					// Here the terminal's Execution gets false, where the branch in Execution
					// passes true.
					ActionsF.terminal.Execution(false);
					return;
				}
			}
			else if (nameHash == 4294967119u)
			{
				if (buttonName == "_RampGreenIdx")
				{
					if (!IFSCL.VarG.isFl)
					{
						// The F12 binding is written as a command only while isFl is false.
						ActionsF.terminal.WriteCommand(FKeyCommandes.F12command.currentValue);
						return;
					}
					return;
				}
			}
		}
		else if (nameHash == 175u)
		{
			if (buttonName == "carthage")
			{
				if (IFSCL.VarG.isFl)
				{
					return;
				}
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F10command.currentValue);
				return;
			}
		}
		else if (nameHash == 132u)
		{
			if (buttonName == "creerPar")
			{
				if (IFSCL.VarG.isFl)
				{
					return;
				}
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F11command.currentValue);
				return;
			}
		}
	}

	
	/// <summary>
	/// A third click table with the same pattern: play the sound, match the name, and then send an
	/// F-key binding, take a screenshot, open an info popup, set web and kiwi, pause, or call the
	/// terminal.
	/// </summary>
	public void Execution3()
	{
		if (base.name == "")
		{
			BanqueSonore.PlaySound(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.PlayUISound(BanqueSonore.Instance.sonUpperButton);
		}
		string buttonName = base.name;
		uint nameHash = gc.ComputeStringHash(buttonName);
		if (nameHash <= 33u)
		{
			if (nameHash <= 4294967202u)
			{
				if (nameHash == 4294967195u)
				{
					if (buttonName == "dnaFusedError")
					{
						if (!IFSCL.VarG.isFl)
						{
							ActionsF.terminal.WriteCommand(FKeyCommandes.F7command.currentValue);
							return;
						}
						return;
					}
				}
				else if (nameHash == 18u)
				{
					if (buttonName == "_OffsetX")
					{
						if (!IFSCL.VarG.isFl)
						{
							// F6 goes through CallFShortcut here, while F7, F5, F4 and F9 in this
							// method go through WriteCommand.
							ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
							return;
						}
						return;
					}
				}
				else if (nameHash == 4294967253u)
				{
					if (buttonName == "_Wind2")
					{
						if (!IFSCL.VarG.isFl)
						{
							ActionsF.terminal.WriteCommand(FKeyCommandes.F5command.currentValue);
							return;
						}
						return;
					}
				}
			}
			else if (nameHash <= 96u)
			{
				if (nameHash == 75u)
				{
					if (buttonName == "_Temp2")
					{
						if (!IFSCL.VarG.isFl)
						{
							ActionsF.terminal.WriteCommand(FKeyCommandes.F4command.currentValue);
							return;
						}
						return;
					}
				}
				else if (nameHash == 4294967246u)
				{
					if (buttonName == "blocRunningAway")
					{
						if (!IFSCL.VarG.isFl)
						{
							ActionsF.terminal.WriteCommand(FKeyCommandes.F9command.currentValue);
							return;
						}
						return;
					}
				}
			}
			else if (nameHash == 87u)
			{
				if (buttonName == "th")
				{
					if (!IFSCL.VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);
						return;
					}
					return;
				}
			}
			else if (nameHash == 149u)
			{
				if (buttonName == "_MainTex2")
				{
					// Screenshot call with no isFl check, like the one in Execution2.
					IFSCL.GameScene.TakeScreenshot();
					return;
				}
			}
		}
		else if (nameHash <= 4294967214u)
		{
			if (nameHash == 60u)
			{
				if (!(buttonName == "_DstBlend"))
				{
					return;
				}
				// Opens the popup with TypePopup.Info.
				RealWorldCanvas.instance.popupYesNo.Display(TypePopup.Info, "");
				return;
			}
			else if (nameHash == 4294967262u)
			{
				if (!(buttonName == "NOTFOUND inventory : "))
				{
					return;
				}
				// Both objects get false, so this click passes the same flag to web and kiwi.
				ActionsF.web.Execution(false);
				ActionsF.kiwi.Execution(false);
				return;
			}
			else if (nameHash == 165u)
			{
				if (!(buttonName == "nf "))
				{
					return;
				}
				// Pauses and freezes through the scene instance.
				IFSCL.GameScene.Instance.EnablePauseAndFreeze();
				return;
			}
		}
		else if (nameHash <= 149u)
		{
			if (nameHash == 4294967210u)
			{
				if (!(buttonName == "UHDdisappear"))
				{
					return;
				}
				// Calls the terminal's Execution with false.
				ActionsF.terminal.Execution(false);
				return;
			}
			else if (nameHash == 13u)
			{
				if (!(buttonName == "2DxFX/AL/BlackHole"))
				{
					return;
				}
				// With isFl set this branch does not return explicitly; control falls out of the
				// if chain to the end of the method, which has the same effect.
				if (!IFSCL.VarG.isFl)
				{
					ActionsF.terminal.WriteCommand(FKeyCommandes.F12command.currentValue);
					return;
				}
			}
		}
		else if (nameHash == 193u)
		{
			if (!(buttonName == "timeBeforeXanaAttacksDESCR"))
			{
				return;
			}
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.WriteCommand(FKeyCommandes.F10command.currentValue);
				return;
			}
		}
		else if (nameHash == 4294967286u)
		{
			if (!(buttonName == "LWlockedInsideScRoom"))
			{
				return;
			}
			if (!IFSCL.VarG.isFl)
			{
				// The last branch: F11 goes through CallFShortcut only while isFl is false, and
				// otherwise the method ends with no action after the sound.
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F11command.currentValue);
				return;
			}
		}
	}
}
