// Stand-in for UnityEngine (Unity engine modules): ParticleSystem records play state and its module settings; no particles are made.
namespace UnityEngine
{
	public sealed class ParticleSystem : Component
	{
		/// <summary>
		/// Only this flag is kept. It stays true after Play until Stop is called, whereas Unity
		/// ends a non-looping system after its duration.
		/// </summary>
		public bool isPlaying { get; private set; }
		public void Play() => Play(true);
		public void Play(bool withChildren) { foreach (var p in Systems(withChildren)) p.isPlaying = true; }
		public void Stop() => Stop(true);
		public void Stop(bool withChildren) { foreach (var p in Systems(withChildren)) p.isPlaying = false; }
		ParticleSystem[] Systems(bool withChildren) => withChildren ? GetComponentsInChildren<ParticleSystem>(true) : new[] { this };

		// The modules are views onto the system's own settings, as in Unity.
		float rateMultiplier = 1f; MinMaxCurve gravityModifier_; MinMaxGradient startColor_ = Color.white;
		public MainModule main => new MainModule(this);
		public EmissionModule emission => new EmissionModule(this);
		public ShapeModule shape => new ShapeModule(this);
		public struct MainModule
		{
			readonly ParticleSystem ps;
			internal MainModule(ParticleSystem ps) { this.ps = ps; }
			public MinMaxCurve gravityModifier { get => ps.gravityModifier_; set => ps.gravityModifier_ = value; }
			public MinMaxGradient startColor { get => ps.startColor_; set => ps.startColor_ = value; }
		}
		public struct EmissionModule
		{
			readonly ParticleSystem ps;
			internal EmissionModule(ParticleSystem ps) { this.ps = ps; }
			public float rateOverTimeMultiplier { get => ps.rateMultiplier; set => ps.rateMultiplier = value; }
		}
		public struct ShapeModule { readonly ParticleSystem ps; internal ShapeModule(ParticleSystem ps) { this.ps = ps; } }
		public struct MinMaxCurve
		{
			public float constant { get; set; }
			public MinMaxCurve(float constant) { this.constant = constant; }
			public static implicit operator MinMaxCurve(float constant) => new MinMaxCurve(constant);
		}
		public struct MinMaxGradient
		{
			public Color color { get; set; }
			public MinMaxGradient(Color color) { this.color = color; }
			public static implicit operator MinMaxGradient(Color color) => new MinMaxGradient(color);
		}
	}
}
