/*
 * Forwards UI events to ActionsF.liaison. Each public handler makes exactly one call and keeps no
 * state. The handlers differ only in name, so the press, click, tap, select and trigger variants
 * all reach five actions: UpdateState, OpenRoom, ClearState, RefreshState and ToggleState.
 */
using UnityEngine;
using UnityEngine.UI;

public class FLiaisonPrefab : FContentPrefab
{
    public Text enigma;
    public Text enigmaTitle;
    public Text enigma2;
    public Text enigmaTitle2;

    public Image enigmaLock;
    public Image enigmaLock2;
    public Sprite enigmaLockYellow;
    public Sprite enigmaLockGreen;

    public GameObject circlePress;

    public GameObject BGgreen;
    public GameObject BGgreen2;

    public void OnUpdatePressed()
    {
        // ActionsF.liaison is looked up each time a handler runs, so it must be available when the
        // event fires.
        ActionsF.liaison.UpdateState();
    }

    public void OnOpenPressed()
    {
        ActionsF.liaison.OpenRoom();
    }

    public void OnClearPressed()
    {
        ActionsF.liaison.ClearState();
    }

    public void OnUpdateClicked()
    {
        ActionsF.liaison.UpdateState();
    }

    public void OnOpenClicked()
    {
        ActionsF.liaison.OpenRoom();
    }

    public void OnClearClicked()
    {
        ActionsF.liaison.ClearState();
    }

    public void OnRefreshPressed()
    {
        ActionsF.liaison.RefreshState();
    }

    public void OnUpdateTapped()
    {
        ActionsF.liaison.UpdateState();
    }

    public void OnUpdateSelected()
    {
        ActionsF.liaison.UpdateState();
    }

    public void OnRefreshClicked()
    {
        ActionsF.liaison.RefreshState();
    }

    /// <summary>
    /// Calls OpenRoom, the same action as OnOpenPressed, OnOpenClicked and OnOpenTapped.
    /// </summary>
    public void DoPressCircle()
    {
        ActionsF.liaison.OpenRoom();
    }

    public void OnTogglePressed()
    {
        ActionsF.liaison.ToggleState();
    }

    public void OnUpdateTriggered()
    {
        ActionsF.liaison.UpdateState();
    }

    public void OnOpenTapped()
    {
        ActionsF.liaison.OpenRoom();
    }

    public void OnToggleClicked()
    {
        ActionsF.liaison.ToggleState();
    }

    public void OnClearTapped()
    {
        ActionsF.liaison.ClearState();
    }

    public void OnToggleTapped()
    {
        // OnTogglePressed, OnToggleClicked and OnToggleTapped all share ToggleState, so two events
        // make two ToggleState calls.
        ActionsF.liaison.ToggleState();
    }
}
