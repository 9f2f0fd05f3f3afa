/*
 * Holds one game options configuration, its display name in several languages and a deletable
 * flag; a static array caches every such asset found under the Resources GameConfigs folder.
 */
using UnityEngine;

[System.Serializable]
[CreateAssetMenu(fileName = "GameConfigAsset", menuName = "Evdevo/GameConfigAsset")]
public class GameConfigAsset : ScriptableObject
{
    public string nameEN = "Config NAME";
    public string nameFR = "";
    public string nameES = "";
    public string nameIT = "";
    public string namePL = "";
    public string namePT = "";
    public string nameRU = "";
    public string nameZH = "";

    public bool canBeDeleted = true;

    public XmlGameOptions config;

    public static GameConfigAsset[] liste;

    /// <summary>
    /// Fills liste before the first scene loads, so scene scripts can read it from the start.
    /// </summary>
    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    static void ListALL()
    {
        if(Application.isEditor) Debug.Log("OnBeforeSceneLoadRuntimeMethod - GameConfigAsset");
        liste = Resources.LoadAll<GameConfigAsset>("GameConfigs/");
    }

    /// <summary>
    /// Repeats the ListALL load to refresh liste; it is private, so only this class can call it.
    /// </summary>
    static void ReloadALL()
    {
        liste = Resources.LoadAll<GameConfigAsset>("GameConfigs/");
    }
}
