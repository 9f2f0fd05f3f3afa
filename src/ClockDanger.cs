/*
 * A Unity UI widget that shows a danger's status on each physics step. Once an id is assigned,
 * FixedUpdate asks Camps.xana whether an attack or tour is running, whether an attack can come at
 * any time, or how long until the next one, and toggles two banners and texts to match. The
 * AssignDanger_ methods and SetTile store the id, which turns this display on, and set the
 * banners' starting visibility until the next FixedUpdate overwrites it. The name argument is
 * unused.
 */
using UnityEngine;
using UnityEngine.UI;

public class ClockDanger : MonoBehaviour
{
	public Text nameTXT, timeTXT;
	public Image icon, bg;
	public GameObject doAttack, canAttack;
	public Text doAttackTxt, canAttackTxt;

	/// <summary>
	/// -1 means unassigned, so FixedUpdate does nothing until an assignment stores another id;
	/// passing -1 keeps it off.
	/// </summary>
	int idDanger = -1;


	private void FixedUpdate()
	{

		if (idDanger == -1)
			return;

		System.TimeSpan t = new System.TimeSpan(0, 0, 0);

		// Checked first, so an active attack or tour outranks the "can attack" banner.
		if (Camps.xana.HasTourActive() || Camps.xana.DoOrAim_Attack(true, true, true, true))
		{
			canAttack.SetActive(false);
			doAttack.SetActive(true);
			doAttackTxt.text = " ! " + MSG.GetWord("attackInProgress").ToUpper() +" ! ";
		}
		else if (Camps.xana.CanAttackAtAnyTime())
		{
			canAttack.SetActive(true);
			canAttackTxt.text = " - " + MSG.GetWord("xanaCanAttack").ToUpper() +" - ";
			doAttack.SetActive(false);
		}
		else
		{
			// timeTXT changes only in this branch, so it keeps the last countdown while a banner
			// shows.
			t = Camps.xana.GetSpanTime_TillNextAttack();
			// A span of 1h 5m 9s renders "01:05:<size=25>09</size>"; Hours excludes whole days.
			timeTXT.text = string.Format("{0:00}:{1:00}:<size=25>{2:00}</size>", t.Hours, t.Minutes, t.Seconds);
			canAttack.SetActive(false);
			doAttack.SetActive(false);
		}
	}



	#region ASSIGNMENT


	public void AssignDanger_Attack(string _nom, int _id)
	{
		idDanger = _id;
		doAttack.SetActive(false);
		canAttack.SetActive(true);
	}

	public void AssignDanger_CannotAttack(string _nom, int _id)
	{
		idDanger = _id;
		doAttack.SetActive(false);
		canAttack.SetActive(true);
	}

	public void AssignDanger_XanaAttacks(string _nom, int _id)
	{
		idDanger = _id;
		doAttack.SetActive(true);
		canAttack.SetActive(true);
	}

	public void AssignDanger_Scanning(string _nom, int _id)
	{
		idDanger = _id;
		doAttack.SetActive(true);
		canAttack.SetActive(false);
	}





	public void AssignDanger_Hacking(string _nom, int _id)
	{
		idDanger = _id;
		doAttack.SetActive(false);
		canAttack.SetActive(false);
	}







	public void AssignDanger_Hungry(string _nom, int _id)
	{
		idDanger = _id;
		doAttack.SetActive(true);
		canAttack.SetActive(true);
	}

	public void AssignDanger_WakeUp(string _nom, int _id)
	{
		idDanger = _id;
		doAttack.SetActive(true);
		canAttack.SetActive(true);
	}

	public void AssignDanger_SkidFight(string _nom, int _id)
	{
		idDanger = _id;
		doAttack.SetActive(true);
		canAttack.SetActive(false);
	}



	public void AssignDanger_Zone(string _nom, int _id)
	{
		idDanger = _id;
		doAttack.SetActive(false);
		canAttack.SetActive(true);
	}

	public void AssignDanger_Tower(string _nom, int _id)
	{
		idDanger = _id;
		doAttack.SetActive(false);
		canAttack.SetActive(true);
	}

	public void AssignDanger_Monsters(string _nom, int _id)
	{
		idDanger = _id;
		doAttack.SetActive(false);
		canAttack.SetActive(true);
	}

	public void AssignDanger_Possession(string _nom, int _id)
	{
		idDanger = _id;
		doAttack.SetActive(false);
		canAttack.SetActive(true);
	}

	public void AssignDanger_Replika(string _nom, int _id)
	{
		idDanger = _id;
		doAttack.SetActive(false);
		canAttack.SetActive(true);
	}

	public void AssignDanger_Sector(string _nom, int _id)
	{
		idDanger = _id;
		doAttack.SetActive(false);
		canAttack.SetActive(true);
	}

	public void AssignDanger_Takeover(string _nom, int _id)
	{
		idDanger = _id;
		doAttack.SetActive(true);
		canAttack.SetActive(true);
	}

	public void AssignDanger_Idle(string _nom, int _id)
	{
		idDanger = _id;
		doAttack.SetActive(false);
		canAttack.SetActive(false);
	}


	/// <summary>
	/// Same effect as AssignDanger_Idle: both banners hidden until FixedUpdate runs.
	/// </summary>
	public void SetTile(string _nom, int _id)
	{
		idDanger = _id;
		doAttack.SetActive(false);
		canAttack.SetActive(false);
	}
	#endregion
}
