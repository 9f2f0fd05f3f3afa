/// <summary>
/// Subclasses FContentPrefab without adding members, so it inherits all behavior unchanged.
/// </summary>
public class FSkidGaragePrefab : FContentPrefab
{
}
