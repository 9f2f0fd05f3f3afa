/*
 * Shows a battle banner and moves the CombatScene to its next step once the banner's animations
 * finish. aff picks the text from the banner type and plays the appear clip. endAnimAppear and
 * endAnimDisappear then either start the disappear clip or call back into the linked CombatScene,
 * depending on the type stored in btt.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
public class BattleTXT:MonoBehaviour{
	public BattletxtType btt;
	
	public CombatScene linkedCS;
	public Animator anim;
	public Text TXT;
	
	/// <summary>
	/// attackName and critic show the caller's text unchanged. The other types show a localized
	/// word framed by dashes, so combat gives "- " + MSG.GetWord("combat") + " -".
	/// </summary>
	public void aff(BattletxtType bt = BattletxtType.attackName,string supplementaryTXT = ""){
		btt = bt;
		this.gameObject.SetActive(true);
		if(btt == BattletxtType.attackName)
			TXT.text = supplementaryTXT;
		if(btt == BattletxtType.critic)
			TXT.text = supplementaryTXT;
		if(btt == BattletxtType.combat)
			TXT.text = "- "+MSG.GetWord("combat")+" -";
		if(btt == BattletxtType.victoire)
			TXT.text = "- "+MSG.GetWord("victoire")+" -";
		if(btt == BattletxtType.defaite)
			TXT.text = "- "+MSG.GetWord("defaite")+" -";
		if(btt == BattletxtType.egalite)
			TXT.text = "- "+MSG.GetWord("egalite")+" -";
			
		anim.Play("battleTxtAppear");
	}
	
	/// <summary>
	/// An attackName banner does not start a disappear clip here; it hands control to TourEtape2.
	/// Result and critic banners leave at speed 0.7, and combat banners leave at speed 1.2.
	/// </summary>
	public void endAnimAppear(){
		Debug.Log("endAnimAppearText "+btt+" "+TXT.text+" /// "+BattletxtType.attackName);
		if(btt == BattletxtType.attackName)
			linkedCS.TourEtape2();
		if(btt == BattletxtType.victoire || btt == BattletxtType.defaite || btt == BattletxtType.egalite || btt == BattletxtType.critic){
			GetComponent<Animator>().speed = 0.7f;
			GetComponent<Animator>().Play("battleTxtDisappear");
		}
		if(btt == BattletxtType.combat){
			GetComponent<Animator>().speed = 1.2f;
			GetComponent<Animator>().Play("battleTxtDisappear");
		}
	}
	/// <summary>
	/// Only combat and result banners call back here, and each resets the speed to 1 before
	/// calling.
	/// </summary>
	public void endAnimDisappear(){
		if(btt == BattletxtType.combat){
			GetComponent<Animator>().speed = 1;
			linkedCS.PrepareNewTurn();
		}
		if(btt == BattletxtType.victoire || btt == BattletxtType.defaite || btt == BattletxtType.egalite){
			GetComponent<Animator>().speed = 1;
			linkedCS.afterResultAnim();
		}
	}
}
