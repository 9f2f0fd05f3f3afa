/*
 * Relays pointer events from this collider's raycast handlers to a linked Lyoko element or city
 * object. For guide elements, it also resizes the transform each frame based on distance from the
 * strategy camera. Up, over and exit events go to the Lyoko element when one is set, and otherwise
 * to the city object. Down events go to each linked object that is set. The alias methods further
 * down all land in these four handlers.
 */
using UnityEngine;

public class TriggerCollider : MonoBehaviour
{
	/// <summary>
	/// Takes precedence over linkedCityObject for up, over and exit events; Unity's object truth
	/// test treats a destroyed element as unset.
	/// </summary>
	public LyokoElement linkedLyokoElement;

	public CityObject linkedCityObject;

	public virtual void OnMouseUpRaycast()
	{
		if (linkedLyokoElement)
		{
			linkedLyokoElement.OnMouseUpRaycast();
		}
		else
		{
			linkedCityObject.OnMouseUpRaycast();
		}
	}

	public virtual void OnMouseExitRaycast()
	{
		if (linkedLyokoElement)
		{
			linkedLyokoElement.OnMouseExitRaycast();
		}
		else
		{
			linkedCityObject.OnMouseExitRaycast();
		}
	}

	public void Update()
	{
		// Runs only after scene initialization has finished and only for guide elements, so other
		// elements keep whatever scale they already have.
		if (IFSCL.GameScene.initEnd && (bool)linkedLyokoElement && linkedLyokoElement.elementType == ElementTypes.LyokoGuide)
		{
			// Scale grows with camera distance at a tenth per unit, then is clamped to 0.6 through
			// 3: at distance 20 it is 2, at distance 4 it would be 0.4 and becomes 0.6, and at
			// distance 50 it would be 5 and becomes 3.
			float scale = Vector3.Distance(IFSCL.GameScene.Instance.strategyCam.gameObject.transform.position, base.transform.position) * 0.1f;
			if (scale < 0.6f)
			{
				scale = 0.6f;
			}
			if (scale > 3f)
			{
				scale = 3f;
			}
			// Uniform local scale, so any children of this transform scale with it.
			base.transform.localScale = new Vector3(scale, scale, scale);
		}
	}

	public virtual void OnMouseOverRaycast()
	{
		if (linkedLyokoElement)
		{
			linkedLyokoElement.OnMouseOverRaycast();
		}
		else
		{
			linkedCityObject.OnMouseOverRaycast();
		}
	}

	/// <summary>
	/// Unlike the other handlers, this checks each link separately, so when both are set both
	/// receive the click, element first and then city object.
	/// </summary>
	public virtual void OnMouseDownRaycast(bool isDoubleClick, bool isRight, bool isLeft)
	{
		if ((bool)linkedLyokoElement)
		{
			linkedLyokoElement.OnMouseDownRaycast(isDoubleClick, isRight, isLeft);
		}
		if ((bool)linkedCityObject)
		{
			linkedCityObject.OnMouseDownRaycast(isDoubleClick, isRight, isLeft);
		}
	}

	// Other names the raycaster uses for the handlers above (obfuscated or variant names); each hands on to the handler doing that work.
	public void OnMouseDownRaycastBase(bool isDoubleClick, bool isRight, bool isLeft) { OnMouseDownRaycast(isDoubleClick, isRight, isLeft); }
	public void OnMouseDownRaycastGraphic(bool isDoubleClick, bool isRight, bool isLeft) { OnMouseDownRaycast(isDoubleClick, isRight, isLeft); }
	public void OnMouseDownRaycastMap(bool isDoubleClick, bool isRight, bool isLeft) { OnMouseDownRaycast(isDoubleClick, isRight, isLeft); }
	public void __BB_OBFUSCATOR_66(bool isDoubleClick, bool isRight, bool isLeft) { OnMouseDownRaycast(isDoubleClick, isRight, isLeft); }
	public void __BB_OBFUSCATOR_75(bool isDoubleClick, bool isRight, bool isLeft) { OnMouseDownRaycast(isDoubleClick, isRight, isLeft); }
	public void __BB_OBFUSCATOR_84(bool isDoubleClick, bool isRight, bool isLeft) { OnMouseDownRaycast(isDoubleClick, isRight, isLeft); }
	public void __BB_OBFUSCATOR_111(bool isDoubleClick, bool isRight, bool isLeft) { OnMouseDownRaycast(isDoubleClick, isRight, isLeft); }
	public void __BB_OBFUSCATOR_114(bool isDoubleClick, bool isRight, bool isLeft) { OnMouseDownRaycast(isDoubleClick, isRight, isLeft); }
	public void OnMouseUpRaycastBase() { OnMouseUpRaycast(); }
	public void OnMouseUpRaycastGraphic() { OnMouseUpRaycast(); }
	public void __BB_OBFUSCATOR_19() { OnMouseUpRaycast(); }
	public void __BB_OBFUSCATOR_45() { OnMouseUpRaycast(); }
	public void __BB_OBFUSCATOR_53() { OnMouseUpRaycast(); }
	public void __BB_OBFUSCATOR_91() { OnMouseUpRaycast(); }
	public void __BB_OBFUSCATOR_130() { OnMouseUpRaycast(); }
	public void OnMouseOverRaycastBase() { OnMouseOverRaycast(); }
	public void OnMouseOverRaycastGraphic() { OnMouseOverRaycast(); }
	public void OnMouseOverRaycastMap() { OnMouseOverRaycast(); }
	public void __BB_OBFUSCATOR_7() { OnMouseOverRaycast(); }
	public void __BB_OBFUSCATOR_15() { OnMouseOverRaycast(); }
	public void __BB_OBFUSCATOR_86() { OnMouseOverRaycast(); }
	public void __BB_OBFUSCATOR_96() { OnMouseOverRaycast(); }
	public void __BB_OBFUSCATOR_99() { OnMouseOverRaycast(); }
	public void __BB_OBFUSCATOR_127() { OnMouseOverRaycast(); }
	public void OnMouseExitRaycastBase() { OnMouseExitRaycast(); }
	public void OnMouseExitRaycastGraphic() { OnMouseExitRaycast(); }
	public void OnMouseExitRaycastLong() { OnMouseExitRaycast(); }
	public void OnMouseExitRaycastMap() { OnMouseExitRaycast(); }
	public void OnMouseExitRaycastTrigger() { OnMouseExitRaycast(); }
	public void OnMouseOverExit() { OnMouseExitRaycast(); }
	public void OnMouseOverExitRaycast() { OnMouseExitRaycast(); }
	public void __BB_OBFUSCATOR_6() { OnMouseExitRaycast(); }
	public void __BB_OBFUSCATOR_8() { OnMouseExitRaycast(); }
	public void __BB_OBFUSCATOR_93() { OnMouseExitRaycast(); }
}
