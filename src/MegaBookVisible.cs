/*
 * A Unity component that can also run in the editor, exposing public methods that each take one
 * float named visi and return nothing; every body is empty, so calling any of them reads no value,
 * changes no state and returns at once.
 */
using UnityEngine;

/// <summary>
/// This attribute makes Unity run this component's instance in edit mode as well as in play mode.
/// </summary>
[ExecuteInEditMode]
public class MegaBookVisible : MonoBehaviour
{
	public void VisibilityHook7(float visi)
	{
	}

	public void VisibilityHook10(float visi)
	{
	}

	public void VisibilityHook34(float visi)
	{
	}

	public void VisibilityHook14(float visi)
	{
	}

	public void VisibilityHook16(float visi)
	{
	}

	public void VisibilityHook0(float visi)
	{
	}

	public void VisibilityHook20(float visi)
	{
	}

	public void VisibilityHook30(float visi)
	{
	}

	/// <summary>
	/// Has the same void(float) signature as the numbered hooks and, like them, ignores visi.
	/// </summary>
	public void BookVisibility(float visi)
	{
	}

	public void VisibilityHook21(float visi)
	{
	}

	public void VisibilityHook19(float visi)
	{
	}

	public void VisibilityHook8(float visi)
	{
	}

	public void VisibilityHook22(float visi)
	{
	}

	public void VisibilityHook18(float visi)
	{
	}

	public void VisibilityHook23(float visi)
	{
	}

	public void VisibilityHook17(float visi)
	{
	}

	public void VisibilityHook9(float visi)
	{
	}

	public void VisibilityHook27(float visi)
	{
	}

	public void VisibilityHook13(float visi)
	{
	}

	public void VisibilityHook25(float visi)
	{
	}

	public void VisibilityHook29(float visi)
	{
	}

	public void VisibilityHook28(float visi)
	{
	}

	public void VisibilityHook2(float visi)
	{
	}

	public void VisibilityHook24(float visi)
	{
	}

	public void VisibilityHook35(float visi)
	{
	}

	public void VisibilityHook4(float visi)
	{
	}

	public void VisibilityHook3(float visi)
	{
	}

	public void VisibilityHook5(float visi)
	{
	}

	public void VisibilityHook1(float visi)
	{
	}

	public void VisibilityHook31(float visi)
	{
	}

	public void VisibilityHook32(float visi)
	{
	}

	public void VisibilityHook15(float visi)
	{
	}

	public void VisibilityHook11(float visi)
	{
	}

	public void VisibilityHook12(float visi)
	{
	}

	public void VisibilityHook6(float visi)
	{
	}

	public void VisibilityHook26(float visi)
	{
	}

	public void VisibilityHook33(float visi)
	{
	}
}
