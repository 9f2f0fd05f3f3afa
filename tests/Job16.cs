using IFSCL;
using UnityEngine;
using Xunit;

public class Job16Tests
{
	// Job 16: with Aelita virtualised inside a XANA tower, Jeremie's deactivation takes the tower from XANA and leaves it neutral.
	[Fact]
	public void AelitaInsideDeactivatesAXanaTower()
	{
		Desktop.Ready();
		// The scene's tower: in a sector, with its energy profile and its minimap marker.
		Tour t = Object.Instantiate(new GameObject("tour", typeof(Tour), typeof(MeshRenderer))).GetComponent<Tour>();
		int id = t.ID_universel = Tour.liste.Count;
		Tour.liste.Add(t);
		t.SetTerritoire(new GameObject("forest", typeof(Territoire)).GetComponent<Territoire>());
		t.energyProfile = new EnergieNeeder(DepensesEnergy.tour, id);
		t.miniCarteT.gameObject.AddComponent<SpriteRenderer>();
		t.miniCarteT.SetTour(t);
		t.noVirtZone.gameObject.SetActive(false); // as NoVirtZone.CreateNew leaves it
		t.status = VirtualBuildStatus.created;
		t.activation = Camp.XANA;
		// Aelita virtualised and standing in that tower.
		LyokoGuide g = new GameObject("aelita").AddComponent<LyokoGuide>();
		g.inTour = true;
		g.id_UNIV_tourEntrable = id;
		VarG.aelita.SetGuide(g);
		VarG.virtliste.Add("aelita");
		// Jeremie's camp registered as the game's start registers it (another test may have given it a supply without Init).
		if (!Camps.liste.Contains(Camps.jeremie))
			Camps.jeremie.Init(0, Camp.JEREMIE, "jeremie", Color.white, Color.white, Color.white, Color.white);
		Camps.jeremie.energyManager.SetValue(5000);
		try
		{
			Camps.jeremie.DesactiverTour(id);
			Assert.Equal(Camp.NEUTRE, t.activation);
			Assert.Contains(MSG.GetWord("xanadesactive"), ActionsF.terminal.graph.aff.text);
		}
		finally
		{
			Tour.liste.Remove(t);
			VarG.virtliste.Remove("aelita");
			VarG.aelita.SetGuide(null);
			Object.Destroy(g.gameObject);
			Object.Destroy(t.gameObject);
		}
	}
}
