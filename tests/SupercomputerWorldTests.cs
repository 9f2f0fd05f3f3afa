using IFSCL;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.StandIn;
using UnityEngine.UI;
using UnityEngine;
using Xunit;

// Jobs 12-16: scans and virtualisation, towers, the virtual map, combat, territories.
public class SupercomputerWorldTests
{
	static string Shown => ActionsF.terminal.graph.aff.text;

	// Job 12: diffvirt.N is refused while the delayed virtualisation is not initialised, and no timer starts.
	[Fact]
	public void DiffVirtTimerNeedsTheProcedure()
	{
		Desktop.Ready();
		GestionnaireProcedures.diffvirt.Stopper(false);
		ActionsF.terminal.ClavierCMD("diffvirt.30");
		Assert.Contains(GestionnaireProcedures.diffvirt.nom + " : " + MSG.GetWord("procedure") + " " + MSG.GetWord("noinit"), Shown);
		Assert.False(DiffVirtManager.T_diffVirt.IsRunning());
	}

	// Job 12: scanners.1 and scanners.off take scanner 1 off the mains and give its upkeep back; scanners.on plugs it in and pays it again.
	[Fact]
	public void ScannerIsUnpluggedAndPluggedByCommand()
	{
		Desktop.Ready();
		Desktop.Window(ActionsF.scanners);
		EnergieFournisseur energy = Camps.jeremie.energyManager;
		// The scanner room's pods and the window's scanner tiles; the game's start makes its three scanners from them.
		Scanner.liste.Clear();
		GameScene.scanographes3D = new List<Scanographe3D>();
		for (int i = 0; i < 3; i++)
		{
			Scanographe3D pod = new GameObject("scanographe" + i).AddComponent<Scanographe3D>();
			pod.commandBox.gameObject.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Standard"));
			GameScene.scanographes3D.Add(pod);
			if (ActionsF.scanners.graph.scannersListe.Count < 3)
				ActionsF.scanners.graph.scannersListe.Add(new GameObject("scanner" + i).AddComponent<ScannerObject>());
		}
		energy.SetValue(5000);
		for (int i = 0; i < 3; i++) new Scanner(i);
		Scanner s = Scanner.GetScanner(0);
		Assert.True(s.branchement);
		int left = energy.tauxACTUEL;
		ActionsF.terminal.ClavierCMD("scanners");
		ActionsF.terminal.ClavierCMD("scanners.1");
		ActionsF.terminal.ClavierCMD("scanners.off");
		Assert.False(s.branchement);
		Assert.Equal(left + DepensesEnergy.scanner.maintien, energy.tauxACTUEL);
		Assert.Contains(MSG.GetWord("depowerScanner"), Shown);
		ActionsF.terminal.ClavierCMD("scanners.on");
		Assert.True(s.branchement);
		Assert.Equal(left, energy.tauxACTUEL);
		Assert.Contains(MSG.GetWord("powerScanner"), Shown);
	}

	// Job 12: with the delayed virtualisation initialised, diffvirt.N outside 10-180 is refused, diffvirt.90 sets the countdown and diffvirt.exe starts it.
	[Fact]
	public void DiffVirtCountdownStarts()
	{
		Desktop.Ready();
		// The transition window's countdown, which the game's start hands to DiffVirtManager, and the window's sound.
		FTransitionPrefab content = ((GameObject)Object.Instantiate(Resources.Load("FContentPrefab/FTransitionPrefab"))).GetComponent<FTransitionPrefab>();
		DiffVirtManager.Initialisation(content);
		ActionsF.transition.audioSourceFenetre = content.gameObject.AddComponent<AudioSource>();
		DiffVirtManager.T_diffVirt.Stop();
		GestionnaireProcedures.diffvirt.Initialiser();
		try
		{
			ActionsF.terminal.ClavierCMD("diffvirt.5");
			Assert.Contains(MSG.GetWord("countdownDiffVirtImpo") + " 10 & 180", Shown);
			ActionsF.terminal.ClavierCMD("diffvirt.90");
			Assert.Equal("01:30:00:00", content.CRB.timerField.text);
			ActionsF.terminal.ClavierCMD("diffvirt.exe");
			Assert.True(DiffVirtManager.T_diffVirt.IsRunning());
		}
		finally
		{
			DiffVirtManager.T_diffVirt.Stop();
			GestionnaireProcedures.diffvirt.Stopper(false);
		}
	}

	// Job 13: hyperscan.continent is refused while the hyperscan window is shut; with the window open the scan runs on its upkeep, which closing gives back.
	[Fact]
	public void HyperscanNeedsItsWindowAndBooksItsUpkeep()
	{
		Desktop.Ready();
		ActionsHyperscan scan = (ActionsHyperscan)Desktop.Window(ActionsF.hyperscan);
		ActionsF.terminal.ClavierCMD("hyperscan.europe");
		Assert.Contains(GestionnaireProcedures.StringPasDispo(), Shown);
		// The prefab's line that the window clones for its country targets; the scene's 3D globe.
		if (scan.graph.targetLinePrefab.GetComponent<UnityEngine.UI.Extensions.UILineRenderer>() == null)
			scan.graph.targetLinePrefab.AddComponent<UnityEngine.UI.Extensions.UILineRenderer>();
		if (Hyperscan3D.Instance == null)
			new GameObject("hyperscan3D", typeof(Hyperscan3D)).GetComponent<Hyperscan3D>().animator = new GameObject("globe", typeof(Animator)).GetComponent<Animator>();
		EnergieFournisseur energy = Camps.jeremie.energyManager;
		energy.SetValue(5000);
		ActionsF.connexionLyoko.etatConnexion = true;
		ActionsF.terminal.ClavierCMD("hyperscan");
		Engine.RunSeconds(2f);
		ActionsF.terminal.ClavierCMD("hyperscan.europe");
		Assert.True(scan.hyperscanInProgress);
		Assert.Equal(5000 - DepensesEnergy.hyperscan.maintien, energy.tauxACTUEL);
		scan.Fermer();
		Assert.Equal(5000, energy.tauxACTUEL);
		scan.CloseFromClock(); // ends the close at once
	}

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
		Supercalculateur was = VarG.scLyoko;
		VarG.scLyoko = new GameObject("lyoko").AddComponent<Supercalculateur>();
		Territoire forest = new GameObject("forest").AddComponent<Territoire>();
		forest.nom = "forest";
		forest.sectorID = 3;
		forest.tType = TerritoireType.surface;
		forest.superc = VarG.scLyoko;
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
		finally { Tour.liste.Clear(); VarG.scLyoko = was; }
	}

	// Job 14: vmap with a place no sector or Carthage knows is refused and the map stays shut.
	[Fact]
	public void VmapToAnUnknownPlaceIsRefused()
	{
		Desktop.Ready();
		ActionsF.terminal.ClavierCMD("vmap.nowhere.1");
		Assert.Contains(MSG.GetWord("erreurCoord"), Shown);
		Assert.False(ActionsF.carteVirtuelle.IsOpen());
		Desktop.Window(ActionsF.carteVirtuelle);
		ActionsF.carteVirtuelle.skidMode = false;
		ActionsF.terminal.ClavierCMD("vmap.mode.skid");
		Assert.True(ActionsF.carteVirtuelle.skidMode);
		Assert.Contains(MSG.GetWord("vmapToSkid"), Shown);
	}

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

	// Job 15: no command card opens for a warrior who is not virtualised.
	[Fact]
	public void ComCardNeedsAVirtualisedWarrior()
	{
		Desktop.Ready();
		ActionsF.connexionLyoko.etatConnexion = true;
		VarG.virtliste.Remove("odd");
		ActionsComCarte.OpenFor("odd");
		Assert.Equal(999, ActionsComCarte.Identifier("odd"));
		Assert.DoesNotContain(ActionsComCarte.liste, cc => cc.IsOpen());
	}

	// Job 15: a command card opens for a virtualised warrior waiting on a DNA repair; its Actions then Cancel buttons reach the warrior.
	[Fact]
	public void ComCardOpensForAVirtualisedWarriorAndItsCancelReachesHim()
	{
		Desktop.Ready();
		ActionsF.connexionLyoko.etatConnexion = true;
		// The card's prefab as the scene holds it: menus with a canvas group, a filled image and their buttons; the portrait's images.
		var content = ((GameObject)Resources.Load("FContentPrefab/FComCartePrefab")).GetComponent<FComCartePrefab>();
		if (content.symbole.GetComponent<Animator>() == null)
		{
			var menus = new[] { content.menuPrincipal, content.menuSecondaire, content.menuSecondaireD, content.menuCarthage };
			for (int m = 0; m < menus.Length; m++)
			{
				menus[m].typeM = (TypeMenu)m;
				menus[m].gameObject.AddComponent<CanvasGroup>();
				menus[m].gameObject.AddComponent<Image>();
				for (int b = 0; b < 6; b++) new GameObject("btn" + b, typeof(BtnCom)).transform.SetParent(menus[m].transform);
			}
			content.symbole.AddComponent<Animator>();
			content.symbole.AddComponent<Image>();
		}
		CarteGraph portrait = GameScene.CGPrefab;
		if (portrait.GetComponent<Image>() == null) { portrait.gameObject.AddComponent<Image>(); portrait.modificateur.gameObject.AddComponent<Image>(); }
		foreach (ActionsComCarte c in ActionsComCarte.liste) Desktop.Window(c);
		// Odd virtualised (his guide on the map), ready to repair his DNA and waiting for a partner.
		LyokoGuerrier odd = VarG.odd;
		LyokoGuide guide = new GameObject("odd").AddComponent<LyokoGuide>();
		guide.nom = "odd";
		guide.lgType = LgTypes.LyokoGuerrier;
		guide.currentPod = null; // a runtime reference the prefab leaves empty (the stand-in fills every field)
		LyokoGuide.liste.Add(guide);
		odd.SetGuide(guide);
		VarG.virtliste.Add("odd");
		odd.dna_repairReady = true;
		ActionsComCarte card = null;
		try
		{
			ActionsComCarte.OpenFor("odd");
			UnityEngine.StandIn.Engine.RunSeconds(2f);
			card = ActionsComCarte.GetCCByID(ActionsComCarte.Identifier("odd"));
			Assert.True(card.IsOpen());
			Assert.Same(guide, card.guideCible);
			Assert.Equal(MSG.GetWord("blocWaitForOtherLG_DNA"), card.graph.blocTXT.text);
			System.Array.Find(card.graph.menuPrincipal.GetBtnArray(), b => b.buttonAction == TypeButtonAction.actions).Btn();
			UnityEngine.StandIn.Engine.RunSeconds(1f);
			BtnCom cancel = card.graph.menuSecondaire.GetBtnArray()[0];
			Assert.Equal(TypeButtonAction.DNA_CancelOperation, cancel.buttonAction);
			cancel.Btn();
			Assert.False(odd.dna_repairReady);
		}
		finally
		{
			if (card != null) card.CloseFromClock(); // closes at once (Fermer's close tween lasts minutes here)
			Object.Destroy(guide.gameObject);
			odd.dna_repairReady = false;
			VarG.virtliste.Remove("odd");
			LyokoGuide.liste.Remove(guide);
			odd.SetGuide(null);
		}
	}

	// Job 16: Jeremie can't deactivate a XANA tower while Aelita is not virtualised, nor a tower that is KO.
	[Fact]
	public void DeactivatingATowerFollowsItsState()
	{
		Desktop.Ready();
		Tour t = new GameObject("tour").AddComponent<Tour>();
		int id = Tour.liste.Count;
		Tour.liste.Add(t);
		try
		{
			t.status = VirtualBuildStatus.created;
			t.activation = Camp.XANA;
			Camps.jeremie.DesactiverTour(id);
			Assert.Contains(MSG.GetWord("desacti_G_AelitaSeuleVirt"), Shown);
			t.hp = 0f;
			Camps.jeremie.DesactiverTour(id);
			Assert.Contains(MSG.GetWord("indispo") + " : " + MSG.GetWord("desacti_ToutOpti"), Shown);
		}
		finally { Tour.liste.Remove(t); }
	}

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
