using UnityEngine;
using UnityEngine.UI;
#if UNITY_EDITOR
using UnityEditor;
#endif

public partial class _2dxFX_AL_GrayScale : MonoBehaviour {
	private string shader = "2DxFX/AL/GrayScale";
	[HideInInspector]
	public bool ActiveChange = true; 
	[HideInInspector]
	public bool AddShadow = true;
	[Range(0.0f, 1.0f)][HideInInspector] 
	public float _Alpha = 1.0f;
	[Range(0.0f, 1.0f)] 
	public float _EffectAmount = 1.0f;
}
