using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class Job13Tests
{
	static string Shown => ActionsF.terminal.graph.aff.text;

	// Job 13: superscan.xana finds the tower XANA activated: pre-alarm, the window opens, the search ends on that tower.
	[Fact]
	public void SuperscanFindsTheXanaTower()
	{
		Desktop.Ready();
		ActionsF.connexionLyoko.etatConnexion = true;
		ActionsSuperscan scan = (ActionsSuperscan)Desktop.Window(ActionsF.superscan);
		scan.IDUniv_tour_aff = -1;
		// The scene's data: the superscan's 3D views; Lyoko's forest sector; its tower 3, built and activated by XANA.
		new GameObject("tourSuperscan", typeof(TourSuperscan)).GetComponent<TourSuperscan>().superscanMaterial = new Material((Shader)null);
		if (SuperscanTowerField3D.instance == null) new GameObject("superscanTowerField3D", typeof(SuperscanTowerField3D));
		Supercalculateur was = IFSCL.VarG.scLyoko;
		IFSCL.VarG.scLyoko = new GameObject("lyoko").AddComponent<Supercalculateur>();
		Territoire forest = new GameObject("forest").AddComponent<Territoire>();
		forest.nom = "forest";
		forest.sectorID = 3;
		forest.tType = TerritoireType.surface;
		forest.superc = IFSCL.VarG.scLyoko;
		Tour.liste.Clear();
		Tour t = new GameObject("tour3").AddComponent<Tour>();
		t.territoire = forest;
		t.ID_de_secteur = 2;
		t.activation = Camp.XANA;
		t.energyProfile = new EnergieNeeder(DepensesEnergy.tour, 0, "");
		t.status = VirtualBuildStatus.created;
		typeof(Tour).GetField("indispo", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(t, false); // as Create leaves it
		Tour.liste.Add(t);
		try
		{
			ActionsF.terminal.ClavierCMD("superscan.xana");
			Assert.False(scan.IsOpen()); // the pre-alarm first
			Engine.RunSeconds(2f);
			Assert.True(scan.IsOpen(true));
			Assert.True(scan.recherche_en_cours);
			new GameObject("events").AddComponent<AnimationEvents>().superscanFin(); // the search animation's end event
			Assert.False(scan.recherche_en_cours);
			Assert.Equal(0, scan.IDUniv_tour_aff);
			Assert.Contains(MSG.GetSentence("towerXanaDetected"), Shown);
			Assert.Equal("3:03:<size=40>00</size>", scan.graph.territoire_monde.text);
		}
		finally { Tour.liste.Clear(); IFSCL.VarG.scLyoko = was; }
	}
}
