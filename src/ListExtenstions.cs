using System.Collections.Generic;

/// <summary>
/// AddMany: appends several items to a list in one call (used to register windows and to fill
/// lists of names).
/// </summary>
public static class ListExtenstions
{
	public static void AddMany<T>(this List<T> list, params T[] items)
	{
		list.AddRange(items);
	}
}
