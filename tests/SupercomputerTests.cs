using DG.Tweening;
using IFSCL;
using UnityEngine.StandIn;
using UnityEngine;
using Xunit;

// Jobs 9-18: the supercomputer's desktop, link, scans, maps, return to the past and reboot.
public class SupercomputerTests
{
	static string Shown => ActionsF.terminal.graph.aff.text;

	// The link window, with the lab's connection grid and its camera that the window finds in the scene.
	static ActionsConnexionLyoko LinkWindow()
	{
		if (GameObject.Find("grillesConnexion3D") == null)
		{
			new GameObject("grillesConnexion3D");
			new GameObject("RTCam_GrilleConnexion", typeof(Camera));
		}
		return (ActionsConnexionLyoko)Desktop.Window(ActionsF.connexionLyoko);
	}

	// Job 9: the desk's boot text is written; a window opens, minimises and comes back by command, closes; Tab's FocusNext goes to the console, and so does a double click on its frame.
	[Fact]
	public void WindowOpensMinimisesClosesAndFocusGoesToConsole()
	{
		Desktop.Ready();
		Assert.Contains(" LYOKO OS...", PupitreSupercalculateur.instance.bootTxt_txt.text);
		ActionsF help = Desktop.Window(ActionsF.help);
		help.Execution();
		UnityEngine.StandIn.Engine.RunSeconds(2f);
		Assert.True(help.IsOpen(true));
		ActionsF.terminal.ClavierCMD("help.min");
		Assert.True(help.IsMinimized());
		ActionsF.terminal.ClavierCMD("help.max");
		Assert.False(help.IsMinimized());
		help.Fermer();
		Assert.False(help.IsOpen());
		ActionsF.terminal.Execution(false);
		FenetreFocusManager.SetCurrent(null);
		FenetreFocusManager.FocusNext();
		Assert.Same(ActionsF.terminal, FenetreFocusManager.GetCurrent());
		// On a window's frame, two clicks seconds apart are two single clicks; two quick ones are a double click, which gives the focus.
		OverCheck frame = ActionsF.terminal.fGameObject.AddComponent<OverCheck>();
		FenetreFocusManager.SetCurrent(null);
		frame.OnPointerClick();
		UnityEngine.StandIn.Engine.RunSeconds(3f);
		frame.OnPointerClick();
		Assert.Null(FenetreFocusManager.GetCurrent());
		frame.OnPointerClick();
		Assert.Same(ActionsF.terminal, FenetreFocusManager.GetCurrent());
	}

	// Job 11: windows that need the Lyoko link stay shut without it and open with it.
	[Fact]
	public void LinkGatesItsWindows()
	{
		Desktop.Ready();
		if (SuperscanTowerField3D.instance == null) new GameObject("superscanTowerField3D", typeof(SuperscanTowerField3D));
		ActionsF scan = Desktop.Window(ActionsF.superscan);
		ActionsF.terminal.ClavierCMD("superscan");
		Assert.False(scan.IsOpen());
		Assert.Contains(MSG.GetWord("connexionLyokoNeeded"), Shown);
		ActionsF.connexionLyoko.etatConnexion = true;
		ActionsF.terminal.ClavierCMD("superscan");
		Assert.True(scan.IsOpen());
	}

	// Job 11: lyokoconnect opens the link window; starting the link without energy is refused.
	[Fact]
	public void LinkWithoutEnergyIsRefused()
	{
		Desktop.Ready();
		Camps.jeremie.energyManager.SetValue(0);
		ActionsF link = LinkWindow();
		ActionsF.terminal.ClavierCMD("lyokoconnect");
		Assert.True(link.IsOpen());
		ActionsF.terminal.ClavierCMD("lyokoconnect.on");
		Assert.False(ActionsF.connexionLyoko.etatConnexion);
		Assert.Contains(MSG.GetWord("pasAssezEnergie"), Shown);
	}

	// Job 11: lyokoconnect.on with enough energy books the link's upkeep at once, and the link is established once the seven squares are filled; stopped while they fill, the link gives its upkeep back.
	[Fact]
	public void LinkIsEstablishedWithEnergy()
	{
		Desktop.Ready();
		EnergieFournisseur energy = Camps.jeremie.energyManager;
		energy.SetValue(5000);
		ActionsConnexionLyoko link = LinkWindow();
		// The 3D grid's animator and the window's seven squares, as the scene and the prefab hold them.
		if (link.graph.grille.GetComponent<Animator>() == null) link.graph.grille.AddComponent<Animator>();
		while (link.graph.carreaux.listeAnimsCarreaux.Count < 7)
			link.graph.carreaux.listeAnimsCarreaux.Add(new GameObject("carreau").AddComponent<Animator>());
		try
		{
			ActionsF.terminal.ClavierCMD("lyokoconnect");
			ActionsF.terminal.ClavierCMD("lyokoconnect.on");
			ActionsF.terminal.ClavierCMD("lyokoconnect.off");
			Assert.Equal(5000, energy.tauxACTUEL);
			ActionsF.terminal.ClavierCMD("lyokoconnect.on");
			Assert.Contains(MSG.GetWord("connexionLyoko") + " " + MSG.GetWord("activ"), Shown);
			Assert.Equal(5000 - DepensesEnergy.connexionLyoko.maintien, energy.tauxACTUEL);
			Assert.False(link.etatConnexion);
			Engine.RunSeconds(5f); // seven squares, half a second each
			Assert.True(link.etatConnexion);
			Assert.Contains(MSG.GetWord("connexionLyoko") + " " + MSG.GetWord("terminer"), Shown);
		}
		finally
		{
			link.etatConnexion = false;
			link.Fermer();
		}
	}

	// Job 17: rttp opens the code console set for the return to the past; seconds need it open.
	[Fact]
	public void RttpConfiguresConsoleAndSecondsNeedIt()
	{
		Desktop.Ready();
		ActionsConsoleCode cc = (ActionsConsoleCode)Desktop.Window(ActionsF.consoleCode);
		ActionsF.terminal.ClavierCMD("rttp.30");
		Assert.Contains(GestionnaireProcedures.rvlp.nom, Shown);
		cc.configConsole = ConfigConsoleType.nothing;
		ActionsF.terminal.ClavierCMD("rttp");
		Assert.True(cc.IsOpen());
		Assert.Equal(ConfigConsoleType.rvlp, cc.configConsole);
	}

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
		Supercalculateur was = VarG.scLyoko;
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
			VarG.scLyoko = was;
		}
	}

	// Job 18: a reboot without the energy for it is refused and nothing stops.
	[Fact]
	public void RebootWithoutEnergyIsRefused()
	{
		Desktop.Ready();
		Desktop.Window(ActionsF.reboot);
		Camps.jeremie.energyManager.SetValue(0);
		ActionsF.reboot.SetReuseTime(System.DateTime.MinValue);
		ActionsF.reboot.lancer();
		Assert.False(ActionsF.reboot.IsRunning());
		Assert.Contains(MSG.GetWord("pasAssezEnergie"), Shown);
	}

	// Job 18: cd.reboot with just enough energy: black screen, open windows closed, the lock set for 48 h, windows back one by one, and the reboot window's end finishes it.
	[Fact]
	public void RebootClosesAndReopensTheWindows()
	{
		Desktop.Ready();
		ActionsReboot reboot = (ActionsReboot)Desktop.Window(ActionsF.reboot);
		ActionsLecteurCD cd = (ActionsLecteurCD)Desktop.Window(ActionsF.lecteurCD);
		// The scene's data: the CD reader's background image, the link window with the lab's grid and camera (the reboot cuts the link).
		if (cd.graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>() == null) cd.graph.cdFondAppli.AddComponent<UnityEngine.UI.Image>();
		LinkWindow();
		// The main camera's animator, and Lyoko with one sector whose reboot wave the end relaunches.
		GameScene.Instance.mainCamAnimator = new GameObject("mainCam").AddComponent<Animator>();
		Supercalculateur was = VarG.scLyoko;
		VarG.scLyoko = new GameObject("lyoko").AddComponent<Supercalculateur>();
		Territoire forest = new GameObject("forest").AddComponent<Territoire>();
		forest.rebootWave = new GameObject("wave");
		forest.rebootWave.SetActive(false); // as the sector's creation leaves it
		VarG.scLyoko.listeTerritoires.Add(forest);
		Camps.jeremie.energyManager.SetValue(DepensesEnergy.reboot.maintien);
		reboot.SetReuseTime(System.DateTime.MinValue);
		int reboots = EndGameStats.nbReboots;
		// GameScene.Update calls this every fourth frame once the scene's set-up has ended, which it never does headless.
		Engine.OnFrame += ActionsF.Reboot_reOpenUpdate;
		try
		{
			ActionsF.terminal.ClavierCMD("cd");
			Engine.RunSeconds(1f);
			Assert.True(cd.IsOpen(true));
			ActionsF.terminal.ClavierCMD("cd.reboot");
			Assert.True(reboot.IsRunning());
			Assert.True(VarG.modePauseRebootRVLP);
			Assert.Equal(reboots + 1, EndGameStats.nbReboots);
			Engine.RunSeconds(1.5f); // faded to black
			Assert.False(cd.IsOpen());
			Assert.True(reboot.GetSpanTime_TillNextReuse() > System.TimeSpan.FromHours(47));
			Engine.RunSeconds(4f); // back from black
			Assert.False(VarG.modePauseRebootRVLP);
			Assert.True(reboot.IsOpen());
			Engine.RunSeconds(1f);
			Assert.True(cd.IsOpen());
			reboot.graph.callAnmEndReboot(); // the reboot animation's end event
			Assert.False(reboot.IsOpen());
			DOTween.Kill(reboot.graph.transform, true); // the window's close tween, 999 s as written, played to its end
			Assert.False(reboot.IsRunning());
			Assert.True(forest.rebootWave.activeSelf);
			// A second reboot within the 48 h is refused with a card: the words table's text and the time left.
			ActionsF.terminal.ClavierCMD("cd.reboot");
			Engine.RunSeconds(1f);
			Assert.False(reboot.IsRunning());
			ActionsAnomalie card = ActionsAnomalie.liste.Find(c => c.IsOpen() && c.info == AnomalieInfo.TimeLeft);
			Assert.Equal(MSG.GetWord("programNotCompiledBefore") + " " + card.timeToOverheat, card.graph.descriptionTXT.text);
			Assert.True(card.timeToOverheat > System.TimeSpan.FromHours(47));
			card.CloseFromClock();
		}
		finally
		{
			Engine.OnFrame -= ActionsF.Reboot_reOpenUpdate;
			reboot.RazFrom_Rvlp();
			VarG.modePauseRebootRVLP = false;
			VarG.scLyoko = was;
		}
	}
}
