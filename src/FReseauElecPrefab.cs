using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Content of the electrical network window: the line animation and the charge gauge and count.
/// </summary>
public class FReseauElecPrefab : FContentPrefab
{
	public Animator animator;

	public Text chargeTXT;

	public Image chargeJauge;
}
