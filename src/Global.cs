/// <summary>
/// Game-wide constants the code reads by name.
/// </summary>
public static class Global
{
    /// <summary>
    /// Seconds a Carthage appear point stays activated while a monster appears there
    /// (LyokoGuide.CoroutineAnimApparition); the same as the guides' default fade (FadeAll).
    /// </summary>
    public const float MONSTER_APPEARANCE_DURATION = 2f;
}
