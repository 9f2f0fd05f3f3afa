/*
 * Drives a phone panel that frees a blocked team member during a call. Each frame it reads the
 * called warrior from ActionsF.telephone and shows the blocker's portrait and reason. When the
 * imitated voice counters that blocker and the phone is ready, it advances the warrior's
 * liberationProgress and shows a beeping gauge. Once progress reaches 1 the warrior is unblocked.
 * When no call or blocker remains, the panel deactivates itself.
 */
using UnityEngine;
using UnityEngine.UI;

public class PhoneLiberation : MonoBehaviour
{
	public Image jauge;

	public Text blocageTXT;

	public Text liberationTXT;

	public GameObject blocJaugeTxt;

	public Text blocageInfoTXT;

	public Image portrait;

	public Image portraitAdd;

	/// <summary>
	/// Frame counter for the liberation beep. It counts from 0 up to 5, then beeps and resets, so a
	/// beep plays on every sixth freeing frame.
	/// </summary>
	private uint multiNext;

	private void Start()
	{
		// The panel opens in its idle state: the info text shows and the gauge block stays hidden
		// until freeing begins.
		this.blocJaugeTxt.SetActive(false);
		this.blocageInfoTXT.gameObject.SetActive(true);
		this.blocageInfoTXT.text = MSG.GetWord("blocageInfo");
		this.liberationTXT.text = MSG.GetWord("liberation") + "...";
	}

	private void Update()
	{
		if (ActionsF.telephone.appelLG != null && ActionsF.telephone.appelLG.GetBloqueur() != null)
		{
			if (ActionsF.telephone.appelLG.GetBloqueur().uniqueCostume)
			{
				// A warrior with a single costume uses the sprite named nom plus "S3"; others use
				// the shared average costume suffix.
				this.portrait.sprite = SpriteSheet.GetByName(IFSCL.GameScene.telephoneMvoices_sp, ActionsF.telephone.appelLG.GetBloqueur().nom + "S3", true);
				this.portraitAdd.sprite = SpriteSheet.GetByName(IFSCL.GameScene.telephoneMvoices_sp, ActionsF.telephone.appelLG.GetBloqueur().nom + "S3", true);
			}
			else
			{
				this.portrait.sprite = SpriteSheet.GetByName(IFSCL.GameScene.telephoneMvoices_sp, ActionsF.telephone.appelLG.GetBloqueur().nom + LyokoGuerrier.averageCostumeSuffix, true);
				this.portraitAdd.sprite = SpriteSheet.GetByName(IFSCL.GameScene.telephoneMvoices_sp, ActionsF.telephone.appelLG.GetBloqueur().nom + LyokoGuerrier.averageCostumeSuffix, true);
			}
			// Builds three lines: the base label, the blocker's translated name, and the blocking
			// reason in brackets at rich-text size 13.
			this.blocageTXT.text = MSG.GetWord("blocageInfoBase") + "\n" + ActionsF.telephone.appelLG.GetBloqueur().nomTraduit + "\n<size=13>[" + ActionsF.telephone.appelLG.GetBloqueur().raisonBlocage + "]</size>";
			if (ActionsF.telephone.imitationVoix != null)
			{
				bool imitationValide = false;
				// Countering the blocker is not enough: each of these voices only works for its
				// matching team member, and any mismatch clears imitationValide.
				if (ActionsF.telephone.appelLG.GetBloqueur().isAcontreVoix(ActionsF.telephone.imitationVoix))
				{
					imitationValide = true;
					if (ActionsF.telephone.imitationVoix == VoixAppel.dunbar && ActionsF.telephone.appelLG != IFSCL.VarG.william)
					{
						imitationValide = false;
					}
					if (ActionsF.telephone.imitationVoix == VoixAppel.stern && ActionsF.telephone.appelLG != IFSCL.VarG.ulrich)
					{
						imitationValide = false;
					}
					if (ActionsF.telephone.imitationVoix == VoixAppel.dellarobbia && ActionsF.telephone.appelLG != IFSCL.VarG.odd)
					{
						imitationValide = false;
					}
					if (ActionsF.telephone.imitationVoix == VoixAppel.ishiyama && ActionsF.telephone.appelLG != IFSCL.VarG.yumi)
					{
						imitationValide = false;
					}
					if (imitationValide && ActionsF.telephone.readyTofree)
					{
						// Progress grows by one tenth per second, so from 0 it reaches 1 after
						// about ten seconds of valid imitation.
						ActionsF.telephone.appelLG.liberationProgress += Time.deltaTime / 10f;
						// A beep plays once the counter reaches 5 and the counter then resets
						// to 0, so the beep fires every few frames.
						if (this.multiNext >= 5U)
						{
							ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneLiberateBlip);
							this.multiNext = 0U;
						}
						else
						{
							this.multiNext += 1U;
						}
						this.blocJaugeTxt.SetActive(true);
						this.blocageInfoTXT.gameObject.SetActive(false);
						if (ActionsF.telephone.appelLG.liberationProgress >= 100f)
						{
							ActionsF.telephone.CallMvoix(false, false);
						}
					}
				}
			}
			else
			{
				this.blocJaugeTxt.SetActive(false);
				this.blocageInfoTXT.gameObject.SetActive(true);
			}
			// This check runs whether or not an imitation is active, so progress already at 1
			// unblocks the warrior on any frame.
			if (ActionsF.telephone.appelLG.liberationProgress >= 1f)
			{
				ActionsF.telephone.appelLG.Debloquer();
			}
		}
		else
		{
			// Update stops running until the object is activated again.
			base.gameObject.SetActive(false);
		}
		// After the self-deactivation above, isActiveAndEnabled is false, so the gauge is
		// refreshed only while the panel is shown. fillAmount spans 0 to 1, matching the unblock
		// threshold.
		if (base.isActiveAndEnabled && ActionsF.telephone.appelLG != null)
		{
			this.jauge.fillAmount = ActionsF.telephone.appelLG.liberationProgress;
		}
	}
}
