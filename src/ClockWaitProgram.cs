/*
 * Drives one countdown tile for a vehicle or action, refreshed every physics step. SetTile sets
 * the label and picks which cooldown to read, and until it is called FixedUpdate does nothing.
 * Each step shows red "--:--" while a vehicle is being built or exists, green "00:00" once the
 * remaining span is negative, and red hours:minutes otherwise. The label then copies the timer
 * colour.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public class ClockWaitProgram : MonoBehaviour
{
	public Text nameTXT, timeTXT;

	public Image bg;

	private int idProgram = -1;

	private TimeSpan timeValue = new TimeSpan(0, 0, 0);

	private void FixedUpdate()
	{
		if (!IFSCL.GameScene.initEnd || RAZ.restarting || idProgram == -1)
		{
			return;
		}
		bool vehicleInUse = false;
		// Ids 0-2 are vehicles, 3-5 are actions; any other id leaves vehicleInUse false and keeps the last
		// timeValue.
		switch (idProgram)
		{
		case 0:
			vehicleInUse = IFSCL.VarG.overbike.GetStatus() == VirtualBuildStatus.inCreation || IFSCL.VarG.overbike.GetStatus() == VirtualBuildStatus.created;
			if (!vehicleInUse)
			{
				timeValue = IFSCL.VarG.overbike.GetSpanTime_TillNextReuse();
			}
			break;
		case 1:
			vehicleInUse = IFSCL.VarG.overwing.GetStatus() == VirtualBuildStatus.inCreation || IFSCL.VarG.overwing.GetStatus() == VirtualBuildStatus.created;
			if (!vehicleInUse)
			{
				timeValue = IFSCL.VarG.overwing.GetSpanTime_TillNextReuse();
			}
			break;
		case 2:
			vehicleInUse = IFSCL.VarG.overboard.GetStatus() == VirtualBuildStatus.inCreation || IFSCL.VarG.overboard.GetStatus() == VirtualBuildStatus.created;
			if (!vehicleInUse)
			{
				timeValue = IFSCL.VarG.overboard.GetSpanTime_TillNextReuse();
			}
			break;
		case 3:
			timeValue = ActionsF.rvlp.GetSpanTime_TillNextReuse();
			break;
		case 4:
			timeValue = ActionsF.reboot.GetSpanTime_TillNextReuse();
			break;
		case 5:
			timeValue = ActionsF.multiscan.GetSpanTime_TillNextReuse();
			break;
		}
		if (vehicleInUse)
		{
			// Format specifiers do not change string arguments, so this shows "--:--".
			timeTXT.text = string.Format("{0:00}:{1:00}", "--", "--");
			timeTXT.color = ActionsF.horloge.graph.timer_red;
			bg.color = ActionsF.horloge.graph.bgTimer_red;
		}
		else if (timeValue.CompareTo(new TimeSpan(0)) < 0)
		{
			timeTXT.text = string.Format("{0:00}:{1:00}", "00", "00");
			timeTXT.color = ActionsF.horloge.graph.timer_green;
			bg.color = ActionsF.horloge.graph.bgTimer_green;
		}
		else
		{
			// Only the Hours and Minutes parts are shown: 1h05m30s reads "01:05", 25h reads
			// "01:00", and exactly zero stays red "00:00".
			timeTXT.text = string.Format("{0:00}:{1:00}", timeValue.Hours, timeValue.Minutes);
			timeTXT.color = ActionsF.horloge.graph.timer_red;
			bg.color = ActionsF.horloge.graph.bgTimer_red;
		}
		// The label is optional, and this check skips it when it is unassigned or destroyed.
		if ((bool)nameTXT)
		{
			nameTXT.color = timeTXT.color;
		}
	}

	public void SetTile(string _nom, int _id)
	{
		if (nameTXT)
		{
			nameTXT.text = _nom;
		}
		idProgram = _id;
	}
}
