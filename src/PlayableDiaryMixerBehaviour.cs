using UnityEngine;
using UnityEngine.Playables;

/// <summary>
/// A behaviour that is attached to a playable
/// </summary>
public class PlayableDiaryMixerBehaviour : PlayableBehaviour
{
    
    /// <summary>
    /// Stores no value; the method bodies never read or write it.
    /// </summary>
    private string m_DefaultText;
    
    /// <summary>
    /// Static, so every instance of this mixer shares one value across all diary tracks.
    /// </summary>
    private static DiaryFile latest;

    private VideoFranz3D m_TrackBinding;

    private bool m_FirstFrameHappened;

    // NOTE: This function is called at runtime and edit time. Keep that in mind when setting the values of properties.
    public override void ProcessFrame(Playable playable, FrameData info, object playerData)
    {
        // Re-read each frame because the track binding can change between frames; anything other
        // than a VideoFranz3D ends processing.
        m_TrackBinding = playerData as VideoFranz3D;

        if (m_TrackBinding == null)
            return;

        if (!m_FirstFrameHappened)
            m_FirstFrameHappened = true;

        int inputCount = playable.GetInputCount();

        float blendSum = 0f;
        float greatestWeight = 0f;
        int currentInputs = 0;
        
        for (int i = 0; i < inputCount; i++)
        {
            float inputWeight = playable.GetInputWeight(i);
            ScriptPlayable<PlayableDiaryBehaviour> inputPlayable = (ScriptPlayable<PlayableDiaryBehaviour>)playable.GetInput(i);

            PlayableDiaryBehaviour input = inputPlayable.GetBehaviour();

            blendSum += inputWeight;

            // Strictly greater, so on a tie the earlier input keeps the entry; OnEnteringDiaryFile
            // can fire several times in one frame as greater weights appear.
            if (inputWeight > greatestWeight)
            {
                if (latest != input.diaryFile)
                {
                    latest = input.diaryFile;
                }

                greatestWeight = inputWeight;
                m_TrackBinding.OnEnteringDiaryFile(input.diaryFile);
            }
            else if (latest == input.diaryFile)
                latest = null;

            // Counts the inputs that currently have a non-zero weight.
            if (!Mathf.Approximately(inputWeight, 0f))
                ++currentInputs;
        }


        // If not exactly one diary clip is active and the remaining weight dominates, leave the diary file.
        if (currentInputs != 1 && 1f - blendSum > greatestWeight)
            m_TrackBinding.OnExitingDiaryFile();
    }

    public override void OnPlayableDestroy(Playable playable)
    {
        m_FirstFrameHappened = false;
    }
}
