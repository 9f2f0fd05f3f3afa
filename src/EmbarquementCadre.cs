/*
 * Shows one LyokoGuerrier's miniature in a frame and plays its fill or debarquement animation;
 * SetLw sets or clears the frame, and both Anim methods choose the animation's start point from
 * IsInSkidbladnirOrNavskid.
 */
using UnityEngine;
using UnityEngine.UI;
using IFSCL;

public class EmbarquementCadre : MonoBehaviour {

	// Use this for initialization
	void Start () {
		this.RAZ();

	}

	public Image lgBody;
	LyokoGuerrier LwRef;

	/// <summary>
	/// Null hides and empties the frame and returns it to idle, while a non-null value only swaps
	/// the sprite and leaves visibility to the Anim methods.
	/// </summary>
	public void SetLw(LyokoGuerrier _LG =null){
		if(_LG == null){
			LwRef = null;
			lgBody.gameObject.SetActive(false);
			lgBody.sprite = null;
			GetComponent<Animator>().Play("EmbarquementCadre_Idle");

		}else{
			LwRef = _LG;
			lgBody.sprite = GameScene.GetLwBodyMiniature(_LG);
		}

	}

	void RAZ(){
		SetLw();
	}

	public void AnimEmbarquer(bool onlyThoseAlreadyInsideSkid){
		if(LwRef == null) return;
		if(onlyThoseAlreadyInsideSkid) if(!LwRef.IsInSkidbladnirOrNavskid()) return;
		lgBody.gameObject.SetActive(true);

		if(LwRef.IsInSkidbladnirOrNavskid()){
			// Starting at normalized time 1 jumps to the end, so one already inside shows full
			// without replaying the fill.
			GetComponent<Animator>().Play("EmbarquementCadre_Fill",-1, 1f);
		}else{
			GetComponent<Animator>().Play("EmbarquementCadre_Fill",-1, 0f);
		}
	}

	public void AnimDebarquer(){
		if(LwRef == null) return;
		lgBody.gameObject.SetActive(true);

		if(LwRef.IsInSkidbladnirOrNavskid()){
			GetComponent<Animator>().Play("EmbarquementCadre_Debarquement",-1, 0f);
		}else{
			// Starting at 1 shows the finished debarquement at once for one already outside.
			GetComponent<Animator>().Play("EmbarquementCadre_Debarquement",-1, 1f);
		}

	}

}
