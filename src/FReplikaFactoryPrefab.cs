/// <summary>
/// Declares no members of its own, so it behaves exactly like FContentPrefab.
/// </summary>
public class FReplikaFactoryPrefab : FContentPrefab {
}
