/*
 * Writes every rendered frame as a numbered PNG into a Documents subfolder, stepping game time at
 * frameRate so the sequence plays back at that speed.
 */
using UnityEngine;
using System.IO;

public class TrailerTake : MonoBehaviour
{
    string folder="";
    public int frameRate = 30;

    void Start()
    {
        Time.captureFramerate = frameRate;
        folder = Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.MyDocuments), "IFSCL_ScreenshotFolder");
        Directory.CreateDirectory(folder);
    }

    void Update()
    {
        // Frame 7 becomes shot_0007.png; past 9999 the number simply gets more digits.
        ScreenCapture.CaptureScreenshot(string.Format("{0}/shot_{1:D04}.png", folder, Time.frameCount));
    }
}
