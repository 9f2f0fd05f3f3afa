/*
 * Timeline playable behaviour that carries a subtitle id string and a character reference,
 * serialized with its clip; creation adds no setup.
 */
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using UnityEngine.Audio;
using UnityEngine.SceneManagement;

using DG.Tweening;

[System.Serializable]
public class SubtitleDisplayerBehaviour : PlayableBehaviour
{
    public string IdString;
    public CharacterBase characterBase;



    public override void OnPlayableCreate(Playable playable)
    {

    }
}
