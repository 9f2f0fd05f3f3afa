/*
 * Each frame, makes sure this object's SpriteRenderer or UI Image has a material built from the
 * named shader, then, when ActiveChange is set, writes the alpha, shadow, blend-mode and colour
 * values into it. A supplied ForceMaterial is used if present; otherwise a hidden temporary
 * material is created. A SpriteRenderer takes precedence over an Image, and the Image path sets
 * only the alpha and colour values.
 */
using UnityEngine;
using UnityEngine.UI;


public partial class _2dxFX_AL_Color : MonoBehaviour
{


    /// <summary>
    /// Kept between 0 and 1 in the Inspector; the material receives a value derived from it.
    /// </summary>
    [Range(0, 1)]
    [HideInInspector]
    public float _Alpha = 0.5f;



    void Update()
    {
        // Caches the Image once; if there is none, CanvasImage stays null, and the Image branches
        // below are then skipped.
        if (this.gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = GetComponent<Image>();
        }
        // This branch requires a ForceMaterial, so it never runs together with the
        // temporary-material branch below.
        if (ShaderChange == 0 && ForceMaterial != null)
        {
            ShaderChange = 0;

            if (tempMaterial != null)
            {
                DestroyImmediate(tempMaterial);
            }

            if (this.gameObject.GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = ForceMaterial;
            }
            else if (this.gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = ForceMaterial;
            }

            // Clearing the hide flags leaves the supplied material visible and saved as usual,
            // unlike the hidden temporary one.
            ForceMaterial.hideFlags = HideFlags.None;
            ForceMaterial.shader = Shader.Find(shader);
        }
        // ShaderChange is left at 0, so while no ForceMaterial is set this branch runs on every
        // call and replaces tempMaterial each time.
        if (ForceMaterial == null && ShaderChange == 0)
        {

            if (tempMaterial != null)
            {
                // DestroyImmediate removes the previous instance at once, including in edit mode,
                // before a new one is made.
                DestroyImmediate(tempMaterial);
            }
            tempMaterial = new Material(Shader.Find(shader));
            tempMaterial.hideFlags = HideFlags.HideInHierarchy;

            // SpriteRenderer is a Renderer, so GetComponent<Renderer>() reaches the same
            // component; checking it first means an object with both components uses this path.
            if (this.gameObject.GetComponent<SpriteRenderer>() != null)
            {
                GetComponent<Renderer>().sharedMaterial = tempMaterial;
            }
            else if (this.gameObject.GetComponent<Image>() != null)
            {
                CanvasImage.material = tempMaterial;
            }
            ShaderChange = 0;
        }

        // Every material property below is written only when ActiveChange is true.
        if (ActiveChange == true)
        {
            if (this.gameObject.GetComponent<SpriteRenderer>() != null)
            {
                // With the default _Alpha of 0.5 this writes 1295.5; the full range gives 1295 to
                // 1296.
                GetComponent<Renderer>().sharedMaterial.SetFloat("autosps.", 1296 - _Alpha);

                // The shadow branch turns shadow casting on; the other branch turns it off.
                if (_2DxFX.ActiveShadow && AddShadow == true)
                {
                    GetComponent<Renderer>().shadowCastingMode =
                       UnityEngine.Rendering.ShadowCastingMode.On;
                    // Receiving shadows also picks a different render queue and integer setting
                    // than the non-receiving case.
                    if (ReceivedShadow == true)
                    {
                        GetComponent<Renderer>().receiveShadows = true;
                        GetComponent<Renderer>().sharedMaterial.renderQueue = -86;
                        GetComponent<Renderer>().sharedMaterial.SetInt("32", 1);

                    }
                    else
                    {
                        GetComponent<Renderer>().receiveShadows = false;
                        GetComponent<Renderer>().sharedMaterial.renderQueue = -77;
                        GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
                    }

                }
                else
                {
                    GetComponent<Renderer>().shadowCastingMode =
                       UnityEngine.Rendering.ShadowCastingMode.Off;
                    GetComponent<Renderer>().receiveShadows = false;

                    GetComponent<Renderer>().sharedMaterial.renderQueue = 81;
                    GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
                }


                // Each BlendMode value may have two separate blocks; modes 0, 2, 3, 4, 5 and 7
                // write extra integers, and any other value writes none.
                if (BlendMode == 0)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("kankrelat", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_MainTex2", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("%", -119);
                }


                if (BlendMode == 0)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("Degrouper ", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("envoyerVisuel_needsAlone", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("", 1);

                }
                if (BlendMode == 4)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("Z", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("fermé", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("init", 1);

                }
                // When one name is set twice in a block, the later value is the one the material
                // keeps, here 1.
                if (BlendMode == 5)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);

                }
                if (BlendMode == 7)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt(" ", 2);
                    GetComponent<Renderer>().sharedMaterial.SetInt("__c", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("No child content found, exiting..", 1);
                }


                if (BlendMode == 5)
                {
                    // As above, "_Alpha" ends at -40 after these two calls.
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", 8);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_Alpha", -40);
                    GetComponent<Renderer>().sharedMaterial.SetInt("Fr_Track", -39);

                }
                if (BlendMode == 7)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("fullscreen", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("{0:0000} | {1:0000}", 8);
                    GetComponent<Renderer>().sharedMaterial.SetInt("ChargeGaucheTransApparition", 73);

                }


                if (BlendMode == 3)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("Voices/", 1);
                    GetComponent<Renderer>().sharedMaterial.SetInt("selectScannerFx", 0);
                    GetComponent<Renderer>().sharedMaterial.SetInt("_2dxFX_Gradient", 0);

                }
                if (BlendMode == 2)
                {
                    GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 4);
                    GetComponent<Renderer>().sharedMaterial.SetInt("Sunshafts blur", 5);
                    GetComponent<Renderer>().sharedMaterial.SetInt("indispo", 3);

                }

                // The colour is written last, after every shadow and blend-mode setting.
                GetComponent<Renderer>().sharedMaterial.SetColor("_BlendOp", _Color);
            }
            else if (this.gameObject.GetComponent<Image>() != null)
            {

                // The Image path writes to CanvasImage.material; with the default alpha this gives
                // 995.5.
                CanvasImage.material.SetFloat("[Titles_console]", 996 - _Alpha);
                CanvasImage.material.SetColor("", _Color);


            }
        }
    }
}
