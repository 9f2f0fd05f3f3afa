using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Top-bar button whose behaviour is chosen by its GameObject name. Each method hashes the name,
/// narrows by hash, then confirms with an exact string comparison, so a hash match alone never
/// selects a branch.
/// </summary>
public partial class UpperButton : MonoBehaviour
{

	
	/// <summary>
	/// Sets the label from the GameObject name. When IFSCL.VarG.isFl is false, most branches show
	/// the current F-key command. When it is true, they show a fixed text instead. A name with no
	/// matching branch leaves the label unchanged.
	/// </summary>
	public void Update_txt()
	{
		string text = base.name;
		// The hash only narrows the search. Renaming a button means its hash and its string
		// literal must both match a branch, or the button silently does nothing.
		uint num = gc.ComputeStringHash(text);
		// The hash comparisons are nested range checks. A case only sits inside the ranges that
		// enclose it, so moving a case without keeping those bounds makes it unreachable.
		if (num <= 4294967220u)
		{
			if (num <= 10u)
			{
				if (num != 4294967163u)
				{
					if (num == 167u)
					{
						if (text == "analysis_exchange_repair")
						{
							if (!IFSCL.VarG.isFl)
							{
								this.texte.text = FKeyCommandes.F7command.currentValue;
								return;
							}
							this.texte.text = "[SHORTCUT_WAIT]";
							return;
						}
					}
					else if (num == 17u && text == "</color>")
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
				else if (text == "condition ")
				{
					// This branch never checks isFl, so the label is the same in both modes.
					this.texte.text = "_SrcBlend";
					return;
				}
			}
			else if (num <= 35u)
			{
				if (num != 134u)
				{
					if (num == 4294967174u)
					{
						if (text == "gardien")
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
				else if (text == "2DxFX/AL/EdgeColor")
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
			else if (num != 151u)
			{
				if (num == 4294967211u)
				{
					if (text == "sps_scanPortraits_")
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
			else if (text == "_DstBlend")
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
		else if (num <= 55u)
		{
			if (num != 4294967140u)
			{
				if (num != 4294967218u)
				{
					if (num == 4294967160u)
					{
						if (text == "noMonsterAvailableInRandomization!")
						{
							if (!IFSCL.VarG.isFl)
							{
								this.texte.text = MSG.GetWord("_Distortion");
								return;
							}
							this.texte.text = "_CameraDepthTexture";
							return;
						}
					}
				}
				else if (text == "carthage")
				{
					// This label comes from MSG.GetWord whatever isFl holds.
					this.texte.text = MSG.GetWord("_2dxFX_Lightning2TXT");
					return;
				}
			}
			else if (text == "fineJustDeactivated")
			{
				// The looked-up word comes first, followed by the fixed suffix.
				this.texte.text = MSG.GetWord("extremité territoire") + "Cannot Close Door >> (direct=";
				return;
			}
		}
		else if (num <= 4294967144u)
		{
			if (num != 4294967139u)
			{
				if (num == 4294967187u)
				{
					if (text == "{0:00}:{1:00}")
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
			else if (text == "OnBootUpSequence coupée en cours de route")
			{
				// This branch has no return, unlike its siblings. It still ends the method,
				// because nothing follows the if chain.
				this.texte.text = ":";
			}
		}
		else if (num != 1u)
		{
			if (num == 4294967108u)
			{
				if (text == " ")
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
		else if (text == "_2dxFX_NewTeleportationTXT")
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
	/// Click handler. It always plays a sound first, and only then dispatches on the name. A name
	/// with no matching branch still plays the sound and does nothing else.
	/// </summary>
	public void Execution()
	{
		// Only this exact name gets the screenshot sound. Every other name, including unmatched
		// ones, gets the generic UI sound.
		if (base.name == "_BlendOp")
		{
			BanqueSonore.PlaySound(BanqueSonore.Instance.sonTakeScreenshot);
		}
		else
		{
			BanqueSonore.PlayUISound(BanqueSonore.Instance.sonUpperButton);
		}
		string text = base.name;
		uint num = gc.ComputeStringHash(text);
		if (num <= 4294967209u)
		{
			if (num <= 4294967120u)
			{
				if (num == 122u)
				{
					if (text == "CallEnter")
					{
						// In isFl mode the F-key branches do nothing, so a click only produces the
						// sound.
						if (!IFSCL.VarG.isFl)
						{
							ActionsF.terminal.WriteCommand(FKeyCommandes.F7command.currentValue);
							return;
						}
					}
				}
				else if (num == 4294967139u)
				{
					if (text == ": ")
					{
						if (!IFSCL.VarG.isFl)
						{
							// This button runs the F6 value as a shortcut via CallFShortcut rather
							// than WriteCommand.
							ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
							return;
						}
					}
				}
				else if (num == 65u)
				{
					if (text == "Vector3:")
					{
						if (!IFSCL.VarG.isFl)
						{
							ActionsF.terminal.WriteCommand(FKeyCommandes.F5command.currentValue);
							return;
						}
					}
				}
				// This return and the ones after it end the method once a hash range has been
				// tested, so no other range is tried.
				return;
			}
			if (num <= 4u)
			{
				if (num == 120u)
				{
					if (text == "territoireVmap")
					{
						if (!IFSCL.VarG.isFl)
						{
							ActionsF.terminal.WriteCommand(FKeyCommandes.F4command.currentValue);
							return;
						}
					}
				}
				else if (num == 50u)
				{
					if (text == "lyokoguerriers")
					{
						if (!IFSCL.VarG.isFl)
						{
							ActionsF.terminal.WriteCommand(FKeyCommandes.F9command.currentValue);
							return;
						}
					}
				}
				return;
			}
			if (num == 4294967096u)
			{
				if (text == "set continent ")
				{
					if (!IFSCL.VarG.isFl)
					{
						ActionsF.terminal.WriteCommand(FKeyCommandes.F8command.currentValue);
						return;
					}
				}
				return;
			}
			if (num == 189u && text == "init")
			{
				// This one and the next few branches act without checking isFl, so they also run
				// in the restricted mode.
				IFSCL.GameScene.QuitToMenu();
				return;
			}
		}
		else if (num <= 4294967208u)
		{
			if (num == 4294967144u)
			{
				if (!(text == "_Alpha"))
				{
					return;
				}
				// Only shows the confirmation. What happens on confirm is decided by
				// TypePopup.Quit inside the popup.
				RealWorldCanvas.instance.popupYesNo.Display(TypePopup.Quit, "Book_Open_Wait");
				return;
			}
			else if (num == 4294967285u)
			{
				if (!(text == "interruptionInterface"))
				{
					return;
				}
				// The web window is switched off before kiwi is switched on. Keep this order if
				// the two windows depend on each other being exclusive.
				ActionsF.web.Execution(false);
				ActionsF.kiwi.Execution(true);
				return;
			}
			else if (num == 4294967233u && text == "_BlendOp")
			{
				IFSCL.GameScene.Instance.EnablePauseAndFreeze();
				return;
			}
		}
		else if (num <= 128u)
		{
			if (num == 20u)
			{
				if (text == " ")
				{
					// Opens the terminal window rather than sending it a command.
					ActionsF.terminal.Execution(true);
					return;
				}
			}
			else if (num == 4294967258u)
			{
				if (text == "_DistanceY")
				{
					if (!IFSCL.VarG.isFl)
					{
						ActionsF.terminal.WriteCommand(FKeyCommandes.F12command.currentValue);
						return;
					}
					return;
				}
			}
		}
		else if (num == 142u)
		{
			if (text == "Original lives count: ")
			{
				if (!IFSCL.VarG.isFl)
				{
					ActionsF.terminal.WriteCommand(FKeyCommandes.F10command.currentValue);
					return;
				}
				return;
			}
		}
		else if (num == 4294967196u)
		{
			if (!(text == "obj_scannerinside"))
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
	/// Second label variant, using its own set of names. The rules match Update_txt: F-key value
	/// when isFl is false, fixed text when it is true, and no change for an unknown name.
	/// </summary>
	public void Update_txt2()
	{
		string text = base.name;
		uint num = gc.ComputeStringHash(text);
		if (num <= 190u)
		{
			if (num <= 4294967256u)
			{
				if (num != 15u)
				{
					// Switch cases only run when the name string also matches. A mismatch breaks
					// out and falls to the end of the method with the label unchanged.
					switch (num)
					{
					case 11u:
						if (text == "_BlendOp")
						{
							if (!IFSCL.VarG.isFl)
							{
								this.texte.text = FKeyCommandes.F7command.currentValue;
								return;
							}
							this.texte.text = "holo";
							return;
						}
						break;
					case 161u:
						if (text == "_BlendOp")
						{
							if (!IFSCL.VarG.isFl)
							{
								this.texte.text = FKeyCommandes.F6command.currentValue;
								return;
							}
							// In isFl mode this label is set to an empty string, which blanks the
							// button rather than keeping its old text.
							this.texte.text = "";
							return;
						}
						break;
					}
				}
				else
				{
					if (text == "towerActivationPost36X")
					{
						this.texte.text = "noreponse";
						return;
					}
				}
			}
			else if (num <= 4294967129u)
			{
				if (num == 184u)
				{
					if (text == "william")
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
				else if (num == 4294967249u)
				{
					if (text == "_OffsetY")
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
			else if (num == 4294967203u)
			{
				if (text == "Lyoko")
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
			else if (num == 184u)
			{
				if (text == "franz")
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
		else if (num <= 4294967193u)
		{
			if (num != 4294967178u)
			{
				switch (num)
				{
				case 59u:
					if (text == "_Offset")
					{
						this.texte.text = MSG.GetWord(" non trouvé  ");
						return;
					}
					break;
				case 75u:
					if (text == "_Z")
					{
						if (!IFSCL.VarG.isFl)
						{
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
				if (text == "odd")
				{
					// The looked-up word comes first, followed by the fixed suffix.
					this.texte.text = MSG.GetWord("") + "undefinedHubRoute";
					return;
				}
			}
		}
		else if (num <= 4294967150u)
		{
			if (num != 192u)
			{
				if (num == 135u)
				{
					if (text == "shortcut9")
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
				if (text == "grillesConnexion3D")
				{
					this.texte.text = ", territoire : ";
					return;
				}
			}
		}
		else
		{
			switch (num)
			{
			case 14u:
				if (text == "AutoMove")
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
				if (text == " -")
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
	/// Second click variant. It plays a sound and then dispatches. The F-key branches here mostly
	/// use CallFShortcut, and in isFl mode they only play the sound.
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
		string text = base.name;
		uint num = gc.ComputeStringHash(text);
		if (num <= 4294967147u)
		{
			if (num <= 54u)
			{
				switch (num)
				{
				case 20u:
					if (text == "controlLeft")
					{
						if (IFSCL.VarG.isFl)
						{
							return;
						}
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F7command.currentValue);
						return;
					}
					break;
				case 22u:
					if (text == "ouvertureAnomalie ")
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
					if (num == 4294967230u && text == "LoadingScene")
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
			else if (num <= 4294967277u)
			{
				if (num == 4294967198u)
				{
					if (text == "_DstBlend")
					{
						if (!IFSCL.VarG.isFl)
						{
							// Unlike the branches around it, this one sends F4 through
							// WriteCommand.
							ActionsF.terminal.WriteCommand(FKeyCommandes.F4command.currentValue);
							return;
						}
						return;
					}
				}
				else if (num == 38u)
				{
					if (text == "debutCombat")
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
			else if (num == uint.MaxValue)
			{
				if (text == "_BlendOp")
				{
					if (IFSCL.VarG.isFl)
					{
						return;
					}
					ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);
					return;
				}
			}
			else if (num == 4294967270u && text == "_DstBlend")
			{
				// This runs without checking isFl. Its name only gets the generic UI sound,
				// because the screenshot sound is keyed to a different name.
				IFSCL.GameScene.TakeScreenshot();
				return;
			}
		}
		else if (num <= 4294967111u)
		{
			if (num == 4294967199u)
			{
				if (text == "_DstBlend")
				{
					// Only shows the confirmation with TypePopup.Deactivation. The deactivation
					// itself is left to the popup.
					RealWorldCanvas.instance.popupYesNo.Display(TypePopup.Deactivation, "holomap_desactivation");
					return;
				}
			}
			else
			{
				switch (num)
				{
				case 37u:
					if (text == "ObscuredByte:")
					{
						// Here web is switched on and kiwi is switched off, the reverse of the
						// pair in Execution.
						ActionsF.web.Execution(true);
						ActionsF.kiwi.Execution(false);
						return;
					}
					break;
				case 192u:
					if (text == "skidbladnir")
					{
						IFSCL.GameScene.Instance.EnablePauseAndFreeze();
						return;
					}
					break;
				}
			}
		}
		else if (num <= 38u)
		{
			if (num == 184u)
			{
				if (text == "DatabaseMO/")
				{
					// Closes the terminal window. Compare Execution, which opens it.
					ActionsF.terminal.Execution(false);
					return;
				}
			}
			else if (num == 4294967119u)
			{
				if (text == "_RampGreenIdx")
				{
					if (!IFSCL.VarG.isFl)
					{
						ActionsF.terminal.WriteCommand(FKeyCommandes.F12command.currentValue);
						return;
					}
					return;
				}
			}
		}
		else if (num == 175u)
		{
			if (text == "carthage")
			{
				if (IFSCL.VarG.isFl)
				{
					return;
				}
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F10command.currentValue);
				return;
			}
		}
		else if (num == 132u)
		{
			if (text == "creerPar")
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
	/// Third click variant. Its screenshot-sound test compares against an empty string, and after
	/// that it dispatches the same way as the others.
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
		string text = base.name;
		uint num = gc.ComputeStringHash(text);
		if (num <= 33u)
		{
			if (num <= 4294967202u)
			{
				if (num == 4294967195u)
				{
					if (text == "dnaFusedError")
					{
						if (!IFSCL.VarG.isFl)
						{
							ActionsF.terminal.WriteCommand(FKeyCommandes.F7command.currentValue);
							return;
						}
						return;
					}
				}
				else if (num == 18u)
				{
					if (text == "_OffsetX")
					{
						if (!IFSCL.VarG.isFl)
						{
							ActionsF.terminal.CallFShortcut(FKeyCommandes.F6command.currentValue);
							return;
						}
						return;
					}
				}
				else if (num == 4294967253u)
				{
					if (text == "_Wind2")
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
			else if (num <= 96u)
			{
				if (num == 75u)
				{
					if (text == "_Temp2")
					{
						if (!IFSCL.VarG.isFl)
						{
							ActionsF.terminal.WriteCommand(FKeyCommandes.F4command.currentValue);
							return;
						}
						return;
					}
				}
				else if (num == 4294967246u)
				{
					if (text == "blocRunningAway")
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
			else if (num == 87u)
			{
				if (text == "th")
				{
					if (!IFSCL.VarG.isFl)
					{
						ActionsF.terminal.CallFShortcut(FKeyCommandes.F8command.currentValue);
						return;
					}
					return;
				}
			}
			else if (num == 149u)
			{
				if (text == "_MainTex2")
				{
					IFSCL.GameScene.TakeScreenshot();
					return;
				}
			}
		}
		else if (num <= 4294967214u)
		{
			if (num == 60u)
			{
				if (!(text == "_DstBlend"))
				{
					return;
				}
				// Info popup with an empty key.
				RealWorldCanvas.instance.popupYesNo.Display(TypePopup.Info, "");
				return;
			}
			else if (num == 4294967262u)
			{
				if (!(text == "NOTFOUND inventory : "))
				{
					return;
				}
				// Switches both web and kiwi off.
				ActionsF.web.Execution(false);
				ActionsF.kiwi.Execution(false);
				return;
			}
			else if (num == 165u)
			{
				if (!(text == "nf "))
				{
					return;
				}
				IFSCL.GameScene.Instance.EnablePauseAndFreeze();
				return;
			}
		}
		else if (num <= 149u)
		{
			if (num == 4294967210u)
			{
				if (!(text == "UHDdisappear"))
				{
					return;
				}
				ActionsF.terminal.Execution(false);
				return;
			}
			else if (num == 13u)
			{
				if (!(text == "2DxFX/AL/BlackHole"))
				{
					return;
				}
				// Unlike most branches in this method, these last ones fall out of the if in isFl
				// mode instead of returning, and they end up doing nothing.
				if (!IFSCL.VarG.isFl)
				{
					ActionsF.terminal.WriteCommand(FKeyCommandes.F12command.currentValue);
					return;
				}
			}
		}
		else if (num == 193u)
		{
			if (!(text == "timeBeforeXanaAttacksDESCR"))
			{
				return;
			}
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.WriteCommand(FKeyCommandes.F10command.currentValue);
				return;
			}
		}
		else if (num == 4294967286u)
		{
			if (!(text == "LWlockedInsideScRoom"))
			{
				return;
			}
			if (!IFSCL.VarG.isFl)
			{
				ActionsF.terminal.CallFShortcut(FKeyCommandes.F11command.currentValue);
				return;
			}
		}
	}
}
