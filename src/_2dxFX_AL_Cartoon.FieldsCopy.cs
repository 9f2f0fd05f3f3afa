/*
 * Holds the settings for a cartoon effect component that also runs in edit mode: a material
 * override, shadow and blend options, a shader name and three range-limited values, all hidden
 * from the inspector.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
[AddComponentMenu("2DxFX/Advanced Lightning/Cartoon")]
[ExecuteInEditMode]
public class _2dxFX_AL_Cartoon : MonoBehaviour
{
    [HideInInspector]
    public Material ForceMaterial;
    [HideInInspector]
    public bool ReceivedShadow = true;
    [HideInInspector]
    public int BlendMode = 0;
    [HideInInspector]
    public int ShaderChange = 0;


    /// <summary>
    /// Unlike the hidden public fields, these private references are not serialized by Unity.
    /// </summary>
    Material tempMaterial;
    Material defaultMaterial;
    UnityEngine.UI.Image CanvasImage;

    [HideInInspector]
    public bool ActiveChange = false;

    [HideInInspector]
    public bool AddShadow = false;

    private string shader = "Shader Forge/2DxFX_AL_Cartoon";

    [HideInInspector]
    [Range(0f, 1f)]
    public float _Alpha = 0f;

    [HideInInspector]
    [Range(0f, 6f)]
    public float _ColorLevel = 0f;

    [HideInInspector]
    [Range(0f, 1f)]
    public float _EdgeSize = 0f;

}
