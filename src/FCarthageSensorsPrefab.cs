using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Content of the Carthage sensors window: the sensor texts (coloured by the maze's status) and
/// the animator of the key and maze-closing alerts.
/// </summary>
public class FCarthageSensorsPrefab : FContentPrefab
{
	public Text[] sensorTexts;

	public Animator animator;
}
