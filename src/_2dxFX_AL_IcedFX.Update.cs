/*
 * Runs once per frame to keep this object's material and shader parameters current for either a
 * SpriteRenderer or a UI Image. A ShaderChange flag toggles between assigning a user-supplied
 * ForceMaterial and building a private temporary material from the shader name, destroying the
 * previous temporary one each time. When ActiveChange is set, alpha and distortion are pushed
 * every frame, plus shadow and blend state for sprites. SetAllDirty forwards UI dirty
 * notifications to ControlShaderType.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_AL_IcedFX : MonoBehaviour
{
	private void Update()
	{
		//■ auto refresh image
		if (this.gameObject.GetComponent<Image>())
		{
			// The Image is cached only once, so the UI branches below can use CanvasImage without
			// looking it up again.
			if (this.CanvasImage == null)
			{
				this.CanvasImage = this.gameObject.GetComponent<Image>();
			}
		}
		//■ controle material on live
		if (ShaderChange == 0 && ForceMaterial != null)
		{
			// Setting the flag to 1 makes this branch run once per assignment, and arms the next
			// block to rebuild a temporary material if ForceMaterial is later cleared.
			ShaderChange = 1;
			if (tempMaterial != null)
			{
				// The old temporary material is destroyed before it is replaced, so switching back
				// and forth does not leave unused materials behind.
				DestroyImmediate(tempMaterial);
			}
			if (this.gameObject.GetComponent<SpriteRenderer>())
			{
				this.GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (this.gameObject.GetComponent<Image>())
			{
				// CanvasImage was cached above in this same frame whenever an Image exists, so it
				// is set here.
				this.CanvasImage.material = ForceMaterial;
			}
			ForceMaterial.hideFlags = HideFlags.None;
			// The forced material's shader is overwritten with the one named by shader, whatever
			// shader it had before.
			ForceMaterial.shader = Shader.Find(shader);
		}
		if (ForceMaterial == null && ShaderChange == 1)
		{
			if (tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}
			// A fresh material is built from the shader name each time ForceMaterial goes from set
			// to null.
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;
			if (gameObject.GetComponent<SpriteRenderer>())
			{
				this.GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if (this.gameObject.GetComponent<Image>())
			{
				this.CanvasImage.material = tempMaterial;
			}
			// Resetting to 0 lets a ForceMaterial assigned later be picked up by the first block
			// again.
			ShaderChange = 0;
		}
		//■ Shader Active 
		if (ActiveChange)
		{
			//Sprite   
			if (gameObject.GetComponent<SpriteRenderer>())
			{
				// The stored value is inverted, so _Alpha 0.25 is sent as 0.75. Writing to
				// sharedMaterial changes every renderer that shares this material.
				this.GetComponent<Renderer>().sharedMaterial.SetFloat("_Alpha", 1 - _Alpha);
				// Shadows are cast only when both the global _2DxFX.ActiveShadow switch and this
				// component's AddShadow are true.
				if (_2DxFX.ActiveShadow && AddShadow)
				{
					this.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
					if (ReceivedShadow)
					{
						this.GetComponent<Renderer>().receiveShadows = true;
						// Receiving shadows moves the material to queue 2450 and sets _Z to 1; the
						// other branches use queue 3000 and _Z 0.
						this.GetComponent<Renderer>().sharedMaterial.renderQueue = 2450;
						this.GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 1);
					}
					else
					{
						this.GetComponent<Renderer>().receiveShadows = false;
						this.GetComponent<Renderer>().sharedMaterial.renderQueue = 3000;
						this.GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 0);
					}
				}
				else
				{
					this.GetComponent<Renderer>().shadowCastingMode =
					UnityEngine.Rendering.ShadowCastingMode.Off;
					this.GetComponent<Renderer>().receiveShadows = false;
					this.GetComponent<Renderer>().sharedMaterial.renderQueue = 3000;
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 0);
				}
			

				// A BlendMode outside 0 to 8 matches none of these checks and leaves the previous
				// blend values on the material.
				if (BlendMode == 0)
				{
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 10);
				}
				if (BlendMode == 1)
				{
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
				}
				if (BlendMode == 2)
				{
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 2);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 2);
				}
				if (BlendMode == 3)
				{
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 4);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
				}
				if (BlendMode == 4)
				{
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 2);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
				}
				if (BlendMode == 5)
				{
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 4);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 10);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 10);
				}
				if (BlendMode == 6)
				{
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 2);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 10);
				}
				if (BlendMode == 7)
				{
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 4);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
				}
				if (BlendMode == 8)
				{
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 2);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 7);
					this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 2);
				}
				this.GetComponent<Renderer>().sharedMaterial.SetFloat("_Distortion", Iced);
			}
			else
			if (gameObject.GetComponent<Image>())
			{
				// The UI path sets only alpha and distortion; shadow and blend settings apply to
				// sprites alone.
				this.CanvasImage.material.SetFloat("_Alpha", 1 - _Alpha);
				this.CanvasImage.material.SetFloat("_Distortion", Iced);
			}
		}
	}
	//--------
	//  UI registerDirtyVerticesCallback  
	public void SetAllDirty()
	{
		// Routes the UI dirty callback to ControlShaderType.
		ControlShaderType();
	}
}
