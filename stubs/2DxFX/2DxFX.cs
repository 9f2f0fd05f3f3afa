// Stand-in for 2DxFX (sprite effects): the effect components that src/ names and no file holds; they hold their settings and draw nothing.
using UnityEngine;

[AddComponentMenu("2DxFX/Standard/Color Change")]
public class _2dxFX_ColorChange : MonoBehaviour
{
	[Range(0, 360)] public float _HueShift = 0f;
	[Range(-2, 2)] public float _Saturation = 1f;
	[Range(-2, 2)] public float _ValueBrightness = 1f;
}

[AddComponentMenu("2DxFX/Standard/Color RGB")]
public class _2dxFX_ColorRGB : MonoBehaviour { }
