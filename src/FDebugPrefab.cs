/// <summary>
/// Content of the debug window; ActionsDebug only binds it.
/// </summary>
public class FDebugPrefab : FContentPrefab
{
}
