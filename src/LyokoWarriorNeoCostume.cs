/// <summary>The mesh slots of LG_3dSwap.SetLyokoModel (meshNum) a warrior's costume is shown in.</summary>
public static class LyokoWarriorNeoCostume
{
	/// <summary>The main slot, LG_3dSwap's default meshNum.</summary>
	public const int casual = 1;
}
