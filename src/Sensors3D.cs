/*
 * Static Display and Hide act on the one registered instance. Awake registers it and starts it
 * hidden, and Hide clears the cryptoStarted animator flag that crypto start sets.
 */
using System.Runtime.CompilerServices;
using UnityEngine;

public class Sensors3D : MonoBehaviour
{
	public Camera cam;
	private void Awake()
	{
		Sensors3D.Instance = this;
		Sensors3D.Hide();
	}
	public void OnCryptoStarted()
	{
		this.animator.SetBool("cryptoStarted", true);
	}
	public void OnCryptoCompleted()
	{
	}
	public static void Display()
	{
		Sensors3D.Instance.gameObject.SetActive(true);
		// Normalized time 0 restarts the appear clip from its beginning on each display.
		Sensors3D.Instance.animator.Play("skidSensorsAppear", Sensors3D.Instance.animator.GetLayerIndex("Base Layer"), 0f);
	}
	public static void Hide()
	{
		Sensors3D.Instance.gameObject.SetActive(false);
		Sensors3D.Instance.animator.SetBool("cryptoStarted", false);
	}
	public Animator animator;
	public static Sensors3D Instance;
}
