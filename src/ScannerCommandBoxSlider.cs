/// <summary>
/// Interactive element whose Start override only runs the base InteractiveElement start-up, adding
/// no behavior of its own.
/// </summary>
public class ScannerCommandBoxSlider : InteractiveElement
{
	public override void Start()
	{
		base.Start();
	}
}
