/// <summary>
/// Supercomputer-wide switches (VarG.supercalculateurManager). HUBsystem: the hub system is on;
/// Skidbladnir entering a hub with it off (and the guide's hub variable off) waits longer.
/// </summary>
public class SupercalculateurManager
{
    public bool HUBsystem;
}
