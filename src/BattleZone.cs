/*
 * Places a battle sign halfway between two guides on their territory, grows it in with a tween,
 * keeps its sign turned toward the strategy camera and shifts its tint on hover. initSecondaire
 * has to run first, since it sets the territory, position and camera the other methods use.
 * GetCrdToMove then hands out free landing points around the sign, recording each used offset in
 * removedLocations until Raz clears them and shrinks the object away.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using IFSCL;
using UnityEngine;
using Random = UnityEngine.Random;

public class BattleZone : LyokoElement {
	private Vector3 pointEquidistant;
	public SpriteRenderer versus;
	public Color32 almostWhite;
	private Camera cameraLink;
	public ActionsCombat AC;
	private bool lookAtCamera;
	public bool showSign;

	/// <summary>
	/// Offsets are stored as Vector2 (x, z), so each entry here has z = 0 and is compared by
	/// casting back to Vector2.
	/// </summary>
	private List<Vector3> removedLocations = new List<Vector3>();

	public override void OnMouseOverRaycast() {
		versus.DOColor(almostWhite, 1);
	}

	public override void OnMouseExitRaycast() {
		versus.DOColor(Color.grey, 1);
	}

	public override void OnMouseDownRaycast(bool isDoubleClick, bool isRight, bool isLeft) {
		// A click is handed to AC only when AC.IsOpen(false) returns false.
		if (!AC.IsOpen(false))
			AC.Execution(true);
	}

	private void Update() {
		// Active state only changes when it differs from showSign, so the sign follows the flag
		// each frame.
		if (versus.gameObject.activeSelf && !showSign)
			versus.gameObject.SetActive(false);
		else if (!versus.gameObject.activeSelf && showSign)
			versus.gameObject.SetActive(true);

		if (lookAtCamera)
			if (cameraLink) {
				versus.gameObject.transform.LookAt(cameraLink.transform);
			}
	}

	public override void Raz() {
		base.Raz();
		// The object is deactivated only after the scale tween reaches zero.
		transform.DOScale(0, 1).OnComplete(setFalse);
		removedLocations.Clear();
	}

	private void setFalse() {
		gameObject.SetActive(false);
	}

	public void initSecondaire(LyokoGuide executant, LyokoGuide opposant) {
		gameObject.transform.position = Vector3.zero;
		SetTerritoire(executant.GetTerritoire());
		gameObject.transform.SetParent(executant.GetTerritoire().graph.transform);
		pointEquidistant = (executant.gameObject.transform.position + opposant.gameObject.transform.position) / 2;
		var rayPoint = pointEquidistant + Vector3.up * 5;
		var direction = Vector3.down;
		var distance = 15f;
		// The ray starts 5 units above the midpoint and runs 15, so ground up to 10 below it is
		// found; on a miss the plain midpoint height is kept.
		if (Physics.Raycast(rayPoint, direction, out var hit, distance, LayerMask.GetMask("territoireVmap", "terrainSurvol"))
		)
			pointEquidistant = new Vector3(pointEquidistant.x, hit.point.y, pointEquidistant.z);
		transform.position = pointEquidistant;
		transform.localScale = Vector3.zero;
		gameObject.SetActive(true);
		transform.DOScale(25, 2);
		cameraLink = GameScene.Instance.strategyCam;
		lookAtCamera = true;
		versus.color = Color.grey;
	}

	public Vector3 GetCrdToMove(bool withTerrainSurvol = false) {
		RaycastHit hit;
		// This out-of-range point is returned when no offset yields a free spot.
		var ret = new Vector3(9999f, 9999f, 9999f);
		var shouldSelect = true;
		foreach (var offset in VirtTargetConfig.offsetList) {
			shouldSelect = true;
			var off = new Vector2(offset.x, offset.z);
			foreach (var location in removedLocations)
				if ((Vector2)location == off) {
					shouldSelect = false;
					break;
				}

			if (shouldSelect == false)
				continue;
			if ((!withTerrainSurvol && Physics.Raycast(transform.position + offset + Vector3.up * 5, Vector3.down,
				    out hit, 10f,
				    LayerMask.GetMask("territoireVmap"))) ||
			    (withTerrainSurvol && Physics.Raycast(transform.position + offset + Vector3.up * 5, Vector3.down, out hit,
				    10f,
				    LayerMask.GetMask("territoireVmap", "terrainSurvol")))) {
				Debug.DrawLine(transform.position + offset + Vector3.up * 5, hit.point, Color.green,
					10);
				// A hit within 2 units of any non-recyclable guide on this territory, directly or
				// shifted by virtOffset either way, counts as occupied.
				foreach (var guide in LyokoGuide.liste)
					if (!guide.recyclable && guide.GetTerritoire() == GetTerritoire())
						if (Vector3.Distance(hit.point, guide.transform.position) < 2) {
							shouldSelect = false;
							break;
						}
						else if (Vector3.Distance(hit.point - LyokoGuide.virtOffset, guide.transform.position) < 2) {
							shouldSelect = false;
							break;
						}
						else if (Vector3.Distance(hit.point + LyokoGuide.virtOffset, guide.transform.position) < 2) {
							shouldSelect = false;
							break;
						}

				if (shouldSelect == false)
					continue;
				// The point is returned in the territory's local space.
				ret = GetTerritoire().transform.InverseTransformPoint(hit.point);
				removedLocations.Add(new Vector2(offset.x, offset.z));

				break;
			}

			// Reached only when the ray hits nothing.
			Debug.DrawLine(transform.position + offset + Vector3.up * 5, Vector3.down * 10, Color.grey, 7);
			shouldSelect = false;
		}

		return ret;
	}
}
