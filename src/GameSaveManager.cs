/*
 * Calls XmlHandler.SauvegarderGameOptions, then writes the string from
 * LyokoGuerrierUtilities.SaveAll to gamedata.xml in the save-game folder.
 */
using UnityEngine;
using System.IO;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

public class GameSaveManager : TxtFileRecorder
{
    void Start()
    {
    }
    public static void SaveCustomGame()
    {
        XmlHandler.SauvegarderGameOptions(workOnInstance: true);
        // With append false, any existing gamedata.xml is overwritten instead of extended.
        StreamWriter streamWriter = new StreamWriter(Path.Combine(XmlHandler.GetSaveGameFolder(), "gamedata.xml"), append: false);
        streamWriter.WriteLine(LyokoGuerrierUtilities.SaveAll());
        streamWriter.Close();
    }
    public static void LoadSavedCustomGame()
    {
    }
}
