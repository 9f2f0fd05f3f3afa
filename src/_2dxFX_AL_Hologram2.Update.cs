/*
 * Each frame this keeps the object's sprite or UI image on a material whose shader is looked up by
 * the name in `shader`, and feeds the hologram settings into that material. ShaderChange is a 0/1
 * flag that decides which material is in use. At 1, the user-assigned ForceMaterial is in use. At
 * 0, a material built here and kept in tempMaterial is in use. When ActiveChange is set, a
 * SpriteRenderer gets alpha, shadow, blend, distortion and time values and then returns early. An
 * Image gets only alpha, distortion and time.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_AL_Hologram2 : MonoBehaviour
{
    void Update()
    {
        // Caches the Image once so the Image branches below can use CanvasImage; on objects with
        // no Image it stays null and those branches are skipped.
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        // Runs once when a ForceMaterial is assigned while the generated material is in use;
        // setting ShaderChange to 1 stops it repeating on later frames.
        if (ShaderChange == 0 && ForceMaterial != null)
        {
            ShaderChange = 1;
            // The generated material is destroyed before being replaced so it does not outlive its
            // use.
            if (tempMaterial != null)
            {
                DestroyImmediate(tempMaterial);
            }
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                // The SpriteRenderer case is tested first, so an object that has both components
                // gets the material on its renderer and not on the Image.
                gameObject.GetComponent<Renderer>().sharedMaterial = ForceMaterial;
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = ForceMaterial;
            }
            // The assigned material's own shader is overwritten with the one named by `shader`, so
            // whatever shader it came with is not kept.
            ForceMaterial.hideFlags = HideFlags.None;
            ForceMaterial.shader = Shader.Find(shader);
        }

        // Runs only after ForceMaterial was applied (ShaderChange 1) and then cleared; with
        // ShaderChange 0 and no ForceMaterial neither block does anything.
        if (ForceMaterial == null && ShaderChange == 1 )
        {
            if (tempMaterial != null)
            {
                DestroyImmediate(tempMaterial);
            }
            tempMaterial = new Material(Shader.Find(shader));
            tempMaterial.hideFlags = HideFlags.None;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                gameObject.GetComponent<Renderer>().sharedMaterial = tempMaterial;
            }
            else if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = tempMaterial;
            }
            // Returning the flag to 0 lets the first block apply a newly assigned ForceMaterial
            // again.
            ShaderChange = 0;
        }
        // Every property update below is gated on ActiveChange; when it is false the material
        // keeps its last values and _TimeX stops advancing.
        if (ActiveChange == true)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                // Writes go to sharedMaterial, so every renderer sharing the material sees them;
                // alpha is inverted, e.g. _Alpha 0.25 is sent as 0.75.
                gameObject.GetComponent<Renderer>().sharedMaterial.SetFloat("_Alpha", 1f - _Alpha);
                //オプション
                if (_2DxFX.ActiveShadow == true)
                {
                    // Shadows are cast only when both the global _2DxFX.ActiveShadow and AddShadow
                    // are on; any other combination turns casting and receiving off and uses queue
                    // 3000 with _Z 0.
                    if (AddShadow == true)
                    {
                        gameObject.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                        // Receiving shadows is the only case that uses queue 2450 and _Z 1.
                        if (ReceivedShadow == true)
                        {
                            gameObject.GetComponent<Renderer>().receiveShadows = true;
                            gameObject.GetComponent<Renderer>().sharedMaterial.renderQueue = 2450;
                            gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 1);
                        }
                        else
                        {
                            gameObject.GetComponent<Renderer>().receiveShadows = false;
                            gameObject.GetComponent<Renderer>().sharedMaterial.renderQueue = 3000;
                            gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 0);
                        }
                    }
                    else
                    {
                        gameObject.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                        gameObject.GetComponent<Renderer>().receiveShadows = false;
                        gameObject.GetComponent<Renderer>().sharedMaterial.renderQueue = 3000;
                        gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 0);
                    }
                }
                else
                {
                    gameObject.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                    gameObject.GetComponent<Renderer>().receiveShadows = false;
                    gameObject.GetComponent<Renderer>().sharedMaterial.renderQueue = 3000;
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_Z", 0);
                }
                //ブレンドモード
                if (BlendMode == 0)
                {
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 10);
                }
                if (BlendMode == 1)
                {
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
                }
                if (BlendMode == 2)
                {
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 2);
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 2);
                }
                if (BlendMode == 3)
                {
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 4);
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
                }
                if (BlendMode == 4)
                {
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 2);
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
                }
                if (BlendMode == 5)
                {
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 4);
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 10);
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 10);
                }
                if (BlendMode == 6)
                {
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 2);
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 10);
                }
                if (BlendMode == 7)
                {
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 4);
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
                }
                if (BlendMode == 8)
                {
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 2);
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 7);
                    gameObject.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 2);
                }


                // Time advances by deltaTime scaled by Speed, e.g. Speed 2 at 0.016 s adds 0.032,
                // and resets to 0 once past 100, so the shader receives 1 + _TimeX, from 1 up to
                // 101.
                _TimeX += Time.deltaTime * Speed;
                if (_TimeX > 100) _TimeX = 0;

                gameObject.GetComponent<Renderer>().sharedMaterial.SetFloat("_Distortion", Distortion);
                gameObject.GetComponent<Renderer>().sharedMaterial.SetFloat("_TimeX", 1f + _TimeX);
                // Returning here keeps an object with both components from also running the Image
                // update in the same frame.
                return;
            }

            // The Image path sets no shadow or blend values; it writes to CanvasImage.material,
            // which was cached at the top of this method.
            if (gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material.SetFloat("_Alpha", 1f - _Alpha);


                // Same wrap as the sprite path; only one path advances _TimeX per frame.
                _TimeX += Time.deltaTime * Speed;
                if (_TimeX > 100) _TimeX = 0;

                CanvasImage.material.SetFloat("_Distortion", Distortion);
                CanvasImage.material.SetFloat("_TimeX", 1f + _TimeX);
            }
        }
    }
}
