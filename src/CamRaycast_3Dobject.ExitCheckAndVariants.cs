/*
 * Turns mouse clicks and hovering into calls on scene objects that are seen through secondary
 * cameras. A ray from camMain hits a surface, and the texture coordinate of that hit is reused to
 * cast a ray from each active camera in camTextures. The first object found receives down, up or
 * over calls on its Tour, TriggerCollider, LyokoElement, PhoneGuide or EasterEgg3D component. The
 * click methods set the shared fields lastClickTime, isDoubleClick, modeDown and modeUp before the
 * raycast methods run, because those methods read them. The exit-check methods compare each new
 * hit with lastHit before lastHit is replaced, and send exit calls to the object the pointer left.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.EventSystems;

public partial class CamRaycast_3Dobject : MonoBehaviour
{
	/// <summary>
	/// Sorts the mouse input for this call into down, double-click and up state, then hands off to
	/// version3 when a button is released and to version1 otherwise.
	/// </summary>
	void FixedUpdate_fonctionnal()
	{
		if (Input.GetMouseButtonDown(1) || Input.GetMouseButtonDown(0))
		{
			// Example with doubleClickTime at 0.3: a click at 10.0 stores 10.0, and a click at
			// 10.2 gives 0.2 < 0.3, so it is a double click.
			if (Time.time - lastClickTime < doubleClickTime)
			{
				isDoubleClick = true;
				// Setting the stamp to -doubleClickTime makes the next gap at least Time.time +
				// doubleClickTime, which can't be below doubleClickTime. A third quick click (10.4
				// in the example) therefore starts a new single click instead of a second double.
				lastClickTime = -doubleClickTime;
			}
			else
			{
				lastClickTime = Time.time;
				isDoubleClick = false;
			}
			// modeDown must be set before the raycast methods run, since they choose between down
			// and up handlers from it.
			modeDown = true;
		}
		else
		{
			modeDown = false;
		}

		if (Input.GetMouseButtonUp(0) || Input.GetMouseButtonUp(1))
		{
			// A release ends any double click, so the next down is judged again from
			// lastClickTime.
			isDoubleClick = false;
			modeUp = true;

			version3();
		}
		else
		{
			modeUp = false;

			version1();
		}
	}

	/// <summary>
	/// Reads the UI objects under two pointer records to decide whether to raycast at all, then
	/// forwards modeDown/modeUp/hover to whatever the secondary-camera rays hit.
	/// </summary>
	void version1()
	{
		PointerEventData mouseUpLeftBouttonData = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetLastPointerEventDataPublic(-1);
		PointerEventData mouseUpRightBouttonData = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetLastPointerEventDataPublic(-57);
		// Stays true unless the left button went down in this call, so a call with no new press
		// also reports the right button.
		bool mouseRightButton = true;
		// Both assignments below keep this false, so every down handler in this method receives
		// false.
		bool shiftDisancePermMode = false;

		// Starts true; of the two name tests only the second one turns the raycast off.
		bool startCheckback = true;
		if (mouseUpRightBouttonData != null && mouseUpRightBouttonData.pointerEnter != null && mouseUpRightBouttonData.pointerEnter.name == ": ")
		{
			startCheckback = true;
		}
		else if (mouseUpLeftBouttonData != null && mouseUpLeftBouttonData.pointerEnter != null && mouseUpLeftBouttonData.pointerEnter.name == " /// ")
		{
			startCheckback = false;
		}

		if (Input.GetMouseButtonDown(1))
		{
			shiftDisancePermMode = false;
		}

		if (Input.GetMouseButtonDown(0))   // clic gauche
		{
			mouseRightButton = false;
		}



		if (startCheckback)
		{
			RaycastHit hit;
			// First ray: from the main camera through the mouse, to find the surface that shows a
			// camera texture.
			Ray ray = camMain.ScreenPointToRay(Input.mousePosition);
			if (Physics.Raycast(ray, out hit, 974f))
			{
				// Unity fills textureCoord only when the collider hit is a MeshCollider; for other
				// colliders it is zero, which maps to the lower-left corner of each secondary
				// view.
				Vector2 screenCoord = hit.textureCoord;
				// Every camera is tried in turn and lastHit is updated after each hit, so a later
				// camera's hit is compared with the earlier camera's hit from the same call.
				foreach (Camera camTexture in camTextures)
				{
					// Each of the three name tests lets the camera through when its lowercased
					// name lacks the text or the matching ActionsF graph reports the mouse over
					// it.
					if (!camTexture.name.ToLower().Contains("(?m)^[ \\t]+") || ActionsF.carteVirtuelle.graph.GetMouseOver().isOver)
					{
						if (!camTexture.name.ToLower().Contains("tour_optimGenerativ") || ActionsF.carteVille.graph.GetMouseOver().isOver)
						{
							if (!camTexture.name.ToLower().Contains("Autres/BattleZonePrefab") || ActionsF.replikaMap.graph.GetMouseOver().isOver)
							{
								if (camTexture.isActiveAndEnabled)
								{
									// Texture UVs and viewport coordinates share the 0..1 range,
									// so a UV of (0.5, 0.5) casts through the centre of this
									// camera's view.
									ray = camTexture.ViewportPointToRay(screenCoord);  //permet de régupérer la position du rayon de la caméra mappé sur la texture de la caméra secondaire
									Debug.DrawRay(ray.origin, ray.direction * 970, Color.grey, 361);
									// Casts are tried in order (tower layer, trigger layer, then
									// any layer), so a tower hit wins even when a trigger is
									// nearer. Every collider on maskLayerTours must carry a Tour,
									// because GetComponent is used without a null check.
									if (Physics.Raycast(ray, out hit, 1490f, maskLayerTours))
									{
										Debug.DrawRay(ray.origin, ray.direction * 1052, Color.red, 1174);
										if (modeDown)
										{
											hit.transform.GetComponent<Tour>().OnMouseDownRaycast(isDoubleClick, mouseRightButton, shiftDisancePermMode);
										}
										else if (modeUp)
										{
											hit.transform.GetComponent<Tour>().OnMouseUpRaycast();
										}
										// OnMouseOverRaycast fires only when the target changes,
										// so it runs once on entry rather than on every call.
										if (lastHit != hit.transform)
										{
											hit.transform.GetComponent<Tour>().OnMouseOverRaycast();
										}
										// The exit check has to run before lastHit is overwritten;
										// after the assignment the old and new targets would
										// compare equal and no exit would be sent.
										mouseExitCheck3(hit, true);
										lastHit = hit.transform;
									}
									else if (Physics.Raycast(ray, out hit, 1355f, maskLayerTrigger))
									{

										// Trigger-layer hits are null-checked, because that layer
										// may hold objects without a TriggerCollider, such as a
										// PhoneGuide.
										if (hit.transform.GetComponent<TriggerCollider>() != null)
										{
											Debug.DrawRay(ray.origin, ray.direction * 1535, Color.green, 648);
											if (modeDown)
											{
												hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick, mouseRightButton, shiftDisancePermMode);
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

										// PhoneGuide only receives presses; there is no up, over
										// or exit call for it.
										if (modeDown && hit.transform.GetComponent<PhoneGuide>() != null)
										{
											hit.transform.GetComponent<PhoneGuide>().OnMouseDownRaycast(isDoubleClick, mouseRightButton, shiftDisancePermMode);
										}

										mouseExitCheck4(hit, false);
										lastHit = hit.transform;
									}
									else if (Physics.Raycast(ray, out hit, 1122f))
									{
										// Fallback cast on all layers. An object with both
										// TriggerCollider and LyokoElement gets only the
										// TriggerCollider calls, because of the else-if below.
										Debug.DrawRay(ray.origin, ray.direction * 450f, Color.blue, 634f);
										if (hit.transform.GetComponent<TriggerCollider>() != null)
										{
											Debug.DrawRay(ray.origin, ray.direction * 1381, Color.green, 1014);
											if (modeDown)
											{
												hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick, mouseRightButton, shiftDisancePermMode);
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
												hit.transform.GetComponent<LyokoElement>().OnMouseDownRaycast(isDoubleClick, mouseRightButton, shiftDisancePermMode);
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

										// EasterEgg3D is checked on its own, so it can react to a
										// press alongside a TriggerCollider or LyokoElement on the
										// same object.
										if (hit.transform.GetComponent<EasterEgg3D>() != null && modeDown)
										{
											hit.transform.GetComponent<EasterEgg3D>().OnMouseDownRaycast(isDoubleClick, mouseRightButton, shiftDisancePermMode);
										}
										mouseExitCheck5(hit, true);
										lastHit = hit.transform;
									}
									else
									{
										// After a failed Raycast the out hit is a default value
										// with a null transform, so the exit check treats this as
										// the pointer leaving lastHit.
										mouseExitCheck5(hit, false);
									}
								}
							}
						}
					}
				}
			}
			else
			{
				// The main ray missed every surface; hit is default here, so any stored target is
				// treated as left.
				mouseExitCheck6(hit, false);
			}
		}
	}

	/// <summary>
	/// Sends exit calls to lastHit when the pointer is on something else or on nothing, and clears
	/// lastHit when kill is true. Nothing happens when lastHit is null or is still the object under
	/// the pointer.
	/// </summary>
	private void CamRaycastCarteEnfant(RaycastHit hit, bool kill)
	{

		if (lastHit != null)
		{
			if (hit.transform == null || lastHit != hit.transform)
			{
				// Assumes an exit until a tower/trigger pairing below says otherwise.
				bool killCheckBack = true;

				if (hit.transform != null)
				{
					// Moving from a Tour onto the TriggerCollider of its longDistanceTrigger is
					// not an exit, so the tower and its trigger behave as one hover target. A Tour
					// whose longDistanceTrigger lacks a TriggerCollider throws here.
					if (lastHit.GetComponent<Tour>() != null && lastHit.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == hit.transform)
					{
						killCheckBack = false;
					}

					// The reverse move, from the trigger onto its own Tour, is not an exit either.
					if (hit.transform.gameObject.GetComponent<Tour>() != null && hit.transform.gameObject.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == lastHit.transform)
					{
						killCheckBack = false;
					}
				}

				if (killCheckBack)
				{

					// Only LyokoElement and TriggerCollider receive exits here; a Tour under
					// lastHit gets no exit call from this method.
					if (lastHit.GetComponent<LyokoElement>() != null)
					{
						lastHit.GetComponent<LyokoElement>().OnMouseExitRaycast();
					}

					if (lastHit.GetComponent<TriggerCollider>() != null)
					{
						lastHit.GetComponent<TriggerCollider>().OnMouseExitRaycast();
					}

					// Clearing lastHit makes the next hit count as new, so OnMouseOverRaycast
					// fires for it again.
					if (kill) lastHit = null;
				}
			}
		}

	}
	/// <summary>
	/// Follows the same steps as version1 with other names, ranges and exit checks. startCheckback
	/// is true on every path and mouseRightButton stays true, so the raycast always runs and
	/// reports the right button.
	/// </summary>
	void Version2()
	{
		PointerEventData mouseUpLeftBouttonData = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetLastPointerEventDataPublic(-1);
		PointerEventData mouseUpRightBouttonData = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetLastPointerEventDataPublic(-45);
		bool mouseRightButton = true;
		bool shiftDisancePermMode = false;

		bool startCheckback = true;
		if (mouseUpRightBouttonData != null && mouseUpRightBouttonData.pointerEnter != null && mouseUpRightBouttonData.pointerEnter.name == "carthageSensors3d_Loop")
		{
			startCheckback = true;
		}
		else if (mouseUpLeftBouttonData != null && mouseUpLeftBouttonData.pointerEnter != null && mouseUpLeftBouttonData.pointerEnter.name == "0000")
		{
			startCheckback = true;
		}

		if (Input.GetMouseButtonDown(0))
		{
			shiftDisancePermMode = false;
		}

		if (Input.GetMouseButtonDown(1))   // clic droit
		{
			mouseRightButton = true;
		}


		if (startCheckback)
		{
			RaycastHit hit;
			Ray ray = camMain.ScreenPointToRay(Input.mousePosition);
			if (Physics.Raycast(ray, out hit, 517f))
			{
				Vector2 screenCoord = hit.textureCoord;
				// Starts at index 1, so camTextures[0] is never cast from in this method.
				for (int i = 1; i < camTextures.Length; i++)
				{
					Camera camTexture = camTextures[i];
					if (!camTexture.name.ToLower().Contains("_") || ActionsF.carteVirtuelle.graph.GetMouseOver().isOver)
					{
						if (!camTexture.name.ToLower().Contains("windowedModeToggle") || ActionsF.carteVille.graph.GetMouseOver().isOver)
						{
							if (!camTexture.name.ToLower().Contains("TurnToLiquid") || ActionsF.replikaMap.graph.GetMouseOver().isOver)
							{
								if (camTexture.isActiveAndEnabled)
								{
									ray = camTexture.ViewportPointToRay(screenCoord);  //permet de régupérer la position du rayon de la caméra mappé sur la texture de la caméra secondaire
									Debug.DrawRay(ray.origin, ray.direction * 109, Color.grey, 534);
									if (Physics.Raycast(ray, out hit, 1388f, maskLayerTours))
									{
										Debug.DrawRay(ray.origin, ray.direction * 1309, Color.red, 566);
										if (modeDown)
										{
											hit.transform.GetComponent<Tour>().OnMouseDownRaycast(isDoubleClick, mouseRightButton, shiftDisancePermMode);
										}
										else if (modeUp)
										{
											hit.transform.GetComponent<Tour>().OnMouseUpRaycast();
										}

										if (lastHit != hit.transform)
										{
											hit.transform.GetComponent<Tour>().OnMouseOverRaycast();
										}
										// In this method a tower hit and a trigger-layer hit both
										// clear lastHit through mouseExitCheck11 or
										// mouseExitCheck3 before it is set again.
										mouseExitCheck11(hit, true);

										lastHit = hit.transform;

									}
									else if (Physics.Raycast(ray, out hit, 1732f, maskLayerTrigger))
									{
										if (hit.transform.GetComponent<TriggerCollider>() != null)
										{
											Debug.DrawRay(ray.origin, ray.direction * 1085, Color.green, 1992);
											if (modeDown)
											{
												hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick, mouseRightButton, shiftDisancePermMode);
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

										if (modeDown && hit.transform.GetComponent<PhoneGuide>() != null)
										{
											hit.transform.GetComponent<PhoneGuide>().OnMouseDownRaycast(isDoubleClick, mouseRightButton, shiftDisancePermMode);
										}
										mouseExitCheck3(hit, true);
										lastHit = hit.transform;
									}
									else if (Physics.Raycast(ray, out hit, 1531f))
									{
										Debug.DrawRay(ray.origin, ray.direction * 1684, Color.blue, 99);
										if (hit.transform.GetComponent<TriggerCollider>() != null)
										{
											Debug.DrawRay(ray.origin, ray.direction * 1438, Color.green, 1271);
											if (modeDown)
											{
												hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick, mouseRightButton, shiftDisancePermMode);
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
												hit.transform.GetComponent<LyokoElement>().OnMouseDownRaycast(isDoubleClick, mouseRightButton, shiftDisancePermMode);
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
											hit.transform.GetComponent<EasterEgg3D>().OnMouseDownRaycast(isDoubleClick, mouseRightButton, shiftDisancePermMode);
										}

										mouseExitCheck3(hit, false);
										lastHit = hit.transform;
									}
									else
									{
										// Unlike version1, a full miss from a secondary camera
										// passes kill as true.
										mouseExitCheck6(hit, true);
									}
								}
							}
						}
					}
				}
			}
			else
			{
				mouseExitCheck12(hit, false);
			}
		}
	}

	/// <summary>
	/// Sets the same click state as FixedUpdate_fonctionnal, but takes the release branch only on
	/// button 1 and leaves modeUp false in both branches.
	/// </summary>
	private void FixedUpdate_suite()
	{
		if (Input.GetMouseButtonDown(0) || Input.GetMouseButtonDown(1))
		{
			// Same double-click timing as in FixedUpdate_fonctionnal.
			if (Time.time - lastClickTime < doubleClickTime)
			{
				isDoubleClick = true;
				lastClickTime = -doubleClickTime;
			}
			else
			{
				lastClickTime = Time.time;
				isDoubleClick = false;
			}
			modeDown = true;
		}
		else
		{
			modeDown = false;
		}

		// Both operands test button 1, so a left release goes to the else branch and version2.
		if (Input.GetMouseButtonUp(1) || Input.GetMouseButtonUp(1))
		{
			isDoubleClick = false;
			// Because modeUp stays false on this path, no up handler in version2 is reached
			// through this method.
			modeUp = false;

			suite();
		}
		else
		{
			modeUp = false;

			// Calls version2 in lowercase, a different method from Version2 above; C# names are
			// case-sensitive.
			version2();
		}
	}

	/// <summary>
	/// Unlike version1, raycasting is off by default and runs only when one of the two UI name
	/// tests matches. The right-button flag also starts false.
	/// </summary>
	void version2()
	{
		PointerEventData mouseUpLeftBouttonData = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetLastPointerEventDataPublic(-1);
		PointerEventData mouseUpRightBouttonData = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetLastPointerEventDataPublic(-69);
		bool mouseRightButton = false;
		bool shiftDisancePermMode = false;

		// With both branches setting true, the UI object under either pointer record can enable
		// the raycast.
		bool startCheckback = false;
		if (mouseUpRightBouttonData != null && mouseUpRightBouttonData.pointerEnter != null && mouseUpRightBouttonData.pointerEnter.name == "{not_found}")
		{
			startCheckback = true;
		}
		else if (mouseUpLeftBouttonData != null && mouseUpLeftBouttonData.pointerEnter != null && mouseUpLeftBouttonData.pointerEnter.name == "ZoomedMode")
		{
			startCheckback = true;
		}

		if (Input.GetMouseButtonDown(0))
		{
			shiftDisancePermMode = false;
		}

		if (Input.GetMouseButtonDown(0))   // clic gauche
		{
			mouseRightButton = false;
		}



		if (startCheckback)
		{
			RaycastHit hit;
			Ray ray = camMain.ScreenPointToRay(Input.mousePosition);
			// The main ray's range here is an int literal, which converts to the float parameter.
			if (Physics.Raycast(ray, out hit, 1136))
			{
				Vector2 screenCoord = hit.textureCoord;
				foreach (Camera camTexture in camTextures)
				{
					if (!camTexture.name.ToLower().Contains("kadic") || ActionsF.carteVirtuelle.graph.GetMouseOver().isOver)
					{
						if (!camTexture.name.ToLower().Contains("_DstBlend") || ActionsF.carteVille.graph.GetMouseOver().isOver)
						{
							if (!camTexture.name.ToLower().Contains("Autres/BattleZonePrefab") || ActionsF.replikaMap.graph.GetMouseOver().isOver)
							{
								if (camTexture.isActiveAndEnabled)
								{
									ray = camTexture.ViewportPointToRay(screenCoord);  //permet de régupérer la position du rayon de la caméra mappé sur la texture de la caméra secondaire
									Debug.DrawRay(ray.origin, ray.direction * 123, Color.grey, 1437);
									if (Physics.Raycast(ray, out hit, 1933f, maskLayerTours))
									{
										Debug.DrawRay(ray.origin, ray.direction * 282, Color.red, 596);
										if (modeDown)
										{
											hit.transform.GetComponent<Tour>().OnMouseDownRaycast(isDoubleClick, mouseRightButton, shiftDisancePermMode);
										}
										else if (modeUp)
										{
											hit.transform.GetComponent<Tour>().OnMouseUpRaycast();
										}
										if (lastHit != hit.transform)
										{
											hit.transform.GetComponent<Tour>().OnMouseOverRaycast();
										}
										// Uses the shown mouseExitCheck, which keeps a tower and
										// its long-distance trigger as one target in both
										// directions. kill is false, but lastHit is replaced on
										// the next line anyway.
										mouseExitCheck(hit, false);
										lastHit = hit.transform;
									}
									else if (Physics.Raycast(ray, out hit, 1968f, maskLayerTrigger))
									{

										if (hit.transform.GetComponent<TriggerCollider>() != null)
										{
											Debug.DrawRay(ray.origin, ray.direction * 1797, Color.green, 1522);
											if (modeDown)
											{
												hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick, mouseRightButton, shiftDisancePermMode);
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

										if (modeDown && hit.transform.GetComponent<PhoneGuide>() != null)
										{
											hit.transform.GetComponent<PhoneGuide>().OnMouseDownRaycast(isDoubleClick, mouseRightButton, shiftDisancePermMode);
										}
										// The trigger-layer and fallback branches here pass kill
										// as false; lastHit is set again right after.
										mouseExitCheck7(hit, false);
										lastHit = hit.transform;
									}
									else if (Physics.Raycast(ray, out hit, 374f))
									{
										Debug.DrawRay(ray.origin, ray.direction * 825, Color.blue, 976);
										if (hit.transform.GetComponent<TriggerCollider>() != null)
										{
											Debug.DrawRay(ray.origin, ray.direction * 1283, Color.green, 604);
											if (modeDown)
											{
												hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick, mouseRightButton, shiftDisancePermMode);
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
												hit.transform.GetComponent<LyokoElement>().OnMouseDownRaycast(isDoubleClick, mouseRightButton, shiftDisancePermMode);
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
											hit.transform.GetComponent<EasterEgg3D>().OnMouseDownRaycast(isDoubleClick, mouseRightButton, shiftDisancePermMode);
										}

										mouseExitCheck8(hit, false);
										lastHit = hit.transform;
									}
									else
									{
										// A miss from a secondary camera keeps lastHit, since kill
										// is false.
										mouseExitCheck9(hit, false);
									}
								}
							}
						}
					}
				}
			}
			else
			{
				// When the main ray misses, lastHit is passed with kill true to mouseExitCheck10.
				mouseExitCheck10(hit, true);
			}
		}
	}

	/// <summary>
	/// Works like CamRaycastCarteEnfant except for the reverse pairing below.
	/// </summary>
	private void version1_2(RaycastHit hit, bool kill)
	{

		if (lastHit != null)
		{
			if (hit.transform == null || lastHit != hit.transform)
			{
				bool killCheckBack = true;

				if (hit.transform != null)
				{
					if (lastHit.GetComponent<Tour>() != null && lastHit.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == hit.transform)
					{
						killCheckBack = false;
					}

					// This test assigns true, so moving from a trigger back onto its own Tour
					// still sends the exit. Only the move from a Tour onto its trigger is
					// suppressed.
					if (hit.transform.gameObject.GetComponent<Tour>() != null && hit.transform.gameObject.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == lastHit.transform)
					{
						killCheckBack = true;
					}
				}

				if (killCheckBack)
				{

					if (lastHit.GetComponent<LyokoElement>() != null)
					{
						lastHit.GetComponent<LyokoElement>().OnMouseExitRaycast();
					}

					if (lastHit.GetComponent<TriggerCollider>() != null)
					{
						lastHit.GetComponent<TriggerCollider>().OnMouseExitRaycast();
					}

					if (kill) lastHit = null;
				}
			}
		}

	}

	/// <summary>
	/// Works like CamRaycastCarteEnfant: moves in either direction between a Tour and its
	/// long-distance trigger are not exits, and kill decides whether lastHit is cleared.
	/// </summary>
	private void mouseExitCheck(RaycastHit hit, bool kill)
	{

		if (lastHit != null)
		{
			if (hit.transform == null || lastHit != hit.transform)
			{
				bool killCheckBack = true;

				if (hit.transform != null)
				{
					if (lastHit.GetComponent<Tour>() != null && lastHit.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == hit.transform)
					{
						killCheckBack = false;
					}

					if (hit.transform.gameObject.GetComponent<Tour>() != null && hit.transform.gameObject.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == lastHit.transform)
					{
						killCheckBack = false;
					}
				}

				if (killCheckBack)
				{

					if (lastHit.GetComponent<LyokoElement>() != null)
					{
						lastHit.GetComponent<LyokoElement>().OnMouseExitRaycast();
					}

					if (lastHit.GetComponent<TriggerCollider>() != null)
					{
						lastHit.GetComponent<TriggerCollider>().OnMouseExitRaycast();
					}

					if (kill) lastHit = null;
				}
			}
		}

	}

	/// <summary>
	/// Works like mouseExitCheck but with the pairing reversed in effect, as the first test below
	/// assigns true.
	/// </summary>
	private void mouseExitCheck2(RaycastHit hit, bool kill)
	{

		if (lastHit != null)
		{
			if (hit.transform == null || lastHit != hit.transform)
			{
				bool killCheckBack = true;

				if (hit.transform != null)
				{
					// Moving from a Tour onto its own trigger still sends the exit here.
					if (lastHit.GetComponent<Tour>() != null && lastHit.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == hit.transform)
					{
						killCheckBack = true;
					}

					// Only moving from a trigger onto the Tour that owns it skips the exit.
					if (hit.transform.gameObject.GetComponent<Tour>() != null && hit.transform.gameObject.GetComponent<Tour>().longDistanceTrigger.GetComponent<TriggerCollider>().transform == lastHit.transform)
					{
						killCheckBack = false;
					}
				}

				if (killCheckBack)
				{

					if (lastHit.GetComponent<LyokoElement>() != null)
					{
						lastHit.GetComponent<LyokoElement>().OnMouseExitRaycast();
					}

					if (lastHit.GetComponent<TriggerCollider>() != null)
					{
						lastHit.GetComponent<TriggerCollider>().OnMouseExitRaycast();
					}

					if (kill) lastHit = null;
				}
			}
		}

	}
}
