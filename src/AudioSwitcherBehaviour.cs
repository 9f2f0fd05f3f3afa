/*
 * Timeline playable data holder with an audio clip, a text string and a CineEvent; creation does
 * nothing.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;

[Serializable]
public class AudioSwitcherBehaviour : PlayableBehaviour {
    public AudioClip AudioClip;
    public string text;
    public CineEvent cineVoiceEvent;

    public override void OnPlayableCreate(Playable playable) {
    }

}
