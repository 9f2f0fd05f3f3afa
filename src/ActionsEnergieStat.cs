using UnityEngine;

/// <summary>
/// Energy statistics window: the supercomputer's energy level and gauges (fast refresh) and the
/// list of what draws energy (slow refresh).
/// </summary>
public class ActionsEnergieStat : ActionsF
{
	public FEnergieStatPrefab graph;

	public ActionsEnergieStat(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{
	}

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = (FEnergieStatPrefab)fenetreGameObject;
	}

	public override void OnOpenStarted()
	{
		UpdateAffichageValeur();
		UpdateTimers();
	}

	/// <summary>
	/// Energy level of the supercomputer, shown as text and on the gauges; the crosses show
	/// below their threshold.
	/// </summary>
	public void UpdateAffichageValeur()
	{
		if (!IsOpen())
		{
			return;
		}
		int taux = Camps.jeremie.energyManager.tauxACTUEL;
		graph.txtDisplay.text = taux + "%";
		foreach (BlocEnergie bloc in new[] { graph.blocEnergie0, graph.blocEnergie1, graph.blocEnergie2, graph.blocEnergieUse })
		{
			bloc.jauges.UpdateJaugesValue(taux);
			bloc.MAJaffCroixVerif();
		}
	}

	/// <summary>
	/// Names of everything that currently holds energy, one per line with its amount.
	/// </summary>
	public override void UpdateTimers()
	{
		if (!IsOpen())
		{
			return;
		}
		string noms = "";
		foreach (EnergieNeeder needer in EnergieNeeder.liste)
		{
			if (needer.GetEnergieTotale() > 0)
			{
				noms += needer.getName() + " : " + needer.GetEnergieTotale() + "\n";
			}
		}
		graph.blocEnergieUse.nomsLISTEtxt.text = noms;
		graph.overblock.nomsLISTEtxt.text = noms;
	}
}
