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

	/// <summary>A command card's menus as its prefab holds them: six buttons each, which the menu takes in at its Initialisation.</summary>
	static void CardMenus(ActionsComCarte card)
	{
		var menus = new[] { card.graph.menuPrincipal, card.graph.menuSecondaire, card.graph.menuSecondaireD, card.graph.menuCarthage };
		if (menus[0].GetComponentsInChildren<BtnCom>(true).Length > 0) return;
		for (int m = 0; m < menus.Length; m++)
		{
			menus[m].typeM = (TypeMenu)m;
			for (int b = 0; b < 6; b++) new GameObject("btn" + b, typeof(BtnCom)).transform.SetParent(menus[m].transform);
			menus[m].Initialisation(card);
		}
	}

	/// <summary>The transition window (virtualisation and transfer), its content as its prefab holds it: its background's animator and bar, the portrait, nine slots, three scan cameras and gauges.</summary>
	static void TransitionWindow()
	{
		var content = ((ActionsTransition)Desktop.Window(ActionsF.transition)).graph;
		if (content.scanJaugesListe.Count == 0)
		{
			content.virtFond.gameObject.AddComponent<Animator>();
			content.virtFond.barretteVerteSector.AddComponent<Image>();
			content.choiceLG.gameObject.AddComponent<RawImage>();
			for (int i = 0; i < 3; i++)
			{
				content.camListe.Add(new GameObject("cam" + i, typeof(Animator), typeof(Image)));
				content.scanJaugesListe.Add(new GameObject("jauge" + i).AddComponent<Animator>());
			}
		}
		while (content.transfcases.Count < 9)
		{
			TransfCase c = new GameObject("case", typeof(Image)).AddComponent<TransfCase>();
			c.txtC.gameObject.AddComponent<Text>();
			c.transform.SetParent(content.transform);
			content.transfcases.Add(c);
		}
	}

	/// <summary>The scanner room's pods and the scanners window's tiles, with energy to run them; the game's start makes its three scanners from them.</summary>
	static void ScannerRoom()
	{
		Desktop.Window(ActionsF.scanners);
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
		Camps.jeremie.energyManager.SetValue(5000);
		for (int i = 0; i < 3; i++) new Scanner(i);
	}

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
		ScannerRoom();
		EnergieFournisseur energy = Camps.jeremie.energyManager;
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

	// Job 12: odd.devirt then devirt.exe: at the devirtualisation's end (the devirt animation's last event) Odd leaves the devirt list and his scanner and is back on Earth.
	[Fact]
	public void DevirtualisationBringsTheWarriorBackToEarth()
	{
		Desktop.Ready();
		ActionsF.connexionLyoko.etatConnexion = true;
		TransitionWindow();
		// The virtual map and the scene's strategy camera rig, which a guide leaving the map asks whether it follows him.
		GameScene.Instance.strategyCam.gameObject.AddComponent<RtsCamera>();
		Desktop.Window(ActionsF.carteVirtuelle);
		// The scan card's two card faces.
		var card = ((GameObject)Resources.Load("FContentPrefab/FCarteScannPrefab")).GetComponent<FCarteScannPrefab>();
		if (card.carteChoixBase.GetComponent<Image>() == null) { card.carteChoixBase.gameObject.AddComponent<Image>(); card.carteDechargement.gameObject.AddComponent<Image>(); }
		Desktop.Window(ActionsF.carteScannTrans);
		ScannerRoom();
		// The pods' inside spots, on Earth.
		foreach (Scanographe3D pod in GameScene.scanographes3D) pod.inside.worldType = WorldType.factory;
		// The powers that the devirtualisation asks about, as the game's start adds them (VarG.OnGameInit).
		GameObject powers = new GameObject("Components");
		VarG.meduseFonction = powers.AddComponent<MeduseFonctions>();
		VarG.gardienFonction = powers.AddComponent<GardienFonctions>();
		VarG.franzFonction = powers.AddComponent<FranzFonctions>();
		LyokoGuerrier.Initialiser();
		// Odd's figure in the factory and the factory's arrival point, which the scene holds.
		new GameObject("obj_cathedral_arrivee").AddComponent<RealObjectif>();
		VarG.odd.factoryGuide = new GameObject("odd_factory", typeof(Pathfinding.AIPathEnhanced), typeof(Pathfinding.RVO.RVOController)).AddComponent<FactoryGuide>();
		VarG.odd.factoryGuide.lg = VarG.odd;
		VarG.odd.factoryGuide.nom = "odd";
		// Odd virtualised in a sector whose materialisation codes are obtained.
		Territoire forest = new GameObject("forest").AddComponent<Territoire>();
		forest.materCodesObtenus = true;
		LyokoGuide g = new GameObject("odd").AddComponent<LyokoGuide>();
		g.nom = "odd";
		g.SetTerritoire(forest);
		g.supersmokedBy = null; // runtime references the prefab leaves empty (the stand-in fills every field)
		g.nestedIN = null;
		g._currentVehicule = null;
		VarG.odd.SetGuide(g);
		VarG.virtliste.Add("odd");
		try
		{
			ActionsF.terminal.ClavierCMD("link");
			Engine.RunSeconds(2f);
			ActionsF.terminal.ClavierCMD("odd.devirt");
			Assert.Contains("odd", VarG.devirtliste);
			Assert.Same(Scanner.GetScanner(0), Scanner.GetScannerByName("odd"));
			ActionsF.terminal.ClavierCMD("devirt.exe");
			// The devirt animation's last event.
			GameScene.initEnd = true; // as the scene's set-up leaves it (it doesn't finish headless)
			new GameObject("events").AddComponent<AnimationEvents>().endAnimDevirt();
			Assert.DoesNotContain("odd", VarG.devirtliste);
			Assert.Null(Scanner.GetScannerByName("odd"));
			Assert.Equal(WorldType.factory, VarG.odd.worldType);
		}
		finally
		{
			GameScene.initEnd = false;
			VarG.virtliste.Remove("odd");
			VarG.devirtliste.Remove("odd");
			VarG.odd.SetGuide(null);
			VarG.odd.factoryGuide = null;
			Object.Destroy(g.gameObject);
		}
	}

	// Job 12: virt.overbike then virt.exe: at the virtualisation's end (the virt animation's last event) Odd appears where the materialised overbike stands, in its sector, and the virtualisation ends.
	[Fact]
	public void VirtualisationOntoAMaterialisedOvervehicle()
	{
		Desktop.Ready();
		ActionsF.connexionLyoko.etatConnexion = true;
		TransitionWindow();
		ScannerRoom();
		// A built sector; Carthage elsewhere.
		Territoire forest = new GameObject("forest").AddComponent<Territoire>();
		forest.SetNom("forest");
		forest.SetStatus(VirtualBuildStatus.created);
		forest.indispo = false;
		forest.materCodesObtenus = true;
		Territoire.listeAllTerritoires.Add(forest);
		Territoire wasCarthage = VarG.carthage;
		VarG.carthage = new GameObject("carthage").AddComponent<TerritoireCarthage>();
		// Odd's reference data (Resources/DatabaseRef).
		RefLyokoLife.refListe.Clear();
		RefLyokoLife r = ScriptableObject.CreateInstance<RefLyokoLife>();
		r.nom = r.nomTraduit = "odd";
		RefLyokoLife.refListe.Add(r);
		// Odd in a scanner as a scan leaves him, and his figure in the factory.
		VarG.odd.SetInScanAsDebug();
		VarG.odd.factoryGuide = new GameObject("odd_factory", typeof(Pathfinding.AIPathEnhanced), typeof(Pathfinding.RVO.RVOController)).AddComponent<FactoryGuide>();
		VarG.odd.factoryGuide.lg = VarG.odd;
		VarG.odd.factoryGuide.nom = "odd";
		// The overbike, materialised in the sector.
		OverVehicle.listeOverv.Clear();
		OverVehicle bike = new GameObject("overbike").AddComponent<OverVehicle>();
		bike.SetNom("overbike");
		OverVehicle.listeOverv.Add(bike);
		bike.linkedLGuide = new GameObject("overbike_guide").AddComponent<LyokoGuide>();
		bike.linkedLGuide.nom = "overbike";
		bike.linkedLGuide.SetTerritoire(forest);
		bike.linkedLGuide.supersmokedBy = bike.linkedLGuide.nestedIN = bike.linkedLGuide._currentVehicule = null; // runtime references the prefab leaves empty
		bike.SetStatus(VirtualBuildStatus.created);
		// The game option by which a virtualisation may fuse a warrior's DNA at random, off, so no later test meets a fused Odd.
		int dnaFusion = SavedGameOptions.dnaFusion.currentValue;
		SavedGameOptions.dnaFusion.currentValue = 0;
		try
		{
			ActionsF.terminal.ClavierCMD("link");
			Engine.RunSeconds(2f);
			ActionsF.terminal.ClavierCMD("virt.overbike");
			ActionsF.terminal.ClavierCMD("virt.exe");
			GameScene.initEnd = true; // as the scene's set-up leaves it (it doesn't finish headless)
			new GameObject("events").AddComponent<AnimationEvents>().endAnimVirt(); // the virt animation's last event
			Assert.Same(forest, VarG.odd.GetGuide().GetTerritoire());
			Assert.False(ActionsF.transition.virtInProgress);
		}
		finally
		{
			SavedGameOptions.dnaFusion.currentValue = dnaFusion;
			GameScene.initEnd = false;
			if (VarG.odd.GetGuide()) Object.Destroy(VarG.odd.GetGuide().gameObject);
			Object.Destroy(bike.linkedLGuide.gameObject);
			LyokoGuide.RazALL();
			VarG.scannliste.Remove("odd"); VarG.virtliste.Remove("odd"); VarG.odd.SetGuide(null); VarG.odd.factoryGuide = null;
			Territoire.listeAllTerritoires.Remove(forest);
			VarG.carthage = wasCarthage;
			OverVehicle.listeOverv.Remove(bike);
			RefLyokoLife.refListe.Clear();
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
		// The Europe scan ends with no world left there, one left in Asia: it finds nothing.
		var worlds = new List<Supercalculateur>(Supercalculateur.listeSc);
		Supercalculateur.listeSc.Clear();
		try
		{
			Supercalculateur asia = new GameObject("asia").AddComponent<Supercalculateur>();
			asia.continent = Continent.asia;
			Supercalculateur.listeSc.Add(asia);
			VarG.fictionalTime = scan.hiddenTimeReady;
			scan.UpdateTimers(); // GameScene's slow tick
			Assert.False(scan.hyperscanInProgress);
			Assert.Null(scan.lastFoundSc);
			// Run again with a world left in Europe too: that one is found.
			Supercalculateur europe = new GameObject("europe").AddComponent<Supercalculateur>();
			europe.continent = Continent.europe;
			Supercalculateur.listeSc.Add(europe);
			scan.hyperscanInProgress = true;
			scan.UpdateTimers();
			Assert.Same(europe, scan.lastFoundSc);
		}
		finally { Supercalculateur.listeSc.Clear(); Supercalculateur.listeSc.AddRange(worlds); }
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
		// The cards' content as their prefab holds it (CardMenus); the portrait's images.
		CarteGraph portrait = GameScene.CGPrefab;
		if (portrait.GetComponent<Image>() == null) { portrait.gameObject.AddComponent<Image>(); portrait.modificateur.gameObject.AddComponent<Image>(); }
		foreach (ActionsComCarte c in ActionsComCarte.liste) CardMenus((ActionsComCarte)Desktop.Window(c));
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

	// Job 15: two warriors virtualised by virt.exe and two monsters created in their sector meet: the flying one is created at its appearance's end, the others on landing, and a battle starts; a warrior beaten in it is devirtualised back to a scanner.
	[Fact]
	public void WarriorsMeetingMonstersFightAndTheBeatenOneIsDevirtualised()
	{
		Desktop.Ready();
		ActionsF.connexionLyoko.etatConnexion = true;
		// The battle's prefabs that the combat window loads (its scene, arena and camera, and the cards), as the scene holds them: the cards' back, the banners' animators, two card places a side.
		Engine.Prefabs.TryAdd("Autres/CombatScenePrefab", new[] { ((string)null, typeof(CombatScene)) });
		Engine.Prefabs.TryAdd("Autres/BattleZonePrefab", new[] { ((string)null, typeof(BattleZone)) });
		Engine.Prefabs.TryAdd("Autres/PIVOT_CamCombatPrefab", new[] { ((string)null, typeof(PivotCam)) });
		Engine.Prefabs.TryAdd("Autres/CarteGraph", new[] { ((string)null, typeof(RectTransform)), (null, typeof(Image)), (null, typeof(Animator)), (null, typeof(CarteGraph)) });
		CombatScene prefab = ((GameObject)Resources.Load("Autres/CombatScenePrefab")).GetComponent<CombatScene>();
		if (prefab.CartesPosJeremie.Count == 0)
		{
			((GameObject)Resources.Load("Autres/CarteGraph")).GetComponent<CarteGraph>().backFace.AddComponent<Image>();
			foreach (BattleTXT t in new[] { prefab.attackTxt, prefab.generalTxt, prefab.criticTxt }) t.gameObject.AddComponent<Animator>();
			prefab.JeremiePosBig.gameObject.AddComponent<Image>();
			prefab.XanaPosBig.gameObject.AddComponent<Image>();
			// The places are the prefab's own children: objects of this test's scene would be gone in the next game, and its battle windows would not build.
			foreach (List<Transform> places in new[] { prefab.CartesPosJeremie, prefab.CartesPosXana })
				for (int i = 0; i < 2; i++)
				{
					Transform place = new GameObject("place" + i, typeof(Image)).transform;
					place.SetParent(prefab.transform);
					places.Add(place);
				}
		}
		ActionsCombat combat = (ActionsCombat)Desktop.Window(ActionsF.combat0);
		combat.graph.Initialisation(combat, combat.numero); // as the window's Initialisation builds its battle from those prefabs
		// The scene's battle render textures, which its set-up hands to GameScene.
		GameScene.targetTextureBattleCam = new List<RenderTexture> { new RenderTexture(64, 64, 0) };
		GameScene.targetTextureBattleCARDSCam = new List<RenderTexture> { new RenderTexture(64, 64, 0) };
		// The virtual map and the scene's strategy camera rig, which a guide leaving the map asks whether it follows him.
		GameScene.Instance.strategyCam.gameObject.AddComponent<RtsCamera>();
		Desktop.Window(ActionsF.carteVirtuelle);
		ScannerRoom();
		// The transition window, which a virtualisation and a devirtualisation refresh.
		TransitionWindow();
		// The command cards that a battle opens for its warriors, their content as their prefab holds it.
		if (GameScene.CGPrefab.GetComponent<Image>() == null) { GameScene.CGPrefab.gameObject.AddComponent<Image>(); GameScene.CGPrefab.modificateur.gameObject.AddComponent<Image>(); }
		foreach (ActionsComCarte c in ActionsComCarte.liste) CardMenus((ActionsComCarte)Desktop.Window(c));
		// The powers that a meeting asks about, as the game's start adds them (VarG.OnGameInit).
		GameObject powers = new GameObject("Components");
		VarG.meduseFonction = powers.AddComponent<MeduseFonctions>();
		VarG.gardienFonction = powers.AddComponent<GardienFonctions>();
		VarG.franzFonction = powers.AddComponent<FranzFonctions>();
		LyokoGuerrier.Initialiser();
		// The fighters' reference data (Resources/DatabaseRef): the frelion flies.
		RefLyokoLife.refListe.Clear();
		foreach (string n in new[] { "odd", "ulrich", "kankrelat", "frelion" })
		{
			RefLyokoLife r = ScriptableObject.CreateInstance<RefLyokoLife>();
			r.nom = r.nomTraduit = n;
			r.attack = r.defense = 1f;
			r.canFly = n == "frelion";
			RefLyokoLife.refListe.Add(r);
		}
		// A built sector, its sea far below; Carthage, whose maze a creation asks about; a monster appear point.
		Territoire forest = new GameObject("forest").AddComponent<Territoire>();
		forest.SetNom("forest");
		forest.SetStatus(VirtualBuildStatus.created);
		forest.indispo = false; // as its creation leaves it
		forest.materCodesObtenus = true;
		forest.seaPlane.transform.localPosition = Vector3.down * 1000f;
		Territoire.listeAllTerritoires.Add(forest);
		Territoire wasCarthage = VarG.carthage;
		VarG.carthage = new GameObject("carthage").AddComponent<TerritoireCarthage>();
		CarthageAppearPointElement appearPoint = new GameObject("appearPoint").AddComponent<CarthageAppearPointElement>();
		// The guide prefab as it holds them: its fall blip, a child of its own, and no nested guide, vehicle or smoker (the stand-in gave it blank ones).
		LyokoGuide guidePrefab = ((GameObject)Resources.Load("Autres/LyokoGuidePrefab")).GetComponent<LyokoGuide>();
		if (guidePrefab.GetComponentsInChildren<ChuteBlipFX>(true).Length == 0) new GameObject("blip", typeof(Animator), typeof(ChuteBlipFX)).transform.SetParent(guidePrefab.transform);
		foreach (LyokoGuide b in new[] { guidePrefab.nestedIN, guidePrefab._currentVehicule, guidePrefab.supersmokedBy }) if (b) Object.DestroyImmediate(b.gameObject);
		// Odd and Ulrich in the scanners as a scan leaves them, and their figures in the factory.
		foreach (LyokoGuerrier w in new[] { VarG.odd, VarG.ulrich })
		{
			w.SetInScanAsDebug();
			w.factoryGuide = new GameObject(w.nom + "_factory", typeof(Pathfinding.AIPathEnhanced), typeof(Pathfinding.RVO.RVOController)).AddComponent<FactoryGuide>();
			w.factoryGuide.lg = w;
			w.factoryGuide.nom = w.nom;
		}
		var guides = new List<LyokoGuide>();
		// The game option by which a virtualisation may fuse a warrior's DNA at random, off: a fused Odd, beaten, would go to the frontier and not to a scanner.
		int dnaFusion = SavedGameOptions.dnaFusion.currentValue;
		SavedGameOptions.dnaFusion.currentValue = 0;
		// GameScene.Update's per-frame check of the guides, on as the scene's set-up leaves it (it doesn't finish headless).
		System.Action frame = LyokoGuide.VerificationContinuelle;
		Engine.OnFrame += frame;
		LyokoGuide.VerifContinuelleON = true;
		try
		{
			ActionsF.terminal.ClavierCMD("link");
			Engine.RunSeconds(2f);
			ActionsF.terminal.ClavierCMD("virt.forest.0.0");
			ActionsF.terminal.ClavierCMD("virt.exe");
			GameScene.initEnd = true; // as the scene's set-up leaves it (it doesn't finish headless)
			new GameObject("events").AddComponent<AnimationEvents>().endAnimVirt(); // the virt animation's last event
			GameScene.initEnd = false;
			guides.AddRange(new[] { VarG.odd.GetGuide(), VarG.ulrich.GetGuide() });
			foreach (string n in new[] { "kankrelat", "frelion" }) guides.Add(LyokoGuide.Create(n, CRDManager.C(forest, Vector3.zero)));
			// The walkers land side by side while they appear (their landing's event); the frelion never falls.
			foreach (LyokoGuide g in guides.GetRange(0, 3)) g.SendMessage("LandingAvantTGVend", SendMessageOptions.RequireReceiver);
			Engine.RunSeconds(Global.MONSTER_APPEARANCE_DURATION + 0.2f);
			Assert.Equal(VirtualBuildStatus.created, guides[3].status);
			Assert.All(guides, g => Assert.True(g.inBattle));
			CombatScene scene = combat.graph.combatScene;
			Assert.True(scene.combatEnCours);
			// The battle banner's animation events: its end deals the cards.
			scene.generalTxt.gameObject.SendMessage("endAnimAppear", SendMessageOptions.RequireReceiver);
			scene.generalTxt.gameObject.SendMessage("endAnimDisappear", SendMessageOptions.RequireReceiver);
			BattleGuide oddCard = scene.AllBattleGuides.Find(b => b.linkedGuide == guides[0]);
			Assert.NotNull(oddCard);
			// A monster's attack leaves Odd's card with no health; the end of its name banner's animation ends the attack.
			oddCard.PV = 0;
			scene.attackTxt.aff(BattletxtType.attackName, "");
			scene.attackTxt.gameObject.SendMessage("endAnimAppear", SendMessageOptions.RequireReceiver);
			Assert.False(guides[0].inBattle);
			Assert.Contains("odd", VarG.devirtliste);
			Assert.Equal("odd", Scanner.GetScanner(0).id_int);
		}
		finally
		{
			Engine.OnFrame -= frame;
			SavedGameOptions.dnaFusion.currentValue = dnaFusion;
			GameScene.initEnd = false;
			foreach (LyokoGuide g in guides) if (g) Object.Destroy(g.gameObject);
			LyokoGuide.RazALL(); // also turns the per-frame check off
			foreach (LyokoGuerrier w in new[] { VarG.odd, VarG.ulrich }) { VarG.scannliste.Remove(w.nom); VarG.virtliste.Remove(w.nom); w.SetGuide(null); w.factoryGuide = null; }
			Territoire.listeAllTerritoires.Remove(forest);
			VarG.carthage = wasCarthage;
			CarthageAppearPointElement.monsterAppearPoints.Remove(appearPoint);
			VarG.devirtliste.Remove("odd");
			RefLyokoLife.refListe.Clear();
			foreach (ActionsComCarte c in ActionsComCarte.liste) if (c.nom != "") c.CloseFromClock(); // closes at once (Fermer's close tween lasts minutes here)
		}
	}

	// Job 15: a monster holding the drainCore order next to the core, in a built Lyoko, drains the core each period.
	[Fact]
	public void ADrainCoreOrderDrainsTheCore()
	{
		Desktop.Ready();
		Territoire wasCarthage = VarG.carthage;
		TerritoireCarthage wasParam = VarG.carthageParam;
		Supercalculateur wasLyoko = VarG.scLyoko;
		// The Lyoko supercomputer, built, with its core; Carthage in it, built, with the core's place.
		VarG.scLyoko = Object.Instantiate(new GameObject("lyoko", typeof(Supercalculateur))).GetComponent<Supercalculateur>();
		VarG.scLyoko.SetStatus(VirtualBuildStatus.created);
		TerritoireCarthage carthage = Object.Instantiate(new GameObject("carthage", typeof(TerritoireCarthage))).GetComponent<TerritoireCarthage>();
		carthage.superc = VarG.scLyoko;
		carthage.SetStatus(VirtualBuildStatus.created);
		VarG.carthage = VarG.carthageParam = carthage;
		// The kankrelat's reference data (Resources/DatabaseRef), and a kankrelat standing at the core, its order drainCore running.
		RefLyokoLife.refListe.Clear();
		RefLyokoLife r = ScriptableObject.CreateInstance<RefLyokoLife>();
		r.nom = r.nomTraduit = "kankrelat";
		RefLyokoLife.refListe.Add(r);
		LyokoGuide g = Object.Instantiate((GameObject)Resources.Load("Autres/LyokoGuidePrefab")).GetComponent<LyokoGuide>();
		foreach (LyokoGuide b in new[] { g.nestedIN, g._currentVehicule, g.supersmokedBy }) if (b) Object.DestroyImmediate(b.gameObject);
		g.nom = "kankrelat";
		g.SetTerritoire(carthage);
		g.status = VirtualBuildStatus.created;
		g.transform.position = carthage.core.transform.position;
		g.savedOrderType = Order.drainCore;
		g.T_DrainCore.Start();
		float shield = VarG.scLyoko.core.shield0_Hp;
		try
		{
			for (int i = 0; i < 120; i++) { g.UpdateTimer(); Engine.Step(); }
			Assert.True(VarG.scLyoko.core.shield0_Hp < shield);
		}
		finally
		{
			Object.Destroy(g.gameObject);
			VarG.carthage = wasCarthage;
			VarG.carthageParam = wasParam;
			VarG.scLyoko = wasLyoko;
			RefLyokoLife.refListe.Clear();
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

	/// <summary>The scene's tower, owned by XANA: in a sector, with its energy profile and its minimap marker.</summary>
	static Tour XanaTower()
	{
		Tour t = Object.Instantiate(new GameObject("tour", typeof(Tour), typeof(MeshRenderer))).GetComponent<Tour>();
		t.ID_universel = Tour.liste.Count;
		Tour.liste.Add(t);
		t.SetTerritoire(new GameObject("forest", typeof(Territoire)).GetComponent<Territoire>());
		t.energyProfile = new EnergieNeeder(DepensesEnergy.tour, t.ID_universel);
		t.miniCarteT.gameObject.AddComponent<SpriteRenderer>();
		t.miniCarteT.SetTour(t);
		t.noVirtZone.gameObject.SetActive(false); // as NoVirtZone.CreateNew leaves it
		t.status = VirtualBuildStatus.created;
		t.activation = Camp.XANA;
		return t;
	}

	// Job 16: a tower hit down to zero goes neutral and regenerates; taken again and hit down to zero while it still regenerates, it goes neutral again.
	[Fact]
	public void ATowerHitToZeroGoesNeutralEvenWhileItRegenerates()
	{
		Desktop.Ready();
		Tour t = XanaTower();
		try
		{
			t.Damage(999f);
			Assert.Equal(Camp.NEUTRE, t.activation);
			Assert.True(t.isRegenerating);
			t.hp = 10f; // partly refilled
			t.Damage(1f);
			Assert.True(t.isRegenerating);
			t.activation = Camp.XANA;
			t.Damage(999f);
			Assert.Equal(Camp.NEUTRE, t.activation);
		}
		finally
		{
			Tour.liste.Remove(t);
			Object.Destroy(t.gameObject);
		}
	}

	// Job 16: with Aelita virtualised inside a XANA tower, Jeremie's deactivation takes the tower from XANA and leaves it neutral.
	[Fact]
	public void AelitaInsideDeactivatesAXanaTower()
	{
		Desktop.Ready();
		Tour t = XanaTower();
		int id = t.ID_universel;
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
