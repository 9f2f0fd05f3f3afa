/// <summary>
/// Derives from FContentPrefab with an empty body, adding no fields or overrides.
/// </summary>
public class FSkidRegenPrefab : FContentPrefab
{
}
