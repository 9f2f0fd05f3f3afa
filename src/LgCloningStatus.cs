/// <summary>
/// Values of ActionsClonageLG.cloneStatus: 0 while there is no clone.
/// </summary>
public static class LgCloningStatus
{
    public const int noClone = 0;
}
