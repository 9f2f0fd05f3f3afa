/*
 * Stores five button references. Start initialises only searchBtn.
 */
using UnityEngine;

public class FKiwiPrefab : FContentPrefab
{
	public ButtonHelp searchBtn, homeBtn, prevBtn, nextBtn, refreshBtn;

	public void Start()
	{
		searchBtn.Init();
	}
}
