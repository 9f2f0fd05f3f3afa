/*
 * Counts how many scanners are open or opening, then sets the room's main light colour and
 * reflection probe intensity to match, either at once or through one-second tweens. Awake stores
 * this object in the static Instance, and UpdateLights_FromScanographeChange passes its count to
 * Setup_Lights.
 */
using UnityEngine;
using DG.Tweening;

public class ScannerRoomManager : LightingRoomManager
{
	[HideInInspector]
	public static ScannerRoomManager Instance;

	public Light mainLight;
	private void SetReflectionProbeValue(float x) //Nécessaire pour le DOTween du reflection probe
	{
		reflectionProbe.intensity = x;
	}

	public void Setup_Lights(int openCount, bool direct = false)
	{
		// Counts 0 and 1 share the extinct colour; a count above 3 matches no case, so four open
		// scanners leave the lights unchanged.
		switch (openCount)
		{
			case 0:
			case 1:
				if (direct)
				{
					reflectionProbe.intensity = 0;
					mainLight.color = lightColor_lightExtinct;
				}
				else
				{
					// Stops tweens still running on the light so an earlier colour tween does not
					// keep overriding the new one.
					mainLight.DOKill();
					DOTween.To(SetReflectionProbeValue, reflectionProbe.intensity, 0, 1);
					mainLight.DOColor(lightColor_lightExtinct, 1);
				}
				break;
			case 2:
				if (direct)
				{
					mainLight.color = lightColor_2ScannerOpen;
					reflectionProbe.intensity = 0;
				}
				else
				{
					mainLight.DOKill();
					DOTween.To(SetReflectionProbeValue, reflectionProbe.intensity, 0, 1);
					mainLight.DOColor(lightColor_2ScannerOpen, 1);
				}
				break;
			case 3:
				if (direct)
				{
					mainLight.color = lightColor_3ScannerOpen;
					reflectionProbe.intensity = 1;
				}
				else
				{
					mainLight.DOKill();
					// Only three open scanners bring the probe intensity back up to 1.
					DOTween.To(SetReflectionProbeValue, reflectionProbe.intensity, 1, 1);
					mainLight.DOColor(lightColor_3ScannerOpen, 1);
				}
				break;
		}
	}
	// Properties
	public Scanographe3D[] scanographes;
	public Color lightColor_lightOn;
	public Color lightColor_lightExtinct;
	public Color lightColor_scannersClosed;
	public Color lightColor_1ScannerOpen;
	public Color lightColor_2ScannerOpen;
	public Color lightColor_3ScannerOpen;

	// Methods
	public void Awake()
	{
		Instance = this;
	}

	public void UpdateLights_FromScanographeChange(bool direct = false)
	{
		int openCount = 0;

		foreach (Scanographe3D scanographe3D in scanographes)
		{
			// A scanner that is still opening already counts, so the lights start changing as soon
			// as it begins to open.
			if (scanographe3D.currentStatus == OpenCloseStatus.Open || scanographe3D.currentStatus == OpenCloseStatus.Opening)
			{
				openCount = openCount + 1;
			}
		}
		Setup_Lights(openCount, direct);
    }
}
