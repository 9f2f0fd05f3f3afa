using IFSCL;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class Job14Tests
{
	// Job 14: vmap.sector.n opens the virtual map locating that tower; the locator's end shows its sector and centres on it.
	[Fact]
	public void VmapLocatesATower()
	{
		Desktop.Ready();
		ActionsF.connexionLyoko.etatConnexion = true;
		// The scene's strategy camera rig, and the locator's sector logo as the map's prefab holds it.
		GameScene.Instance.strategyCam.gameObject.AddComponent<RtsCamera>();
		ActionsCarteVirtuelle w = (ActionsCarteVirtuelle)Desktop.Window(ActionsF.carteVirtuelle);
		w.graph.rawLocator.logo.AddComponent<UnityEngine.UI.Image>();
		w.graph.rawLocator.logo.AddComponent<Animator>();
		w.secteurAff = null;
		// A sector, forest, with one tower.
		Territoire.RazALL();
		var forest = new GameObject("forest").AddComponent<Territoire>();
		forest.nom = "forest";
		forest.translatedName = MSG.GetName("forest");
		Territoire.listeAllTerritoires.Add(forest);
		Tour tower = new GameObject("tour1").AddComponent<Tour>();
		tower.territoire = forest;
		forest.listeTours.Add(tower);

		try
		{
			ActionsF.terminal.ClavierCMD("vmap.forest.1");
			Engine.RunSeconds(1f);
			Assert.True(w.IsOpen());
			Assert.True(w.localisation_en_cours);
			Assert.Equal(MSG.GetName("forest"), w.graph.rawLocator.nomTarget.text);
			// The confirm animation's last event.
			w.graph.rawLocator.locEnded();
			Assert.False(w.localisation_en_cours);
			Assert.Same(forest, w.secteurAff);
			Assert.Same(tower.transform, w.camStrategicRTS.FollowTarget);
		}
		finally
		{
			// Leave the map shut: the refusal test expects it so.
			w.Fermer();
			Territoire.listeAllTerritoires.Remove(forest);
		}
	}
}
