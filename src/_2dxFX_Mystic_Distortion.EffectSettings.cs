/*
 * Holds the tunable values for a distortion effect: alpha, pitch, offsets, distances, wave phases
 * and autoplay speeds, each hidden from the default inspector and given a slider range, while
 * Start clears ShaderChange to 0.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_Mystic_Distortion : MonoBehaviour
{
  /// <summary>
  /// Runs once when the component starts, before its first frame update.
  /// </summary>
  private void Start() => this.ShaderChange = 0;

  [HideInInspector]
  public bool ActiveChange = true;
  private string shader = "2DxFX/Standard/Mystic_Distortion";
  [Range(0.0f, 1f)]
  [HideInInspector]
  public float _Alpha = 1f;
  /// <summary>
  /// The default of 0.45 sits at the top of this slider's range.
  /// </summary>
  [UnityEngine.Range(0.0f, 0.45f)]
  [HideInInspector]
  public float _Pitch = 0.45f;
  [HideInInspector]
  public bool Pitch_Wave = true;
  [Range(0.0f, 16f)]
  [HideInInspector]
  public float _Pitch_Speed = 1f;
  [HideInInspector]
  [Range(0.0f, 128f)]
  public float _OffsetX = 56f;
  [HideInInspector]
  [Range(0.0f, 128f)]
  public float _OffsetY = 28f;
  [Range(0.0f, 1f)]
  [HideInInspector]
  public float _DistanceX = 0.01f;
  [Range(0.0f, 1f)]
  [HideInInspector]
  public float _DistanceY = 0.04f;
  [UnityEngine.Range(0.0f, 6.28f)]
  [HideInInspector]
  public float _WaveTimeX = 1.16f;
  [UnityEngine.Range(0.0f, 6.28f)]
  [HideInInspector]
  public float _WaveTimeY = 5.12f;
  [UnityEngine.Range(0.0f, 5f)]
  [HideInInspector]
  public float AutoPlaySpeedX = 5f;
  [Range(0.0f, 50f)]
  [HideInInspector]
  public float AutoPlaySpeedY = 5f;
  [UnityEngine.Range(0.0f, 50f)]
  [HideInInspector]
  public float AutoRandomRange = 10f;
}
