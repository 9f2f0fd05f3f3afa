using UnityEngine;

/// <summary>
/// Single shared instance; every static member reads it, so calling one before Awake has run throws
/// a null reference.
/// </summary>
public class SuperscanTowerField3D : MonoBehaviour
{
	#region Members

	public static SuperscanTowerField3D instance;

	public Camera cam;

	public Animator animator;

	#endregion

	/// <summary>
	/// Return true if the zoomed mode is on.
	/// </summary>
	/// <returns>true if the zoomed mode is on.</returns>
	public static bool isZoomed()
	{
		// Reads the animator flag, so it reflects the last requested state.
		return instance.animator.GetBool("ZoomedMode");
	}

	#region API

	public void Awake()
	{
		instance = this;
		// Hides the object and its camera straight after registering, so the view starts off until
		// Display(true) is called.
		Display(false);
	}

	public static void Display(bool onOff)
	{
		instance.gameObject.SetActive(onOff);
		instance.cam.enabled = onOff;
	}

	#endregion
	#region API switchTower

	/// <summary>
	/// Set on/off the zoomed mode of the towers.
	/// </summary>
	/// <param name="onOff">Zoomed mode on if <c>true</c>, off if <c>false</c>.</param>
	/// <param name="withSwitchTower">The mode is reset before being set if <c>true</c>, not if <c>false</c>.</param>
	public static void SetTowerZoomedMode(bool onOff, bool withSwitchTower)
	{
		if (withSwitchTower)
		{
			// Clearing the flag first gives the animator a false-then-onOff sequence within one
			// call.
			instance.animator.SetBool("ZoomedMode", false);
			instance.animator.Update(0f);
			instance.animator.SetBool("ZoomedMode", onOff);
		}
		else
		{
			instance.animator.SetBool("ZoomedMode", onOff);
		}
	}

	#endregion
}
