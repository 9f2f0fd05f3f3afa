/// <summary>
/// The string hash a compiled string switch branches on (32-bit FNV-1a over the UTF-16 chars);
/// each case then compares the full text.
/// </summary>
public static class gc
{
    public static uint ComputeStringHash(string s)
    {
        uint hash = 2166136261u;
        if (s != null)
        {
            for (int i = 0; i < s.Length; i++)
            {
                hash = (s[i] ^ hash) * 16777619u;
            }
        }
        return hash;
    }
}
