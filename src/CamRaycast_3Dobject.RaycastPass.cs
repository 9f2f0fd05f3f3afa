/*
 * Passes mouse input from a map shown on a render texture into 3D scenes. When the pointer is over
 * the UI element named "RawImageCarte", a ray from the main camera hits the map surface and its
 * texture coordinate is cast again from each active texture camera. Each hit is sent to Tour,
 * TriggerCollider, PhoneGuide, LyokoElement or EasterEgg3D handlers, depending on layer mask and
 * components. The fields modeDown, modeUp, isDoubleClick and lastHit drive the calls, and lastHit
 * with mouseExitCheck tracks hover state between calls.
 */
using UnityEngine;
using UnityEngine.EventSystems;

public partial class CamRaycast_3Dobject : MonoBehaviour
{
	private void suite()
	{
		// Pointer ids -1 and -2 are the left and right mouse pointers of Unity's standalone input
		// module; the right pointer's data is checked first.
		PointerEventData lastPointerEventDataPublic = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetLastPointerEventDataPublic(-1);
		PointerEventData lastPointerEventDataPublic2 = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetLastPointerEventDataPublic(-2);
		bool simulateDown = false;
		bool simulateUp = false;
		bool pointerOverMap = false;
		if (lastPointerEventDataPublic2 != null && lastPointerEventDataPublic2.pointerEnter != null && lastPointerEventDataPublic2.pointerEnter.name == "RawImageCarte")
		{
			pointerOverMap = true;
		}
		else if (lastPointerEventDataPublic != null && lastPointerEventDataPublic.pointerEnter != null && lastPointerEventDataPublic.pointerEnter.name == "RawImageCarte")
		{
			pointerOverMap = true;
		}
		// A left press this frame sets simulateUp and a right press sets simulateDown. Both flags
		// go to every OnMouseDownRaycast handler below.
		if (Input.GetMouseButtonDown(0))
		{
			simulateUp = true;
		}
		if (Input.GetMouseButtonDown(1))
		{
			simulateDown = true;
		}
		if (pointerOverMap)
		{
			RaycastHit hit = default(RaycastHit);
			Ray ray = camMain.ScreenPointToRay(Input.mousePosition);
			// hit.textureCoord is only meaningful when the collider hit is a MeshCollider.
			if (Physics.Raycast(ray, out hit, 2500f))
			{
				Camera[] cameras = camTextures;
				Vector2 mapUV = hit.textureCoord;
				foreach (Camera camera in cameras)
				{
					// A camera is skipped when it is inactive, or when its lowercased name
					// contains "vmap", "city" or "replikamap" and the matching map graph reports
					// the pointer is not over it; for example, "CamVMap" is skipped while
					// carteVirtuelle's check gives isOver false.
					if ((camera.name.ToLower().Contains("vmap") && !ActionsF.carteVirtuelle.graph.GetContentOverCheck().isOver) || (camera.name.ToLower().Contains("city") && !ActionsF.carteVille.graph.GetContentOverCheck().isOver) || (camera.name.ToLower().Contains("replikamap") && !ActionsF.replikaMap.graph.GetContentOverCheck().isOver) || !camera.isActiveAndEnabled)
					{
						continue;
					}
					// The UV is used as a viewport point in the 0..1 range, so (0.5, 0.5) aims
					// through the centre of that camera's view. Casts are tried in priority order:
					// the tours layer, then the trigger layer, then any layer.
					ray = camera.ViewportPointToRay(mapUV);
					Debug.DrawRay(ray.origin, ray.direction * 2500f, Color.grey, 1f);
					// `hit` is overwritten here; later cameras in the loop still cast from the
					// saved map UV.
					if (Physics.Raycast(ray, out hit, 2500f, maskLayerTours))
					{
						Debug.DrawRay(ray.origin, ray.direction * 2500f, Color.red, 1f);
						// When modeDown is set, modeUp is not checked, so the object receives the
						// down call only.
						if (modeDown)
						{
							hit.transform.GetComponent<Tour>().OnMouseDownRaycast(isDoubleClick, simulateDown, simulateUp);
						}
						else if (modeUp)
						{
							hit.transform.GetComponent<Tour>().OnMouseUpRaycast();
						}
						// The over callback fires only when the object differs from the last one
						// hit, so it runs once on entry rather than on every call.
						if (lastHit != hit.transform)
						{
							hit.transform.GetComponent<Tour>().OnMouseOverRaycast();
						}
						// This runs before lastHit is reassigned, so mouseExitCheck still sees the
						// previously hovered object.
						mouseExitCheck(hit, kill: false);
						lastHit = hit.transform;
					}
					else if (Physics.Raycast(ray, out hit, 2500f, maskLayerTrigger))
					{
						if (hit.transform.GetComponent<TriggerCollider>() != null)
						{
							Debug.DrawRay(ray.origin, ray.direction * 2500f, Color.green, 1f);
							if (modeDown)
							{
								hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick, simulateDown, simulateUp);
							}
							else if (modeUp)
							{
								hit.transform.GetComponent<TriggerCollider>().OnMouseUpRaycast();
							}
							if (lastHit != hit.transform)
							{
								hit.transform.GetComponent<TriggerCollider>().OnMouseOverRaycast();
							}
						}
						// PhoneGuide is checked separately from TriggerCollider, so an object with
						// both components gets both down calls.
						if (modeDown && hit.transform.GetComponent<PhoneGuide>() != null)
						{
							hit.transform.GetComponent<PhoneGuide>().OnMouseDownRaycast(isDoubleClick, simulateDown, simulateUp);
						}
						mouseExitCheck(hit, kill: false);
						lastHit = hit.transform;
					}
					else if (Physics.Raycast(ray, out hit, 2500f))
					{
						Debug.DrawRay(ray.origin, ray.direction * 2500f, Color.blue, 1f);
						if (hit.transform.GetComponent<TriggerCollider>() != null)
						{
							Debug.DrawRay(ray.origin, ray.direction * 2500f, Color.green, 1f);
							if (modeDown)
							{
								hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick, simulateDown, simulateUp);
							}
							else if (modeUp)
							{
								hit.transform.GetComponent<TriggerCollider>().OnMouseUpRaycast();
							}
							if (lastHit != hit.transform)
							{
								hit.transform.GetComponent<TriggerCollider>().OnMouseOverRaycast();
							}
						}
						else if (hit.transform.GetComponent<LyokoElement>() != null)
						{
							if (modeDown)
							{
								hit.transform.GetComponent<LyokoElement>().OnMouseDownRaycast(isDoubleClick, simulateDown, simulateUp);
							}
							else if (modeUp)
							{
								hit.transform.GetComponent<LyokoElement>().OnMouseUpRaycast();
							}
							if (lastHit != hit.transform)
							{
								hit.transform.GetComponent<LyokoElement>().OnMouseOverRaycast();
							}
						}
						if (hit.transform.GetComponent<EasterEgg3D>() != null && modeDown)
						{
							hit.transform.GetComponent<EasterEgg3D>().OnMouseDownRaycast(isDoubleClick, simulateDown, simulateUp);
						}
						mouseExitCheck(hit, kill: false);
						lastHit = hit.transform;
					}
					else
					{
						// Nothing was hit through this camera.
						mouseExitCheck(hit, kill: true);
					}
				}
			}
			else
			{
				// The main camera's ray missed the map surface, so the hover state is cleared the
				// same way.
				mouseExitCheck(hit, kill: true);
			}
		}
	}
}
