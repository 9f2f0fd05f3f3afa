/*
 * Switches between a free, visible interface cursor and a locked, hidden system cursor with an
 * on-canvas pointer, and swaps the cursor texture among images held in a lazily loaded parameter
 * asset. Check is where the choice is made: it reads the active scene name, game-scene state and
 * several overlay singletons, and the first condition that matches decides the mode. Each Set_
 * method calls CheckLoad first, so the asset is loaded before its texture is read.
 */
using UnityEngine;

using IFSCL;
using UnityEngine.SceneManagement;

public class CursorManager
{
    public static CursorParameterList cursorParameter = null;
    /// <summary>
    /// When true, each cursor change writes a Debug.Log line naming the mode or texture chosen.
    /// </summary>
    public static bool dbgMsg = false;

    /// <summary>
    /// Loads the asset once and caches it in the static field. If Resources.Load finds nothing, or
    /// the asset is not a CursorParameterList, the field stays null and the next call tries again.
    /// </summary>
    private static void CheckLoad()
    {
        if (cursorParameter == null)
        {
            cursorParameter = Resources.Load("BDD/cursorParameterList") as CursorParameterList;
        }
    }

    public static void Set_Default()
    {
        if (dbgMsg) { Debug.Log("Cursor Set_Default"); }
        CheckLoad();
        // Vector2.zero puts the click hotspot at the texture's top-left corner, and every Set_
        // method uses that same hotspot.
        Cursor.SetCursor(cursorParameter.default_Blue, Vector2.zero, CursorMode.Auto);
    }


    public static void Set_Map()
    {
        if (dbgMsg) { Debug.Log("Cursor Set_Map"); }
        CheckLoad();
        Cursor.SetCursor(cursorParameter.map, Vector2.zero, CursorMode.Auto);
    }

    public static void Set_MapHold()
    {
        if (dbgMsg) { Debug.Log("Cursor Set_MapHold"); }
        CheckLoad();
        Cursor.SetCursor(cursorParameter.mapHold, Vector2.zero, CursorMode.Auto);
    }

    public static void Set_DefaultOrange()
    {
        if (dbgMsg) { Debug.Log("Cursor Set_DefaultOrange"); }

        CheckLoad();

        Cursor.SetCursor(cursorParameter.default_Orange, Vector2.zero, CursorMode.Auto);
    }

    /// <summary>
    /// Order matters because the first test that matches returns. Outside GameScene with no
    /// QuickTest instance, the interface cursor always wins. Otherwise the overlay tests run only
    /// once initialisation has ended and no restart is under way, so during loading or a restart
    /// control falls straight through to the locked modes.
    /// </summary>
    public static void Check()
    {
        if (SceneManager.GetActiveScene().name != "GameScene" && QuickTest.instance == null)
        {
            TurnToInterfaceCursor();
            return;
        }

        if (GameScene.initEnd && !RAZ.restarting)
        {
            if (VarG.UseInterfaceCam())
            {
                TurnToInterfaceCursor();
                return;
            }

            if (ReadmeOverlay.Instance && ReadmeOverlay.Instance.IsVisible())
            {
                TurnToInterfaceCursor();
                return;
            }
            if (UserReportingScript.instance)
            {
                if (UserReportingScript.instance.State == UserReportingState.CreatingUserReport ||
                    UserReportingScript.instance.State == UserReportingState.ShowingForm)
                {
                    TurnToInterfaceCursor();
                    return;
                }
            }



            if (GameScene.Instance && GameScene.Instance.menuPause.gameObject.activeInHierarchy)
            {
                TurnToInterfaceCursor();
                return;
            }

            if (RealWorldCanvas.instance.IsThereActivatedPopup())
            {
                TurnToInterfaceCursor();
                return;
            }

            if (RealWorldCanvas.instance.IsInteractivePanelVisible())
            {
                TurnToInterfaceCursor();
                return;
            }

            if(RealWorldCanvas.instance.IsGainOverlayVisible())
            {
                TurnToInterfaceCursor();
                return;
            }

            if (RealWorldCanvas.instance.realInfoScreen.currentScreen != RealInfoScreenType.nothing)
            {
                TurnToInterfaceCursor();
                return;
            }

        }

        // Loading screens, cutscenes and a live click-to-continue timeline lock and hide the
        // cursor and also hide the canvas pointer, so nothing is drawn on screen in its place.
        if ((FiltresSystem.instance && FiltresSystem.instance.IsLoadingScreenVisible()) || (CutsceneManager.IsPlayingCutscene()) ||
            TimelineClickToContinue.latestInstance != null)
        {

            if (dbgMsg) { Debug.Log("Turn Cursor to lock without pointer"); }

            RealWorldCanvas.instance.canvasPointerX.SetActive(false);
            Cursor.lockState = CursorLockMode.Locked;
            Cursor.visible = false;
            return;
        }

        if (dbgMsg) { Debug.Log("Turn Cursor to Lock with Pointer"); }

        // Ordinary gameplay: the system cursor is locked and hidden, and canvasPointerX is drawn
        // in its place.
        RealWorldCanvas.instance.canvasPointerX.SetActive(true);
        Cursor.lockState = CursorLockMode.Locked;
        Cursor.visible = false;
    }

    /// <summary>
    /// Unlocks and shows the system cursor. The texture changes only in GameScene when VarG.isFl is
    /// set, where it turns orange; otherwise whatever texture was last set stays in use.
    /// </summary>
    static void TurnToInterfaceCursor()
    {
        if (dbgMsg) { Debug.Log("Turn Cursor to InterfaceCursor"); }
        if (RealWorldCanvas.instance != null)
        {
            RealWorldCanvas.instance.canvasPointerX.SetActive(false);
        }

        Cursor.visible = true;
        Cursor.lockState = CursorLockMode.None;

        if (UnityEngine.SceneManagement.SceneManager.GetActiveScene().name == "GameScene" && VarG.isFl) { Set_DefaultOrange(); }
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void Refresh() { Check(); }
    /// <summary>
    /// HideCursor does not hide the cursor unconditionally: like each alias here it reruns Check,
    /// which may show the interface cursor instead.
    /// </summary>
    public static void HideCursor() { Check(); }
    public static void __BB_OBFUSCATOR_105() { Check(); }
    public static void __BB_OBFUSCATOR_19() { Check(); }
    public static void __BB_OBFUSCATOR_39() { Check(); }
    public static void __BB_OBFUSCATOR_62() { Check(); }
    public static void __BB_OBFUSCATOR_9() { Check(); }
}
