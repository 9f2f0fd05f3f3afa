/// <summary>
/// Declares no members; everything it has comes from FContentPrefab.
/// </summary>
public class FVideoCdPrefab : FContentPrefab
{
}
