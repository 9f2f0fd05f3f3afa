using System.Collections.Generic;

public static class ListExtenstions
{
    /// <summary>Appends the elements to the list in the order given, nulls included.</summary>
    public static void AddMany<T>(this List<T> list, params T[] elements)
    {
        list.AddRange(elements);
    }
}
