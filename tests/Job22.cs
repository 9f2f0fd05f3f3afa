using IFSCL;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class Job22Tests
{
	// Job 22: overbike.odd materialises the overbike for a virtualised Odd: the window opens, the vehicle is his and its build starts; closed before the end, it is free again at once.
	[Fact]
	public void OvervehicleMaterialisesForAVirtualisedWarrior()
	{
		Desktop.Ready();
		ActionsF.connexionLyoko.etatConnexion = true;
		// The window's prefab as the scene holds it: its build animator carries the link to the window.
		var prefab = ((GameObject)Resources.Load("FContentPrefab/FOvervehiculePrefab")).GetComponent<FOvervehiculePrefab>();
		if (prefab.overvAnm.GetComponent<CurrentActionLink>() == null) prefab.overvAnm.gameObject.AddComponent<CurrentActionLink>();
		ActionsOvervehicule w = (ActionsOvervehicule)Desktop.Window(ActionsF.overbike);
		// The overbike as VarG.OnGameInit makes it, linked to its window as the game's start does.
		OverVehicle bike = new GameObject("overbike").AddComponent<OverVehicle>();
		bike.SetNom("overbike");
		bike.energyProfile = new EnergieNeeder(DepensesEnergy.overvehicule, 0, "");
		OverVehicle.listeOverv.Clear();
		OverVehicle.listeOverv.Add(bike);
		ActionsOvervehicule.InitVehicules();
		// Odd virtualised in a surface sector.
		Territoire forest = new GameObject("forest").AddComponent<Territoire>();
		forest.tType = TerritoireType.surface;
		LyokoGuide g = new GameObject("odd").AddComponent<LyokoGuide>();
		g.SetTerritoire(forest);
		VarG.odd.SetGuide(g);
		VarG.virtliste.Add("odd");
		Camps.jeremie.energyManager.SetValue(5000);
		try
		{
			ActionsF.terminal.ClavierCMD("overbike.odd");
			Engine.RunSeconds(2f);
			Assert.True(w.IsOpen());
			Assert.Same(VarG.odd, bike.LGRef);
			Assert.Equal(VirtualBuildStatus.inCreation, bike.GetStatus());
			Assert.True(bike.canMaterialize);
			Assert.Contains(MSG.GetWord("Mmater") + " overbike", ActionsF.terminal.graph.aff.text);
			// Closed before its build animation ends: nothing was made, the overbike is free and can be asked for again now.
			w.Fermer();
			Assert.Equal(VirtualBuildStatus.notCreated, bike.GetStatus());
			Assert.True(bike.GetSpanTime_TillNextReuse() <= System.TimeSpan.Zero);
		}
		finally
		{
			w.CloseFromClock(); // ends the close at once (the close tween lasts minutes here)
			VarG.virtliste.Remove("odd");
			VarG.odd.SetGuide(null);
			OverVehicle.listeOverv.Remove(bike);
			Object.Destroy(g.gameObject);
			Object.Destroy(forest.gameObject);
			Object.Destroy(bike.gameObject);
		}
	}
}
