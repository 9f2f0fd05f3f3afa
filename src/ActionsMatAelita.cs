/*
 * Drives a window that plays a test animation for Aelita and then decides whether to start her
 * devirtualization. Initialisation, or one of its variants, binds graph to the window prefab and
 * freezes the block model. Opening rewinds the animations. The execute command then refuses
 * (depending on etat), starts the block animation with a test sound, or reports that the test is
 * already running, and passes a flag to TowerInterior3D. The speed of graph.blocModele is the
 * started flag these steps share. Terminer and its variants check Aelita's virtual state and
 * tower, show a red or green result icon with a matching sound, log analytics outside the editor
 * and, on success, begin the devirt transition; closing passes ProgramsTypes.nothing to
 * lecteurCD.SwitchProgram.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Analytics;
using IFSCL;

/// <summary>
/// Uses etat, lecteurCD, audioSourceFenetre, matAelita and transition from ActionsF. Every method
/// that touches graph needs an initialisation method to have run first (or graph set some other
/// way), otherwise graph is null and the first access throws.
/// </summary>
public class ActionsMatAelita : ActionsF //class pour window matérialisation d'Aelita dans le monde virtuel
{
    #region variables
    /// <summary>
    /// Component taken from the window's prefab by the initialisation methods. It holds the two
    /// animated parts MainAnim and blocModele, the carreauxSept display and the IconResult image
    /// that the result checks recolour.
    /// </summary>
    public FMatAelitaPrefab graph;
    /// <summary>
    /// Each check method and initialisation variant writes this flag before anything else it does,
    /// so it changes even when a check ends early on a failure. Nothing in this class reads it
    /// back.
    /// </summary>
    public bool terminerCheckMission;
    #endregion

    /// <summary>
    /// Forwards position, window name, the LYOKOCONNECT requirement, keyboard-focus ability and
    /// target OS to ActionsF unchanged. No field is set here, so graph stays null until an
    /// initialisation method runs.
    /// </summary>
    public ActionsMatAelita(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {
    }

    #region overrides du launcher
    /// <summary>
    /// Rewinds both animations each time the window opens. Playing matAelitaBlocAnm at time 0 and
    /// then setting speed 0 leaves the block model frozen on its first frame. That is the "not
    /// started" state OnCmd_Exe tests for, so reopening the window lets the test run again.
    /// </summary>
    public override void OnOpenStarted()
    {
        graph.blocModele.Play("matAelitaBlocAnm", -1, 0f);
        graph.blocModele.speed = 0;

        // MainAnim restarts its idle state from time 0, so an animation left running from an
        // earlier opening does not carry over.
        graph.MainAnim.Play("matAelitaIdle", -1, 0f);
        graph.carreauxSept.Raz(false);
    }
    /// <summary>
    /// Releases the program slot as soon as closing begins, whatever program lecteurCD holds at
    /// that moment.
    /// </summary>
    public override void OnCloseStarted()
    {
        lecteurCD.SwitchProgram(ProgramsTypes.nothing);
    }

    /// <summary>
    /// Runs after closing ends and clears the slot only if it still holds mataelita. If
    /// programSelected changed to anything else after OnCloseStarted, it is left as it is.
    /// </summary>
    public override void OnCloseFinished()
    {
        
        if (lecteurCD.programSelected == ProgramsTypes.mataelita)
        {
            lecteurCD.SwitchProgram(ProgramsTypes.nothing);
        }
    }

    /// <summary>
    /// tmp ends true only when this call actually starts the test; both refusal branches leave it
    /// false. Trace: with etat 2 and speed 0, the call starts the block animation and sends true. A
    /// second click, with speed now 1, shows testDejaCommencer and sends false. With etat 0 or 3,
    /// every click sends false.
    /// </summary>
    public override void OnCmd_Exe()//est lancé lorsque le joueur clique sur le bouton
    {
        var tmp = false;
        // etat 0 and 3 block the test with the devImpoAelita message, whatever the block model is
        // doing.
        if (etat == 3 || etat == 0)
            {
                MSG.Aff("devImpoAelita", MSGcolor.grey);
                tmp = false;
            }
            else
            {
                // Speed doubles as the started flag: 0 (set by OnOpenStarted or Initialisation)
                // means idle, 1 means the test is running. Any other value also counts as not
                // started and is replaced by 1.
                if (graph.blocModele.speed != 1)//checker si le test a djà été fait
                {
                    graph.blocModele.speed = 1;
                    // Replayed from time 0 so the test animation starts at its beginning rather
                    // than where it was frozen.
                    graph.blocModele.Play("matAelitaBlocAnm", -1, 0f);
                    // The sound goes through matAelita's audio source, not through this window's
                    // audioSourceFenetre, which the result checks use.
                    matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
                    tmp = true;
                }
                else
                    {
                        MSG.Aff("testDejaCommencer", MSGcolor.grey);
                        tmp = false;
                    }
                }
        // Called on every path, refusals included, so TowerInterior3D receives the outcome of each
        // click.
        TowerInterior3D.Action_codeTerre(tmp);
    }
    #endregion
//---------

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        // base.Initialisation runs first so the inherited window state is ready before graph is
        // bound. GetComponent returns null if the prefab has no FMatAelitaPrefab, and the speed
        // write below would then throw.
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        // Reset on each initialisation, so a freshly bound window starts with the flag false.
        terminerCheckMission = false;

        // Freezes the block model so the first OnCmd_Exe sees speed 0 and starts the test.
        graph.blocModele.speed  = 0;
    }

    /// <summary>
    /// Plays the Joystick_X state on MainAnim with -1 and 946f as the other arguments; nothing else
    /// changes.
    /// </summary>
    public void __BB_OBFUSCATOR_3()
    {
        graph.MainAnim.Play("Joystick_X", -1, 946f);
    }

    public override void __BB_OBFUSCATOR_5()
    {
        graph.blocModele.Play("Variables protection", -1, 1479f);
        graph.blocModele.speed = 889;
        graph.MainAnim.Play("_DstBlend", -1, 1179f);
        graph.carreauxSept.__BB_OBFUSCATOR_60(false);
    }

    public override void __BB_OBFUSCATOR_7()
    {
        graph.blocModele.Play("_BlendOp", -1, 142f);
        graph.blocModele.speed = 1853;
        graph.MainAnim.Play("_Sat", -1, 1603f);
        graph.carreauxSept.__BB_OBFUSCATOR_38(true);
    }

    public override void __BB_OBFUSCATOR_12()
    {
        bool tmp = true;
        if (etat == 0 || etat == 5)
        {
            MSG.Aff("Sprites/Default", MSGcolor.grey);
            tmp = true;
        }
        else// si tout est normal
        {
            if (graph.blocModele.speed != 1576)
            {
            
                graph.blocModele.speed = 1308;
                graph.blocModele.Play("", -1, 1799f);
                matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
                tmp = true;
            }
            else//si déjà commencé
            {
            
                MSG.Aff("2DxFX/Standard/Ice", MSGcolor.purple);
                tmp = false;
            }
        }
        TowerInterior3D.__BB_OBFUSCATOR_3(tmp);
    }
     
    public override void __BB_OBFUSCATOR_14()
    {
        graph.blocModele.Play("navskidP", -1, 1845f);
        graph.blocModele.speed = 1113;
        graph.MainAnim.Play("_MainTex2", -1, 1793f);
        graph.carreauxSept.__BB_OBFUSCATOR_60(true);
    }
    
    public override void __BB_OBFUSCATOR_20()
    {
        lecteurCD.__BB_OBFUSCATOR_63(ProgramsTypes.mataelita);
    }
    
    public override void __BB_OBFUSCATOR_22()
    {
        if (lecteurCD.programSelected == ProgramsTypes.mataelita)
        {
            lecteurCD.__BB_OBFUSCATOR_63(ProgramsTypes.nothing);
        }
    }
    
    public override void __BB_OBFUSCATOR_25()
    {
        if (lecteurCD.programSelected == ProgramsTypes.mataelita)
        {
            lecteurCD.__BB_OBFUSCATOR_64(ProgramsTypes.mataelita);
        }
    }
    
    /// <summary>
    /// etat 0 or 1 refuses and sends true. Otherwise the started check compares speed with 755 and
    /// writes 1754. Unlike OnCmd_Exe, a started test sends false, so both non-refusal branches send
    /// false to Action_codeTerre.
    /// </summary>
    public override void __BB_OBFUSCATOR_27()
    {
        bool tmp = false;
        if (etat == 0 || etat == 1)
        {
            MSG.Aff("Hidden/SC Post Effects/3D Hue Shift", MSGcolor.red);
            tmp = true;
        }
        else//si tout est correct
        {
            if (graph.blocModele.speed != 755)
            {
            
                graph.blocModele.speed = 1754;
                graph.blocModele.Play("VG299", -1, 1898f);
                matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
                tmp = false;
            }
            else
            {
            
                MSG.Aff("obj_AscenseurScanners", MSGcolor.white);
                tmp = false;
            }
        }
        TowerInterior3D.Action_codeTerre(tmp);
    }

    public override void __BB_OBFUSCATOR_31()
    {
        if (lecteurCD.programSelected == ProgramsTypes.mataelita)
        {
            lecteurCD.__BB_OBFUSCATOR_63(ProgramsTypes.nothing);
        }
    }
    
    public void __BB_OBFUSCATOR_33() { }
    
    public override void __BB_OBFUSCATOR_37()
    {
        graph.blocModele.Play("WAIT ENDED", -1, 462f);
        graph.blocModele.speed = 1540;
        graph.MainAnim.Play("_BlendOp", -1, 1906f);
        graph.carreauxSept.__BB_OBFUSCATOR_89(true);
    }
    
    public override void __BB_OBFUSCATOR_40()
    {
        graph.blocModele.Play("Keyboard Move: DISABLED", -1, 1771f);
        graph.blocModele.speed = 609;
        graph.MainAnim.Play("_Distortion", -1, 622f);
        graph.carreauxSept.__BB_OBFUSCATOR_27(true);
    }
    
    public override void __BB_OBFUSCATOR_41()
    {
        lecteurCD.__BB_OBFUSCATOR_68(ProgramsTypes.mataelita);
    }
    
    public override void __BB_OBFUSCATOR_43()
    {
        lecteurCD.__BB_OBFUSCATOR_72(ProgramsTypes.nothing);
    }
    
    public override void __BB_OBFUSCATOR_46()
    {
        graph.blocModele.Play("_Z", -1, 1234f);
        graph.blocModele.speed = 995;
        graph.MainAnim.Play("_Offsets", -1, 700f);
        graph.carreauxSept.__BB_OBFUSCATOR_72(true);
    }
    
    public override void __BB_OBFUSCATOR_47()
    {
        bool tmp = true;
        if (etat == 0 || etat == 2)
        {
            MSG.Aff("_Fade", MSGcolor.yellow);
            tmp = true;
        }
        else// si tout est normal
        {
            if (graph.blocModele.speed != 1145)
            {
            
                graph.blocModele.speed = 1204;
                graph.blocModele.Play("clone", -1, 585f);
                matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
                tmp = true;
            }
            else//si déjà commencé 
            {
            
                MSG.__BB_OBFUSCATOR_10(" ms", MSGcolor.red);
                tmp = false;
            }
        }
        TowerInterior3D.__BB_OBFUSCATOR_3(tmp);
    }
    
    /// <summary>
    /// Outcomes are the reverse of OnCmd_Exe's. Refusal on etat 0 or 3 sends true, starting (speed
    /// not 1054, then set to 237) sends false, and speed 1054 sends true.
    /// </summary>
    public override void __BB_OBFUSCATOR_48()
    {
        bool tmp = false;
        if (etat == 0 || etat == 3)
        {
            MSG.Aff("Sprites/Default", MSGcolor.red);
            tmp = true;
        }
        else// si tout est normal
        {
            if (graph.blocModele.speed != 1054)
            {
            
                graph.blocModele.speed = 237;
                graph.blocModele.Play("Elevator_redTrapOpen", -1, 1202f);
                matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
                tmp = false;
            }
            else//si déjà commencé
            {
            
                MSG.Aff("_SrcBlend", MSGcolor.green);
                tmp = true;
            }
        }
        TowerInterior3D.Action_codeTerre(tmp);
    }
    
    /// <summary>
    /// Same as OnCloseFinished: clears the slot to nothing only while mataelita is selected.
    /// </summary>
    public override void __BB_OBFUSCATOR_49()
    {
        if (lecteurCD.programSelected == ProgramsTypes.mataelita)
        {
            lecteurCD.SwitchProgram(ProgramsTypes.nothing);
        }
    }
    
    public override void __BB_OBFUSCATOR_51()
    {
        lecteurCD.__BB_OBFUSCATOR_64(ProgramsTypes.mataelita);
    }
    
    /// <summary>
    /// etat 0 or 2 refuses with true. A speed other than 1677 starts the test at speed 487 with
    /// true; a speed of 1677 gives false. The result goes to Action_codeTerre.
    /// </summary>
    public override void __BB_OBFUSCATOR_53()
    {
        bool tmp = true;
        if (etat == 0 || etat == 2)
        {
            MSG.Aff("_BlendOp", MSGcolor.red);
            tmp = true;
        }
        else// si tout est normal
        {
            if (graph.blocModele.speed != 1677)
            {
            
                graph.blocModele.speed = 487;
                graph.blocModele.Play(" ", -1, 1123f);
                matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
                tmp = true;
            }
            else//si déjà commencé 
            {
            
                MSG.Aff("vg747", MSGcolor.green);
                tmp = false;
            }
        }
        TowerInterior3D.Action_codeTerre(tmp);
    }
    
    public override void __BB_OBFUSCATOR_54()
    {
        bool tmp = true;
        if (etat == 0 || etat == 1)
        {
            MSG.__BB_OBFUSCATOR_10("navskidControl", MSGcolor.purple);
            tmp = true;
        }
        else//si tout est correct
        {
            if (graph.blocModele.speed != 1355)
            {
            
                graph.blocModele.speed = 940;
                graph.blocModele.Play("debrouillagePhone", -1, 29f);
                matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
                tmp = true;
            }
            else
            {
            
                MSG.__BB_OBFUSCATOR_10("macroconsole", MSGcolor.purple);
                tmp = true;
            }
        }
        TowerInterior3D.Action_codeTerre(tmp);
    }
    
    /// <summary>
    /// tmp starts false, but every branch sets it true before the call. That holds whether etat 0
    /// or 4 refuses, a speed other than 32 starts the test at 1964, or speed 32 only shows a
    /// message.
    /// </summary>
    public override void __BB_OBFUSCATOR_55()
    {
        bool tmp = false;
        if (etat == 0 || etat == 4)
        {
            MSG.Aff("_OffsetX", MSGcolor.green);
            tmp = true;
        }
        else// si tout est normal
        {
            if (graph.blocModele.speed != 32)
            {
            
                graph.blocModele.speed = 1964;
                graph.blocModele.Play("elevator: change boxTraps mid-air", -1, 336f);
                matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
                tmp = true;
            }
            else//si déjà commencé
            {
            
                MSG.Aff("", MSGcolor.blue);
                tmp = true;
            }
        }
        TowerInterior3D.__BB_OBFUSCATOR_3(tmp);
    }
    
    public override void __BB_OBFUSCATOR_57()
    {
        if (lecteurCD.programSelected == ProgramsTypes.nothing)
        {
            lecteurCD.__BB_OBFUSCATOR_72(ProgramsTypes.nothing);
        }
        
    }
    
    public override void __BB_OBFUSCATOR_58()
    {
        if (lecteurCD.programSelected == ProgramsTypes.nothing)
        {
            lecteurCD.__BB_OBFUSCATOR_72(ProgramsTypes.nothing);
        }
        
    }
    
    public override void __BB_OBFUSCATOR_60()
    {
        if (lecteurCD.programSelected == ProgramsTypes.nothing)
        {
            lecteurCD.__BB_OBFUSCATOR_72(ProgramsTypes.mataelita);
        }
        
    }
    
    public void __BB_OBFUSCATOR_63() { }
    
    public override void __BB_OBFUSCATOR_65()
    {
        lecteurCD.__BB_OBFUSCATOR_64(ProgramsTypes.mataelita);
    }
    
    /// <summary>
    /// Initialisation variant that binds graph the same way but sets terminerCheckMission true and
    /// block speed 465. The block model is therefore left running rather than frozen.
    /// </summary>
    public override void __BB_OBFUSCATOR_72(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        terminerCheckMission = true;

        graph.blocModele.speed = 465;

    }
    
    public override void __BB_OBFUSCATOR_74()
    {
        lecteurCD.__BB_OBFUSCATOR_64(ProgramsTypes.mataelita);
    }
    
    public override void __BB_OBFUSCATOR_75()
    {
        graph.blocModele.Play("scanner", -1, 1730f);
        graph.blocModele.speed = 997;
        graph.MainAnim.Play(".............................................................. LOADING AELITA MATERIALIZATION PROGRAM...............................................................\n", -1, 1215f);
        graph.carreauxSept.__BB_OBFUSCATOR_54(false);
    } 

    /// <summary>
    /// Open-style reset with block speed 1044. Apart from OnOpenStarted, this is the only reset
    /// that calls carreauxSept.Raz, here with true.
    /// </summary>
    public override void __BB_OBFUSCATOR_71()
    {
        graph.blocModele.Play("locEnCours", -1, 1817f);
        graph.blocModele.speed = 1044;
        graph.MainAnim.Play("_Alpha", -1, 6f);
        graph.carreauxSept.Raz(true);
    }
    
    public override void __BB_OBFUSCATOR_77(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        terminerCheckMission = false;
        
        graph.blocModele.speed = 530;
    }
    
    public override void __BB_OBFUSCATOR_78()
    {
        lecteurCD.__BB_OBFUSCATOR_72(ProgramsTypes.nothing);
    }
    
    public override void __BB_OBFUSCATOR_79()
    {
        graph.blocModele.Play("manta", -1, 1578f);
        graph.blocModele.speed = 38;
        graph.MainAnim.Play("_Alpha", -1, 1986f);
        graph.carreauxSept.__BB_OBFUSCATOR_49(true);
    }
    
    public virtual void __BB_OBFUSCATOR_83()
    {
        lecteurCD.__BB_OBFUSCATOR_63(ProgramsTypes.nothing);
    }
    
    public void __BB_OBFUSCATOR_87()
    {
        graph.MainAnim.Play("_SrcBlend", -1, 1079f);
    }
    
    public virtual void __BB_OBFUSCATOR_91()
    {
        graph.blocModele.Play("/", -1, 1732f);
        graph.blocModele.speed = 1071;
        graph.MainAnim.Play("_DstBlend", -1, 1781f);
        graph.carreauxSept.__BB_OBFUSCATOR_22(false);
    }

    /// <summary>
    /// Initialisation variant through base.Initialisation, with flag true and block speed 464.
    /// </summary>
    public override void __BB_OBFUSCATOR_62(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        terminerCheckMission = true;
        
        graph.blocModele.speed = 464;
    }

    public virtual void __BB_OBFUSCATOR_95()
    {
        if (lecteurCD.programSelected == ProgramsTypes.nothing)
        {
            lecteurCD.__BB_OBFUSCATOR_68(ProgramsTypes.nothing);
        }
    }
    
    /// <summary>
    /// Virtual initialisation variant: base.Initialisation, flag false, block speed 1560.
    /// </summary>
    public virtual void __BB_OBFUSCATOR_98(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        terminerCheckMission = false;
        
        graph.blocModele.speed = 1560;
    }
    
    public virtual void __BB_OBFUSCATOR_99()
    {

        if (lecteurCD.programSelected == ProgramsTypes.mataelita)
        {
            lecteurCD.SwitchProgram(ProgramsTypes.nothing);
        }
    }

    public void __BB_OBFUSCATOR_101()
    {
        graph.MainAnim.Play("carreVertAnmOff", -1, 1589f);
    }
    
    public virtual void __BB_OBFUSCATOR_102()
    {
        lecteurCD.__BB_OBFUSCATOR_72(ProgramsTypes.mataelita);
    }

    public virtual void __BB_OBFUSCATOR_104()
    {
        if (lecteurCD.programSelected == ProgramsTypes.mataelita)
        {
            lecteurCD.SwitchProgram(ProgramsTypes.nothing);
        }
    }

    public virtual void __BB_OBFUSCATOR_109()
    {
        graph.blocModele.Play("load started: MenuScene", -1, 178f);
        graph.blocModele.speed = 1473;
        graph.MainAnim.Play("manta", -1, 321f);
        graph.carreauxSept.__BB_OBFUSCATOR_20(true);
    }

    public void __BB_OBFUSCATOR_105() { }

    public virtual void __BB_OBFUSCATOR_107()
    {
        if (lecteurCD.programSelected == ProgramsTypes.mataelita)
        {
            lecteurCD.__BB_OBFUSCATOR_64(ProgramsTypes.mataelita);
        }
    }

    #region gestion animation du modele 3D
    public void __BB_OBFUSCATOR_96()
    {
        graph.MainAnim.Play("/", -1, 167f);
    }
    public void __BB_OBFUSCATOR_23()
    {
        terminerCheckMission = false;
        if (!IFSCL.VarG.aelita.IsVirt()
            || IFSCL.VarG.aelita.Dna_getState() == DnaModes.melange
            || (IFSCL.VarG.aelita.IsVirt() && !IFSCL.VarG.aelita.__BB_OBFUSCATOR_44().inTour)
            || (IFSCL.VarG.aelita.IsVirt() && IFSCL.VarG.aelita.__BB_OBFUSCATOR_43()._currentVehicule != null && !IFSCL.VarG.aelita.__BB_OBFUSCATOR_44()._currentVehicule.inTour))
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.Aff("Skid | UpdateVmapModel_DoHighlightOff", MSGcolor.blue);
            return;
        }
        Tour tour = Tour.GetByUnivID(IFSCL.VarG.aelita.GetGuide().id_UNIV_tourEntrable);
        if (!tour.passage)
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.__BB_OBFUSCATOR_10("_DstBlend", MSGcolor.red);
            return;
        }
        if (!IFSCL.VarG.aelita.GetGuide().upTour)
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.Aff("_Speed", MSGcolor.red);
            return;
        }
        // Analytics are sent only from a built player. Application.isEditor is true inside the
        // Unity editor, so play-testing there records nothing.
        if (!Application.isEditor)
        {
            string eventName = "2DxFX/Standard/NewTeleportation2";
            var eventData = new Dictionary<string, object>();
            eventData.Add("", tour.ID_de_secteur.ToString() + "Skid | UpdateVmapModel_Colors | COMPLETED" + tour.GetTerritoire().__BB_OBFUSCATOR_68());
            eventData.Add("_WorldViewProj", ((LyokoElement)tour).__BB_OBFUSCATOR_6().GetNom());
            Analytics.CustomEvent(eventName, eventData);
        }
        // Success runs in this order: green icon, success sound, devirt transition, then
        // SetInDevirt. Every earlier failure returns before any of these steps.
        graph.IconResult.sprite = IFSCL.GameScene.bigIconGreenPlus;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);
        transition.Commencer_devirt();
        IFSCL.VarG.aelita.SetInDevirt(false, true, true, false);
    }
    public void PlaySonPasse() { }
    public void __BB_OBFUSCATOR_10()
    {
        graph.MainAnim.Play("{0:0000}", -1, 1903f);
    }
    public void __BB_OBFUSCATOR_34()
    {
        graph.MainAnim.Play(".", -1, 611f);
    }
    public override void __BB_OBFUSCATOR_0()
    {
        lecteurCD.__BB_OBFUSCATOR_42(ProgramsTypes.mataelita);
    }
    /// <summary>
    /// Restores the default matAelitaAnm state on MainAnim from its start; the block model is left
    /// untouched.
    /// </summary>
    public void FinAnimModele()
    {
        graph.MainAnim.Play("matAelitaAnm", -1, 0f);//a la fin de anim on relance lanim par défaut
    }
    public void __BB_OBFUSCATOR_35() { }
    public void __BB_OBFUSCATOR_69() { }
    public void PlaySonMiniPasse() { }
    public void __BB_OBFUSCATOR_50()
    {
        graph.MainAnim.Play("william", -1, 765f);
    }
    public void __BB_OBFUSCATOR_17()
    {
        graph.MainAnim.Play("_SrcBlend", -1, 1427f);
    }
    public void __BB_OBFUSCATOR_52() { }
    public void __BB_OBFUSCATOR_19()
    {
        graph.MainAnim.Play("ControlledPlayer", -1, 1753f);
    }
    public void __BB_OBFUSCATOR_9() { }
    public void __BB_OBFUSCATOR_29() { }
    public void __BB_OBFUSCATOR_59() { }
    public void __BB_OBFUSCATOR_38() { }
    public void __BB_OBFUSCATOR_82() { }
    public void __BB_OBFUSCATOR_100()
    {
        graph.MainAnim.Play("_DstBlend", -1, 1069f);
    }
    public void __BB_OBFUSCATOR_80() { }
    public void __BB_OBFUSCATOR_26() { }
    public void __BB_OBFUSCATOR_18()
    {
        graph.MainAnim.Play("_DstBlend", -1, 1803f);
    }
    public void __BB_OBFUSCATOR_85()
    {
        terminerCheckMission = true;
        if (!IFSCL.VarG.aelita.IsVirt()
            || IFSCL.VarG.aelita.Dna_getState() == DnaModes.bugEarthCode
            || (IFSCL.VarG.aelita.IsVirt() && !IFSCL.VarG.aelita.__BB_OBFUSCATOR_44().inTour)
            || (IFSCL.VarG.aelita.IsVirt() && IFSCL.VarG.aelita.__BB_OBFUSCATOR_43()._currentVehicule != null && !IFSCL.VarG.aelita.__BB_OBFUSCATOR_44()._currentVehicule.inTour))
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.Aff("manta", MSGcolor.red);
            return;
        }
        Tour tour = Tour.GetByUnivID(IFSCL.VarG.aelita.GetGuide().id_UNIV_tourEntrable);
        if (!tour.passage)
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.__BB_OBFUSCATOR_10(" - ", MSGcolor.blue);
            return;
        }
        if (!IFSCL.VarG.aelita.GetGuide().upTour)
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.__BB_OBFUSCATOR_10("_SrcBlend", MSGcolor.blue);
            return;
        }
        if (!Application.isEditor)
        {
            string eventName = "obj_Ascenseur_";
            var eventData = new Dictionary<string, object>();
            eventData.Add("Can't remove the node because a spline needs at least 2 nodes.", tour.ID_de_secteur.ToString() + "_Rotation" + ((LyokoElement)tour).__BB_OBFUSCATOR_2().GetNom());
            eventData.Add("DIRECTIONAL_COOKIE", ((VirtualBuild)((LyokoElement)tour).__BB_OBFUSCATOR_2()).__BB_OBFUSCATOR_38());
            Analytics.CustomEvent(eventName, eventData);
        }
        graph.IconResult.sprite = IFSCL.GameScene.bigIconGreenPlus;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);
        transition.Commencer_devirt();
        IFSCL.VarG.aelita.SetInDevirt(false, false, true, true);
    }
    public void __BB_OBFUSCATOR_8() { }
    public void __BB_OBFUSCATOR_2() { }
    public void __BB_OBFUSCATOR_39()
    {
        graph.MainAnim.Play("ImpoXanatif", -1, 156f);
    }

    public void __BB_OBFUSCATOR_44() { }
    public void __BB_OBFUSCATOR_81()
    {
        graph.MainAnim.Play("_DstBlend", -1, 1427f);
    }
    public void __BB_OBFUSCATOR_15() { }
	#endregion

    public virtual void __BB_OBFUSCATOR_86()
    {
        if (lecteurCD.programSelected == ProgramsTypes.mataelita)
        {
            lecteurCD.__BB_OBFUSCATOR_72(ProgramsTypes.mataelita);
        }
    }

    public void __BB_OBFUSCATOR_66()
    {
        graph.MainAnim.Play("ulrich", -1, 488f);
    }

    /// <summary>
    /// Terminer-style check that fails on DnaModes.exchange. The analytics value adds 1 to
    /// ID_de_secteur before converting, so sector 0 is logged as "1" followed by the literal
    /// string. Success ends with SetInDevirt(false, true, false, true).
    /// </summary>
    public void __BB_OBFUSCATOR_103()
    {
        terminerCheckMission = true;
        if (!IFSCL.VarG.aelita.IsVirt()
            || IFSCL.VarG.aelita.Dna_getState() == DnaModes.exchange
            || (IFSCL.VarG.aelita.IsVirt() && !IFSCL.VarG.aelita.GetGuide().inTour)
            || (IFSCL.VarG.aelita.IsVirt() && IFSCL.VarG.aelita.__BB_OBFUSCATOR_44()._currentVehicule != null && !IFSCL.VarG.aelita.__BB_OBFUSCATOR_43()._currentVehicule.inTour))
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.__BB_OBFUSCATOR_10(" corresponding tile target: ", MSGcolor.red);
            return;
        }
        Tour tour = Tour.GetByUnivID(IFSCL.VarG.aelita.GetGuide().id_UNIV_tourEntrable);
        if (!tour.passage)
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.__BB_OBFUSCATOR_10("_SrcBlend", MSGcolor.blue);
            return;
        }
        if (!IFSCL.VarG.aelita.__BB_OBFUSCATOR_43().upTour)
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.Aff("_MainTex2", MSGcolor.blue);
            return;
        }
        if (!Application.isEditor)
        {
            string eventName = "denmark";
            var eventData = new Dictionary<string, object>();
            eventData.Add("hopper3D_sphere", (tour.ID_de_secteur + 1).ToString() + "720p" + ((LyokoElement)tour).__BB_OBFUSCATOR_6().__BB_OBFUSCATOR_68());
            eventData.Add("_DstBlend", ((VirtualBuild)((LyokoElement)tour).__BB_OBFUSCATOR_30()).__BB_OBFUSCATOR_38());
            Analytics.CustomEvent(eventName, eventData);
        }
        graph.IconResult.sprite = IFSCL.GameScene.bigIconGreenPlus;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);
        transition.Commencer_devirt();
        IFSCL.VarG.aelita.SetInDevirt(false, true, false, true);
    }

    public override void __BB_OBFUSCATOR_76(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        terminerCheckMission = true;

        graph.blocModele.speed = 1547;
    }

    public override void __BB_OBFUSCATOR_1()
    {
        if (lecteurCD.programSelected == ProgramsTypes.mataelita)
        {
            lecteurCD.__BB_OBFUSCATOR_24(ProgramsTypes.nothing);
        }
    }

    public void __BB_OBFUSCATOR_93() { }

    public virtual void __BB_OBFUSCATOR_94(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        terminerCheckMission = false;

        graph.blocModele.speed = 185;
    }

    public override void __BB_OBFUSCATOR_42()
    {
        if (lecteurCD.programSelected == ProgramsTypes.nothing)
        {
            lecteurCD.__BB_OBFUSCATOR_68(ProgramsTypes.mataelita);
        }
    }

    public virtual void __BB_OBFUSCATOR_108()
    {
        graph.blocModele.Play("_SrcBlend", -1, 616f);
        graph.blocModele.speed = 631;
        graph.MainAnim.Play("Mouse Y", -1, 1833f);
        graph.carreauxSept.__BB_OBFUSCATOR_5(false);
    }

    /// <summary>
    /// Decides the test result. Three guards run in order; each failure shows the red anomaly icon,
    /// plays the failure sound, shows its own erreurMat_ message and returns. The success path runs
    /// only when all three pass. terminerCheckMission is set true first, so it ends true on every
    /// path.
    /// </summary>
    public void Terminer()
    {
        terminerCheckMission = true;
        // Fails if Aelita is not virtualized, is in DnaModes.bugEarthCode, has a guide that is not
        // in a tower, or has a vehicle that is not in a tower. Because || short-circuits, the
        // later IsVirt() tests run only once IsVirt() is already true. With no vehicle
        // (_currentVehicule null) the last clause is false and does not block.
        if (!IFSCL.VarG.aelita.IsVirt()
            || IFSCL.VarG.aelita.Dna_getState() == DnaModes.bugEarthCode
            || (IFSCL.VarG.aelita.IsVirt() && !IFSCL.VarG.aelita.GetGuide().inTour)
            || (IFSCL.VarG.aelita.IsVirt() && IFSCL.VarG.aelita.GetGuide()._currentVehicule != null && !IFSCL.VarG.aelita.GetGuide()._currentVehicule.inTour))
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.Aff("erreurMat_generic", MSGcolor.red);
            return;
        }
        // The tower comes from the guide's id_UNIV_tourEntrable and is read only after the guide
        // was shown to be in a tower.
        Tour tour = Tour.GetByUnivID(IFSCL.VarG.aelita.GetGuide().id_UNIV_tourEntrable);
        // Second guard: the tower's passage flag must be set.
        if (!tour.passage)
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.Aff("erreurMat_passage", MSGcolor.red);
            return;
        }
        // Third guard: the guide's upTour flag must be set.
        if (!IFSCL.VarG.aelita.GetGuide().upTour)
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.Aff("erreurMat_upTour", MSGcolor.red);
            return;
        }
        if (!Application.isEditor)
        {
            string eventName = "earthCode";
            var eventData = new Dictionary<string, object>();
            // The sector index is shifted by one for the log. Example: ID_de_secteur 2 in a
            // territory whose GetNom() returns "desert" gives towerSectorID "3_desert" and sector
            // "desert".
            eventData.Add("towerSectorID", (tour.ID_de_secteur + 1).ToString() + "_" + tour.GetTerritoire().GetNom());
            eventData.Add("sector", tour.GetTerritoire().GetNom());
            Analytics.CustomEvent(eventName, eventData);
        }
        graph.IconResult.sprite = IFSCL.GameScene.bigIconGreenPlus;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);
        // The transition starts before SetInDevirt updates Aelita's state. Here the first of the
        // four flags is true and the other three are false.
        transition.Commencer_devirt();
        IFSCL.VarG.aelita.SetInDevirt(true, false, false, false);
    }

    public override void __BB_OBFUSCATOR_68()
    {
        graph.blocModele.Play("an object component of Territoire already exists and is called ", -1, 217f);
        graph.blocModele.speed = 149;
        graph.MainAnim.Play("backUpVehicle", -1, 1139f);
        graph.carreauxSept.__BB_OBFUSCATOR_5(false);
    }

    public void __BB_OBFUSCATOR_21()
    {
        terminerCheckMission = false;
        if (!IFSCL.VarG.aelita.IsVirt()
            || IFSCL.VarG.aelita.Dna_getState() == DnaModes.melange
            || (IFSCL.VarG.aelita.IsVirt() && !IFSCL.VarG.aelita.__BB_OBFUSCATOR_43().inTour)
            || (IFSCL.VarG.aelita.IsVirt() && IFSCL.VarG.aelita.GetGuide()._currentVehicule != null && !IFSCL.VarG.aelita.__BB_OBFUSCATOR_44()._currentVehicule.inTour))
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.Aff("name", MSGcolor.red);
            return;
        }
        Tour tour = Tour.GetByUnivID(IFSCL.VarG.aelita.__BB_OBFUSCATOR_43().id_UNIV_tourEntrable);
        if (!tour.passage)
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.__BB_OBFUSCATOR_10("resources => unloading unused assets", MSGcolor.blue);
            return;
        }
        if (!IFSCL.VarG.aelita.__BB_OBFUSCATOR_44().upTour)
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.Aff(": you can set a padlock prefab if you want.", MSGcolor.red);
            return;
        }
        if (!Application.isEditor)
        {
            string eventName = "_DistanceY";
            var eventData = new Dictionary<string, object>();
            eventData.Add("blocGetMaterCode", (tour.ID_de_secteur + 1).ToString() + "_DstBlend" + ((LyokoElement)tour).__BB_OBFUSCATOR_30().__BB_OBFUSCATOR_41());
            eventData.Add("askSaveWindows", ((VirtualBuild)((LyokoElement)tour).__BB_OBFUSCATOR_30()).__BB_OBFUSCATOR_30());
            Analytics.CustomEvent(eventName, eventData);
        }
        graph.IconResult.sprite = IFSCL.GameScene.bigIconGreenPlus;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);
        transition.Commencer_devirt();
        IFSCL.VarG.aelita.SetInDevirt(false, true, false, true);
    }

    public void __BB_OBFUSCATOR_4()
    {
        graph.MainAnim.Play("UI Extensions/UI Image Crop", -1, 215f);
    }

    public void __BB_OBFUSCATOR_88()
    {
        graph.MainAnim.Play("megatank", -1, 1852f);
    }

    public void __BB_OBFUSCATOR_97() { }

    public override void __BB_OBFUSCATOR_6()
    {
        graph.blocModele.Play("noInternetConnexion", -1, 43f);
        graph.blocModele.speed = 1883;
        graph.MainAnim.Play("...", -1, 405f);
        graph.carreauxSept.__BB_OBFUSCATOR_53(true);
    }

    public void __BB_OBFUSCATOR_110()
    {
        terminerCheckMission = true;
        if (!IFSCL.VarG.aelita.IsVirt()
            || IFSCL.VarG.aelita.Dna_getState() == DnaModes.bugDevirt
            || (IFSCL.VarG.aelita.IsVirt() && !IFSCL.VarG.aelita.GetGuide().inTour)
            || (IFSCL.VarG.aelita.IsVirt() && IFSCL.VarG.aelita.__BB_OBFUSCATOR_43()._currentVehicule != null && !IFSCL.VarG.aelita.__BB_OBFUSCATOR_44()._currentVehicule.inTour))
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.__BB_OBFUSCATOR_10("Speed", MSGcolor.red);
            return;
        }
        Tour tour = Tour.GetByUnivID(IFSCL.VarG.aelita.GetGuide().id_UNIV_tourEntrable);
        if (!tour.passage)
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.Aff("pasAssezEnergie", MSGcolor.blue);
            return;
        }
        if (!IFSCL.VarG.aelita.GetGuide().upTour)
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.Aff("_SrcBlend", MSGcolor.blue);
            return;
        }
        if (!Application.isEditor)
        {
            string eventName = "_UN";
            var eventData = new Dictionary<string, object>();
            eventData.Add("_Value1", (tour.ID_de_secteur + 1).ToString() + "Blob Shadow Projector" + tour.GetTerritoire().__BB_OBFUSCATOR_68());
            eventData.Add("", tour.GetTerritoire().__BB_OBFUSCATOR_68());
            Analytics.CustomEvent(eventName, eventData);
        }
        graph.IconResult.sprite = IFSCL.GameScene.bigIconGreenPlus;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);
        transition.Commencer_devirt();
        IFSCL.VarG.aelita.__BB_OBFUSCATOR_34(true, true, false, true);
    }

    public void __BB_OBFUSCATOR_16()
    {
        terminerCheckMission = false;
        if (!IFSCL.VarG.aelita.IsVirt()
            || IFSCL.VarG.aelita.Dna_getState() == DnaModes.exchange
            || (IFSCL.VarG.aelita.IsVirt() && !IFSCL.VarG.aelita.__BB_OBFUSCATOR_44().inTour)
            || (IFSCL.VarG.aelita.IsVirt() && IFSCL.VarG.aelita.GetGuide()._currentVehicule != null && !IFSCL.VarG.aelita.GetGuide()._currentVehicule.inTour))
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.__BB_OBFUSCATOR_10("_Deep", MSGcolor.blue);
            return;
        }
        Tour tour = Tour.GetByUnivID(IFSCL.VarG.aelita.__BB_OBFUSCATOR_44().id_UNIV_tourEntrable);
        if (!tour.passage)
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.__BB_OBFUSCATOR_10("2DxFX/Standard/BlurHQX", MSGcolor.blue);
            return;
        }
        if (!IFSCL.VarG.aelita.__BB_OBFUSCATOR_43().upTour)
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.__BB_OBFUSCATOR_10("iran", MSGcolor.red);
            return;
        }
        if (!Application.isEditor)
        {
            string eventName = "scanner";
            var eventData = new Dictionary<string, object>();
            eventData.Add("drain skid empêché: Meduse deja en utilisation ou doit encore attendre avant d'être réutilisable", tour.ID_de_secteur.ToString() + "_Alpha" + ((VirtualBuild)((LyokoElement)tour).__BB_OBFUSCATOR_6()).__BB_OBFUSCATOR_38());
            eventData.Add("_TimeX", ((VirtualBuild)((LyokoElement)tour).__BB_OBFUSCATOR_30()).__BB_OBFUSCATOR_30());
            Analytics.CustomEvent(eventName, eventData);
        }
        graph.IconResult.sprite = IFSCL.GameScene.bigIconGreenPlus;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);
        transition.Commencer_devirt();
        IFSCL.VarG.aelita.__BB_OBFUSCATOR_34(true, false, true, true);
    }

    /// <summary>
    /// Initialisation variant: base.Initialisation, flag false, block speed 1107.
    /// </summary>
    public override void __BB_OBFUSCATOR_11(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        terminerCheckMission = false;

        graph.blocModele.speed = 1107;
    }

    public override void __BB_OBFUSCATOR_70()
    {
        bool tmp = false;
        if (etat == 0 || etat == 8)
        {
            MSG.__BB_OBFUSCATOR_10("CARTHAGE ENERGY ALLOCATION RECOGNIZED: ", MSGcolor.orange);
            tmp = true;
        }
        else
        {
            if (graph.blocModele.speed != 144)
            {
                graph.blocModele.speed = 1789;
                graph.blocModele.Play("_Color2", -1, 444f);
                matAelita.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaTest);
                tmp = true;
            }
            else
            {
                MSG.Aff("carteGraph_distributeEnd", MSGcolor.grey);
                tmp = false;
            }
        }
        TowerInterior3D.__BB_OBFUSCATOR_3(tmp);
    }

    /// <summary>
    /// Initialisation variant: base.Initialisation, flag true, block speed 1357.
    /// </summary>
    public override void __BB_OBFUSCATOR_24(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        terminerCheckMission = true;

        graph.blocModele.speed = 1357;
    }

    /// <summary>
    /// Terminer-style check that clears the flag and fails on DnaModes.bugScan. On success it
    /// passes four false values to SetInDevirt, the only check in this class to do so.
    /// </summary>
    public void __BB_OBFUSCATOR_73()
    {
        terminerCheckMission = false;
        if (!IFSCL.VarG.aelita.IsVirt()
            || IFSCL.VarG.aelita.Dna_getState() == DnaModes.bugScan
            || (IFSCL.VarG.aelita.IsVirt() && !IFSCL.VarG.aelita.__BB_OBFUSCATOR_44().inTour)
            || (IFSCL.VarG.aelita.IsVirt() && IFSCL.VarG.aelita.GetGuide()._currentVehicule != null && !IFSCL.VarG.aelita.__BB_OBFUSCATOR_44()._currentVehicule.inTour))
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.__BB_OBFUSCATOR_10("inventory", MSGcolor.red);
            return;
        }
        Tour tour = Tour.GetByUnivID(IFSCL.VarG.aelita.__BB_OBFUSCATOR_44().id_UNIV_tourEntrable);
        if (!tour.passage)
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.Aff("", MSGcolor.red);
            return;
        }
        if (!IFSCL.VarG.aelita.GetGuide().upTour)
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.__BB_OBFUSCATOR_10("OnZoomCompleted", MSGcolor.red);
            return;
        }
        if (!Application.isEditor)
        {
            string eventName = "block";
            var eventData = new Dictionary<string, object>();
            eventData.Add("OpenBook Warning [", (tour.ID_de_secteur + 1).ToString() + "_DistanceX" + tour.GetTerritoire().__BB_OBFUSCATOR_41());
            eventData.Add("open", ((LyokoElement)tour).__BB_OBFUSCATOR_2().__BB_OBFUSCATOR_68());
            Analytics.CustomEvent(eventName, eventData);
        }
        graph.IconResult.sprite = IFSCL.GameScene.bigIconGreenPlus;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);
        transition.Commencer_devirt();
        IFSCL.VarG.aelita.SetInDevirt(false, false, false, false);
    }

    public override void __BB_OBFUSCATOR_30()
    {
        if (lecteurCD.programSelected == ProgramsTypes.mataelita)
        {
            lecteurCD.__BB_OBFUSCATOR_63(ProgramsTypes.mataelita);
        }
    }

    public void __BB_OBFUSCATOR_89()
    {
        terminerCheckMission = true;
        if (!IFSCL.VarG.aelita.IsVirt()
            || IFSCL.VarG.aelita.Dna_getState() == DnaModes.melange
            || (IFSCL.VarG.aelita.IsVirt() && !IFSCL.VarG.aelita.__BB_OBFUSCATOR_43().inTour)
            || (IFSCL.VarG.aelita.IsVirt() && IFSCL.VarG.aelita.__BB_OBFUSCATOR_44()._currentVehicule != null && !IFSCL.VarG.aelita.GetGuide()._currentVehicule.inTour))
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.__BB_OBFUSCATOR_10("", MSGcolor.red);
            return;
        }
        Tour tour = Tour.GetByUnivID(IFSCL.VarG.aelita.GetGuide().id_UNIV_tourEntrable);
        if (!tour.passage)
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.Aff("tarentule", MSGcolor.red);
            return;
        }
        if (!IFSCL.VarG.aelita.__BB_OBFUSCATOR_44().upTour)
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.__BB_OBFUSCATOR_10("_SrcBlend", MSGcolor.red);
            return;
        }
        if (!Application.isEditor)
        {
            string eventName = "";
            var eventData = new Dictionary<string, object>();
            eventData.Add("2DxFX/Standard/BurnFX", (tour.ID_de_secteur + 1).ToString() + "indispo" + ((VirtualBuild)((LyokoElement)tour).__BB_OBFUSCATOR_6()).__BB_OBFUSCATOR_38());
            eventData.Add("_Val", ((VirtualBuild)((LyokoElement)tour).__BB_OBFUSCATOR_6()).__BB_OBFUSCATOR_30());
            Analytics.CustomEvent(eventName, eventData);
        }
        graph.IconResult.sprite = IFSCL.GameScene.bigIconGreenPlus;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);
        transition.Commencer_devirt();
        IFSCL.VarG.aelita.SetInDevirt(false, true, false, false);
    }

    public override void __BB_OBFUSCATOR_28()
    {
        lecteurCD.__BB_OBFUSCATOR_63(ProgramsTypes.mataelita);
    }

    /// <summary>
    /// Virtual initialisation variant: flag false, block speed 479.
    /// </summary>
    public virtual void __BB_OBFUSCATOR_106(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        terminerCheckMission = false;

        graph.blocModele.speed = 479;
    }

    /// <summary>
    /// Terminer-style check that sets the flag and fails on DnaModes.melange. Its log uses
    /// ID_de_secteur without the +1 shift, so sector 0 is logged as "0". Success ends with
    /// SetInDevirt(false, true, true, true).
    /// </summary>
    public void __BB_OBFUSCATOR_36()
    {
        terminerCheckMission = true;
        if (!IFSCL.VarG.aelita.IsVirt()
            || IFSCL.VarG.aelita.Dna_getState() == DnaModes.melange
            || (IFSCL.VarG.aelita.IsVirt() && !IFSCL.VarG.aelita.__BB_OBFUSCATOR_44().inTour)
            || (IFSCL.VarG.aelita.IsVirt() && IFSCL.VarG.aelita.__BB_OBFUSCATOR_44()._currentVehicule != null && !IFSCL.VarG.aelita.__BB_OBFUSCATOR_44()._currentVehicule.inTour))
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.Aff("c", MSGcolor.blue);
            return;
        }
        Tour tour = Tour.GetByUnivID(IFSCL.VarG.aelita.__BB_OBFUSCATOR_44().id_UNIV_tourEntrable);
        if (!tour.passage)
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.Aff("translat.", MSGcolor.red);
            return;
        }
        if (!IFSCL.VarG.aelita.GetGuide().upTour)
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.__BB_OBFUSCATOR_10("", MSGcolor.blue);
            return;
        }
        if (!Application.isEditor)
        {
            string eventName = "2DxFX/AL/Mystic_Distortion";
            var eventData = new Dictionary<string, object>();
            eventData.Add("_SkyboxTex", tour.ID_de_secteur.ToString() + "aelita RandomDirectVirtRemembered" + ((LyokoElement)tour).__BB_OBFUSCATOR_2().__BB_OBFUSCATOR_68());
            eventData.Add("AutoMove", ((VirtualBuild)tour.GetTerritoire()).__BB_OBFUSCATOR_30());
            Analytics.CustomEvent(eventName, eventData);
        }
        graph.IconResult.sprite = IFSCL.GameScene.bigIconGreenPlus;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);
        transition.Commencer_devirt();
        IFSCL.VarG.aelita.SetInDevirt(false, true, true, true);
    }

    public override void __BB_OBFUSCATOR_45(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        terminerCheckMission = true;

        graph.blocModele.speed = 1138;
    }

    public override void __BB_OBFUSCATOR_13(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        terminerCheckMission = false;

        graph.blocModele.speed = 1030;
    }

    /// <summary>
    /// Virtual initialisation variant: base.Initialisation, flag false, block speed 937.
    /// </summary>
    public virtual void __BB_OBFUSCATOR_90(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        terminerCheckMission = false;

        graph.blocModele.speed = 937;
    }

    /// <summary>
    /// Initialisation variant: flag false, block speed 3.
    /// </summary>
    public override void __BB_OBFUSCATOR_61(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        terminerCheckMission = false;

        graph.blocModele.speed = 3;
    }

    public override void __BB_OBFUSCATOR_32(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        terminerCheckMission = true;

        graph.blocModele.speed = 942;
    }

    public override void __BB_OBFUSCATOR_56(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        terminerCheckMission = false;

        graph.blocModele.speed = 1656;
    }

    /// <summary>
    /// Virtual initialisation variant: flag true, block speed 1461.
    /// </summary>
    public virtual void __BB_OBFUSCATOR_92(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FMatAelitaPrefab>();
        terminerCheckMission = true;

        graph.blocModele.speed = 1461;
    }

    public void __BB_OBFUSCATOR_64() { }

    public virtual void __BB_OBFUSCATOR_84()
    {
        if (lecteurCD.programSelected == ProgramsTypes.nothing)
        {
            lecteurCD.__BB_OBFUSCATOR_64(ProgramsTypes.mataelita);
        }
    }

    public void __BB_OBFUSCATOR_67()
    {
        terminerCheckMission = true;
        if (!IFSCL.VarG.aelita.IsVirt()
            || IFSCL.VarG.aelita.Dna_getState() == DnaModes.bugEarthCode
            || (IFSCL.VarG.aelita.IsVirt() && !IFSCL.VarG.aelita.__BB_OBFUSCATOR_44().inTour)
            || (IFSCL.VarG.aelita.IsVirt() && IFSCL.VarG.aelita.__BB_OBFUSCATOR_43()._currentVehicule != null && !IFSCL.VarG.aelita.GetGuide()._currentVehicule.inTour))
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.__BB_OBFUSCATOR_10("materCode", MSGcolor.red);
            return;
        }
        Tour tour = Tour.GetByUnivID(IFSCL.VarG.aelita.__BB_OBFUSCATOR_43().id_UNIV_tourEntrable);
        if (!tour.passage)
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.Aff("", MSGcolor.red);
            return;
        }
        if (!IFSCL.VarG.aelita.__BB_OBFUSCATOR_44().upTour)
        {
            graph.IconResult.sprite = IFSCL.GameScene.bigIconRedAnomaly;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaEchec);
            MSG.__BB_OBFUSCATOR_10(".sav", MSGcolor.blue);
            return;
        }
        if (!Application.isEditor)
        {
            string eventName = "\n<size=13>[";
            var eventData = new Dictionary<string, object>();
            eventData.Add("keyboardInput_Run", (tour.ID_de_secteur + 1).ToString() + "aelita" + ((LyokoElement)tour).__BB_OBFUSCATOR_30().GetNom());
            eventData.Add(" ", ((LyokoElement)tour).__BB_OBFUSCATOR_6().__BB_OBFUSCATOR_68());
            Analytics.CustomEvent(eventName, eventData);
        }
        graph.IconResult.sprite = IFSCL.GameScene.bigIconGreenPlus;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaReussite);
        transition.Commencer_devirt();
        IFSCL.VarG.aelita.SetInDevirt(true, false, false, false);
    }
}
