/*
 * Broadcasts one command to a list of UpperButton components. Each public method walks buttons in
 * list order and calls the same-named UpperButton method on each entry. Nothing here checks a
 * button's state before forwarding the call. The only other state is a CanvasGroup that Awake
 * fetches from this GameObject.
 */
using System.Collections.Generic;
using UnityEngine;

public class InterfaceBoutonsHaut : MonoBehaviour
{
    /// <summary>
    /// Awake overwrites this with the CanvasGroup on the same GameObject, so a value set in the
    /// Inspector is replaced. It becomes null when that GameObject has no CanvasGroup.
    /// </summary>
    public CanvasGroup canvasGroup;

    /// <summary>
    /// Every broadcast method below iterates this list. An empty list makes each call do nothing. A
    /// null entry throws NullReferenceException when reached, leaving earlier buttons updated and
    /// later ones untouched.
    /// </summary>
    public List<UpperButton> buttons = new List<UpperButton>();

    /// <summary>
    /// Buttons are visited in list order in every method, so if one button's handler relies on
    /// another having already run, their positions in the list decide the outcome.
    /// </summary>
    public void ScreenshotOnAll()
    {
        // If a button's handler adds to or removes from buttons during this loop, List's
        // enumerator throws InvalidOperationException on the next MoveNext. This holds for every
        // loop in this class.
        using (List<UpperButton>.Enumerator enumerator = this.buttons.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                enumerator.Current.ScreenshotOn();
            }
        }
    }

    public void StateGuideAll()
    {
        using (List<UpperButton>.Enumerator enumerator = this.buttons.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                enumerator.Current.stateGuide();
            }
        }
    }

    public void DeactiverAll()
    {
        using (List<UpperButton>.Enumerator enumerator = this.buttons.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                enumerator.Current.Deactiver();
            }
        }
    }

    public void DuplicationAll()
    {
        using (List<UpperButton>.Enumerator enumerator = this.buttons.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                enumerator.Current.Duplication();
            }
        }
    }

    public void PositionAll()
    {
        using (List<UpperButton>.Enumerator enumerator = this.buttons.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                enumerator.Current.position();
            }
        }
    }

    public void ChangeEffectAll()
    {
        using (List<UpperButton>.Enumerator enumerator = this.buttons.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                enumerator.Current.ChangeEffect();
            }
        }
    }

    public void StopClockStateAll()
    {
        using (List<UpperButton>.Enumerator enumerator = this.buttons.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                enumerator.Current.StopClockState();
            }
        }
    }

    public void BrouilliardAll()
    {
        using (List<UpperButton>.Enumerator enumerator = this.buttons.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                enumerator.Current.Brouilliard();
            }
        }
    }

    public void HUDAll()
    {
        using (List<UpperButton>.Enumerator enumerator = this.buttons.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                enumerator.Current.HUD();
            }
        }
    }

    public void CharacterModeAll()
    {
        using (List<UpperButton>.Enumerator enumerator = this.buttons.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                enumerator.Current.CharacterMode();
            }
        }
    }

    public void RewindClockStateAll()
    {
        using (List<UpperButton>.Enumerator enumerator = this.buttons.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                enumerator.Current.RewindClockState();
            }
        }
    }

    public void ReplayAll()
    {
        using (List<UpperButton>.Enumerator enumerator = this.buttons.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                enumerator.Current.Replay();
            }
        }
    }

    public void MissionPanelAll()
    {
        using (List<UpperButton>.Enumerator enumerator = this.buttons.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                enumerator.Current.MissionPanel();
            }
        }
    }

    /// <summary>
    /// Runs the same loop as RewindClockStateAll, so calling both rewinds each button twice.
    /// </summary>
    public void RewindClockStates()
    {
        using (List<UpperButton>.Enumerator enumerator = this.buttons.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                enumerator.Current.RewindClockState();
            }
        }
    }

    public void ReportAll()
    {
        using (List<UpperButton>.Enumerator enumerator = this.buttons.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                enumerator.Current.Report();
            }
        }
    }

    /// <summary>
    /// Runs when the component loads, so canvasGroup is set before the usual Start and Update
    /// callbacks. Broadcast calls made earlier still work, since none of them read canvasGroup.
    /// </summary>
    private void Awake()
    {
        this.canvasGroup = base.GetComponent<CanvasGroup>();
    }

    public void TouchModeAll()
    {
        using (List<UpperButton>.Enumerator enumerator = this.buttons.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                enumerator.Current.TouchMode();
            }
        }
    }

    public void MajNameAll()
    {
        using (List<UpperButton>.Enumerator enumerator = this.buttons.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                enumerator.Current.MajName();
            }
        }
    }

    /// <summary>
    /// Same loop as DeactiverAll; either name calls Deactiver on each button in list order.
    /// </summary>
    public void DeactiverButtons()
    {
        using (List<UpperButton>.Enumerator enumerator = this.buttons.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                enumerator.Current.Deactiver();
            }
        }
    }

    /// <summary>
    /// Same loop as MajNameAll; either name calls MajName on each button in list order.
    /// </summary>
    public void MajNames()
    {
        using (List<UpperButton>.Enumerator enumerator = this.buttons.GetEnumerator())
        {
            while (enumerator.MoveNext())
            {
                enumerator.Current.MajName();
            }
        }
    }
}
