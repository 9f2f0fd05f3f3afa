/*
 * Timeline track that holds EventCallerClip clips and builds a mixer playable running
 * EventCallerMixerBehaviour with the given number of inputs.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

[TrackColor(0.2f, 0.1f, 0.5f)]
[TrackClipType(typeof(EventCallerClip))]
public class EventCallerTrack : TrackAsset
{
    public override Playable CreateTrackMixer(PlayableGraph graph, GameObject go, int inputCount)
    {
        var scriptPlayable = ScriptPlayable<EventCallerMixerBehaviour>.Create(graph, inputCount);
        // Gives the mixer behaviour a reference back to this track asset.
        scriptPlayable.GetBehaviour().track = this;

        return scriptPlayable;
    }

    public override void GatherProperties(PlayableDirector director, IPropertyCollector driver)
    {
        base.GatherProperties(director, driver);
    }
}
