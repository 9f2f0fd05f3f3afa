/*
 * Each time accumulated time reaches the period, plays one random AudioSource from this object,
 * starts its particle system and draws a new period.
 */
using UnityEngine;

[RequireComponent(typeof(ParticleSystem))]
[RequireComponent(typeof(AudioSource))]
public class ParticleAudio : MonoBehaviour
{
    public float interpolationPeriod = 1f;
    private float time;
    private ParticleSystem pSystem;
    private AudioSource[] audioSource;

    void Awake()
    {
        pSystem = GetComponent<ParticleSystem>();
        audioSource = GetComponents<AudioSource>();
    }

    void FixedUpdate()
    {
        time += Time.deltaTime;
        if (time >= interpolationPeriod)
        {
            time = 0.0f;
            audioSource[Random.Range(0, audioSource.Length)].Play();
            pSystem.Play();
            // Integer Random.Range excludes its max, so the next period is 2, 3 or 4 seconds.
            interpolationPeriod = Random.Range(2, 5);
        }
    }
}
