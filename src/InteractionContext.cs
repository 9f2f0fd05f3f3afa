/// <summary>
/// Holds the element of one interaction for the callbacks that run when its press tween ends
/// (the copies of InteractiveEvent.HandleInteraction create one per call). Each callback sends
/// the elevator box the follow-up that the button's case sends in InteractiveEvent: the up button
/// sends the player's current level, the down and outside buttons send level 0.
/// </summary>
public class InteractionContext
{
    public InteractiveElement ie;

    private void PushBoxUpDone() { Elevator3D.Instance.PushBoxAction(false, RealPlayerParameters.instance.GetCurrentLevel()); }
    private void PushBoxDone() { Elevator3D.Instance.PushBoxAction(false, 0); }

    public void OnRaiseFinished() { PushBoxUpDone(); }
    public void OnRaiseDone() { PushBoxUpDone(); }
    public void OnLiftFinished() { PushBoxUpDone(); }
    public void OnClimbFinished() { PushBoxUpDone(); }
    public void OnSettleFinished() { PushBoxUpDone(); }
    public void OnStopFinished() { PushBoxUpDone(); }
    public void OnShiftFinished() { PushBoxUpDone(); }
    public void OnLowerFinished() { PushBoxDone(); }
    public void OnLowerDone() { PushBoxDone(); }
    public void OnDropFinished() { PushBoxDone(); }
    public void OnReturnFinished() { PushBoxDone(); }
    public void OnArriveFinished() { PushBoxDone(); }
    public void OnPressFinished() { PushBoxDone(); }
    public void OnReleaseFinished() { PushBoxDone(); }
    public void OnResetFinished() { PushBoxDone(); }
}
