using IFSCL;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class Job19Tests
{
	static string Shown => ActionsF.terminal.graph.aff.text;

	// Job 19: the mater code generator, opened for a supercomputer, fills its gauge to 100 %, closes and marks the codes obtained on its first sector.
	[Fact]
	public void MaterCodeGeneratorObtainsTheCodes()
	{
		Desktop.Ready();
		ActionsF.connexionLyoko.etatConnexion = true;
		ActionsMaterCodeGenerator gen = (ActionsMaterCodeGenerator)Desktop.Window(ActionsF.materCodeGenerator);
		// The supercomputer the builder hands to the generator, with its first sector.
		Supercalculateur mv = new GameObject("mv").AddComponent<Supercalculateur>();
		Territoire sector = new GameObject("sector").AddComponent<Territoire>();
		sector.materCodesObtenus = false; // as Territoire.Initialisation leaves a new sector
		mv.listeTerritoires.Add(sector);
		// GameScene.Update's per-frame call of the gauge (the scene's own start doesn't finish headless).
		System.Action frame = gen.UpdateTimersFast;
		Engine.OnFrame += frame;
		try
		{
			gen.SetupMv(mv);
			gen.Execution(true);
			Engine.RunSeconds(2f);
			Assert.True(gen.IsOpen(true));
			Assert.Contains(MSG.GetWord("materCodesGeneration"), Shown);
			Assert.False(sector.materCodesObtenus);
			Engine.RunSeconds(8f); // a hundred steps of 0.05 s
			Assert.Equal(100f, gen.tauxChargement);
			Assert.Equal("100%", gen.graph.fillText.text);
			Assert.Equal(3u, gen.etat); // closing
			Engine.RunSeconds(1000f); // the close tween (Fenetre.Close) runs 999 s as written, then OnCloseFinished
			Assert.False(gen.IsOpen());
			Assert.True(sector.materCodesObtenus);
			Assert.Contains(MSG.GetWord("materCodesObtained"), Shown);
		}
		finally { Engine.OnFrame -= frame; }
	}
}
