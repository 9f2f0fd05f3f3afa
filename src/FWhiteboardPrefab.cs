/*
 * Fills the whiteboard's two angle texts, tower text and territory logo from a territory looked up
 * by name, and an empty name resets the texts to dashes and hides the logo.
 */
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;
using IFSCL;

public class FWhiteboardPrefab : FContentPrefab
{
	public Text codeCarthage;

	public Text codeMontagne;

	public Text codeDesert;

	public Text codeForet;

	public Text codeBanquise;

	public Text angleTxt;

	public Text angleTxt2;

	public Image logoTerritoire;

	[HideInInspector]
	public Animator animator;

	public Text tourTxt;

	public void DisplaySectorAngle(string sectorName)
	{
		// An empty name is a reset, so no territory lookup or sound happens.
		if (sectorName == "")
		{
			angleTxt.text = "---";
			angleTxt2.text = "---";
			tourTxt.text = "---";
			logoTerritoire.enabled = false;
			return;
		}
		Territoire territoire = Territoire.GetByName(sectorName);
		angleTxt.text = territoire.bipolarCoordinates[0].ToString();
		angleTxt2.text = territoire.bipolarCoordinates[1].ToString();
		tourTxt.text = territoire.wayTowerRoad.ToString();
		// The swap sound plays only when a sector is shown, never on reset.
		ActionsF.whiteboard.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.buildCodeSwap);
		logoTerritoire.enabled = true;
		logoTerritoire.sprite = territoire.GetLogoSprite();
	}

	public void Awake()
	{
		animator = GetComponent<Animator>();
	}
}
