/*
 * Keeps a static pool of resolve windows and opens them on demand in one of three color variants.
 * Each instance joins the pool when Initialisation binds it to its prefab. ExecutionMultiple picks
 * the first pooled window whose state is zero, opens it, and shows the icon and background for the
 * color. Opening hides all three icons, the timer starts once opening finishes, and closing resets
 * the color to green before the timer is reset.
 */
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

public class ActionsResolve : ActionsF
{
	/// <summary>
	/// When false, ExecutionMultiple does nothing.
	/// </summary>
	public static bool activation = true;

	public static List<ActionsResolve> liste = new List<ActionsResolve>();

	public FResolvePrefab graph;

	public string colorT = "green";

	public ActionsResolve(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{
	}

	public static void ExecutionMultiple(string color)
	{
		if(activation)
		{
			for(int i=0;i<liste.Count;i++)
			{
				// Only the first window in state zero is used, because of the break below; if
				// there is none, the request is dropped.
				if(liste[i].etat==0u)
				{
					liste[i].Ouvrir(fromReboot: false);
					liste[i].colorT=color;
					// Any other color still sets colorT, but no icon is shown and the background
					// sprite is left as it was.
					switch(liste[i].colorT)
					{
						case "blue":
							liste[i].graph.iconEarthCode.SetActive(value: true);
							liste[i].graph.bg.sprite=liste[i].graph.resolveBgColor_earthCode;
							break;
						case "green":
							liste[i].graph.iconNormal.SetActive(value: true);
							liste[i].graph.bg.sprite=liste[i].graph.resolveBgColor_normal;
							break;
						case "yellow":
							liste[i].graph.iconExchange.SetActive(value: true);
							liste[i].graph.bg.sprite=liste[i].graph.resolveBgColor_exchange;
							break;
					}
					liste[i].UpdateName();
					break;
				}
			}
		}
	}

	public override void OnOpenCall()
	{
		graph.iconExchange.SetActive(value: false);
		graph.iconEarthCode.SetActive(value: false);
		graph.iconNormal.SetActive(value: false);
	}

	public override void OnOpenFinished()
	{
		graph.startTimer();
	}

	public override void OnCloseStarted()
	{
		// Because of this reset, isThereYellowOpened stops counting this window as soon as closing
		// starts.
		colorT="green";
	}

	public static bool isThereYellowOpened()
	{
		foreach(ActionsResolve aciton in liste)
		{
			if(aciton.colorT=="yellow")
			{
				return true;
			}
		}
		return false;
	}

	public string getWindowName()
	{
		return colorT switch
		{
			"blue" => MSG.GetWindowTitleName("resolveEarthCode"), 
			"yellow" => MSG.GetWindowTitleName("resolveMix"), 
			_ => MSG.GetWindowTitleName("resolve"), 
		};
	}

	public override void OnCloseFinished()
	{
		graph.razTimer();
	}

	public static void RazALL()
	{
		// Only empties the pool; the windows themselves are not closed here.
		liste.Clear();
	}

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph=(FResolvePrefab)fenetreGameObject;
		graph.ac=this;
		liste.Add(this);
	}

	// Other names its callers use for the members above.
	public string GetTitre() { return getWindowName(); }
}
