/*
 * Runs an elevator's interior digipad panel, which shows either a list of action buttons or a
 * four-digit password entry. Display fills the button list from the requested actions. Choosing
 * lock or unlock switches the panel to password mode. Digit keys append to the passwordInputted
 * string of the linked ElevatorDisplay, and Enter hands that string to Elevator3D to lock or
 * unlock; every Enter or Escape closes the panel. LinkElevatorDisplay must run before digit or
 * Delete keys are pressed, because those paths read eDisplay without a null check, and Hide clears
 * the link again.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

#region

using IFSCL;

#endregion

public class RealInteractivePanel : MonoBehaviour
{
    /// <summary>
    /// Set by SetPasswordModeLock or SetPasswordModeUnlock; OnEnterInput compares it to choose
    /// which password test to run, so it only matters while passwordMode is true.
    /// </summary>
    public InteractivePanelActions passwordObjective;
    public bool passwordMode;
    public GameObject passwordLayout;
    public GameObject listLayout;
    public ElevatorDisplay eDisplay;
    /// <summary>
    /// A fixed pool of buttons that SetListContent relabels and rewires each time the panel is
    /// shown, instead of creating new buttons.
    /// </summary>
    private ButtonText[] textButtons;

    public Text passwordPreview;

    #region Basic

    private void Awake()
    {
        // Passing true also collects inactive children, so buttons hidden by an earlier, shorter
        // list are still found and can be reused.
        textButtons = listLayout.GetComponentsInChildren<ButtonText>(true);
        // Starts unlinked, so a display only becomes active through LinkElevatorDisplay.
        eDisplay = null;
    }

    public void Update()
    {
        // Keys are ignored while paused or restarting; Update itself only runs while the panel's
        // GameObject is active.
        if (VarG.modePause || RAZ.restarting)
        {
            return;
        }


        // Top-row and keypad digits share one call. If several digit keys go down in the same
        // frame, they append in order 0 through 9.
        if (Input.GetKeyDown(KeyCode.Alpha0) || Input.GetKeyDown(KeyCode.Keypad0))
        {
            On_Num_Input("0");
        }

        if (Input.GetKeyDown(KeyCode.Alpha1) || Input.GetKeyDown(KeyCode.Keypad1))
        {
            On_Num_Input("1");
        }

        if (Input.GetKeyDown(KeyCode.Alpha2) || Input.GetKeyDown(KeyCode.Keypad2))
        {
            On_Num_Input("2");
        }

        if (Input.GetKeyDown(KeyCode.Alpha3) || Input.GetKeyDown(KeyCode.Keypad3))
        {
            On_Num_Input("3");
        }

        if (Input.GetKeyDown(KeyCode.Alpha4) || Input.GetKeyDown(KeyCode.Keypad4))
        {
            On_Num_Input("4");
        }

        if (Input.GetKeyDown(KeyCode.Alpha5) || Input.GetKeyDown(KeyCode.Keypad5))
        {
            On_Num_Input("5");
        }

        if (Input.GetKeyDown(KeyCode.Alpha6) || Input.GetKeyDown(KeyCode.Keypad6))
        {
            On_Num_Input("6");
        }

        if (Input.GetKeyDown(KeyCode.Alpha7) || Input.GetKeyDown(KeyCode.Keypad7))
        {
            On_Num_Input("7");
        }

        if (Input.GetKeyDown(KeyCode.Alpha8) || Input.GetKeyDown(KeyCode.Keypad8))
        {
            On_Num_Input("8");
        }

        if (Input.GetKeyDown(KeyCode.Alpha9) || Input.GetKeyDown(KeyCode.Keypad9))
        {
            On_Num_Input("9");
        }

        if (Input.GetKeyDown(KeyCode.Delete))
        {
            OnDeleteInput();
        }

        if (Input.GetKeyDown(KeyCode.Return) || Input.GetKeyDown(KeyCode.KeypadEnter))
        {
            OnEnterInput();
        }

        if (Input.GetKeyDown(KeyCode.Escape))
        {
            OnEscapeInput();
        }
    }

    #endregion

    public void On_Num_Input(string num)
    {
        // Caps entry at four characters: after "1234" a fifth digit is dropped, and the preview
        // keeps showing "1234".
        if (eDisplay.passwordInputted.Length == 4)
        {
            return;
        }

        eDisplay.passwordInputted = eDisplay.passwordInputted + num;
        passwordPreview.text = eDisplay.passwordInputted;
    }

    public bool TestPasswordLock()
    {
        // A Unity object converts to false when it is unset or destroyed, so an unlinked panel
        // returns false without asking Elevator3D.
        if (eDisplay && Elevator3D.Instance.OnInteriorDigipad_TryLock(eDisplay.passwordInputted))
        {
            return true;
        }

        return false;
    }

    public bool TestPasswordUnlock()
    {
        if (eDisplay && Elevator3D.Instance.OnInteriorDigipad_TryUnlock(eDisplay.passwordInputted))
        {
            return true;
        }

        return false;
    }

    public void SetPasswordModeLock()
    {
        BanqueSonore.PlayOneShot_Sfx(BanqueSonore.Instance.elevatorDigipadInt);

        passwordObjective = InteractivePanelActions.doElevator_lock;
        passwordMode = true;
        // Swaps layouts in place without hiding the panel, so the player stays on the same panel
        // to type the code.
        passwordLayout.SetActive(true);
        listLayout.SetActive(false);

        if (eDisplay)
        {
            eDisplay.ErasePassword();
            // Clears any earlier entry before the display switches to password mode, so the
            // four-digit cap starts from empty.
            eDisplay.passwordModeEnabled = true;
        }
    }

    public void SetListContent(InteractivePanelActions[] listActions)
    {
        passwordMode = false;
        passwordLayout.SetActive(false);
        listLayout.SetActive(true);

        if (eDisplay)
        {
            eDisplay.passwordModeEnabled = false;
        }

        // Iterates over the pool, not the actions: with 7 buttons and 3 actions, buttons 0–2 are
        // wired and shown and 3–6 are hidden, and actions beyond the pool size get no button.
        for (var i = 0; i < textButtons.Length; i++)
        {
            if (i < listActions.Length)
            {
                // Buttons are reused across displays; without clearing, listeners from earlier
                // lists would stay attached and a click would also fire the old actions.
                textButtons[i].button.onClick.RemoveAllListeners();
                // The label is the localized word looked up by the enum member's name, shown in
                // upper case.
                textButtons[i].SetText(MSG.GetWord(listActions[i].ToString()).ToUpper());

                switch (listActions[i])
                {
                    // Open and close share one toggle call, so either label flips whatever the
                    // current door state is.
                    case InteractivePanelActions.doElevator_open:
                    case InteractivePanelActions.doElevator_close:
                        textButtons[i].button.onClick.AddListener(() =>
                        {
                            Elevator3D.Instance.OnInteriorDigipadAction_InvertOpenClose();
                        });
                        // A second listener closes the panel once the elevator action has been
                        // requested.
                        textButtons[i].button.onClick.AddListener(() => { Hide(); });
                        break;
                    case InteractivePanelActions.doElevator_level_0:
                        textButtons[i].button.onClick.AddListener(() =>
                        {
                            Elevator3D.Instance.OnInteriorDigipad_ChooseLevel(0);
                        });
                        textButtons[i].button.onClick.AddListener(() => { Hide(); });
                        break;
                    case InteractivePanelActions.doElevator_level_1:
                        textButtons[i].button.onClick.AddListener(() =>
                        {
                            Elevator3D.Instance.OnInteriorDigipad_ChooseLevel(1);
                        });
                        textButtons[i].button.onClick.AddListener(() => { Hide(); });
                        break;
                    case InteractivePanelActions.doElevator_level_2:
                        textButtons[i].button.onClick.AddListener(() =>
                        {
                            Elevator3D.Instance.OnInteriorDigipad_ChooseLevel(2);
                        });
                        textButtons[i].button.onClick.AddListener(() => { Hide(); });
                        break;
                    case InteractivePanelActions.doElevator_level_3:
                        textButtons[i].button.onClick.AddListener(() =>
                        {
                            Elevator3D.Instance.OnInteriorDigipad_ChooseLevel(3);
                        });
                        textButtons[i].button.onClick.AddListener(() => { Hide(); });
                        break;
                    // Lock and unlock do not hide the panel; they switch it to password entry, and
                    // OnEnterInput finishes the action.
                    case InteractivePanelActions.doElevator_lock:
                        textButtons[i].button.onClick.AddListener(() => { SetPasswordModeLock(); });
                        break;
                    case InteractivePanelActions.doElevator_unlock:
                        textButtons[i].button.onClick.AddListener(() =>
                        {
                            SetPasswordModeUnlock();
                        });
                        break;
                }

                textButtons[i].gameObject.SetActive(true);
            }
            else
            {
                textButtons[i].gameObject.SetActive(false);
            }
        }
    }

    public void Display(InteractivePanelActions[] listActions)
    {
        gameObject.SetActive(true);
        // Resets the preview on every show, so digits from a previous session are not displayed.
        passwordPreview.text = "----";
        SetListContent(listActions);
        RealPlayerParameters.OnDisplayInteractivePanel();
    }

    public void SetPasswordModeUnlock()
    {
        BanqueSonore.PlayOneShot_Sfx(BanqueSonore.Instance.elevatorDigipadInt);

        passwordObjective = InteractivePanelActions.doElevator_unlock;
        passwordMode = true;
        passwordLayout.SetActive(true);
        listLayout.SetActive(false);

        if (eDisplay)
        {
            eDisplay.ErasePassword();
            eDisplay.passwordModeEnabled = true;
        }
    }

    public void Hide()
    {
        // After unlinking, both password tests return false until LinkElevatorDisplay is called
        // again.
        eDisplay = null;
        gameObject.SetActive(false);
        RealPlayerParameters.OnHideInteractivePanel();
    }

    public void OnDeleteInput()
    {
        if (eDisplay.passwordInputted.Length > 0)
        {
            // Drops the last character, so "123" becomes "12"; an empty entry is left unchanged.
            eDisplay.passwordInputted = eDisplay.passwordInputted.Remove(eDisplay.passwordInputted.Length - 1, 1);
        }
    }

    public void OnEnterInput()
    {
        // Every branch ends in Hide: a correct code performs the lock or unlock first, while a
        // wrong code, or Enter in list mode, just closes the panel.
        if (passwordMode)
        {
            if (passwordObjective == InteractivePanelActions.doElevator_lock && TestPasswordLock())
            {
                Elevator3D.Instance.DoLock();
                Hide();
                return;
            }

            if (passwordObjective == InteractivePanelActions.doElevator_unlock && TestPasswordUnlock())
            {
                Elevator3D.Instance.DoUnLock();
                Hide();
                return;
            }

            Hide();
        }
        else
        {
            Hide();
        }
    }

    public void OnEscapeInput()
    {
        Debug.Log("OnEscapeInput");
        Hide();
    }

    public void LinkElevatorDisplay(ElevatorDisplay _eDisplay)
    {
        // Needed before any digit or Delete input, and again after each Hide, because Hide clears
        // this link.
        eDisplay = _eDisplay;
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void __BB_OBFUSCATOR_58(InteractivePanelActions[] listActions) { Display(listActions); }
    public void __BB_OBFUSCATOR_60(InteractivePanelActions[] listActions) { Display(listActions); }
    /// <summary>
    /// Lets callers link the elevator display under this name, in the same way as
    /// LinkElevatorDisplay.
    /// </summary>
    public void __BB_OBFUSCATOR_68(ElevatorDisplay _eDisplay) { LinkElevatorDisplay(_eDisplay); }
}
