using IFSCL;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class Job17Tests
{
	static string Shown => ActionsF.terminal.graph.aff.text;

	// Job 17: rttp, the console's intro, rttp.5 and rttp.exe open the return to the past and pay for it; its countdown runs out into the freeze and the white fade.
	[Fact]
	public void ReturnToThePastCountsDownIntoTheWhiteout()
	{
		Desktop.Ready();
		// The window's prefab as the scene holds it: its four texts carry an outline.
		FRvlpPrefab content = ((GameObject)Resources.Load("FContentPrefab/FRvlpPrefab")).GetComponent<FRvlpPrefab>();
		foreach (UnityEngine.UI.Text t in new[] { content.date, content.decomptesec, content.decomptemsec, content.pointsTXT })
			if (t.GetComponent<UnityEngine.UI.Outline>() == null) t.gameObject.AddComponent<UnityEngine.UI.Outline>();
		ActionsConsoleCode cc = (ActionsConsoleCode)Desktop.Window(ActionsF.consoleCode);
		ActionsRvlp rvlp = (ActionsRvlp)Desktop.Window(ActionsF.rvlp);
		cc.configConsole = ConfigConsoleType.nothing;
		rvlp.etape = 0;
		GestionnaireProcedures.rvlp.Stopper(false);
		rvlp.SetReuseTime(VarG.fictionalTime);
		EnergieFournisseur energy = Camps.GetByName(rvlp.camp).energyManager;
		energy.SetValue(5000);
		// What the countdown reads each frame: the cooling on, Lyoko's world, the Skidbladnir (not docked); the cursor's canvas.
		ActionsF.climSc.etatclim = true;
		VarG.scLyoko = new GameObject("lyoko").AddComponent<Supercalculateur>();
		if (VarG.skidbladnir == null) VarG.skidbladnir = new GameObject("skid").AddComponent<Skidbladnir>();
		if (RealWorldCanvas.instance == null) new GameObject("RealWorldCanvas", typeof(Canvas), typeof(CanvasGroup), typeof(UnityEngine.UI.GraphicRaycaster)).AddComponent<RealWorldCanvas>();
		// GameScene.Update's per-frame call of the countdown (the scene's own start doesn't finish headless).
		System.Action frame = rvlp.UpdateTimersFast;
		Engine.OnFrame += frame;
		try
		{
			ActionsF.terminal.ClavierCMD("rttp");
			Engine.RunSeconds(1f);
			cc.graph.StartingCodeIntro(); // the console's open animation event
			Assert.True(GestionnaireProcedures.rvlp.IsActivated());
			ActionsF.terminal.ClavierCMD("rttp.5");
			ActionsF.terminal.ClavierCMD("rttp.exe");
			Assert.Contains(GestionnaireProcedures.rvlp.nom + " : " + MSG.GetWord("procedure") + " " + MSG.GetWord("terminer"), Shown);
			Assert.Equal(5000 - DepensesEnergy.rvlp.maintien, energy.tauxACTUEL);
			Engine.RunSeconds(1f);
			Assert.True(rvlp.IsOpen(true));
			Assert.False(VarG.modePause);
			Engine.RunSeconds(5f);
			Assert.Equal("00", rvlp.graph.decomptesec.text);
			Assert.Equal("00", rvlp.graph.decomptemsec.text);
			Assert.True(rvlp.whiteOn);
			Assert.True(VarG.modePause);
			Assert.True(GameScene.filtreR.gameObject.activeSelf);
			Assert.InRange(GameScene.filtreR.color.a, 0.01f, 0.99f); // fading to white
		}
		finally
		{
			Engine.OnFrame -= frame;
			DG.Tweening.DOTween.Kill(GameScene.filtreR); // the fade whose end would rewind the whole world
			GameScene.filtreR.gameObject.SetActive(false);
			rvlp.whiteOn = false;
			rvlp.etape = 0;
			VarG.modePause = false;
		}
	}
}
