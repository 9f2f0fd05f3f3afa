// Stand-in for Volumetric Lights (VolumetricLightRenderer, the camera component that renders light shafts): renders nothing.
using UnityEngine;

public class VolumetricLightRenderer : MonoBehaviour { }
