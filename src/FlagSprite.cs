/*
 * Flag sprites are assets named by nom; before the first scene loads, all of them under the
 * Resources folder are loaded into a shared array, which Get scans for an exact name, returning
 * null if none matches.
 */
using UnityEngine;
using RuntimeInitializeLoadType = UnityEngine.RuntimeInitializeLoadType;

public class FlagSprite : ScriptableObject
{
    public Sprite sprite;
    public string nom;
    public static FlagSprite[] loadedFlags;

    public static FlagSprite Get(string NOM)
    {
        foreach (FlagSprite flag in loadedFlags)
            if (flag.nom == NOM)
                return flag;
        return null;
    }

    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    private static void OnBeforeSceneLoadRuntimeMethod()
    {
        if (UnityEngine.Application.isEditor)
            UnityEngine.Debug.Log("OnBeforeSceneLoadRuntimeMethod - Flags");
        loadedFlags = Resources.LoadAll<FlagSprite>("DatabaseRef/flagSprites/");
        if (loadedFlags == null)
            UnityEngine.Debug.LogError("Flag sprites cannot be found");
    }
}
