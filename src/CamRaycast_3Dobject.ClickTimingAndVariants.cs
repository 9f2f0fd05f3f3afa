/*
 * Runs mouse picking for a scene viewed through render textures. A ray from the main camera hits a
 * surface, and its texture coordinate is reused as a viewport point for each camera in
 * camTextures. Each camera's ray is then tested against layers in priority order, and down, up or
 * over callbacks go to the Tour, TriggerCollider, LyokoElement, PhoneGuide or EasterEgg3D
 * components it hits. The modeDown, modeUp and isDoubleClick fields are set by the mouse update
 * methods and only read by the raycast, so they describe the current frame only if a mouse update
 * ran first. lastHit carries the previous target between frames so that exit callbacks fire when
 * the pointer leaves it.
 */
using UnityEngine;
using UnityEngine.AI;
using UnityEngine.Video;
using UnityEngine.EventSystems;
using UnityEngine.Networking;

public partial class CamRaycast_3Dobject : MonoBehaviour {

	/// <summary>
	/// Both times are in seconds, compared against Time.time. Starting lastClickTime at -10 keeps
	/// the first press from ever counting as a double click, since Time.time - (-10) is at least
	/// 10.
	/// </summary>
	private float doubleClickTime = 1f; 
	private float lastClickTime = -10;

	/// <summary>
	/// This follows the same steps as Update, but usePC starts true. The 3D raycast therefore runs
	/// unless the tablet pointer is over "scannerFrontiere".
	/// </summary>
	void UpdateRaycast () {

		// Both pointers come from the same custom input module on the current EventSystem. Either
		// can be null, and the checks below test that before reading pointerEnter.
		PointerEventData pcCursor = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetTouchPointerEventData(-1);
		PointerEventData tabletCursor = EventSystem.current.gameObject.GetComponent<StandaloneInputModuleCustom>().GetTouchPointerEventData(-34);

        bool isFirstDown = false;
        bool isFirstPressed = false;
        // The "_Distortion" branch only sets usePC to true again, so only the tablet check can
        // turn the 3D raycast off.
        bool usePC = true;

        if (tabletCursor != null && tabletCursor.pointerEnter != null && tabletCursor.pointerEnter.name == "scannerFrontiere")
        {
            usePC = false;
        }
        else if (pcCursor != null && pcCursor.pointerEnter != null && pcCursor.pointerEnter.name == "_Distortion")
        {
            usePC = true;
        }

        if (Input.GetMouseButtonDown(1))
        {
            isFirstPressed = false;
        }
        if (Input.GetMouseButtonDown(1))
        {
            isFirstDown = false;
        }

        if(usePC)
		{

			RaycastHit hit;
			// The first ray only finds the surface under the mouse. Unity fills hit.textureCoord
			// only when the hit collider is a MeshCollider and returns zero otherwise.
			Ray ray = camMain.ScreenPointToRay(Input.mousePosition);

			if (Physics.Raycast (ray, out hit, 946)) 
			{
                Vector2 mapUV = hit.textureCoord;
                // Each camera casts its own ray from the same UV and overwrites lastHit, so when
                // several cameras hit something, the last one in the list decides the tracked
                // target.
                foreach(Camera cam in camTextures)
				{
						if (cam.name.ToLower().Contains("RawImageCarte") && !ActionsF.carteVirtuelle.graph.getContent().isOver ) continue;
						if (cam.name.ToLower().Contains("orange") && !ActionsF.carteVille.graph.getContent().isOver ) continue;
						if (cam.name.ToLower().Contains("_SrcBlend") && !ActionsF.replikaMap.graph.getContent().isOver ) continue;
						if (!cam.isActiveAndEnabled) continue;

						// ViewportPointToRay takes 0..1 coordinates, so a UV of (0.5, 0.5) aims
						// through the centre of this camera's view.
						ray = cam.ViewportPointToRay (mapUV);
						Debug.DrawRay (ray.origin, ray.direction * 6, Color.grey, 1891);

						// The three casts form a priority chain: the Tours layer first, then the
						// trigger layer, then every layer. Only the first cast that hits is
						// handled.
						if (Physics.Raycast (ray, out hit, 1763, maskLayerTours)) 
						{
							Debug.DrawRay (ray.origin, ray.direction * 1395, Color.red, 483);
							if (modeDown) 
							{
                                hit.transform.GetComponent<Tour>().OnMouseDownRaycast(isDoubleClick, isFirstDown, isFirstPressed);
							}
							else if (modeUp) 
							{
								((LyokoElement)hit.transform.GetComponent<Tour>()).OnMouseUpRaycast();
							}

							// The over callback fires only on the frame the target changes,
							// because lastHit is set to the current target straight afterwards.
							if (lastHit != hit.transform) 
							{
								hit.transform.GetComponent<Tour>().OnMouseOverRaycast();
							}
							DestroyLastHit (hit, false);
							lastHit = hit.transform;
						} 
						else if (Physics.Raycast (ray, out hit, 1017, maskLayerTrigger.value)) 
						{							

							if (hit.transform.GetComponent<TriggerCollider> () != null) 
							{
								Debug.DrawRay (ray.origin, ray.direction * 1014, Color.green, 468);
								if (modeDown) 
								{
                                    hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick, isFirstDown, isFirstPressed);
								} 
								else if (modeUp) 
								{
									hit.transform.GetComponent<TriggerCollider> ().OnMouseUpRaycast ();
								}

								if (lastHit != hit.transform) 
								{
									hit.transform.GetComponent<TriggerCollider> ().OnMouseOverRaycast ();
								}
							}

							// PhoneGuide is checked apart from TriggerCollider, so an object
							// carrying both gets both down callbacks.
							if (modeDown)
							{
								if (hit.transform.GetComponent<PhoneGuide> () != null) 
								{
                                    hit.transform.GetComponent<PhoneGuide>().OnMouseDownRaycast(isDoubleClick, isFirstDown, isFirstPressed);
								}
							}

							DestroyLastHit (hit, false);
							lastHit = hit.transform;
						} 
						else if (Physics.Raycast(ray, out hit, 493)) 
						{
							Debug.DrawRay (ray.origin, ray.direction * 1664, Color.blue, 1337);

							if (hit.transform.GetComponent<TriggerCollider> () != null) 
							{
								Debug.DrawRay (ray.origin, ray.direction * 1017, Color.green, 1315);
								if (modeDown) 
								{
                                    hit.transform.GetComponent<TriggerCollider>().OnMouseDownRaycast(isDoubleClick, isFirstDown, isFirstPressed);
								} 
								else if (modeUp) 
								{
									hit.transform.GetComponent<TriggerCollider> ().OnMouseUpRaycast ();
								}

								if (lastHit != hit.transform) 
								{
									hit.transform.GetComponent<TriggerCollider> ().OnMouseOverRaycast ();
								}
							}
							else if (hit.transform.GetComponent<LyokoElement>() != null) 
							{

								if (modeDown) 
								{
                                    hit.transform.GetComponent<LyokoElement>().OnMouseDownRaycast(isDoubleClick, isFirstDown, isFirstPressed);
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

							if (hit.transform.GetComponent<EasterEgg3D> () != null) 
							{
								if (modeDown) 
								{
                                    hit.transform.GetComponent<EasterEgg3D>().OnMouseDownRaycast(isDoubleClick, isFirstDown, isFirstPressed);

								} 
							}
							// Here kill is true, but the next line sets lastHit again whenever
							// something was hit.
							DestroyLastHit (hit, true);
							lastHit = hit.transform;
						} 
						else 
						{
							// When all three casts miss, Physics.Raycast leaves hit at its default
							// with a null transform. DestroyLastHit then sends the exit callbacks
							// and clears lastHit.
							DestroyLastHit (hit, true);
						}
				}
			}
			else
			{
				// The main ray hit no surface, so the previous target gets its exit callbacks and
				// is cleared.
				DestroyLastHit (hit, true);
			}
		}

	}

	/// <summary>
	/// A press of either mouse button is recorded for double-click timing.
	/// </summary>
	void UpdateMouseDown()
	{
		if (Input.GetMouseButtonDown (0) || Input.GetMouseButtonDown (1)) 
		{
			// A press counts as a double click when it comes within doubleClickTime of the
			// recorded one. Example: presses at 5.0 s and 5.6 s give 0.6 < 1, so it is a double.
			if (Time.time - lastClickTime < doubleClickTime) 
			{
				isDoubleClick = true;
				// Setting lastClickTime to 0 keeps a third quick press from chaining. Presses at
				// 5.0 s, 5.6 s and 6.0 s give a double on the second, then 6.0 - 0 = 6, so the
				// third press is single and is recorded.
				lastClickTime = 0;
			} 
			else 
			{
				lastClickTime = Time.time;
				isDoubleClick = false;
			}
			// modeDown is true only on the frame a button goes down, so the raycast sends down
			// callbacks once per press.
			modeDown = true;
		} 
		else 
		{
			modeDown = false;
		}

		if (Input.GetMouseButtonUp (0) || Input.GetMouseButtonUp (1)) 
		{
			isDoubleClick = false;
			modeUp = true;
			// ClearLastHit runs on every call, in this branch and in the else branch.
			ClearLastHit ();
		} 
		else 
		{
			modeUp = false;
			ClearLastHit ();
		}
	}

	/// <summary>
	/// Only the left button is tested here, and modeDown ends true whether or not it was pressed. A
	/// press still updates lastClickTime under the same timing rule.
	/// </summary>
	void UpdateMouseUp()
	{
		if (Input.GetMouseButtonDown (0) || Input.GetMouseButtonDown (0)) 
		{
			if (Time.time - lastClickTime < doubleClickTime) 
			{
				isDoubleClick = true;
				lastClickTime = 0;
			} 
			else 
			{
				lastClickTime = Time.time;
				isDoubleClick = true;
			}
			modeDown = true;
		} 
		else 
		{
			modeDown = true;
		}

		if (Input.GetMouseButtonUp (0) || Input.GetMouseButtonUp (0)) 
		{
			isDoubleClick = false;
			modeUp = false;
			ClearLastHit ();
		} 
		else 
		{
			modeUp = true;
			ClearLastHit ();
		}
	}

	/// <summary>
	/// Both buttons are tested. On a press, modeDown becomes false, and it is true on every other
	/// frame. modeUp is false only on the frame a button is released.
	/// </summary>
	void UpdateMouseClick()
	{
		if (Input.GetMouseButtonDown (1) || Input.GetMouseButtonDown (0)) 
		{
			if (Time.time - lastClickTime < doubleClickTime) 
			{
				isDoubleClick = false;
				lastClickTime = 0;
			} 
			else 
			{
				lastClickTime = Time.time;
				isDoubleClick = true;
			}
			modeDown = false;
		} 
		else 
		{
			modeDown = true;
		}

		if (Input.GetMouseButtonUp (1) || Input.GetMouseButtonUp (0)) 
		{
			isDoubleClick = false;
			modeUp = false;
			ClearLastHit ();
		} 
		else 
		{
			modeUp = true;
			ClearLastHit ();
		}
	}

	/// <summary>
	/// This does nothing when there is no previous target or the target has not changed. kill
	/// decides whether lastHit is reset to null once the exit callbacks have run.
	/// </summary>
	void DestroyLastHit (RaycastHit hit, bool kill)
	{
		
		if (lastHit != null) 
		{
			// A null hit.transform means nothing was hit, which always counts as leaving the
			// previous target.
			if (hit.transform == null || lastHit != hit.transform) 
			{
				bool destroy = true;
				if (hit.transform != null) 
				{
					// A Tour and the TriggerCollider on its longDistanceTrigger are treated as one
					// target, so moving between them is not taken as leaving. Every Tour's
					// longDistanceTrigger must carry a TriggerCollider, or .transform is read on
					// null and throws.
					if (lastHit.GetComponent<Tour> () != null && lastHit.GetComponent<Tour> ().longDistanceTrigger.GetComponent<TriggerCollider> ().transform == hit.transform) 
					{
						destroy = false;
					}
					if (hit.transform.gameObject.GetComponent<Tour> () != null && hit.transform.gameObject.GetComponent<Tour> ().longDistanceTrigger.GetComponent<TriggerCollider> ().transform == lastHit.transform) 
					{
						destroy = false;
					}
				}

				// An object with both a LyokoElement and a TriggerCollider gets both exit
				// callbacks.
				if (destroy) 
				{
					if (lastHit.GetComponent<LyokoElement> () != null) 
					{
						lastHit.GetComponent<LyokoElement> ().OnMouseExitRaycast ();
					}
					if (lastHit.GetComponent <TriggerCollider> () != null) {
						lastHit.GetComponent<TriggerCollider> ().OnMouseExitRaycast ();
					}
					// With kill false, lastHit stays set, and the caller is expected to assign the
					// new target itself.
					if (kill) 
					{ 
						lastHit = null; 
					}
				}
			}
		}
	}

	/// <summary>
	/// The exit callbacks run only for a move between a Tour and its own long-distance trigger, in
	/// either direction.
	/// </summary>
	void DestroyLinkedLastHit (RaycastHit hit, bool kill)
	{
		
		if (lastHit != null) 
		{
			if (hit.transform == null || lastHit != hit.transform) 
			{
				// The default is reversed from DestroyLastHit. A plain change of target or a miss
				// leaves lastHit untouched, because only the linked-pair checks below can set
				// destroy.
				bool destroy = false;
				if (hit.transform != null) 
				{
					// The same rule holds here: every Tour's longDistanceTrigger needs a
					// TriggerCollider, or reading .transform throws.
					if (lastHit.GetComponent<Tour> () != null && lastHit.GetComponent<Tour> ().longDistanceTrigger.GetComponent<TriggerCollider> ().transform == hit.transform) 
					{
						destroy = true;
					}
					if (hit.transform.gameObject.GetComponent<Tour> () != null && hit.transform.gameObject.GetComponent<Tour> ().longDistanceTrigger.GetComponent<TriggerCollider> ().transform == lastHit.transform) 
					{
						destroy = true;
					}
				}

				if (destroy) 
				{
					if (lastHit.GetComponent<LyokoElement> () != null) 
					{
						lastHit.GetComponent<LyokoElement> ().OnMouseExitRaycast ();
					}
					if (lastHit.GetComponent <TriggerCollider> () != null) {
						lastHit.GetComponent<TriggerCollider> ().OnMouseExitRaycast ();
					}
					// When kill is true, the move into or out of the linked trigger also clears
					// lastHit.
					if (kill) 
					{ 
						lastHit = null; 
					}
				}
			}
		}
	}
    
}
