/*
 * Spawn marker that exists only while editing: in play mode it deletes its own object, and it
 * tells its base class to hide its mesh in debug.
 */
using UnityEngine;

public class DebugSpawn : InteractiveElement
{
	[Header ("DEBUG SPAWN")]
	public int totalSpawn = 1;

	private MeshRenderer mr;
	private BoxCollider bCollider;

	override public void Awake()
	{
		// Destroy is deferred to the end of the frame, so the flag and base.Awake below still run.
		if (Application.isPlaying)
			Destroy(gameObject);
		doNoRenderMesh_OnDBG = true;
		base.Awake();
	}

	override public void Start()
	{
		mr = GetComponent<MeshRenderer>();
		bCollider = GetComponent<BoxCollider>();
		base.Start();
	}
}
