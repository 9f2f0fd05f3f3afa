/// <summary>
/// Step of a death evaporation effect; zero starts it from its beginning.
/// </summary>
public enum DyingStep
{
    zero
}
