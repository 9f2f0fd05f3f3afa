/*
 * Draws fog as a full-screen post-process pass: each frame Render reads the Fog settings, or the
 * scene's RenderSettings when useSceneSettings is on, packs them into shader vectors and blits
 * source to destination. Init must run first so the shader is found, and the camera is asked for a
 * depth texture. When fog colour comes from the skybox, the camera gets a RenderScreenSpaceSkybox
 * component, recorded in a static map that all instances share.
 */
using System.Collections.Generic;
using UnityEngine.Rendering;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine;

namespace SCPE {
    using static Fog;

    internal sealed class FogRenderer : PostProcessEffectRenderer<Fog> {
        /// <summary>
        /// Static map keyed by camera, so each camera is looked up or given a component once rather
        /// than every frame.
        /// </summary>
        public static Dictionary<Camera, RenderScreenSpaceSkybox> skyboxCams = new Dictionary<Camera, RenderScreenSpaceSkybox>();
        Shader shader;

        public override void Init() => shader = Shader.Find("Hidden/SC Post Effects/Fog");

        public override void Release() => base.Release();

        public override DepthTextureMode GetCameraFlags() => DepthTextureMode.Depth;

        public override void Render(PostProcessRenderContext context) {
            var sheet = context.propertySheets.Get(shader);
            var command = context.command;
            var camera = context.camera;

            // ContainsKey makes this a one-time step per camera; an existing component is reused
            // before a new one is added.
            if (settings.colorSource.value == FogColorSource.FromSkybox && !skyboxCams.ContainsKey(camera)) {
                skyboxCams[camera] = camera.gameObject.GetComponent<RenderScreenSpaceSkybox>();
                if (!skyboxCams[camera] ) {
                    skyboxCams[camera] = camera.gameObject.AddComponent<RenderScreenSpaceSkybox>();
                }
            }

            if (settings.heightNoiseTex.value) sheet.properties.SetTexture("_NoiseTex", settings.heightNoiseTex);
            if (settings.fogColorGradient.value) sheet.properties.SetTexture("_ColorGradient", settings.fogColorGradient);

            var viewMat = GL.GetGPUProjectionMatrix(camera.projectionMatrix, false);

            // Clearing these entries and setting [3,3] to 1 removes the perspective and
            // depth-offset terms, so the inverted matrix yields view rays instead of projected
            // points.
            viewMat[2, 3] = viewMat[3, 2] = 0;
            viewMat[3, 3] = 1;

            var clipToWorld = Matrix4x4.Inverse(viewMat * camera.worldToCameraMatrix) * Matrix4x4.TRS(new Vector3(0, 0, -viewMat[2, 2]), Quaternion.identity, Vector3.one);

            sheet.properties.SetMatrix("clipToWorld", clipToWorld);

            var height = camera.transform.position.y - settings.height;
            // A camera at or below the fog height gets 1: camera y 5 with height 10 gives -5, so
            // 1.
            var heightID = height <= 0 ? 1f : 0f;
            // 1 when the skybox is excluded or supplies the colour, otherwise 2.
            var skyboxID = settings.excludeSkybox || settings.colorSource.value == FogColorSource.FromSkybox ? 1f : 2f;
            var distanceID = settings.distanceFog == true ? 1f : 0f;
            var heightFogID = settings.heightFog == true ? 1f : 0f;

            // Scene settings carry only a single fog colour, so they force UniformColor.
            var source = settings.useSceneSettings == true ? FogColorSource.UniformColor : settings.colorSource.value;
            var fogMode = settings.useSceneSettings == true ? RenderSettings.fogMode : settings.fogMode.value;
            var linear = fogMode == FogMode.Linear;

            // The volume value is divided by 100, so 5 becomes 0.05.
            var density = settings.useSceneSettings == true ? RenderSettings.fogDensity : settings.globalDensity.value / 100f;
            var startDistance = settings.useSceneSettings == true ? RenderSettings.fogStartDistance : settings.fogStartDistance.value;
            var endDistance = settings.useSceneSettings == true ? RenderSettings.fogEndDistance : settings.fogEndDistance.value;
            var diff = linear ? endDistance - startDistance : 0f;
            // Guards the division: equal start and end distances give 0 instead of an infinite
            // reciprocal.
            var diffClamped = Mathf.Abs(diff) > 0.0001f ? 1f / diff : 0f;

            Vector4 fogParams;
            fogParams.x = density * 1.2011224f;
            fogParams.y = density * 1.442695f;
            // With start 10 and end 50, diffClamped is 0.025, so z is -0.025 and w is 1.25; d*z +
            // w is then 1 at distance 10 and 0 at distance 50.
            fogParams.z = linear ? -diffClamped : 0f;
            fogParams.w = linear ? endDistance * diffClamped : 0f;

            // Sets the distance the colour gradient spans, either the camera's far plane or a
            // fixed value.
            var far = settings.gradientUseFarClipPlane.value == true ? context.camera.farClipPlane : settings.gradientDistance.value;

            sheet.properties.SetFloat("_FarClippingPlane", far); // farClipPlane
            sheet.properties.SetVector("_SceneFogParams", fogParams);
            sheet.properties.SetVector("_SceneFogMode", new Vector4((int)fogMode, settings.useRadialDistance ? 1 : 0, (int)source, settings.heightFogNoise ? 1 : 0));
            sheet.properties.SetVector("_NoiseParams", new Vector4(settings.heightNoiseSize * 0.01f, settings.heightNoiseSpeed * 0.01f, settings.heightNoiseStrength, 0f));
            sheet.properties.SetVector("_DensityParams", new Vector4(settings.distanceDensity, settings.heightNoiseStrength, 0f, 0f));
            sheet.properties.SetVector("_HeightParams", new Vector4(settings.height, height, heightID, settings.heightDensity * 0.5f));
            sheet.properties.SetVector("_DistanceParams", new Vector4(-startDistance, skyboxID, distanceID, heightFogID));
            sheet.properties.SetColor("_FogColor", settings.useSceneSettings == true ? RenderSettings.fogColor : settings.fogColor.value);

            RuntimeUtilities.BlitFullscreenTriangle(command, context.source, context.destination, sheet, 0);
        }
        private enum Pass {
            Blend
        }
    }
}
