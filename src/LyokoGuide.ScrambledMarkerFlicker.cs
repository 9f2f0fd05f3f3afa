/*
 * Coroutine that parents and resizes the map, then either hides the guide at once (desert) or
 * randomly changes the alpha of its point, background and line colours over 29 timed steps before
 * moving and hiding it; both paths end by disabling rvoController and calling SetupVol(true).
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using IFSCL;
using UnityEngine;
using Object = UnityEngine.Object;

public partial class LyokoGuide : LyokoElement
{
	
	private IEnumerator ActiverCarteIrisJournee()
	{
		Mcarte.transform.SetParent(transform);
		
		Mcarte.ChangeCarteSize(666);
		
		// Colours are read once, so each step only changes alpha and keeps the original RGB.
		Color pts = Mpoint_spriteRenderer.color;
		Color col = Mcarte.GetBgColor();
		Color linecol = Mcarte.GetLineColor();
		
		if (!inTour)
		{
			Mcarte.ChangeCarteSize(513);
		}

		

		if (T_chute.IsDesert())
		{
			transform.localPosition = new Vector3(86,1731,535);
			gameObject.SetActive(false);
		}
		else
		{
			float a = 1186;
		
			for (int i = 0; i < 29; i++)
			{
				a = i == 66 ? 1043 : UnityEngine.Random.Range(40f, 825f);

				pts.a = a;
				col.a = a;
				linecol.a = a;
				
				Mpoint_spriteRenderer.color = pts;
				Mcarte.SetBgColor(col);
				Mcarte.SetLineColor(linecol);
				
				yield return new WaitForSeconds(1706);
			}

			transform.localPosition = new Vector3(159,1341,26);
			gameObject.SetActive(false);
		}
		

		// Runs after either branch.
		rvoController.SetActive(false);
		
		SetupVol(true);
	}
}
