/*
 * Swaps and configures the material on this object's SpriteRenderer or UI Image, depending on
 * which component is present, then pushes the component's effect fields into that material. The
 * update variants share the same state: ForceMaterial, tempMaterial, ShaderChange, ActiveChange
 * and the cached CanvasImage. Each update first settles which material is attached, using
 * ShaderChange to decide whether to rebuild tempMaterial, and then writes the effect values into
 * the attached material. OnAddMaterial sets up the default and working materials, and the destroy
 * variants put defaultMaterial back. Every method looks up the Image component itself first, so
 * none of them needs another to have run beforehand.
 */
using UnityEngine;
using UnityEngine.UI;

public partial class _2dxFX_AL_Cartoon : MonoBehaviour
{

	#region Update for Transparency shader>>>

    /// <summary>
    /// Runs in three stages, in this order: attach ForceMaterial if one is set, otherwise rebuild
    /// tempMaterial once, then push values when ActiveChange is true. The order matters because the
    /// property writes further down go to whatever material the first two stages left on the
    /// renderer or Image.
    /// </summary>
    void OnUpdateOne()
    {

        // Caches the Image the first time one is found, so the CanvasImage.material calls further
        // down have a target. An Image reference that is already cached is kept as it is.
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        // Checks ShaderChange before ForceMaterial, so a forced material is attached only while
        // ShaderChange is 0.
        if (ShaderChange == 0)
        {
            if (ForceMaterial != null)
            {
                // Leaves ShaderChange at 0, so this block runs again on each call for as long as
                // ForceMaterial stays set.
                ShaderChange = 0;
                if (tempMaterial != null)
                {
                    // Destroys the generated material at once, rather than at the end of the frame
                    // as Destroy would, so it does not stay alive once ForceMaterial has replaced
                    // it.
                    DestroyImmediate(tempMaterial);
                }
                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    // SpriteRenderer derives from Renderer, so the generic Renderer lookup finds
                    // it. Using sharedMaterial assigns the asset directly instead of creating a
                    // per-renderer copy.
                    this.GetComponent<Renderer>().sharedMaterial = ForceMaterial;
                }
                else
                {
                    if (gameObject.GetComponent<Image>() != null)
                    {
                        CanvasImage.material = ForceMaterial;
                    }
                }
                // The shader is set after the material is attached. The renderer holds a reference
                // to the same material, so the shader change still reaches it.
                ForceMaterial.hideFlags = HideFlags.HideInHierarchy;
                ForceMaterial.shader = Shader.Find(shader);

            }
        }

        // Builds a fresh working material only when no forced material exists and ShaderChange is
        // still 0.
        if (ForceMaterial == null)
        {
            if (ShaderChange == 0)
            {
                if (tempMaterial != null)
                {
                    DestroyImmediate(tempMaterial);
                }
                // The new material takes the shader named in the shader field. Any settings on the
                // previous tempMaterial are lost, and the property writes below set them again.
                tempMaterial = new Material(Shader.Find(shader));
                tempMaterial.hideFlags = HideFlags.None;
                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    this.GetComponent<Renderer>().sharedMaterial = tempMaterial;
                }
                else
                {
                    if (gameObject.GetComponent<Image>() != null)
                    {
                        CanvasImage.material = tempMaterial;
                    }
                }

                // Moving ShaderChange to 1 stops later calls from rebuilding tempMaterial, until
                // something sets it back to 0.
                ShaderChange = 1;
            }

        }



        // With ActiveChange false, the method only handles attaching the material and writes no
        // values.
        if (ActiveChange)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {

                // The first float is an offset minus _Alpha. For example, an _Alpha of 12 writes
                // 1312 − 12 = 1300.
                this.GetComponent<Renderer>().sharedMaterial.SetFloat("_Size", 1312 - _Alpha);
                // Shadow casting is turned on only when the _2DxFX.ActiveShadow flag and this
                // component's AddShadow are both true. ReceivedShadow then picks the render queue
                // and the extra integer property.
                if (_2DxFX.ActiveShadow && AddShadow)
                {
                    this.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                    if (ReceivedShadow)
                    {
                        this.GetComponent<Renderer>().receiveShadows = false;
                        this.GetComponent<Renderer>().sharedMaterial.renderQueue = -66;
                        this.GetComponent<Renderer>().sharedMaterial.SetInt("Mouse X", 0);
                    }
                    else
                    {
                        this.GetComponent<Renderer>().receiveShadows = false;
                        this.GetComponent<Renderer>().sharedMaterial.renderQueue = -48;
                        this.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
                    }
                }
                else
                {
                    // Reached when either shadow flag is false. In that case receiveShadows is set
                    // to true, unlike in both branches above.
                    this.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                    this.GetComponent<Renderer>().receiveShadows = true;
                    this.GetComponent<Renderer>().sharedMaterial.renderQueue = -157;
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("phoneNoSign", 0);
                }

                // These BlendMode checks are separate ifs, not an else-if chain, so every block
                // whose value matches runs in order. For BlendMode 4, the blocks below all run, so
                // three sets of properties are written. When two blocks write the same name, the
                // later write wins. In this method, values other than 0, 1, 3, 4, 6 and 7 write no
                // integer properties.
                if (BlendMode == 0)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("overbike", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt(" ", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("demoVector2", -126);
                }
                if (BlendMode == 1)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("satplanif", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("GoOrWaitForElevator", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 1);
                }
                if (BlendMode == 4)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("kadikeon_btn2", 4);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("dna_exchange", 8);
                }
                if (BlendMode == 4)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("skidShouldBeDockedToGarage", 7);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("TestAddNewCommand for Skidbladnir (skidCommandsLength=", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 1);
                }
                if (BlendMode == 7)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("player", 3);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("2DxFX/Standard/ColorChange", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("white", 0);
                }
                if (BlendMode == 3)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("condition ", 6);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("no world proximity", 126);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("", -114);
                }
                if (BlendMode == 0)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("limite", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 7);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("credits_thanksSpecial", 106);
                }
                if (BlendMode == 6)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("bool:", 4);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("att_soutien", 1);
                }
                if (BlendMode == 4)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("manqueChargement", 4);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_OffsetY", 6);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("phoneJeremy", 7);
                }
                // These two floats are written whatever BlendMode is, after all the integer
                // properties.
                this.GetComponent<Renderer>().sharedMaterial.SetFloat("indispoVersion", _ColorLevel);
                this.GetComponent<Renderer>().sharedMaterial.SetFloat("_Alpha", _EdgeSize);
            }
            else
            {
                // On a UI Image, only the three float values are written. Shadow settings, render
                // queue and blend integers apply only to sprites. The example arithmetic is the
                // same as above: _Alpha 1 gives 1961 − 1 = 1960.
                if (gameObject.GetComponent<Image>() != null)
                {
                    CanvasImage.material.SetFloat("ResultsScene", 1961 - _Alpha);
                    CanvasImage.material.SetFloat("<color=orange>tentative Renforcement de la tour</color>", _ColorLevel);
                    CanvasImage.material.SetFloat("\n", _EdgeSize);
                }
            }
        }
    }
	#endregion
	#region DestroyFr >>>
	
    /// <summary>
    /// Puts defaultMaterial back on the sprite renderer or Image. It marks the material
    /// HideInHierarchy on the sprite path and None on the Image path, the opposite of the other two
    /// restore variants.
    /// </summary>
    void OnDestroyFr()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        // Nothing is restored when the object is inactive or when no default material was ever
        // created, for example if OnAddMaterial has not run.
        if (gameObject.activeSelf && defaultMaterial != null)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                // The flags are set on the material now attached, which is defaultMaterial itself,
                // so they change that shared asset.
                this.GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                this.GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.HideInHierarchy;
            }
            else
            {
                if (gameObject.GetComponent<Image>() != null)
                {
                    CanvasImage.material = defaultMaterial;
                    CanvasImage.material.hideFlags = HideFlags.None;
                }
            }
        }

    }
	#endregion
	#region DestroyReplace >>>
	
    /// <summary>
    /// Same steps as OnDestroyFr, but with the hide flags swapped: None for the sprite material and
    /// HideInHierarchy for the Image material.
    /// </summary>
    void OnDestrotyReplace()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        // Same guard as the other restore variants: the object must be active and defaultMaterial
        // must already exist.
        if (gameObject.activeSelf && defaultMaterial != null)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                this.GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                this.GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
            }
            else
            {
                if (gameObject.GetComponent<Image>() != null)
                {
                    CanvasImage.material = defaultMaterial;
                    CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
                }
            }
        }

    }
	#endregion
	


	#region  AddMaterial >>>
	
    /// <summary>
    /// Prepares materials when the effect is added. It creates defaultMaterial once, then attaches
    /// either a new working material or the forced one.
    /// </summary>
    void OnAddMaterial()
    {

        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        // defaultMaterial is created only when it is missing, so calling this again keeps the
        // first one.
        if (defaultMaterial == null)
        {
            defaultMaterial = new Material(Shader.Find("_SrcBlend"));
        }

        if (ForceMaterial == null)
        {
            // ActiveChange is switched on only on the generated-material path, which lets the
            // update variants start writing values. With a forced material, the flag keeps its
            // current value.
            ActiveChange = true;

            // A new tempMaterial is built on each call to this path, with the shader named by the
            // shader field.
            tempMaterial = new Material(Shader.Find(shader));
            tempMaterial.hideFlags = HideFlags.None;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                this.GetComponent<Renderer>().sharedMaterial = tempMaterial;
            }
            else
            {
                if (gameObject.GetComponent<Image>() != null)
                {
                    CanvasImage.material = tempMaterial;
                }
            }
        }
        else
        {
            // The forced material is kept, but its shader is replaced with the configured one
            // before it is attached. This changes the ForceMaterial asset itself.
            ForceMaterial.shader = Shader.Find(shader);
            ForceMaterial.hideFlags = HideFlags.None;
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                this.GetComponent<Renderer>().sharedMaterial = ForceMaterial;
            }
            else
            {
                if (gameObject.GetComponent<Image>() != null)
                {
                    CanvasImage.material = ForceMaterial;
                }
            }
        }

    }
	#endregion
	
    #region Update Two>>>
	
    /// <summary>
    /// Follows the same three stages as OnUpdateOne, with different ShaderChange conditions. Here a
    /// working material is built only while ShaderChange is 1, and ShaderChange stays 1 afterwards.
    /// </summary>
    void OnUpdateTwo()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        if (ShaderChange == 0)
        {
            if (ForceMaterial != null)
            {
                // Leaves ShaderChange at 0, so the forced material is reattached, and its shader
                // set again, on each call while it is set.
                ShaderChange = 0;
                if (tempMaterial != null)
                {
                    DestroyImmediate(tempMaterial);
                }
                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    this.GetComponent<Renderer>().sharedMaterial = ForceMaterial;
                }
                else
                {
                    if (gameObject.GetComponent<Image>() != null)
                    {
                        CanvasImage.material = ForceMaterial;
                    }
                }
                ForceMaterial.hideFlags = HideFlags.None;
                ForceMaterial.shader = Shader.Find(shader);

            }
        }

        if (ForceMaterial == null)
        {
            // Runs only while ShaderChange is 1 and leaves it at 1, so tempMaterial is destroyed
            // and rebuilt on each call in that state. While ShaderChange is 0 and no forced
            // material is set, nothing is attached here.
            if (ShaderChange == 1)
            {
                if (tempMaterial != null)
                {
                    DestroyImmediate(tempMaterial);
                }
                tempMaterial = new Material(Shader.Find(shader));
                tempMaterial.hideFlags = HideFlags.None;
                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    this.GetComponent<Renderer>().sharedMaterial = tempMaterial;
                }
                else
                {
                    if (gameObject.GetComponent<Image>() != null)
                    {
                        CanvasImage.material = tempMaterial;
                    }
                }

                // Assigns the value ShaderChange already had, so the state does not change.
                ShaderChange = 1;
            }

        }



        // Value writes go to whichever material the steps above left attached.
        if (ActiveChange)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {

                // Example: an _Alpha of 98 writes 1798 − 98 = 1700.
                this.GetComponent<Renderer>().sharedMaterial.SetFloat("", 1798 - _Alpha);
                // In this variant, shadow casting is turned off on every path, and receiveShadows
                // is turned on on every path. The flags and ReceivedShadow choose only the render
                // queue and one integer property.
                if (_2DxFX.ActiveShadow && AddShadow)
                {
                    this.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                    if (ReceivedShadow)
                    {
                        this.GetComponent<Renderer>().receiveShadows = true;
                        this.GetComponent<Renderer>().sharedMaterial.renderQueue = -146;
                        this.GetComponent<Renderer>().sharedMaterial.SetInt("_BlendOp", 0);
                    }
                    else
                    {
                        this.GetComponent<Renderer>().receiveShadows = true;
                        this.GetComponent<Renderer>().sharedMaterial.renderQueue = -143;
                        this.GetComponent<Renderer>().sharedMaterial.SetInt("InputField", 0);
                    }
                }
                else
                {
                    this.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                    this.GetComponent<Renderer>().receiveShadows = true;
                    this.GetComponent<Renderer>().sharedMaterial.renderQueue = 101;
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("indispoOutsideStoryTemp", 1);
                }

                // Independent checks again, so BlendMode 0 runs three blocks in this method, and
                // BlendMode 2 and 4 also run more than one block. Within the first block,
                // _SrcBlend is written twice, and the later value, −84, is the one kept. Only the
                // values 0, 2, 4 and 8 write integer properties here.
                if (BlendMode == 0)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("virtualShell", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", -84);
                }
                if (BlendMode == 0)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("Book Options", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("kiwi_news", 1);
                }
                if (BlendMode == 4)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("NOTFOUND : ", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("/", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 5);
                }
                if (BlendMode == 8)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("__c", 8);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("bhutan", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("CG_carteJeremie_", 1);
                }
                if (BlendMode == 4)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("\\n(?!\\t)", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("No saved ObscuredPrefs!", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("attaqueTrop basse sur le coeur", 1);
                }
                if (BlendMode == 2)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("hermitage", 2);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("", 44);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("", 8);
                }
                if (BlendMode == 0)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_DstBlend", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("EValue", 3);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("FX/Fx_AscenseurAppear_Prefab", 47);
                }
                if (BlendMode == 2)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt(" | andTeleportCloseChair:", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("\n", 5);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_2dxFX_FireTXT", 0);
                }
                if (BlendMode == 2)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("dLight_day", 5);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt(": ", 5);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("fAnomalieDesactiv", 7);
                }
                // Written after the BlendMode blocks, so a BlendMode block that writes the same
                // name with SetInt is overwritten by these float values.
                this.GetComponent<Renderer>().sharedMaterial.SetFloat("_Alpha", _ColorLevel);
                this.GetComponent<Renderer>().sharedMaterial.SetFloat("_DstBlend", _EdgeSize);
            }
            else
            {
                // Image path: three float writes, with an offset of 161. For example, an _Alpha of
                // 61 gives 100.
                if (gameObject.GetComponent<Image>() != null)
                {
                    CanvasImage.material.SetFloat("obj_bridge", 161 - _Alpha);
                    CanvasImage.material.SetFloat("newQualityLevel: ", _ColorLevel);
                    CanvasImage.material.SetFloat("yumi", _EdgeSize);
                }
            }
        }
    }
	
	#endregion

	#region DestroyRestore >>>
	
    /// <summary>
    /// Same steps and hide flags as OnDestrotyReplace: the sprite path marks defaultMaterial None,
    /// and the Image path marks it HideInHierarchy.
    /// </summary>
    void OnDestroyRestore()
    {
        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        // Requires the object to be active and defaultMaterial to exist. Otherwise, the current
        // material stays attached.
        if (gameObject.activeSelf && defaultMaterial != null)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {
                this.GetComponent<Renderer>().sharedMaterial = defaultMaterial;
                this.GetComponent<Renderer>().sharedMaterial.hideFlags = HideFlags.None;
            }
            else
            {
                if (gameObject.GetComponent<Image>() != null)
                {
                    CanvasImage.material = defaultMaterial;
                    CanvasImage.material.hideFlags = HideFlags.HideInHierarchy;
                }
            }
        }

    }
	#endregion
	
    #region update three >>>
	
    /// <summary>
    /// Same three stages, but ShaderChange flips in both directions. Attaching ForceMaterial sets
    /// it to 1, and rebuilding tempMaterial sets it to 0.
    /// </summary>
    void OnUpdateTree()
    {

        if (gameObject.GetComponent<Image>() != null && CanvasImage == null)
        {
            CanvasImage = gameObject.GetComponent<Image>();
        }

        if (ShaderChange == 0)
        {
            if (ForceMaterial != null)
            {
                // Setting ShaderChange to 1 means the forced material is attached once. After
                // that, neither block runs on later calls while ForceMaterial stays set.
                ShaderChange = 1;
                if (tempMaterial != null)
                {
                    DestroyImmediate(tempMaterial);
                }
                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    this.GetComponent<Renderer>().sharedMaterial = ForceMaterial;
                }
                else
                {
                    if (gameObject.GetComponent<Image>() != null)
                    {
                        CanvasImage.material = ForceMaterial;
                    }
                }
                ForceMaterial.hideFlags = HideFlags.None;
                ForceMaterial.shader = Shader.Find(shader);
            }
        }

        if (ForceMaterial == null)
        {
            // Rebuilds only while ShaderChange is 1. Trace: start at 1 with no forced material,
            // build tempMaterial and drop to 0. On the next call both blocks are skipped, so the
            // material is built once.
            if (ShaderChange == 1)
            {
                if (tempMaterial != null)
                {
                    DestroyImmediate(tempMaterial);
                }
                tempMaterial = new Material(Shader.Find(shader));
                // Unlike the other update variants, the new working material is hidden from the
                // hierarchy here.
                tempMaterial.hideFlags = HideFlags.HideInHierarchy;
                if (gameObject.GetComponent<SpriteRenderer>() != null)
                {
                    this.GetComponent<Renderer>().sharedMaterial = tempMaterial;
                }
                else
                {
                    if (gameObject.GetComponent<Image>() != null)
                    {
                        CanvasImage.material = tempMaterial;
                    }
                }

                ShaderChange = 0;
            }

        }



        // With ActiveChange true, values are written on every call whatever ShaderChange is.
        if (ActiveChange)
        {
            if (gameObject.GetComponent<SpriteRenderer>() != null)
            {

                // Example: an _Alpha of 77 writes 1077 − 77 = 1000.
                this.GetComponent<Renderer>().sharedMaterial.SetFloat("_BlendOp", 1077 - _Alpha);
                // Shadow casting is on only when both shadow flags are true, and receiveShadows is
                // false on all three paths. ReceivedShadow again picks the render queue and one
                // integer property.
                if (_2DxFX.ActiveShadow && AddShadow)
                {
                    this.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.On;
                    if (ReceivedShadow)
                    {
                        this.GetComponent<Renderer>().receiveShadows = false;
                        this.GetComponent<Renderer>().sharedMaterial.renderQueue = -175;
                        this.GetComponent<Renderer>().sharedMaterial.SetInt("", 1);
                    }
                    else
                    {
                        this.GetComponent<Renderer>().receiveShadows = false;
                        this.GetComponent<Renderer>().sharedMaterial.renderQueue = 78;
                        this.GetComponent<Renderer>().sharedMaterial.SetInt("F9command", 1);
                    }
                }
                else
                {
                    this.GetComponent<Renderer>().shadowCastingMode = UnityEngine.Rendering.ShadowCastingMode.Off;
                    this.GetComponent<Renderer>().receiveShadows = false;
                    this.GetComponent<Renderer>().sharedMaterial.renderQueue = 79;
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("Sprites/Default", 1);
                }

                // BlendMode 2, 4 and 7 each match two of these independent blocks, and BlendMode
                // 0, 1 and 6 match one. Other values write no integer properties.
                if (BlendMode == 0)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("devirtNoScannerGoFront", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("malawi", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("Player", 92);
                }
                if (BlendMode == 1)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("", 0);
                }
                if (BlendMode == 2)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_Value3", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("tutosList ", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_Offset", 5);
                }
                if (BlendMode == 2)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("normal_fem", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("grillesConnexion3D", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("submitValue: ", 1);
                }
                if (BlendMode == 7)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("", 6);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("Sprites/Default", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_SrcBlend", 1);
                }
                if (BlendMode == 4)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_ColorNew", 8);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("memoryCameraLoop", -53);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("FPSToggle", 13);
                }
                if (BlendMode == 7)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("PhoneGuides_ResizeUpAll", 1);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("meduse non détruite par le rvlp car elle utilise son pouvoir", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("purpleBarAnim", -27);
                }
                if (BlendMode == 4)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("diffvirt", 0);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("BattleGuide ", 4);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("codesADNvol", 0);
                }
                if (BlendMode == 6)
                {
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("DO MOVE", 5);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_Distortion", 3);
                    this.GetComponent<Renderer>().sharedMaterial.SetInt("_ClipUp", 1);
                }
                // These last two float writes use _ColorLevel and _EdgeSize, and run for every
                // BlendMode.
                this.GetComponent<Renderer>().sharedMaterial.SetFloat("_AlbedoColor", _ColorLevel);
                this.GetComponent<Renderer>().sharedMaterial.SetFloat("[Singleton] Something went really wrong " +
                    " - there should never be more than 1 singleton!" +
                    " Reopenning the scene might fix it.", _EdgeSize);
            }
            else
            {
                // UI path: only floats, with an offset of 188. For example, an _Alpha of 88 writes
                // 100.
                if (gameObject.GetComponent<Image>() != null)
                {
                    CanvasImage.material.SetFloat("demoUint", 188 - _Alpha);
                    CanvasImage.material.SetFloat("energyStats.ini", _ColorLevel);
                    CanvasImage.material.SetFloat("2DxFX/Standard/Heat", _EdgeSize);
                }
            }
        }
    }
	#endregion
}
