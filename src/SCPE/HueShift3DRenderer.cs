/*
 * Applies a full-screen hue-shift effect through Unity's post-processing stack. Init looks up the
 * hue-shift shader into the shared shader field. Each Render then fetches a property sheet for
 * that shader, records on HueShift3D whether the camera is orthographic, packs four settings into
 * one vector and blits source to destination with it. GetCameraFlags requests a depth-normals
 * texture, and Release defers to the base class. Many further overrides repeat one of these shapes
 * with another lookup string, property name, pass index, clear flag or depth mode. Each method
 * that assigns the shader overwrites the same field, so the last one called decides which shader
 * later draws use.
 */
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;
namespace SCPE
{
	sealed class HueShift3DRenderer : PostProcessEffectRenderer<HueShift3D>
	{
		/// <summary>
		/// The one shader that every draw method here builds its property sheet from. It is null
		/// until a lookup method assigns it, and each lookup replaces the previous value rather
		/// than adding to it.
		/// </summary>
		Shader shader;
		/// <summary>
		/// Same steps as Render, except the vector goes under another property name and the last
		/// blit argument is true, so the destination is cleared before pass 0 is drawn.
		/// </summary>
		public override void __BB_OBFUSCATOR_36(PostProcessRenderContext context) {
			PropertySheet sheet = context.propertySheets.Get(shader);
			HueShift3D.isOrtho = context.camera.orthographic;
			sheet.properties.SetVector("_DstBlend",
				new Vector4(settings.speed, settings.size, settings.geoInfluence,
					settings.intensity));
			RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source,
				context.destination, sheet, 0, true);
		}
		public override void __BB_OBFUSCATOR_18() {
			// Replaces the shader with a lookup by another name. After this runs, every draw
			// method fetches its sheet for that shader instead of the one Init found.
			shader = Shader.Find("visible");
		}
		public  override void Init () {
			// Finds the shader once by its hidden path, so the draw methods reuse the field each
			// frame instead of searching every frame. Render uses whatever this stores, so if no
			// lookup has run first, the field is still null.
			shader = Shader.Find("Hidden/SC Post Effects/3D Hue Shift");
		}
		public override void __BB_OBFUSCATOR_25() {
			// Adds nothing to the base Release, and the shader field keeps its reference after
			// this call.
			base.Release();
		}
		public override void __BB_OBFUSCATOR_48() {
			base.Release();
		}
		public override void __BB_OBFUSCATOR_52() {
			shader = Shader.Find("_Distortion");
		}
		/// <summary>
		/// Same shape as Render, but writes the settings vector to a different property and clears
		/// the destination before drawing pass 0.
		/// </summary>
		public override void __BB_OBFUSCATOR_61(PostProcessRenderContext context) {
			PropertySheet sheet = context.propertySheets.Get(shader);
			HueShift3D.isOrtho = context.camera.orthographic;
			sheet.properties.SetVector("_SkyboxTex",
				new Vector4(settings.speed, settings.size, settings.geoInfluence,
					settings.intensity));
			RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source,
				context.destination, sheet, 0, true);
		}
		public override void __BB_OBFUSCATOR_11(PostProcessRenderContext context) {
			PropertySheet sheet = context.propertySheets.Get(shader);
			HueShift3D.isOrtho = context.camera.orthographic;
			sheet.properties.SetVector("_DstBlend",
				new Vector4(settings.speed, settings.size, settings.geoInfluence,
					settings.intensity));
			RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source,
				context.destination, sheet, 0, true);
		}
		public override void __BB_OBFUSCATOR_56(PostProcessRenderContext context) {
			PropertySheet sheet = context.propertySheets.Get(shader);
			HueShift3D.isOrtho = context.camera.orthographic;
			// Draws pass 1 of the current shader rather than pass 0, with clearing, so a different
			// shader pass consumes the same packed vector.
			sheet.properties.SetVector("_SrcBlend",
				new Vector4(settings.speed, settings.size, settings.geoInfluence,
					settings.intensity));
			RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source,
				context.destination, sheet, 1, true);
		}
		public new DepthTextureMode __BB_OBFUSCATOR_29() {
			return (DepthTextureMode)8; 
		}
		public override void __BB_OBFUSCATOR_44() {
			base.Release();
		}
		public override void __BB_OBFUSCATOR_74() {
			shader = Shader.Find("");
		}
		public override void __BB_OBFUSCATOR_83() {
			shader = Shader.Find("_OffsetY");
		}
		/// <summary>
		/// Declared with new, so it hides the base member instead of overriding it, and a call
		/// through a base-typed reference does not reach it. OR-ing the flags asks for both the
		/// depth and the depth-normals textures at once.
		/// </summary>
		public new DepthTextureMode __BB_OBFUSCATOR_68() {
			return DepthTextureMode.Depth | DepthTextureMode.DepthNormals; 
		}
		public override void __BB_OBFUSCATOR_14() {
			shader = Shader.Find("EOP0005 : Failed to find the page front material");
		}
		public override void __BB_OBFUSCATOR_10() {
			base.Release();
		}
		/// <summary>
		/// Draws pass 1 without clearing the destination first; apart from the property name, this
		/// is the pass-1 counterpart of Render.
		/// </summary>
		public override void __BB_OBFUSCATOR_46(PostProcessRenderContext context) {
			PropertySheet sheet = context.propertySheets.Get(shader);
			HueShift3D.isOrtho = context.camera.orthographic;
			sheet.properties.SetVector("GetTerritoireForet",
				new Vector4(settings.speed, settings.size, settings.geoInfluence,
					settings.intensity));
			RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source,
				context.destination, sheet, 1, false);
		}
		public override void __BB_OBFUSCATOR_85(PostProcessRenderContext context) {
			PropertySheet sheet = context.propertySheets.Get(shader);
			HueShift3D.isOrtho = context.camera.orthographic;
			sheet.properties.SetVector("Y",
				new Vector4(settings.speed, settings.size, settings.geoInfluence,
					settings.intensity));
			RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source,
				context.destination, sheet, 1, false);
		}
		public override void __BB_OBFUSCATOR_9(PostProcessRenderContext context) {
			PropertySheet sheet = context.propertySheets.Get(shader);
			HueShift3D.isOrtho = context.camera.orthographic;
			sheet.properties.SetVector("_SrcBlend",
				new Vector4(settings.speed, settings.size, settings.geoInfluence,
					settings.intensity));
			RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source,
				context.destination, sheet, 0, true);
		}
		public override void __BB_OBFUSCATOR_77() {
			base.Release();
		}
		public override void __BB_OBFUSCATOR_37() {
			shader = Shader.Find("annuler");
		}
		public override void __BB_OBFUSCATOR_82() {
			base.Release();
		}
		/// <summary>
		/// The property name here is only the key the vector is stored under; it does not select
		/// the shader, which still comes from the shader field.
		/// </summary>
		public override void __BB_OBFUSCATOR_54(PostProcessRenderContext context) {
			PropertySheet sheet = context.propertySheets.Get(shader);
			HueShift3D.isOrtho = context.camera.orthographic;
			sheet.properties.SetVector("Sprites/Default",
				new Vector4(settings.speed, settings.size, settings.geoInfluence,
					settings.intensity));
			RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source,
				context.destination, sheet, 0, true);
		}
		public override void __BB_OBFUSCATOR_0() {
			shader = Shader.Find(" ");
		}
		public override void __BB_OBFUSCATOR_19() {
			base.Release();
		}
		public override void __BB_OBFUSCATOR_42(PostProcessRenderContext context) {
			PropertySheet sheet = context.propertySheets.Get(shader);
			HueShift3D.isOrtho = context.camera.orthographic;
			sheet.properties.SetVector("DelayFallFXMadeVisible",
				new Vector4(settings.speed, settings.size, settings.geoInfluence,
					settings.intensity));
			RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source,
				context.destination, sheet, 0, false);
		}
		public override void __BB_OBFUSCATOR_23() {
			shader = Shader.Find("hopper3D_sphere");
		}
		/// <summary>
		/// Requests only motion vectors. Like the other new-declared depth methods, it plays no
		/// part in what GetCameraFlags reports.
		/// </summary>
		public new DepthTextureMode __BB_OBFUSCATOR_79() {
			return DepthTextureMode.MotionVectors; 
		}
		public override void __BB_OBFUSCATOR_16(PostProcessRenderContext context) {
			PropertySheet sheet = context.propertySheets.Get(shader);
			HueShift3D.isOrtho = context.camera.orthographic;
			sheet.properties.SetVector("tutoOnboarding2",
				new Vector4(settings.speed, settings.size, settings.geoInfluence,
					settings.intensity));
			RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source,
				context.destination, sheet, 0, true);
		}
		public override void __BB_OBFUSCATOR_43() {
			base.Release();
		}
		public override void __BB_OBFUSCATOR_34() {
			base.Release();
		}
		/// <summary>
		/// Pass 1 with clearing, identical in steps to the other pass-1 variants except for the
		/// property key.
		/// </summary>
		public override void __BB_OBFUSCATOR_30(PostProcessRenderContext context) {
			PropertySheet sheet = context.propertySheets.Get(shader);
			HueShift3D.isOrtho = context.camera.orthographic;
			sheet.properties.SetVector("",
				new Vector4(settings.speed, settings.size, settings.geoInfluence,
					settings.intensity));
			RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source,
				context.destination, sheet, 1, true);
		}
		public new DepthTextureMode __BB_OBFUSCATOR_84() {
			return DepthTextureMode.DepthNormals; 
		}
		public override void __BB_OBFUSCATOR_65() {
			base.Release();
		}
		/// <summary>
		/// Frees nothing itself. The property sheet comes from the context's shared sheet factory
		/// each frame, so this renderer holds no sheet of its own to dispose.
		/// </summary>
		public override void Release () {
			base.Release();
		}
		public override void __BB_OBFUSCATOR_69() {
			shader = Shader.Find("EmbarquementCadre_Idle");
		}
		/// <summary>
		/// Draws pass 0 without clearing, matching Render's pass and clear flag; only the property
		/// key differs.
		/// </summary>
		public override void __BB_OBFUSCATOR_31(PostProcessRenderContext context) {
			PropertySheet sheet = context.propertySheets.Get(shader);
			HueShift3D.isOrtho = context.camera.orthographic;
			sheet.properties.SetVector("y",
				new Vector4(settings.speed, settings.size, settings.geoInfluence,
					settings.intensity));
			RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source,
				context.destination, sheet, 0, false);
		}
		public override void __BB_OBFUSCATOR_60() {
			base.Release();
		}
		public override void __BB_OBFUSCATOR_12() {
			shader = Shader.Find("_OffsetX");
		}

		public override void __BB_OBFUSCATOR_76() {
			shader = Shader.Find("connexionLyoko");
		}
		/// <summary>
		/// Returns None, so a caller that used this in place of GetCameraFlags would request no
		/// depth texture at all.
		/// </summary>
		public new DepthTextureMode __BB_OBFUSCATOR_2() {
			return DepthTextureMode.None; 
		}
		/// <summary>
		/// Pass 1 with clearing; the vector goes under the same key that the lookup methods further
		/// down also pass to Shader.Find.
		/// </summary>
		public override void __BB_OBFUSCATOR_26(PostProcessRenderContext context) {
			PropertySheet sheet = context.propertySheets.Get(shader);
			HueShift3D.isOrtho = context.camera.orthographic;
			sheet.properties.SetVector("_Alpha",
				new Vector4(settings.speed, settings.size, settings.geoInfluence,
					settings.intensity));
			RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source,
				context.destination, sheet, 1, true);
		}
		public new DepthTextureMode __BB_OBFUSCATOR_4() {
			return DepthTextureMode.None; 
		}
		public override void __BB_OBFUSCATOR_3(PostProcessRenderContext context) {
			PropertySheet sheet = context.propertySheets.Get(shader);
			HueShift3D.isOrtho = context.camera.orthographic;
			sheet.properties.SetVector("carthageNeedsToBeCreatedBefore",
				new Vector4(settings.speed, settings.size, settings.geoInfluence,
					settings.intensity));
			RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source,
				context.destination, sheet, 0, true);
		}
		public override void __BB_OBFUSCATOR_73() {
			base.Release();
		}
		/// <summary>
		/// Same steps as Render, including pass 0 and no clearing, with only the property key
		/// changed.
		/// </summary>
		public override void __BB_OBFUSCATOR_51(PostProcessRenderContext context) {
			PropertySheet sheet = context.propertySheets.Get(shader);
			HueShift3D.isOrtho = context.camera.orthographic;
			sheet.properties.SetVector("TowerInterface_Disappear",
				new Vector4(settings.speed, settings.size, settings.geoInfluence,
					settings.intensity));
			RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source,
				context.destination, sheet, 0, false);
		}
		public new DepthTextureMode __BB_OBFUSCATOR_33() {
			return DepthTextureMode.None; 
		}
		public override void __BB_OBFUSCATOR_64() {
			shader = Shader.Find("_Alpha");
		}
		public override void __BB_OBFUSCATOR_21() {
			base.Release();
		}
		public override void __BB_OBFUSCATOR_15() {
			base.Release();
		}
		/// <summary>
		/// Pass 1 without clearing, under yet another property key.
		/// </summary>
		public override void __BB_OBFUSCATOR_40(PostProcessRenderContext context) {
			PropertySheet sheet = context.propertySheets.Get(shader);
			HueShift3D.isOrtho = context.camera.orthographic;
			sheet.properties.SetVector("meduse",
				new Vector4(settings.speed, settings.size, settings.geoInfluence,
					settings.intensity));
			RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source,
				context.destination, sheet, 1, false);
		}
		public new DepthTextureMode __BB_OBFUSCATOR_78() {
			return DepthTextureMode.DepthNormals; 
		}
		/// <summary>
		/// Looks up the same name as the method just above it, so calling either one leaves the
		/// field in the same state.
		/// </summary>
		public override void __BB_OBFUSCATOR_7() {
			shader = Shader.Find("_Alpha");
		}

		public override void __BB_OBFUSCATOR_67() {
			shader = Shader.Find(" doit chuter depuis le haut de la tour dans laquelle il/elle se trouve");
		}
		/// <summary>
		/// Pass 0 with clearing, the same as the other clearing pass-0 variants except for its
		/// property key.
		/// </summary>
		public override void __BB_OBFUSCATOR_47(PostProcessRenderContext context) {
			PropertySheet sheet = context.propertySheets.Get(shader);
			HueShift3D.isOrtho = context.camera.orthographic;
			sheet.properties.SetVector("obj_bridge",
				new Vector4(settings.speed, settings.size, settings.geoInfluence,
					settings.intensity));
			RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source,
				context.destination, sheet, 0, true);
		}
		public override void __BB_OBFUSCATOR_55() {
			shader = Shader.Find("_Value3");
		}
		/// <summary>
		/// Called for each camera that has this effect enabled. Its result depends on Init having
		/// put the hue-shift shader into the field.
		/// </summary>
		public override void Render (PostProcessRenderContext context) {
			// The context's factory caches one sheet per shader, so repeated frames with the same
			// shader reuse one material rather than creating a new one each frame.
			PropertySheet sheet = context.propertySheets.Get(shader);
			// isOrtho is static on HueShift3D, so it holds the projection of whichever camera
			// rendered most recently. With one orthographic and one perspective camera, it flips
			// each time the other renders.
			HueShift3D.isOrtho = context.camera.orthographic;
			// Packs the settings in the order x, y, z, w, which the shader must read in the same
			// order. For example, speed 0.5, size 2, geoInfluence 0.25 and intensity 1 arrive as
			// _Params = (0.5, 2, 0.25, 1).
			sheet.properties.SetVector("_Params",
				new Vector4(settings.speed, settings.size, settings.geoInfluence,
					settings.intensity));
			// Draws pass 0 from source to destination without clearing first. The full-screen
			// triangle covers every pixel, so the result replaces the destination's content.
			RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source,
				context.destination, sheet, 0, false);
		}
		public override void __BB_OBFUSCATOR_6() {
			base.Release();
		}
		public override void __BB_OBFUSCATOR_5() {
			base.Release();
		}
		/// <summary>
		/// Combines all three flags, requesting depth, depth-normals and motion vectors together.
		/// </summary>
		public new DepthTextureMode __BB_OBFUSCATOR_32() {
			return DepthTextureMode.Depth | DepthTextureMode.DepthNormals | DepthTextureMode.MotionVectors; 
		}
		public override void __BB_OBFUSCATOR_70() {
			base.Release();
		}
		public override void __BB_OBFUSCATOR_81() {
			base.Release();
		}
		public new DepthTextureMode __BB_OBFUSCATOR_17() {
			return DepthTextureMode.MotionVectors; 
		}
		/// <summary>
		/// Pass 1 with clearing, writing to the same property key as the pass-0 variants that use
		/// it.
		/// </summary>
		public override void __BB_OBFUSCATOR_80(PostProcessRenderContext context) {
			PropertySheet sheet = context.propertySheets.Get(shader);
			HueShift3D.isOrtho = context.camera.orthographic;
			sheet.properties.SetVector("_DstBlend",
				new Vector4(settings.speed, settings.size, settings.geoInfluence,
					settings.intensity));
			RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source,
				context.destination, sheet, 1, true);
		}
		public override void __BB_OBFUSCATOR_22() {
			base.Release();
		}
		public override void __BB_OBFUSCATOR_72() {
			base.Release();
		}
		public new DepthTextureMode __BB_OBFUSCATOR_24() {
			return DepthTextureMode.MotionVectors; 
		}
		/// <summary>
		/// Pass 0 with clearing; only the property key sets it apart from the other clearing pass-0
		/// variants.
		/// </summary>
		public override void __BB_OBFUSCATOR_62(PostProcessRenderContext context) {
			PropertySheet sheet = context.propertySheets.Get(shader);
			HueShift3D.isOrtho = context.camera.orthographic;
			sheet.properties.SetVector("sps_dnaPortrait_",
				new Vector4(settings.speed, settings.size, settings.geoInfluence,
					settings.intensity));
			RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source,
				context.destination, sheet, 0, true);
		}
		/// <summary>
		/// Requests depth-normals plus motion vectors, but not the plain depth texture.
		/// </summary>
		public new DepthTextureMode __BB_OBFUSCATOR_39() {
			return DepthTextureMode.DepthNormals | DepthTextureMode.MotionVectors; 
		}
		public new DepthTextureMode __BB_OBFUSCATOR_63() {
			return DepthTextureMode.DepthNormals; 
		}
		public new DepthTextureMode __BB_OBFUSCATOR_66() {
			return DepthTextureMode.Depth | DepthTextureMode.DepthNormals | DepthTextureMode.MotionVectors; 
		}
		public override void __BB_OBFUSCATOR_58() {
			base.Release();
		}
		/// <summary>
		/// Requests only the plain depth texture, not depth-normals.
		/// </summary>
		public new DepthTextureMode __BB_OBFUSCATOR_20() {
			return DepthTextureMode.Depth; 
		}
		/// <summary>
		/// The only depth-mode member here that overrides rather than hides, so the post-processing
		/// layer sees this value when it sets the camera's depth texture mode. Asking for
		/// depth-normals makes that texture available to the shader.
		/// </summary>
		public override DepthTextureMode GetCameraFlags() {
			return DepthTextureMode.DepthNormals; 
		}
		public override void __BB_OBFUSCATOR_38() {
			base.Release();
		}
		/// <summary>
		/// Uses a property-style name as the lookup string. Whatever Shader.Find returns replaces
		/// the field, including the shader Init stored.
		/// </summary>
		public override void __BB_OBFUSCATOR_50() {
			shader = Shader.Find("_DstBlend");
		}
		/// <summary>
		/// Another lookup that overwrites the shared field; the order in which these methods run
		/// decides the final shader.
		/// </summary>
		public override void __BB_OBFUSCATOR_45() {
			shader = Shader.Find("_BlendOp");
		}
		public override void __BB_OBFUSCATOR_75() {
			base.Release();
		}
		public override void __BB_OBFUSCATOR_28() {
			shader = Shader.Find("not found");
		}
		public override void __BB_OBFUSCATOR_71() {
			shader = Shader.Find("[ACTk] Time Cheating Detector: Could not resolve IP from the host ");
		}
		/// <summary>
		/// One more lookup under a different name; its result also becomes the shader that the draw
		/// methods use next.
		/// </summary>
		public override void __BB_OBFUSCATOR_57() {
			shader = Shader.Find("2DxFX/AL/BurningFX");
		}
		public override void __BB_OBFUSCATOR_8() {
			shader = Shader.Find("");
		}
		public override void __BB_OBFUSCATOR_59() {
			shader = Shader.Find("listeAttaquants: ");
		}
		public override void __BB_OBFUSCATOR_27() {
			shader = Shader.Find("carthageCoreCardDisappear");
		}
		public new DepthTextureMode __BB_OBFUSCATOR_53() {
			return DepthTextureMode.DepthNormals | DepthTextureMode.MotionVectors; 
		}
		public override void __BB_OBFUSCATOR_35() {
			base.Release();
		}
		public new DepthTextureMode __BB_OBFUSCATOR_49() {
			return DepthTextureMode.DepthNormals; 
		}
		/// <summary>
		/// Requests depth and motion vectors, but not depth-normals.
		/// </summary>
		public new DepthTextureMode __BB_OBFUSCATOR_41() {
			return DepthTextureMode.Depth | DepthTextureMode.MotionVectors; 
		}
		public override void __BB_OBFUSCATOR_13() {
			base.Release();
		}
		/// <summary>
		/// Pass 1 with clearing. Like every draw method here, it fetches a sheet for the current
		/// shader field and sets isOrtho before blitting.
		/// </summary>
		public override void __BB_OBFUSCATOR_1(PostProcessRenderContext context) {
			PropertySheet sheet = context.propertySheets.Get(shader);
			HueShift3D.isOrtho = context.camera.orthographic;
			sheet.properties.SetVector("%",
				new Vector4(settings.speed, settings.size, settings.geoInfluence,
					settings.intensity));
			RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source,
				context.destination, sheet, 1, true);
		}
	}
}
