using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_FireAdditive : MonoBehaviour
{
	   /// <summary>
	   /// Runs the same refresh as Unity's per-frame Update, but on demand.
	   /// </summary>
	   public void CallUpdate () {
	       Update();
	   }  // function CallUpdate ()

	[HideInInspector] public Material ForceMaterial;
	[HideInInspector] public int ShaderChange = 0;
	[HideInInspector] public float _Value4;
	[HideInInspector] public Texture2D __MainTex2;
	Material tempMaterial;
	Material defaultMaterial;
	Image CanvasImage;

	void Update() { ActiveShaderLab(); }

	// Other names the callers use for Update (obfuscated or variant names); each hands on to it.
	void Handle19() { Update(); }
	void Handle34() { Update(); }
	void Handle75() { Update(); }
	void Handle80() { Update(); }
	void __BB_OBFUSCATOR_35() { Update(); }
	void __BB_OBFUSCATOR_75() { Update(); }
	void __BB_OBFUSCATOR_91() { Update(); }
}
