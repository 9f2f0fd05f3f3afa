/*
 * Billboards a falling-blip marker toward the strategy camera, scaling it with distance and fading
 * its sound with distance, but only while the virtual map is visible, the scene is initialised and
 * the game is not paused; blipSON plays the sound under the same conditions, and enabling restarts
 * the appear animation.
 */
using UnityEngine;
using UnityEngine.UI;
using IFSCL;


public class ChuteBlipFX : MonoBehaviour {

	public AudioSource ad;

	/// <summary>
	/// Large start value makes the first visible frame compute scale and volume.
	/// </summary>
	private float previousDistance = 999;

	// Update is called once per frame
	void Update () {
        if (ActionsF.carteVirtuelle.IsVisible() && GameScene.initEnd & !VarG.modePause)
        {
            transform.rotation = GameScene.Instance.strategyCam.gameObject.transform.rotation;

			//Find distance from camera
			float distance = Vector3.Distance(GameScene.Instance.strategyCam.gameObject.transform.position, transform.position);
			//If we have (significantly?) changed scale, then update the object size
			if (distance != previousDistance) {
				// Grows with distance; e.g. 100 gives 5.5, anything under 20 clamps to 1.5.
				float scale = (distance * 0.05f) + 0.5f;
				if (scale < 1.5f)
                {
					scale = 1.5f;
				}
				transform.localScale = new Vector3(scale, scale, scale);
                if (distance < 600)
                {
                    // E.g. distance 300 gives 1 - 0.5 - 0.1 = 0.4.
                    ad.volume = 1 - (distance) / 600 - 0.1f;
                }
                else
                {
                    ad.volume = 0;
                }
                previousDistance = distance;
			}
        }
    }

    // Active un son
    public void blipSON()
    {
        if (ActionsF.carteVirtuelle.IsVisible() && GameScene.initEnd && !VarG.modePause)
        {
            ad.Play();
        }
    }

	void OnEnable()
	{
		// Restarts from time 0 on every enable.
		GetComponent<Animator>().Play("fx_BlipChute",-1,0f);																// Lance l'apparition
	}

	void OnDisable()
	{
		Debug.Log ("disable ChuteBlipFX from parent " + transform.parent.gameObject.name); 
	}
}
