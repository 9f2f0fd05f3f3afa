/*
 * Runs a maze tile that either wanders or holds the key, and passes battle results to a
 * MazeKeyManager. Init activates the tile, and OnEnable then starts AutoMove for non-key tiles.
 * CallAction stops that movement and spawns monsters the first time it runs. On later calls, a key
 * tile tells its manager once no xana monster is left in the key room.
 */
using System;
using System.Collections;
using DG.Tweening;
using UnityEngine;

public class MazeSpecialTile : MonoBehaviour
{
	public void Init(MazeKeyManager _manager, bool _isKey)
	{
		// Set before SetActive so that OnEnable already sees the flag, and key tiles never start
		// wandering.
		this.isKey = _isKey;
		this.manager = _manager;
		this.isMonsterCalled = false;
		this.original_localPos = base.transform.localPosition;
		base.gameObject.SetActive(true);
	}

	public void Reset()
	{
		this.isKey = false;
		this.isMonsterCalled = false;
		base.StopCoroutine("AutoMove");
		base.gameObject.SetActive(false);
		// A zero vector is read as "never recorded", so a tile recorded at exactly the local
		// origin is not moved back.
		if (this.original_localPos != Vector3.zero)
		{
			base.transform.localPosition = this.original_localPos;
		}
	}

	public void OnEnable()
	{
		if (!this.isKey)
		{
			base.StartCoroutine("AutoMove");
		}
	}

	public GameObject GetKeyTile()
	{
		return this.manager.keyTile;
	}

	public void OnMazeTileBattleEnded()
	{
		Debug.Log("OnMazeTileBattleEnded");
		if (this.isKey)
		{
			this.manager.OnEndBattleForKey();
		}
	}

	public void CallAction()
	{
		if (!base.isActiveAndEnabled)
		{
			return;
		}
		base.StopCoroutine("AutoMove");
		// Kills any running tween so the spawn point below is where the tile stands now.
		base.transform.DOKill(false);
		Debug.Log("CallAction for SpecialTile");
		// Read before it is set, so only the first call spawns monsters.
		bool monstersAlreadyCalled = this.isMonsterCalled;
		this.isMonsterCalled = true;
		Vector3 spawnPos = new Vector3(base.transform.localPosition.x, -1.5f, base.transform.localPosition.z);
		if (this.isKey && monstersAlreadyCalled)
		{
			bool noMonsterLeft = true;
			foreach (LyokoGuide guide in LyokoGuide.liste)
			{
				// One guide that is not recyclable, not being destroyed, on the xana side and in
				// the key room keeps the battle open.
				if (!guide.recyclable && guide.status != VirtualBuildStatus.inDestruction && guide.camp == Camps.xana && guide.carthagePos == CarthagePos.inKeyRoom)
				{
					noMonsterLeft = false;
				}
			}
			if (noMonsterLeft)
			{
				this.manager.OnEndBattleForKey();
			}
		}
		else
		{
			// Reached for non-key tiles, and for the key tile on its first call, when its
			// monsters have not been called yet.
			Camps.xana.CreateMonsters_ForMaze(this.isKey, spawnPos);
		}
		// The key tile stays active so later calls can still end the battle.
		if (!this.isKey)
		{
			base.gameObject.SetActive(false);
		}
	}

	public IEnumerator AutoMove()
	{
		// Ends once Reset or CallAction deactivates the tile.
		while (base.isActiveAndEnabled)
		{
			float tileDistance = LyokoGuide.tileDistance;
			Vector3 direction;
			switch (UnityEngine.Random.Range(0, 4))
			{
			case 0:
				direction = new Vector3(0f, 0f, 1f);
				break;
			case 1:
				direction = new Vector3(1f, 0f, 0f);
				break;
			case 2:
				direction = new Vector3(-1f, 0f, 0f);
				break;
			default:
				direction = new Vector3(0f, 0f, -1f);
				break;
			}
			RaycastHit hit;
			Vector3 origin = base.transform.position + Vector3.up * 6f;
			// Checks points a third, two thirds and the whole of a tile away, from 6 units up.
			// Each sideways ray must hit nothing, and each 10-unit downward ray must find ground.
			// With tileDistance 3, the points are 1, 2 and 3 units away.
			bool pathIsFree = !Physics.Raycast(origin, direction, out hit, tileDistance * 0.33f)
				&& Physics.Raycast(origin + direction * tileDistance * 0.33f, Vector3.down, out hit, 10f)
				&& !Physics.Raycast(origin, direction, out hit, tileDistance * 0.66f)
				&& Physics.Raycast(origin + direction * tileDistance * 0.66f, Vector3.down, out hit, 10f)
				&& !Physics.Raycast(origin, direction, out hit, tileDistance)
				&& Physics.Raycast(origin + direction * tileDistance, Vector3.down, out hit, 10f);
			if (!pathIsFree)
			{
				yield return new WaitForFixedUpdate();
				continue;
			}
			RaycastHit groundHit;
			if (!Physics.Raycast(origin + direction * tileDistance, Vector3.down, out groundHit, 10f))
			{
				yield return new WaitForFixedUpdate();
				continue;
			}
			GameObject ground = groundHit.collider.gameObject;
			// The tile tweens only onto ground whose name contains "maze". The tween takes 1
			// second, then the tile waits 2.
			if (ground.name.Contains("maze"))
			{
				base.transform.DOMoveX(ground.transform.position.x, 1f, false).SetEase(Ease.Linear);
				base.transform.DOMoveZ(ground.transform.position.z, 1f, false).SetEase(Ease.Linear);
				yield return new WaitForSeconds(2f);
			}
			else
			{
				yield return new WaitForFixedUpdate();
			}
		}
	}

	public MazeKeyManager manager;

	public bool isKey;

	public bool isMonsterCalled;

	public Vector3 original_localPos = Vector3.zero;
}
