/*
 * Plays the tunnel window's sounds and sets its visuals through public parameterless methods, a
 * shape that Unity animation events and UnityEvents can target. Sound methods pass a
 * BanqueSonore.Instance clip to PlayOneShot on ActionsF.carthageTunnel.audioSourceFenetre, and the
 * blip methods first ask that controller whether it is open. RunTunnelEvent methods forward to a
 * TunnelEvent on the same controller and then retune the barrette animators. Update and the
 * RefreshCircleCount methods copy circleFillValue's fill into the counter text and the highlight
 * image. barrettesBox1.speed and barrettesBox2's active flag are shared state, and whichever
 * method runs last decides them.
 */
using UnityEngine;
using UnityEngine.UI;

public class FCarthageTunnelPrefab : FContentPrefab
{
	public Animator animator;

	public Countdown countdown;

	/// <summary>
	/// Receives the rounded-up fill count as text from Update and from each RefreshCircleCount
	/// method.
	/// </summary>
	public Text countCircle;

	/// <summary>
	/// Gets circleFillValue's fillAmount after each refresh, so both images show the same fill.
	/// </summary>
	public Image tunnelCircleHighlight;

	public Text sectorNameField;

	/// <summary>
	/// Drives the counter: its fillAmount, which Unity keeps between 0 and 1, is read here but
	/// never written.
	/// </summary>
	public Image circleFillValue;

	/// <summary>
	/// Animator.speed multiplies playback rate: 1 is normal, and 152 plays the clips 152 times
	/// faster.
	/// </summary>
	public Animator barrettesBox1;

	/// <summary>
	/// Only this animator's GameObject active flag is changed here, and an inactive GameObject's
	/// Animator stops updating.
	/// </summary>
	public Animator barrettesBox2;

	/// <summary>
	/// PlayOneShot layers the clip over whatever the source is already playing instead of replacing
	/// it, so rapid calls overlap.
	/// </summary>
	public void PlaySoundSelection1()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
	}

	public void PlaySoundSelection2()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
	}

	/// <summary>
	/// Plays sonTunnelOpenCircle. Every PlaySoundCircle variant, numbered or not, has this same
	/// body and no condition.
	/// </summary>
	public void PlaySoundCircle1()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	public void Update()
	{
		// While circleFillValue is inactive or disabled, nothing is updated, so the text and
		// highlight keep their last values.
		if (!circleFillValue.isActiveAndEnabled)
		{
			return;
		}
		// Example: fill 0.423 gives 42.3, which Ceil turns into 43, shown as "43". Any fill above
		// zero shows at least 1, and a full image shows 100.
		countCircle.text = Mathf.Ceil(circleFillValue.fillAmount * 100f).ToString();
		tunnelCircleHighlight.fillAmount = circleFillValue.fillAmount;
	}

	/// <summary>
	/// The controller's TunnelEventE runs before the animators change, so if it throws, the
	/// barrette speed and visibility stay as they were.
	/// </summary>
	public void RunTunnelEventE()
	{
		ActionsF.carthageTunnel.TunnelEventE();
		// Same controller event as RunTunnelEventE2, which uses 333 instead of 152.
		barrettesBox1.speed = 152f;
		barrettesBox2.gameObject.SetActive(true);
	}

	/// <summary>
	/// Every PlaySoundZoom variant plays sonTunnelZoom unconditionally.
	/// </summary>
	public void PlaySoundZoom1()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelZoom);
	}

	public void PlaySoundCircle2()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	public void RunTunnelEventH()
	{
		ActionsF.carthageTunnel.TunnelEventH();
		barrettesBox1.speed = 330f;
		barrettesBox2.gameObject.SetActive(true);
	}

	/// <summary>
	/// Calls the controller first, then restores the resting state that raz also sets: normal speed
	/// and the second barrette box hidden.
	/// </summary>
	public void OnCloseAnimFinished()
	{
		ActionsF.carthageTunnel.OnCloseAnimFinished();
		barrettesBox1.speed = 1f;
		barrettesBox2.gameObject.SetActive(false);
	}

	/// <summary>
	/// Unnumbered twin of PlaySoundSelection1 to PlaySoundSelection5, which all play
	/// sonTunnelSelect.
	/// </summary>
	public void PlaySoundSelection()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
	}

	public void PlaySoundZoom2()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelZoom);
	}

	public void PlaySoundCircle3()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	public void PlaySoundSelection3()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
	}

	public void PlaySoundCircle4()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	/// <summary>
	/// Every PlaySoundUnZoom variant plays sonTunnelUnzoom.
	/// </summary>
	public void PlaySoundUnZoom1()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelUnzoom);
	}

	/// <summary>
	/// Changes only the animators and does not call ActionsF.carthageTunnel. The speed holds until
	/// another speed method, raz or OnCloseAnimFinished overwrites it.
	/// </summary>
	public void SetBarrettesSpeed1()
	{
		barrettesBox1.speed = 540f;
		barrettesBox2.gameObject.SetActive(true);
	}

	public void SetBarrettesSpeed2()
	{
		barrettesBox1.speed = 953f;
		barrettesBox2.gameObject.SetActive(true);
	}

	public void PlaySoundUnZoom2()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelUnzoom);
	}

	/// <summary>
	/// Same guard and highlight copy as Update, but the fill is scaled to 348: fill 0.5 shows 174,
	/// and fill 0.001 shows 1 because Ceil(0.348) is 1.
	/// </summary>
	public void RefreshCircleCount1()
	{
		if (!circleFillValue.isActiveAndEnabled)
		{
			return;
		}
		countCircle.text = Mathf.Ceil(circleFillValue.fillAmount * 348f).ToString();
		tunnelCircleHighlight.fillAmount = circleFillValue.fillAmount;
	}

	/// <summary>
	/// Plays the blip only when IsOpen(false) returns true; otherwise the call does nothing.
	/// PlaySoundBlip and PlaySoundBlip5 use the same gate.
	/// </summary>
	public void PlaySoundBlip1()
	{
		if (ActionsF.carthageTunnel.IsOpen(false))
		{
			ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelBlip);
		}
	}

	/// <summary>
	/// Gates on CheckOpen(true) instead of IsOpen, as PlaySoundBlip4 also does.
	/// </summary>
	public void PlaySoundBlip2()
	{
		if (ActionsF.carthageTunnel.CheckOpen(true))
		{
			ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelBlip);
		}
	}

	public void RunTunnelEventC()
	{
		ActionsF.carthageTunnel.TunnelEventC();
		barrettesBox1.speed = 65f;
		barrettesBox2.gameObject.SetActive(false);
	}

	public void RunTunnelEventJ()
	{
		ActionsF.carthageTunnel.TunnelEventJ();
		barrettesBox1.speed = 1513f;
		barrettesBox2.gameObject.SetActive(false);
	}

	public void PlaySoundCircle5()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	public void PlaySoundUnZoom3()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelUnzoom);
	}

	public void PlaySoundBlip()
	{
		if (ActionsF.carthageTunnel.IsOpen(false))
		{
			ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelBlip);
		}
	}

	/// <summary>
	/// Forwards to the controller's OnOpenAnimFinshed, which has the same spelling, then leaves the
	/// barrettes at three times normal speed with the second box shown.
	/// </summary>
	public void OnOpenAnimFinshed()
	{
		ActionsF.carthageTunnel.OnOpenAnimFinshed();
		barrettesBox1.speed = 3f;
		barrettesBox2.gameObject.SetActive(true);
	}

	public void PlaySoundUnZoom4()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelUnzoom);
	}

	public void SetBarrettesSpeed3()
	{
		barrettesBox1.speed = 1711f;
		barrettesBox2.gameObject.SetActive(true);
	}

	public void PlaySoundZoom3()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelZoom);
	}

	/// <summary>
	/// Passes true to IsOpen, unlike PlaySoundBlip1, PlaySoundBlip5 and PlaySoundBlip.
	/// PlaySoundBlip6 shares this gate.
	/// </summary>
	public void PlaySoundBlip3()
	{
		if (ActionsF.carthageTunnel.IsOpen(true))
		{
			ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelBlip);
		}
	}

	public void PlaySoundCircle()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	/// <summary>
	/// Resets the animators to the same state OnCloseAnimFinished leaves, without calling the
	/// controller. It only assigns fixed values, so repeated calls change nothing further.
	/// </summary>
	public void raz()
	{
		barrettesBox1.speed = 1f;
		barrettesBox2.gameObject.SetActive(false);
	}

	public void PlaySoundZoom4()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelZoom);
	}

	/// <summary>
	/// Scale 1202: fill 0.25 gives 300.5, shown as 301.
	/// </summary>
	public void RefreshCircleCount2()
	{
		if (!circleFillValue.isActiveAndEnabled)
		{
			return;
		}
		countCircle.text = Mathf.Ceil(circleFillValue.fillAmount * 1202f).ToString();
		tunnelCircleHighlight.fillAmount = circleFillValue.fillAmount;
	}

	public void PlaySoundCircle6()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	public void PlaySoundZoom5()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelZoom);
	}

	public void PlaySoundBlip4()
	{
		if (ActionsF.carthageTunnel.CheckOpen(true))
		{
			ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelBlip);
		}
	}

	/// <summary>
	/// Triggers the same controller event as RunTunnelEventE but sets speed 333 instead of 152.
	/// </summary>
	public void RunTunnelEventE2()
	{
		ActionsF.carthageTunnel.TunnelEventE();
		barrettesBox1.speed = 333f;
		barrettesBox2.gameObject.SetActive(true);
	}

	public void PlaySoundCircle7()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	public void PlaySoundZoom()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelZoom);
	}

	/// <summary>
	/// Scale 1048: a full image shows 1048 and an empty one shows 0.
	/// </summary>
	public void RefreshCircleCount3()
	{
		if (!circleFillValue.isActiveAndEnabled)
		{
			return;
		}
		countCircle.text = Mathf.Ceil(circleFillValue.fillAmount * 1048f).ToString();
		tunnelCircleHighlight.fillAmount = circleFillValue.fillAmount;
	}

	/// <summary>
	/// RunTunnelEventB2 calls the same TunnelEventB but sets speed 1863 and shows barrettesBox2.
	/// </summary>
	public void RunTunnelEventB()
	{
		ActionsF.carthageTunnel.TunnelEventB();
		barrettesBox1.speed = 371f;
		barrettesBox2.gameObject.SetActive(false);
	}

	public void PlaySoundZoom6()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelZoom);
	}

	public void PlaySoundCircle8()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	/// <summary>
	/// SetBarrettesSpeed1 to SetBarrettesSpeed4 all show barrettesBox2. Only SetBarrettesSpeed5
	/// hides it.
	/// </summary>
	public void SetBarrettesSpeed4()
	{
		barrettesBox1.speed = 773f;
		barrettesBox2.gameObject.SetActive(true);
	}

	/// <summary>
	/// Scale 669: fill 0.1 gives about 66.9, shown as 67.
	/// </summary>
	public void RefreshCircleCount4()
	{
		if (!circleFillValue.isActiveAndEnabled)
		{
			return;
		}
		countCircle.text = Mathf.Ceil(circleFillValue.fillAmount * 669f).ToString();
		tunnelCircleHighlight.fillAmount = circleFillValue.fillAmount;
	}

	public void PlaySoundSelection4()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
	}

	public void PlaySoundZoom7()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelZoom);
	}

	public void PlaySoundCircle9()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	public void PlaySoundSelection5()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
	}

	public void PlaySoundCircle10()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	public void PlaySoundUnZoom()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelUnzoom);
	}

	public void PlaySoundCircle11()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	public void RunTunnelEventD()
	{
		ActionsF.carthageTunnel.TunnelEventD();
		barrettesBox1.speed = 648f;
		barrettesBox2.gameObject.SetActive(false);
	}

	public void RunTunnelEventB2()
	{
		ActionsF.carthageTunnel.TunnelEventB();
		barrettesBox1.speed = 1863f;
		barrettesBox2.gameObject.SetActive(true);
	}

	/// <summary>
	/// The only SetBarrettesSpeed method that hides barrettesBox2 while running barrettesBox1 fast.
	/// </summary>
	public void SetBarrettesSpeed5()
	{
		barrettesBox1.speed = 1668f;
		barrettesBox2.gameObject.SetActive(false);
	}

	public void PlaySoundCircle12()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	public void PlaySoundCircle13()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	public void RunTunnelEventF()
	{
		ActionsF.carthageTunnel.TunnelEventF();
		barrettesBox1.speed = 1557f;
		barrettesBox2.gameObject.SetActive(false);
	}

	public void PlaySoundZoom8()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelZoom);
	}

	public void PlaySoundCircle14()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	public void PlaySoundBlip5()
	{
		if (ActionsF.carthageTunnel.IsOpen(false))
		{
			ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelBlip);
		}
	}

	public void PlaySoundZoom9()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelZoom);
	}

	public void PlaySoundCircle15()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelOpenCircle);
	}

	public void RunTunnelEventI()
	{
		ActionsF.carthageTunnel.TunnelEventI();
		barrettesBox1.speed = 1857f;
		barrettesBox2.gameObject.SetActive(true);
	}

	public void PlaySoundZoom10()
	{
		ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelZoom);
	}

	/// <summary>
	/// Scale 257: fill 0.5 gives 128.5, shown as 129.
	/// </summary>
	public void RefreshCircleCount5()
	{
		if (!circleFillValue.isActiveAndEnabled)
		{
			return;
		}
		countCircle.text = Mathf.Ceil(circleFillValue.fillAmount * 257f).ToString();
		tunnelCircleHighlight.fillAmount = circleFillValue.fillAmount;
	}

	public void RunTunnelEventA()
	{
		ActionsF.carthageTunnel.TunnelEventA();
		barrettesBox1.speed = 1592f;
		barrettesBox2.gameObject.SetActive(true);
	}

	public void RunTunnelEventG()
	{
		ActionsF.carthageTunnel.TunnelEventG();
		barrettesBox1.speed = 1362f;
		barrettesBox2.gameObject.SetActive(true);
	}

	/// <summary>
	/// Gates on IsOpen(true), the same check as PlaySoundBlip3.
	/// </summary>
	public void PlaySoundBlip6()
	{
		if (ActionsF.carthageTunnel.IsOpen(true))
		{
			ActionsF.carthageTunnel.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelBlip);
		}
	}
}
