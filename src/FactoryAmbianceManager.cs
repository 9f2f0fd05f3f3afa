/*
 * Switches the scene between sky and weather ambiances by toggling light shafts, night lights, the
 * moon and named directional lights, assigning the render skybox, re-rendering the reflection
 * probe and letting every AmbianceMaterialSwap under a container swap its materials.
 * OnPlayerLocationSet maps the player's location to a sky, then sets the directional light's angle
 * and intensity for that location. Outside play mode, the angle and intensity methods use
 * editorCamLocation instead. Awake publishes the component through the static instance and caches
 * the bounding boxes, so it must have run before other code reads either.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public class FactoryAmbianceManager : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so each awakening component overwrites it.
    /// </summary>
    public static FactoryAmbianceManager instance;

    [Header("Lights")] 
    public List<GameObject> nightLights;
    public List<GameObject> directionalLights;

    public MeshRenderer skyBox;
    public GameObject     exteriorElements;

    public GameObject lightShaftRedSky;
    public GameObject lightShaftNight;
    public GameObject lightShaftDay;

    /// <summary>
    /// Its local Y rotation is set by UpdateLightRoom_Angle: 40 degrees for bay, 0 everywhere else.
    /// </summary>
    public Transform dLightAngleModifier;
    
    [Header("Skyboxes Materials")]
    public Material red_Sky;
    public Material dayRain_Sky;
    public Material nightRain_Sky;
    public Material sunsetRain_Sky;
    public Material moonlightRain_Sky;
    public Material daySnow_Sky;

    public Material day_Sky;
    public Material night_Sky;
    public Material sunset_Sky;
    public Material moonlight_Sky;

    public GameObject moon;

    public ReflectionProbe reflectionProbe;

    public GameObject boundingBoxContainer;
    /// <summary>
    /// Starts empty and is filled in Awake with every LocationBoundingBox under this object,
    /// inactive ones included.
    /// </summary>
    public static LocationBoundingBox[] boundingBoxes = { };

    [Header("GameObject Materials Swipe")] 
    public GameObject materialRefContainer;

    /// <summary>
    /// Location used by the light-room methods when the application is not playing.
    /// </summary>
    public static LocationProperty editorCamLocation;

	#region TP related

	public void UpdateLightRoom_Angle() {
		// The cathedral default is always replaced by one of the two branches below.
		var location = LocationProperty.cathedral;

		if (Application.isPlaying) {
			location = RealPlayerParameters.instance.GetCurrentLocation();
		}
		else {
			location = editorCamLocation;
		}

		if (location == LocationProperty.bay)
			dLightAngleModifier.transform.localEulerAngles = new Vector3(0, 040, 0);
		else dLightAngleModifier.transform.localEulerAngles = new Vector3(0, 000, 0);
	}

	public void UpdateLightRoom_Intensity() {
		var location = LocationProperty.cathedral;

		if (Application.isPlaying) {
			location = RealPlayerParameters.instance.GetCurrentLocation();
		}
		else {
			location = editorCamLocation;
		}

		// True only while playing with the player inside the elevator at position index 0. In that
		// case intensity changes are tweened over one second instead of applied at once.
		var playingAndShouldPlayLight = Application.isPlaying 
		                             && RealPlayerParameters.instance.isInsideElevator
		                             && (RealPlayerParameters.instance.isInsideElevator
		                                 && Elevator3D.Instance.positionIndex == 0);

		// In these four locations, active directional lights are turned off. Elsewhere they are
		// enabled and restored to their BaseIntensity value.
		if (location == LocationProperty.cabinLift
		    || location == LocationProperty.bath
		    || location == LocationProperty.waterwayMeasure2
		    || location == LocationProperty.level25) {
			foreach (var light in directionalLights) {
				// Inactive lights are skipped, so only lights activated by SetDirectionalLight are
				// changed.
				if (!light.activeSelf)
					continue;

				if (!playingAndShouldPlayLight) {
					light.GetComponent<Light>().intensity = 0;
					light.GetComponent<Light>().enabled = false;
				}
				else {
					// Stops any tween still running on this light so the new fade does not compete
					// with an earlier one.
					light.GetComponent<Light>()
					     .DOKill();

					// The light is disabled only once the fade to zero completes.
					light.GetComponent<Light>()
					     .DOIntensity(0, 1.0f)
					     .OnComplete(() => light.GetComponent<Light>().enabled = false);
				}
			}
		}
		else {
			foreach (var light in directionalLights) {
				if (!light.activeSelf)
					continue;

				// Enabled before setting intensity so a fade-in on a previously disabled light is
				// visible.
				light.GetComponent<Light>().enabled = true;

				if (!playingAndShouldPlayLight) {
					light.GetComponent<Light>().intensity = light.GetComponent<BaseIntensity>().baseIntensity;
				}
				else {
					light.GetComponent<Light>()
					     .DOKill();

					light.GetComponent<Light>()
					     .DOIntensity(light.GetComponent<BaseIntensity>().baseIntensity, 1.0f);
				}
			}
		}
	}

	/// <summary>
	/// Ambiance is set first because SetAmbiance decides which directional lights are active, and
	/// the two light-room methods only touch active lights.
	/// </summary>
	public void OnPlayerLocationSet() {
		var loc = RealPlayerParameters.instance.GetCurrentLocation();

		switch (loc) {
			case LocationProperty.cabinLift:
			case LocationProperty.bath:
			case LocationProperty.waterwayMeasure2:
				instance.SetAmbiance(SkyType.MoonLight);
				break;
			case LocationProperty.frontier:
			case LocationProperty.cable:
				instance.SetAmbiance(SkyType.Day);
				break;
			default:
				instance.SetAmbiance(SkyType.Night);
				break;
		}

		UpdateLightRoom_Angle();
		UpdateLightRoom_Intensity();
	}

	#endregion

	void Awake()
    {
        instance = this;
        boundingBoxes = gameObject.GetComponentsInChildren<LocationBoundingBox>(true);
    }

    /// <summary>
    /// Shafts, night lights and the moon are first switched off so each case only turns on what it
    /// needs. Day and any sky not listed fall to the default case.
    /// </summary>
    public void SetAmbiance(SkyType sky, WeatherType weather = WeatherType.None, bool doLerp = false)
    {
        Debug.Log("ambiance change");
        lightShaftRedSky.SetActive(false);
        lightShaftNight.SetActive(false);
        lightShaftDay.SetActive(false);
        EnableNightLights(false);
        moon.SetActive(false);

        switch (sky)
        {
            case SkyType.Night:
                EnableNightLights(true);
                SetDirectionalLight("dLight_night");
                lightShaftNight.SetActive(true);
                // Only the Night case assigns skyBox.material; the other cases leave it as it was.
                skyBox.material = night_Sky;
                if (weather == WeatherType.Rain) RenderSettings.skybox = nightRain_Sky;
                else RenderSettings.skybox = night_Sky;
                // The probe is re-rendered after the skybox is assigned. Intensity is 0.5 for
                // night, moonlight and red sky, and 1 for sunset and day.
                reflectionProbe.RenderProbe();
                reflectionProbe.intensity = .5f;
                break;
            case SkyType.MoonLight:
                EnableNightLights(true);
                // Every directional light whose name is not "none" is deactivated.
                SetDirectionalLight("none");
                lightShaftNight.SetActive(true);
                if (weather == WeatherType.Rain) RenderSettings.skybox = moonlightRain_Sky;
                else RenderSettings.skybox = moonlight_Sky;
                moon.SetActive(true);
                reflectionProbe.RenderProbe();
                reflectionProbe.intensity = .5f;
                break;
            case SkyType.RedSky:
                SetDirectionalLight("dLight_red");
                RenderSettings.skybox = red_Sky;
                lightShaftRedSky.SetActive(true);
                reflectionProbe.RenderProbe();
                reflectionProbe.intensity = .5f;
                break;
            case SkyType.Sunset:
                // With rain, sunset uses its own light and skybox and leaves the day light shaft
                // off.
                if (weather == WeatherType.Rain)
                {
                    SetDirectionalLight("dLight_sunsetRain");
                    RenderSettings.skybox = sunsetRain_Sky;
                }
                else{
                    SetDirectionalLight("dLight_sunset");
                    RenderSettings.skybox = sunset_Sky;
                    lightShaftDay.SetActive(true);
                }
                reflectionProbe.RenderProbe();
                reflectionProbe.intensity = 1f;
                break;
            default:
                if (weather == WeatherType.Rain)
                {
                    SetDirectionalLight("dLight_dayRain");
                    RenderSettings.skybox = dayRain_Sky;
                }
                else{
                    SetDirectionalLight("dLight_day");
                    RenderSettings.skybox = day_Sky;
                    lightShaftDay.SetActive(true);
                }
                reflectionProbe.RenderProbe();
                reflectionProbe.intensity = 1f;
                break;
        }

        // Searches children again on every call, inactive ones included, and passes both sky and
        // weather to each swapper.
        foreach (AmbianceMaterialSwap matSwap in materialRefContainer.GetComponentsInChildren<AmbianceMaterialSwap>(true)) {
            matSwap.Swap(sky, weather);
        }
    }

    public void EnableNightLights(bool onOff)
    {
        foreach (GameObject o in nightLights) {
            o.SetActive(onOff);
        }
    }

	public void SetDirectionalLight(string newLight)
    {
        foreach (GameObject o in directionalLights) {
            // Activates each light whose GameObject name equals newLight exactly and deactivates
            // all the others.
            o.SetActive(o.name == newLight);
        }
    }
}
