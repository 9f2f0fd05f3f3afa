/*
 * Caches the object's collider and mesh renderer in Start so later calls can turn off collisions
 * and fade the material out.
 */
using UnityEngine;
using DG.Tweening;

public class ElementT : MonoBehaviour
{
	Collider cl;
	MeshRenderer meshRenderer;

	public void Detruire (bool direct = false)
	{
		if (meshRenderer != null) {

        }
	}

	void Start ()
	{
		cl = GetComponent<Collider> ();
		meshRenderer = GetComponent<MeshRenderer> ();
	}

	void kill ()
	{
		if (cl) {
			cl.enabled = false;
		}
	}

	void killSuite ()
	{
		if (cl) {
			cl.enabled = false;
		}

		// Tweens the material's alpha to zero over three seconds.
		meshRenderer.material.DOFade (0f, 3f);
	}
}
