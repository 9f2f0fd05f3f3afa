/*
 * Serializable per-clip light settings, defaulting to white, intensities of 1 and a range of 10.
 */
using UnityEngine;
using UnityEngine.Playables;

[System.Serializable]
public class LightControlBehaviour : PlayableBehaviour
{
    public Color color = Color.white;
    public float intensity = 1f;
    public float bounceIntensity = 1f;
    public float range = 10f;
}
