using System.Collections.Generic;
using UnityEngine;

public class TargetMarker : MonoBehaviour
{
	public static bool areMarkersVisible = false;
	public static List<TargetMarker> listeMarkers = new List<TargetMarker>();
	public static void DisplayAllTargetMarkers(bool onOff)
	{
		areMarkersVisible = onOff;
		foreach (TargetMarker marker in listeMarkers)
		{
			// Unity's overloaded null check also skips markers whose objects were destroyed but
			// remain in the list, since nothing here removes them.
			if (marker != null && marker.GetComponent<MeshRenderer>())
			{
				marker.GetComponent<MeshRenderer>().enabled = areMarkersVisible;
			}
			if (marker != null && marker.GetComponent<Canvas>())
			{
				marker.GetComponent<Canvas>().enabled = areMarkersVisible;
			}
		}
	}
	/// <summary>
	/// RAZ all target markers.
	/// </summary>
	public static void RAZ_All()
	{
		listeMarkers.Clear();
	}
	void Awake()
	{
		// The Contains check keeps a marker from being listed twice.
		if (!listeMarkers.Contains(this))
		{
			listeMarkers.Add(this);
		}
		// Only the mesh takes the current visibility on joining; a Canvas stays as it is until the
		// next DisplayAllTargetMarkers call.
		if (GetComponent<MeshRenderer>())
		{
			GetComponent<MeshRenderer>().enabled = areMarkersVisible;
		}
	}
    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void InitBEGINGAME(bool onOff) { DisplayAllTargetMarkers(onOff); }
    public static void SetLimitesVisibles(bool onOff) { DisplayAllTargetMarkers(onOff); }
    public static void SetMarkersVisible(bool onOff) { DisplayAllTargetMarkers(onOff); }
    public static void __BB_OBFUSCATOR_59(bool onOff) { DisplayAllTargetMarkers(onOff); }
    public static void enable(bool onOff) { DisplayAllTargetMarkers(onOff); }
}
