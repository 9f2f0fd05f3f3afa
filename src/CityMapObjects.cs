using UnityEngine;

public class CityMapObjects : MonoBehaviour {
	public static CityMapObjects Instance;
	public GameObject feedbacksContainer;
	public GameObject cityObjectsContainer;
	public RtsCamera rtsCamera;
	public GameObject gyroCamera;
	public Transform locTransformSave;

	[Header("Colors")]
	public Color32 BaseColor;
	public Color32 BaseHoverColor;
	public Color32 BaseSelectedColor;

	public Color32 IssueColor;
	public Color32 IssueHoverColor;
	public Color32 IssueSelectedColor;
	public Vector3 offsetCamLock = new Vector3(0, 1.2f, 0.7f);

	[HideInInspector]
	public CityObject district;
	[HideInInspector]
	public CityObject kadic;
	[HideInInspector]
	public CityObject factory;
	[HideInInspector]
	public CityObject forest;
	[HideInInspector]
	public CityObject hermitage;
	[HideInInspector]
	public CityObject yumisHouse;
	[HideInInspector]
	public CityObject electricPowerPlant;
	[HideInInspector]
	public CityObject petroChemicalPlant;
	public CityObject[] allObjects;
	public static GameObject selectedCityObject;

	/// <summary>
	/// Compares names case-insensitively by lowercasing both sides and returns the first match in
	/// RealObjectif.listeObj, or null when none matches.
	/// </summary>
	public static RealObjectif getDestination(string nomObjectif)
	{
		foreach (RealObjectif ro in RealObjectif.listeObj)
		{
			if (ro.nom.ToLower() == nomObjectif.ToLower())
				return ro;
		}
		return null;
	}

	/// <summary>
	/// Only the first CityObject whose type matches is triggered; if none matches, nothing happens.
	/// </summary>
	public void SelectFromCommand(CityObjectType _cityObjectTypeType)
	{
		foreach (CityObject city in allObjects)
		{
			if (city.type == _cityObjectTypeType)
			{
				city.OnMouseDownRaycast(false, false, true);
				return;
			}
		}
	}

	/// <summary>
	/// The RTS camera's Camera component is switched to match the RtsCamera script's enabled state,
	/// so both are on or both are off; when enabling, the PhoneGuide facing camera is set first,
	/// which reads the static Instance assigned in Awake.
	/// </summary>
	public void EnableRtsCamera(bool onOff)
	{
		if (onOff)
		{
			PhoneGuide.SetFacingCam(Instance.rtsCamera.GetComponent<Camera>());
			rtsCamera.enabled = true;
		}
		else
		{
			rtsCamera.enabled = false;
		}
		rtsCamera.GetComponent<Camera>().enabled = rtsCamera.enabled;
		Debug.Log("EnableRtsCamera STATUS = " + rtsCamera.enabled);
	}

	private void Awake()
	{
		LoadingScreen.SetTextFromGameScene("awake cmap objects");

		// Instance must be set before the EnableRtsCamera call at the end of Awake, which goes
		// through Instance.
		Instance = this;
		gyroCamera.SetActive(false);
		// The search includes inactive children and the container itself.
		Transform[] pathsTransTemp = cityObjectsContainer.GetComponentsInChildren<Transform>(true);
		foreach (Transform t in pathsTransTemp)
		{
			if (t.name.Contains("cityObject"))
			{
				// Objects that already carry a CityObject are skipped, so they get no
				// FollowOnClick and are not stored in the named fields.
				if (!t.GetComponent<CityObject>())
				{
					t.gameObject.AddComponent<FollowOnClick>().SetRtsCamera(rtsCamera);
					CityObject cityObject = t.gameObject.AddComponent<CityObject>();
					// The name checks are not exclusive: in a name like
					// "cityObject_factory_electric", the last match wins the type
					// (electricPowerPlant), yet both the factory and electricPowerPlant fields
					// point to it. A name with no keyword keeps the default type.
					if (t.name.Contains("kadic"))
					{
						kadic = cityObject;
						cityObject.type = CityObjectType.kadic;
					}
					if (t.name.Contains("factory"))
					{
						factory = cityObject;
						cityObject.type = CityObjectType.factory;
					}

					if (t.name.Contains("forest"))
					{
						forest = cityObject;
						cityObject.type = CityObjectType.forest;
					}
					if (t.name.Contains("hermitage"))
					{
						hermitage = cityObject;
						cityObject.type = CityObjectType.hermitage;
					}
					if (t.name.Contains("yumi"))
					{
						yumisHouse = cityObject;
						cityObject.type = CityObjectType.yumisHouse;
					}
					if (t.name.Contains("petro"))
					{
						petroChemicalPlant = cityObject;
						cityObject.type = CityObjectType.petroChemicalPlant;
					}
					if (t.name.Contains("electric"))
					{
						electricPowerPlant = cityObject;
						cityObject.type = CityObjectType.electricPowerPlant;
					}
				}
			}
		}
		// This second query collects both the newly added and the pre-existing CityObjects.
		allObjects = cityObjectsContainer.GetComponentsInChildren<CityObject>(true);
		foreach (CityObject cityObject in allObjects)
		{
			foreach (Transform t in feedbacksContainer.GetComponentsInChildren<Transform>(true))
			{
				// Matching uses the enum member name, so a feedback child such as "kadic_floor"
				// becomes the floor for the kadic object. A name containing both "floor" and
				// "warning" is set as both.
				if (t.name.Contains(cityObject.type.ToString()))
				{
					if (t.name.Contains("floor"))
					{
						cityObject.SetFloor(t.gameObject);
					}
					if (t.name.Contains("warning"))
					{
						cityObject.SetWarning(t.gameObject);
					}
				}
			}
		}

		EnableRtsCamera(false);
		LoadingScreen.SetTextFromGameSceneOk("awake cmap objects");
	}
}
