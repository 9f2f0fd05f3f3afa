/*
 * Holds one news record whose public fields JsonUtility fills from matching keys in the given JSON
 * text.
 */
using UnityEngine;

[System.Serializable]
public class JsonObject
{
    public string id;
    public string numVersion;
    public string newsType;
    public string urlEN;
    public string urlFR;

    public static JsonObject CreateFromJSON(string jsonString)
    {
        return JsonUtility.FromJson<JsonObject>(jsonString);
    }
}
