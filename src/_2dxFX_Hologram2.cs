/// <summary>
/// Drives a hologram-style shader effect on a SpriteRenderer or a UI Image on the same GameObject,
/// and prefers the SpriteRenderer when both are present. On enable it installs a material built
/// from the shader named in `shader`: either a fresh temporary material or the assigned
/// ForceMaterial. It also keeps a default-shader material, which it puts back on disable and on
/// editor-time destroy. Each Update first uses ShaderChange to switch between the temporary
/// material and ForceMaterial. Then, while ActiveChange is set, it writes alpha, distortion and an
/// advancing time value into the current material.
/// </summary>
[System.Serializable]
[UnityEngine.ExecuteInEditMode]
[UnityEngine.AddComponentMenu("2DxFX/Standard/Hologram2")]
public class _2dxFX_Hologram2 : UnityEngine.MonoBehaviour
{
	[UnityEngine.HideInInspector]
	public bool ActiveChange;
	/// <summary>
	/// Shader name passed to Shader.Find whenever a temporary material is built or ForceMaterial is
	/// retargeted.
	/// </summary>
	private string shader;
	[UnityEngine.HideInInspector]
	[UnityEngine.Range(0f, 1f)]
	public float _Alpha;
	[UnityEngine.HideInInspector]
	[UnityEngine.Range(0f, 4f)]
	public float Distortion;
	[UnityEngine.HideInInspector]
	[UnityEngine.Range(0f, 3f)]
	public float Speed;
	[UnityEngine.HideInInspector]
	public UnityEngine.Material ForceMaterial;
	/// <summary>
	/// Animation clock that grows by deltaTime times Speed each Update and wraps to 0 once past
	/// 100, so the shader receives roughly 1 to 101.
	/// </summary>
	[UnityEngine.HideInInspector]
	private float _TimeX;
	/// <summary>
	/// Here 0 means the temporary material is in use and 1 means ForceMaterial has been applied.
	/// </summary>
	[UnityEngine.HideInInspector]
	public int ShaderChange;
	/// <summary>
	/// Temporary material owned by this component, destroyed before each replacement.
	/// </summary>
	private UnityEngine.Material tempMaterial;
	/// <summary>
	/// Created once in OnEnable and reapplied whenever the effect is switched off.
	/// </summary>
	private UnityEngine.Material defaultMaterial;
	private UnityEngine.UI.Image CanvasImage;
	public _2dxFX_Hologram2()
	{
		this.ActiveChange = true;
		this.shader = "2DxFX/Standard/Hologram2";
		this._Alpha = 1f;
		this.Distortion = 1f;
		this.Speed = 1f;
	}

	private void OnDestroy()
	{
		// Refreshes the cached Image reference, because the Image restore branch below
		// dereferences it.
		if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null && this.CanvasImage == null)
		{
			this.CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
		}
		// Materials are destroyed and restored here only in the editor outside play mode, where
		// DestroyImmediate is used.
		if (!UnityEngine.Application.isPlaying && UnityEngine.Application.isEditor)
		{
			if (this.tempMaterial != null)
			{
				UnityEngine.Object.DestroyImmediate(this.tempMaterial);
			}
			if (this.gameObject.activeSelf && this.defaultMaterial != null)
			{
				if (this.gameObject.GetComponent<UnityEngine.SpriteRenderer>() != null)
				{
					this.GetComponent<UnityEngine.Renderer>().sharedMaterial = this.defaultMaterial;
					this.GetComponent<UnityEngine.Renderer>().sharedMaterial.hideFlags = UnityEngine.HideFlags.None;
				}
				else if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
				{
					this.CanvasImage.material = this.defaultMaterial;
					this.CanvasImage.material.hideFlags = UnityEngine.HideFlags.None;
				}
			}
		}
	}

	private void OnDisable()
	{
		if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null && this.CanvasImage == null)
		{
			this.CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
		}
		// The temporary material is not destroyed here; the next OnEnable or Update rebuild
		// destroys it.
		if (this.gameObject.activeSelf && this.defaultMaterial != null)
		{
			if (this.gameObject.GetComponent<UnityEngine.SpriteRenderer>() != null)
			{
				this.GetComponent<UnityEngine.Renderer>().sharedMaterial = this.defaultMaterial;
				this.GetComponent<UnityEngine.Renderer>().sharedMaterial.hideFlags = UnityEngine.HideFlags.None;
			}
			else if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{
				this.CanvasImage.material = this.defaultMaterial;
				this.CanvasImage.material.hideFlags = UnityEngine.HideFlags.None;
			}
		}
	}

	private void OnEnable()
	{
		if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null && this.CanvasImage == null)
		{
			this.CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
		}
		// Kept across enable cycles, so the same default material is restored each time.
		if (this.defaultMaterial == null)
		{
			this.defaultMaterial = new UnityEngine.Material(UnityEngine.Shader.Find("Sprites/Default"));
		}
		// Without a ForceMaterial, every enable builds a fresh material, and the temporary one
		// from the previous enable is destroyed first.
		if (this.ForceMaterial == null)
		{
			this.ActiveChange = true;
			if (this.tempMaterial != null)
			{
				UnityEngine.Object.DestroyImmediate(this.tempMaterial);
			}
			this.tempMaterial = new UnityEngine.Material(UnityEngine.Shader.Find(this.shader));
			this.tempMaterial.hideFlags = UnityEngine.HideFlags.None;
			if (this.gameObject.GetComponent<UnityEngine.SpriteRenderer>() != null)
			{
				this.GetComponent<UnityEngine.Renderer>().sharedMaterial = this.tempMaterial;
			}
			else if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{
				this.CanvasImage.material = this.tempMaterial;
			}
		}
		else
		{
			// Overwrites the assigned material's own shader with this effect's shader.
			this.ForceMaterial.shader = UnityEngine.Shader.Find(this.shader);
			this.ForceMaterial.hideFlags = UnityEngine.HideFlags.None;
			if (this.gameObject.GetComponent<UnityEngine.SpriteRenderer>() != null)
			{
				this.GetComponent<UnityEngine.Renderer>().sharedMaterial = this.ForceMaterial;
			}
			else if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{
				this.CanvasImage.material = this.ForceMaterial;
			}
		}
	}

	private void Awake()
	{
		if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
		{
			this.CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
		}
	}

	private void Start()
	{
		// Resetting to 0 lets the first Update pick up a ForceMaterial that is already assigned.
		this.ShaderChange = 0;
	}

	/// <summary>
	/// Lets other code run one Update step on demand, including the material switching and property
	/// writes.
	/// </summary>
	public void CallUpdate()
	{
		this.Update();
	}

	private void Update()
	{
		if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null && this.CanvasImage == null)
		{
			this.CanvasImage = this.gameObject.GetComponent<UnityEngine.UI.Image>();
		}
		// Runs once when a ForceMaterial appears; setting ShaderChange to 1 keeps it from
		// repeating every frame.
		if (this.ShaderChange == 0 && this.ForceMaterial != null)
		{
			this.ShaderChange = 1;
			if (this.tempMaterial != null)
			{
				UnityEngine.Object.DestroyImmediate(this.tempMaterial);
			}
			if (this.gameObject.GetComponent<UnityEngine.SpriteRenderer>() != null)
			{
				this.GetComponent<UnityEngine.Renderer>().sharedMaterial = this.ForceMaterial;
			}
			else if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{
				this.CanvasImage.material = this.ForceMaterial;
			}
			this.ForceMaterial.hideFlags = UnityEngine.HideFlags.None;
			this.ForceMaterial.shader = UnityEngine.Shader.Find(this.shader);
		}
		// ForceMaterial was cleared after use, so a temporary material is rebuilt and the state
		// returns to 0.
		if (this.ForceMaterial == null && this.ShaderChange == 1)
		{
			if (this.tempMaterial != null)
			{
				UnityEngine.Object.DestroyImmediate(this.tempMaterial);
			}
			this.tempMaterial = new UnityEngine.Material(UnityEngine.Shader.Find(this.shader));
			this.tempMaterial.hideFlags = UnityEngine.HideFlags.None;
			if (this.gameObject.GetComponent<UnityEngine.SpriteRenderer>() != null)
			{
				this.GetComponent<UnityEngine.Renderer>().sharedMaterial = this.tempMaterial;
			}
			else if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
			{
				this.CanvasImage.material = this.tempMaterial;
			}
			this.ShaderChange = 0;
		}
		// When ActiveChange is false, the material switching above still happens, but no shader
		// properties are written.
		if (!this.ActiveChange)
		{
			return;
		}
		if (this.gameObject.GetComponent<UnityEngine.SpriteRenderer>() != null)
		{
			// Alpha is inverted before sending: a slider value of 1 sends 0, and 0.25 sends 0.75.
			this.GetComponent<UnityEngine.Renderer>().sharedMaterial.SetFloat("_Alpha", 1f - this._Alpha);
			this._TimeX += UnityEngine.Time.deltaTime * this.Speed;
			// At Speed 1 and 60 fps the clock gains about 0.0167 per frame and wraps after about
			// 100 seconds, so the shader's time jumps from about 101 back to 1.
			if (this._TimeX > 100f)
			{
				this._TimeX = 0f;
			}
			this.GetComponent<UnityEngine.Renderer>().sharedMaterial.SetFloat("_Distortion", this.Distortion);
			this.GetComponent<UnityEngine.Renderer>().sharedMaterial.SetFloat("_TimeX", 1f + this._TimeX);
		}
		else if (this.gameObject.GetComponent<UnityEngine.UI.Image>() != null)
		{
			// Mirrors the sprite branch, but writes to the Image's material.
			this.CanvasImage.material.SetFloat("_Alpha", 1f - this._Alpha);
			this._TimeX += UnityEngine.Time.deltaTime * this.Speed;
			if (this._TimeX > 100f)
			{
				this._TimeX = 0f;
			}
			this.CanvasImage.material.SetFloat("_Distortion", this.Distortion);
			this.CanvasImage.material.SetFloat("_TimeX", 1f + this._TimeX);
		}
	}
}
