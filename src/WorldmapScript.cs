/// <summary>
/// The world map's settings: the country used when a continent gives none (VarG's country lists).
/// </summary>
public static class WorldmapScript
{
    public const string DEFAULT_COUNTRY = "france";
}
