/// <summary>
/// Tracks which ActionsF window holds keyboard focus in one static field. Each check drops focus
/// from a window that has closed or cannot take focus, keeps focus on an open holder, and picks a
/// new holder when none exists. Tab moves focus through FocusNext, and shortcuts run only on the
/// current holder.
/// </summary>
public class FenetreFocusManager
{
    private static ActionsF currentKeyboardFocus;

    public static void CheckFocusStatus()
    {
        if (currentKeyboardFocus != null)
        {
            // The debug window keeps focus even when IsOpen reports it closed, but any window
            // whose canDoKeyboardFocus is false loses focus.
            if ((!currentKeyboardFocus.IsOpen(false) && currentKeyboardFocus != ActionsF.debug) || !currentKeyboardFocus.canDoKeyboardFocus)
            {
                ActionsF.KillAllKeyboardFocus();
            }
        }
        if (currentKeyboardFocus != null)
        {
            if (currentKeyboardFocus.IsOpen(false))
            {
                currentKeyboardFocus.KeepKeyboardFocus();
            }
        }

        if (UnityEngine.Input.GetKeyDown(UnityEngine.KeyCode.Tab)) // Shortcut
        {
            // Tab does nothing while the firewall holds focus, the bug report overlay is visible,
            // or the game is paused.
            if (currentKeyboardFocus != ActionsF.firewall && !ReadmeOverlay.IsReportBugVisible() && !IFSCL.VarG.modePause)
            {
                FocusNext();
            }
        }
        else if (currentKeyboardFocus == null && !RealPlayerParameters.instance.fpsController.enabled)
        {
            // Order of priority: debug for a bug report, then a blocking firewall, then an open
            // terminal, then the next window.
            if (ReadmeOverlay.IsReportBugVisible())
            {
                ActionsF.debug.GiveKeyboardFocus();
            }
            else if (ActionsF.firewall.bloquage)
            {
                ActionsF.firewall.GiveKeyboardFocus();
            }
            else if (ActionsF.terminal.IsOpen(false))
            {
                ActionsF.terminal.GiveKeyboardFocus();
            }
            else
            {
                FocusNext();
            }
        }
    }

    public static void FocusNext()
    {
        // An open terminal takes focus first when nothing holds it.
        if (currentKeyboardFocus == null && ActionsF.terminal.IsOpen(false))
        {
            ActionsF.terminal.GiveKeyboardFocus();
            return;
        }
        ActionsF.GiveFocus();
    }

    public static void ShortcutsTrigger()
    {
        if (currentKeyboardFocus != null)
        {
            currentKeyboardFocus.DoKeyboardShortcuts();
        }
    }

    public static void SetCurrent(ActionsF action)
    {
        currentKeyboardFocus = action;
    }

    public static ActionsF GetCurrent()
    {
        return currentKeyboardFocus;
    }

	// Other names its callers use for the members above.
	public static ActionsF GetLast() { return GetCurrent(); }

	// Other names its callers use for the members above.
	public static void AffichageForFastUpdate() { CheckFocusStatus(); }
	public static void AffichageForSlowUpdate() { ShortcutsTrigger(); }
}
