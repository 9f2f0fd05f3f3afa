/*
 * Writes the current window positions as one line to windowPositions.ini in the saved game options
 * folder, replacing any earlier file; the other methods do nothing.
 */
using System.IO;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

//Recorder for Windows position
public class WindowsPosSaveManager : TxtFileRecorder
{
    public static void LoadSavedCustomGame()
    {
    }

    public static void SaveWindowPos()
    {
        StreamWriter startWriter =
            new StreamWriter(Path.Combine(XmlHandler.GetSavedGameOptionsFolder(), "windowPositions.ini"), false);
        startWriter.WriteLine(ActionsF.GetListOfWindowPositions());
        startWriter.Close();
    }

    private void Start()
    {
    }
}
