using System;
using UnityEngine;
using UnityEngine.Playables;

/// <summary>
/// Holds the voice event of one voice switcher clip; the mixer reads it to show its subtitle and run it.
/// </summary>
[Serializable]
public class VoiceSwitcherBehaviour : PlayableBehaviour
{
    public CineEvent cineVoiceEvent;
}
