/// <summary>
/// Interactive element that, when clicked, calls CallIndispoPopup on the shared RealWorldCanvas
/// instance; also holds a Scanographe3D reference.
/// </summary>
public class ScannerMasterBox : InteractiveElement
{
	public Scanographe3D scanographe;

	public override void OnClick()
	{
		RealWorldCanvas.instance.CallIndispoPopup();
	}
}
