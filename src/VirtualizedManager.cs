/// <summary>
/// Names of the virtualised warriors' graphics: a warrior's body miniature sprite is this prefix
/// followed by its costume name (GameScene.GetLgBodyMiniature).
/// </summary>
public static class VirtualizedManager
{
    public static string miniLGgraphPrefix = "miniLG_";
}
