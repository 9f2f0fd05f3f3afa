/*
 * Each timeline frame, mixes the diary clips on one track by their blend weights and drives the
 * bound VideoFranz3D. Inputs that raise the running maximum weight trigger an enter call, and an
 * exit call follows when unblended weight outweighs the strongest clip.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;

public class PlayableDiaryXMixerBehaviour : PlayableBehaviour
{
    /// <summary>
    /// Static, so every mixer instance shares it.
    /// </summary>
    static DiaryFile latest;
    VideoFranz3D trackBinding;

    public TrackAsset track;

    // Called for each frame of the timeline while it's running.
    public override void ProcessFrame(Playable playable, FrameData info, object playerData)
    {
        trackBinding = playerData as VideoFranz3D;

        if (track.muted)
            return;
        if (!trackBinding)
            return;
        
        
        int inputCount = playable.GetInputCount(); //get the number of all clips on this track

        
        float maxWeight = 0;
        float totalWeight = 0;
        int currentInputs = 0;
        for (int i = 0; i < inputCount; i++)
        {
            float _weight = playable.GetInputWeight(i);
            ScriptPlayable<PlayableDiaryXBehaviour> inputPlayable = (ScriptPlayable<PlayableDiaryXBehaviour>)playable.GetInput(i);
            PlayableDiaryXBehaviour input = inputPlayable.GetBehaviour();

            totalWeight += _weight;

            // Strict comparison: with weights 0.3 then 0.7, the enter call fires twice in one
            // frame, and ties keep the earlier clip.
            if (_weight > maxWeight)
            {
                latest = input.diaryFile;
                maxWeight = _weight;
                trackBinding.OnEnteringDiaryFile(input.diaryFile);
            }
            else
            {
                if (latest == input.diaryFile)
                    latest = null;
            }

            if (!Mathf.Approximately(_weight, 0f))
                currentInputs++;
        }

        // With no active clips, 1 - 0 > 0 exits. With clips at 0.3 and 0.2, 0.5 > 0.3 also exits.
        if (currentInputs != 1 && 1f - totalWeight > maxWeight)
        {
            trackBinding.OnExitingDiaryFile();
        }
    }
}
