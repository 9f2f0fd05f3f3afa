/*
 * Runs a reload display: SetLw picks a card colour and icon by character name, and Setup applies
 * them and resets material contrast. Display shows the object and restarts the clip. The Anm_
 * methods run a six-digit counter, add AP, switch contrast, play sounds through ActionsF.reloadLw,
 * and close that window at the end.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ReloadLw3D : MonoBehaviour
{
	public static ReloadLw3D Instance;

	public MeshRenderer mrBody;

	public MeshRenderer mrHead;

	public Text ammoValueTextField;

	public int nbINT;

	public Image card;

	public Image cardIcon;

	[Header("colors")]
	public Color32 CardColor_Odd;

	public Color32 CardColor_Aelita;

	public Color32 CardColor_Ulrich;

	public Color32 CardColor_Yumi;

	public Color32 CardColor_William;

	[Header("icons")]
	public Sprite CardIcon_Odd;

	public Sprite CardIcon_Aelita;

	public Sprite CardIcon_Ulrich;

	public Sprite CardIcon_Yumi;

	public Sprite CardIcon_William;

	public Animator animator;

	public MainTimer FLA = new MainTimer(2f);

	private void Awake()
	{
		ReloadLw3D.Instance = this;
	}

	public void Update()
	{
		// When FLA.incrementReach() returns true, the current value is shown first and then
		// raised, so 222 shows as 000222 and the next shown value is 000333.
		if (this.FLA.incrementReach() && this.ammoValueTextField != null)
		{
			this.ammoValueTextField.text = string.Format("{0:000000}", this.nbINT);
			this.nbINT += 111;
		}
	}

	public void SetLw(string perso)
	{
		// Lowercasing lets "Odd" and "ODD" match; unmatched names leave the card unchanged.
		switch (perso.ToLower())
		{
		case "odd":
			this.Setup(this.CardColor_Odd, this.CardIcon_Odd);
			return;
		case "ulrich":
			this.Setup(this.CardColor_Ulrich, this.CardIcon_Ulrich);
			return;
		case "yumi":
			this.Setup(this.CardColor_Yumi, this.CardIcon_Yumi);
			return;
		case "aelita":
			this.Setup(this.CardColor_Aelita, this.CardIcon_Aelita);
			return;
		case "william":
			this.Setup(this.CardColor_William, this.CardIcon_William);
			return;
		default:
			return;
		}
	}

	public void Setup(Color32 cardColor, Sprite _cardIcon)
	{
		this.card.color = cardColor;
		this.cardIcon.overrideSprite = _cardIcon;
		this.Anm_SetMat1();
	}

	public void Anm_StartEnumeration()
	{
		// Resetting before starting FLA makes the counter show 000000 first.
		this.nbINT = 0;
		this.FLA.Start();
	}

	public void Anm_AddAP()
	{
		// AP is added only when lg exists and IsVirt() is true.
		if (ActionsF.reloadLw.lg != null && ActionsF.reloadLw.lg.IsVirt())
		{
			ActionsF.reloadLw.lg.GetGuide().AjouterAP(1);
		}
	}

	public void Anm_StopEnumeration()
	{
		this.FLA.Stop();
	}

	public void Anm_OnAnimEnds()
	{
		ActionsF.reloadLw.Fermer(false);
	}

	public void Display()
	{
		base.gameObject.SetActive(true);
		// Layer -1 with time 0 restarts the clip from its start on every call.
		this.animator.Play("ammoLwReload", -1, 0f);
	}

	public void Hide()
	{
		base.gameObject.SetActive(false);
	}

	public void Anm_SetMat1()
	{
		// sharedMaterial changes the material asset, affecting every renderer using it.
		this.mrBody.sharedMaterial.SetFloat("_Contrast", 0f);
		this.mrHead.sharedMaterial.SetFloat("_Contrast", 0f);
	}

	public void Anm_SetMat2()
	{
		this.mrBody.sharedMaterial.SetFloat("_Contrast", 1f);
		this.mrHead.sharedMaterial.SetFloat("_Contrast", 1f);
	}

	public void Anm_CallSoundHand()
	{
		ActionsF.reloadLw.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonReload);
	}

	public void Anm_CallSoundCharge()
	{
		ActionsF.reloadLw.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonReloadCharge);
	}

	public void Anm_CallSoundBip()
	{
		ActionsF.reloadLw.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonLyokoGuideBip);
	}
}
