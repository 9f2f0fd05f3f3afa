/*
 * Manages which material a sprite or UI image on this object renders with, and writes the effect's
 * settings into that material. Each method first caches the object's Image into CanvasImage. It
 * then acts on the SpriteRenderer's shared material when a SpriteRenderer exists, and otherwise on
 * CanvasImage.material. mControlObject and mDelete install either ForceMaterial or a new
 * tempMaterial built from the shader name in shader, and may set ActiveChange. mUpdate and
 * mRefresh swap materials according to ShaderChange and, while ActiveChange is true, write alpha,
 * colour level, edge size, shadow and blend values. mOnEnable, mOnDisable and mEditorRestore put
 * defaultMaterial back.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_AL_Cartoon : MonoBehaviour
{

	/// <summary>
	/// ShaderChange acts as a one-shot latch here: the first call with a ForceMaterial present
	/// applies it and sets the latch to 1, so later calls skip that block until something resets
	/// the field to 0.
	/// </summary>
	void mUpdate() {
		// Caches the Image so later branches can use CanvasImage; the CanvasImage null check stops
		// the lookup from repeating once the Image is cached.
		if(gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image> ();
		}

		if (ShaderChange == 0 && ForceMaterial != null) {
			ShaderChange = 1;

			// The generated material is destroyed before ForceMaterial takes over;
			// DestroyImmediate frees it at once instead of at the end of the frame.
			if (tempMaterial != null) {
				DestroyImmediate (tempMaterial);
			}

			// The SpriteRenderer takes priority: when an object has both a SpriteRenderer and an
			// Image, only the renderer's shared material changes.
			if (gameObject.GetComponent<SpriteRenderer> () != null) {
				GetComponent<Renderer> ().sharedMaterial = ForceMaterial;
			} else if (gameObject.GetComponent<Image> () != null) {
				CanvasImage.material = ForceMaterial;
			}


			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			// Rebinds ForceMaterial to the shader named in shader; Shader.Find returns null when
			// no shader of that name is loaded.
			ForceMaterial.shader = Shader.Find (shader);
		}


		// While no ForceMaterial is set and the latch is 0, every call builds a new tempMaterial
		// from shader, destroying the previous one first.
		if (ForceMaterial == null && ShaderChange == 0) {
			if (tempMaterial != null) {
				DestroyImmediate (tempMaterial);
			}
			tempMaterial = new Material(Shader.Find (shader));
			tempMaterial.hideFlags = HideFlags.None;

			if (gameObject.GetComponent<SpriteRenderer> () != null) {
				GetComponent<Renderer> ().sharedMaterial = tempMaterial;
			} else if (gameObject.GetComponent<Image> () != null) {
				CanvasImage.material = tempMaterial;
			}
			ShaderChange = 0;
		}


		// Property writes happen only while ActiveChange is true; mControlObject sets it and
		// mDelete clears it when no ForceMaterial is assigned.
		if (ActiveChange) {
			if (gameObject.GetComponent<SpriteRenderer> () != null) {
				// The float is a fixed offset minus _Alpha, so _Alpha 1 stores 1031 and a larger
				// _Alpha stores a smaller value.
				GetComponent<Renderer> ().sharedMaterial.SetFloat ("le monstre appelle les autres monstres présents sur le territoire", 1032f - _Alpha);
				// Shadow casting needs both the global _2DxFX.ActiveShadow switch and this
				// component's AddShadow. All three branches set receiveShadows to true and differ
				// only in render queue and one int property.
				if (_2DxFX.ActiveShadow && AddShadow) {
					GetComponent<Renderer> ().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
					if (ReceivedShadow) {
						GetComponent<Renderer> ().receiveShadows = true;
						GetComponent<Renderer> ().sharedMaterial.renderQueue = -178;
						GetComponent<Renderer> ().sharedMaterial.SetInt (" : ", 1);
					} else {
						GetComponent<Renderer> ().receiveShadows = true;
						GetComponent<Renderer> ().sharedMaterial.renderQueue = 145;
						GetComponent<Renderer> ().sharedMaterial.SetInt (" because already saved as shown once", 1);
					}
				} else {
					GetComponent<Renderer> ().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
					GetComponent<Renderer> ().receiveShadows = true;
					GetComponent<Renderer> ().sharedMaterial.renderQueue = -7;
					GetComponent<Renderer> ().sharedMaterial.SetInt ("result try rotate after teleport to ", 0);
				}
				// BlendMode picks which int properties are written, and values with no block, such
				// as 2, write none. The blocks are separate ifs, so a value matched twice runs
				// both blocks in order; with BlendMode 4, for example, _SrcBlend ends at 3.
				if (BlendMode == 0) {
					GetComponent<Renderer> ().sharedMaterial.SetInt ("ShowShutter", 1);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("_DstBlend", 1);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("[ACTk] ObscuredPrefs.ForceLockToDeviceInit() is called, but device ID is already obtained!", -12);
				}
				if (BlendMode == 1) {
					GetComponent<Renderer> ().sharedMaterial.SetInt ("Resume ", 1);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("_MainTex2", 0);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("] ", 0);
				}
				if (BlendMode == 3) {
					GetComponent<Renderer> ().sharedMaterial.SetInt ("OnZoomCompleted", 7);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("lowEarthOrbit", 1);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("_SrcBlend", 3);
				}
				if (BlendMode == 5) {
					GetComponent<Renderer> ().sharedMaterial.SetInt ("_DstBlend", 0);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("Sprite ", 0);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("over", 0);
				}
				if (BlendMode == 7) {
					GetComponent<Renderer> ().sharedMaterial.SetInt (" - ", 1);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("]", 1);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("_BlendOp", 0);
				}
				if (BlendMode == 5) {
					GetComponent<Renderer> ().sharedMaterial.SetInt ("Mouse Y", 0);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("com", -74);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("satinfo", 23);
				}
				if (BlendMode == 6) {
					GetComponent<Renderer> ().sharedMaterial.SetInt ("_DstBlend", 1);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("Mouse Controls", 6);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("procDevirtImpo", -9);
				}
				if (BlendMode == 4) {
					GetComponent<Renderer> ().sharedMaterial.SetInt ("dorm", 1);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("manta", 2);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("_SrcBlend", 0);
				}
				if (BlendMode == 4) {
					GetComponent<Renderer> ().sharedMaterial.SetInt ("degroupage et regroupage réussi en 2/2 - un groupe s'est séparé pour attaquer la tour, l'autre pour attaquer les LG proches", 3);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("_SrcBlend", 3);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("_BlendOp", 0);
				}

				// Colour level and edge size are written on every active update, whatever the
				// BlendMode and shadow settings.
				GetComponent<Renderer> ().sharedMaterial.SetFloat ("*", _ColorLevel);
				GetComponent<Renderer> ().sharedMaterial.SetFloat ("meduse", _EdgeSize);
			} else if (gameObject.GetComponent<Image> () != null) {
				// The UI path writes only three floats, with no shadow, render-queue or blend
				// settings; the alpha value is 886 minus _Alpha, so _Alpha 1 gives 885.
				CanvasImage.material.SetFloat ("_BlendOp", 886f - _Alpha);
				CanvasImage.material.SetFloat ("navskidS", _ColorLevel);
				CanvasImage.material.SetFloat ("-", _EdgeSize);
			}
		}



	}



	/// <summary>
	/// Restores defaultMaterial only while the object itself is active and a default exists. On an
	/// object with neither a SpriteRenderer nor an Image, only the Image cache step runs.
	/// </summary>
	void mOnEnable()
	{
		if(gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image> ();
		}
		if (gameObject.activeSelf && defaultMaterial != null) {
			if (gameObject.GetComponent<SpriteRenderer> () != null) {
				GetComponent<Renderer> ().sharedMaterial = defaultMaterial;
				// The hide flag is set on the default material object itself, so it applies
				// wherever that material is used.
				GetComponent<Renderer> ().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
			} else if (gameObject.GetComponent<Image> () != null) {
				CanvasImage.material = defaultMaterial ;
				CanvasImage.material.hideFlags = HideFlags.None;
			}
		}
	}

	/// <summary>
	/// Follows the same flow as mUpdate, except that the tempMaterial rebuild runs only when
	/// ForceMaterial is null and the latch is 1, that is, after a forced material was applied and
	/// then cleared. The rebuild resets the latch to 0, so a newly assigned ForceMaterial is
	/// applied on the next call.
	/// </summary>
	void mRefresh() {
		if(gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image> ();
		}

		if (ShaderChange == 0 && ForceMaterial != null) {
			ShaderChange = 1;

			if (tempMaterial != null) {
				DestroyImmediate (tempMaterial);
			}

			if (gameObject.GetComponent<SpriteRenderer> () != null) {
				GetComponent<Renderer> ().sharedMaterial = ForceMaterial;
			} else if (gameObject.GetComponent<Image> () != null) {
				CanvasImage.material = ForceMaterial;
			}

			// Unlike mUpdate, this leaves the forced material visible in the hierarchy.
			ForceMaterial.hideFlags = HideFlags.None;
			ForceMaterial.shader = Shader.Find (shader);
		}

		if (ForceMaterial == null && ShaderChange == 1) {
			if (tempMaterial != null) {
				DestroyImmediate (tempMaterial);
			}
			tempMaterial = new Material(Shader.Find (shader));
			tempMaterial.hideFlags = HideFlags.None;

			if (gameObject.GetComponent<SpriteRenderer> () != null) {
				GetComponent<Renderer> ().sharedMaterial = tempMaterial;
			} else if (gameObject.GetComponent<Image> () != null) {
				CanvasImage.material = tempMaterial;
			}
			ShaderChange = 0;
		}

		if (ActiveChange) {
			if (gameObject.GetComponent<SpriteRenderer> () != null) {
				// The float stored is 1416 minus _Alpha, so _Alpha 0.5 gives 1415.5.
				GetComponent<Renderer> ().sharedMaterial.SetFloat ("Shaders/Ramp/SpriteColorRamp", 1416f - _Alpha);
				if (_2DxFX.ActiveShadow && AddShadow) {
					GetComponent<Renderer> ().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
					if (ReceivedShadow) {
						GetComponent<Renderer> ().receiveShadows = true;
						GetComponent<Renderer> ().sharedMaterial.renderQueue = 195;
						GetComponent<Renderer> ().sharedMaterial.SetInt ("targetUnreacheable", 1);
					} else {
						GetComponent<Renderer> ().receiveShadows = true;
						GetComponent<Renderer> ().sharedMaterial.renderQueue = -136;
						GetComponent<Renderer> ().sharedMaterial.SetInt ("call Disappear", 0);
					}
				} else {
					GetComponent<Renderer> ().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
					GetComponent<Renderer> ().receiveShadows = true;
					GetComponent<Renderer> ().sharedMaterial.renderQueue = -73;
					GetComponent<Renderer> ().sharedMaterial.SetInt ("_HardBlend", 0);
				}
				// BlendMode 0, 3 and 6 each match several blocks, which all run in order. Modes
				// without a block here, such as 1, 2, 4 and 7, write no blend ints.
				if (BlendMode == 0) {
					GetComponent<Renderer> ().sharedMaterial.SetInt ("drain skid empêché: Xana attaque déjà avec une tour EXTERIEURE à Lyoko", 1);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("lgPerdu", 0);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("_BlendOp", 124);
				}
				if (BlendMode == 0) {
					GetComponent<Renderer> ().sharedMaterial.SetInt ("peru", 1);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("_Value3", 0);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("cdTourneAnm", 1);
				}
				if (BlendMode == 5) {
					GetComponent<Renderer> ().sharedMaterial.SetInt (" (", 2);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("hub_", 1);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("EmbarquementLine_", 2);
				}
				if (BlendMode == 8) {
					GetComponent<Renderer> ().sharedMaterial.SetInt ("virtualShellScroll", 7);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("decypherDiary", 1);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("annexeCarteOpen", 1);
				}
				if (BlendMode == 6) {
					GetComponent<Renderer> ().sharedMaterial.SetInt ("_OffsetY", 8);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("_SrcBlend", 0);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("_2dxFX_ShadowTXT", 0);
				}
				if (BlendMode == 0) {
					GetComponent<Renderer> ().sharedMaterial.SetInt ("devMortelle", 1);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("ACTk has secure layer for the PlayerPrefs: <color=\"#75C4EB\">ObscuredPrefs</color>. It protects data from view, detects any cheating attempts, optionally locks data to the current device and supports additional data types.", 114);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("ReadmeScene", -11);
				}
				if (BlendMode == 6) {
					GetComponent<Renderer> ().sharedMaterial.SetInt ("", 1);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("", 3);
					GetComponent<Renderer> ().sharedMaterial.SetInt (" / ", 14);
				}
				if (BlendMode == 3) {
					GetComponent<Renderer> ().sharedMaterial.SetInt ("Can't find curve samples.", 1);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("ulrich", 2);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("procedure", 0);
				}
				if (BlendMode == 3) {
					GetComponent<Renderer> ().sharedMaterial.SetInt ("victoriaLand", 7);
					GetComponent<Renderer> ().sharedMaterial.SetInt ("obj_bridge", 7);
					GetComponent<Renderer> ().sharedMaterial.SetInt (": ", 4);
				}

				// Colour level and edge size are written last, whatever the blend mode.
				GetComponent<Renderer> ().sharedMaterial.SetFloat ("{0:0000}", _ColorLevel);
				GetComponent<Renderer> ().sharedMaterial.SetFloat ("drain skid empêchée: pas assez de chances: ", _EdgeSize);
			} else if (gameObject.GetComponent<Image> () != null) {
				// UI images get 1938 minus _Alpha, then colour level and edge size.
				CanvasImage.material.SetFloat ("calledLevels[", 1938f - _Alpha);
				CanvasImage.material.SetFloat ("_DstBlend", _ColorLevel);
				CanvasImage.material.SetFloat ("blocXanaControlTemp", _EdgeSize);
			}
		}
	}

	/// <summary>
	/// Sets up the effect. It makes sure a defaultMaterial exists to fall back on, then installs
	/// either a fresh tempMaterial, which turns ActiveChange on, or the assigned ForceMaterial with
	/// its shader replaced.
	/// </summary>
	void mControlObject() {
		if(gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image> ();
		}
		// defaultMaterial is created only once, and later calls keep the existing instance.
		if (defaultMaterial == null) {
			defaultMaterial = new Material (Shader.Find ("rampant"));
		}

		if (ForceMaterial == null) {
			ActiveChange = true;
			// Each call builds a new material hidden from the hierarchy, so the object gets its
			// own instance instead of sharing one asset.
			tempMaterial = new Material (Shader.Find (shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (gameObject.GetComponent<SpriteRenderer> () != null) {
				GetComponent<Renderer> ().sharedMaterial = tempMaterial;
			} else if (gameObject.GetComponent<Image> () != null) {
				CanvasImage.material = tempMaterial;
			}
		} else {
			// This branch leaves ActiveChange unchanged, so whether mUpdate writes properties
			// depends on its earlier value.
			ForceMaterial.shader = Shader.Find (shader);
			ForceMaterial.hideFlags = HideFlags.None;
			if (gameObject.GetComponent<SpriteRenderer> () != null) {
				GetComponent<Renderer> ().sharedMaterial = ForceMaterial;
			} else if (gameObject.GetComponent<Image> () != null) {
				CanvasImage.material = ForceMaterial;
			}
		}
	}

	/// <summary>
	/// Mirrors mControlObject but clears ActiveChange when no ForceMaterial exists. mUpdate and
	/// mRefresh then stop writing effect properties, even though a material built from shader is
	/// still installed.
	/// </summary>
	void mDelete () {
		if(gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image> ();
		}
		if (defaultMaterial == null) {
			defaultMaterial = new Material (Shader.Find ("scanIndispo"));
		}
		if (ForceMaterial == null) {
			ActiveChange = false;
			tempMaterial = new Material (Shader.Find (shader));
			tempMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (gameObject.GetComponent<SpriteRenderer> () != null) {
				GetComponent<Renderer> ().sharedMaterial = tempMaterial;
			} else if (gameObject.GetComponent<Image> () != null) {
				CanvasImage.material = tempMaterial;
			}
		} else {
			ForceMaterial.shader = Shader.Find (shader);
			// Here the forced material is hidden from the hierarchy, the opposite of what
			// mControlObject does.
			ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
			if (gameObject.GetComponent<SpriteRenderer> () != null) {
				GetComponent<Renderer> ().sharedMaterial = ForceMaterial;
			} else if (gameObject.GetComponent<Image> () != null) {
				CanvasImage.material = ForceMaterial;
			}
		}
	}




	/// <summary>
	/// Acts only while activeSelf is true and a default exists. The restored default is left
	/// visible on sprites and hidden on UI images, the reverse of mOnEnable.
	/// </summary>
	void mOnDisable() {
		if(gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image> ();
		}
		if (gameObject.activeSelf && defaultMaterial != null) {
			if (gameObject.GetComponent<SpriteRenderer> () != null) {
				GetComponent<Renderer> ().sharedMaterial = defaultMaterial;
				GetComponent<Renderer> ().sharedMaterial.hideFlags = HideFlags.None;
			} else if (gameObject.GetComponent<Image> () != null) {
				CanvasImage.material = defaultMaterial ;
				CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
			}
		}

	}

	/// <summary>
	/// Acts only in the editor outside play mode: it discards the generated tempMaterial and, if
	/// the object is active, restores defaultMaterial as visible for both sprites and UI images.
	/// </summary>
	void mEditorRestore() {
		if(gameObject.GetComponent<Image>() != null && CanvasImage == null)
		{
			CanvasImage = gameObject.GetComponent<Image> ();
		}
		if (!Application.isPlaying && Application.isEditor) {
			if (tempMaterial != null) {
				// Outside play mode Unity rejects Destroy, so DestroyImmediate is the call that
				// works here.
				DestroyImmediate (tempMaterial);
			}
			if (gameObject.activeSelf && defaultMaterial != null) {
				if (gameObject.GetComponent<SpriteRenderer> () != null) {
					GetComponent<Renderer> ().sharedMaterial = defaultMaterial;
					GetComponent<Renderer> ().sharedMaterial.hideFlags = HideFlags.None;
				} else if (gameObject.GetComponent<Image> () != null) {
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.None;
				}
			}
		}
	}
}
