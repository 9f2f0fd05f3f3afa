/// <summary>
/// The element an InteractiveEvent push tween was started for, and the completion callbacks that
/// remove it once the tween ends (as InteractiveEvent's other scopes do: up and button false, down true).
/// </summary>
public class InteractionContext
{
	public InteractiveElement ie;

	public void OnRaiseFinished() { ie.HideAndDestroy(false); }
	public void OnRaiseDone() { ie.HideAndDestroy(false); }
	public void OnLiftFinished() { ie.HideAndDestroy(false); }
	public void OnClimbFinished() { ie.HideAndDestroy(false); }
	public void OnSettleFinished() { ie.HideAndDestroy(false); }
	public void OnStopFinished() { ie.HideAndDestroy(false); }
	public void OnShiftFinished() { ie.HideAndDestroy(false); }
	public void OnLowerFinished() { ie.HideAndDestroy(true); }
	public void OnLowerDone() { ie.HideAndDestroy(true); }
	public void OnDropFinished() { ie.HideAndDestroy(true); }
	public void OnReturnFinished() { ie.HideAndDestroy(true); }
	public void OnArriveFinished() { ie.HideAndDestroy(true); }
	public void OnPressFinished() { ie.HideAndDestroy(false); }
	public void OnReleaseFinished() { ie.HideAndDestroy(false); }
	public void OnResetFinished() { ie.HideAndDestroy(false); }
}
