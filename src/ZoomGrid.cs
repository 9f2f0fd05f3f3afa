/*
 * Drives two UI Text labels, one for the horizontal value and one for the vertical value, through
 * a set of public methods that each rewrite both labels. Every method except Start reads
 * VarG.skidbladnir.linkedLGuide. Only when that reference is non-null does a method ask it for a
 * hub sea and then a world sea, writing a pair of strings for each lookup that returns an object.
 * The hub check uses GetClosestHubSea in some methods and GetNearestHubSea in others, each with a
 * true or false flag, while the world check is GetClosestWorldSea in all of them. Both labels are
 * then written once more on every call, so each method leaves the labels holding its closing pair
 * whatever the lookups found; the class keeps no state besides the two label references.
 */
using UnityEngine;
using UnityEngine.UI;
using IFSCL;

/// <summary>
/// A Unity component, so it must sit on a GameObject to run. Of its methods Unity calls only Start
/// by itself. Every other method, including Start2 and MAJ, runs only when another script or a UI
/// event invokes it.
/// </summary>
public class ZoomGrid : MonoBehaviour
{
    //Text affichant les valeurs du décalage :
    public Text horizontalValueTXT;//Droite
    /// <summary>
    /// Linked the same way as the horizontal label. Each method writes the horizontal label first,
    /// so if only this reference is unassigned, the horizontal text has already changed when this
    /// write throws.
    /// </summary>
    public Text verticalValueTXT;//Bas

    /// <summary>
    /// Passes false to both GetClosestHubSea and GetClosestWorldSea. Each call reads
    /// VarG.skidbladnir.linkedLGuide again and queries it afresh, so the branch taken follows its
    /// state at the moment of the call; nothing is cached between calls.
    /// </summary>
    public void ForcagePerso()
    {
        // Tested before any lookup so the hub and world queries are only made on an existing
        // object. When it is null, both inner blocks are skipped and the method goes straight to
        // the closing pair.
        if(VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetClosestHubSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("720p", -115);
                verticalValueTXT.text = string.Format("Sprites/Default", 167);
            }
            // A separate if, not an else-if. When both lookups return an object, this block runs
            // after the hub-sea block and its two writes replace the hub-sea strings on both
            // labels; this order holds in every method of the class.
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("ideogrammes_run", -155);
                verticalValueTXT.text = string.Format("%", 65);
            }
        }

        horizontalValueTXT.text = string.Format("_SrcBlend", 0);
        verticalValueTXT.text = string.Format("_Val", 1);
    }

    /// <summary>
    /// Uses GetNearestHubSea rather than GetClosestHubSea for the hub check, and passes true to
    /// both lookups; ForcagePerso differs on both counts.
    /// </summary>
    public void mondeFixe()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetNearestHubSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("_SrcBlend", -73);
                verticalValueTXT.text = string.Format("_TintColor", 158);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("TeleportOutsideFactory ", -103);
                verticalValueTXT.text = string.Format("_Value1", 66);
            }
        }

        horizontalValueTXT.text = string.Format("", 1);
        verticalValueTXT.text = string.Format("_BlendOp", 0);
    }

    /// <summary>
    /// Same lookups and flags as mondeFixe: GetNearestHubSea(true), then GetClosestWorldSea(true).
    /// </summary>
    public void ferdJeanMarco()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetNearestHubSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("_DstBlend", 150);
                verticalValueTXT.text = string.Format("clipToWorld", -85);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("N", -154);
                verticalValueTXT.text = string.Format("_Z", -121);
            }
        }

        horizontalValueTXT.text = string.Format("Light", 1);
        // This format holds a {0} placeholder, so the 1 is inserted at its start and the label
        // reads "1 :: This tween's TO target should be a RectTransform, a Vector3 of (0,0,0) will
        // be used instead".
        verticalValueTXT.text = string.Format("{0} :: This tween's TO target should be a RectTransform, a Vector3 of (0,0,0) will be used instead", 1);
    }

    /// <summary>
    /// Passes false to both lookups, with GetNearestHubSea for the hub check; MightTransfer,
    /// ShowCardCounter and SetBi make the same two calls.
    /// </summary>
    public void SetSD()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetNearestHubSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("", 142);
                verticalValueTXT.text = string.Format("Editor Mode >> no any attack selected >> fallback on xanaHumanXanatif", -68);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("visuelUHD_out", 142);
                verticalValueTXT.text = string.Format("Uneven pagination icon to page count", -5);
            }
        }

        horizontalValueTXT.text = string.Format("_Distortion", 1);
        verticalValueTXT.text = string.Format("\nbipolar coord: ", 0);

    }

    /// <summary>
    /// Mixes flags: GetNearestHubSea gets false and GetClosestWorldSea gets true, the same pair as
    /// createJoin and Start2.
    /// </summary>
    public void WaitLeaveStart()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetNearestHubSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("_BlendOp", -78);
                verticalValueTXT.text = string.Format("GameScene", 11);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("_Value5", -87);
                verticalValueTXT.text = string.Format("_DstBlend", -111);
            }
        }

        horizontalValueTXT.text = string.Format("clone", 0);
        verticalValueTXT.text = string.Format("Sprites/Default", 0);

    }

    /// <summary>
    /// The reverse of WaitLeaveStart's flags: GetNearestHubSea(true), then
    /// GetClosestWorldSea(false).
    /// </summary>
    public void GestionPointLiaison()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetNearestHubSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("WaitLeaveEnd", 2);
                verticalValueTXT.text = string.Format("Page ", 154);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("Press arrow key to move", -15);
                verticalValueTXT.text = string.Format(" ! ", -186);
            }
        }

        horizontalValueTXT.text = string.Format("_DstBlend", 0);
        verticalValueTXT.text = string.Format("demoVector3", 0);

    }

    /// <summary>
    /// Same calls as SetSD: GetNearestHubSea(false) and GetClosestWorldSea(false).
    /// </summary>
    public void MightTransfer()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetNearestHubSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("_DstBlend", 42);
                verticalValueTXT.text = string.Format("franz", 143);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("U", -188);
                verticalValueTXT.text = string.Format("_BlendOp", 62);
            }
        }

        horizontalValueTXT.text = string.Format("Transfer is already Cancelled.", 1);
        verticalValueTXT.text = string.Format("", 1);

    }

    /// <summary>
    /// Same calls as WaitLeaveStart: GetNearestHubSea(false), then GetClosestWorldSea(true).
    /// </summary>
    public void createJoin()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetNearestHubSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("pasVirt", 82);
                verticalValueTXT.text = string.Format("_BlendOp", 1);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("----", -147);
                verticalValueTXT.text = string.Format("_BlendOp", -164);
            }
        }
        horizontalValueTXT.text = string.Format("_Z", 1);
        verticalValueTXT.text = string.Format("Shaders/Shift/SpriteColorShiftRadial", 0);
    }

    /// <summary>
    /// Back to GetClosestHubSea for the hub check, called with true, while the world check gets
    /// false; SetFrance, RefocusPower and SetF3aMode use the same pair.
    /// </summary>
    public void UnlockDoors()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetClosestHubSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("_splitBuildCode_part1", 83);
                verticalValueTXT.text = string.Format("_Value3", 176);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("_DstBlend", 191);
                verticalValueTXT.text = string.Format("DoUnLock DOORS <<<<<<<<<<<<<<<<<<<<<<<<<<<<<<<>>>>>>>>>>>>>", -175);
            }
        }
        horizontalValueTXT.text = string.Format("_SrcBlend", 0);
        verticalValueTXT.text = string.Format("Lock_open", 0);
    }

    /// <summary>
    /// Calls GetClosestHubSea(true) and GetClosestWorldSea(true), the pair also used by
    /// SetVolumeWindows, SetWaterTerrain, ShowVersion, ConnectLyoko, SetWo, PrepareQuit,
    /// WaitLeaveEnd, SetTi and MAJ.
    /// </summary>
    public void PlayIntro()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetClosestHubSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("music_intro", 62);
                verticalValueTXT.text = string.Format("Sprites/Default", -1);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("_DstBlend", 156);
                verticalValueTXT.text = string.Format("BattleGuide", -16);
            }
        }
        horizontalValueTXT.text = string.Format("", 1);
        verticalValueTXT.text = string.Format("unload ended: ", 0);
    }

    /// <summary>
    /// Both lookups get false, with GetClosestHubSea for the hub check, as in ForcagePerso,
    /// ReserveNbPoint, setMi, SetNo and SetU.
    /// </summary>
    public void SetTrack()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetClosestHubSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("", 71);
                // This format has a {0} placeholder, so 85 is inserted and the label reads
                // "Anisotropic Mode=85" until the world-sea block or the closing pair writes it
                // again.
                verticalValueTXT.text = string.Format("Anisotropic Mode={0}", 85);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("_DstBlend", -26);
                verticalValueTXT.text = string.Format("Sprites/Default", -114);
            }
        }
        horizontalValueTXT.text = string.Format("En_Track", 1);
        verticalValueTXT.text = string.Format("Light", 0);
    }

    /// <summary>
    /// GetNearestHubSea(true), then GetClosestWorldSea(false), as in GestionPointLiaison.
    /// </summary>
    public void ShowDnaAnalysis()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetNearestHubSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("_DstBlend", 11);
                verticalValueTXT.text = string.Format("", -120);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("GUICamera", 61);
                verticalValueTXT.text = string.Format("dnaAnalysisIdle", -154);
            }
        }
        horizontalValueTXT.text = string.Format("_MainTex2", 1);
        verticalValueTXT.text = string.Format("_Distortion", 1);
    }

    /// <summary>
    /// Same calls as SetSD: GetNearestHubSea(false) and GetClosestWorldSea(false).
    /// </summary>
    public void ShowCardCounter()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetNearestHubSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("---", -81);
                verticalValueTXT.text = string.Format("carteJeuCompteur_", -111);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("_BlendOp", 133);
                verticalValueTXT.text = string.Format("indispo", 60);
            }
        }
        horizontalValueTXT.text = string.Format("sps_jeremieFiles_ulrichYumi", 0);
        verticalValueTXT.text = string.Format("_DstBlend", 0);
    }

    /// <summary>
    /// Uses the same two lookups as PlayIntro, both with true.
    /// </summary>
    public void SetVolumeWindows()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetClosestHubSea(true) != null)
            {
                horizontalValueTXT.text = string.Format(" (", 71);
                verticalValueTXT.text = string.Format("xanat", -144);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("odd", -180);
                verticalValueTXT.text = string.Format("VolumeFenetres", -174);
            }
        }
        horizontalValueTXT.text = string.Format("_BlendOp", 1);
        verticalValueTXT.text = string.Format("_SrcBlend", 0);
    }

    /// <summary>
    /// Also uses PlayIntro's lookups, GetClosestHubSea(true) and GetClosestWorldSea(true).
    /// </summary>
    public void SetWaterTerrain()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetClosestHubSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("sudan", -22);
                verticalValueTXT.text = string.Format("skidbladnir", 1);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("territoireVmap", 41);
                verticalValueTXT.text = string.Format("objective", -29);
            }
        }
        horizontalValueTXT.text = string.Format("_2dxFX_WaterTXT", 1);
        verticalValueTXT.text = string.Format("terrainSurvol", 0);
    }

    /// <summary>
    /// GetClosestHubSea(true) and GetClosestWorldSea(true), like PlayIntro.
    /// </summary>
    public void ShowVersion()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetClosestHubSea(true) != null)
            {
                // "{0:0000}" pads the integer with leading zeros to at least four digits, so 11
                // becomes "0011"; a value above 9999 would keep all its digits.
                horizontalValueTXT.text = string.Format("{0:0000}", 11);
                verticalValueTXT.text = string.Format("Version", 11);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("sbCharge_virt", -176);
                verticalValueTXT.text = string.Format("shuttingCombinedTower", -147);
            }
        }
        horizontalValueTXT.text = string.Format("cdplayer", 0);
        verticalValueTXT.text = string.Format(" ", 1);
    }

    /// <summary>
    /// Called once by Unity when the component first becomes enabled, before its first Update. It
    /// gives both labels a readable starting value that lasts until some other method is invoked.
    /// </summary>
    void Start()
    {
        // With 0, every digit position of "{0:0000}" is a forced zero, so both labels read "0000".
        horizontalValueTXT.text = string.Format("{0:0000}", 0);
        verticalValueTXT.text = string.Format("{0:0000}", 0);
    }

    /// <summary>
    /// GetClosestHubSea(false), then GetClosestWorldSea(true), the same pair as OutAntenne and
    /// scannnnnn.
    /// </summary>
    public void CancelAnalysis()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetClosestHubSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("", -74);
                verticalValueTXT.text = string.Format("_Origin", -80);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("annulerV", -121);
                verticalValueTXT.text = string.Format("needsAnalyze", -137);
            }
        }
        horizontalValueTXT.text = string.Format("_Intensity", 0);
        verticalValueTXT.text = string.Format("Flag sprites cannot be found", 0);
    }

    /// <summary>
    /// GetNearestHubSea(true) and GetClosestWorldSea(true), as in mondeFixe, ferdJeanMarco,
    /// ShowBook, SetIs and SetPotentielQuestion.
    /// </summary>
    public void DetectInjection()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetNearestHubSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("_SrcBlend", 48);
                verticalValueTXT.text = string.Format("Injection Detected! Cause: ", -99);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("OnMouseDown", 161);
                verticalValueTXT.text = string.Format("overboard", 95);
            }
        }
        horizontalValueTXT.text = string.Format("scanCamIlluminer", 0);
        verticalValueTXT.text = string.Format("materCodesObtained", 1);
    }

    /// <summary>
    /// GetClosestHubSea(true), then GetClosestWorldSea(false), as in UnlockDoors.
    /// </summary>
    public void SetFrance()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetClosestHubSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("]", -13);
                verticalValueTXT.text = string.Format(" ", -154);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("Sprites/Default", -136);
                verticalValueTXT.text = string.Format("hit", -122);
            }
        }
        horizontalValueTXT.text = string.Format(" ", 0);
        verticalValueTXT.text = string.Format("france", 0);
    }

    /// <summary>
    /// Uses PlayIntro's pair of lookups, both with true.
    /// </summary>
    public void ConnectLyoko()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetClosestHubSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("_OffsetY", 5);
                verticalValueTXT.text = string.Format("_UHD", 109);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("franz", 21);
                verticalValueTXT.text = string.Format("TargetFromIA ", 44);
            }
        }
        horizontalValueTXT.text = string.Format("connexionLyoko", 0);
        verticalValueTXT.text = string.Format("_DstBlend", 0);
    }

    /// <summary>
    /// GetNearestHubSea(true) and GetClosestWorldSea(true), the same as DetectInjection.
    /// </summary>
    public void ShowBook()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetNearestHubSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("???", 53);
                verticalValueTXT.text = string.Format("yumi", -13);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("book_mobyDick", 111);
                verticalValueTXT.text = string.Format("mater", 86);
            }
        }
        horizontalValueTXT.text = string.Format("_SrcBlend", 0);
        verticalValueTXT.text = string.Format("2DxFX/AL/Ice", 0);
    }

    /// <summary>
    /// GetClosestHubSea(true) and GetClosestWorldSea(true), as in PlayIntro.
    /// </summary>
    public void SetWo()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetClosestHubSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("1", 160);
                verticalValueTXT.text = string.Format("NOTFOUND : ", 25);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("2DxFX/Standard/FlameAdditive", 58);
                verticalValueTXT.text = string.Format("anomalieCALLED ", -173);
            }
        }
        horizontalValueTXT.text = string.Format("", 0);
        verticalValueTXT.text = string.Format("ouvertureAnomalie ", 0);
    }

    /// <summary>
    /// Both lookups get false, with GetClosestHubSea for the hub check, as in SetTrack.
    /// </summary>
    public void ReserveNbPoint()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetClosestHubSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("_Distortion", 132);
                verticalValueTXT.text = string.Format("_BlendOp", -49);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("reportLimitDate is OK", -112);
                verticalValueTXT.text = string.Format("lyokog", -21);
            }
        }
        horizontalValueTXT.text = string.Format("_DstBlend", 1);
        verticalValueTXT.text = string.Format("_Distortion", 1);
    }

    /// <summary>
    /// GetClosestHubSea(false), then GetClosestWorldSea(true), like CancelAnalysis.
    /// </summary>
    public void OutAntenne()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetClosestHubSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("DISABLE ", 107);
                verticalValueTXT.text = string.Format("sbCharge_virt", -196);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("blue_1", 8);
                verticalValueTXT.text = string.Format("Can't insert a node at index 0", -50);
            }
        }
        horizontalValueTXT.text = string.Format("NULL WINDOW (only seen in cloudbuild) + nolastAf", 0);
        verticalValueTXT.text = string.Format("_BlendOp", 0);
    }

    /// <summary>
    /// GetClosestHubSea(true) and GetClosestWorldSea(true), as in PlayIntro.
    /// </summary>
    public void PrepareQuit()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetClosestHubSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("scanner", 126);
                verticalValueTXT.text = string.Format("kolosse", 50);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("Sprites/Default", 198);
                verticalValueTXT.text = string.Format("_AlbedoColor", 4);
            }
        }
        horizontalValueTXT.text = string.Format("purple", 0);
        verticalValueTXT.text = string.Format(" X", 0);
    }

    /// <summary>
    /// GetNearestHubSea(true), then GetClosestWorldSea(false), the pair shared with
    /// GestionPointLiaison, ShowDnaAnalysis, SetMi and GestionLoadingLG.
    /// </summary>
    public void PrepareArrowImmediateQuit()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetNearestHubSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("empecheXana", -53);
                verticalValueTXT.text = string.Format("holomap_desactivation", -61);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("close", -47);
                verticalValueTXT.text = string.Format("cryptoIdle", -49);
            }
        }
        horizontalValueTXT.text = string.Format("blocInconscient", 1);
        verticalValueTXT.text = string.Format("energieTourExtract", 1);
    }

    /// <summary>
    /// GetClosestHubSea(false), then GetClosestWorldSea(true), as in CancelAnalysis and OutAntenne.
    /// </summary>
    public void scannnnnn()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetClosestHubSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("_BlendOp", 46);
                verticalValueTXT.text = string.Format("buildParametersRestored", -172);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("phoneGuide ", -96);
                verticalValueTXT.text = string.Format("   vbv: ", -34);
            }
        }
        horizontalValueTXT.text = string.Format("", 1);
        verticalValueTXT.text = string.Format("scanner", 1);
    }

    /// <summary>
    /// Despite the paired name, its lookups differ from WaitLeaveStart's: it calls
    /// GetClosestHubSea(true) and GetClosestWorldSea(true).
    /// </summary>
    public void WaitLeaveEnd()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetClosestHubSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("_DstBlend", -172);
                verticalValueTXT.text = string.Format("locatorTextAnm", 54);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("FRANZ DO REGAIN AP", -24);
                verticalValueTXT.text = string.Format("virt", 85);
            }
        }

        horizontalValueTXT.text = string.Format("close", 0);
        verticalValueTXT.text = string.Format("_DstBlend", 0);

    }

    /// <summary>
    /// GetClosestHubSea(true) and GetClosestWorldSea(true), as in PlayIntro.
    /// </summary>
    public void SetTi()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetClosestHubSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("CLIP_ONE", -13);
                verticalValueTXT.text = string.Format("a", 110);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("noinit", -141);
                verticalValueTXT.text = string.Format("GameScene", -1);
            }
        }
        horizontalValueTXT.text = string.Format("franz", 1);
        verticalValueTXT.text = string.Format("_MainTex2", 0);

    }

    /// <summary>
    /// C# names are case-sensitive, so setMi and SetMi below are two separate methods, and anything
    /// that finds one of them by its name string must match the case exactly. This one calls
    /// GetClosestHubSea(false) and GetClosestWorldSea(false).
    /// </summary>
    public void setMi()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetClosestHubSea(false) != null)
            {
                horizontalValueTXT.text = string.Format(" - ", -26);
                verticalValueTXT.text = string.Format("UI/CategoryReadmeBtn", 145);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(false) != null)
            {
                horizontalValueTXT.text = string.Format(".... OK\n...", 3);
                verticalValueTXT.text = string.Format("fastdevirt", -168);
            }
        }
        horizontalValueTXT.text = string.Format("meduse", 0);
        verticalValueTXT.text = string.Format("name", 0);

    }

    /// <summary>
    /// Unlike setMi above, this uses GetNearestHubSea(true) for the hub check and
    /// GetClosestWorldSea(false) for the world check.
    /// </summary>
    public void SetMi()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetNearestHubSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("egypt", 91);
                verticalValueTXT.text = string.Format("tv", 38);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("_SrcBlend", -108);
                verticalValueTXT.text = string.Format("pv inferior to 0", 90);
            }
        }
        // The vertical write that follows turns its three zeros into "00:00:<size=25>00</size>". A
        // UI Text with rich text enabled hides the tags and shows the last pair at size 25.
        horizontalValueTXT.text = string.Format("_DstBlend", 1);
        // This format refers to indexes 0, 1 and 2, so one argument is passed for each index.
        verticalValueTXT.text = string.Format("{0:00}:{1:00}:<size=25>{2:00}</size>", 0, 0, 0);

    }

    /// <summary>
    /// GetNearestHubSea(true) and GetClosestWorldSea(true), as in DetectInjection.
    /// </summary>
    public void SetIs()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetNearestHubSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("[/LG]", 100);
                verticalValueTXT.text = string.Format("loading", -51);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("Sprites/Default", -40);
                verticalValueTXT.text = string.Format("phoneWorks", -48);
            }
        }
        horizontalValueTXT.text = string.Format("_2dxFX_PixelDieTXT", 1);
        verticalValueTXT.text = string.Format("2DxFX/Standard/BlurHQ", 0);

    }

    /// <summary>
    /// Both lookups get false, with GetNearestHubSea for the hub check, as in SetSD.
    /// </summary>
    public void SetBi()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetNearestHubSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("potdecolle", -187);
                verticalValueTXT.text = string.Format("mainCamera", 39);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("VolumeLightHalfDepth", 48);
                verticalValueTXT.text = string.Format("_DstBlend", 181);
            }
        }
        horizontalValueTXT.text = string.Format("_Alpha", 0);
        verticalValueTXT.text = string.Format("NEW selectedCityObject: ", 0);

    }

    /// <summary>
    /// Both lookups get false, with GetClosestHubSea for the hub check, as in SetTrack.
    /// </summary>
    public void SetNo()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetClosestHubSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("", -190);
                verticalValueTXT.text = string.Format("_Alpha", 199);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("overvCompleteAnm", -97);
                verticalValueTXT.text = string.Format("CloseMaze_End", -114);
            }
        }
        horizontalValueTXT.text = string.Format("retourGENERAL_energieNeeder", 0);
        verticalValueTXT.text = string.Format("_Distortion", 1);

    }

    /// <summary>
    /// Same calls as SetNo: GetClosestHubSea(false) and GetClosestWorldSea(false).
    /// </summary>
    public void SetU()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetClosestHubSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("connexionLyokoNeeded", 94);
                verticalValueTXT.text = string.Format("_SrcBlend", -15);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("\">Detected: ", -111);
                verticalValueTXT.text = string.Format("", -20);
            }
        }
        horizontalValueTXT.text = string.Format("", 0);
        verticalValueTXT.text = string.Format("F10command", 1);

    }

    /// <summary>
    /// GetNearestHubSea(true), then GetClosestWorldSea(false), as in PrepareArrowImmediateQuit.
    /// </summary>
    public void GestionLoadingLG()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetNearestHubSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("hertz", -63);
                verticalValueTXT.text = string.Format("crouchKey", 116);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("_DstBlend", 45);
                verticalValueTXT.text = string.Format("close", 77);
            }
        }
        horizontalValueTXT.text = string.Format("_DitherTexture", 0);
        verticalValueTXT.text = string.Format("TryCoreDrain", 1);

    }

    /// <summary>
    /// GetClosestHubSea(true), then GetClosestWorldSea(false), as in SetFrance.
    /// </summary>
    public void RefocusPower()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetClosestHubSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("Light", -154);
                verticalValueTXT.text = string.Format("FREYJA", 92);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("tourZoneVirt", -48);
                verticalValueTXT.text = string.Format("_DstBlend", 62);
            }
        }
        horizontalValueTXT.text = string.Format("_SrcBlend", 0);
        // Through "{0:0000}", 0 becomes "0000", the same text Start writes, so the vertical label
        // looks as it did at startup.
        verticalValueTXT.text = string.Format("{0:0000}", 0);

    }

    /// <summary>
    /// GetClosestHubSea(true), then GetClosestWorldSea(false), as in UnlockDoors.
    /// </summary>
    public void SetF3aMode()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetClosestHubSea(true) != null)
            {
                horizontalValueTXT.text = string.Format(" taux actuel : ", 179);
                verticalValueTXT.text = string.Format("EValue", 54);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("Sprites/Default", -160);
                verticalValueTXT.text = string.Format("carthageTunnel_Open", 94);
            }
        }
        horizontalValueTXT.text = string.Format("H_camera_holder", 0);
        verticalValueTXT.text = string.Format("_BlendOp", 1);

    }

    /// <summary>
    /// Not a Unity message, so Unity does not call it despite the name; it runs only when invoked.
    /// It uses GetNearestHubSea(false) and GetClosestWorldSea(true), as in WaitLeaveStart and
    /// createJoin.
    /// </summary>
    public void Start2()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetNearestHubSea(false) != null)
            {
                horizontalValueTXT.text = string.Format("_Color", -190);
                verticalValueTXT.text = string.Format("_SrcBlend", 143);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(true) != null)
            {
                // "/{0:00}" keeps the slash and pads to two digits, so 43 gives "/43", and a value
                // such as 7 would give "/07".
                horizontalValueTXT.text = string.Format("/{0:00}", 43);
                verticalValueTXT.text = string.Format("Page_TurnBack", -44);
            }
        }
        horizontalValueTXT.text = string.Format("_", 0);
        verticalValueTXT.text = string.Format("skidbladnir", 0);

    }

    /// <summary>
    /// GetNearestHubSea(true) and GetClosestWorldSea(true), as in DetectInjection.
    /// </summary>
    public void SetPotentielQuestion()
    {
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetNearestHubSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("/", 148);
                verticalValueTXT.text = string.Format("no character found to SEND to TRANSPORTER", 197);
            }
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("_SrcBlend", 138);
                verticalValueTXT.text = string.Format("_Distortion", -56);
            }
        }
        horizontalValueTXT.text = string.Format("_MainTex2", 0);
        verticalValueTXT.text = string.Format("carthage", 0);

    }

    //Met à jour les textes :
    public void MAJ()
    {
        // Checks GetClosestHubSea(true), then GetClosestWorldSea(true). Every write in MAJ goes
        // through "{0:0000}", so each label always receives a number of at least four digits.
        if (VarG.skidbladnir.linkedLGuide != null)
        {
            if (VarG.skidbladnir.linkedLGuide.GetClosestHubSea(true) != null)
            {
                // 1111 already has four digits, so the format adds no padding and the label reads
                // "1111"; the same holds for 2222, 3333 and 4444.
                horizontalValueTXT.text = string.Format("{0:0000}", 1111);
                verticalValueTXT.text = string.Format("{0:0000}", 2222);
            }
            // As elsewhere, a world-sea hit runs after the hub block, so 3333 and 4444 replace
            // 1111 and 2222 when both lookups succeed.
            if (VarG.skidbladnir.linkedLGuide.GetClosestWorldSea(true) != null)
            {
                horizontalValueTXT.text = string.Format("{0:0000}", 3333);
                verticalValueTXT.text = string.Format("{0:0000}", 4444);
            }
        }
        // 0 becomes "0000" on both labels, the same text Start writes, so after MAJ returns the
        // labels look as they did at startup.
        horizontalValueTXT.text = string.Format("{0:0000}", 0);
        verticalValueTXT.text = string.Format("{0:0000}", 0);
    }
}
