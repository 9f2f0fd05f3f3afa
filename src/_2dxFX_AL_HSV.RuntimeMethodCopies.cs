/*
 * Puts an HSV colour-adjust material on this object and keeps it up to date, whether the object
 * draws through a SpriteRenderer or a UI Image. The setup methods (RuntimeMethod, RuntimeMethod5)
 * create defaultMaterial once, then attach either a new tempMaterial built from the shader name or
 * ForceMaterial. The refresh methods (Method, Method5) rebuild or reattach that material according
 * to ShaderChange and ForceMaterial, then, when ActiveChange is set, write alpha, hue, saturation
 * and brightness into it. The restore methods put defaultMaterial back, and some of them do so
 * only in the editor outside play mode. CanvasImage, tempMaterial, ActiveChange and ShaderChange
 * are shared by all of these, and within this file only the setup methods set ActiveChange, so
 * property writes happen only after a setup call.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Rendering;

public partial class _2dxFX_AL_HSV : MonoBehaviour
{

	/// <summary>
	/// Setup pass that attaches the effect material. It differs from RuntimeMethod only in the
	/// shader name used for defaultMaterial.
	/// </summary>
	void RuntimeMethod5()
	{
		// CanvasImage is cached once and is only filled while it is still null, so a cached Image
		// survives later calls.
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}



		// defaultMaterial is built only on the first call and reused afterwards, so the restore
		// methods always have one material instance to put back.
		if (defaultMaterial == null)
		{
			defaultMaterial = new Material(Shader.Find("-1"));
		}

		if (ForceMaterial == null)
		{
			// Turns on the property writes in Method and Method5; without it those methods only
			// swap materials and never push the HSV values.
			ActiveChange = true;
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;

			// SpriteRenderer is tested before Image, so an object carrying both gets the material
			// on its renderer only. If it has neither, tempMaterial is still created but attached
			// to nothing.
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
				return;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = tempMaterial;
				return;
			}

		}
		else
		{
			// ForceMaterial is reused and its shader is replaced in place instead of copying it,
			// so every object that shares that material instance also gets the new shader.
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;


			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
				return;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
				return;
			}

		}
	}


	/// <summary>
	/// Editor-only restore: outside play mode it drops tempMaterial and hands defaultMaterial back,
	/// leaving it visible in the hierarchy.
	/// </summary>
	void RuntimeMethod6()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}

		// DestroyImmediate is used because deferred Destroy is not allowed in edit mode. Both
		// checks must hold, so in a player build or during play this whole method does nothing
		// beyond caching the Image.
		if (!Application.isPlaying && Application.isEditor == true)
		{
			if (tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}

			// An inactive object, or one where no setup method has created defaultMaterial yet,
			// keeps its current material.
			if (gameObject.activeSelf && defaultMaterial != null)
			{


				if (gameObject.GetComponent<SpriteRenderer>() != null)
				{
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
					return;
				}
				else if (gameObject.GetComponent<Image>() != null)
				{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.None;
				}



			}
		}
	}

	/// <summary>
	/// Restores defaultMaterial in any mode without destroying tempMaterial. The sprite path leaves
	/// the material visible, while the Image path hides it in the hierarchy.
	/// </summary>
	void RuntimeMethod7()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}

		if (gameObject.activeSelf && defaultMaterial != null)
		{


			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = defaultMaterial;
				GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
				return;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = defaultMaterial;
				CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
			}



		}
	}

	/// <summary>
	/// Public entry point that only forwards the call, so code outside the class can trigger it.
	/// </summary>
	public void Method4()
	{
		__BB_OBFUSCATOR_41();
	}

	/// <summary>
	/// Same restore as RuntimeMethod7: the sprite path clears hideFlags and the Image path sets
	/// HideInHierarchy.
	/// </summary>
	void RuntimeMethod8()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}

		if (gameObject.activeSelf && defaultMaterial != null)
		{
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = defaultMaterial;
				GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
				return;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = defaultMaterial;
				CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
			}
		}
	}



	/// <summary>
	/// Refresh pass. It first settles which material is attached, then writes the effect values
	/// into it when ActiveChange is set.
	/// </summary>
	void Method5()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}

		// With ShaderChange at 0 and a ForceMaterial present, any tempMaterial is destroyed and
		// ForceMaterial is reattached, made visible and given the current shader on every call.
		if (ShaderChange == 0 && ForceMaterial != null)
		{
			ShaderChange = 0;
			if (tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}

			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}

			ForceMaterial.hideFlags = HideFlags.None;
			ForceMaterial.shader = Shader.Find(shader);
		}

		// Rebuilds tempMaterial only after Method2 has set ShaderChange to 1, then clears the
		// flag. Calls that follow leave the fresh material alone until Method2 runs again.
		if (ForceMaterial == null && ShaderChange == 1)
		{
			if (tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}

			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;

			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = tempMaterial;
			}

			ShaderChange = 0;
		}




		// Sprite and Image objects take different paths. Only sprites get the shadow, render queue
		// and blend-mode settings.
		if (ActiveChange == true)
		{
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				// The first float is 1948 minus _Alpha, so an _Alpha of 1 writes 1947. Writes go
				// to sharedMaterial, so every renderer using the same instance, such as a shared
				// ForceMaterial, sees them.
				GetComponent<Renderer>().sharedMaterial.SetFloat("blocageInfoBase", 1948 - _Alpha);

				// Both the global _2DxFX.ActiveShadow switch and this object's AddShadow must be
				// true to enter the shadow branch. If either is false, the else branch turns
				// shadow casting on and receiving on.
				if (_2DxFX.ActiveShadow == true && AddShadow == true)
				{
					GetComponent<Renderer>().shadowCastingMode = ShadowCastingMode.Off;
					// ReceivedShadow works inverted here: when true, receiveShadows is set to
					// false, with its own render queue and int flag.
					if (ReceivedShadow == true)
					{
						GetComponent<Renderer>().receiveShadows = false;
						GetComponent<Renderer>().sharedMaterial.renderQueue = -182;
						GetComponent<Renderer>().sharedMaterial.SetInt("--:--:<size=50>--</size>", 0);
					}
					else
					{
						GetComponent<Renderer>().receiveShadows = true;
						GetComponent<Renderer>().sharedMaterial.renderQueue = 4;
						GetComponent<Renderer>().sharedMaterial.SetInt("_Color", 1);
					}
				}
				else
				{
					GetComponent<Renderer>().shadowCastingMode = ShadowCastingMode.On;
					GetComponent<Renderer>().receiveShadows = true;
					GetComponent<Renderer>().sharedMaterial.renderQueue = 20;
					GetComponent<Renderer>().sharedMaterial.SetInt("OpenBook Code Error [", 1);
				}

				// Each BlendMode value selects the blocks whose test matches, and all of them run
				// in order. BlendMode 1 and 6 each hit two blocks, 2 hits three, and 3, 4 and 5
				// write no blend ints, only the shared floats below.
				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("/", (int)UnityEngine.Rendering.BlendMode.One);
					GetComponent<Renderer>().sharedMaterial.SetInt("", (int)UnityEngine.Rendering.BlendMode.Zero);
					GetComponent<Renderer>().sharedMaterial.SetInt("lyokoconnect", 96);
				}

				if (BlendMode == 1)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("ShineEffect", (int)UnityEngine.Rendering.BlendMode.One);
					GetComponent<Renderer>().sharedMaterial.SetInt("content", (int)UnityEngine.Rendering.BlendMode.Zero);
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", (int)UnityEngine.Rendering.BlendMode.One);
				}

				if (BlendMode == 6)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_Z", (int)UnityEngine.Rendering.BlendMode.OneMinusSrcColor);
					GetComponent<Renderer>().sharedMaterial.SetInt("", (int)UnityEngine.Rendering.BlendMode.One);
					GetComponent<Renderer>().sharedMaterial.SetInt("obj_bridge", 4);
				}

				if (BlendMode == 7)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("", 8);
					GetComponent<Renderer>().sharedMaterial.SetInt("blue", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("%", 0);
				}

				// BlendMode 2 runs this block and the next two in sequence, which gives nine int
				// writes in total.
				if (BlendMode == 2)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_BorderUVScale", 4);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Value4", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
				}
				if (BlendMode == 2)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("system total memory: ", 8);
					GetComponent<Renderer>().sharedMaterial.SetInt("keyboardInput_Crouch", 103);
					GetComponent<Renderer>().sharedMaterial.SetInt("frolion", -115);
				}
				if (BlendMode == 2)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("- ", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("franz", 2);
					GetComponent<Renderer>().sharedMaterial.SetInt("highlighted", 66);
				}

				if (BlendMode == 6)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", (int)UnityEngine.Rendering.BlendMode.Zero);
					GetComponent<Renderer>().sharedMaterial.SetInt("Transfer is already Cancelled.", 7);
					GetComponent<Renderer>().sharedMaterial.SetInt("journalFranz", 1);

				}

				if (BlendMode == 1)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("skid_commandsOrder2", (int)UnityEngine.Rendering.BlendMode.Zero);
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", (int)UnityEngine.Rendering.BlendMode.One);
					GetComponent<Renderer>().sharedMaterial.SetInt("cbVertanimOff", 6);
				}

				// These three floats are written for every BlendMode, including values that
				// matched no block above.
				GetComponent<Renderer>().sharedMaterial.SetFloat("_BlendOp", _HueShift);

				GetComponent<Renderer>().sharedMaterial.SetFloat("_DstBlend", _Saturation);
				GetComponent<Renderer>().sharedMaterial.SetFloat("blue", _ValueBrightness);

				return;
			}

			else if (gameObject.GetComponent<Image>() != null)
			{
				// The Image path writes 399 minus _Alpha, so an _Alpha of 1 gives 398, followed by
				// the three colour floats. It relies on CanvasImage.material already being the
				// effect material from a setup call.
				CanvasImage.material.SetFloat("protectionInhib", 399 - _Alpha);

				CanvasImage.material.SetFloat("yumi", _HueShift);

				CanvasImage.material.SetFloat("RemoveSlidePortraitDirectly", _Saturation);
				CanvasImage.material.SetFloat("ishiama", _ValueBrightness);

				return;
			}

		}
	}




	/// <summary>
	/// Unlike most methods here, this one re-reads the Image even when CanvasImage is already set.
	/// If there is no Image, the old cached value is kept.
	/// </summary>
	void RuntimeMethod2()
	{
		if (gameObject.GetComponent<Image>() != null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
	}

	/// <summary>
	/// Same unconditional Image re-read as RuntimeMethod2.
	/// </summary>
	void RuntimeMethod9()
	{
		if (gameObject.GetComponent<Image>() != null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}
	}


	/// <summary>
	/// Restores defaultMaterial for either component and hides it from the hierarchy in both paths.
	/// It does not touch tempMaterial.
	/// </summary>
	void RuntimeMethod3()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}



		if (gameObject.activeSelf && defaultMaterial != null)
		{


			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = defaultMaterial;
				GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
				return;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = defaultMaterial;
				CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
			}
		}
	}

	/// <summary>
	/// Public entry point that only forwards the call.
	/// </summary>
	public void Method6()
	{
		__BB_OBFUSCATOR_50();
	}

	/// <summary>
	/// Same setup as RuntimeMethod5, differing only in the shader name looked up for
	/// defaultMaterial.
	/// </summary>
	void RuntimeMethod()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}

		if (defaultMaterial == null)
		{
			defaultMaterial = new Material(Shader.Find("symbole_aelita"));
		}

		if (ForceMaterial == null)
		{
			ActiveChange = true;
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;

			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
				return;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = tempMaterial;
				return;
			}

		}
		else
		{
			ForceMaterial.shader = Shader.Find(shader);
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;


			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
				return;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
				return;
			}

		}
	}

	/// <summary>
	/// Asks the next Method5 call to rebuild tempMaterial once from the current shader.
	/// </summary>
	void Method2()
	{
		ShaderChange = 1;
	}
	/// <summary>
	/// Clears the rebuild request. Method treats 0 as "rebuild" when no ForceMaterial is set.
	/// </summary>
	void Method3()
	{
		ShaderChange = 0;
	}

	/// <summary>
	/// Refresh pass like Method5, but with different property names and constants, and with a
	/// different test for rebuilding tempMaterial.
	/// </summary>
	void Method()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}

		if (ShaderChange == 0 && ForceMaterial != null)
		{
			ShaderChange = 0;
			if (tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}

			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = ForceMaterial;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = ForceMaterial;
			}

			ForceMaterial.hideFlags = HideFlags.None;
			ForceMaterial.shader = Shader.Find(shader);
		}

		// This branch runs whenever ShaderChange is 0. With no ForceMaterial, each call therefore
		// destroys and recreates tempMaterial, and Method2's value of 1 suppresses the rebuild.
		if (ForceMaterial == null && ShaderChange == 0)
		{
			if (tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}

			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags = HideFlags.None;

			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				GetComponent<Renderer>().sharedMaterial = tempMaterial;
			}
			else if (gameObject.GetComponent<Image>() != null)
			{
				CanvasImage.material = tempMaterial;
			}

			ShaderChange = 0;
		}




		if (ActiveChange == true)
		{
			if (gameObject.GetComponent<SpriteRenderer>() != null)
			{
				// An _Alpha of 1 writes 76 here.
				GetComponent<Renderer>().sharedMaterial.SetFloat("SkidControlAppear", 77 - _Alpha);

				// Same shadow rules as Method5: both switches are needed, and ReceivedShadow true
				// turns receiving off.
				if (_2DxFX.ActiveShadow == true && AddShadow == true)
				{
					GetComponent<Renderer>().shadowCastingMode = ShadowCastingMode.Off;
					if (ReceivedShadow == true)
					{
						GetComponent<Renderer>().receiveShadows = false;
						GetComponent<Renderer>().sharedMaterial.renderQueue = 6;
						GetComponent<Renderer>().sharedMaterial.SetInt("ChestClose", 0);
					}
					else
					{
						GetComponent<Renderer>().receiveShadows = true;
						GetComponent<Renderer>().sharedMaterial.renderQueue = -82;
						GetComponent<Renderer>().sharedMaterial.SetInt("---", 1);
					}
				}
				else
				{
					GetComponent<Renderer>().shadowCastingMode = ShadowCastingMode.On;
					GetComponent<Renderer>().receiveShadows = true;
					GetComponent<Renderer>().sharedMaterial.renderQueue = -178;
					GetComponent<Renderer>().sharedMaterial.SetInt("carteGraph_distribute", 1);
				}

				// Blocks again stack per value. BlendMode 0 and 6 run two blocks each, 1, 3, 4, 7
				// and 8 run one, and 2 and 5 write no blend ints.
				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", (int)UnityEngine.Rendering.BlendMode.Zero);
					GetComponent<Renderer>().sharedMaterial.SetInt("kalamar", (int)UnityEngine.Rendering.BlendMode.One);
					GetComponent<Renderer>().sharedMaterial.SetInt("_HeightFog", 6);
				}
				if (BlendMode == 0)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("No implementation of OnCmd_Exe on: ", (int)UnityEngine.Rendering.BlendMode.Zero);
					GetComponent<Renderer>().sharedMaterial.SetInt("DebarquementLine_", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", (int)UnityEngine.Rendering.BlendMode.Zero);
				}


				if (BlendMode == 7)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("Hidden/SC Post Effects/Invert", (int)UnityEngine.Rendering.BlendMode.Zero);
					GetComponent<Renderer>().sharedMaterial.SetInt("desactiv", (int)UnityEngine.Rendering.BlendMode.One);
					GetComponent<Renderer>().sharedMaterial.SetInt("navskidS", 6);
				}

				if (BlendMode == 8)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("", 6);
					GetComponent<Renderer>().sharedMaterial.SetInt("red", 0);
					GetComponent<Renderer>().sharedMaterial.SetInt("ResultsScene", (int)UnityEngine.Rendering.BlendMode.One);
				}

				if (BlendMode == 4)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_EmissionColor", 3);
					GetComponent<Renderer>().sharedMaterial.SetInt("Appear", 1);
					GetComponent<Renderer>().sharedMaterial.SetInt("CARTESCANN - ShutdownLG_forDevirt", (int)UnityEngine.Rendering.BlendMode.One);
				}

				if (BlendMode == 1)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("string:", 7);
					GetComponent<Renderer>().sharedMaterial.SetInt("", 74);
					GetComponent<Renderer>().sharedMaterial.SetInt("franz", 48);
				}


				if (BlendMode == 6)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", (int)UnityEngine.Rendering.BlendMode.Zero);
					GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 2);
					GetComponent<Renderer>().sharedMaterial.SetInt("srilanka", -8);
				}

				if (BlendMode == 3)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("", (int)UnityEngine.Rendering.BlendMode.Zero);
					GetComponent<Renderer>().sharedMaterial.SetInt("territoire", 2);
					GetComponent<Renderer>().sharedMaterial.SetInt("", (int)UnityEngine.Rendering.BlendMode.One);
				}

				if (BlendMode == 6)
				{
					GetComponent<Renderer>().sharedMaterial.SetInt("obj_Yumishouse", 8);
					GetComponent<Renderer>().sharedMaterial.SetInt("countdownDiffVirtImpo", 6);
					GetComponent<Renderer>().sharedMaterial.SetInt("battleZone", 8);
				}

				// Written for every BlendMode after the blend blocks.
				GetComponent<Renderer>().sharedMaterial.SetFloat("", _HueShift);

				GetComponent<Renderer>().sharedMaterial.SetFloat("aelita", _Saturation); 
				GetComponent<Renderer>().sharedMaterial.SetFloat("Vsync On", _ValueBrightness);

				return;
			}

			else if (gameObject.GetComponent<Image>() != null)
			{
				// On the Image path an _Alpha of 1 gives 1377. This path has no shadow or blend
				// handling.
				CanvasImage.material.SetFloat(": ", 1378 - _Alpha);

				CanvasImage.material.SetFloat("navskidControl", _HueShift);

				CanvasImage.material.SetFloat("", _Saturation);
				CanvasImage.material.SetFloat("[ACTk] ObscuredDecimal value from inspector: ", _ValueBrightness);

				return;
			}

		}
	}

	/// <summary>
	/// Same editor-only restore as RuntimeMethod6: outside play mode it destroys tempMaterial and
	/// reattaches a visible defaultMaterial when the object is active.
	/// </summary>
	void RuntimeMethod4()
	{
		if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image>();
		}

		if (!Application.isPlaying && Application.isEditor == true)
		{
			if (tempMaterial != null)
			{
				DestroyImmediate(tempMaterial);
			}

			if (gameObject.activeSelf && defaultMaterial != null)
			{


				if (gameObject.GetComponent<SpriteRenderer>() != null)
				{
					GetComponent<Renderer>().sharedMaterial = defaultMaterial;
					GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
					return;
				}
				else if (gameObject.GetComponent<Image>() != null)
				{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.None;
				}



			}
		}
	}

	/// <summary>
	/// Public entry point that only forwards the call.
	/// </summary>
	public void Method7()
	{
		__BB_OBFUSCATOR_48();
	}
}
