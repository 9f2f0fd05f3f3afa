using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

public class EventCallerMixerBehaviour : PlayableBehaviour
{
    /// <summary>
    /// Must be assigned before frames run, since ProcessFrame reads its mute state without a null
    /// check.
    /// </summary>
    public TrackAsset track;

    /// <summary>
    /// The event fired last; comparing against it makes an event execute once per stretch of
    /// dominance, not every frame.
    /// </summary>
    CineEvent latest;
    bool m_FirstFrameHappened;

    // ReSharper disable once RedundantOverriddenMember
    public override void ProcessFrame(Playable playable, FrameData info, object playerData)
    {
        if (!m_FirstFrameHappened)
        {
            m_FirstFrameHappened = true;
        }

        int inputCount = playable.GetInputCount();
        float greater = 0;
        float greaterWeight = 0;
        int totalWeight = 0;
        EventCallerBehaviour strongest = null;

        // When muted, the method exits before latest is read or changed.
        if (track.muted)
        {
            return;
        }
        
        for (int i = 0; i < inputCount; i ++)
        {
           float inputWeight = playable.GetInputWeight(i);
            // The cast assumes every input is an EventCallerBehaviour script playable.
            ScriptPlayable<EventCallerBehaviour> inputPlayable = (ScriptPlayable<EventCallerBehaviour>) playable.GetInput(i);
            EventCallerBehaviour input = inputPlayable.GetBehaviour();
            
            
            greater += inputWeight;

            // Strict comparison starting from zero means a zero-weight input never becomes
            // strongest, and on ties the earlier input wins.
            if (inputWeight > greaterWeight)
            {
                strongest = input;
                greaterWeight = inputWeight;
            }
            else
            {
                // Clearing latest here lets this event fire again when its input regains the lead.
                if (latest == input.cineEvent)
                {
                    latest = null;
                }
            }
            
            if (!Mathf.Approximately (inputWeight, 0f))
                totalWeight++;
        }

        // Example: A at weight 1 fires; blending to A 0.4, B 0.6 fires B; A back at 1 fires A
        // again.
        if (strongest != null && latest != strongest.cineEvent)
        {
            latest = strongest.cineEvent;

            // Outside play mode latest still updates, but the event is not run.
            if (Application.isPlaying)
            {
                strongest.cineEvent.Execute();
            }
        }
    }

    public override void OnPlayableDestroy(Playable playable)
    {
        m_FirstFrameHappened = false;
    }
}
