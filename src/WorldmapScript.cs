/// <summary>
/// The world map's shared values. DEFAULT_COUNTRY is the country id given where no continent is
/// chosen (VarG's country list for Continent.none): the home country, France, a row of the
/// Countries sheet.
/// </summary>
public static class WorldmapScript
{
    public const string DEFAULT_COUNTRY = "france";
}
