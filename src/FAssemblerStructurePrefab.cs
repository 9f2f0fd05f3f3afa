using System;
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Random = UnityEngine.Random;

public class FAssemblerStructurePrefab : FContentPrefab
{
	public Text textField;

	public Image fill;

	private double percentage;

	private int percentageINT;

	private Animator animator;

	private void Awake()
	{
		this.animator = base.GetComponent<Animator>();
	}

	private void FixedUpdate()
	{
		if (!ActionsF.virtualBuilder.IsOpen(false))
		{
			return;
		}
		this.animator.SetBool("finished", ActionsF.virtualBuilder.waitForFinalConfirm);
		if (ActionsF.virtualBuilder.waitForFinalConfirm)
		{
			this.textField.text = "100%";
			this.fill.fillAmount = 1f;
			return;
		}
		// While the countdown is paused or stopped, the last drawn text and fill stay on screen.
		if (!ActionsF.virtualBuilder.T_countdown.IsRunning())
		{
			return;
		}
		// Ratio of the two spans, shown as its complement: 30 s over 120 s gives 0.25, floored to
		// 25, displayed as 75%.
		this.percentage = VirtualBuild.GetCalled_TotalSpanTime_TillBuilt().TotalSeconds / VirtualBuild.GetCalled_Original_TotalSpanTime_TillBuilt().TotalSeconds;
		this.percentageINT = Mathf.FloorToInt((float)this.percentage * 100f);
		// A floor of 0 (ratio under 0.01) is capped at 99%, so the text reads 100% only once final
		// confirmation is awaited.
		if (100 - this.percentageINT == 100)
		{
			this.textField.text = "99%";
		}
		else
		{
			this.textField.text = Mathf.Clamp(100 - this.percentageINT, 0, 100) + "%";
		}
		this.fill.fillAmount = (100f - (float)this.percentageINT) / 100f;
	}
}
