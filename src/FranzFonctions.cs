/*
 * Runs a scripted sequence for one LyokoGuide kept in currentGuide. The spawn methods create a
 * guide, put it next to the jump point closest to Aelita's guide, move her guide onto it, group
 * the two, and schedule a later step with Invoke. The movement methods tween the guide to a point
 * ahead of or behind its closestJump and use OnComplete to start the next step. The unload methods
 * take Aelita's guide back out of the group. The setters and the dispatchers share currentGuide
 * and isUp, and nearly every step returns early while RAZ.restarting is set. A readable chain
 * starts at CallDelayedAppearance and passes through DelayedAppearence, DelayedGoesUp, GoesUpEnd,
 * Unload, FleeingDelay and DiveInSeaDelay to the guide's DropDive.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using IFSCL;
using UnityEngine;

/// <summary>
/// Unity component. The static predicates and the demater handlers reach an instance through
/// VarG.franzFonction and not through this, so they read whatever instance that field holds.
/// </summary>
public class FranzFonctions : MonoBehaviour
{
	/// <summary>
	/// The guide that every instance method acts on. The spawn methods and the SetGuide* setters
	/// assign it. Methods without the null or recyclable guard dereference it, and its closestJump,
	/// directly. The static predicates treat any non-null value as the guide being in play.
	/// </summary>
	public LyokoGuide currentGuide;

	/// <summary>
	/// Direction flag that the steps below set to true or false. The dispatchers
	/// (ResumeOrUpAnimation, OnStayPDT, ResumeActivity, keyboardInput_t, OnEnterPDT, OnTriggerPlay)
	/// read it together with the nested-guide count and lgTransition == nothing to pick their first
	/// branch.
	/// </summary>
	public bool isUp;

	/// <summary>
	/// Spawn step, and the pattern the other spawn methods repeat with different constants. It
	/// stops if a restart is running or Aelita has no live guide. Otherwise it creates a guide,
	/// finds the jump nearest Aelita, places the new guide 1870 along that jump's forward axis at
	/// sea level + 1869, snaps Aelita's guide onto it, recenters the map, groups the two, and
	/// schedules a follow-up by name after 1005 seconds.
	/// </summary>
	private void keyboardInput_dt()
	{
		if (RAZ.restarting)
		{
			return;
		}
		// A recyclable guide counts as absent, so no new guide is created in that case.
		if (VarG.aelita.GetGuide() == null || VarG.aelita.GetGuide().recyclable)
		{
			Debug.Log("Force Rotate on Follow");
			return;
		}
		// The new guide is stored in currentGuide right away, because every later line of this
		// method reads its territory and closestJump through that field.
		LyokoGuide lyokoGuide = LyokoGuide.Create("_BlendOp", CRDManager.C("georgeVLand"), 1, true);
		currentGuide = lyokoGuide;
		// The origin is Aelita's local position lowered by the territory's sea level. Example:
		// Aelita at y = 30 with a sea level of 10 gives an origin at y = 20, and jump distances
		// are measured from there.
		Vector3 originPoint = VarG.aelita.GetGuide().transform.localPosition + Vector3.up * (0f - currentGuide.GetTerritoire().GetDigitalSeaLevel(true));
		currentGuide.SetupVol(false);
		currentGuide.rvoController.disableVol(fly: true);
		currentGuide.closestJump = null;
		// An empty jump list only logs. The scan below then leaves closestJump null.
		if (currentGuide.GetTerritoire().listeJumps.Count == 0)
		{
			Debug.LogWarning("SetMissionAvailable ");
		}
		// Linear nearest-point scan. The first jump seeds the result, and a later jump replaces it
		// only when it is strictly closer, so on a tie the earlier list entry wins.
		foreach (LyokoElement item in currentGuide.GetTerritoire().listeJumps)
		{
			if (currentGuide.closestJump == null)
			{
				currentGuide.closestJump = item;
			}
			else if (Vector3.Distance(item.transform.localPosition, originPoint) < Vector3.Distance(currentGuide.closestJump.transform.localPosition, originPoint))
			{
				currentGuide.closestJump = item;
			}
		}
		if (currentGuide.closestJump == null)
		{
			Debug.LogWarning("...OK");
		}
		Vector3 localPosition = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 1870f;
		localPosition.y = currentGuide.GetTerritoire().GetDigitalSeaLevel(false) + 1869f;
		currentGuide.gameObject.transform.localPosition = localPosition;
		// Aelita's guide is copied onto the same local position before grouping, so both start the
		// grouped state at one spot.
		VarG.aelita.GetGuide().transform.localPosition = currentGuide.gameObject.transform.localPosition;
		// The virtual map is recentered on the new guide only when it is open and not in locate
		// mode.
		if (!ActionsF.carteVirtuelle.locateMode && ActionsF.carteVirtuelle.IsOpen(true))
		{
			ActionsF.carteVirtuelle.Centrer(lyokoGuide);
		}
		// A guide without flight capacity is logged and not stopped.
		if (!lyokoGuide.HasVol())
		{
			Debug.LogError("_BlendOp");
		}
		// Groups Aelita's guide with the new one. The unload methods (Unload, keyboardInput_Right,
		// keyboardInput_Q, keyboardInput_UpDelayed, keyboardInput_R) later look for her guide in
		// currentGuide.nestedLG before separating them.
		Grouping.Grouper(lyokoGuide, VarG.aelita.GetGuide());
		VarG.aelita.GetGuide().lgTransition = LgTransitions.nothing;
		if (currentGuide.GetTerritoire() == VarG.carthage)
		{
			currentGuide.SetCarthagePos(CarthagePos.inSpecialSalleOrdi);
		}
		// MonoBehaviour.Invoke calls a method on this component, looked up by name, after the
		// given delay in seconds.
		Invoke("_BlendOp", 1005f);
	}

	/// <summary>
	/// Adopts a guide created elsewhere. It presets the guide's transition and saved order and sets
	/// isUp, and these three values decide which branch the dispatchers take later. The other
	/// SetGuide* methods follow the same pattern with different values. None of them sets
	/// closestJump, which the movement steps need.
	/// </summary>
	public void SetGuideDropRebond(LyokoGuide _lg)
	{
		_lg.lgTransition = LgTransitions.surface;
		_lg.savedOrderType = Order.dropRebond;
		isUp = true;
		currentGuide = _lg;
	}

	/// <summary>
	/// Dispatcher whose checks run in order. First, a guide that carries nested guides, is not in a
	/// transition and has isUp set goes to GoesUpEnd. Next, a saved rollAnimation order runs
	/// keyboardInput_Z. Any other case resumes the guide's paused tweens with DOPlay. The first
	/// check wins even when the saved order also matches.
	/// </summary>
	public void ResumeOrUpAnimation()
	{
		if (currentGuide.nestedLG.Count > 0 && currentGuide.lgTransition == LgTransitions.nothing && isUp)
		{
			GoesUpEnd();
			return;
		}
		if (currentGuide.savedOrderType == Order.rollAnimation)
		{
			keyboardInput_Z();
			return;
		}
		currentGuide.DOPlay();
	}

	/// <summary>
	/// Drop step. It casts a ray straight down from the guide's world position, at most 1481 units,
	/// against one named layer. On a hit it tweens to 524 above the hit point over 627 seconds at
	/// linear ease and then calls the guide's DropDive. On a miss it logs, and the guide stays
	/// where it is with lgTransition already set to surface.
	/// </summary>
	public void keyboardInput_h()
	{
		Debug.Log("_BlurRadius");
		if (RAZ.restarting || currentGuide == null || currentGuide.recyclable)
		{
			return;
		}
		currentGuide.lgTransition = LgTransitions.surface;
		// lastPosition is taken from this component's transform, not from the guide's.
		currentGuide.rvoController.lastPosition = base.transform.localPosition;
		Vector3 position = currentGuide.transform.position;
		Vector3 down = Vector3.down;
		float maxDistance = 1481f;
		string[] layerName = new string[1] { "2DxFX/AL/Sepia" };
		if (Physics.Raycast(position, down, out var hitInfo, maxDistance, LayerMask.GetMask(layerName)))
		{
			Vector3 point = hitInfo.point + Vector3.up * 524f;
			// SetSpeedBased(false) makes 627 a duration in seconds. With SetSpeedBased() the value
			// means units per second.
			currentGuide.transform.DOMove(point, 627f, snapping: false).SetSpeedBased(false).SetEase(Ease.Linear)
				.OnComplete(currentGuide.DropDive);
		}
		else
		{
			Debug.LogError("_BlendOp");
		}
	}

	/// <summary>
	/// Same raycast-and-drop step against a different layer: ray length 1316, target 1608 above the
	/// hit point, duration 1865 seconds at linear ease, then DropDive.
	/// </summary>
	public void keyboardInput_w()
	{
		Debug.Log("commencer");
		if (RAZ.restarting || currentGuide == null || currentGuide.recyclable)
		{
			return;
		}
		currentGuide.lgTransition = LgTransitions.surface;
		currentGuide.rvoController.lastPosition = base.transform.localPosition;
		Vector3 position = currentGuide.transform.position;
		Vector3 down = Vector3.down;
		float maxDistance = 1316f;
		string[] layerName = new string[1] { "Sprites/Default" };
		if (Physics.Raycast(position, down, out var hitInfo, maxDistance, LayerMask.GetMask(layerName)))
		{
			Vector3 point = hitInfo.point + Vector3.up * 1608f;
			currentGuide.transform.DOMove(point, 1865f, snapping: false).SetSpeedBased(false).SetEase(Ease.Linear)
				.OnComplete(currentGuide.DropDive);
		}
		else
		{
			Debug.LogError("_WorldViewProj");
		}
	}

	/// <summary>
	/// Removal handler. With PV above 0 it only destroys a named object. At PV 0 or less it moves a
	/// named object up to the grandparent of another, plays an animator state, records the loss
	/// once, hands towers held by JEREMIE to NEUTRE, and ends the game in mission mode. In both
	/// cases it then runs keyboardInput_Q, clears Franz's guide and removes an entry from
	/// virtliste.
	/// </summary>
	public void OnGuideDemater3()
	{
		if (currentGuide.PV > 0)
		{
			UnityEngine.Object.Destroy(GameObject.Find(""));
		}
		else
		{
			GameObject.Find("countdownDiffVirtImpo").transform.SetParent(GameObject.Find("_BlendOp").transform.parent.parent);
			GameObject.Find("Reset Camera (T)").GetComponent<Animator>().Play("_DstBlend");
			// The Add and the worldType reset run only while the checked entry is not yet in
			// perdusliste.
			if (!VarG.perdusliste.Contains("Hidden/SC Post Effects/Danger"))
			{
				VarG.perdusliste.Add("content");
				VarG.franz.worldType = WorldType.nothing;
			}
			foreach (Tour item in Tour.liste)
			{
				// Only towers that IsActivatedBy reports for JEREMIE are deactivated. The others
				// keep their state.
				if (item.IsActivatedBy(Camp.JEREMIE))
				{
					item.Desactiver(Camp.NEUTRE);
				}
			}
			if (VarG.ModeMission)
			{
				GameScene.GameOver(MSG.GetWord(":\n\nLe Plan PIEDSPLATS doit viser l'autre Lyokoguerrier actif. Isolez la dernière capsule et relancez le Plan."), false, true);
			}
		}
		// keyboardInput_Q runs before VarG.franz.SetGuide(null) and reads currentGuide on the
		// VarG.franzFonction instance.
		VarG.franzFonction.keyboardInput_Q();
		VarG.franz.SetGuide(null);
		VarG.virtliste.Remove("Jan");
	}

	/// <summary>
	/// Setter for the landAelita order. It clears isUp, so the first branch of the dispatchers
	/// cannot fire until some step sets isUp again.
	/// </summary>
	public void SetGuide(LyokoGuide _lg)
	{
		_lg.lgTransition = LgTransitions.surface;
		_lg.savedOrderType = Order.landAelita;
		isUp = false;
		currentGuide = _lg;
	}

	/// <summary>
	/// Move step. Its target is 797 along the jump's forward axis. The tween lasts 1240 seconds and
	/// then calls keyboardInput_R. If the guide is near the dome bridge (argument 13), its Carthage
	/// position is updated. The step needs closestJump to be set and has no null guard.
	/// </summary>
	public void keyboardInput_Down()
	{
		if (RAZ.restarting)
		{
			return;
		}
		isUp = false;
		currentGuide.lgTransition = LgTransitions.nothing;
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 797f;
		currentGuide.transform.DOLocalMove(endValue, 1240f).SetSpeedBased(false).OnComplete(keyboardInput_R);
		if (currentGuide.HasCarthageElementProximity(VarG.carthageParam.domeBridge, 13))
		{
			currentGuide.SetCarthagePos(CarthagePos.passingBelowDomeBridge);
		}
	}

	/// <summary>
	/// Spawn variant. It measures the origin against the sea level with false and places the guide
	/// at offset 843, at sea level (true) + 946. It leaves Aelita's guide with lgTransition
	/// surface, sets the Carthage position onDomeBridgeEnd, and schedules a follow-up by name after
	/// 359 seconds.
	/// </summary>
	private void keyboardInput_S()
	{
		if (RAZ.restarting)
		{
			return;
		}
		if (VarG.aelita.GetGuide() == null || VarG.aelita.GetGuide().recyclable)
		{
			Debug.Log(" ended");
			return;
		}
		LyokoGuide lyokoGuide = LyokoGuide.Create("_BlendOp", CRDManager.C("Hidden/SC Post Effects/3D Hue Shift", false), 1, true);
		currentGuide = lyokoGuide;
		Vector3 originPoint = VarG.aelita.GetGuide().transform.localPosition + Vector3.up * (0f - currentGuide.GetTerritoire().GetDigitalSeaLevel(false));
		currentGuide.SetupVol(false);
		currentGuide.rvoController.disableVol(fly: true);
		currentGuide.closestJump = null;
		if (currentGuide.GetTerritoire().listeJumps.Count == 0)
		{
			Debug.LogWarning("myanmar");
		}
		foreach (LyokoElement item in currentGuide.GetTerritoire().listeJumps)
		{
			if (currentGuide.closestJump == null)
			{
				currentGuide.closestJump = item;
			}
			else if (Vector3.Distance(item.transform.localPosition, originPoint) < Vector3.Distance(currentGuide.closestJump.transform.localPosition, originPoint))
			{
				currentGuide.closestJump = item;
			}
		}
		if (currentGuide.closestJump == null)
		{
			Debug.LogWarning("franz");
		}
		// Example: a jump at (10, 0, 0) facing +x puts the guide at x = 853. y then becomes the
		// sea level + 946.
		Vector3 localPosition = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 843f;
		localPosition.y = currentGuide.GetTerritoire().GetDigitalSeaLevel(true) + 946f;
		currentGuide.gameObject.transform.localPosition = localPosition;
		VarG.aelita.GetGuide().transform.localPosition = currentGuide.gameObject.transform.localPosition;
		if (!ActionsF.carteVirtuelle.locateMode && ActionsF.carteVirtuelle.IsOpen(true))
		{
			ActionsF.carteVirtuelle.Centrer(lyokoGuide);
		}
		if (!lyokoGuide.HasVol())
		{
			Debug.LogError("credits");
		}
		Grouping.Grouper(lyokoGuide, VarG.aelita.GetGuide());
		VarG.aelita.GetGuide().lgTransition = LgTransitions.surface;
		if (currentGuide.GetTerritoire() == VarG.carthage)
		{
			currentGuide.SetCarthagePos(CarthagePos.onDomeBridgeEnd);
		}
		Invoke("delmas", 359f);
	}

	/// <summary>
	/// Raycast-and-drop step. The ray is at most 136 units long. The target is 1043 above the hit
	/// point, and the move runs at 732 units per second with InOutSine. Example: a hit 100 below
	/// the guide leaves 943 units to climb, about 1.29 seconds.
	/// </summary>
	public void keyboardInput_n()
	{
		Debug.Log("decrypt.");
		if (RAZ.restarting || currentGuide == null || currentGuide.recyclable)
		{
			return;
		}
		currentGuide.lgTransition = LgTransitions.surface;
		currentGuide.rvoController.lastPosition = base.transform.localPosition;
		Vector3 position = currentGuide.transform.position;
		Vector3 down = Vector3.down;
		float maxDistance = 136f;
		string[] layerName = new string[1] { ": " };
		if (Physics.Raycast(position, down, out var hitInfo, maxDistance, LayerMask.GetMask(layerName)))
		{
			Vector3 point = hitInfo.point + Vector3.up * 1043f;
			currentGuide.transform.DOMove(point, 732f, snapping: false).SetSpeedBased().SetEase(Ease.InOutSine)
				.OnComplete(currentGuide.DropDive);
		}
		else
		{
			Debug.LogError("_MainTex2");
		}
	}

	/// <summary>
	/// Returns true when Franz is not alive in the saved options, when a guide is in play, or when
	/// IsPerdu returns true. It returns false only when he is alive, has no guide and is not lost,
	/// so it is the negation of CanPlay.
	/// </summary>
	public static bool isNotVirtOrGoneIdle()
	{
		bool result = true;
		if (!SavedGameOptions.franzHopperAlive.toBool())
		{
			return true;
		}
		if (VarG.franzFonction.currentGuide != null)
		{
			return true;
		}
		// result is always true here, so this is a plain test of IsPerdu().
		if (VarG.franz.IsPerdu() == result)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Spawn variant with offsets 1934 and sea level (true) + 1097. It turns flight on through
	/// enableVol(fly: true), sets the Carthage position inVoidInfini, and schedules
	/// keyboardInput_Run by name after 1886 seconds, which continues with another spawn.
	/// </summary>
	private void keyboardInput_L()
	{
		if (RAZ.restarting)
		{
			return;
		}
		if (VarG.aelita.GetGuide() == null || VarG.aelita.GetGuide().recyclable)
		{
			Debug.Log(".");
			return;
		}
		LyokoGuide lyokoGuide = LyokoGuide.Create("", CRDManager.C("territoireVmap"), 0, true);
		currentGuide = lyokoGuide;
		Vector3 originPoint = VarG.aelita.GetGuide().transform.localPosition + Vector3.up * (0f - currentGuide.GetTerritoire().GetDigitalSeaLevel(false));
		currentGuide.SetupVol(false);
		currentGuide.rvoController.enableVol(fly: true);
		currentGuide.closestJump = null;
		if (currentGuide.GetTerritoire().listeJumps.Count == 0)
		{
			Debug.LogWarning("_SrcBlend");
		}
		foreach (LyokoElement item in currentGuide.GetTerritoire().listeJumps)
		{
			if (currentGuide.closestJump == null)
			{
				currentGuide.closestJump = item;
			}
			else if (Vector3.Distance(item.transform.localPosition, originPoint) < Vector3.Distance(currentGuide.closestJump.transform.localPosition, originPoint))
			{
				currentGuide.closestJump = item;
			}
		}
		if (currentGuide.closestJump == null)
		{
			Debug.LogWarning("Description");
		}
		Vector3 localPosition = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 1934f;
		localPosition.y = currentGuide.GetTerritoire().GetDigitalSeaLevel(true) + 1097f;
		currentGuide.gameObject.transform.localPosition = localPosition;
		VarG.aelita.GetGuide().transform.localPosition = currentGuide.gameObject.transform.localPosition;
		if (!ActionsF.carteVirtuelle.locateMode && ActionsF.carteVirtuelle.IsOpen(true))
		{
			ActionsF.carteVirtuelle.Centrer(lyokoGuide);
		}
		if (!lyokoGuide.HasVol())
		{
			Debug.LogError("_Alpha");
		}
		Grouping.Grouper(lyokoGuide, VarG.aelita.GetGuide());
		VarG.aelita.GetGuide().lgTransition = LgTransitions.nothing;
		if (currentGuide.GetTerritoire() == VarG.carthage)
		{
			currentGuide.SetCarthagePos(CarthagePos.inVoidInfini);
		}
		Invoke("keyboardInput_Run", 1886f);
	}

	/// <summary>
	/// Move step. It sets isUp and computes the target 1299 ahead of the jump before ClearOrderVars
	/// runs. It then moves at 56 units per second and calls keyboardInput_Left when the move ends.
	/// </summary>
	public void keyboardInput_u()
	{
		Debug.Log("_Value4");
		if (RAZ.restarting || currentGuide == null || currentGuide.recyclable)
		{
			return;
		}
		isUp = true;
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 1299f;
		currentGuide.ClearOrderVars();
		Debug.Log("_OffsetX");
		currentGuide.rvoController.lastPosition = base.transform.localPosition;
		currentGuide.transform.DOLocalMove(endValue, 56f).SetSpeedBased().OnComplete(keyboardInput_Left);
	}

	/// <summary>
	/// Unload variant. When Aelita is virtualized and her guide is nested in currentGuide, it fades
	/// her, takes her map marker back, ungroups, disables gravity, places her 1934 above, and
	/// switches the saved order to rebond. Otherwise it only resets the saved order to
	/// fleeingDelayedOK. In both cases the guide then moves to 1204 ahead of the jump and calls
	/// keyboardInput_W.
	/// </summary>
	public void keyboardInput_Right()
	{
		if (RAZ.restarting)
		{
			return;
		}
		Vector3 endValue;
		if (VarG.aelita.IsVirt() && currentGuide.nestedLG.Contains(VarG.aelita.GetGuide()))
		{
			LyokoGuide guide = VarG.aelita.GetGuide();
			guide.FadeAll(1, 1369f);
			// The map marker is reparented to Aelita's guide before the ungrouping, so it stays
			// attached to her afterwards.
			guide.Mcarte.transform.SetParent(guide.transform);
			// Degrouper receives VarG.franz.GetGuide(), not currentGuide. The two are the same
			// only when Franz's guide is the one this component drives.
			Grouping.Degrouper(VarG.franz.GetGuide());
			guide.rvoController.SetGravity(false);
			guide.SetupVol(false);
			guide.transform.localPosition = currentGuide.transform.localPosition + Vector3.up * 1934f;
			guide.Mpoint_spriteRenderer.enabled = false;
			guide.Mcarte.Appear();
			guide.Mcarte.updatePos = false;
			currentGuide.DeleteAllOrders();
			currentGuide.savedOrderType = Order.rebond;
			ActionsComCarte.OpenFor("_DstBlend", true);
			// The arguments to SetInconscient differ between the unload variants (0 and -13 here).
			VarG.aelita.SetInconscient(0, -13);
			if (guide.HasCarthageElementProximity(VarG.carthageParam.domeBridge, 103))
			{
				guide.SetCarthagePos(CarthagePos.domeBridge_simulation_only);
			}
		}
		else
		{
			currentGuide.DeleteAllOrders();
			currentGuide.savedOrderType = Order.fleeingDelayedOK;
		}
		currentGuide.rvoController.lastPosition = base.transform.localPosition;
		endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 1204f;
		// With snapping: true, DOTween rounds the tweened coordinates to whole numbers on every
		// update.
		currentGuide.transform.DOLocalMove(endValue, 706f, snapping: true).SetSpeedBased(false).OnComplete(keyboardInput_W);
	}

	/// <summary>
	/// Sets isUp and schedules a method by name after 610 seconds. Nothing else changes on the
	/// guide.
	/// </summary>
	public void keyboardInput_U()
	{
		isUp = true;
		Invoke("_DistanceY", 610f);
	}

	/// <summary>
	/// Setter for the goesUpGoingRegular order with isUp cleared.
	/// </summary>
	public void SetGuideGoesUp2(LyokoGuide _lg)
	{
		_lg.lgTransition = LgTransitions.surface;
		_lg.savedOrderType = Order.goesUpGoingRegular;
		isUp = false;
		currentGuide = _lg;
	}

	/// <summary>
	/// Final approach. It sets isUp, clears the transition, and moves at 5 units per second to a
	/// point 4 units behind the jump. Example: a jump at z = 0 facing +z gives z = -4. When the
	/// move ends it calls Unload.
	/// </summary>
	public void GoesUpEnd()
	{
		if (RAZ.restarting)
		{
			return;
		}
		isUp = true;
		currentGuide.lgTransition = LgTransitions.nothing;
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * -4f;
		currentGuide.transform.DOLocalMove(endValue, 5f).SetSpeedBased().OnComplete(Unload);
		if (currentGuide.HasCarthageElementProximity(VarG.carthageParam.domeBridge, 20))
		{
			currentGuide.SetCarthagePos(CarthagePos.onDomeBridge);
		}
	}

	/// <summary>
	/// Unload step in the readable chain. When Aelita is virtualized and nested, it fades her over
	/// 0.1, re-enables her gravity, places her 1 unit above the guide, shows her point sprite and
	/// opens the com card for her. Both branches set the saved order to diveInSea, so
	/// ResumeActivity can later resume through FleeingDelay. The guide then moves at 8 units per
	/// second to 4 behind the jump and calls FleeingDelay.
	/// </summary>
	public void Unload()
	{
		if (RAZ.restarting)
		{
			return;
		}
		Vector3 endValue;
		if (VarG.aelita.IsVirt() && currentGuide.nestedLG.Contains(VarG.aelita.GetGuide()))
		{
			LyokoGuide guide = VarG.aelita.GetGuide();
			guide.FadeAll(1, 0.1f);
			guide.Mcarte.transform.SetParent(guide.transform);
			Grouping.Degrouper(VarG.franz.GetGuide());
			guide.rvoController.SetGravity(true);
			guide.SetupVol(false);
			guide.transform.localPosition = currentGuide.transform.localPosition + Vector3.up * 1f;
			guide.Mpoint_spriteRenderer.enabled = true;
			guide.Mcarte.Appear();
			guide.Mcarte.updatePos = false;
			currentGuide.DeleteAllOrders();
			currentGuide.savedOrderType = Order.diveInSea;
			ActionsComCarte.OpenFor("aelita");
			// SetInconscient gets 0 and 25 here. Other unload variants pass other pairs.
			VarG.aelita.SetInconscient(0, 25);
			if (guide.HasCarthageElementProximity(VarG.carthageParam.domeBridge, 20))
			{
				guide.SetCarthagePos(CarthagePos.onDomeBridge);
			}
		}
		else
		{
			currentGuide.DeleteAllOrders();
			currentGuide.savedOrderType = Order.diveInSea;
		}
		currentGuide.rvoController.lastPosition = base.transform.localPosition;
		endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * -4f;
		currentGuide.transform.DOLocalMove(endValue, 8f).SetSpeedBased().OnComplete(FleeingDelay);
	}

	/// <summary>
	/// Runs 4 seconds after DelayedAppearence. It turns off the trigger collider, the AI and the
	/// RVO controller, so only the tween moves the guide. It then moves the guide 8 units ahead of
	/// the jump over 11 seconds (no SetSpeedBased, so 11 is a duration) and calls GoesUpEnd.
	/// </summary>
	public void DelayedGoesUp()
	{
		if (RAZ.restarting)
		{
			return;
		}
		currentGuide.triggerCollider.enabled = false;
		currentGuide.DisableAI();
		currentGuide.EnableRvoController(false);
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 8f;
		currentGuide.transform.DOLocalMove(endValue, 11f).OnComplete(GoesUpEnd);
	}

	/// <summary>
	/// Returns true only when Franz is alive in the saved options, has no guide in play and is not
	/// lost. CanPlay and each isNotVirtAndGoneIdle variant apply the same three tests.
	/// </summary>
	public static bool IsAliveAndHidden()
	{
		if (!SavedGameOptions.franzHopperAlive.toBool())
		{
			return false;
		}
		if (VarG.franzFonction.currentGuide != null)
		{
			return false;
		}
		if (VarG.franz.IsPerdu())
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Last tween in the readable chain. It casts a ray at most 800 units down onto the Water
	/// layer, moves the guide to 2 above the hit point at 20 units per second with InOutSine, and
	/// then calls the guide's DropDive. Example: water 50 below means 48 units, 2.4 seconds. On a
	/// miss it logs and the guide stays put.
	/// </summary>
	public void DiveInSeaDelay()
	{
		Debug.Log("DiveInSeaDelay");
		if (RAZ.restarting || currentGuide == null || currentGuide.recyclable)
		{
			return;
		}
		currentGuide.lgTransition = LgTransitions.surface;
		currentGuide.rvoController.lastPosition = base.transform.localPosition;
		Vector3 position = currentGuide.transform.position;
		Vector3 down = Vector3.down;
		float maxDistance = 800f;
		string[] layerName = new string[1] { "Water" };
		if (Physics.Raycast(position, down, out var hitInfo, maxDistance, LayerMask.GetMask(layerName)))
		{
			Vector3 point = hitInfo.point + Vector3.up * 2f;
			currentGuide.transform.DOMove(point, 20f).SetSpeedBased().SetEase(Ease.InOutSine)
				.OnComplete(currentGuide.DropDive);
		}
		else
		{
			Debug.LogError("water point not found");
		}
	}

	/// <summary>
	/// Clears isUp and schedules a method by name after 1545 seconds.
	/// </summary>
	public void keyboardInput_D()
	{
		isUp = false;
		Invoke("indispoVersion", 1545f);
	}

	/// <summary>
	/// Same three tests and results as isNotVirtOrGoneIdle. It returns false only for an alive,
	/// guideless, not-lost Franz.
	/// </summary>
	public static bool isNotVirtOrGoneIdle2()
	{
		bool result = true;
		if (!SavedGameOptions.franzHopperAlive.toBool())
		{
			return true;
		}
		if (VarG.franzFonction.currentGuide != null)
		{
			return true;
		}
		if (VarG.franz.IsPerdu() == result)
		{
			return true;
		}
		return false;
	}

	/// <summary>
	/// Move step. It clears isUp, sets a surface transition, tweens 1104 ahead of the jump over
	/// 1867 seconds and then calls keyboardInput_Right. The dome-bridge proximity check here gets
	/// -118.
	/// </summary>
	public void KeyboardInput_Left_A()
	{
		if (RAZ.restarting)
		{
			return;
		}
		isUp = false;
		currentGuide.lgTransition = LgTransitions.surface;
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 1104f;
		currentGuide.transform.DOLocalMove(endValue, 1867f).SetSpeedBased(false).OnComplete(keyboardInput_Right);
		if (currentGuide.HasCarthageElementProximity(VarG.carthageParam.domeBridge, -118))
		{
			currentGuide.SetCarthagePos(CarthagePos.passingUnderDomeBridge);
		}
	}

	/// <summary>
	/// Spawn variant. It calls SetupVol(true) and then disableVol(fly: true), places the guide at
	/// offset 1611 with sea level (false) + 721, sets the Carthage position inDomeInfini, and
	/// schedules a follow-up by name after 1240 seconds.
	/// </summary>
	private void keyboardInput_Zlock()
	{
		if (RAZ.restarting)
		{
			return;
		}
		if (VarG.aelita.GetGuide() == null || VarG.aelita.GetGuide().recyclable)
		{
			Debug.Log("_SrcBlend");
			return;
		}
		LyokoGuide lyokoGuide = LyokoGuide.Create("_DstBlend", CRDManager.C("_RampIdx", false), 1, true);
		currentGuide = lyokoGuide;
		Vector3 originPoint = VarG.aelita.GetGuide().transform.localPosition + Vector3.up * (0f - currentGuide.GetTerritoire().GetDigitalSeaLevel(true));
		currentGuide.SetupVol(true);
		currentGuide.rvoController.disableVol(fly: true);
		currentGuide.closestJump = null;
		if (currentGuide.GetTerritoire().listeJumps.Count == 0)
		{
			Debug.LogWarning(": ");
		}
		foreach (LyokoElement item in currentGuide.GetTerritoire().listeJumps)
		{
			if (currentGuide.closestJump == null)
			{
				currentGuide.closestJump = item;
			}
			else if (Vector3.Distance(item.transform.localPosition, originPoint) < Vector3.Distance(currentGuide.closestJump.transform.localPosition, originPoint))
			{
				currentGuide.closestJump = item;
			}
		}
		if (currentGuide.closestJump == null)
		{
			Debug.LogWarning("");
		}
		Vector3 localPosition = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 1611f;
		localPosition.y = currentGuide.GetTerritoire().GetDigitalSeaLevel(false) + 721f;
		currentGuide.gameObject.transform.localPosition = localPosition;
		VarG.aelita.GetGuide().transform.localPosition = currentGuide.gameObject.transform.localPosition;
		if (!ActionsF.carteVirtuelle.locateMode && ActionsF.carteVirtuelle.IsOpen(true))
		{
			ActionsF.carteVirtuelle.Centrer(lyokoGuide);
		}
		if (!lyokoGuide.HasVol())
		{
			Debug.LogError("_SrcBlend");
		}
		Grouping.Grouper(lyokoGuide, VarG.aelita.GetGuide());
		VarG.aelita.GetGuide().lgTransition = LgTransitions.nothing;
		if (currentGuide.GetTerritoire() == VarG.carthage)
		{
			currentGuide.SetCarthagePos(CarthagePos.inDomeInfini);
		}
		Invoke("_ClipUp", 1240f);
	}

	/// <summary>
	/// Removal handler with a PV threshold of 1 instead of 0. Example: PV 1 takes the loss branch,
	/// PV 2 only destroys the named object. Towers held by JEREMIE are deactivated with JEREMIE as
	/// the argument. It ends through keyboardInput_UpDelayed.
	/// </summary>
	public void OnGuideDemater2()
	{
		if (currentGuide.PV > 1)
		{
			UnityEngine.Object.Destroy(GameObject.Find("_Value2"));
		}
		else
		{
			GameObject.Find("_SrcBlend").transform.SetParent(GameObject.Find("Autres/MazeTargetPrefab").transform.parent.parent);
			GameObject.Find("_SrcBlend").GetComponent<Animator>().Play("EValue");
			if (!VarG.perdusliste.Contains("_Value4"))
			{
				VarG.perdusliste.Add(" - ");
				VarG.franz.worldType = WorldType.nothing;
			}
			foreach (Tour item in Tour.liste)
			{
				if (item.IsActivatedBy(Camp.JEREMIE))
				{
					item.Desactiver(Camp.JEREMIE);
				}
			}
			if (VarG.ModeMission)
			{
				GameScene.GameOver(MSG.GetWord(" called as Target with getCRDtoVirt()"), false, true);
			}
		}
		VarG.franzFonction.keyboardInput_UpDelayed();
		VarG.franz.SetGuide(null);
		VarG.virtliste.Remove("blocageInfoBase");
	}

	/// <summary>
	/// Like DelayedGoesUp, but it also disables glowing and leaves the RVO controller alone. It
	/// tweens to 899 ahead of the jump over 330 seconds with snapping and then calls
	/// keyboardInput_Up.
	/// </summary>
	public void keyboardInput_Rise()
	{
		if (RAZ.restarting)
		{
			return;
		}
		currentGuide.triggerCollider.enabled = false;
		currentGuide.DisableGlowing();
		currentGuide.DisableAI();
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 899f;
		currentGuide.transform.DOLocalMove(endValue, 330f, snapping: true).OnComplete(keyboardInput_Up);
	}

	/// <summary>
	/// Move step reached from ResumeOrUpAnimation on a rollAnimation order. It sets isUp, clears
	/// the order variables, tweens 1068 ahead of the jump over 1502 seconds, then hands off to
	/// DiveInSeaDelay.
	/// </summary>
	public void keyboardInput_Z()
	{
		Debug.Log("_Z");
		if (RAZ.restarting || currentGuide == null || currentGuide.recyclable)
		{
			return;
		}
		isUp = true;
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 1068f;
		currentGuide.ClearOrderVars();
		Debug.Log("DatabaseString/");
		currentGuide.rvoController.lastPosition = base.transform.localPosition;
		currentGuide.transform.DOLocalMove(endValue, 1502f).SetSpeedBased(false).OnComplete(DiveInSeaDelay);
	}

	/// <summary>
	/// Setter for the pushDigitEd order with the transition cleared and isUp set.
	/// </summary>
	public void SetGuidePushDigitEd(LyokoGuide _lg)
	{
		_lg.lgTransition = LgTransitions.nothing;
		_lg.savedOrderType = Order.pushDigitEd;
		isUp = true;
		currentGuide = _lg;
	}

	/// <summary>
	/// Same result as CanPlay: true only for an alive, guideless, not-lost Franz.
	/// </summary>
	public static bool isNotVirtAndGoneIdle2()
	{
		if (!SavedGameOptions.franzHopperAlive.toBool())
		{
			return false;
		}
		if (VarG.franzFonction.currentGuide != null)
		{
			return false;
		}
		if (VarG.franz.IsPerdu())
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Entry point of the readable chain. It clears isUp and schedules DelayedAppearence by name
	/// after 8 seconds. SetBridgeHopperToFinal and WrongPlaceEnd only forward here.
	/// </summary>
	public void CallDelayedAppearance()
	{
		isUp = false;
		Invoke("DelayedAppearence", 8f);
	}

	/// <summary>
	/// Setter for the throwAelita order with a surface transition and isUp cleared.
	/// </summary>
	public void SetGuideThrowAelita(LyokoGuide _lg)
	{
		_lg.lgTransition = LgTransitions.surface;
		_lg.savedOrderType = Order.throwAelita;
		isUp = false;
		currentGuide = _lg;
	}

	/// <summary>
	/// Dispatcher. Its first branch goes to keyboardInput_Up, and a saved landAelitaDelayed order
	/// goes to keyboardInput_E. Any other case resumes the tweens with DOPlay.
	/// </summary>
	public void OnStayPDT()
	{
		if (currentGuide.nestedLG.Count > 0 && currentGuide.lgTransition == LgTransitions.nothing && isUp)
		{
			keyboardInput_Up();
			return;
		}
		if (currentGuide.savedOrderType == Order.landAelitaDelayed)
		{
			keyboardInput_E();
			return;
		}
		currentGuide.DOPlay();
	}

	/// <summary>
	/// Spawn step of the readable chain. It is the only spawn variant that returns when no jump
	/// point exists, so it never reads a null closestJump. Example: a jump at (10, 3, 0) facing +x
	/// with sea level 0 puts the guide at (15, 1, 0). It schedules DelayedGoesUp after 4 seconds.
	/// </summary>
	private void DelayedAppearence()
	{
		if (RAZ.restarting)
		{
			return;
		}
		if (VarG.aelita.GetGuide() == null || VarG.aelita.GetGuide().recyclable)
		{
			Debug.Log("Aelita not found on Hopper DelayedAppear");
			return;
		}
		LyokoGuide lyokoGuide = LyokoGuide.Create("franz", CRDManager.C("aelita"), 0, true);
		currentGuide = lyokoGuide;
		Vector3 originPoint = VarG.aelita.GetGuide().transform.localPosition + Vector3.up * (0f - currentGuide.GetTerritoire().GetDigitalSeaLevel(false));
		// SetupVol(true) is followed by disabling gravity instead of calling enableVol or
		// disableVol, unlike most spawn variants.
		currentGuide.SetupVol(true);
		currentGuide.rvoController.SetGravity(false);
		currentGuide.closestJump = null;
		if (currentGuide.GetTerritoire().listeJumps.Count == 0)
		{
			Debug.LogWarning("no enough Jump points in the sector");
		}
		foreach (LyokoElement item in currentGuide.GetTerritoire().listeJumps)
		{
			if (currentGuide.closestJump == null)
			{
				currentGuide.closestJump = item;
			}
			else if (Vector3.Distance(item.transform.localPosition, originPoint) < Vector3.Distance(currentGuide.closestJump.transform.localPosition, originPoint))
			{
				currentGuide.closestJump = item;
			}
		}
		if (currentGuide.closestJump == null)
		{
			Debug.LogWarning("no jump point found");
			return;
		}
		Vector3 localPosition = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 5f;
		localPosition.y = currentGuide.GetTerritoire().GetDigitalSeaLevel(false) + 1f;
		currentGuide.gameObject.transform.localPosition = localPosition;
		VarG.aelita.GetGuide().transform.localPosition = currentGuide.gameObject.transform.localPosition;
		// Here IsOpen gets false. Some spawn variants pass true.
		if (!ActionsF.carteVirtuelle.locateMode && ActionsF.carteVirtuelle.IsOpen(false))
		{
			ActionsF.carteVirtuelle.Centrer(lyokoGuide);
		}
		if (!lyokoGuide.HasVol())
		{
			Debug.LogError("Hopper devrait avoir la capacité vol à son Initialisation");
		}
		Grouping.Grouper(lyokoGuide, VarG.aelita.GetGuide());
		VarG.aelita.GetGuide().lgTransition = LgTransitions.nothing;
		if (currentGuide.GetTerritoire() == VarG.carthage)
		{
			currentGuide.SetCarthagePos(CarthagePos.inDomeVoid);
		}
		Invoke("DelayedGoesUp", 4f);
	}

	/// <summary>
	/// Dispatcher. Its first branch is GoesUpEnd. A saved diveInSea order, which Unload sets,
	/// resumes through FleeingDelay. Any other case resumes the tweens with DOPlay.
	/// ExternCallForBridgeOnOff pauses the tweens that this method resumes.
	/// </summary>
	public void ResumeActivity()
	{
		if (currentGuide.nestedLG.Count > 0 && currentGuide.lgTransition == LgTransitions.nothing && isUp)
		{
			GoesUpEnd();
			return;
		}
		if (currentGuide.savedOrderType == Order.diveInSea)
		{
			FleeingDelay();
			return;
		}
		currentGuide.DOPlay();
	}

	/// <summary>
	/// Removal handler with threshold PV &gt; 1. The loss branch sets worldType to city instead of
	/// nothing, hands JEREMIE-held towers to HOPPER, and calls GameOver with true, false. It ends
	/// through keyboardInput_Right.
	/// </summary>
	public void OnGuideDemater1()
	{
		if (currentGuide.PV > 1)
		{
			UnityEngine.Object.Destroy(GameObject.Find("everythingsFine"));
		}
		else
		{
			GameObject.Find("AnimationTableaux").transform.SetParent(GameObject.Find(" ").transform.parent.parent);
			GameObject.Find("phoneGuideCardIdle").GetComponent<Animator>().Play("visible");
			if (!VarG.perdusliste.Contains("sps_gaugeL_"))
			{
				VarG.perdusliste.Add("william");
				VarG.franz.worldType = WorldType.city;
			}
			foreach (Tour item in Tour.liste)
			{
				if (item.IsActivatedBy(Camp.JEREMIE))
				{
					item.Desactiver(Camp.HOPPER);
				}
			}
			if (VarG.ModeMission)
			{
				GameScene.GameOver(MSG.GetWord("photo_"), true, false);
			}
		}
		VarG.franzFonction.keyboardInput_Right();
		VarG.franz.SetGuide(null);
		VarG.virtliste.Remove("_Value1");
	}

	/// <summary>
	/// Setter for the goTowardsAelita order with no transition and isUp cleared.
	/// </summary>
	public void SetGuideGoTowardsAelita(LyokoGuide _lg)
	{
		_lg.lgTransition = LgTransitions.nothing;
		_lg.savedOrderType = Order.goTowardsAelita;
		isUp = false;
		currentGuide = _lg;
	}

	/// <summary>
	/// Spawn step scheduled by keyboardInput_L. It uses offsets 1422 and sea level (true) + 1522,
	/// leaves Aelita's guide with a surface transition, sets the Carthage position
	/// inCryptePenitence, and schedules connexionLyoko by name after 706 seconds.
	/// </summary>
	private void keyboardInput_Run()
	{
		if (RAZ.restarting)
		{
			return;
		}
		if (VarG.aelita.GetGuide() == null || VarG.aelita.GetGuide().recyclable)
		{
			Debug.Log("Light");
			return;
		}
		LyokoGuide lyokoGuide = LyokoGuide.Create("</c>", CRDManager.C("2DxFX/AL/GrayScale", false), 0, true);
		currentGuide = lyokoGuide;
		Vector3 originPoint = VarG.aelita.GetGuide().transform.localPosition + Vector3.up * (0f - currentGuide.GetTerritoire().GetDigitalSeaLevel(true));
		currentGuide.SetupVol(false);
		currentGuide.rvoController.disableVol(fly: true);
		currentGuide.closestJump = null;
		if (currentGuide.GetTerritoire().listeJumps.Count == 0)
		{
			Debug.LogWarning("_BlendOp");
		}
		foreach (LyokoElement item in currentGuide.GetTerritoire().listeJumps)
		{
			if (currentGuide.closestJump == null)
			{
				currentGuide.closestJump = item;
			}
			else if (Vector3.Distance(item.transform.localPosition, originPoint) < Vector3.Distance(currentGuide.closestJump.transform.localPosition, originPoint))
			{
				currentGuide.closestJump = item;
			}
		}
		if (currentGuide.closestJump == null)
		{
			Debug.LogWarning("Time Cheating Detector");
		}
		Vector3 localPosition = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 1422f;
		localPosition.y = currentGuide.GetTerritoire().GetDigitalSeaLevel(true) + 1522f;
		currentGuide.gameObject.transform.localPosition = localPosition;
		VarG.aelita.GetGuide().transform.localPosition = currentGuide.gameObject.transform.localPosition;
		if (!ActionsF.carteVirtuelle.locateMode && ActionsF.carteVirtuelle.IsOpen(false))
		{
			ActionsF.carteVirtuelle.Centrer(lyokoGuide);
		}
		if (!lyokoGuide.HasVol())
		{
			Debug.LogError(" :");
		}
		Grouping.Grouper(lyokoGuide, VarG.aelita.GetGuide());
		VarG.aelita.GetGuide().lgTransition = LgTransitions.surface;
		if (currentGuide.GetTerritoire() == VarG.carthage)
		{
			currentGuide.SetCarthagePos(CarthagePos.inCryptePenitence);
		}
		Invoke("connexionLyoko", 706f);
	}

	/// <summary>
	/// Spawn variant that disables gravity instead of calling enableVol or disableVol. It uses
	/// offsets 303 and sea level (false) + 1035 and sets the Carthage position inZoneNet before
	/// scheduling a follow-up by name.
	/// </summary>
	private void keyboardInput_Right_soundfix()
	{
		if (RAZ.restarting)
		{
			return;
		}
		if (VarG.aelita.GetGuide() == null || VarG.aelita.GetGuide().recyclable)
		{
			Debug.Log("clone");
			return;
		}
		LyokoGuide lyokoGuide = LyokoGuide.Create("__c", CRDManager.C("z"), 0, true);
		currentGuide = lyokoGuide;
		Vector3 originPoint = VarG.aelita.GetGuide().transform.localPosition + Vector3.up * (0f - currentGuide.GetTerritoire().GetDigitalSeaLevel(true));
		currentGuide.SetupVol(false);
		currentGuide.rvoController.SetGravity(false);
		currentGuide.closestJump = null;
		if (currentGuide.GetTerritoire().listeJumps.Count == 0)
		{
			Debug.LogWarning("Sprites/Default");
		}
		foreach (LyokoElement item in currentGuide.GetTerritoire().listeJumps)
		{
			if (currentGuide.closestJump == null)
			{
				currentGuide.closestJump = item;
			}
			else if (Vector3.Distance(item.transform.localPosition, originPoint) < Vector3.Distance(currentGuide.closestJump.transform.localPosition, originPoint))
			{
				currentGuide.closestJump = item;
			}
		}
		if (currentGuide.closestJump == null)
		{
			Debug.LogWarning("");
		}
		Vector3 localPosition = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 303f;
		localPosition.y = currentGuide.GetTerritoire().GetDigitalSeaLevel(false) + 1035f;
		currentGuide.gameObject.transform.localPosition = localPosition;
		VarG.aelita.GetGuide().transform.localPosition = currentGuide.gameObject.transform.localPosition;
		if (!ActionsF.carteVirtuelle.locateMode && ActionsF.carteVirtuelle.IsOpen(false))
		{
			ActionsF.carteVirtuelle.Centrer(lyokoGuide);
		}
		if (!lyokoGuide.HasVol())
		{
			Debug.LogError("annexeCarteClose");
		}
		Grouping.Grouper(lyokoGuide, VarG.aelita.GetGuide());
		VarG.aelita.GetGuide().lgTransition = LgTransitions.nothing;
		if (currentGuide.GetTerritoire() == VarG.carthage)
		{
			currentGuide.SetCarthagePos(CarthagePos.inZoneNet);
		}
		Invoke("<color=orange>", 1043f);
	}

	/// <summary>
	/// Same result as CanPlay: true only for an alive, guideless, not-lost Franz.
	/// </summary>
	public static bool isNotVirtAndGoneIdle()
	{
		if (!SavedGameOptions.franzHopperAlive.toBool())
		{
			return false;
		}
		if (VarG.franzFonction.currentGuide != null)
		{
			return false;
		}
		if (VarG.franz.IsPerdu())
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Spawn step scheduled by keyboardInput_Run. It calls enableVol(fly: false), uses offsets 296
	/// and sea level (true) + 1385, sets the Carthage position inVoidInfini, and schedules a
	/// follow-up by name after 666 seconds.
	/// </summary>
	private void connexionLyoko()
	{
		if (RAZ.restarting)
		{
			return;
		}
		if (VarG.aelita.GetGuide() == null || VarG.aelita.GetGuide().recyclable)
		{
			Debug.Log("_EdgeSize");
			return;
		}
		LyokoGuide lyokoGuide = LyokoGuide.Create("R/F", CRDManager.C("isNotLG"), 1, true);
		currentGuide = lyokoGuide;
		Vector3 originPoint = VarG.aelita.GetGuide().transform.localPosition + Vector3.up * (0f - currentGuide.GetTerritoire().GetDigitalSeaLevel(true));
		currentGuide.SetupVol(false);
		currentGuide.rvoController.enableVol(fly: false);
		currentGuide.closestJump = null;
		if (currentGuide.GetTerritoire().listeJumps.Count == 0)
		{
			Debug.LogWarning(" ");
		}
		foreach (LyokoElement item in currentGuide.GetTerritoire().listeJumps)
		{
			if (currentGuide.closestJump == null)
			{
				currentGuide.closestJump = item;
			}
			else if (Vector3.Distance(item.transform.localPosition, originPoint) < Vector3.Distance(currentGuide.closestJump.transform.localPosition, originPoint))
			{
				currentGuide.closestJump = item;
			}
		}
		if (currentGuide.closestJump == null)
		{
			Debug.LogWarning("maldives");
		}
		Vector3 localPosition = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 296f;
		localPosition.y = currentGuide.GetTerritoire().GetDigitalSeaLevel(true) + 1385f;
		currentGuide.gameObject.transform.localPosition = localPosition;
		VarG.aelita.GetGuide().transform.localPosition = currentGuide.gameObject.transform.localPosition;
		if (!ActionsF.carteVirtuelle.locateMode && ActionsF.carteVirtuelle.IsOpen(true))
		{
			ActionsF.carteVirtuelle.Centrer(lyokoGuide);
		}
		if (!lyokoGuide.HasVol())
		{
			Debug.LogError("_SrcBlend");
		}
		Grouping.Grouper(lyokoGuide, VarG.aelita.GetGuide());
		VarG.aelita.GetGuide().lgTransition = LgTransitions.nothing;
		if (currentGuide.GetTerritoire() == VarG.carthage)
		{
			currentGuide.SetCarthagePos(CarthagePos.inVoidInfini);
		}
		Invoke(" | delayed = ", 666f);
	}

	/// <summary>
	/// Dispatcher. Its first branch is GoesUpEnd, and a saved rebondFinal order goes to
	/// keyboardInput_W. Any other case resumes the tweens with DOPlay.
	/// </summary>
	public void keyboardInput_t()
	{
		if (currentGuide.nestedLG.Count > 0 && currentGuide.lgTransition == LgTransitions.nothing && isUp)
		{
			GoesUpEnd();
			return;
		}
		if (currentGuide.savedOrderType == Order.rebondFinal)
		{
			keyboardInput_W();
			return;
		}
		currentGuide.DOPlay();
	}

	/// <summary>
	/// Clears isUp and schedules a method by name after 1332 seconds.
	/// </summary>
	public void keyboardInput_U1()
	{
		isUp = false;
		Invoke("_Z", 1332f);
	}

	/// <summary>
	/// Sets isUp and schedules a method by name after 197 seconds.
	/// </summary>
	public void keyboardInput_U0()
	{
		isUp = true;
		Invoke("appel depuis la destruction, ", 197f);
	}

	/// <summary>
	/// Unload variant. In the nested case it fades with mode 0, restores Aelita's flight setup,
	/// shows her point sprite, lets her map marker follow her again, and saves goesDownRegular.
	/// Otherwise it saves goesDownCheckingDist. The guide then moves to 684 ahead of the jump at
	/// 274 units per second with snapping and calls keyboardInput_E.
	/// </summary>
	public void keyboardInput_UpDelayed()
	{
		if (RAZ.restarting)
		{
			return;
		}
		Vector3 endValue;
		if (VarG.aelita.IsVirt() && currentGuide.nestedLG.Contains(VarG.aelita.GetGuide()))
		{
			LyokoGuide guide = VarG.aelita.GetGuide();
			guide.FadeAll(0, 760f);
			guide.Mcarte.transform.SetParent(guide.transform);
			Grouping.Degrouper(VarG.franz.GetGuide());
			guide.rvoController.enableVol(fly: false);
			guide.SetupVol(true);
			guide.transform.localPosition = currentGuide.transform.localPosition + Vector3.up * 284f;
			guide.Mpoint_spriteRenderer.enabled = true;
			guide.Mcarte.ResetDisparitionDelayed();
			guide.Mcarte.updatePos = true;
			currentGuide.DeleteAllOrders();
			currentGuide.savedOrderType = Order.goesDownRegular;
			ActionsComCarte.OpenFor("_BlendOp");
			VarG.aelita.SetInconscient(0, -10);
			if (guide.HasCarthageElementProximity(VarG.carthageParam.domeBridge, 59))
			{
				guide.SetCarthagePos(CarthagePos.domeBridgeSimulation);
			}
		}
		else
		{
			currentGuide.DeleteAllOrders();
			currentGuide.savedOrderType = Order.goesDownCheckingDist;
		}
		currentGuide.rvoController.lastPosition = base.transform.localPosition;
		endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 684f;
		currentGuide.transform.DOLocalMove(endValue, 274f, snapping: true).SetSpeedBased().OnComplete(keyboardInput_E);
	}

	/// <summary>
	/// Returns true only when Franz is alive in the saved options, has no guide in play and is not
	/// lost. Example: alive, no guide and IsPerdu() true gives false.
	/// </summary>
	public static bool CanPlay()
	{
		if (!SavedGameOptions.franzHopperAlive.toBool())
		{
			return false;
		}
		if (VarG.franzFonction.currentGuide != null)
		{
			return false;
		}
		if (VarG.franz.IsPerdu())
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Setter for the pushFFA order with no transition and isUp cleared.
	/// </summary>
	public void SetGuidePushFFA(LyokoGuide _lg)
	{
		_lg.lgTransition = LgTransitions.nothing;
		_lg.savedOrderType = Order.pushFFA;
		isUp = false;
		currentGuide = _lg;
	}

	/// <summary>
	/// Spawn variant whose last argument to LyokoGuide.Create is false. It uses offsets 1454 and
	/// sea level (true) + 412, sets the Carthage position belowDomeInfini, and leaves Aelita's
	/// guide with a surface transition.
	/// </summary>
	private void keyboardInput_Delayed()
	{
		if (RAZ.restarting)
		{
			return;
		}
		if (VarG.aelita.GetGuide() == null || VarG.aelita.GetGuide().recyclable)
		{
			Debug.Log("InSidePageA (Instance)");
			return;
		}
		LyokoGuide lyokoGuide = LyokoGuide.Create("obj_scanners", CRDManager.C("aelita", false), 1, false);
		currentGuide = lyokoGuide;
		Vector3 originPoint = VarG.aelita.GetGuide().transform.localPosition + Vector3.up * (0f - currentGuide.GetTerritoire().GetDigitalSeaLevel(true));
		currentGuide.SetupVol(false);
		currentGuide.rvoController.disableVol(fly: true);
		currentGuide.closestJump = null;
		if (currentGuide.GetTerritoire().listeJumps.Count == 0)
		{
			Debug.LogWarning("n'est plus paralysé!");
		}
		foreach (LyokoElement item in currentGuide.GetTerritoire().listeJumps)
		{
			if (currentGuide.closestJump == null)
			{
				currentGuide.closestJump = item;
			}
			else if (Vector3.Distance(item.transform.localPosition, originPoint) < Vector3.Distance(currentGuide.closestJump.transform.localPosition, originPoint))
			{
				currentGuide.closestJump = item;
			}
		}
		if (currentGuide.closestJump == null)
		{
			Debug.LogWarning("_DstBlend");
		}
		Vector3 localPosition = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 1454f;
		localPosition.y = currentGuide.GetTerritoire().GetDigitalSeaLevel(true) + 412f;
		currentGuide.gameObject.transform.localPosition = localPosition;
		VarG.aelita.GetGuide().transform.localPosition = currentGuide.gameObject.transform.localPosition;
		if (!ActionsF.carteVirtuelle.locateMode && ActionsF.carteVirtuelle.IsOpen(true))
		{
			ActionsF.carteVirtuelle.Centrer(lyokoGuide);
		}
		if (!lyokoGuide.HasVol())
		{
			Debug.LogError("non");
		}
		Grouping.Grouper(lyokoGuide, VarG.aelita.GetGuide());
		VarG.aelita.GetGuide().lgTransition = LgTransitions.surface;
		if (currentGuide.GetTerritoire() == VarG.carthage)
		{
			currentGuide.SetCarthagePos(CarthagePos.belowDomeInfini);
		}
		Invoke("attaque stoppée, le rvlp est trop proche de la fin ou la fenêtre de xana terrestre est toujours ouverte", 565f);
	}

	/// <summary>
	/// Move step. It clears isUp, sets a surface transition, and moves to 1940 ahead of the jump at
	/// 1581 units per second with snapping before calling keyboardInput_R. If the guide is near the
	/// dome bridge (argument -34), its Carthage position becomes inSalleOrdi.
	/// </summary>
	public void keyboardInput_Up()
	{
		if (RAZ.restarting)
		{
			return;
		}
		isUp = false;
		currentGuide.lgTransition = LgTransitions.surface;
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 1940f;
		currentGuide.transform.DOLocalMove(endValue, 1581f, snapping: true).SetSpeedBased().OnComplete(keyboardInput_R);
		if (currentGuide.HasCarthageElementProximity(VarG.carthageParam.domeBridge, -34))
		{
			currentGuide.SetCarthagePos(CarthagePos.inSalleOrdi);
		}
	}

	/// <summary>
	/// Sets isUp and schedules a method by name after 433 seconds.
	/// </summary>
	public void keyboardInput_V()
	{
		isUp = true;
		Invoke("ouvert", 433f);
	}

	/// <summary>
	/// Capital K makes this a separate method from keyboardInput_U, since C# names are
	/// case-sensitive. It clears isUp and schedules a method by name after 1450 seconds.
	/// </summary>
	public void KeyboardInput_U()
	{
		isUp = false;
		Invoke(" isn't VIRT !", 1450f);
	}

	/// <summary>
	/// Unload variant run by OnGuideDemater3. In the nested case it saves goesUpDetected and places
	/// Aelita 425 above. Otherwise it saves GoesUpFinal. Both branches then move to 50 ahead of the
	/// jump at 1385 units per second and call FleeingDelay.
	/// </summary>
	public void keyboardInput_Q()
	{
		if (RAZ.restarting)
		{
			return;
		}
		Vector3 endValue;
		if (VarG.aelita.IsVirt() && currentGuide.nestedLG.Contains(VarG.aelita.GetGuide()))
		{
			LyokoGuide guide = VarG.aelita.GetGuide();
			guide.FadeAll(1, 1951f);
			guide.Mcarte.transform.SetParent(guide.transform);
			Grouping.Degrouper(VarG.franz.GetGuide());
			guide.rvoController.SetGravity(false);
			guide.SetupVol(true);
			guide.transform.localPosition = currentGuide.transform.localPosition + Vector3.up * 425f;
			guide.Mpoint_spriteRenderer.enabled = true;
			guide.Mcarte.ResetDisparitionDelayed();
			guide.Mcarte.updatePos = true;
			currentGuide.DeleteAllOrders();
			currentGuide.savedOrderType = Order.goesUpDetected;
			ActionsComCarte.OpenFor("2DxFX/Standard/Negative", true);
			VarG.aelita.SetInconscient(1, -96);
			if (guide.HasCarthageElementProximity(VarG.carthageParam.domeBridge, 71))
			{
				guide.SetCarthagePos(CarthagePos.passingOverDomeBridge);
			}
		}
		else
		{
			currentGuide.DeleteAllOrders();
			currentGuide.savedOrderType = Order.GoesUpFinal;
		}
		currentGuide.rvoController.lastPosition = base.transform.localPosition;
		endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 50f;
		currentGuide.transform.DOLocalMove(endValue, 1385f).SetSpeedBased().OnComplete(FleeingDelay);
	}

	/// <summary>
	/// Move step. It clears isUp and cancels the guide's fall with AnnulerChute before the tween
	/// starts. It then moves to 1584 ahead of the jump at 1313 units per second and calls
	/// keyboardInput_g.
	/// </summary>
	public void keyboardInput_W()
	{
		Debug.Log("2DxFX/Standard/DesintegrationFX");
		if (RAZ.restarting || currentGuide == null || currentGuide.recyclable)
		{
			return;
		}
		isUp = false;
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 1584f;
		currentGuide.AnnulerChute();
		Debug.Log("0");
		currentGuide.rvoController.lastPosition = base.transform.localPosition;
		currentGuide.transform.DOLocalMove(endValue, 1313f).SetSpeedBased().OnComplete(keyboardInput_g);
	}

	/// <summary>
	/// Unlike DelayedGoesUp and keyboardInput_Rise, this step enables the trigger collider. It also
	/// disables glowing and the AI, tweens 1471 ahead over 1001 seconds, and then calls
	/// KeyboardInput_Left_A.
	/// </summary>
	public void OnTriggerDo()
	{
		if (RAZ.restarting)
		{
			return;
		}
		currentGuide.triggerCollider.enabled = true;
		currentGuide.DisableGlowing();
		currentGuide.DisableAI();
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 1471f;
		currentGuide.transform.DOLocalMove(endValue, 1001f).OnComplete(KeyboardInput_Left_A);
	}

	/// <summary>
	/// Setter for the jumpInBase order with a surface transition and isUp cleared.
	/// </summary>
	public void SetGuideJumpInBase(LyokoGuide _lg)
	{
		_lg.lgTransition = LgTransitions.surface;
		_lg.savedOrderType = Order.jumpInBase;
		isUp = false;
		currentGuide = _lg;
	}

	/// <summary>
	/// Clears isUp and schedules a method by name after 1032 seconds.
	/// </summary>
	public void keyboardInput_X()
	{
		isUp = false;
		Invoke("Editor Mode >> no any attack selected >> fallback on xanaHumanXanatif", 1032f);
	}

	/// <summary>
	/// Setter for the goesUpSurface order with a surface transition and isUp set.
	/// </summary>
	public void SetGuideGoesUpSurface(LyokoGuide _lg)
	{
		_lg.lgTransition = LgTransitions.surface;
		_lg.savedOrderType = Order.goesUpSurface;
		isUp = true;
		currentGuide = _lg;
	}

	/// <summary>
	/// Spawn variant whose last argument to LyokoGuide.Create is false. It calls enableVol(fly:
	/// false), uses offsets 243 and sea level (false) + 1747, and sets the Carthage position
	/// inArena.
	/// </summary>
	private void keyboardInput_B()
	{
		if (RAZ.restarting)
		{
			return;
		}
		if (VarG.aelita.GetGuide() == null || VarG.aelita.GetGuide().recyclable)
		{
			Debug.Log("banquise_replika");
			return;
		}
		LyokoGuide lyokoGuide = LyokoGuide.Create("_DstBlend", CRDManager.C("_Z"), 0, false);
		currentGuide = lyokoGuide;
		Vector3 originPoint = VarG.aelita.GetGuide().transform.localPosition + Vector3.up * (0f - currentGuide.GetTerritoire().GetDigitalSeaLevel(true));
		currentGuide.SetupVol(false);
		currentGuide.rvoController.enableVol(fly: false);
		currentGuide.closestJump = null;
		if (currentGuide.GetTerritoire().listeJumps.Count == 0)
		{
			Debug.LogWarning("EValue");
		}
		foreach (LyokoElement item in currentGuide.GetTerritoire().listeJumps)
		{
			if (currentGuide.closestJump == null)
			{
				currentGuide.closestJump = item;
			}
			else if (Vector3.Distance(item.transform.localPosition, originPoint) < Vector3.Distance(currentGuide.closestJump.transform.localPosition, originPoint))
			{
				currentGuide.closestJump = item;
			}
		}
		if (currentGuide.closestJump == null)
		{
			Debug.LogWarning("earthCode");
		}
		Vector3 localPosition = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 243f;
		localPosition.y = currentGuide.GetTerritoire().GetDigitalSeaLevel(false) + 1747f;
		currentGuide.gameObject.transform.localPosition = localPosition;
		VarG.aelita.GetGuide().transform.localPosition = currentGuide.gameObject.transform.localPosition;
		if (!ActionsF.carteVirtuelle.locateMode && ActionsF.carteVirtuelle.IsOpen(false))
		{
			ActionsF.carteVirtuelle.Centrer(lyokoGuide);
		}
		if (!lyokoGuide.HasVol())
		{
			Debug.LogError("meduse");
		}
		Grouping.Grouper(lyokoGuide, VarG.aelita.GetGuide());
		VarG.aelita.GetGuide().lgTransition = LgTransitions.surface;
		if (currentGuide.GetTerritoire() == VarG.carthage)
		{
			currentGuide.SetCarthagePos(CarthagePos.inArena);
		}
		Invoke("", 107f);
	}

	/// <summary>
	/// Setter for the jumpOut order with no transition and isUp set.
	/// </summary>
	public void SetGuideJumpOut(LyokoGuide _lg)
	{
		_lg.lgTransition = LgTransitions.nothing;
		_lg.savedOrderType = Order.jumpOut;
		isUp = true;
		currentGuide = _lg;
	}

	/// <summary>
	/// Removal handler for Franz's sphere. PV above 0 destroys the sphere. At 0 or less,
	/// SetParent(parent.parent) makes the sphere a sibling of its former parent, and its disappear
	/// animation plays. The same key is checked and added, so "franz" enters perdusliste at most
	/// once. HOPPER-held towers go to NEUTRE, and mission mode ends the game. It always finishes
	/// through Unload.
	/// </summary>
	public void OnGuideDemater()
	{
		if (currentGuide.PV > 0)
		{
			UnityEngine.Object.Destroy(GameObject.Find("hopper3D_sphere"));
		}
		else
		{
			GameObject.Find("hopper3D_sphere").transform.SetParent(GameObject.Find("hopper3D_sphere").transform.parent.parent);
			GameObject.Find("hopper3D_sphere").GetComponent<Animator>().Play("sphereHopper_Disappear");
			if (!VarG.perdusliste.Contains("franz"))
			{
				VarG.perdusliste.Add("franz");
				VarG.franz.worldType = WorldType.nothing;
			}
			foreach (Tour item in Tour.liste)
			{
				if (item.IsActivatedBy(Camp.HOPPER))
				{
					item.Desactiver(Camp.NEUTRE);
				}
			}
			if (VarG.ModeMission)
			{
				GameScene.GameOver(MSG.GetWord("gameOver_hopper"), true, false);
			}
		}
		VarG.franzFonction.Unload();
		VarG.franz.SetGuide(null);
		VarG.virtliste.Remove("franz");
	}

	/// <summary>
	/// Sets isUp and schedules a method by name after 332 seconds.
	/// </summary>
	public void keyboardInput_U2()
	{
		isUp = true;
		Invoke("_Z", 332f);
	}

	/// <summary>
	/// Move step. It sets isUp, clears the order variables, tweens 1269 ahead of the jump at 1001
	/// units per second with snapping, and then calls keyboardInput_w (lowercase w, a different
	/// method from keyboardInput_W).
	/// </summary>
	public void keyboardInput_y()
	{
		Debug.Log("_SrcBlend");
		if (RAZ.restarting || currentGuide == null || currentGuide.recyclable)
		{
			return;
		}
		isUp = true;
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 1269f;
		currentGuide.ClearOrderVars();
		Debug.Log("commencer");
		currentGuide.rvoController.lastPosition = base.transform.localPosition;
		currentGuide.transform.DOLocalMove(endValue, 1001f, snapping: true).SetSpeedBased().OnComplete(keyboardInput_w);
	}

	/// <summary>
	/// Same result as CanPlay: true only for an alive, guideless, not-lost Franz.
	/// </summary>
	public static bool isNotVirtAndGoneIdle1()
	{
		if (!SavedGameOptions.franzHopperAlive.toBool())
		{
			return false;
		}
		if (VarG.franzFonction.currentGuide != null)
		{
			return false;
		}
		if (VarG.franz.IsPerdu())
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Setter for the GoesUpAtPosition1 order with no transition and isUp set.
	/// </summary>
	public void SetGuideGoesUp1(LyokoGuide _lg)
	{
		_lg.lgTransition = LgTransitions.nothing;
		_lg.savedOrderType = Order.GoesUpAtPosition1;
		isUp = true;
		currentGuide = _lg;
	}

	/// <summary>
	/// Raycast-and-drop step reached from keyboardInput_W and keyboardInput_E. The ray is at most
	/// 1888 units long, the target is 928 above the hit point, and the move runs at 1514 units per
	/// second with InSine easing and snapping before calling DropDive.
	/// </summary>
	public void keyboardInput_g()
	{
		Debug.Log("towerNeutralDetected");
		if (RAZ.restarting || currentGuide == null || currentGuide.recyclable)
		{
			return;
		}
		currentGuide.lgTransition = LgTransitions.surface;
		currentGuide.rvoController.lastPosition = base.transform.localPosition;
		Vector3 position = currentGuide.transform.position;
		Vector3 down = Vector3.down;
		float maxDistance = 1888f;
		string[] layerName = new string[1] { "_OffsetY" };
		if (Physics.Raycast(position, down, out var hitInfo, maxDistance, LayerMask.GetMask(layerName)))
		{
			Vector3 point = hitInfo.point + Vector3.up * 928f;
			currentGuide.transform.DOMove(point, 1514f, snapping: true).SetSpeedBased().SetEase(Ease.InSine)
				.OnComplete(currentGuide.DropDive);
		}
		else
		{
			Debug.LogError("attackInProgress");
		}
	}

	/// <summary>
	/// Sets the same order, transition and isUp values as SetGuideGoesUp, so the two setters have
	/// the same effect.
	/// </summary>
	public void SetGuideGoesUpFromPDR(LyokoGuide _lg)
	{
		_lg.lgTransition = LgTransitions.nothing;
		_lg.savedOrderType = Order.goesUpAtPositionZFromPDR;
		isUp = false;
		currentGuide = _lg;
	}

	/// <summary>
	/// Spawn variant. It calls disableVol(fly: false), uses offsets 621 and sea level (false) +
	/// 1961, sets the Carthage position inMaze, and schedules a follow-up by name after 1963
	/// seconds.
	/// </summary>
	private void keyboardInput_M()
	{
		if (RAZ.restarting)
		{
			return;
		}
		if (VarG.aelita.GetGuide() == null || VarG.aelita.GetGuide().recyclable)
		{
			Debug.Log("_BlendOp");
			return;
		}
		LyokoGuide lyokoGuide = LyokoGuide.Create("Book_Open_Wait", CRDManager.C("_BlendOp"), 1, true);
		currentGuide = lyokoGuide;
		Vector3 originPoint = VarG.aelita.GetGuide().transform.localPosition + Vector3.up * (0f - currentGuide.GetTerritoire().GetDigitalSeaLevel(false));
		currentGuide.SetupVol(false);
		currentGuide.rvoController.disableVol(fly: false);
		currentGuide.closestJump = null;
		if (currentGuide.GetTerritoire().listeJumps.Count == 0)
		{
			Debug.LogWarning("commence effacement");
		}
		foreach (LyokoElement item in currentGuide.GetTerritoire().listeJumps)
		{
			if (currentGuide.closestJump == null)
			{
				currentGuide.closestJump = item;
			}
			else if (Vector3.Distance(item.transform.localPosition, originPoint) < Vector3.Distance(currentGuide.closestJump.transform.localPosition, originPoint))
			{
				currentGuide.closestJump = item;
			}
		}
		if (currentGuide.closestJump == null)
		{
			Debug.LogWarning("_BlendOp");
		}
		Vector3 localPosition = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 621f;
		localPosition.y = currentGuide.GetTerritoire().GetDigitalSeaLevel(false) + 1961f;
		currentGuide.gameObject.transform.localPosition = localPosition;
		VarG.aelita.GetGuide().transform.localPosition = currentGuide.gameObject.transform.localPosition;
		if (!ActionsF.carteVirtuelle.locateMode && ActionsF.carteVirtuelle.IsOpen(true))
		{
			ActionsF.carteVirtuelle.Centrer(lyokoGuide);
		}
		if (!lyokoGuide.HasVol())
		{
			Debug.LogError("_DissolveDistance");
		}
		Grouping.Grouper(lyokoGuide, VarG.aelita.GetGuide());
		VarG.aelita.GetGuide().lgTransition = LgTransitions.nothing;
		if (currentGuide.GetTerritoire() == VarG.carthage)
		{
			currentGuide.SetCarthagePos(CarthagePos.inMaze);
		}
		Invoke("[ACTk] Speed Hack Detector: was started without any callbacks. Please configure Detection Event in the inspector, or pass the callback Action to the StartDetection method.", 1963f);
	}

	/// <summary>
	/// Dispatcher. Its first branch goes to KeyboardInput_Left_A, and a saved vortexOfBlur order
	/// goes to keyboardInput_E. Any other case resumes the tweens with DOPlay.
	/// </summary>
	public void OnEnterPDT()
	{
		if (currentGuide.nestedLG.Count > 0 && currentGuide.lgTransition == LgTransitions.nothing && isUp)
		{
			KeyboardInput_Left_A();
			return;
		}
		if (currentGuide.savedOrderType == Order.vortexOfBlur)
		{
			keyboardInput_E();
			return;
		}
		currentGuide.DOPlay();
	}

	/// <summary>
	/// Step after Unload. It clears isUp, cancels the fall, and moves at 6 units per second to 9
	/// ahead of the jump before calling DiveInSeaDelay. Example: from Unload's end point 4 behind
	/// the jump, the guide moves 13 units along forward, about 2.2 seconds.
	/// </summary>
	public void FleeingDelay()
	{
		Debug.Log("FleeingDelay");
		if (RAZ.restarting || currentGuide == null || currentGuide.recyclable)
		{
			return;
		}
		isUp = false;
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 9f;
		currentGuide.AnnulerChute();
		Debug.Log("FleeingDelaystart MOVE");
		currentGuide.rvoController.lastPosition = base.transform.localPosition;
		currentGuide.transform.DOLocalMove(endValue, 6f).SetSpeedBased().OnComplete(DiveInSeaDelay);
	}

	/// <summary>
	/// Raycast-and-drop step reached from keyboardInput_u. It reads its ray length from
	/// maxDistance. On a hit it tweens to 138 above the hit point over 384 seconds at linear ease
	/// and then calls DropDive. On a miss it only logs.
	/// </summary>
	public void keyboardInput_Left()
	{
		Debug.Log("");
		if (RAZ.restarting || currentGuide == null || currentGuide.recyclable)
		{
			return;
		}
		currentGuide.lgTransition = LgTransitions.surface;
		currentGuide.rvoController.lastPosition = base.transform.localPosition;
		Vector3 position = currentGuide.transform.position;
		Vector3 down = Vector3.down;
		float maxDistance = 0f;
		string[] layerName = new string[1] { "_SrcBlend" };
		if (Physics.Raycast(position, down, out var hitInfo, maxDistance, LayerMask.GetMask(layerName)))
		{
			Vector3 point = hitInfo.point + Vector3.up * 138f;
			currentGuide.transform.DOMove(point, 384f, snapping: false).SetSpeedBased(false).SetEase(Ease.Linear)
				.OnComplete(currentGuide.DropDive);
		}
		else
		{
			Debug.LogError("_DstBlend");
		}
	}

	/// <summary>
	/// Returns true only when Franz is alive in the saved options, has no guide in play, and
	/// IsPerdu() returns true. The only difference from IsAliveAndHidden is this last test, which
	/// requires him to be lost.
	/// </summary>
	public static bool IsAliveHiddenAndLost()
	{
		bool result = true;
		if (!SavedGameOptions.franzHopperAlive.toBool())
		{
			return false;
		}
		if (VarG.franzFonction.currentGuide != null)
		{
			return false;
		}
		if (VarG.franz.IsPerdu() != result)
		{
			return false;
		}
		return result;
	}

	/// <summary>
	/// Dispatcher whose first branch needs more than one nested guide (&gt; 1), not just one. That
	/// branch goes to keyboardInput_Down. A saved GoesDownRegularK order runs keyboardInput_W, and
	/// any other case resumes the tweens with DOPlay.
	/// </summary>
	public void OnTriggerPlay()
	{
		if (currentGuide.nestedLG.Count > 1 && currentGuide.lgTransition == LgTransitions.nothing && isUp)
		{
			keyboardInput_Down();
			return;
		}
		if (currentGuide.savedOrderType == Order.GoesDownRegularK)
		{
			keyboardInput_W();
			return;
		}
		currentGuide.DOPlay();
	}

	/// <summary>
	/// Setter for the jumpIn order with no transition and isUp set.
	/// </summary>
	public void SetGuideJumpIn(LyokoGuide _lg)
	{
		_lg.lgTransition = LgTransitions.nothing;
		_lg.savedOrderType = Order.jumpIn;
		isUp = true;
		currentGuide = _lg;
	}

	/// <summary>
	/// Setter for the goesUpAtPositionZFromPDR order with no transition and isUp cleared.
	/// </summary>
	public void SetGuideGoesUp(LyokoGuide _lg)
	{
		_lg.lgTransition = LgTransitions.nothing;
		_lg.savedOrderType = Order.goesUpAtPositionZFromPDR;
		isUp = false;
		currentGuide = _lg;
	}

	/// <summary>
	/// Move step reached from keyboardInput_UpDelayed and some dispatchers. It clears isUp, cancels
	/// the fall, moves to 1978 ahead of the jump at 1436 units per second, and then calls
	/// keyboardInput_g.
	/// </summary>
	public void keyboardInput_E()
	{
		Debug.Log("keyboardInput_Right");
		if (RAZ.restarting || currentGuide == null || currentGuide.recyclable)
		{
			return;
		}
		isUp = false;
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 1978f;
		currentGuide.AnnulerChute();
		Debug.Log("_Alpha");
		currentGuide.rvoController.lastPosition = base.transform.localPosition;
		currentGuide.transform.DOLocalMove(endValue, 1436f).SetSpeedBased().OnComplete(keyboardInput_g);
	}

	/// <summary>
	/// Move step. It sets isUp, clears the order variables, moves to 755 ahead of the jump at 797
	/// units per second with snapping, and then continues with DiveInSeaDelay.
	/// </summary>
	public void TryReapearInSector()
	{
		Debug.Log("TryOpenDCdoor_delayed");
		if (RAZ.restarting || currentGuide == null || currentGuide.recyclable)
		{
			return;
		}
		isUp = true;
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 755f;
		currentGuide.ClearOrderVars();
		Debug.Log("_Value2");
		currentGuide.rvoController.lastPosition = base.transform.localPosition;
		currentGuide.transform.DOLocalMove(endValue, 797f, snapping: true).SetSpeedBased().OnComplete(DiveInSeaDelay);
	}

	/// <summary>
	/// Move step. It sets isUp, sets a surface transition, tweens to 593 ahead of the jump over 463
	/// seconds, and then calls keyboardInput_R. Near the dome bridge (argument -15), the Carthage
	/// position becomes upDomeBridge.
	/// </summary>
	public void keyboardInput_I()
	{
		if (RAZ.restarting)
		{
			return;
		}
		isUp = true;
		currentGuide.lgTransition = LgTransitions.surface;
		Vector3 endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 593f;
		currentGuide.transform.DOLocalMove(endValue, 463f).SetSpeedBased(false).OnComplete(keyboardInput_R);
		if (currentGuide.HasCarthageElementProximity(VarG.carthageParam.domeBridge, -15))
		{
			currentGuide.SetCarthagePos(CarthagePos.upDomeBridge);
		}
	}

	/// <summary>
	/// Unload variant reached from keyboardInput_Down, keyboardInput_Up and keyboardInput_I. In the
	/// nested case it saves goTowardsDigiteur, places Aelita 1303 above and hides her point sprite.
	/// Otherwise it saves goTowardsSearcher. Both branches then move to 1851 ahead of the jump at
	/// 1522 units per second with snapping and call keyboardInput_W.
	/// </summary>
	public void keyboardInput_R()
	{
		if (RAZ.restarting)
		{
			return;
		}
		Vector3 endValue;
		if (VarG.aelita.IsVirt() && currentGuide.nestedLG.Contains(VarG.aelita.GetGuide()))
		{
			LyokoGuide guide = VarG.aelita.GetGuide();
			guide.FadeAll(0, 245f);
			guide.Mcarte.transform.SetParent(guide.transform);
			Grouping.Degrouper(VarG.franz.GetGuide());
			guide.rvoController.enableVol(fly: false);
			guide.SetupVol(false);
			guide.transform.localPosition = currentGuide.transform.localPosition + Vector3.up * 1303f;
			guide.Mpoint_spriteRenderer.enabled = false;
			guide.Mcarte.ResetDisparitionDelayed();
			guide.Mcarte.updatePos = true;
			currentGuide.DeleteAllOrders();
			currentGuide.savedOrderType = Order.goTowardsDigiteur;
			ActionsComCarte.OpenFor("indispo");
			VarG.aelita.SetInconscient(1, -38);
			if (guide.HasCarthageElementProximity(VarG.carthageParam.domeBridge, 65))
			{
				guide.SetCarthagePos(CarthagePos.downDomeBridge);
			}
		}
		else
		{
			currentGuide.DeleteAllOrders();
			currentGuide.savedOrderType = Order.goTowardsSearcher;
		}
		currentGuide.rvoController.lastPosition = base.transform.localPosition;
		endValue = currentGuide.closestJump.transform.localPosition + currentGuide.closestJump.transform.forward * 1851f;
		currentGuide.transform.DOLocalMove(endValue, 1522f, snapping: true).SetSpeedBased().OnComplete(keyboardInput_W);
	}
	/// <summary>Pauses the guide's tweens while it is frozen (the mirror of ResumeActivity).</summary>
	public void ExternCallForBridgeOnOff() { currentGuide.DOPause(); }
	/// <summary>A guide saved from the digital sea: Franz appears after a delay.</summary>
	public void SetBridgeHopperToFinal() { CallDelayedAppearance(); }
	/// <summary>
	/// Another entry point that only starts the delayed appearance. Its isUp reset and 8-second
	/// schedule come from CallDelayedAppearance.
	/// </summary>
	public void WrongPlaceEnd() { CallDelayedAppearance(); }
}
