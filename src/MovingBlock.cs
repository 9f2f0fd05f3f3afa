/// <summary>
/// Values of LyokoGuide.blocageATT set when a warrior falls unconscious (notFrozen) and when it
/// wakes up (cannotStop_decreasing).
/// </summary>
public static class MovingBlock
{
    public const int notFrozen = 0;
    public const int cannotStop_decreasing = 1;
}
