using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.UI;

/// <summary>
/// Writes the subtitle of the heaviest clip into the bound Text; the text the Text had before
/// comes back when no clip leads and when the graph ends.
/// </summary>
public class SubtitleDisplayerMixerBehaviour : PlayableBehaviour
{
    private string m_DefaultText;
    private Text m_TrackBinding;
    private bool m_FirstFrameHappened;

    public override void ProcessFrame(Playable playable, FrameData info, object playerData)
    {
        m_TrackBinding = playerData as Text;
        if (m_TrackBinding == null)
            return;

        if (!m_FirstFrameHappened)
        {
            m_DefaultText = m_TrackBinding.text;
            m_FirstFrameHappened = true;
        }

        int inputCount = playable.GetInputCount();
        float totalWeight = 0f;
        float greatestWeight = 0f;
        int currentInputs = 0;

        for (int i = 0; i < inputCount; i++)
        {
            float inputWeight = playable.GetInputWeight(i);
            ScriptPlayable<SubtitleDisplayerBehaviour> inputPlayable = (ScriptPlayable<SubtitleDisplayerBehaviour>)playable.GetInput(i);
            SubtitleDisplayerBehaviour input = inputPlayable.GetBehaviour();

            totalWeight += inputWeight;
            if (inputWeight > greatestWeight)
            {
                m_TrackBinding.text = SubtitleBanner.GetText(input.IdString, input.characterBase);
                greatestWeight = inputWeight;
            }
            if (!Mathf.Approximately(inputWeight, 0f))
                currentInputs++;
        }

        if (currentInputs != 1 && 1f - totalWeight > greatestWeight)
            m_TrackBinding.text = m_DefaultText;
    }

    public override void OnPlayableDestroy(Playable playable)
    {
        m_FirstFrameHappened = false;
        if (m_TrackBinding == null)
            return;
        m_TrackBinding.text = m_DefaultText;
    }
}
