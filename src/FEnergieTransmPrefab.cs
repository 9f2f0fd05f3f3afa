/*
 * Drives an energy transmission panel: it collects its combine and solo tower blocks from its
 * children, fades a camera-fed skid view in and out with DOTween, and lists the towers held by the
 * combine blocks. Awake fills the block arrays that the tower queries read.
 */
using DG.Tweening;
using IFSCL;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FEnergieTransmPrefab : FContentPrefab
{
	public Text TXTsector;

	public Text TXTcible;

	public Animator case1;

	public Animator case2;

	public Animator fondTour;

	public Animator mainAnm;

	public Image barreVerte;

	public Toile toile;

	public GameObject skidRaw;

	public Color32 energyBlocTxt_orange;

	public Color32 energyBlocBg_orange;

	public Color32 energyBlocTxt_green;

	public Color32 energyBlocBg_green;

	public Color32 energyBlocTxt_blue;

	public Color32 energyBlocBg_blue;

	public Color32 combineBlockGreen;

	public Color32 combineBlockOrange;

	public Color32 combineBlockWhite;

	public Color32 combineBlockGrey;

	public EnergyCombineTourBloc[] listeEnergyCombineTourBloc = new EnergyCombineTourBloc[0];

	public EnergySoloTourBloc[] listeEnergySoloTourBloc = new EnergySoloTourBloc[0];

	public new void Awake()
	{
		// Passing true also finds inactive children, so hidden blocks are included.
		listeEnergyCombineTourBloc = GetComponentsInChildren<EnergyCombineTourBloc>(true);
		listeEnergySoloTourBloc = GetComponentsInChildren<EnergySoloTourBloc>(true);
		// Solo blocks end up in reverse order of how they were found in the children.
		Array.Reverse(listeEnergySoloTourBloc);
	}

	public void DisplaySkid(bool onOff)
	{
		if (onOff)
		{
			GameScene.Instance.skidEnergyCam.enabled = true;
			// Alpha is reset to zero before activation so the fade-in always starts from
			// transparent.
			skidRaw.GetComponent<CanvasGroup>().alpha = 0f;
			skidRaw.GetComponent<CanvasGroup>().DOKill();
			skidRaw.GetComponent<CanvasGroup>().DOFade(1f, 0.5f);
			skidRaw.SetActive(true);
		}
		else
		{
			skidRaw.GetComponent<CanvasGroup>().DOKill();
			// The object is deactivated only when the fade ends, but the camera below turns off
			// right away.
			skidRaw.GetComponent<CanvasGroup>().DOFade(0f, 0.5f).OnComplete(delegate
			{
				skidRaw.SetActive(false);
			});
			GameScene.Instance.skidEnergyCam.enabled = false;
		}
	}

	public Tour[] GetCombineEnabledTowers()
	{
		List<Tour> enabledTowers = new List<Tour>();
		EnergyCombineTourBloc[] blocs = listeEnergyCombineTourBloc;
		foreach (EnergyCombineTourBloc energyCombineTourBloc in blocs)
		{
			// Blocks without a tower are skipped, so three blocks with one tower give a
			// one-element array.
			if (energyCombineTourBloc.tour != null)
			{
				enabledTowers.Add(energyCombineTourBloc.tour);
			}
		}
		return enabledTowers.ToArray();
	}

	public List<Tour> GetCombineEnabledTowers_AsList()
	{
		List<Tour> enabledTowers = new List<Tour>();
		EnergyCombineTourBloc[] blocs = listeEnergyCombineTourBloc;
		foreach (EnergyCombineTourBloc energyCombineTourBloc in blocs)
		{
			if (energyCombineTourBloc.tour != null)
			{
				enabledTowers.Add(energyCombineTourBloc.tour);
			}
		}
		return enabledTowers;
	}

	private void ContinueCombine()
	{
		ActionsF.energieTransm.ContinueCombine();
	}

	public void OnDisable()
	{
		// Killing the tween without completing it stops a pending fade-out callback from running
		// later.
		skidRaw.GetComponent<CanvasGroup>().DOKill();
	}
}
