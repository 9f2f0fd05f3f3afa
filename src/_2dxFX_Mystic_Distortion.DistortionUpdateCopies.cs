/*
 * Drives a distortion shader on a sprite or UI Image. ApplyDistortion and RefreshDistortion pick a
 * material, push the component's fields into it as float properties and advance two wave timers.
 * The material is either the assigned ForceMaterial, adopted once and marked by ShaderChange = 1,
 * or a tempMaterial built from the shader name, which is rebuilt on every call while ShaderChange
 * stays 0. CanvasImage caches the Image component and is shared across methods. Three editor-only
 * methods destroy tempMaterial and put defaultMaterial back, differing only in the hideFlags they
 * set.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_Mystic_Distortion : MonoBehaviour {

	/// <summary>
	/// Each call first chooses the material. Only when ActiveChange is set does it write the eight
	/// float properties and then advance the wave timers, so the values written are those from
	/// before this call's timer step.
	/// </summary>
	private void ApplyDistortion () {

		// Once cached, the Image is kept here; ReloadCanvasImage and UpdateCanvasImage are what
		// replace an existing value.
		if (GetComponent<Image> () != null && CanvasImage == null) 
		{
			CanvasImage= GetComponent<Image> ();
		}

		// ShaderChange 0 means the material has not yet been switched to ForceMaterial. Setting it
		// to 1 makes this block run once per adoption and also skips the tempMaterial block below.
		if (ShaderChange == 0) {
			if(ForceMaterial != null)
			{
				ShaderChange = 1;

				if(tempMaterial!= null)
				{
					// The previous per-instance material is destroyed before the assigned one
					// replaces it, so it does not linger.
					DestroyImmediate(tempMaterial);
				}
				if(GetComponent<SpriteRenderer>()!=null)
				{
					// SpriteRenderer is a Renderer, so this is the same component. Assigning
					// sharedMaterial makes the SetFloat calls below act on the material asset
					// itself.
					GetComponent <Renderer>().sharedMaterial = ForceMaterial;
				}
				else if(GetComponent<Image>()!=null)
				{
					CanvasImage.material = ForceMaterial;
				}
				ForceMaterial.hideFlags = HideFlags.HideInHierarchy ;
				// The shader found by the name in shader is put onto ForceMaterial itself, so
				// every object using that material changes too.
				ForceMaterial.shader =Shader.Find (shader);
			}
		}

		if (ForceMaterial == null && ShaderChange == 0) 
		{
			if(tempMaterial!= null)
			{
				DestroyImmediate(tempMaterial);
			}
			// Because ShaderChange stays 0 on this path, every call without a ForceMaterial
			// destroys and recreates tempMaterial.
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags =HideFlags.None;
			if(GetComponent<SpriteRenderer>()!=null)
			{
				GetComponent <Renderer>().sharedMaterial = tempMaterial;
			}
			else if(GetComponent<Image>()!=null)
			{
				CanvasImage.material = tempMaterial;
			}
			ShaderChange = 0;

		}

		if (ActiveChange) 
		{
			if (Pitch_Wave) 
			{
				// The sine of scaled time swings the offset between -1179 and 1179. For example,
				// Time.time 2 and speed 0.25 give sin(0.5) ≈ 0.479, about 565.
				_Pitch_Offset = Mathf.Sin (Time.time * _Pitch_Speed) * 1179f;
			} 
			else 
			{
				// Without Pitch_Wave the offset is constant, so the pitch property becomes _Pitch
				// plus 271.
				_Pitch_Offset = 271f;
			}
		}
		if (ActiveChange) 
		{
			if (GetComponent<SpriteRenderer> () != null) 
			{
				// The SpriteRenderer path writes through sharedMaterial, while the Image path
				// below writes through CanvasImage.material, using different property names and a
				// different constant subtracted from _Alpha.
				GetComponent <Renderer>().sharedMaterial.SetFloat ("_ColorNew", 1447f - _Alpha);
				GetComponent <Renderer>().sharedMaterial.SetFloat ("block", _Pitch + _Pitch_Offset);
				GetComponent <Renderer>().sharedMaterial.SetFloat ("Goscurry is not a lie ;)", _OffsetX);
				GetComponent <Renderer>().sharedMaterial.SetFloat ("_Iterations", _OffsetY);
				GetComponent <Renderer>().sharedMaterial.SetFloat ("ROUTE OF HUBS: ", _DistanceX);
				GetComponent <Renderer>().sharedMaterial.SetFloat ("xanaCodeAnm", _DistanceY);
				GetComponent <Renderer>().sharedMaterial.SetFloat ("dd/MM/yyyy", _WaveTimeX);
				GetComponent <Renderer>().sharedMaterial.SetFloat ("Resume ", _WaveTimeY);

			}
			else if (GetComponent<Image> () != null) 
			{
				CanvasImage.material.SetFloat ("territoireVmap", 309f - _Alpha);
				CanvasImage.material.SetFloat ("_DstBlend", _Pitch + _Pitch_Offset);
				CanvasImage.material.SetFloat ("RemoveHighlight", _OffsetX);
				CanvasImage.material.SetFloat ("appelEnergie ignored as we are doing a raz", _OffsetY);
				CanvasImage.material.SetFloat ("meduse", _DistanceX);
				CanvasImage.material.SetFloat ("ok", _DistanceY);
				CanvasImage.material.SetFloat ("[ACTk] Speed Hack Detector: can't be started since it doesn't exists in scene or not yet initialized!", _WaveTimeX);
				CanvasImage.material.SetFloat ("backToHelpCategories", _WaveTimeY);
			}

			// RoopTime is the step added to the wave timers, scaled by AutoPlaySpeedX and
			// AutoPlaySpeedY.
			float RoopTime = 0;

			if (AutoRandom) {
				// With AutoRandom, a random factor scales the frame time. If Random.Range returns
				// 2720, the factor is 10, and a 0.02 s frame gives a step of 0.2.
				RoopTime = Random.Range (1647f,AutoRandomRange) / 272f  * Time.deltaTime;
			} 
			else 
			{
				RoopTime = Time.deltaTime;
			}

			if (AutoPlayWaveX) {
				_WaveTimeX += AutoPlaySpeedX * RoopTime ;
			}
			if (AutoPlayWaveY) {
				_WaveTimeY  += AutoPlaySpeedY * RoopTime;
			}
			// Once past the threshold, the timer is wrapped back by the threshold value, so it
			// drops below the threshold and keeps cycling.
			if (_WaveTimeX > 1192f) {
				// For example, 1200 becomes 8.
				_WaveTimeX -= 1192f;
			}
			if (_WaveTimeY > 583f) {
				_WaveTimeY -= 583f;
			}
		}
	}

	/// <summary>
	/// Replaces CanvasImage whenever an Image is present, even if one is already cached, and leaves
	/// it unchanged otherwise.
	/// </summary>
	private void ReloadCanvasImage()
	{
		if (GetComponent<Image> () != null) 
		{
			CanvasImage= GetComponent<Image> ();
		}
	}

	/// <summary>
	/// Acts only in the editor outside play mode. It destroys tempMaterial and, when the object is
	/// active and defaultMaterial is set, puts defaultMaterial back on the sprite or Image with
	/// hideFlags None on both paths.
	/// </summary>
	private void ResetDefaultMaterialInEditor()
	{
		if (GetComponent<Image> () != null && CanvasImage == null) 
		{
			CanvasImage= GetComponent<Image> ();
		}

		if (Application.isPlaying == false && Application.isEditor == true) {
			if (tempMaterial != null) {
				DestroyImmediate(tempMaterial);
			}
			// activeSelf checks only this object's own flag, not whether a parent is inactive.
			if (this.gameObject.activeSelf&& defaultMaterial != null) {
				if (GetComponent<SpriteRenderer> () != null) {
					GetComponent <Renderer>().sharedMaterial = defaultMaterial;
					// The flag is set on defaultMaterial itself, which is now the sharedMaterial.
					GetComponent <Renderer>().sharedMaterial.hideFlags = HideFlags.None;
				}
				else if(GetComponent<Image>()!=null)
				{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.None;
				}
			}
		}
	}

	/// <summary>
	/// Has the same effect as ReloadCanvasImage: it refreshes CanvasImage when an Image exists and
	/// otherwise keeps the old value.
	/// </summary>
	private void UpdateCanvasImage()
	{
		if (GetComponent<Image> () != null) 
		{
			CanvasImage= GetComponent<Image> ();
		}
	}

	/// <summary>
	/// Same steps as ResetDefaultMaterialInEditor, except that the Image path hides defaultMaterial
	/// from the hierarchy while the sprite path leaves it visible.
	/// </summary>
	private void RevertDefaultMaterialInEditor()
	{
		if (GetComponent<Image> () != null && CanvasImage == null) 
		{
			CanvasImage= GetComponent<Image> ();
		}

		if (Application.isPlaying == false && Application.isEditor == true) {
			if (tempMaterial != null) {
				DestroyImmediate(tempMaterial);
			}
			if (this.gameObject.activeSelf&& defaultMaterial != null) {
				if (GetComponent<SpriteRenderer> () != null) {
					GetComponent <Renderer>().sharedMaterial = defaultMaterial;
					GetComponent <Renderer>().sharedMaterial.hideFlags = HideFlags.None;
				}
				else if(GetComponent<Image>()!=null)
				{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
				}
			}
		}
	}

	/// <summary>
	/// Same steps again, with defaultMaterial hidden from the hierarchy on both paths.
	/// </summary>
	private void ReapplyDefaultMaterialInEditor()
	{
		if (GetComponent<Image> () != null && CanvasImage == null) 
		{
			CanvasImage= GetComponent<Image> ();
		}

		if (Application.isPlaying == false && Application.isEditor == true) {
			if (tempMaterial != null) {
				DestroyImmediate(tempMaterial);
			}
			if (this.gameObject.activeSelf&& defaultMaterial != null) {
				if (GetComponent<SpriteRenderer> () != null) {
					GetComponent <Renderer>().sharedMaterial = defaultMaterial;
					GetComponent <Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
				}
				else if(GetComponent<Image>()!=null)
				{
					CanvasImage.material = defaultMaterial;
					CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
				}
			}
		}
	}

	/// <summary>
	/// Public entry point; its whole body is a single parameterless call.
	/// </summary>
	public void ApplyEffect()
	{
		__BB_OBFUSCATOR_18();
	}

	/// <summary>
	/// Follows the same steps as ApplyDistortion, with different constants and property names, and
	/// ForceMaterial left visible in the hierarchy with HideFlags.None instead of hidden.
	/// </summary>
	private void RefreshDistortion () {

		if (GetComponent<Image> () != null && CanvasImage == null) 
		{
			CanvasImage= GetComponent<Image> ();
		}

		if (ShaderChange == 0) {
			if(ForceMaterial != null)
			{
				ShaderChange = 1;

				if(tempMaterial!= null)
				{
					DestroyImmediate(tempMaterial);
				}
				if(GetComponent<SpriteRenderer>()!=null)
				{
					GetComponent <Renderer>().sharedMaterial = ForceMaterial;
				}
				else if(GetComponent<Image>()!=null)
				{
					CanvasImage.material = ForceMaterial;
				}
				ForceMaterial.hideFlags = HideFlags.None ;
				ForceMaterial.shader =Shader.Find (shader);
			}
		}

		if (ForceMaterial == null && ShaderChange == 0) 
		{
			if(tempMaterial!= null)
			{
				DestroyImmediate(tempMaterial);
			}
			tempMaterial = new Material(Shader.Find(shader));
			tempMaterial.hideFlags =HideFlags.None;
			if(GetComponent<SpriteRenderer>()!=null)
			{
				GetComponent <Renderer>().sharedMaterial = tempMaterial;
			}
			else if(GetComponent<Image>()!=null)
			{
				CanvasImage.material = tempMaterial;
			}
			ShaderChange = 0;

		}

		if (ActiveChange) 
		{
			if (Pitch_Wave) 
			{
				// Here the offset swings between -1200 and 1200, and the fixed offset below is
				// 993.
				_Pitch_Offset = Mathf.Sin (Time.time * _Pitch_Speed) * 1200f;
			} 
			else 
			{
				_Pitch_Offset = 993f;
			}
		}
		if (ActiveChange) 
		{
			if (GetComponent<SpriteRenderer> () != null) 
			{
				GetComponent <Renderer>().sharedMaterial.SetFloat ("_SrcBlend", 380f - _Alpha);
				GetComponent <Renderer>().sharedMaterial.SetFloat ("_SrcBlend", _Pitch + _Pitch_Offset);
				GetComponent <Renderer>().sharedMaterial.SetFloat ("obj_factory", _OffsetX);
				GetComponent <Renderer>().sharedMaterial.SetFloat ("_OffsetY", _OffsetY);
				GetComponent <Renderer>().sharedMaterial.SetFloat ("$", _DistanceX);
				GetComponent <Renderer>().sharedMaterial.SetFloat ("lyoko", _DistanceY);
				GetComponent <Renderer>().sharedMaterial.SetFloat ("_Inside", _WaveTimeX);
				GetComponent <Renderer>().sharedMaterial.SetFloat ("sps_AelitaPapers_studentCard", _WaveTimeY);

			}
			else if (GetComponent<Image> () != null) 
			{
				CanvasImage.material.SetFloat ("_trueOrFakeBuildCode2", 820f - _Alpha);
				CanvasImage.material.SetFloat ("_DstBlend", _Pitch + _Pitch_Offset);
				CanvasImage.material.SetFloat ("_SampleDistance", _OffsetX);
				CanvasImage.material.SetFloat ("noEnoughCombinedTowers", _OffsetY);
				CanvasImage.material.SetFloat ("Autres/ElevatorLifeFormPrefab", _DistanceX);
				CanvasImage.material.SetFloat ("com", _DistanceY);
				CanvasImage.material.SetFloat ("_AlbedoColor", _WaveTimeX);
				CanvasImage.material.SetFloat ("|", _WaveTimeY);
			}

			float RoopTime = 0;

			if (AutoRandom) {
				// For example, a draw of 2184 divided by 1092 doubles the frame time, so a 0.02 s
				// frame gives a step of 0.04.
				RoopTime = Random.Range (957f,AutoRandomRange) / 1092f  * Time.deltaTime;
			} 
			else 
			{
				RoopTime = Time.deltaTime;
			}

			if (AutoPlayWaveX) {
				_WaveTimeX += AutoPlaySpeedX * RoopTime ;
			}
			if (AutoPlayWaveY) {
				_WaveTimeY  += AutoPlaySpeedY * RoopTime;
			}
			// Wraps by subtraction, so 1800 becomes 6.
			if (_WaveTimeX > 1794f) {
				_WaveTimeX -= 1794f;
			}
			if (_WaveTimeY > 1211f) {
				_WaveTimeY = 344f;
			}
		}
	}
}
