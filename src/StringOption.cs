/*
 * Holds a named string option with a starting value that ResetValue restores; the constructor
 * passes each instance to AddMany on the static game or settings list according to its levelable
 * type, and other types go to neither.
 */
using System.Collections.Generic;
using System.Diagnostics;
using Debug = UnityEngine.Debug;

public class StringOption
{
    public StringOption(LevelableType lTypeX, string newNom, string initialChoice = "", bool hasNONEValue = false)
    {
        nom = newNom;
        hasNoneValue = hasNONEValue;
        initialValue = initialChoice;
        currentValue = initialChoice;

        if(lTypeX == LevelableType.game)
        {
            listeGame.AddMany(this);
        }
        if (lTypeX == LevelableType.setting)
        {
            listeSettings.AddMany(this);
        }
    }

    public void ResetValue()
    {
        currentValue = initialValue;
    }

    public string ToValue()
    {
        // When the none flag is set, the stored value is ignored and an empty string is returned.
        if (hasNoneValue)
        { return ""; }

        return currentValue;
    }

    public string currentValue = "";
    string initialValue = "";

    public bool hasNoneValue = true;

    public string nom = "";

    public static List<StringOption> listeGame = new List<StringOption>() { };
    public static List<StringOption> listeSettings = new List<StringOption>() { };

}
