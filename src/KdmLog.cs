using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The record of notable kills and deaths (GameScene.kdm): each entry is who and what happened.
/// </summary>
public class KdmLog
{
    public List<string> entries = new List<string>();

    public void Log(string who, string what, object data, bool toConsole)
    {
        string entry = who + " " + what + (data != null ? " " + data : "");
        entries.Add(entry);
        if (toConsole)
        {
            Debug.Log(entry);
        }
    }
}
