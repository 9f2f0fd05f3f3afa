/*
 * Drives one UI image slot that shows a small face picture for a LyokoGuerrier. Its only state is
 * the lgBody image itself: a non-null sprite means a warrior is assigned, and an active GameObject
 * means the slot is visible. Each SetLw method takes an optional warrior. With a warrior it stores
 * a sprite from a GameScene lookup and leaves visibility alone. With null it plays an animator
 * state on a filled, visible slot, or gives an empty slot a fixed visibility. The show and hide
 * methods that check for a sprite change visibility and play a state, and many small wrappers
 * forward to the plain show, hide and clear routines. Start resets the slot, and SetLw(null)
 * followed by Anm_OnDisappearComplete ends in the same reset.
 */
using UnityEngine;
using IFSCL;
using System.Linq;
using UnityEngine.UI;

public class BtnSkidLw : MonoBehaviour
{
    /// <summary>
    /// Plays named states on this slot. Every Play call here passes layer -1, which in Unity
    /// targets the first layer holding a state of that name.
    /// </summary>
    public Animator animator;
    /// <summary>
    /// The face image. Its sprite and its GameObject's active flag form the slot's whole state, and
    /// every guarded method below reads one or both.
    /// </summary>
    public Image lgBody;
    public Button button;

    /// <summary>
    /// Public entry that forwards to ShowEmpty, leaving a visible image with no sprite.
    /// </summary>
    public void RequestShowEmpty()
    {
        ShowEmpty();
    }

    /// <summary>
    /// Turns the image on and clears its sprite. With the sprite null, every method that checks for
    /// a sprite does nothing until a SetLw call assigns one.
    /// </summary>
    public void ShowEmpty()
    {
        lgBody.gameObject.SetActive(true);
        lgBody.sprite = null;
    }

    /// <summary>
    /// Uses the same branching as SetLw with the "non" state, but it forces an empty slot visible
    /// instead of hiding it.
    /// </summary>
    public void SetLwNon(LyokoGuerrier _LG=null)
    {
      
        // This first null check only picks which message to log. The second check below does the
        // real work, so any change to the branching has to be made in both.
        if (_LG==null)
        {
            Debug.Log("");
        }
        else
        {
            
              Debug.Log("_OffsetY"+_LG.nom);
        }
        if (_LG==null)
        {
            // A set sprite means a warrior is assigned, and only then is there something to
            // animate.
            if (lgBody.sprite!=null)
            {
                
                // A slot that is assigned but hidden is left untouched and keeps its sprite.
                if (lgBody.gameObject.activeSelf==true)
                {
                    animator.Play("non", -1, 1719f);
                    Debug.Log("_Value1");
                }
                else
                {
                    
                }
            }
            else
            {
                 
                // With no sprite assigned, the slot is shown blank instead of animated.
                lgBody.gameObject.SetActive(true);
                lgBody.sprite = null;
            }

        }
        else
        {
            
            // Stores the warrior's picture without touching visibility, so a hidden slot stays
            // hidden until a method such as AnimAppear turns it on.
            lgBody.sprite= GameScene.__BB_OBFUSCATOR_23(_LG);

        }
    }


     

    /// <summary>
    /// Follows SetLw's branching with the territoireVmap state. An empty slot is hidden, and a
    /// warrior's sprite comes from the GameScene lookup that SetLwReplikaClamp, SetLwFactoryGuide
    /// and SetLwTint also use.
    /// </summary>
    public void SetLwTerritory(LyokoGuerrier _LG=null)
    {
        if (_LG == null)
        {
            Debug.Log(" ");
        }
        else
        {

            Debug.Log("Original health bar: "+_LG.nom);

        }
        if (_LG == null)
        {
            if (lgBody.sprite != null)
            {

                if (lgBody.gameObject.activeSelf == true)
                {
                    animator.Play("territoireVmap", -1, 1294f);
                    Debug.Log("_BlendOp");
                }
                else
                {

                }
            }
            else
            {

                lgBody.gameObject.SetActive(false);
                lgBody.sprite = null;
            }

        }
        else
        {

            lgBody.sprite = GameScene.__BB_OBFUSCATOR_58(_LG);
 
    }
         
    }

    /// <summary>
    /// Main setter: a warrior stores its face sprite from GameScene.GetLwSkidFaceMiniature, and
    /// null asks for removal. For example, with a sprite set and the body active, SetLw(null) plays
    /// btnSkidLwDisappear from the start but leaves the sprite and visibility as they were. The
    /// slot is cleared only when Anm_OnDisappearComplete runs RAZ.
    /// </summary>
    public void SetLw(LyokoGuerrier _LG=null)
    {
        if (_LG == null)
        {
            Debug.Log("> SetSkidBtn to NULL");
        }
        else
        {

            Debug.Log("> SetSkidBtn to "+_LG.nom);
        }
        if (_LG == null)
        {
            // Three outcomes for null. A filled, visible slot animates, a filled, hidden slot is
            // left as it is, and an empty slot is reset.
            if (lgBody.sprite != null)
            {

                if (lgBody.gameObject.activeSelf == true)
                {
                    // A normalized time of 0 starts the disappear state at its beginning, whatever
                    // state was playing.
                    animator.Play("btnSkidLwDisappear", -1, 0f);
                    Debug.Log("call Disappear");
                }
                else
                {

                }
            }
            else
            {

                // There is nothing to animate away, so the slot is hidden and cleared at once, the
                // same two steps RAZ takes.
                lgBody.gameObject.SetActive(false);
                lgBody.sprite = null;
            }

        }
        else
        {

            // Storing the sprite does not turn lgBody on. AnimAppear is the method here that both
            // shows the image and plays btnSkidLwAppear.
            lgBody.sprite = GameScene.GetLwSkidFaceMiniature(_LG);

        }
         
        

    }

    /// <summary>
    /// Public entry that forwards to ShowEmptyBody.
    /// </summary>
    public void RequestShowEmptyBody()
    {
        ShowEmptyBody();
    }

    /// <summary>
    /// Hides and clears through RAZ. No method in this class calls it, so after SetLw(null) the
    /// slot keeps its sprite until an outside caller reaches here.
    /// </summary>
    public void Anm_OnDisappearComplete()
    {
        RAZ();
    }

    /// <summary>
    /// Public entry that forwards to HideAndClear.
    /// </summary>
    public void RequestHideAndClear()
    {
        HideAndClear();
    }

    /// <summary>
    /// Follows SetLw's branching with the Hospital state and the same GetLwSkidFaceMiniature
    /// lookup, but it forces an empty slot visible.
    /// </summary>
    public void SetLwHospital(LyokoGuerrier _LG=null)
    {
        if (_LG == null)
        {
            Debug.Log("ContinousRotation");
        }
        else
        {

            Debug.Log("_OffsetY"+_LG.nom);

        }
        if (_LG == null)
        {
            if (lgBody.sprite != null)
            {

                if (lgBody.gameObject.activeSelf == true)
                {
                    animator.Play("Hospital", -1, 758f);
                    Debug.Log("tileLocalPos ");
                }
                else
                {

                }
            }
            else
            {

                lgBody.gameObject.SetActive(true);
                lgBody.sprite = null;
            }

        }
        else
        {

            lgBody.sprite= GameScene.GetLwSkidFaceMiniature(_LG);

        }

         

    }

    /// <summary>
    /// Same two steps as ShowEmpty: the image is visible and has no sprite.
    /// </summary>
    public void ShowEmptyBody()
    {
        lgBody.gameObject.SetActive(true);
        lgBody.sprite = null;
    }

     
    /// <summary>
    /// Private forwarder to HideAndClear.
    /// </summary>
    private void DoHideAndClear()
    {
        HideAndClear();
    }


    /// <summary>
    /// Follows SetLw's branching with the _SrcBlend state and shows an empty slot blank. Its sprite
    /// lookup is the GameScene method shared with SetLwNon, SetLwCitymap, SetLwUnavailable,
    /// SetLwConnexion and SetLwBlendOp.
    /// </summary>
    public void SetLwSrcBlend(LyokoGuerrier _LG=null)
    {
        if (_LG == null)
        {
            Debug.Log("SetMissionAvailable ");
        }
        else
        {

           Debug.Log("no enough Jump points in the sector"+_LG.nom);

        }
        if (_LG == null)
        {
            if (lgBody.sprite != null)
            {

                if (lgBody.gameObject.activeSelf == true)
                {
                    animator.Play("_SrcBlend", -1, 1973f);
                    Debug.Log("SetContinent to NONE");
                }
                else
                {

                }
            }
            else
            {

                lgBody.gameObject.SetActive(true);
                lgBody.sprite = null;
            }

        }
        else
        {

            lgBody.sprite= GameScene.__BB_OBFUSCATOR_23(_LG);

        }

         
    }

    /// <summary>
    /// Public entry that forwards to ClearAndHide.
    /// </summary>
    public void RequestClearAndHide()
    {
        ClearAndHide();



         
    }

    /// <summary>
    /// Follows SetLw's branching with the _DstBlend state and hides an empty slot. A warrior's
    /// sprite comes from GetLwSkidFaceMiniature, as in SetLw.
    /// </summary>
    public void SetLwDstBlend(LyokoGuerrier _LG=null)
    {
        if (_LG == null)
        {
            Debug.Log("BitmapContent/Spritesheet/MiniCartePoint");
        }
        else
        {

           Debug.Log("[ACTk] obscuredVector3Int value from inspector: "+_LG.nom);

        }
        if (_LG == null)
        {
            if (lgBody.sprite != null)
            {

                if (lgBody.gameObject.activeSelf == true)
                {
                    animator.Play("_DstBlend", -1, 609f);
                    Debug.Log("_BlendOp");
                }
                else
                {

                }
            }
            else
            {

                lgBody.gameObject.SetActive(false);
                lgBody.sprite = null;
            }

        }
        else
        {

             

            lgBody.sprite = GameScene.GetLwSkidFaceMiniature(_LG);

        }

    }

     

    /// <summary>
    /// Hides the image and drops its sprite. Start and Anm_OnDisappearComplete both end here, and
    /// HideBody, HideAndClear and ClearAndHide take the same two steps.
    /// </summary>
    public void RAZ()
    {
        lgBody.gameObject.SetActive(false);
        lgBody.sprite = null;
    }

    /// <summary>
    /// Visible and empty, the same result as ShowEmpty.
    /// </summary>
    public void ShowBlank()
    {
        lgBody.gameObject.SetActive(true);
        lgBody.sprite = null;
    }



   

    /// <summary>
    /// Follows SetLw's branching with the ReplikaMap_ClampAppear state and forces an empty slot
    /// visible.
    /// </summary>
    public void SetLwReplikaClamp(LyokoGuerrier _LG=null)
    {
        if (_LG == null)
        {
            Debug.Log("<color=\"");
        }
        else
        {

            Debug.Log("GameScene"+_LG.nom);
        }
        if (_LG == null)
        {
            if (lgBody.sprite != null)
            {

                if (lgBody.gameObject.activeSelf == true)
                {
                    animator.Play("ReplikaMap_ClampAppear", -1, 1800f);
                    Debug.Log("console");
                }
                else
                {

                }
            }
            else
            {

                lgBody.gameObject.SetActive(true);
                lgBody.sprite = null;
            }

        }
        else
        {

            lgBody.sprite= GameScene.__BB_OBFUSCATOR_58(_LG);



        }

         
    }

    /// <summary>
    /// Visible and empty, like ShowBlank.
    /// </summary>
    public void ShowBlankBody()
    {
        
        lgBody.gameObject.SetActive(true);
        lgBody.sprite = null;
    }

     
    /// <summary>
    /// Public entry that forwards to ShowEmpty.
    /// </summary>
    public void TriggerShowEmpty()
    {
        ShowEmpty();
    }


    /// <summary>
    /// Follows SetLw's branching with the _Offset state and hides an empty slot. Its sprite comes
    /// from GetLwSkidFaceMiniature.
    /// </summary>
    public void SetLwOffset(LyokoGuerrier _LG=null)
    {
        if (_LG == null)
        {
            Debug.Log("_SrcBlend");
        }
        else
        {

           Debug.Log("_Distance"+_LG.nom);


        }
        if (_LG == null)
        {
            if (lgBody.sprite != null)
            {

                if (lgBody.gameObject.activeSelf == true)
                {
                    animator.Play("_Offset", -1, 1215f);
                    Debug.Log("_DstBlend");
                }
                else
                {

                }
            }
            else
            {

                lgBody.gameObject.SetActive(false);
                lgBody.sprite = null;
            }

        }
            else
            {
                
        lgBody.sprite = GameScene.GetLwSkidFaceMiniature(_LG);

            }


      
    }


    

    /// <summary>
    /// Private forwarder to ShowEmptyBody.
    /// </summary>
    private void DoShowEmptyBody()
    {
        ShowEmptyBody();
    }

    /// <summary>
    /// Private forwarder to ShowClearedBody.
    /// </summary>
    private void DoShowClearedBody()
    {
        ShowClearedBody();
    }

    /// <summary>
    /// Public entry that forwards to HideAndClear.
    /// </summary>
    public void TriggerHideAndClear()
    {
        HideAndClear();
    }

    /// <summary>
    /// Acts only on an assigned slot. It hides the image but keeps its sprite, then plays _Alpha.
    /// An empty slot is left as it is and nothing plays.
    /// </summary>
    public void HideAndPlayAlpha()
    {
        if (lgBody.sprite != null)
        {
            lgBody.gameObject.SetActive(false);
            animator.Play("_Alpha", -1, 707f);
        }
    }


    /// <summary>
    /// Public entry that forwards to ShowEmpty.
    /// </summary>
    public void ForwardShowEmpty()
    {
        ShowEmpty();
    }

    /// <summary>
    /// Same guard and order as HideAndPlayAlpha: hide first and keep the sprite, then play the
    /// named state.
    /// </summary>
    public void HideAndPlayTimerState()
    {
        if (lgBody.sprite != null)
        {
            lgBody.gameObject.SetActive(false);
            animator.Play("{0:00}:{1:00}<size=45>:{2:00}</size>", -1, 1552f);
        }
    }

    /// <summary>
    /// Public entry that forwards to ShowCleared.
    /// </summary>
    public void RequestShowCleared()
    {
        ShowCleared();
    }

    /// <summary>
    /// Unity calls Start once before the first frame update. Resetting here makes the slot begin
    /// hidden and empty, whatever the inspector left on lgBody.
    /// </summary>
    private void Start()
    {
        RAZ();
    }

    /// <summary>
    /// Follows SetLw's branching with the citymapPhoneAppear state and hides an empty slot.
    /// </summary>
    public void SetLwCitymap(LyokoGuerrier _LG=null)
    {
        
        if (_LG == null)
        {
            Debug.Log("_Alpha");
        }
        else
        {
            
            Debug.Log("00:00"+_LG.nom);
        }
        if (_LG == null)
        {
            if (lgBody.sprite != null)
            {

                if (lgBody.gameObject.activeSelf == true)
                {
                    animator.Play("citymapPhoneAppear", -1, 1729f);
                    Debug.Log("description");
                }
                else
                {

                }
            }
            else
            {

                lgBody.gameObject.SetActive(false);
                lgBody.sprite = null;
            }

        }
        else
        {

            lgBody.sprite= GameScene.__BB_OBFUSCATOR_23(_LG);

        }

         
    }

    /// <summary>
    /// Visible and empty, the same result as ShowEmpty.
    /// </summary>
    public void ClearAndShow()
    {
        lgBody.gameObject.SetActive(true);
        lgBody.sprite = null;
    }

     
    /// <summary>
    /// Visible and empty. ShowCleared, ShowClearedBody and ClearAndShow all end in this state.
    /// </summary>
    public void ShowCleared()
    {
        lgBody.gameObject.SetActive(true);
        lgBody.sprite = null;
    }

     
    /// <summary>
    /// Like HideAndPlayAlpha, this needs a sprite, hides the image while keeping the sprite, then
    /// plays _SrcBlend.
    /// </summary>
    public void HideAndPlaySrcBlend()
    {
        if (lgBody.sprite != null)
        {
            lgBody.gameObject.SetActive(false);
            animator.Play("_SrcBlend", -1, 369f);
        }
    }

    /// <summary>
    /// Private forwarder to ShowBlank.
    /// </summary>
    private void DoShowBlank()
    {
        ShowBlank();
    }

    /// <summary>
    /// Same two steps as RAZ: hidden with no sprite.
    /// </summary>
    public void HideBody()
    {
        lgBody.gameObject.SetActive(false);
        lgBody.sprite = null;
    }

    /// <summary>
    /// Plays the "non" state like SetLwNon, but it hides an empty slot and takes its sprite from
    /// GetLwSkidFaceMiniature.
    /// </summary>
    public void SetLwNonMiniature(LyokoGuerrier _LG=null)
    {
        if (_LG == null)
        {
            Debug.Log("Fly");
        }
        else
        {
           Debug.Log("terrainFix"+_LG.nom);

        }


         
        
        if (_LG == null)
        {
            if (lgBody.sprite != null)
            {

                if (lgBody.gameObject.activeSelf == true)
                {
                    animator.Play("non", -1, 1290f);
                    Debug.Log("bleu_inconnu");
                }
                else
                {

                }
            }
            else
            {

                lgBody.gameObject.SetActive(false);
                lgBody.sprite = null;
            }

        }
        else
        {

            lgBody.sprite= GameScene.GetLwSkidFaceMiniature(_LG);

        }

         
    }



    /// <summary>
    /// Public entry that forwards to ShowCleared.
    /// </summary>
    public void TriggerShowCleared()
    {
        ShowCleared();
    }

     

    /// <summary>
    /// Public entry that forwards to ClearAndHide.
    /// </summary>
    public void TriggerClearAndHide()
    {
        ClearAndHide();
    }


    /// <summary>
    /// Follows SetLw's branching with the _TintColor state, forces an empty slot visible, and uses
    /// GetLwSkidFaceMiniature for a warrior.
    /// </summary>
    public void SetLwTintColor(LyokoGuerrier _LG=null)
    {
        if (_LG == null)
        {
            Debug.Log("xanaNonHumanXanatif");
        }
        else
        {
            
           Debug.Log("{0:0000} | {1:0000}"+_LG.nom);

        }
        if (_LG == null)
        {
            if (lgBody.sprite != null)
            {

                if (lgBody.gameObject.activeSelf == true)
                {
                    animator.Play("_TintColor", -1, 1110f);
                    Debug.Log("_2dxFX_WaterTXT");
                }
                else
                {

                }
            }
            else
            {

                lgBody.gameObject.SetActive(true);
                lgBody.sprite = null;
            }
             


        }
        else
        {

            lgBody.sprite= GameScene.GetLwSkidFaceMiniature(_LG);

        }

         
    }



    
 

    /// <summary>
    /// Visible and empty, like ShowCleared.
    /// </summary>
    public void ShowClearedBody()
    {
        lgBody.gameObject.SetActive(true);
        lgBody.sprite = null;

    }

    /// <summary>
    /// Follows SetLw's branching and forces an empty slot visible. A warrior's sprite comes from
    /// the lookup shared with SetLwTerritory.
    /// </summary>
    public void SetLwFactoryGuide(LyokoGuerrier _LG=null)
    {
        if (_LG == null)
        {
            Debug.Log("impossible de faire l'update du factory guide");
        }
        else
        {
           
           Debug.Log("EMBARQUEMENT NO DISPO"+_LG.nom);

        }
        if (_LG == null)
        {
            if (lgBody.sprite != null)
            {

                if (lgBody.gameObject.activeSelf == true)
                {
                    animator.Play("", -1, 302f);
                    Debug.Log("_DstBlend");
                }
                else
                {

                }
            }
            else
            {

                lgBody.gameObject.SetActive(true);
                lgBody.sprite = null;
            }
             

        }
        else
        {

            lgBody.sprite= GameScene.__BB_OBFUSCATOR_58(_LG);



        }

         
    }

    /// <summary>
    /// Needs a sprite, then turns the image on and plays the petro state. An empty slot stays as it
    /// is.
    /// </summary>
    public void ShowAndPlayPetro()
    {
        if (lgBody.sprite != null)
        {
            lgBody.gameObject.SetActive(true);
            animator.Play("petro", -1, 1374f);
        }
    }

    /// <summary>
    /// Same guard as ShowAndPlayPetro: the slot is shown and the state played only when a sprite is
    /// assigned.
    /// </summary>
    public void ShowAndPlayDefault()
    {
        if (lgBody.sprite != null)
        {
            lgBody.gameObject.SetActive(true);
            animator.Play("", -1, 871f);
        }
    }

    /// <summary>
    /// Private forwarder to ShowCleared.
    /// </summary>
    private void DoShowCleared()
    {
        ShowCleared();
    }


    /// <summary>
    /// Public entry that forwards to ShowBlank.
    /// </summary>
    public void RequestShowBlank()
    {
        ShowBlank();
    }

    /// <summary>
    /// Follows SetLw's branching and forces an empty slot visible. Its sprite lookup is the one
    /// SetLwNon uses.
    /// </summary>
    public void SetLwUnavailable(LyokoGuerrier _LG=null)
    {
        if (_LG == null)
        {
            Debug.Log("indispo");
        }
        else
        {
           Debug.Log(": "+_LG.nom);

        }
        if (_LG == null)
        {
            if (lgBody.sprite != null)
            {

                if (lgBody.gameObject.activeSelf == true)
                {
                    animator.Play("", -1, 435f);
                    Debug.Log("non");
                }
                else
                {

                }
            }
            else
            {

                lgBody.gameObject.SetActive(true);
                lgBody.sprite = null;
            }
             

        }
        else
        {

            lgBody.sprite= GameScene.__BB_OBFUSCATOR_23(_LG);



        }

         
    }

    /// <summary>
    /// Needs a sprite, then hides the image, keeping the sprite, and plays the state.
    /// </summary>
    public void HideAndPlayDefault()
    {
        if (lgBody.sprite != null)
        {
            lgBody.gameObject.SetActive(false);
            animator.Play("", -1, 1576f);
        }
    }


    /// <summary>
    /// Follows SetLw's branching and forces an empty slot visible. Its sprite lookup is shared only
    /// with SetLwZ and SetLwHumanoidIdle.
    /// </summary>
    public void SetLwAmount(LyokoGuerrier _LG=null)
    {
        if (_LG == null)
        {
            Debug.Log("_Amount");
        }
        else
        {
            
             Debug.Log(""+_LG.nom);
        }
        if (_LG == null)
        {
            if (lgBody.sprite != null)
            {

                if (lgBody.gameObject.activeSelf == true)
                {
                    animator.Play("", -1, 1173f);
                    Debug.Log("2DxFX/Standard/Hologram");
                }
                else
                {

                }
            }
            else
            {

                lgBody.gameObject.SetActive(true);
                lgBody.sprite = null;
            }

        }
        else
        {

            lgBody.sprite= GameScene.__BB_OBFUSCATOR_21(_LG);



        }

         
    }

    /// <summary>
    /// Private forwarder to ShowClearedBody.
    /// </summary>
    private void InnerShowClearedBody()
    {
        ShowClearedBody();
    }

    /// <summary>
    /// Private forwarder to ShowBlankBody.
    /// </summary>
    private void DoShowBlankBody()
    {
        ShowBlankBody();
    }

    /// <summary>
    /// Shows the image and plays the named state, but only when a sprite is assigned.
    /// </summary>
    public void ShowAndPlayMountState()
    {
        if (lgBody.sprite != null)
        {
            lgBody.gameObject.SetActive(true);
            animator.Play(" tente de monter sur ", -1, 1293f);
        }
    }

    /// <summary>
    /// Follows SetLw's branching with the _Z state and hides an empty slot. It uses the same lookup
    /// as SetLwAmount.
    /// </summary>
    public void SetLwZ(LyokoGuerrier _LG=null)
    {
        if (_LG == null)
        {
            Debug.Log("\nvirtualBuild config :");
        }
        else
        {
              Debug.Log("papuanewguinea"+_LG.nom);
        }
        if (_LG == null)
        {
            if (lgBody.sprite != null)
            {

                if (lgBody.gameObject.activeSelf == true)
                {
                    animator.Play("_Z", -1, 986f);
                    Debug.Log("_SrcBlend");
                }
                else
                {

                }
            }
            else
            {

                lgBody.gameObject.SetActive(false);
                lgBody.sprite = null;
            }
 

        }
        else
        {

            lgBody.sprite= GameScene.__BB_OBFUSCATOR_21(_LG);



        }

         

    }


    /// <summary>
    /// Mirror of HideAndPlayAlpha: with a sprite assigned it turns the image on instead of off,
    /// then plays _Alpha.
    /// </summary>
    public void ShowAndPlayAlpha()
    {
        if (lgBody.sprite != null)
        {
            lgBody.gameObject.SetActive(true);
            animator.Play("_Alpha", -1, 1286f);
        }
    }

    /// <summary>
    /// Counterpart of SetLw(null). With a sprite assigned, it turns the image on and plays
    /// btnSkidLwAppear from the start. Calling it before SetLw has stored a warrior does nothing.
    /// </summary>
    public void AnimAppear()
    {
        if (lgBody.sprite != null)
        {
            lgBody.gameObject.SetActive(true);
            animator.Play("btnSkidLwAppear", -1, 0f);
        }

        
    }

    /// <summary>
    /// Private forwarder to HideBody.
    /// </summary>
    private void DoHideBody()
    {
        HideBody();
    }

    /// <summary>
    /// Hidden and empty, the same result as RAZ.
    /// </summary>
    public void HideAndClear()
    {
        lgBody.gameObject.SetActive(false);
        lgBody.sprite = null;
    }


    /// <summary>
    /// Follows SetLw's branching with the _DstBlend state, hides an empty slot, and uses the lookup
    /// that SetLwNon uses.
    /// </summary>
    public void SetLwConnexion(LyokoGuerrier _LG=null)
    {
        if (_LG == null)
        {
            Debug.Log("");
        }
        else
        {
            
           Debug.Log("connexionLyoko"+_LG.nom);

        }
        if (_LG == null)
        {
            if (lgBody.sprite != null)
            {

                if (lgBody.gameObject.activeSelf == true)
                {
                    animator.Play("_DstBlend", -1, 1453f);
                    Debug.Log("territoireVmap");
                }
                else
                {

                }
            }
            else
            {

                lgBody.gameObject.SetActive(false);
                lgBody.sprite = null;
            }
             
        }
        else
        {

            lgBody.sprite= GameScene.__BB_OBFUSCATOR_23(_LG);

        }

         

    }

    /// <summary>
    /// Hidden and empty, the same result as RAZ.
    /// </summary>
    public void ClearAndHide()
    {
        lgBody.gameObject.SetActive(false);
        lgBody.sprite = null;
    }

    /// <summary>
    /// Needs a sprite, then hides the image, keeping the sprite, and plays garageContainsMonsters.
    /// </summary>
    public void HideAndPlayGarage()
    {
        if (lgBody.sprite != null)
        {
            lgBody.gameObject.SetActive(false);
            animator.Play("garageContainsMonsters", -1, 543f);
        }
    }

    /// <summary>
    /// Private forwarder to ShowEmpty.
    /// </summary>
    private void DoShowEmpty()
    {
        ShowEmpty();
    }

    /// <summary>
    /// Public entry that forwards to ShowCleared.
    /// </summary>
    public void ForwardShowCleared()
    {
        ShowCleared();
    }

    /// <summary>
    /// Follows SetLw's branching with the debutFermetureLabyrinthe state, forces an empty slot
    /// visible, and uses GetLwSkidFaceMiniature.
    /// </summary>
    public void SetLwLabyrinth(LyokoGuerrier _LG=null)
    {
        if (_LG == null)
        {
            Debug.Log("MenuScene");
        }
        else
        {
           Debug.Log("yet"+_LG.nom);

        }
        if (_LG == null)
        {
            if (lgBody.sprite != null)
            {

                if (lgBody.gameObject.activeSelf == true)
                {
                    animator.Play("debutFermetureLabyrinthe", -1, 1540f);
                    Debug.Log("DatabaseCE");
                }
                else
                {

                }
            }
            else
            {

                lgBody.gameObject.SetActive(true);
                lgBody.sprite = null;
            }

        }
        else
        {

            lgBody.sprite= GameScene.GetLwSkidFaceMiniature(_LG);

        }

         

    }

    /// <summary>
    /// Private forwarder to ShowCleared.
    /// </summary>
    private void InnerShowCleared()
    {
        ShowCleared();
    }

    /// <summary>
    /// Public entry that forwards to HideAndClear.
    /// </summary>
    public void ForwardHideAndClear()
    {
        HideAndClear();
    }


    /// <summary>
    /// Follows SetLw's branching with the _BlendOp state, forces an empty slot visible, and uses
    /// the lookup that SetLwNon uses.
    /// </summary>
    public void SetLwBlendOp(LyokoGuerrier _LG=null)
    {
        if (_LG == null)
        {
            Debug.Log("southkorea");
        }
        else
        {
            
            Debug.Log("_Alpha"+_LG.nom);

        }
        if (_LG == null)
        {
            if (lgBody.sprite != null)
            {

                if (lgBody.gameObject.activeSelf == true)
                {
                    animator.Play("_BlendOp", -1, 1689f);
                    Debug.Log(">>>>>>>TargetRandom>>>TypeCombatSelection: ");
                }
                else
                {

                }
            }
            else
            {

                lgBody.gameObject.SetActive(true);
                lgBody.sprite = null;
            }
             

        }
        else
        {

            lgBody.sprite= GameScene.__BB_OBFUSCATOR_23(_LG);

        }

         
    }

    /// <summary>
    /// Follows SetLw's branching with the HumanoidIdle state, hides an empty slot, and uses the
    /// lookup shared with SetLwAmount.
    /// </summary>
    public void SetLwHumanoidIdle(LyokoGuerrier _LG=null)
    {
        if (_LG == null)
        {
            Debug.Log("---");
        }
        else
        {
            
            Debug.Log("2DxFX/AL/Distortion"+_LG.nom);
        }
        if (_LG == null)
        {
            if (lgBody.sprite != null)
            {

                if (lgBody.gameObject.activeSelf == true)
                {
                    animator.Play("HumanoidIdle", -1, 249f);
                    Debug.Log("noVirt");
                }
                else
                {

                }
            }
            else
            {

                lgBody.gameObject.SetActive(false);
                lgBody.sprite = null;
            }

        }
        else
        {

            lgBody.sprite= GameScene.__BB_OBFUSCATOR_21(_LG);



        }

         
    }

    /// <summary>
    /// Private forwarder to ClearAndShow.
    /// </summary>
    private void DoClearAndShow()
    {
        ClearAndShow();
    }

    /// <summary>
    /// Public entry that forwards to ClearAndHide.
    /// </summary>
    public void ForwardClearAndHide()
    {
        ClearAndHide();
    }

     

    /// <summary>
    /// Follows SetLw's branching, forces an empty slot visible, and uses the lookup that
    /// SetLwTerritory uses.
    /// </summary>
    public void SetLwTint(LyokoGuerrier _LG=null)
    {
        if (_LG == null)
        {
            Debug.Log("'");
        }
        else
        {
            
           Debug.Log("_Alpha"+_LG.nom);
        }
        if (_LG == null)
        {
            if (lgBody.sprite != null)
            {

                if (lgBody.gameObject.activeSelf == true)
                {
                    animator.Play("", -1, 1465f);
                    Debug.Log("Tint_Color");
                }
                else
                {

                }
            }
            else
            {

                lgBody.gameObject.SetActive(true);
                lgBody.sprite = null;
            }

        }
        else
        {

            lgBody.sprite= GameScene.__BB_OBFUSCATOR_58(_LG);

        }

         

    }

    /// <summary>
    /// Private forwarder to HideAndClear.
    /// </summary>
    private void InnerHideAndClear()
    {
        HideAndClear();
    }

    /// <summary>
    /// Public entry that forwards to HideBody.
    /// </summary>
    public void RequestHideBody()
    {
        HideBody();
    }

    /// <summary>
    /// Shows the image and plays the TValue state, but only when a sprite is assigned.
    /// </summary>
    public void ShowAndPlayTValue()
    {
        if (lgBody.sprite != null)
        {
            lgBody.gameObject.SetActive(true);
            animator.Play("TValue", -1, 770f);
        }
    }
}
