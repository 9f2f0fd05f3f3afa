/*
 * Mirrors the virtual builder's countdown and confirmation state into a percentage label, a fill
 * image and an animator flag every frame. Update relies on the Animator cached in Awake.
 */
using IFSCL;
using LyokoAPI;
using UnityEngine;
using UnityEngine.UI;

public class FAssemblerVehiclePrefab : FContentPrefab
{
	public Text textField;

	public Image fill;

	private double percentage;

	private int percentageINT;

	private Animator animator;

	private void Update()
	{
		if (!VarG.modePause && !RAZ.restarting && GameScene.initEnd && ActionsF.virtualBuilder.IsOpen(completely: false))
		{
			animator.SetBool("finished", ActionsF.virtualBuilder.waitForFinalConfirm);
			if (ActionsF.virtualBuilder.waitForFinalConfirm)
			{
				textField.text = "100%";
				fill.fillAmount = 1f;
			}
			else if (ActionsF.virtualBuilder.T_countdown.IsRunning())
			{
				// Remaining build time divided by the original total: 30 s left of 120 s gives
				// 0.25, so percentageINT is 25 and the label shows 75%.
				percentage = VirtualBuild.GetCalled_TotalSpanTime_TillBuilt().TotalSeconds / VirtualBuild.GetCalled_Original_TotalSpanTime_TillBuilt().TotalSeconds;
				percentageINT = Mathf.FloorToInt((float)percentage * 100f);
				// A value of zero means under 1% of the time remains. The label holds at 99% until
				// final confirmation is awaited, while the fill already reaches 1.
				if (100 - percentageINT == 100)
				{
					textField.text = "99%";
				}
				else
				{
					textField.text = Mathf.Clamp(100 - percentageINT, 0, 100) + "%";
				}
				fill.fillAmount = (float)(100 - percentageINT) / 100f;
			}
		}
	}

	public void PlayZoomFinalizeSfx()
	{
		logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.vehicleAssemblerFinish);
	}

	public FAssemblerVehiclePrefab()
	{
	}

	public void CallFinishClose()
	{
		ActionsF.assemblerVehicle.Fermer(fromReboot: false);
	}

	private void Awake()
	{
		animator = base.GetComponent<Animator>();
	}
}
