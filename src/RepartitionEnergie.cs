/*
 * Plain class, not a MonoBehaviour, exposing two parameterless public methods.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class RepartitionEnergie
{
	public void VERIFRepartitionEnergie()
	{
	}

	public void Start()
	{
	}
}
