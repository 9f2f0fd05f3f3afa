/*
 * Timeline mixer that shows the subtitle of the heaviest-weighted input clip in the bound Text
 * each frame. The static `latest` event stops the same clip from being re-applied every frame. It
 * is released once that clip stops being strongest, so the clip can fire again later. The Text's
 * initial content is captured on the first frame and restored when no clip dominates or the
 * playable is destroyed.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.UI;

public class VoiceSwitcherMixerBehaviour : PlayableBehaviour
{
    private string m_DefaultText;
    public UnityEngine.Timeline.TrackAsset track;
    private static CineEvent latest;
    private Text m_TrackBinding;
    private bool m_FirstFrameHappened;

    public override void ProcessFrame(Playable playable, FrameData info, object playerData)
    {
        m_TrackBinding = playerData as Text;

        if (m_TrackBinding == null)
            return;

        if (!m_FirstFrameHappened)
        {
            // Captured only once, so later restores return the pre-timeline text rather than a
            // subtitle.
            m_DefaultText = m_TrackBinding.text;
            m_FirstFrameHappened = true;
        }

        int inputCount = playable.GetInputCount();

        float currentInputsWeight = 0;
        float largestWeight = 0;
        int joker = 0;
        VoiceSwitcherBehaviour strongest = null;

        // setting muted doesn't triggers ProccesFrame.
        if (track.muted)
            return;

        for (int i = 0; i < inputCount; i++)
        {
            float inputWeight = playable.GetInputWeight(i);
            ScriptPlayable<VoiceSwitcherBehaviour> inputPlayable = (ScriptPlayable<VoiceSwitcherBehaviour>)playable.GetInput(i);
            VoiceSwitcherBehaviour input = inputPlayable.GetBehaviour();

            currentInputsWeight += inputWeight;

            // Strict comparison lets the earlier input win ties; with all weights zero,
            // `strongest` stays null.
            if (inputWeight > largestWeight)
            {
                strongest = input;
                largestWeight = inputWeight;
            }
            else
            {
                // Releasing the event here lets this clip re-execute when it becomes strongest
                // again.
                if (latest == input.cineVoiceEvent)
                    latest = null;
            }

            if (!Mathf.Approximately(inputWeight, 0f))
                joker++;
        }

        if (strongest != null && latest != strongest.cineVoiceEvent)
        {
            if (strongest.cineVoiceEvent.cType == CineEventType.callVoice || strongest.cineVoiceEvent.cType == CineEventType.callVoiceReverb)
            {
                // Drops the sound name's last three characters, so names shorter than three throw;
                // e.g. "abcdef" becomes key "abc".
                m_TrackBinding.text = SubtitleBanner.GetText(strongest.cineVoiceEvent.valueSound.name.Substring(0, strongest.cineVoiceEvent.valueSound.name.Length - 3), strongest.cineVoiceEvent.characterBase);
            }
            if (strongest.cineVoiceEvent.cType == CineEventType.callSubtitleOnly)
            {
                m_TrackBinding.text = SubtitleBanner.GetText(strongest.cineVoiceEvent.valueString, strongest.cineVoiceEvent.characterBase);
            }
            latest = strongest.cineVoiceEvent;
            if (Application.isPlaying)
                strongest.cineVoiceEvent.Execute();
        }

        // A lone fading clip (`joker` 1) keeps its text. With clips at 0.2 and 0.1, 1 - 0.3 = 0.7
        // > 0.2 restores the default.
        if (joker != 1)
        {
            // Clearing the title
            if (1 - currentInputsWeight > largestWeight)
                m_TrackBinding.text = m_DefaultText;
        }
    }

    public override void OnPlayableDestroy(Playable playable)
    {
        // Reset so a rebuilt graph recaptures the default text.
        m_FirstFrameHappened = false;

        if (m_TrackBinding == null)
            return;

        m_TrackBinding.text = m_DefaultText;
    }
}
