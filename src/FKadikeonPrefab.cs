/*
 * Adds one Animator reference to the FContentPrefab base.
 */
using UnityEngine.UI;
using UnityEngine;
using System.Xml.Serialization;
using UnityEngine.SceneManagement;

public class FKadikeonPrefab : FContentPrefab
{
	public Animator anim;
}
