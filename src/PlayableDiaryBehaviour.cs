using System;
using UnityEngine.Playables;

/// <summary>
/// The diary file a clip of the diary track stands for.
/// </summary>
[Serializable]
public class PlayableDiaryBehaviour : PlayableBehaviour
{
    public DiaryFile diaryFile;
}
