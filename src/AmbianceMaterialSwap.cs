/*
 * Retints and retextures this object's shared mesh material to suit the current sky and weather.
 * Rain or snow overrides the sky and applies the night texture and night color. Otherwise, Day
 * gets the day texture, and the red sky, night, moonlight, sunset and sunrise skies get the night
 * texture. Because sharedMaterial is edited, every renderer sharing that material changes too.
 */
using UnityEngine;

public class AmbianceMaterialSwap : MonoBehaviour
{
    public Texture nightTexture;
    public Texture dayTexture;

    /// <summary>
    /// When true, only the "_Emissive" texture slot is replaced and the main texture is left alone.
    /// </summary>
    public bool changeOnlyEmissionMap;

    public Color dayColor = Color.white;
    public Color sunsetColor = Color.white;
    public Color redSkyColor = Color.white;
    /// <summary>
    /// nightColor is also the tint for any rain or snow, whatever the sky.
    /// </summary>
    [Header("grafitti")]
    public Color nightColor = Color.white;

    /// <summary>
    /// Needs a MeshRenderer on the same GameObject; each branch looks it up again.
    /// </summary>
    public void Swap(SkyType skyType, WeatherType weatherType)
    {
        if (weatherType == WeatherType.Rain|| weatherType == WeatherType.Snow)
        {
            if (changeOnlyEmissionMap)
            {
                GetComponent<MeshRenderer>().sharedMaterial.SetTexture("_Emissive", nightTexture);
            }
            else
            {
                GetComponent<MeshRenderer>().sharedMaterial.mainTexture = nightTexture;
            }
        }
        else
        {
            // A sky value outside both case groups leaves the texture as it was.
            switch (skyType)
            {
                case SkyType.RedSky:
                case SkyType.Night:
                case SkyType.MoonLight:
                case SkyType.Sunset:
                case SkyType.Sunrise:
                    if (changeOnlyEmissionMap)
                    {
                        GetComponent<MeshRenderer>().sharedMaterial.SetTexture("_Emissive", nightTexture);
                    }
                    else
                    {
                        GetComponent<MeshRenderer>().sharedMaterial.mainTexture = nightTexture;
                    }
                    break;
                case SkyType.Day:
                    if (changeOnlyEmissionMap)
                    {
                        GetComponent<MeshRenderer>().sharedMaterial.SetTexture("_Emissive", dayTexture);
                    }
                    else
                    {
                        GetComponent<MeshRenderer>().sharedMaterial.mainTexture = dayTexture;
                    }
                    break;
            }
        }

        if (weatherType == WeatherType.Rain || weatherType == WeatherType.Snow)
        {
            GetComponent<MeshRenderer>().sharedMaterial.color = nightColor;
        }
        else
        {
            // Tint groups differ from texture groups: Sunrise falls to default, so it pairs the
            // night texture with dayColor.
            switch (skyType)
            {
                case SkyType.RedSky:
                    GetComponent<MeshRenderer>().sharedMaterial.color = redSkyColor;
                    break;
                case SkyType.Sunset:
                    GetComponent<MeshRenderer>().sharedMaterial.color = sunsetColor;
                    break;
                case SkyType.Night:
                case SkyType.MoonLight:
                    GetComponent<MeshRenderer>().sharedMaterial.color = nightColor;
                    break;
                default:
                    GetComponent<MeshRenderer>().sharedMaterial.color = dayColor;
                    break;
            }
        }

    }
}
