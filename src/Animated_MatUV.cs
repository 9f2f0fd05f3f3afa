/*
 * Scrolls a texture on one chosen kind of renderer by advancing a UV offset each frame. Awake
 * caches only the component matching typeMat, and for a RawImage it also saves the starting uvRect
 * size. LateUpdate, skipped while VarG.modePause is set, advances the offset and applies it as a
 * material texture offset, or as the RawImage's uvRect position.
 */
using IFSCL;
using UnityEngine;
using UnityEngine.UI;

public class Animated_MatUV : MonoBehaviour
{
	[Header("BUG Changement UVRect (SET) pour les RawImages non fonctionnel dans la dernière version de Unity")]
	public Vector2 uvAnimationRate = new Vector2(0f, 1f);
	public string textureName = "_MainTex";
	public modeMatUV typeMat;
	Vector2 uvOffset = Vector2.zero;
	private MeshRenderer mr;
	private SpriteRenderer sp;
	private Image i;
	private RawImage ri;
	private float ri_W, ri_H;

	void Awake()
	{
		// Only the field for typeMat is filled; the others stay null, and LateUpdate switches on
		// the same value, so it never reads them.
		switch (typeMat)
		{
			case modeMatUV.MeshRenderer:
				mr = this.GetComponent<MeshRenderer>();
				break;
			case modeMatUV.Image:
				i = this.GetComponent<Image>();
				break;
			case modeMatUV.SpriteRenderer:
				sp = this.GetComponent<SpriteRenderer>();
				break;
			case modeMatUV.RawImage:
				ri = this.GetComponent<RawImage>();
				// The saved size lets LateUpdate move the rect's position while keeping its width
				// and height.
				ri_W = ri.uvRect.width;
				ri_H = ri.uvRect.height;
				break;
			default:
				break;
		}
	}
	private void LateUpdate()
	{
		if (!VarG.modePause)
		{
			// The offset grows by the rate per second, scaled by frame time.
			uvOffset += uvAnimationRate * Time.deltaTime;

			// Only growth past 10 on either axis wraps back to zero. With a rate of (0, 1), that
			// happens after about ten seconds.
			if (uvOffset.x > 10f || uvOffset.y > 10f)
			{
				uvOffset = Vector2.zero;
			}

			switch (typeMat)
			{
				case modeMatUV.MeshRenderer:
					if (mr.enabled)
					{
						// Writing through material rather than sharedMaterial changes only this
						// renderer's own material instance.
						mr.material.SetTextureOffset(textureName, uvOffset);
					}
					break;
				case modeMatUV.Image:
					if (i.enabled)
					{
						i.material.SetTextureOffset(textureName, uvOffset);
					}
					break;
				case modeMatUV.SpriteRenderer:
					if (sp.enabled)
					{
						sp.material.SetTextureOffset(textureName, uvOffset);
					}
					break;
				case modeMatUV.RawImage:
					if (ri.enabled)
					{
						Debug.Log("setRI" + uvOffset.x);
						ri.uvRect = new Rect(uvOffset.x, uvOffset.y, ri_W, ri_H);
					}
					break;
				default:
					break;
			}
		}
	}
}
