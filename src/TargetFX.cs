/*
 * Keeps a targeting effect hovering over a chosen element and plays its animation. After endAnim
 * runs for a LyokoGuide target, the effect shows a blip animation only while that guide's T_chute
 * tween is not running.
 */
using UnityEngine;
using DG.Tweening;

public class TargetFX : LyokoElement {
    public Animator MainAnim;
    public LyokoElement targetType;
    public bool afterAnim;

    bool isAnimated;

    public void Update()
    {
        if(targetType == null) return;
        transform.position = targetType.transform.position + Vector3.up*0.5f;
        if(afterAnim){
            // isAnimated makes each branch run once per change of the tween state rather than
            // every frame. The LyokoGuide lookup relies on endAnim having set afterAnim only for
            // guide targets.
            if(!isAnimated && !targetType.GetComponent<LyokoGuide>().T_chute.IsRunning()){
                MainAnim.Play("Fx_BlipLife");
                GetComponent<MeshRenderer>().enabled = true;
                GetComponent<Animator>().enabled = true;
                isAnimated = true;
            }
            if(isAnimated && targetType.GetComponent<LyokoGuide>().T_chute.IsRunning()){
                GetComponent<Animator>().enabled = false;
                GetComponent<MeshRenderer>().enabled = false;
                isAnimated = false;
            }
        }
    }
    public void FX_at(LyokoElement e){
        afterAnim = false;
        isAnimated = false;
        GetComponent<MeshRenderer>().enabled = true;
        GetComponent<Animator>().enabled = true;
        targetType = e;
        // Layer -1 with normalized time 0 restarts the clip from its start, even if it is already
        // playing.
        MainAnim.Play("FXtargetAnm", -1, 0f);
    }
    public void endAnim(){
        if(targetType == null) return;
        if(targetType.elementType == ElementTypes.LyokoGuide){
            // Update resets the offset to 0.5 on the next frame, so this lower placement lasts
            // only until then.
            transform.position = targetType.transform.position + Vector3.up*0.1f;
            afterAnim = true;
        }
    }
}
