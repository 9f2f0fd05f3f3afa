/*
 * Switches a single on/off state (etatclim) that costs energy, and keeps a window's animations,
 * light and sounds in step with it. A command such as Activer or Desactiver first checks etatclim
 * and animEnCours and deals with the energy manager under Camps. It then calls MAJanim, which
 * flips etatclim and, only if the window is open, starts the transition and sets animEnCours.
 * AnimEnd clears animEnCours, starts the idle loop when on and refreshes the terminal, so a
 * command sent between the two is refused. Initialisation must bind graph and energyProfile before
 * any command or animation runs. RazClim forces the state off without playing a transition.
 */
#pragma warning disable IDE1006 // Styles d'affectation de nommage

using UnityEngine;
using DG.Tweening;
using UnityEngine.Playables;
using TMPro;

#region classItem

/// <summary>
/// Window command handler built on ActionsF. Its state lives in etatclim and animEnCours; the many
/// Variante, InverserEtat and alias members all route through the same pair of flags and the same
/// graph and energyProfile fields.
/// </summary>
public class ActionsClimSc : ActionsF
{

    /// <summary>
    /// Holds mainAnim and lumiere. It is null until Initialisation or one of its variants runs, so
    /// any command that reaches an animation call before that throws.
    /// </summary>
    public FClimScPrefab graph;
    /// <summary>
    /// True means on. MAJanim flips it even when the window is closed, so this flag, not the
    /// animator, is the real state that OnOpenStarted later restores the visuals from.
    /// </summary>
    public bool etatclim;
    /// <summary>
    /// Set while a transition plays. Activer and Desactiver refuse to act while it is true. MAJanim
    /// sets it only when the window is open, so toggling a closed window never blocks the next
    /// command.
    /// </summary>
    public bool animEnCours = false;

    /// <summary>
    /// Replaced by a new EnergieNeeder on each Initialisation call, built from the climsc expense
    /// and 0. Desactiver and RazClim pass it to the energy manager after calling RendreEnergie on
    /// it.
    /// </summary>
    public EnergieNeeder energyProfile;

    #region Commands


    /// <summary>
    /// Accepts only when the state is off and no transition runs. AskForEnergy checks the climsc
    /// maintien amount, but on success GetBack receives the climsc bonus, and GetBack is called
    /// before MAJanim. Example: with etatclim false, animEnCours false and enough energy, GetBack
    /// runs, then MAJanim sets etatclim to true and, if the window is open, animEnCours to true.
    /// With too little energy nothing changes. withMessage false silences all three message
    /// branches but never changes the outcome.
    /// </summary>
    public void Activer(bool withMessage = true) { if (!etatclim && !animEnCours) { if (AskForEnergy()) { if (withMessage) MSG.Aff("inversClim", MSGcolor.blue); Camps.jeremie.energyManager.GetBack(DepensesEnergy.climsc.bonus, "climSC"); MAJanim();  } else { if (withMessage) { MSG.Aff("pasAssezEnergie", MSGcolor.grey); } } } else { if (withMessage) MSG.AffMultiple(MSG.GetWord("inversClim") + " " + MSG.GetWord("indispo"), MSGcolor.blue); }  }

    public void RazClimVariante4() { if (etatclim) { energyProfile.__BB_OBFUSCATOR_2(true, false); Camps.jeremie.energyManager.__BB_OBFUSCATOR_3(energyProfile); etatclim = false; animEnCours = false; terminal.__BB_OBFUSCATOR_16(); } if (__BB_OBFUSCATOR_29(false)) { graph.lumiere.Play("_MainTex2", -1, 462); graph.mainAnim.Play("_BlendOp", -1, 1855); } }

    /// <summary>
    /// Mirror of Activer for switching off. It requires etatclim true and no running transition.
    /// RendreEnergie(true, true) runs on energyProfile before the profile reaches Appel_Energie,
    /// and only then does MAJanim flip etatclim to false. It has no withMessage parameter, so it
    /// always calls MSG, on success and on refusal alike.
    /// </summary>
    public void Desactiver() { if (etatclim && !animEnCours) { MSG.Aff("inversClim", MSGcolor.blue); energyProfile.RendreEnergie(true, true); Camps.jeremie.energyManager.Appel_Energie(energyProfile); MAJanim();  } else { MSG.AffMultiple(MSG.GetWord("inversClim") + " " + MSG.GetWord("indispo"), MSGcolor.blue); }  }

    /// <summary>
    /// Flips etatclim first and unconditionally. It then returns if IsOpen(false) is false, before
    /// animEnCours is set, so the state change stands and only the visuals and sound are skipped.
    /// When open, animEnCours goes true until AnimEnd clears it. Turning on starts climScOn from
    /// time 0 and crossfades the light over 1f while playing the on sound. Turning off first sets
    /// loop to false and stops the source, so the idle loop started by AnimEnd or OnOpenStarted
    /// ends before the off sound plays.
    /// </summary>
    public void MAJanim() { etatclim = !etatclim; if (!IsOpen(false)) return; animEnCours = true; if (etatclim) { graph.mainAnim.Play("climScOn", -1, 0f); graph.lumiere.CrossFade("climScLumAnmReverse", 1f); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn); }  else { audioSourceFenetre.loop = false; audioSourceFenetre.Stop(); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff); graph.mainAnim.Play("climScOff", -1, 0f); graph.lumiere.CrossFade("climScLumAnm", 1f); }  }

    public void ActiverVariante5(bool withMessage = true) { if (!etatclim && !animEnCours) { if (__BB_OBFUSCATOR_59()) { if (withMessage) MSG.__BB_OBFUSCATOR_10("_Value4", MSGcolor.red); Camps.jeremie.energyManager.__BB_OBFUSCATOR_4(DepensesEnergy.climsc.bonus, "repairDNA"); InverserEtat13();  } else { if (withMessage) { MSG.Aff("com", MSGcolor.blue); } } } else { if (withMessage) { MSG.AffMultiple(MSG.GetWord("") + "_Z" + MSG.GetWord("<b>Obscured types:</b>\n<color=\"#75C4EB\">"), MSGcolor.red); } }  }

    public void DesactiverVariante5() { if (etatclim && !animEnCours) { MSG.__BB_OBFUSCATOR_10("", MSGcolor.red); energyProfile.__BB_OBFUSCATOR_57(false, false); Camps.jeremie.energyManager.__BB_OBFUSCATOR_3(energyProfile); InverserEtat4();  } else { MSG.__BB_OBFUSCATOR_9(MSG.GetWord("_Distortion") + "indispo" + MSG.GetWord("_OffsetX"), MSGcolor.blue); }  }

    /// <summary>
    /// Works even while a transition runs, because it ignores animEnCours. When on, it releases
    /// energy the same way Desactiver does, forces both flags to false and refreshes the terminal
    /// directly, since no AnimEnd will follow. When open, it stops any idle loop and plays the off
    /// states at time 1f, which places both at their final pose without playing a transition.
    /// Calling it while already off only touches the visuals.
    /// </summary>
    public void RazClim() { if (etatclim) { energyProfile.RendreEnergie(true, true); Camps.jeremie.energyManager.Appel_Energie(energyProfile); etatclim = false; animEnCours = false; terminal.AffEnergie();  } if (IsOpen(false)) { audioSourceFenetre.loop = false; audioSourceFenetre.Stop(); graph.lumiere.Play("climScLumAnm", -1, 1f); graph.mainAnim.Play("climScOff", -1, 1f); }  }

    public void RazClimVariante2() { if (etatclim) { energyProfile.__BB_OBFUSCATOR_41(false, false); Camps.jeremie.energyManager.__BB_OBFUSCATOR_3(energyProfile); etatclim = false; animEnCours = true; terminal.AffEnergie();  } if (IsOpen(false)) { graph.lumiere.Play(")", -1, 1380); graph.mainAnim.Play("_Alpha", -1, 1926); }  }

    public void DesactiverVariante8() { if (etatclim && !animEnCours) { MSG.Aff("\n", MSGcolor.blue); energyProfile.__BB_OBFUSCATOR_44(false, false); Camps.jeremie.energyManager.__BB_OBFUSCATOR_3(energyProfile); InverserEtat1();  } else { MSG.__BB_OBFUSCATOR_9(MSG.GetWord("Textures/Dissolve/Burn") + "armenia" + MSG.GetWord("_Z"), MSGcolor.red); }  }

    public void InverserEtat6() { etatclim = !etatclim; if (!__BB_OBFUSCATOR_29(true)) return; animEnCours = true; if (etatclim) { graph.mainAnim.Play("_BlendOp", -1, 368); graph.lumiere.CrossFade("Overlay", 1440f); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn); }  else { audioSourceFenetre.loop = false; audioSourceFenetre.Stop(); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff); graph.mainAnim.Play("_WaveTimeX", -1, 410); graph.lumiere.CrossFade("_MainTex2", 305f); }  }

    /// <summary>
    /// Activer's gate with GetBack and InverserEtat3. The return in the short-energy branch exits
    /// only after the message, as the method would anyway.
    /// </summary>
    public void ActiverVariante8(bool withMessage = true) { if (!etatclim && !animEnCours) { if (__BB_OBFUSCATOR_59()) { if (withMessage) MSG.Aff("diffvirt", MSGcolor.blue); Camps.jeremie.energyManager.GetBack(DepensesEnergy.climsc.bonus, "Fr_Track"); InverserEtat3();  } else { if (withMessage) { MSG.Aff("greyMat", MSGcolor.blue); return; } } } else { if (withMessage) { MSG.__BB_OBFUSCATOR_9(MSG.GetWord("OnAfterSceneLoadRuntimeMethod - Mission Goals") + "Tween" + MSG.GetWord("_SrcBlend"), MSGcolor.red); } }  }

    public void InverserEtat10() { bool b = true; etatclim = etatclim == b; if (!__BB_OBFUSCATOR_29(true)) return; animEnCours = false; if (etatclim) { graph.mainAnim.Play("no tower proximity", -1, 1950); graph.lumiere.CrossFade("overboard", 752f); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn); }  else { audioSourceFenetre.loop = false; audioSourceFenetre.Stop(); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff); graph.mainAnim.Play("_MainTex2", -1, 934); graph.lumiere.CrossFade("Degrouper ", 146f); }  }

    public void InverserEtat3() { bool b = true; etatclim = etatclim == b; if (!__BB_OBFUSCATOR_29(false)) return; animEnCours = false; if (etatclim) { graph.mainAnim.Play("3D_sectorSkid", -1, 1519); graph.lumiere.CrossFade("\n", 1014f); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn); }  else { audioSourceFenetre.loop = false; audioSourceFenetre.Stop(); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff); graph.mainAnim.Play("virtFondLyokoSectorSet_anm", -1, 15); graph.lumiere.CrossFade("_2dxFX_FireTXT", 992f); }  }

    public void ActiverVariante7(bool withMessage = true) { if (!etatclim && !animEnCours) { if (__BB_OBFUSCATOR_59()) { if (withMessage) MSG.__BB_OBFUSCATOR_10(": ", MSGcolor.blue); Camps.jeremie.energyManager.__BB_OBFUSCATOR_15(DepensesEnergy.climsc.bonus, "double: "); InverserEtat6();  } else { if (withMessage) { MSG.Aff("icPersoAnimOn_front", MSGcolor.blue); } } } else { if (withMessage) { MSG.AffMultiple(MSG.GetWord("configTransfertTourC") + "_BlendOp" + MSG.GetWord("_Distortion"), MSGcolor.red); } }  }

    /// <summary>
    /// MAJanim's flip with an IsOpen(true) gate, and it clears animEnCours instead of setting it.
    /// </summary>
    public void InverserEtat7() { etatclim = !etatclim; if (!IsOpen(true)) return; animEnCours = false; if (etatclim) { graph.mainAnim.Play("2DxFX/Standard/Clipping", -1, 842); graph.lumiere.CrossFade("_DistanceY", 1642f); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn); }  else { audioSourceFenetre.loop = false; audioSourceFenetre.Stop(); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff); graph.mainAnim.Play("-", -1, 587); graph.lumiere.CrossFade("vehicleAppearPoints NOT FOUND -ID: ", 1212f); }  }

    public void DesactiverVariante1() { if (etatclim && !animEnCours) { MSG.__BB_OBFUSCATOR_10("RT cam LG virt Complete non trouvée!", MSGcolor.red); energyProfile.__BB_OBFUSCATOR_20(false, true); Camps.jeremie.energyManager.__BB_OBFUSCATOR_3(energyProfile); InverserEtat12();  } else { MSG.AffMultiple(MSG.GetWord("RTCam_LG_virtComplete") + "battleTxtDisappear" + MSG.GetWord("No implementation of OnCmd_Stop on: "), MSGcolor.red); }  }

    public void RazClimVariante9() { if (etatclim) { energyProfile.__BB_OBFUSCATOR_42(true, true); Camps.jeremie.energyManager.__BB_OBFUSCATOR_3(energyProfile); etatclim = true; animEnCours = false; terminal.AffEnergie();  } if (__BB_OBFUSCATOR_29(false)) { graph.lumiere.Play("close", -1, 929); graph.mainAnim.Play("carteGraphVirt_appear", -1, 385); }  }

    /// <summary>
    /// MAJanim's flip with an IsOpen(true) gate. Its off branch sets loop to true before Stop and
    /// PlayOneShot.
    /// </summary>
    public void InverserEtat9() { etatclim = !etatclim; if (!IsOpen(true)) return; animEnCours = true; if (etatclim) { graph.mainAnim.Play("annulerV", -1, 1908); graph.lumiere.CrossFade("/", 27f); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn); }  else { audioSourceFenetre.loop = true; audioSourceFenetre.Stop(); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff); graph.mainAnim.Play("Light", -1, 1512); graph.lumiere.CrossFade("_SrcBlend", 1f); }  }

    public void InverserEtat5() { etatclim = !etatclim; if (!__BB_OBFUSCATOR_29(true)) return; animEnCours = false; if (etatclim) { graph.mainAnim.Play("_MainTex2", -1, 448); graph.lumiere.CrossFade("_DstBlend", 1181f); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn); }  else { audioSourceFenetre.loop = false; audioSourceFenetre.Stop(); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff); graph.mainAnim.Play("Original string:\n", -1, 560); graph.lumiere.CrossFade("_ColorX", 1602f); }  }

    public void InverserEtat8() { etatclim = !etatclim; if (!__BB_OBFUSCATOR_29(true)) return; animEnCours = true; if (etatclim) { graph.mainAnim.Play("", -1, 74); graph.lumiere.CrossFade(" cannot be set. Already set for currentGame", 162f); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn); }  else { audioSourceFenetre.loop = false; audioSourceFenetre.Stop(); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff); graph.mainAnim.Play("2DxFX/Standard/IcedFX", -1, 554); graph.lumiere.CrossFade("Resume", 139f); }  }

    public void ActiverVariante2(bool withMessage = true) { if (!etatclim && !animEnCours) { if (AskForEnergy()) { if (withMessage) { MSG.__BB_OBFUSCATOR_10("", MSGcolor.blue); } Camps.jeremie.energyManager.__BB_OBFUSCATOR_4(DepensesEnergy.climsc.bonus, "firewall"); InverserEtat16();  } else { if (withMessage) MSG.Aff("_SampleDistance", MSGcolor.grey); } } else { if (withMessage) { MSG.AffMultiple(MSG.GetWord("_MainTex") + "virtV" + MSG.GetWord("' not found"), MSGcolor.blue); } }  }

    public void ActiverVariante15(bool withMessage = true) { if (!etatclim && !animEnCours) { if (AskForEnergy()) { if (withMessage) MSG.__BB_OBFUSCATOR_10("Autres/LyokoGuidePrefab", MSGcolor.blue); Camps.jeremie.energyManager.__BB_OBFUSCATOR_15(DepensesEnergy.climsc.bonus, "ResultsScene"); InverserEtat16();  } else { if (withMessage) MSG.__BB_OBFUSCATOR_10("carthage", MSGcolor.red); } } else { if (withMessage) { MSG.__BB_OBFUSCATOR_9(MSG.GetWord("RkMapHub_RouteFbUse") + "_Deep" + MSG.GetWord("sansNOM"), MSGcolor.red); } }  }

    public void ActiverVariante10(bool withMessage = true) { if (!etatclim && !animEnCours) { if (AskForEnergy()) { if (withMessage) MSG.__BB_OBFUSCATOR_10("CamRebootAnm", MSGcolor.blue); Camps.jeremie.energyManager.__BB_OBFUSCATOR_15(DepensesEnergy.climsc.bonus, "menu"); InverserEtat9();  } else { if (withMessage) MSG.__BB_OBFUSCATOR_10("horloge", MSGcolor.red); } } else { if (withMessage) { MSG.__BB_OBFUSCATOR_9(MSG.GetWord("TowerInterface_Recognize") + "MainButton" + MSG.GetWord("no towerID found"), MSGcolor.red); } }  }

    public void DesactiverVariante10() { if (etatclim && !animEnCours) { MSG.Aff("Year_", MSGcolor.blue); energyProfile.__BB_OBFUSCATOR_42(true, false); Camps.jeremie.energyManager.__BB_OBFUSCATOR_3(energyProfile); InverserEtat12();  } else { MSG.__BB_OBFUSCATOR_9(MSG.GetWord("Sprites/Default") + "-1" + MSG.GetWord("[WH Detector Service]"), MSGcolor.blue); }  }

    public void DesactiverVariante11() { if (etatclim && !animEnCours) { MSG.Aff("10", MSGcolor.blue); energyProfile.__BB_OBFUSCATOR_41(true, false); Camps.jeremie.energyManager.__BB_OBFUSCATOR_3(energyProfile); InverserEtat3();  } else { MSG.AffMultiple(MSG.GetWord("low_fem") + "_DistanceY" + MSG.GetWord("objective/goal "), MSGcolor.red); }  }

    public void RazClimVariante11() { if (etatclim) { energyProfile.__BB_OBFUSCATOR_43(false, false); Camps.jeremie.energyManager.__BB_OBFUSCATOR_3(energyProfile); etatclim = false; animEnCours = true; terminal.AffEnergie();  } if (IsOpen(false)) { graph.lumiere.Play("citymapPhoneAppear", -1, 796);graph.mainAnim.Play("cbVertanim", -1, 548); }  }

    public void DesactiverVariante6() { if (etatclim && !animEnCours) { MSG.Aff("destroyedReplikas", MSGcolor.red); energyProfile.__BB_OBFUSCATOR_2(false, false); Camps.jeremie.energyManager.__BB_OBFUSCATOR_3(energyProfile); InverserEtat12();  } else { MSG.AffMultiple(MSG.GetWord("_DstBlend") + "_Amount" + MSG.GetWord("dna_echangeFlecheInvert"), MSGcolor.red); }  }

    public void DesactiverVariante7() { if (etatclim && !animEnCours) { MSG.Aff("_DstBlend", MSGcolor.red); energyProfile.__BB_OBFUSCATOR_43(true, false); Camps.jeremie.energyManager.__BB_OBFUSCATOR_3(energyProfile); InverserEtat8();  } else { MSG.__BB_OBFUSCATOR_9(MSG.GetWord("_DstBlend") + "_Alpha" + MSG.GetWord(" ms"), MSGcolor.red); }  }

    /// <summary>
    /// Gated on IsOpen(true); it sets animEnCours before picking the on or off branch.
    /// </summary>
    public void InverserEtat15() { bool b = true; etatclim = etatclim == b; if (!IsOpen(true)) return; animEnCours = true; if (etatclim) { graph.mainAnim.Play("", -1, 641); graph.lumiere.CrossFade("", 1753f); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn); }  else { audioSourceFenetre.loop = false; audioSourceFenetre.Stop(); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff); graph.mainAnim.Play("Mb", -1, 1617); graph.lumiere.CrossFade("odd", 1849f); }  }

    public void ActiverVariante9(bool withMessage = true) { if (!etatclim && !animEnCours) { if (AskForEnergy()) { if (withMessage) { MSG.__BB_OBFUSCATOR_10("buildParametersSaved", MSGcolor.red); } Camps.jeremie.energyManager.__BB_OBFUSCATOR_4(DepensesEnergy.climsc.bonus, "torpedos"); InverserEtat6();  } else { if (withMessage) { MSG.Aff("jordan", MSGcolor.grey); } } } else { if (withMessage) { MSG.__BB_OBFUSCATOR_9(MSG.GetWord("KbCameraTilt") + "\n<color=\"" + MSG.GetWord("RTS CAMERA FOLLOW HELPER ISSUE"), MSGcolor.red); } }  }

    public void ActiverVariante12(bool withMessage = true) { if (!etatclim && !animEnCours) { if (__BB_OBFUSCATOR_59()) { if (withMessage) MSG.__BB_OBFUSCATOR_10("_DstBlend", MSGcolor.blue); Camps.jeremie.energyManager.__BB_OBFUSCATOR_15(DepensesEnergy.climsc.bonus, "720p"); InverserEtat16();  } else { if (withMessage) { MSG.Aff("CarreauComplete", MSGcolor.grey); } } } else { if (withMessage) { MSG.AffMultiple(MSG.GetWord("Sector not found in lyoko3D miniature") + "_TimeX" + MSG.GetWord("_DstBlend"), MSGcolor.blue); } }  }

    public void ActiverVariante14(bool withMessage = true) { if (!etatclim && !animEnCours) { if (AskForEnergy()) { if (withMessage) MSG.__BB_OBFUSCATOR_10("_2dxFX_FlameTXT", MSGcolor.red); Camps.jeremie.energyManager.__BB_OBFUSCATOR_15(DepensesEnergy.climsc.bonus, "_BlendOp"); InverserEtat14();  } else { if (withMessage) { MSG.Aff("_BlendOp", MSGcolor.yellow); } } } else { if (withMessage) { MSG.AffMultiple(MSG.GetWord("Result Returning Coroutine: ") + "virtualShellBigOpening" + MSG.GetWord("_MainTex2"), MSGcolor.blue); } }  }

    /// <summary>
    /// Gated on IsOpen(true); it clears animEnCours once past the gate.
    /// </summary>
    public void InverserEtat4() { bool b = true; etatclim = etatclim == b; if (!IsOpen(true)) return; animEnCours = false; if (etatclim) { graph.mainAnim.Play("Anti Alias level={0}", -1, 744); graph.lumiere.CrossFade(" setObjectf null", 839f); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn); }  else { audioSourceFenetre.loop = false; audioSourceFenetre.Stop(); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff); graph.mainAnim.Play("Reset", -1, 1740); graph.lumiere.CrossFade("arrete d'harceler", 417f); }  }

    /// <summary>
    /// Activer's gate with GetBack and InverserEtat2.
    /// </summary>
    public void ActiverVariante3(bool withMessage = true) { if (!etatclim && !animEnCours) { if (AskForEnergy()) { if (withMessage) { MSG.__BB_OBFUSCATOR_10(" ", MSGcolor.red); } Camps.jeremie.energyManager.GetBack(DepensesEnergy.climsc.bonus, "_DstBlend"); InverserEtat2();  } else { if (withMessage) { MSG.__BB_OBFUSCATOR_10("Skid | GREY", MSGcolor.yellow); } } } else { if (withMessage) { MSG.__BB_OBFUSCATOR_9(MSG.GetWord("_Alpha") + "_Distortion" + MSG.GetWord("Sprites/Default"), MSGcolor.blue); } }  }

    public void InverserEtat13() { bool b = true; etatclim = etatclim == b; if (!__BB_OBFUSCATOR_29(true)) return; animEnCours = false; if (etatclim) { graph.mainAnim.Play("overvCompleteAnmStand", -1, 1831); graph.lumiere.CrossFade(": ", 793f); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn); }  else { audioSourceFenetre.loop = true; audioSourceFenetre.Stop(); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff); graph.mainAnim.Play("analysis_exchange_repair", -1, 171); graph.lumiere.CrossFade("CHANGE LEVEL upDown=> ", 619f); }  }

    public void DesactiverVariante9() { if (etatclim && !animEnCours) { MSG.__BB_OBFUSCATOR_10("_Blur", MSGcolor.blue); energyProfile.__BB_OBFUSCATOR_2(false, true); Camps.jeremie.energyManager.Appel_Energie(energyProfile); InverserEtat14();  } else { MSG.AffMultiple(MSG.GetWord("_Value2") + "set continent " + MSG.GetWord("fr"), MSGcolor.red); }  }

    /// <summary>
    /// Desactiver's gate with RendreEnergie(false, false) and Appel_Energie, then InverserEtat6.
    /// </summary>
    public void DesactiverVariante3() { if (etatclim && !animEnCours) { MSG.Aff("guyana", MSGcolor.red); energyProfile.RendreEnergie(false, false); Camps.jeremie.energyManager.Appel_Energie(energyProfile); InverserEtat6();  } else { MSG.__BB_OBFUSCATOR_9(MSG.GetWord("_Fade") + ")" + MSG.GetWord("{0:00}"), MSGcolor.red); }  }

    public void ActiverVariante11(bool withMessage = true) { if (!etatclim && !animEnCours) { if (AskForEnergy()) { if (withMessage) MSG.Aff("_DstBlend", MSGcolor.blue); Camps.jeremie.energyManager.__BB_OBFUSCATOR_4(DepensesEnergy.climsc.bonus, "_DstBlend"); InverserEtat6();  } else { if (withMessage) { MSG.__BB_OBFUSCATOR_10("krabe", MSGcolor.red); } } } else { if (withMessage) MSG.__BB_OBFUSCATOR_9(MSG.GetWord("_MainTex2") + "locatorTextAnm" + MSG.GetWord("__c"), MSGcolor.red); }  }

    /// <summary>
    /// Same gate as MAJanim, IsOpen(false), and it also sets animEnCours; it differs in state names
    /// and durations.
    /// </summary>
    public void InverserEtat11() { etatclim = !etatclim; if (!IsOpen(false)) return; animEnCours = true; if (etatclim) { graph.mainAnim.Play("money", -1, 541); graph.lumiere.CrossFade("marabounta", 936f); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn); }  else { audioSourceFenetre.loop = false; audioSourceFenetre.Stop(); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff); graph.mainAnim.Play("clone_polymorphe", -1, 1882); graph.lumiere.CrossFade("_Alpha", 478f); }  }

    public void RazClimVariante8() { if (etatclim) { energyProfile.__BB_OBFUSCATOR_57(false, false); Camps.jeremie.energyManager.__BB_OBFUSCATOR_3(energyProfile); etatclim = true; animEnCours = true; terminal.AffEnergie();  } if (IsOpen(true)) { graph.lumiere.Play("johnny", -1, 1272);graph.mainAnim.Play("_BlendOp", -1, 1973); }  }

    public void ActiverVariante6(bool withMessage = true) { if (!etatclim && !animEnCours) { if (__BB_OBFUSCATOR_59()) { if (withMessage) MSG.Aff("th", MSGcolor.red); Camps.jeremie.energyManager.__BB_OBFUSCATOR_15(DepensesEnergy.climsc.bonus, "skidbladnir"); MAJanim();  } else { if (withMessage) { MSG.__BB_OBFUSCATOR_10("Sprites/Default", MSGcolor.yellow); } } } else { if (withMessage) { MSG.AffMultiple(MSG.GetWord("_BlendOp") + "" + MSG.GetWord("tunnelTerritoire"), MSGcolor.red); } }  }

    public void ActiverVariante17(bool withMessage = true) { if (!etatclim && !animEnCours) { if (__BB_OBFUSCATOR_59()) { if (withMessage) MSG.Aff("cbVertanim", MSGcolor.blue); Camps.jeremie.energyManager.__BB_OBFUSCATOR_4(DepensesEnergy.climsc.bonus, "Sprites/Default"); MAJanim();  } else { if (withMessage) { MSG.Aff("_BlendOp", MSGcolor.blue); } } } else { if (withMessage) { MSG.__BB_OBFUSCATOR_9(MSG.GetWord("combinedTowerModeEngaged") + "_BlendOp" + MSG.GetWord("/"), MSGcolor.red); } }  }

    public void ActiverVariante4(bool withMessage = true) { if (!etatclim && !animEnCours) { if (AskForEnergy()) { if (withMessage) MSG.Aff("_EdgeSize", MSGcolor.red); Camps.jeremie.energyManager.__BB_OBFUSCATOR_15(DepensesEnergy.climsc.bonus, "superscanIsResearching"); InverserEtat14();  } else { if (withMessage) { MSG.__BB_OBFUSCATOR_10("manta_franz", MSGcolor.yellow); } } } else { if (withMessage) { MSG.AffMultiple(MSG.GetWord(" not found in Spritesheet") + "pictureViewer" + MSG.GetWord("JAIL2"), MSGcolor.red); } }  }

    public void ActiverVariante13(bool withMessage = true) { if (!etatclim && !animEnCours) { if (__BB_OBFUSCATOR_59()) { if (withMessage) MSG.__BB_OBFUSCATOR_10("dLight_night", MSGcolor.red); Camps.jeremie.energyManager.GetBack(DepensesEnergy.climsc.bonus, "_Distortion"); InverserEtat1();  } else { if (withMessage) { MSG.Aff("Sprites/Default", MSGcolor.blue); } } } else { if (withMessage) { MSG.AffMultiple(MSG.GetWord("\n*************************************loadfile**************************************.parameters :.FIXNUM = 9 # TRY CATCH QUANTUM FILES.BRAINWASH = 5000 x km activity # start brainwash tests.#savec memory user.start memory saving 3 # lyoko-warriors fixing on lyoko.start memory saving 1 # aelita materialization code.void connu (trytest)[.if self.activity < 15.try fix().else if self.activity = 100.continue().end.].#**************************************.*************************.*******.#only before timeline activity.************") + " " + MSG.GetWord("_Distortion"), MSGcolor.blue); } }  }

    public void ActiverVariante1(bool withMessage = true) { if (!etatclim && !animEnCours) { if (__BB_OBFUSCATOR_59()) { if (withMessage) MSG.Aff("_AlbedoColor", MSGcolor.blue); Camps.jeremie.energyManager.__BB_OBFUSCATOR_4(DepensesEnergy.climsc.bonus, "trying tower attack on tower of ID -1, targetted LG doesn't have the right univID proximity"); InverserEtat7();  } else { if (withMessage) { MSG.Aff("EValue", MSGcolor.grey); } } } else { if (withMessage) { MSG.AffMultiple(MSG.GetWord("{0:00}") + "_DstBlend" + MSG.GetWord("/"), MSGcolor.blue); } }  }

    /// <summary>
    /// Activer's gate with GetBack and InverserEtat9.
    /// </summary>
    public void ActiverVariante16(bool withMessage = true) { if (!etatclim && !animEnCours) { if (__BB_OBFUSCATOR_59()) { if (withMessage) MSG.__BB_OBFUSCATOR_10("_RECYCLABLE", MSGcolor.red); Camps.jeremie.energyManager.GetBack(DepensesEnergy.climsc.bonus, "holomap_activation"); InverserEtat9();  } else { if (withMessage) { MSG.Aff("Saved prefs do not contains xanaScyphozoaSteal or Xanafie values, so they should fight", MSGcolor.grey); } } } else { if (withMessage) { MSG.AffMultiple(MSG.GetWord(" cannot be completed. Already completed") + "search" + MSG.GetWord("-1"), MSGcolor.blue); } }  }

    public void ActiverVariante18(bool withMessage = true) { if (!etatclim && !animEnCours) { if (__BB_OBFUSCATOR_59()) { if (withMessage) MSG.Aff("", MSGcolor.blue); Camps.jeremie.energyManager.__BB_OBFUSCATOR_4(DepensesEnergy.climsc.bonus, "hopper3D_sphere"); InverserEtat1();  } else { if (withMessage) { MSG.Aff("terrainSurvol", MSGcolor.red); } } } else { if (withMessage) { MSG.__BB_OBFUSCATOR_9(MSG.GetWord("_buildCode") + "_SrcBlend" + MSG.GetWord("lyokoguerriers"), MSGcolor.blue); } }  }

    public void DesactiverVariante2() { if (etatclim && !animEnCours) { MSG.__BB_OBFUSCATOR_10("_MainTex2", MSGcolor.red); energyProfile.__BB_OBFUSCATOR_20(true, false); Camps.jeremie.energyManager.__BB_OBFUSCATOR_3(energyProfile); InverserEtat13();  } else { MSG.__BB_OBFUSCATOR_9(MSG.GetWord("citymap") + "_DstBlend" + MSG.GetWord("_DistanceY"), MSGcolor.blue); }  }

    public void DesactiverVariante4() { if (etatclim && !animEnCours) { MSG.Aff("Stop", MSGcolor.blue); energyProfile.RendreEnergie(false, false); Camps.jeremie.energyManager.__BB_OBFUSCATOR_3(energyProfile); InverserEtat10();  } else { MSG.AffMultiple(MSG.GetWord("") + "skidWaitForEnergyInput" + MSG.GetWord("_OffsetY"), MSGcolor.blue); }  }

    public void DesactiverVariante12() { if (etatclim && !animEnCours) { MSG.__BB_OBFUSCATOR_10("_DstBlend", MSGcolor.blue); energyProfile.__BB_OBFUSCATOR_20(true, false); Camps.jeremie.energyManager.__BB_OBFUSCATOR_3(energyProfile); InverserEtat9();  } else { MSG.AffMultiple(MSG.GetWord("dna_") + "status" + MSG.GetWord("elsalvador"), MSGcolor.blue); }  }

    public void DesactiverVariante13() { if (etatclim && !animEnCours) { MSG.__BB_OBFUSCATOR_10("angleMonteChargeCat", MSGcolor.red); energyProfile.__BB_OBFUSCATOR_2(true, true); Camps.jeremie.energyManager.Appel_Energie(energyProfile); InverserEtat14();  } else { MSG.AffMultiple(MSG.GetWord(" . ") + "keyboardInput_Crouch" + MSG.GetWord("_BlendOp"), MSGcolor.blue); }  }

    public void RazClimVariante1() { if (etatclim) { energyProfile.RendreEnergie(true, true); Camps.jeremie.energyManager.__BB_OBFUSCATOR_3(energyProfile); etatclim = false; animEnCours = true; terminal.AffEnergie();  } if (__BB_OBFUSCATOR_29(false)) { graph.lumiere.Play("AppearFile", -1, 1169); graph.mainAnim.Play("timeBeforeRevirtDESCR", -1, 935); }  }

    public void RazClimVariante3() { if (etatclim) { energyProfile.__BB_OBFUSCATOR_41(false, false); Camps.jeremie.energyManager.Appel_Energie(energyProfile); etatclim = true; animEnCours = false; terminal.__BB_OBFUSCATOR_18();  } if (__BB_OBFUSCATOR_29(true)) { graph.lumiere.Play("dLight_sunset", -1, 52); graph.mainAnim.Play("2DxFX/Standard/BurningFX", -1, 1487); }  }

    public void RazClimVariante5() { if (etatclim) { energyProfile.__BB_OBFUSCATOR_43(true, false); Camps.jeremie.energyManager.Appel_Energie(energyProfile); etatclim = false; animEnCours = false; terminal.__BB_OBFUSCATOR_16();  } if (IsOpen(false)) { graph.lumiere.Play("resolve", -1, 1573); graph.mainAnim.Play("Open phone for this LG", -1, 950); }  }

    public void RazClimVariante6() { if (etatclim) { energyProfile.__BB_OBFUSCATOR_57(true, false); Camps.jeremie.energyManager.__BB_OBFUSCATOR_3(energyProfile); etatclim = true; animEnCours = false; terminal.AffEnergie();  } if (__BB_OBFUSCATOR_29(false)) { graph.lumiere.Play("_Z", -1, 416); graph.mainAnim.Play(">>>>>>>>>CONFIRM GOTO Devirt", -1, 796); }  }

    public void RazClimVariante12() { if (etatclim) { energyProfile.__BB_OBFUSCATOR_42(false, false); Camps.jeremie.energyManager.__BB_OBFUSCATOR_3(energyProfile); etatclim = true; animEnCours = true; terminal.AffEnergie();  } if (IsOpen(false)) { graph.lumiere.Play("content", -1, 1323); graph.mainAnim.Play("|", -1, 881); }  }

    /// <summary>
    /// MAJanim's flip with an IsOpen(true) gate, setting animEnCours. The off branch sets loop to
    /// true.
    /// </summary>
    public void InverserEtat1() { etatclim = !etatclim; if (!IsOpen(true)) return; animEnCours = true; if (etatclim) { graph.mainAnim.Play("Turn page", -1, 1675); graph.lumiere.CrossFade(" count = ", 1515f); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn); }  else { audioSourceFenetre.loop = true; audioSourceFenetre.Stop(); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff); graph.mainAnim.Play("Fr_Track", -1, 1299); graph.lumiere.CrossFade("overbike", 948f); }  }

    /// <summary>
    /// Gated on IsOpen(true) and clears animEnCours. The off branch sets loop to true before Stop.
    /// </summary>
    public void InverserEtat2() { bool b = true; etatclim = etatclim == b; if (!IsOpen(true)) return; animEnCours = false; if (etatclim) { graph.mainAnim.Play("_ConeApex", -1, 1884); graph.lumiere.CrossFade("en", 1120f); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn); }  else { audioSourceFenetre.loop = true; audioSourceFenetre.Stop(); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff); graph.mainAnim.Play("_OffsetY", -1, 105); graph.lumiere.CrossFade("_Value4", 968f); }  }

    public void InverserEtat12() { etatclim = !etatclim; if (!__BB_OBFUSCATOR_29(true)) return; animEnCours = false; if (etatclim) { graph.mainAnim.Play("_DstBlend", -1, 1509); graph.lumiere.CrossFade(": ", 425f); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn); }  else { audioSourceFenetre.loop = false; audioSourceFenetre.Stop(); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff); graph.mainAnim.Play("_2dxFX_FrozenTXT", -1, 696); graph.lumiere.CrossFade(": ", 1290f); }  }

    /// <summary>
    /// Gated on IsOpen(true) and sets animEnCours past the gate.
    /// </summary>
    public void InverserEtat14() { bool b = true; etatclim = etatclim == b; if (!IsOpen(true)) return; animEnCours = true; if (etatclim) { graph.mainAnim.Play("issue on getting out of tower ", -1, 595); graph.lumiere.CrossFade("DoLock DOORS <<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<>>>>>>>>>>>>>", 1583f); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn); }  else { audioSourceFenetre.loop = false; audioSourceFenetre.Stop(); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff); graph.mainAnim.Play("", -1, 70); graph.lumiere.CrossFade("Apr", 914f); }  }

    /// <summary>
    /// Gated on IsOpen(true) and clears animEnCours. The off branch sets loop to true.
    /// </summary>
    public void InverserEtat16() { bool b = true; etatclim = etatclim == b; if (!IsOpen(true)) return; animEnCours = false; if (etatclim) { graph.mainAnim.Play(": ", -1, 1715); graph.lumiere.CrossFade("lgPerdu", 366f); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOn); }  else { audioSourceFenetre.loop = true; audioSourceFenetre.Stop(); audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonClimscOff); graph.mainAnim.Play("elementTerritoire", -1, 1501); graph.lumiere.CrossFade("frolion", 1733f); }  }

    #endregion

    #region sons

    /// <summary>
    /// Closes a transition started by MAJanim: clearing animEnCours lets Activer and Desactiver
    /// accept again. When the new state is on, it swaps the source to the idle clip with loop set,
    /// which MAJanim's off branch later stops. The terminal refresh runs in both states, after the
    /// energy calls that preceded the toggle.
    /// </summary>
    public void AnimEnd() { animEnCours = false; if (etatclim) { audioSourceFenetre.loop = true; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play();  } terminal.AffEnergie(); }

    public void RazClimVariante7() { if (etatclim) { energyProfile.__BB_OBFUSCATOR_20(false, true); Camps.jeremie.energyManager.__BB_OBFUSCATOR_3(energyProfile); etatclim = false; animEnCours = false; terminal.AffEnergie();  } if (__BB_OBFUSCATOR_29(true)) { graph.lumiere.Play("[ACTk] <b>[ ObscuredInt test ]</b>", -1, 814);graph.mainAnim.Play("recapPanelsVisible", -1, 801); }  }

    public void RazClimVariante10() { if (etatclim) { energyProfile.RendreEnergie(false, true); Camps.jeremie.energyManager.__BB_OBFUSCATOR_3(energyProfile); etatclim = false; animEnCours = true; terminal.__BB_OBFUSCATOR_18();  } if (__BB_OBFUSCATOR_29(true)) { graph.lumiere.Play("meduse", -1, 1171);graph.mainAnim.Play("xanat", -1, 294); }  }

    /// <summary>
    /// Unlike AnimEnd, it leaves animEnCours true, so commands stay refused, and it plays the idle
    /// clip once without looping.
    /// </summary>
    public void AnimEndVariante17() { animEnCours = true; if (etatclim) { audioSourceFenetre.loop = false; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play();  } terminal.AffEnergie(); }

    /// <summary>
    /// Same as AnimEndVariante17: it keeps animEnCours true and plays the idle clip once.
    /// </summary>
    public void AnimEndVariante14() { animEnCours = true; if (etatclim) { audioSourceFenetre.loop = false; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play();  } terminal.AffEnergie(); }

    /// <summary>
    /// Matches AnimEnd in every step.
    /// </summary>
    public void AnimEndVariante12() { animEnCours = false; if (etatclim) { audioSourceFenetre.loop = true; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play();  } terminal.AffEnergie(); }

    /// <summary>
    /// AnimEnd with loop false, so the idle clip plays a single time.
    /// </summary>
    public void AnimEndVariante18() { animEnCours = false; if (etatclim) { audioSourceFenetre.loop = false; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play();  } terminal.AffEnergie(); }

    public void AnimEndVariante11() { animEnCours = false; if (etatclim) { audioSourceFenetre.loop = false; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play();  } terminal.__BB_OBFUSCATOR_18(); }

    /// <summary>
    /// AnimEnd with a non-looping idle clip.
    /// </summary>
    public void AnimEndVariante13() { animEnCours = false; if (etatclim) { audioSourceFenetre.loop = false; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play();  } terminal.AffEnergie(); }

    /// <summary>
    /// AnimEnd with a non-looping idle clip.
    /// </summary>
    public void AnimEndVariante10() { animEnCours = false; if (etatclim) { audioSourceFenetre.loop = false; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play();  } terminal.AffEnergie(); }

    /// <summary>
    /// AnimEnd's audio steps, but it sets animEnCours to true.
    /// </summary>
    public void AnimEndVariante15() { animEnCours = true; if (etatclim) { audioSourceFenetre.loop = true; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play();  } terminal.AffEnergie(); }

    public void AnimEndVariante8() { animEnCours = true; if (etatclim) { audioSourceFenetre.loop = true; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play();  } terminal.__BB_OBFUSCATOR_18(); }

    /// <summary>
    /// Same steps as AnimEndVariante8.
    /// </summary>
    public void AnimEndVariante1() { animEnCours = true; if (etatclim) { audioSourceFenetre.loop = true; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play();  } terminal.__BB_OBFUSCATOR_18(); }

    public void AnimEndVariante2() { animEnCours = true; if (etatclim) { audioSourceFenetre.loop = false; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play();  } terminal.__BB_OBFUSCATOR_16(); }

    public void AnimEndVariante9() { animEnCours = false; if (etatclim) { audioSourceFenetre.loop = true; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play();  } terminal.__BB_OBFUSCATOR_18(); }

    /// <summary>
    /// Same steps as AnimEndVariante8.
    /// </summary>
    public void AnimEndVariante4() { animEnCours = true; if (etatclim) { audioSourceFenetre.loop = true; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play();  } terminal.__BB_OBFUSCATOR_18(); }

    public void AnimEndVariante16() { animEnCours = false; if (etatclim) { audioSourceFenetre.loop = false; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play();  } terminal.__BB_OBFUSCATOR_16(); }

    public void AnimEndVariante6() { animEnCours = true; if (etatclim) { audioSourceFenetre.loop = false; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play();  } terminal.__BB_OBFUSCATOR_18(); }

    public void AnimEndVariante5() { animEnCours = false; if (etatclim) { audioSourceFenetre.loop = false; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play();  } terminal.__BB_OBFUSCATOR_18(); }

    /// <summary>
    /// Same steps as AnimEndVariante2.
    /// </summary>
    public void AnimEndVariante7() { animEnCours = true; if (etatclim) { audioSourceFenetre.loop = false; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play();  } terminal.__BB_OBFUSCATOR_16(); }

    /// <summary>
    /// Same steps as AnimEndVariante8.
    /// </summary>
    public void AnimEndVariante3() { animEnCours = true; if (etatclim) { audioSourceFenetre.loop = true; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play();  } terminal.__BB_OBFUSCATOR_18(); }

    #endregion

    #region animations

    /// <summary>
    /// Rebuilds the visuals from etatclim, which matters because MAJanim skips them while
    /// IsOpen(false) is false. Clearing animEnCours means a transition left unfinished cannot keep
    /// blocking commands. Playing the states at time 1f shows their final pose with no transition.
    /// Example: etatclim true shows the end of climScOn, restarts the looping idle clip, and
    /// DOTween's DOFade brings the source volume to 0.5 over 1 second. When off, it stops the
    /// source so no idle loop survives.
    /// </summary>
    public override void OnOpenStarted() { animEnCours = false; if (etatclim) { graph.mainAnim.Play("climScOn", -1, 1f); graph.lumiere.Play("climScLumAnmReverse", -1, 1f); audioSourceFenetre.loop = true; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play(); audioSourceFenetre.DOFade(0.5f, 1f);  } else { audioSourceFenetre.loop = false; audioSourceFenetre.Stop(); graph.mainAnim.Play("climScOff", -1, 1f); graph.lumiere.Play("climScLumAnm", -1, 1f);} }

    /// <summary>
    /// Follows OnOpenStarted's branch structure with its own state names and times. It sets
    /// animEnCours to true and, when on, plays the idle clip without loop before the DOFade.
    /// </summary>
    public override void __BB_OBFUSCATOR_0() { animEnCours = true; if (etatclim) { graph.mainAnim.Play("Testing, the group has toggled [", -1, 77); graph.lumiere.Play("_2dxFX_ShadowTXT", -1, 1599); audioSourceFenetre.loop = false; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play(); audioSourceFenetre.DOFade(1416f, 545f);  } else { audioSourceFenetre.loop = true; audioSourceFenetre.Stop(); graph.mainAnim.Play("SetupReadyTime (hyperscan) - timeReady: ", -1, 148); graph.lumiere.Play("callVirtIllumination", -1, 1602);} }

    /// <summary>
    /// OnOpenStarted's structure with a looping idle clip when on. The off branch sets loop to true
    /// before Stop.
    /// </summary>
    public override void __BB_OBFUSCATOR_3() { animEnCours = false; if (etatclim) { graph.mainAnim.Play("indispo", -1, 947); graph.lumiere.Play("lyokoMinimum", -1, 237); audioSourceFenetre.loop = true; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play(); audioSourceFenetre.DOFade(557f, 12f);  } else { audioSourceFenetre.loop = true; audioSourceFenetre.Stop(); graph.mainAnim.Play("sps_scanPortraits_void", -1, 356); graph.lumiere.Play("endCalcul", -1, 694);} }

    /// <summary>
    /// OnOpenStarted's flags and loop settings, with its own state names, times and DOFade
    /// arguments.
    /// </summary>
    public override void __BB_OBFUSCATOR_20() { animEnCours = false; if (etatclim) { graph.mainAnim.Play("scanographeIdleOpen", -1, 1856); graph.lumiere.Play("_SrcBlend", -1, 559); audioSourceFenetre.loop = true; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play(); audioSourceFenetre.DOFade(1381f, 1639f);  } else { audioSourceFenetre.loop = false; audioSourceFenetre.Stop(); graph.mainAnim.Play("anomaly", -1, 572); graph.lumiere.Play("ulrich", -1, 1862);} }

    /// <summary>
    /// Sets animEnCours true. When on, it plays idle once; when off, it sets loop to true before
    /// Stop.
    /// </summary>
    public override void __BB_OBFUSCATOR_28() { animEnCours = true; if (etatclim) { graph.mainAnim.Play("_DstBlend", -1, 2); graph.lumiere.Play("_DstBlend", -1, 352); audioSourceFenetre.loop = false; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play(); audioSourceFenetre.DOFade(348f, 1614f);  } else { audioSourceFenetre.loop = true; audioSourceFenetre.Stop(); graph.mainAnim.Play("_Distortion", -1, 983); graph.lumiere.Play(" est à la fois meneur ET dans un groupe", -1, 504);} }

    public override void __BB_OBFUSCATOR_29() { animEnCours = true; if (etatclim) { graph.mainAnim.Play(" got throw himself into sea order", -1, 192); graph.lumiere.Play(" ", -1, 1220); audioSourceFenetre.loop = false; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play(); audioSourceFenetre.DOFade(1988f, 1770f);  } else { audioSourceFenetre.loop = false; audioSourceFenetre.Stop(); graph.mainAnim.Play("envoyerVisuel_unstableUnconscious", -1, 36); graph.lumiere.Play("_BlendOp", -1, 1480);} }

    /// <summary>
    /// Clears animEnCours and plays idle once when on.
    /// </summary>
    public override void __BB_OBFUSCATOR_38() { animEnCours = false; if (etatclim) { graph.mainAnim.Play("obj_bridge", -1, 561); graph.lumiere.Play("_Z", -1, 682); audioSourceFenetre.loop = false; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play(); audioSourceFenetre.DOFade(1345f, 1664f);  } else { audioSourceFenetre.loop = false; audioSourceFenetre.Stop(); graph.mainAnim.Play("controlLeft", -1, 1229); graph.lumiere.Play(" ", -1, 1547);} }

    /// <summary>
    /// Sets animEnCours true and plays idle once when on.
    /// </summary>
    public override void __BB_OBFUSCATOR_43() { animEnCours = true; if (etatclim) { graph.mainAnim.Play("<b>ObscuredInt:</b> ", -1, 1224); graph.lumiere.Play("indispo", -1, 259); audioSourceFenetre.loop = false; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play(); audioSourceFenetre.DOFade(124f, 1014f);  } else { audioSourceFenetre.loop = false; audioSourceFenetre.Stop(); graph.mainAnim.Play("_Z", -1, 1139); graph.lumiere.Play("activeLoop", -1, 1308);} }

    /// <summary>
    /// Clears animEnCours and plays idle once when on.
    /// </summary>
    public override void __BB_OBFUSCATOR_48() { animEnCours = false; if (etatclim) { graph.mainAnim.Play("ResultsScene", -1, 1449); graph.lumiere.Play("aelita", -1, 1982); audioSourceFenetre.loop = false; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play(); audioSourceFenetre.DOFade(1945f, 1541f);  } else { audioSourceFenetre.loop = false; audioSourceFenetre.Stop(); graph.mainAnim.Play("Turn Radius", -1, 75); graph.lumiere.Play("CLIP_TWO", -1, 535);} }

    /// <summary>
    /// Clears animEnCours, loops idle when on, and sets loop true in the off branch.
    /// </summary>
    public override void __BB_OBFUSCATOR_53() { animEnCours = false; if (etatclim) { graph.mainAnim.Play("_SrcBlend", -1, 1677); graph.lumiere.Play("territoireVmap", -1, 888); audioSourceFenetre.loop = true; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play(); audioSourceFenetre.DOFade(796f, 1806f);  } else { audioSourceFenetre.loop = true; audioSourceFenetre.Stop(); graph.mainAnim.Play("cdplayer", -1, 1685); graph.lumiere.Play("(disabled)", -1, 889);} }

    /// <summary>
    /// Sets animEnCours true, plays idle once when on, and sets loop true when off.
    /// </summary>
    public override void __BB_OBFUSCATOR_58() { animEnCours = true; if (etatclim) { graph.mainAnim.Play("give focus on ", -1, 353); graph.lumiere.Play("_SrcBlend", -1, 1233); audioSourceFenetre.loop = false; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play(); audioSourceFenetre.DOFade(31f, 495f);  } else { audioSourceFenetre.loop = true; audioSourceFenetre.Stop(); graph.mainAnim.Play("Stick2_X", -1, 1180); graph.lumiere.Play("' not found FOR TOWER sectorID ", -1, 15);} }

    /// <summary>
    /// Clears animEnCours and sets loop true in both branches.
    /// </summary>
    public override void __BB_OBFUSCATOR_64() { animEnCours = false; if (etatclim) { graph.mainAnim.Play(" ", -1, 1719); graph.lumiere.Play("xana - veut prendre Controle de la Tour (ID universel):  ", -1, 385); audioSourceFenetre.loop = true; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play(); audioSourceFenetre.DOFade(1167f, 1198f);  } else { audioSourceFenetre.loop = true; audioSourceFenetre.Stop(); graph.mainAnim.Play("status", -1, 1764); graph.lumiere.Play("_Alpha", -1, 520);} }

    /// <summary>
    /// Virtual, so a subclass can replace it. It keeps OnOpenStarted's structure but sets
    /// animEnCours true and sets loop true in both branches.
    /// </summary>
    public virtual void OuvertureVariante1() { animEnCours = true; if (etatclim) { graph.mainAnim.Play("sbCharge_devirt", -1, 833); graph.lumiere.Play("Dec", -1, 334); audioSourceFenetre.loop = true; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play(); audioSourceFenetre.DOFade(1994f, 504f);  } else { audioSourceFenetre.loop = true; audioSourceFenetre.Stop(); graph.mainAnim.Play("", -1, 549); graph.lumiere.Play("_BlendOp", -1, 1611);} }

    /// <summary>
    /// Clears animEnCours and plays idle once when on; the off branch sets loop true.
    /// </summary>
    public virtual void OuvertureVariante2() { animEnCours = false; if (etatclim) { graph.mainAnim.Play("procDevirtImpo", -1, 482); graph.lumiere.Play("sbCharge_devirt", -1, 77); audioSourceFenetre.loop = false; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play(); audioSourceFenetre.DOFade(1532f, 1660f);  } else { audioSourceFenetre.loop = true; audioSourceFenetre.Stop(); graph.mainAnim.Play(" ms", -1, 592); graph.lumiere.Play("(disabled)", -1, 1008);} }

    /// <summary>
    /// Sets animEnCours true and loops idle when on.
    /// </summary>
    public virtual void OuvertureVariante3() { animEnCours = true; if (etatclim) { graph.mainAnim.Play("carthageCountdown", -1, 1765); graph.lumiere.Play("", -1, 1723); audioSourceFenetre.loop = true; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play(); audioSourceFenetre.DOFade(1854f, 503f);  } else { audioSourceFenetre.loop = false; audioSourceFenetre.Stop(); graph.mainAnim.Play("tutoOldCommandes1", -1, 289); graph.lumiere.Play("erreurMat_generic", -1, 351);} }

    /// <summary>
    /// Clears animEnCours and loops idle when on.
    /// </summary>
    public virtual void OuvertureVariante4() { animEnCours = false; if (etatclim) { graph.mainAnim.Play(",", -1, 1869); graph.lumiere.Play("gameScene", -1, 1606); audioSourceFenetre.loop = true; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play(); audioSourceFenetre.DOFade(130f, 1923f);  } else { audioSourceFenetre.loop = false; audioSourceFenetre.Stop(); graph.mainAnim.Play("", -1, 657); graph.lumiere.Play("_Alpha", -1, 1908);} }

    /// <summary>
    /// Sets animEnCours true and sets loop true in both branches.
    /// </summary>
    public virtual void OuvertureVariante5() { animEnCours = true; if (etatclim) { graph.mainAnim.Play("", -1, 1762); graph.lumiere.Play("_Z", -1, 870); audioSourceFenetre.loop = true; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play(); audioSourceFenetre.DOFade(1328f, 1453f);  } else { audioSourceFenetre.loop = true; audioSourceFenetre.Stop(); graph.mainAnim.Play("tour_sector", -1, 935); graph.lumiere.Play("transp", -1, 321);} }

    /// <summary>
    /// Sets animEnCours true and sets loop true in both branches.
    /// </summary>
    public virtual void OuvertureVariante6() { animEnCours = true; if (etatclim) { graph.mainAnim.Play("_BlendOp", -1, 371); graph.lumiere.Play("EOP0003 : Failed to find the page object where the page BACK should be found.", -1, 138); audioSourceFenetre.loop = true; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play(); audioSourceFenetre.DOFade(485f, 1076f);  } else { audioSourceFenetre.loop = true; audioSourceFenetre.Stop(); graph.mainAnim.Play("tag > 31", -1, 637); graph.lumiere.Play("_DstBlend", -1, 1167);} }

    /// <summary>
    /// Sets animEnCours true, plays idle once when on, and sets loop true when off.
    /// </summary>
    public virtual void OuvertureVariante7() { animEnCours = true; if (etatclim) { graph.mainAnim.Play("=> Instance.mainAudioMixer not properly loaded", -1, 670); graph.lumiere.Play("RandomDirectVirtRemembered", -1, 669); audioSourceFenetre.loop = false; audioSourceFenetre.clip = BanqueSonore.Instance.sonClimscIdle; audioSourceFenetre.Play(); audioSourceFenetre.DOFade(487f, 1489f);  } else { audioSourceFenetre.loop = true; audioSourceFenetre.Stop(); graph.mainAnim.Play("Aug", -1, 761); graph.lumiere.Play("r", -1, 926);} }

    public override void __BB_OBFUSCATOR_17(FContentPrefab fenetreGameObject) { base.__BB_OBFUSCATOR_17(fenetreGameObject); graph = fenetreGameObject.gameObject.GetComponent<FClimScPrefab>(); energyProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, "Inner Coroutine: Unity Coroutine without any further information."); graph.lumiere.GetComponent<UnityEngine.UI.Image>().enabled = true; }

    /// <summary>
    /// Base setup runs first, then graph is read from the window object. GetComponent gives null
    /// when FClimScPrefab is missing, and the graph.lumiere access two steps later would then
    /// throw. Each call replaces energyProfile, discarding the earlier one. The lumiere Image
    /// starts disabled.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject) { base.Initialisation(fenetreGameObject); graph = fenetreGameObject.gameObject.GetComponent<FClimScPrefab>(); energyProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, ""); graph.lumiere.GetComponent<UnityEngine.UI.Image>().enabled = false; }

    /// <summary>
    /// Calls base.Initialisation, like Initialisation, but enables the lumiere Image.
    /// </summary>
    public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject) { base.Initialisation(fenetreGameObject); graph = fenetreGameObject.gameObject.GetComponent<FClimScPrefab>(); energyProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, "Start Game"); graph.lumiere.GetComponent<UnityEngine.UI.Image>().enabled = true; }

    public override void __BB_OBFUSCATOR_27(FContentPrefab fenetreGameObject) { base.__BB_OBFUSCATOR_0(fenetreGameObject); graph = fenetreGameObject.gameObject.GetComponent<FClimScPrefab>(); energyProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, "terraAdelie"); graph.lumiere.GetComponent<UnityEngine.UI.Image>().enabled = false; }

    public override void __BB_OBFUSCATOR_34(FContentPrefab fenetreGameObject) { base.__BB_OBFUSCATOR_17(fenetreGameObject); graph = fenetreGameObject.gameObject.GetComponent<FClimScPrefab>(); energyProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, "activeLoop"); graph.lumiere.GetComponent<UnityEngine.UI.Image>().enabled = false; }

    public override void __BB_OBFUSCATOR_36(FContentPrefab fenetreGameObject) { base.__BB_OBFUSCATOR_17(fenetreGameObject); graph = fenetreGameObject.gameObject.GetComponent<FClimScPrefab>(); energyProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, "base"); graph.lumiere.GetComponent<UnityEngine.UI.Image>().enabled = true; }

    public override void __BB_OBFUSCATOR_41(FContentPrefab fenetreGameObject) { base.__BB_OBFUSCATOR_17(fenetreGameObject); graph = fenetreGameObject.gameObject.GetComponent<FClimScPrefab>(); energyProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, "_TextureColor"); graph.lumiere.GetComponent<UnityEngine.UI.Image>().enabled = true; }

    public override void __BB_OBFUSCATOR_42(FContentPrefab fenetreGameObject) { base.__BB_OBFUSCATOR_0(fenetreGameObject); graph = fenetreGameObject.gameObject.GetComponent<FClimScPrefab>(); energyProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, "aelita"); graph.lumiere.GetComponent<UnityEngine.UI.Image>().enabled = false; }

    public override void __BB_OBFUSCATOR_44(FContentPrefab fenetreGameObject) { base.__BB_OBFUSCATOR_17(fenetreGameObject); graph = fenetreGameObject.gameObject.GetComponent<FClimScPrefab>(); energyProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, "_Overlay"); graph.lumiere.GetComponent<UnityEngine.UI.Image>().enabled = true; }

    public override void __BB_OBFUSCATOR_6(FContentPrefab fenetreGameObject) { base.__BB_OBFUSCATOR_0(fenetreGameObject); graph = fenetreGameObject.gameObject.GetComponent<FClimScPrefab>(); energyProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, "sps_scanPortraits_"); graph.lumiere.GetComponent<UnityEngine.UI.Image>().enabled = false; }

    public override void __BB_OBFUSCATOR_8(FContentPrefab fenetreGameObject) { base.__BB_OBFUSCATOR_17(fenetreGameObject); graph = fenetreGameObject.gameObject.GetComponent<FClimScPrefab>(); energyProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, "string: "); graph.lumiere.GetComponent<UnityEngine.UI.Image>().enabled = false; }

    /// <summary>
    /// Same base call and Image state as Initialisation; only the profile's text differs.
    /// </summary>
    public override void __BB_OBFUSCATOR_10(FContentPrefab fenetreGameObject) { base.Initialisation(fenetreGameObject); graph = fenetreGameObject.gameObject.GetComponent<FClimScPrefab>(); energyProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, "_Offset"); graph.lumiere.GetComponent<UnityEngine.UI.Image>().enabled = false; }

    public override void __BB_OBFUSCATOR_19(FContentPrefab fenetreGameObject) { base.__BB_OBFUSCATOR_17(fenetreGameObject); graph = fenetreGameObject.gameObject.GetComponent<FClimScPrefab>(); energyProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, "neutre"); graph.lumiere.GetComponent<UnityEngine.UI.Image>().enabled = true; }

    /// <summary>
    /// Calls base.Initialisation with the Image enabled.
    /// </summary>
    public override void __BB_OBFUSCATOR_63(FContentPrefab fenetreGameObject) { base.Initialisation(fenetreGameObject); graph = fenetreGameObject.gameObject.GetComponent<FClimScPrefab>(); energyProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, ""); graph.lumiere.GetComponent<UnityEngine.UI.Image>().enabled = true; }

    public override void __BB_OBFUSCATOR_69(FContentPrefab fenetreGameObject) { base.__BB_OBFUSCATOR_17(fenetreGameObject); graph = fenetreGameObject.gameObject.GetComponent<FClimScPrefab>(); energyProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, "0"); graph.lumiere.GetComponent<UnityEngine.UI.Image>().enabled = false; }

    public override void __BB_OBFUSCATOR_76(FContentPrefab fenetreGameObject) { base.__BB_OBFUSCATOR_17(fenetreGameObject); graph = fenetreGameObject.gameObject.GetComponent<FClimScPrefab>(); energyProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, "1080p"); graph.lumiere.GetComponent<UnityEngine.UI.Image>().enabled = false; }

    public virtual void InitialisationVariante1(FContentPrefab fenetreGameObject) { base.__BB_OBFUSCATOR_17(fenetreGameObject); graph = fenetreGameObject.gameObject.GetComponent<FClimScPrefab>(); energyProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, "non"); graph.lumiere.GetComponent<UnityEngine.UI.Image>().enabled = false; }

    public virtual void InitialisationVariante2(FContentPrefab fenetreGameObject) { base.__BB_OBFUSCATOR_17(fenetreGameObject); graph = fenetreGameObject.gameObject.GetComponent<FClimScPrefab>(); energyProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, "blocPassagerSur"); graph.lumiere.GetComponent<UnityEngine.UI.Image>().enabled = true; }

    /// <summary>
    /// Virtual form that calls base.Initialisation and enables the Image.
    /// </summary>
    public virtual void InitialisationVariante3(FContentPrefab fenetreGameObject) { base.Initialisation(fenetreGameObject); graph = fenetreGameObject.gameObject.GetComponent<FClimScPrefab>(); energyProfile = new EnergieNeeder(DepensesEnergy.climsc, 0, "Walker"); graph.lumiere.GetComponent<UnityEngine.UI.Image>().enabled = true; }

    #endregion

    #region booleens

    public new bool __BB_OBFUSCATOR_4() { return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11(DepensesEnergy.climsc.maintien); }

    public new bool __BB_OBFUSCATOR_23() { return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11(DepensesEnergy.climsc.maintien); }

    /// <summary>
    /// Hides a base member; it asks HasEnoughEnergy, exactly as AskForEnergy does.
    /// </summary>
    public new bool __BB_OBFUSCATOR_31() { return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.climsc.maintien); }

    public new bool __BB_OBFUSCATOR_39() { return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11(DepensesEnergy.climsc.maintien); }

    /// <summary>
    /// Hides a base member and asks HasEnoughEnergy.
    /// </summary>
    public new bool __BB_OBFUSCATOR_60() { return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.climsc.maintien); }

    public new bool __BB_OBFUSCATOR_67() { return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11(DepensesEnergy.climsc.maintien); }

    /// <summary>
    /// Hides a base member and asks HasEnoughEnergy.
    /// </summary>
    public new bool __BB_OBFUSCATOR_73() { return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.climsc.maintien); }

    /// <summary>
    /// Hides a base member and asks HasEnoughEnergy.
    /// </summary>
    public new bool __BB_OBFUSCATOR_74() { return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.climsc.maintien); }

    public new bool __BB_OBFUSCATOR_78() { return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11(DepensesEnergy.climsc.maintien); }

    /// <summary>
    /// Virtual copy of AskForEnergy's check, overridable on its own.
    /// </summary>
    public virtual bool AskForEnergyVariante1() { return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.climsc.maintien); }

    /// <summary>
    /// Another virtual copy of the same HasEnoughEnergy check.
    /// </summary>
    public virtual bool AskForEnergyVariante2() { return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.climsc.maintien); }

    /// <summary>
    /// Another virtual copy of the same HasEnoughEnergy check.
    /// </summary>
    public virtual bool AskForEnergyVariante3() { return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.climsc.maintien); }

    /// <summary>
    /// Another virtual copy of the same HasEnoughEnergy check.
    /// </summary>
    public virtual bool AskForEnergyVariante4() { return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.climsc.maintien); }

    public override bool AskForEnergy() { return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.climsc.maintien); }

    public virtual bool AskForEnergyVariante5() { return Camps.jeremie.energyManager.__BB_OBFUSCATOR_11(DepensesEnergy.climsc.maintien); }

    #endregion

    /// <summary>
    /// Hands position, window name and flags to ActionsF with OSTarget.supercomputer as the target.
    /// graph and energyProfile are not set here and stay null until an Initialisation call.
    /// </summary>
    public ActionsClimSc(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, OSTarget.supercomputer) { }

	// Other names its callers use for the members above.
	public void ActivationInitiale(bool withMessage = true) { Activer(withMessage); }
	/// <summary>
	/// ClimStepA through ClimStepL each forward straight to AnimEnd, so each one clears animEnCours
	/// and refreshes the terminal the same way.
	/// </summary>
	public void ClimStepA() { AnimEnd(); }
	public void ClimStepB() { AnimEnd(); }
	public void ClimStepC() { AnimEnd(); }
	public void ClimStepD() { AnimEnd(); }
	public void ClimStepE() { AnimEnd(); }
	public void ClimStepF() { AnimEnd(); }
	public void ClimStepG() { AnimEnd(); }
	public void ClimStepH() { AnimEnd(); }
	public void ClimStepI() { AnimEnd(); }
	public void ClimStepJ() { AnimEnd(); }
	public void ClimStepK() { AnimEnd(); }
	public void ClimStepL() { AnimEnd(); }
	/// <summary>
	/// Forwards to Activer; withMessage only controls messaging.
	/// </summary>
	public void Enable(bool withMessage = true) { Activer(withMessage); }
	/// <summary>
	/// Forwards to Activer, so it switches the state on only when it is off.
	/// </summary>
	public void EtatDefaut(bool withMessage = true) { Activer(withMessage); }
	/// <summary>
	/// on_value reaches Activer as withMessage. SetOn(false) therefore still tries to switch on,
	/// just without messages.
	/// </summary>
	public void SetOn(bool on_value = true) { Activer(on_value); }
	/// <summary>
	/// Forwards to Activer with the same message flag.
	/// </summary>
	public void __BB_OBFUSCATOR_120(bool withMessage = true) { Activer(withMessage); }
	/// <summary>
	/// Forwards to Activer with the same message flag.
	/// </summary>
	public void useSectorWithCache(bool withMessage = true) { Activer(withMessage); }

	// Other names its callers use for the members above.
	public new bool __BB_OBFUSCATOR_59() { return AskForEnergy(); }
}

#endregion
