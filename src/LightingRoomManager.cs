/*
 * Renders the reflection probe once under a baking light setup: one light set is switched off,
 * another switched on, and a named scene object is hidden; afterwards those are set back and a
 * third set is switched off.
 */
using UnityEngine;

public class LightingRoomManager : MonoBehaviour
{
    public Light[] lightsToDisable_OnBakingReflections;
    public Light[] lightsToEnable_OnBakingReflections;
    public Light[] lightsToDisableAfterBakingReflections;
    public ReflectionProbe reflectionProbe;
    public void BakeReflectionProbe()
    {
        foreach (Light light4 in lightsToDisable_OnBakingReflections)
        {
            light4.gameObject.SetActive(false);
        }
        foreach (Light light2 in lightsToEnable_OnBakingReflections)
        {
            light2.gameObject.SetActive(true);
        }
        // GameObject.Find only returns active objects, so this object must be active when baking
        // starts.
        GameObject gameObject = GameObject.Find("elevatorLockMap2D");
        gameObject.SetActive(false);
        reflectionProbe.RenderProbe();
        foreach (Light light5 in lightsToEnable_OnBakingReflections)
        {
            light5.gameObject.SetActive(false);
        }
        foreach (Light light3 in lightsToDisable_OnBakingReflections)
        {
            light3.gameObject.SetActive(true);
        }
        foreach (Light light6 in lightsToDisableAfterBakingReflections)
        {
            light6.gameObject.SetActive(false);
        }
        gameObject.SetActive(true);
    }
}
