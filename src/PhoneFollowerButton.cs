/*
 * Drives one portrait button in the phone's follower panel, tied to a single LyokoGuerrier that
 * set or one of its variants stores in currentPortrait along with a portrait sprite. The follow
 * handlers make that character follow, or stop following, the character being called
 * (ActionsF.telephone.appelLG). They do this by writing realFollow, retargeting the objective,
 * playing a phone sound and then calling one of the maj refresh methods. Each maj method derives
 * selected and the overlay from realFollow, then tints the portrait from the character's blocker
 * and world type. The call handlers pass a prefixed phone number to the telephone's dialer. State
 * is shared through the static ActionsF.telephone and LyokoGuerrier.liste, so a set method must
 * run before any handler or refresh reads currentPortrait.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PhoneFollowerButton : MonoBehaviour {

	/// <summary>
	/// Mirrors whether currentPortrait follows appelLG, as last recomputed by a maj method; the
	/// click handlers read it to choose between stopping and starting a follow.
	/// </summary>
	public bool selected;
	public Image pic;
	/// <summary>
	/// Overlay whose GameObject is shown or hidden together with selected, to highlight a portrait
	/// that is following.
	/// </summary>
	public Image additive;
	public Button btn;
	public LyokoGuerrier currentPortrait;
	/// <summary>
	/// Marks the button that ends the called character's own follow; the maj methods never change
	/// selected or the overlay on such a button.
	/// </summary>
	public bool stopButton;

	// Use this for initialization
	void Start(){
	}

	void Update(){

	}

	#region FOLLOW

	/// <summary>
	/// Toggles follow for currentPortrait, with selected choosing the branch, so a portrait
	/// highlighted by maj is unfollowed on its next click.
	/// </summary>
	public void OnClick(){
		Debug.Log("DO FOLLOW");
		// The stop button and an already-selected portrait both end the follow; the stop button
		// clears the caller's realFollow, a selected portrait clears currentPortrait's.
		if (stopButton || selected)
		{
			// The stop button clears appelLG.realFollow, so the called character stops following
			// anyone, and no refresh runs here.
			if (stopButton)
				ActionsF.telephone.appelLG.realFollow = null;
			else
			{
				// Clearing realFollow before maj makes maj compute selected as false and hide the
				// overlay, so the next click starts a follow again.
				currentPortrait.realFollow = null;
				maj();
			}
			ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStopFollow);
		}
		else
		{
			// Releases every character that was following currentPortrait before it starts
			// following appelLG, so no follow chain passes through it; for example, if B follows A
			// and A is clicked, B's realFollow becomes null.
			foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
			{
				if (lg.realFollow == currentPortrait)
				{
					lg.realFollow = null;
				}
			}
			ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStartFollow);

			// The objective is first cleared, then copied from appelLG, so the follower heads for
			// the caller's current target; the meaning of the bool flag lies in SetObjectif.
			currentPortrait.realFollow = ActionsF.telephone.appelLG;
			currentPortrait.SetObjectif(null, true);
			currentPortrait.SetObjectif(ActionsF.telephone.appelLG.objectif, false);
			// realFollow now equals appelLG, so maj sets selected to true and shows the overlay.
			maj();
		}
	}

	/// <summary>
	/// Same flow as OnClick, except that the stop branch clears appelLG.realFollow for both the
	/// stop button and a selected portrait and runs no refresh. The start branch clears the
	/// objective with SetObjectifFixed, copies appelLG's objective with SetObjectif, and refreshes
	/// through majHidden.
	/// </summary>
	public void OnClickFollowFixed(){
		Debug.Log("_Contrast");
		// A selected portrait does not clear its own realFollow here, so selected stays true until
		// some maj method recomputes it.
		if (stopButton || selected)
		{
			ActionsF.telephone.appelLG.realFollow = null;
			ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStopFollow);
		}
		else
		{
			foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
			{
				if (lg.realFollow == currentPortrait)
				{
					lg.realFollow = null;
				}
			}
			ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStartFollow);

			currentPortrait.realFollow = ActionsF.telephone.appelLG;
			currentPortrait.SetObjectifFixed(null, false);
			currentPortrait.SetObjectif(ActionsF.telephone.appelLG.objectif, true);
			majHidden();
		}
	}

	/// <summary>
	/// Start branch clears and then copies the objective with SetObjectifImmediate, flag true both
	/// times, and refreshes through majUnselected.
	/// </summary>
	public void OnClickFollowDirect(){
		Debug.Log("R: ");
		if (stopButton || selected)
		{
			ActionsF.telephone.appelLG.realFollow = null;
			ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStopFollow);
		}
		else
		{
			foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
			{
				if (lg.realFollow == currentPortrait)
				{
					lg.realFollow = null;
				}
			}
			ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStartFollow);

			currentPortrait.realFollow = ActionsF.telephone.appelLG;
			currentPortrait.SetObjectifImmediate(null, true);
			currentPortrait.SetObjectifImmediate(ActionsF.telephone.appelLG.objectif, true);
			majUnselected();
		}
	}

	/// <summary>
	/// Start branch clears with SetObjectifImmediate, sets appelLG's objective with
	/// SetObjectifFixed, and refreshes through majFalse.
	/// </summary>
	public void OnClickFollowAlt(){
		Debug.Log("OpenBook Warning [");
		if (stopButton || selected)
		{
			ActionsF.telephone.appelLG.realFollow = null;
			ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStopFollow);
		}
		else
		{
			foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
			{
				if (lg.realFollow == currentPortrait)
				{
					lg.realFollow = null;
				}
			}
			ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStartFollow);

			currentPortrait.realFollow = ActionsF.telephone.appelLG;
			currentPortrait.SetObjectifImmediate(null, true);
			currentPortrait.SetObjectifFixed(ActionsF.telephone.appelLG.objectif, true);
			majFalse();
		}
	}

	/// <summary>
	/// Start branch matches OnClickFollowFixed but refreshes through majFalse instead of majHidden.
	/// </summary>
	public void OnClickFollowFixedAlt(){
		Debug.Log("_Offset2");
		if (stopButton || selected)
		{
			ActionsF.telephone.appelLG.realFollow = null;
			ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStopFollow);
		}
		else
		{
			foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
			{
				if (lg.realFollow == currentPortrait)
				{
					lg.realFollow = null;
				}
			}
			ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStartFollow);

			currentPortrait.realFollow = ActionsF.telephone.appelLG;
			currentPortrait.SetObjectifFixed(null, false);
			currentPortrait.SetObjectif(ActionsF.telephone.appelLG.objectif, true);
			majFalse();
		}
	}

	/// <summary>
	/// Start branch clears and copies the objective with SetObjectifFollow and refreshes through
	/// majSelected.
	/// </summary>
	public void OnClickFollowSelected(){
		Debug.Log("\nPARAMETERS for: ");
		if (stopButton || selected)
		{
			ActionsF.telephone.appelLG.realFollow = null;
			ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStopFollow);
		}
		else
		{
			foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
			{
				if (lg.realFollow == currentPortrait)
				{
					lg.realFollow = null;
				}
			}
			ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStartFollow);

			currentPortrait.realFollow = ActionsF.telephone.appelLG;
			currentPortrait.SetObjectifFollow(null, true);
			currentPortrait.SetObjectifFollow(ActionsF.telephone.appelLG.objectif, true);
			majSelected();
		}
	}

	/// <summary>
	/// Start branch matches OnClickFollowAlt but refreshes through majTrue.
	/// </summary>
	public void OnClickFollowTarget(){
		Debug.Log(" targetReached ");
		if (stopButton || selected)
		{
			ActionsF.telephone.appelLG.realFollow = null;
			ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStopFollow);
		}
		else
		{
			foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
			{
				if (lg.realFollow == currentPortrait)
				{
					lg.realFollow = null;
				}
			}
			ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStartFollow);

			currentPortrait.realFollow = ActionsF.telephone.appelLG;
			currentPortrait.SetObjectifImmediate(null, true);
			currentPortrait.SetObjectifFixed(ActionsF.telephone.appelLG.objectif, true);
			majTrue();
		}
	}

	/// <summary>
	/// Start branch clears with SetObjectifDirect, copies with SetObjectifFollow, and refreshes
	/// through majHidden.
	/// </summary>
	public void OnClickFollowHidden(){
		Debug.Log("ICollection");
		if (stopButton || selected)
		{
			ActionsF.telephone.appelLG.realFollow = null;
			ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStopFollow);
		}
		else
		{
			foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
			{
				if (lg.realFollow == currentPortrait)
				{
					lg.realFollow = null;
				}
			}
			ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStartFollow);

			currentPortrait.realFollow = ActionsF.telephone.appelLG;
			currentPortrait.SetObjectifDirect(null, false);
			currentPortrait.SetObjectifFollow(ActionsF.telephone.appelLG.objectif, true);
			majHidden();
		}
	}

	#endregion

	#region RECALL

	/// <summary>
	/// Dials the follower's number prefixed with "0" through autoComposer; a telephoneNumInt of 42
	/// is sent as "042".
	/// </summary>
	public void OnClickShortcut(){
		ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneCallFollower);
		ActionsF.telephone.autoComposer("0" + currentPortrait.telephoneNumInt);
	}

	#endregion

	#region UPDATE UI

	/// <summary>
	/// Writes selected and the overlay as on, then clears the follow. On a non-stop button,
	/// majHidden recomputes selected from realFollow, which is now null, so the true just written
	/// is overwritten whenever appelLG is non-null.
	/// </summary>
	public void setTrue(){
		selected = true;
		additive.gameObject.SetActive(true);
		currentPortrait.realFollow = null;
		currentPortrait.SetObjectifDirect(null, true);
		currentPortrait.SetObjectifFollow(null, true);
		majHidden();
	}

	/// <summary>
	/// Clears the follow and resets the objective through SetObjectif with both flag values, then
	/// lets maj recompute the highlight and tint.
	/// </summary>
	public void setFalse(){
		selected = false;
		additive.gameObject.SetActive(false);
		currentPortrait.realFollow = null;
		currentPortrait.SetObjectif(null, false);
		currentPortrait.SetObjectif(null, true);
		maj();
	}

	/// <summary>
	/// Same reset as setFalse, but the objective is cleared through SetObjectifFollow and
	/// SetObjectifImmediate.
	/// </summary>
	public void resetFollow(){
		selected = false;
		additive.gameObject.SetActive(false);
		currentPortrait.realFollow = null;
		currentPortrait.SetObjectifFollow(null, true);
		currentPortrait.SetObjectifImmediate(null, true);
		maj();
	}

	/// <summary>
	/// Works in two independent steps: selection from realFollow, skipped for the stop button, then
	/// appearance from the blocker and the world type.
	/// </summary>
	public void maj(){
		if (!stopButton)
		{
			if (currentPortrait.realFollow == ActionsF.telephone.appelLG)
			{
				selected = true;
				additive.gameObject.SetActive(true);
			}
			else
			{
				selected = false;
				additive.gameObject.SetActive(false);
			}
		}


		// The blocker test comes first, so a blocked character is orange with its button disabled
		// even in a world the next branch lists; for example, a blocked character in lyoko still
		// shows orange.
		if (currentPortrait.GetBloqueur() != null)
		{
			// Each property is written only when it differs, so repeated refreshes leave
			// components that are already correct untouched.
			if (pic.color != ColorParameterList.instance.portraitPhoneOrange)
				pic.color = ColorParameterList.instance.portraitPhoneOrange;
			if (btn.enabled)
				btn.enabled = false;
			if (!pic.enabled)
				pic.enabled = true;
		}
		else if (currentPortrait.worldType == WorldType.lyoko
		         || currentPortrait.worldType == WorldType.frontiere
		         || currentPortrait.worldType == WorldType.replika
		         || currentPortrait.worldType == WorldType.merNumerique
		        )
		{
			// lyoko, frontiere, replika and merNumerique give a green portrait with the button
			// disabled. Every other unblocked world falls to white with the button enabled, the
			// only case where maj makes the portrait clickable.
			if (pic.color != ColorParameterList.instance.portraitPhoneGreen)
				pic.color = ColorParameterList.instance.portraitPhoneGreen;
			if (btn.enabled)
				btn.enabled = false;
			if (!pic.enabled)
				pic.enabled = true;
		}
		else
		{
			if (pic.color != Color.white)
				pic.color = Color.white;
			if (!btn.enabled)
				btn.enabled = true;
			if (!pic.enabled)
				pic.enabled = true;
		}
	}

	/// <summary>
	/// Same selection step and the same orange, green, white order as maj; here the green branch
	/// covers factory, city and lyoko.
	/// </summary>
	public void majFalse(){
		if (!stopButton)
		{
			if (currentPortrait.realFollow == ActionsF.telephone.appelLG)
			{
				selected = true;
				additive.gameObject.SetActive(true);
			}
			else
			{
				selected = false;
				additive.gameObject.SetActive(false);
			}
		}


		// A blocker wins over any world type, as in maj.
		if (currentPortrait.GetBloqueur() != null)
		{
			if (pic.color != ColorParameterList.instance.portraitPhoneOrange)
				pic.color = ColorParameterList.instance.portraitPhoneOrange;
			if (btn.enabled)
				btn.enabled = false;
			if (!pic.enabled)
				pic.enabled = true;
		}
		else if (currentPortrait.worldType == WorldType.factory
		         || currentPortrait.worldType == WorldType.city
		         || currentPortrait.worldType == WorldType.lyoko
		         || currentPortrait.worldType == WorldType.lyoko
		        )
		{
			if (pic.color != ColorParameterList.instance.portraitPhoneGreen)
				pic.color = ColorParameterList.instance.portraitPhoneGreen;
			if (btn.enabled)
				btn.enabled = true;
			if (!pic.enabled)
				pic.enabled = false;
		}
		else
		{
			if (pic.color != Color.white)
				pic.color = Color.white;
			if (!btn.enabled)
				btn.enabled = true;
			if (!pic.enabled)
				pic.enabled = true;
		}
	}

	/// <summary>
	/// Same structure as maj, with the green branch for city, lyoko, replika and frontiere.
	/// </summary>
	public void majTrue(){
		if (!stopButton)
		{
			
			if (currentPortrait.realFollow == ActionsF.telephone.appelLG)
			{
				selected = true;
				additive.gameObject.SetActive(true);
			}
			else
			{
				selected = false;
				additive.gameObject.SetActive(false);
			}
		}


		if (currentPortrait.GetBloqueur() != null)
		{
			if (pic.color != ColorParameterList.instance.portraitPhoneOrange)
				pic.color = ColorParameterList.instance.portraitPhoneOrange;
			if (btn.enabled)
				btn.enabled = false;
			if (!pic.enabled)
				pic.enabled = true;
		}
		else if (currentPortrait.worldType == WorldType.city
		         || currentPortrait.worldType == WorldType.lyoko
		         || currentPortrait.worldType == WorldType.replika
		         || currentPortrait.worldType == WorldType.frontiere
		        )
		{
			if (pic.color != ColorParameterList.instance.portraitPhoneGreen)
				pic.color = ColorParameterList.instance.portraitPhoneGreen;
			if (btn.enabled)
				btn.enabled = false;
			if (!pic.enabled)
				pic.enabled = false;
		}
		else
		{
			if (pic.color != Color.white)
				pic.color = Color.white;
			if (!btn.enabled)
				btn.enabled = true;
			if (!pic.enabled)
				pic.enabled = true;
		}
	}

	/// <summary>
	/// Same structure as maj, with the green branch for factory and frontiere.
	/// </summary>
	public void majSelected(){
		if (!stopButton)
		{
			if (currentPortrait.realFollow == ActionsF.telephone.appelLG)
			{
				selected = true;
				additive.gameObject.SetActive(true);
			}
			else
			{
				selected = false;
				additive.gameObject.SetActive(false);
			}
		}


		if (currentPortrait.GetBloqueur() != null)
		{
			if (pic.color != ColorParameterList.instance.portraitPhoneOrange)
				pic.color = ColorParameterList.instance.portraitPhoneOrange;
			if (btn.enabled)
				btn.enabled = false;
			if (!pic.enabled)
				pic.enabled = false;
		}
		else if (currentPortrait.worldType == WorldType.factory
		         || currentPortrait.worldType == WorldType.frontiere
		         || currentPortrait.worldType == WorldType.factory
		         || currentPortrait.worldType == WorldType.frontiere
		        )
		{
			if (pic.color != ColorParameterList.instance.portraitPhoneGreen)
				pic.color = ColorParameterList.instance.portraitPhoneGreen;
			if (btn.enabled)
				btn.enabled = false;
			if (!pic.enabled)
				pic.enabled = true;
		}
		else
		{
			if (pic.color != Color.white)
				pic.color = Color.white;
			if (!btn.enabled)
				btn.enabled = true;
			if (!pic.enabled)
				pic.enabled = false;
		}
	}

	/// <summary>
	/// Same structure as maj, with the green branch for nothing, frontiere and city.
	/// </summary>
	public void majUnselected(){
		if (!stopButton)
		{
			if (currentPortrait.realFollow == ActionsF.telephone.appelLG)
			{
				selected = true;
				additive.gameObject.SetActive(true);
			}
			else
			{
				selected = false;
				additive.gameObject.SetActive(false);
			}
		}


		if (currentPortrait.GetBloqueur() != null)
		{
			if (pic.color != ColorParameterList.instance.portraitPhoneOrange)
				pic.color = ColorParameterList.instance.portraitPhoneOrange;
			if (btn.enabled)
				btn.enabled = true;
			if (!pic.enabled)
				pic.enabled = false;
		}
		else if (currentPortrait.worldType == WorldType.nothing
		         || currentPortrait.worldType == WorldType.frontiere
		         || currentPortrait.worldType == WorldType.nothing
		         || currentPortrait.worldType == WorldType.city
		        )
		{
			if (pic.color != ColorParameterList.instance.portraitPhoneGreen)
				pic.color = ColorParameterList.instance.portraitPhoneGreen;
			if (btn.enabled)
				btn.enabled = false;
			if (!pic.enabled)
				pic.enabled = false;
		}
		else
		{
			if (pic.color != Color.white)
				pic.color = Color.white;
			if (!btn.enabled)
				btn.enabled = true;
			if (!pic.enabled)
				pic.enabled = true;
		}
	}

	/// <summary>
	/// Same structure as maj, with the green branch for merNumerique, kadic, replika and frontiere;
	/// OnClickFollowFixed, OnClickFollowHidden and setTrue refresh through it.
	/// </summary>
	public void majHidden(){
		if (!stopButton)
		{
			if (currentPortrait.realFollow == ActionsF.telephone.appelLG)
			{
				selected = true;
				additive.gameObject.SetActive(true);
			}
			else
			{
				selected = false;
				additive.gameObject.SetActive(false);
			}
		}


		if (currentPortrait.GetBloqueur() != null)
		{
			if (pic.color != ColorParameterList.instance.portraitPhoneOrange)
				pic.color = ColorParameterList.instance.portraitPhoneOrange;
			if (btn.enabled)
				btn.enabled = false;
			if (!pic.enabled)
				pic.enabled = true;
		}
		else if (currentPortrait.worldType == WorldType.merNumerique
		         || currentPortrait.worldType == WorldType.kadic
		         || currentPortrait.worldType == WorldType.replika
		         || currentPortrait.worldType == WorldType.frontiere
		        )
		{
			if (pic.color != ColorParameterList.instance.portraitPhoneGreen)
				pic.color = ColorParameterList.instance.portraitPhoneGreen;
			if (btn.enabled)
				btn.enabled = true;
			if (!pic.enabled)
				pic.enabled = false;
		}
		else
		{
			if (pic.color != Color.white)
				pic.color = Color.white;
			if (!btn.enabled)
				btn.enabled = false;
			if (!pic.enabled)
				pic.enabled = true;
		}
	}

	/// <summary>
	/// Same structure as maj, with the green branch for city, factory and lyoko.
	/// </summary>
	public void majReset(){
		if (!stopButton)
		{
			if (currentPortrait.realFollow == ActionsF.telephone.appelLG)
			{
				selected = true;
				additive.gameObject.SetActive(true);
			}
			else
			{
				selected = false;
				additive.gameObject.SetActive(false);
			}
		}


		if (currentPortrait.GetBloqueur() != null)
		{
			if (pic.color != ColorParameterList.instance.portraitPhoneOrange)
				pic.color = ColorParameterList.instance.portraitPhoneOrange;
			if (btn.enabled)
				btn.enabled = true;
			if (!pic.enabled)
				pic.enabled = true;
		}
		else if (currentPortrait.worldType == WorldType.city
		         || currentPortrait.worldType == WorldType.factory
		         || currentPortrait.worldType == WorldType.lyoko
		         || currentPortrait.worldType == WorldType.city
		        )
		{
			if (pic.color != ColorParameterList.instance.portraitPhoneGreen)
				pic.color = ColorParameterList.instance.portraitPhoneGreen;
			if (btn.enabled)
				btn.enabled = false;
			if (!pic.enabled)
				pic.enabled = false;
		}
		else
		{
			if (pic.color != Color.white)
				pic.color = Color.white;
			if (!btn.enabled)
				btn.enabled = true;
			if (!pic.enabled)
				pic.enabled = false;
		}
	}

	#endregion

	#region SET

	/// <summary>
	/// Binds the button to lg and loads its portrait by name from the follower portrait sheet; a
	/// nom of "X" looks up "sps_telephoneFacesFollower_X". Call it before any handler, because
	/// every handler and maj method dereferences currentPortrait.
	/// </summary>
	public void set(LyokoGuerrier lg){
		pic.sprite = SpriteSheet.GetByName(IFSCL.GameScene.phoneFollowerPortraits_sp,"sps_telephoneFacesFollower_"+lg.nom, true);
		currentPortrait = lg;
	}

	/// <summary>
	/// Each variant below differs from set only in the name prefix passed to SpriteSheet.GetByName.
	/// </summary>
	public void setodd(LyokoGuerrier lg){
		pic.sprite = SpriteSheet.GetByName(IFSCL.GameScene.phoneFollowerPortraits_sp,"CLIP_THREE"+lg.nom, true);
		currentPortrait = lg;
	}
	public void setyumi(LyokoGuerrier lg){
		pic.sprite = SpriteSheet.GetByName(IFSCL.GameScene.phoneFollowerPortraits_sp,"CibleOver"+lg.nom, true);
		currentPortrait = lg;
	}
	public void setaelita(LyokoGuerrier lg){
		pic.sprite = SpriteSheet.GetByName(IFSCL.GameScene.phoneFollowerPortraits_sp,"_Offsets"+lg.nom, true);
		currentPortrait = lg;
	}
	public void setjeremy(LyokoGuerrier lg){
		pic.sprite = SpriteSheet.GetByName(IFSCL.GameScene.phoneFollowerPortraits_sp,"Move mouse to move look-at point"+lg.nom, true);
		currentPortrait = lg;
	}
	public void setulrich(LyokoGuerrier lg){
		pic.sprite = SpriteSheet.GetByName(IFSCL.GameScene.phoneFollowerPortraits_sp,"ObscuredPrefs:"+lg.nom, true);
		currentPortrait = lg;
	}
	/// <summary>
	/// Passes false instead of true as the last GetByName argument, whose effect lies in
	/// SpriteSheet.
	/// </summary>
	public void settyson(LyokoGuerrier lg){
		pic.sprite = SpriteSheet.GetByName(IFSCL.GameScene.phoneFollowerPortraits_sp,"_DstBlend"+lg.nom, false);
		currentPortrait = lg;
	}

	#endregion

	/// <summary>
	/// Dials the follower's number prefixed with "f" through autoComposer, after the same call
	/// sound as OnClickShortcut.
	/// </summary>
	public void OnClickCall(){
		ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneCallFollower);
		ActionsF.telephone.autoComposer("f" + currentPortrait.telephoneNumInt);
	}

	/// <summary>
	/// Sends the number, preceded by a fixed text prefix, to autoComposer.
	/// </summary>
	public void OnClickOff(){
		ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneCallFollower);
		ActionsF.telephone.autoComposer("reseau.GetIndispo() " + currentPortrait.telephoneNumInt);
	}

	/// <summary>
	/// Uses composerDirect rather than autoComposer, with its own text prefix before the number.
	/// </summary>
	public void OnClickOut(){
		ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneCallFollower);
		ActionsF.telephone.composerDirect("_BlendOp" + currentPortrait.telephoneNumInt);
	}

}
