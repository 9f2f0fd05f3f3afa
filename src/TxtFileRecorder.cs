/*
 * Static helpers turn a Territoire, a bool or a LyokoGuerrier into short text: its nom, "1" or
 * "0", or "null" when missing.
 */
using UnityEngine;
using System;

public class TxtFileRecorder : MonoBehaviour
{
    public static string ToString (UnityEngine.Object a)
    {
        // The exact type must match, so a subclass of Territoire or any other object gives "null".
        if (a != null && a.GetType () == typeof (Territoire))
        {
            return (a as Territoire).nom;
        }
        return "null";
    }
    public static string ToString (bool a)
    {
        if (a)
        {
            return "1";
        }
        return "0";
    }
    public static string ToString (LyokoGuerrier lg)
    {
        if (lg != null)
        {
            return lg.nom;
        }
        return "null";
    }
}
