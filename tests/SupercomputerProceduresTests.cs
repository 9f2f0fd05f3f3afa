using IFSCL;
using System.Collections.Generic;
using UnityEngine.StandIn;
using UnityEngine.UI;
using UnityEngine;
using Xunit;

// Jobs 19-28: the supercomputer's procedures, each reached through the window action or game class the code calls.
public class SupercomputerProceduresTests
{
	static string Shown => ActionsF.terminal.graph.aff.text;

	// A prefab's instance as a scene holds it: the engine wires its null serialized fields.
	static T Wired<T>() where T : Component => Object.Instantiate(new GameObject(typeof(T).Name, typeof(T))).GetComponent<T>();

	// The terminal's output field that MSG writes to; returns it emptied.
	static Text Terminal()
	{
		ActionsF.terminal.graph = Wired<FTerminalPrefab>();
		ActionsF.terminal.graph.aff.text = "";
		return ActionsF.terminal.graph.aff;
	}

	static AudioSource Audio() => new GameObject("audio", typeof(AudioSource)).GetComponent<AudioSource>();

	// Job 19: with no warrior chosen, the DNA repair gauge fills to full over a second.
	[Fact]
	public void DnaBarWithNoWarriorChosenFillsToFull()
	{
		Game.Load("GameScene");
		var bar = Wired<DnaCorrectionBar>();
		bar.jauge.fillAmount = 0f;
		ActionsF.transition.NomLG_choisi = "";
		bar.completeCorrectionBarLoad();
		UnityEngine.StandIn.Engine.RunSeconds(1.2f);
		Assert.Equal(1f, bar.jauge.fillAmount, 3);
	}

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
			DG.Tweening.DOTween.Kill(gen.graph.transform, true); // the close tween (Fenetre.Close), 999 s as written, played to its end: OnCloseFinished
			Assert.False(gen.IsOpen());
			Assert.True(sector.materCodesObtenus);
			Assert.Contains(MSG.GetWord("materCodesObtained"), Shown);
		}
		finally { Engine.OnFrame -= frame; }
	}

	// Job 20: a warrior's arrows reload once; a second request or an unvirtualised warrior is refused with a message.
	[Fact]
	public void ReloadIsRefusedForUnvirtualisedWarriorAndAfterTheFirstReload()
	{
		Game.Load("GameScene");
		Text aff = Terminal();
		var lg = LyokoGuerrier.GetByName("odd") ?? new LyokoGuerrier("odd", 1, "O");
		ActionsF.reloadLw.lg = lg;
		VarG.virtliste.Clear();
		ActionsF.reloadLw.Execution();
		Assert.Contains(MSG.GetWord("pasVirt"), aff.text);
		VarG.virtliste.Add("odd");
		lg.hasReloadedOneTime = true;
		aff.text = "";
		ActionsF.reloadLw.Execution();
		Assert.Contains(MSG.GetWord("uneSeuleRechargeFleches"), aff.text);
		VarG.virtliste.Clear();
	}

	// Job 21: the builder refuses an unknown build name and leaves its queue as it was; a queued sector takes its sea level.
	[Fact]
	public void BuilderRefusesUnknownBuild()
	{
		Game.Load("GameScene");
		Text aff = Terminal();
		VarG.scLyoko = Wired<Supercalculateur>();
		VarG.garageSkid = Wired<GarageSkidState>();
		VarG.carthage = Wired<TerritoireCarthage>();
		ActionsVirtualBuilder b = ActionsF.virtualBuilder;
		b.graph = Wired<FVirtualBuilderPrefab>();
		b.audioSourceFenetre = Audio();
		VirtualBuild.buildsCalled.Clear();
		Assert.False(b.TrySubmitValue("nowhere", VirtualBuildValue.structure));
		Assert.Contains(MSG.GetWord("unknownVirtualBuild"), aff.text);
		Assert.Empty(VirtualBuild.buildsCalled);
		// A queued sector takes its digital sea depth as typed, stored below zero whatever its sign.
		var forest = new GameObject("forest", typeof(Territoire)).GetComponent<Territoire>();
		forest.nom = "forest";
		VarG.scLyoko.listeTerritoires.Add(forest);
		VirtualBuild.buildsCalled.Add(forest);
		Assert.True(b.TrySubmitValue("forest", VirtualBuildValue.seaLevel, "40"));
		Assert.Equal(-40, forest.submittedSeaLevel);
		Assert.True(b.TrySubmitValue("forest", VirtualBuildValue.seaLevel, "-25"));
		Assert.Equal(-25, forest.submittedSeaLevel);
		Assert.False(b.TrySubmitValue("forest", VirtualBuildValue.seaLevel, "deep"));
		Assert.Equal(-25, forest.submittedSeaLevel);
		VirtualBuild.buildsCalled.Clear();
	}

	// Job 21: build, build.carthage, its codes, build.simulate, build.compile, build.exe: the countdown runs out, the build is confirmed and Carthage is built, its energy paid.
	[Fact]
	public void BuilderBuildsCarthageFromItsCodes()
	{
		Desktop.Ready();
		ActionsF.connexionLyoko.etatConnexion = true;
		ActionsVirtualBuilder b = (ActionsVirtualBuilder)Desktop.Window(ActionsF.virtualBuilder);
		ActionsScannerIndiv sim = (ActionsScannerIndiv)Desktop.Window(ActionsF.virtualBuildSimulator);
		foreach (ActionsF w in new ActionsF[] { ActionsF.assemblerStructure, ActionsF.carteVirtuelle, ActionsF.materCodeGenerator })
			Desktop.Window(w);
		// The core's shell, whose prefab links no world (a world is made at run time), with the title bar an earlier opening made.
		ActionsVirtualShell shell = (ActionsVirtualShell)Desktop.Window(ActionsF.virtualShell0);
		shell.graph.linkedVirtualWorld = null;
		shell.upperTitle = new GameObject("title");
		// Lyoko, set up as VarG.OnGameInit sets it up, and its fifth sector as Territoire.Initialisation leaves it.
		Supercalculateur was = VarG.scLyoko;
		Territoire wasCarthage = VarG.carthage;
		TerritoireCarthage wasParam = VarG.carthageParam;
		VarG.scLyoko = new GameObject("lyoko").AddComponent<Supercalculateur>();
		VarG.scLyoko.Initialisation("lyoko", true, "CARTHAGE", "SCIPIO", Continent.europe, true, true);
		TerritoireCarthage carthage = Wired<TerritoireCarthage>();
		carthage.SetNom("carthage");
		carthage.tType = TerritoireType.carthage;
		carthage.isCoreSector = true;
		carthage.superc = VarG.scLyoko;
		VarG.scLyoko.AddTerritoire(carthage);
		carthage.energyProfile = new EnergieNeeder(DepensesEnergy.territoireMain, 0, "");
		carthage.energyAllocation = DepensesEnergy.territoireMain.maintien;
		carthage.GenerateBuildInfo("carthage", VirtualBuildWindow.structureAssembler, 2);
		VarG.carthage = VarG.carthageParam = carthage;
		EnergieFournisseur energy = Camps.jeremie.energyManager;
		energy.SetValue(20000);
		System.Action frame = () => { b.UpdateTimersFast(); b.UpdateTimers(); };
		Engine.OnFrame += frame;
		try
		{
			ActionsF.terminal.ClavierCMD("build");
			Engine.RunSeconds(2f);
			Assert.True(b.IsOpen(true));
			ActionsF.terminal.ClavierCMD("build.carthage");
			ActionsF.terminal.ClavierCMD("carthage.code." + carthage.buildCode);
			ActionsF.terminal.ClavierCMD("carthage.sealevel.400");
			ActionsF.terminal.ClavierCMD("carthage.allocate." + carthage.energyAllocation);
			ActionsF.terminal.ClavierCMD("build.simulate");
			Engine.RunSeconds(2f);
			sim.graph.OnCompleteAnim(); // the simulator's loading animation event
			Assert.True(b.readyToCompile);
			ActionsF.terminal.ClavierCMD("build.compile");
			Assert.True(b.T_countdown.IsRunning());
			Assert.Equal(20000 - DepensesEnergy.build.maintien, energy.tauxACTUEL); // the build's upkeep, handed back at its end
			VarG.fictionalTime = VarG.fictionalTime.AddHours(2); // the build's two hours go by
			Engine.RunSeconds(1f);
			Assert.True(b.waitForFinalConfirm);
			ActionsF.terminal.ClavierCMD("build.exe");
			// Carthage is built (its 45 s dissolve is the sector's own), its energy paid; the core's shell opens on it.
			Assert.Equal(VirtualBuildStatus.inCreation, carthage.GetStatus());
			Assert.Equal(VirtualBuildStatus.inCreation, VarG.scLyoko.GetStatus());
			Assert.Equal(20000 - carthage.energyAllocation, energy.tauxACTUEL);
			Assert.True(shell.IsOpen());
			Assert.Empty(VirtualBuild.buildsCalled);
		}
		finally
		{
			Engine.OnFrame -= frame;
			VarG.scLyoko = was;
			VarG.carthage = wasCarthage;
			VarG.carthageParam = wasParam;
		}
	}

	// Job 22: an overvehicle already driven, or asked for by an unvirtualised warrior, is not materialised.
	[Fact]
	public void OvervehicleRefusedWhenDrivenOrWarriorNotVirtualised()
	{
		Game.Load("GameScene");
		Text aff = Terminal();
		ActionsOvervehicule ov = ActionsF.overbike;
		ov.link = new GameObject("overbike", typeof(OverVehicle)).GetComponent<OverVehicle>();
		ov.nom = "overbike";
		if (LyokoGuerrier.GetByName("odd") == null) new LyokoGuerrier("odd", 1, "O");
		VarG.virtliste.Clear();
		ov.link.utilisateurListe.Add("ulrich");
		ov.Execution("odd");
		Assert.Contains(MSG.GetWord("dejaMater"), aff.text);
		ov.link.utilisateurListe.Clear();
		aff.text = "";
		ov.Execution("odd");
		Assert.Contains(MSG.GetWord("pasMater"), aff.text);
		Assert.Equal(0u, ov.etat);
	}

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
		// The three over vehicles as VarG.OnGameInit makes them, linked to their windows as the game's start does.
		OverVehicle.listeOverv.Clear();
		foreach (string name in new[] { "overwing", "overbike", "overboard" })
		{
			OverVehicle vehicle = new GameObject(name).AddComponent<OverVehicle>();
			vehicle.SetNom(name);
			vehicle.energyProfile = new EnergieNeeder(DepensesEnergy.overvehicule, 0, "");
			OverVehicle.listeOverv.Add(vehicle);
		}
		OverVehicle bike = OverVehicle.listeOverv[1];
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

	// Job 23: the skid's subsystems are accepted only in their order; an unknown one is refused.
	[Fact]
	public void SkidCommandsMustComeInOrder()
	{
		Game.Load("GameScene");
		var names = new[] { "shield", "engine" };
		var values = new List<StringValue>();
		foreach (string n in names)
		{
			var sv = ScriptableObject.CreateInstance<StringValue>();
			sv.name = "nameTranslation_" + n;
			sv.value = n.ToUpper();
			values.Add(sv);
		}
		StringValue.liste = values.ToArray();
		Skidbladnir.skidCommandsOrder = new[] { new SkidCommand("shield", ""), new SkidCommand("engine", "") };
		foreach (SkidCommand c in Skidbladnir.skidCommandsOrder) c.LoadTranslation();
		var skid = new GameObject("skid", typeof(Skidbladnir)).GetComponent<Skidbladnir>();
		Assert.Equal(0, skid.TestAddNewCommand("wings"));
		Assert.Equal(1, skid.TestAddNewCommand("engine"));
		Assert.Equal(2, skid.TestAddNewCommand("SHIELD"));
		Assert.Equal(2, skid.TestAddNewCommand("engine"));
		Assert.True(Skidbladnir.skidCommandsOrder[1].value);
	}

	// Job 23: skid.undock takes the skid out of its garage: the transfer (skid.energyze) is refused until skid.dock docks it again, which opens it.
	[Fact]
	public void UndockedSkidRefusesTheTransferUntilDockedAgain()
	{
		Desktop.Ready();
		ActionsF.connexionLyoko.etatConnexion = true;
		ActionsAnomalie card = (ActionsAnomalie)Desktop.Window(ActionsF.anomalie0);
		foreach (ActionsF w in new ActionsF[] { ActionsF.skidControl, ActionsF.skidEmbarquement }) Desktop.Window(w);
		// The skid materialised with its map object, docked in Carthage's garage as its materialisation leaves it.
		Skidbladnir was = VarG.skidbladnir;
		TerritoireCarthage wasParam = VarG.carthageParam;
		Territoire wasReseau = VarG.reseau;
		TerritoireReseau wasReseauParam = VarG.reseauParam;
		Skidbladnir skid = VarG.skidbladnir = new GameObject("skid").AddComponent<Skidbladnir>();
		VarG.carthageParam = Wired<TerritoireCarthage>();
		typeof(TerritoireCarthage).GetField("garageSkidAnimator", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
			.SetValue(VarG.carthageParam, new GameObject("garageSkid3d", typeof(Animator)).GetComponent<Animator>()); // as Carthage's Initialisation finds it
		GameObject o = new GameObject("skidbladnir", typeof(Pathfinding.AIPathEnhanced));
		new GameObject("blip", typeof(ChuteBlipFX)).transform.SetParent(o.transform);
		LyokoGuide g = o.AddComponent<LyokoGuide>();
		g.VmapObject = Object.Instantiate(new GameObject("skidVmap", typeof(Animator), typeof(SkidbladnirVmap)));
		skid.FinishMater(g);
		try
		{
			ActionsF.terminal.ClavierCMD("skid.undock");
			Assert.False(skid.IsDocked());
			ActionsF.terminal.ClavierCMD("skid.energyze");
			Engine.RunSeconds(1f);
			Assert.False(ActionsF.skidEmbarquement.IsOpen());
			Assert.Equal(MSG.GetWord("skidNeedsToBeDocked"), card.graph.descriptionTXT.text);
			card.CloseFromClock();
			ActionsF.terminal.ClavierCMD("skid.dock");
			Engine.RunSeconds(1f);
			Assert.True(skid.IsKindaDockedToGarage());
			Assert.True(ActionsF.skidEmbarquement.IsOpen());
			// A finished sea dive sends the skid into the network by the hub it takes, two seconds on.
			VarG.reseau = new GameObject("reseau").AddComponent<Territoire>();
			VarG.reseauParam = Wired<TerritoireReseau>();
			SupercalculateurHub hub = new SupercalculateurHub { vmapObject = Object.Instantiate(new GameObject("hub", typeof(Animator), typeof(HubVmap))).GetComponent<HubVmap>() };
			hub.GetTransform_ExitOrigin().position = new Vector3(5f, 6f, 7f);
			skid.takeHubDestination = hub;
			g.rvoController = o.AddComponent<Pathfinding.RVO.EnhancedRvoController>();
			g.lgTransition = LgTransitions.skidCompleteDive;
			skid.CompleteSkidTransition();
			Engine.RunSeconds(3f);
			Assert.Same(VarG.reseau, g.GetTerritoire());
			Assert.Equal(hub.GetTransform_ExitOrigin().position, g.transform.position);
		}
		finally
		{
			ActionsF.skidEmbarquement.CloseFromClock();
			VarG.skidbladnir = was;
			VarG.carthageParam = wasParam;
			VarG.reseau = wasReseau;
			VarG.reseauParam = wasReseauParam;
		}
	}

	// Job 24: a new warrior boards the first navskid that has no driver.
	[Fact]
	public void EmptyNavskidIsTheFirstWithoutDriver()
	{
		Game.Load("GameScene");
		Navskid.listeNavskid.Clear();
		var a = new GameObject("a", typeof(Navskid)).GetComponent<Navskid>();
		var c = new GameObject("c", typeof(Navskid)).GetComponent<Navskid>();
		a.LGRef = LyokoGuerrier.GetByName("odd") ?? new LyokoGuerrier("odd", 1, "O");
		Assert.Same(c, Navskid.GetEmptyNavskid());
		c.LGRef = a.LGRef;
		Assert.Null(Navskid.GetEmptyNavskid());
		Navskid.listeNavskid.Clear();
	}

	// Job 25: the core's shell takes its password in any case; a wrong code scrolls the history.
	[Fact]
	public void CoreShellConnectsOnlyOnThePassword()
	{
		Game.Load("GameScene");
		var shell = new ActionsVirtualShell();
		shell.graph = Wired<FVirtualShellPrefab>();
		shell.audioSourceFenetre = Audio();
		shell.graph.linkedVirtualWorld.core.password = "Scipio";
		shell.graph.inputField.text = "lyoko";
		shell.CallEnter();
		Assert.True(shell.isScrolling);
		Assert.False(shell.isConnected);
		shell.graph.inputField.text = "SCIPIO";
		shell.CallEnter();
		Assert.True(shell.isConnected);
	}

	// Job 25: carthage opens the core's shell, the one the supercomputers' set-up links to Lyoko; sensors.key reaches the sensors' key as the arena's opening does.
	[Fact]
	public void CarthageOpensTheCoreShellAndSensorsKeyReachesTheSensors()
	{
		Desktop.Ready();
		ActionsF.connexionLyoko.etatConnexion = true;
		// The core's shell, whose prefab links no world (a world is made at run time), with the title bar an earlier opening made.
		ActionsVirtualShell shell = (ActionsVirtualShell)Desktop.Window(ActionsF.virtualShell0);
		shell.graph.linkedVirtualWorld = null;
		shell.upperTitle = new GameObject("title");
		ActionsCarthageSensors sensors = (ActionsCarthageSensors)Desktop.Window(ActionsF.carthageSensors);
		sensors.graph.sensorTexts = new[] { new GameObject("sensor").AddComponent<Text>() };
		Camps.jeremie.energyManager.SetValue(5000);
		Supercalculateur was = VarG.scLyoko;
		VarG.scLyoko = new GameObject("lyoko").AddComponent<Supercalculateur>();
		try
		{
			// Lyoko, set up as VarG.OnGameInit sets it up, and built.
			VarG.scLyoko.Initialisation("lyoko", true, "CARTHAGE", "SCIPIO", Continent.europe, true, true);
			VarG.scLyoko.SetStatus(VirtualBuildStatus.created);
			ActionsF.terminal.ClavierCMD("carthage");
			Assert.True(shell.IsOpen());
			Assert.Same(VarG.scLyoko, shell.graph.linkedVirtualWorld);
			// The maze the sensors follow, opened: the arena's opening turns the sensor texts red.
			sensors.SetMazeManager(new GameObject("maze").AddComponent<MazeKeyManager>());
			sensors.mazeManager.statusM = MazeStatus.opened;
			ActionsF.terminal.ClavierCMD("sensors.key");
			Assert.Equal(Color.red, sensors.graph.sensorTexts[0].color);
			Assert.DoesNotContain(MSG.GetWord("commandFalse"), Shown);
		}
		finally { VarG.scLyoko = was; }
	}

	// Job 26: meteors start earlier with difficulty, borrow a minute when seconds run out, and a meteor off target resets at zero.
	[Fact]
	public void MeteorCountdownFollowsDifficultyAndResetsOffTarget()
	{
		Game.Load("GameScene");
		int keep = DifficultyManager.level;
		DifficultyManager.level = 2;
		Meteore.Initialisation();
		DifficultyManager.level = keep;
		Assert.Equal(39 - 3, Meteore.m1.departMinute);
		ActionsF.satPlanif.selectMeteoreID = -1;
		Meteore.m2.comptereboursseconde = 0f;
		Meteore.m2.comptereboursminute = 5f;
		Meteore.m3.comptereboursseconde = 0f;
		Meteore.m3.comptereboursminute = 0f;
		Meteore.UpdateTimersFast();
		Assert.Equal(60f, Meteore.m2.comptereboursseconde);
		Assert.Equal(4f, Meteore.m2.comptereboursminute);
		Assert.Equal(90f, Meteore.m3.comptereboursminute);
		Assert.False(Meteore.m3.ended);
	}

	// Job 26: a power plant overload opens the power network window, whose load rises while the attack lasts; once the tower is deactivated the load drains and the window closes.
	[Fact]
	public void PowerPlantOverloadOpensTheNetworkWindowUntilDrained()
	{
		Desktop.Ready();
		ActionsReseauElec net = (ActionsReseauElec)Desktop.Window(ActionsF.reseauElectrique);
		// A tower of XANA's in a sector, as the scene holds it.
		Tour t = Object.Instantiate(new GameObject("tour", typeof(Tour), typeof(MeshRenderer))).GetComponent<Tour>();
		t.ID_universel = Tour.liste.Count;
		Tour.liste.Add(t);
		t.SetTerritoire(new GameObject("forest", typeof(Territoire)).GetComponent<Territoire>());
		t.energyProfile = new EnergieNeeder(DepensesEnergy.tour, t.ID_universel);
		t.miniCarteT.gameObject.AddComponent<SpriteRenderer>();
		t.miniCarteT.SetTour(t);
		t.status = VirtualBuildStatus.created;
		t.activation = Camp.XANA;
		// GameScene.Update's per-frame call of the network (the scene's own start doesn't finish headless).
		System.Action frame = net.UpdateTimersFast;
		Engine.OnFrame += frame;
		try
		{
			t.CreateReinforceAtk(Camps.xana, TowerTypeAttack.PowerPlantOverload);
			Engine.RunSeconds(1f);
			Assert.True(net.IsOpen(true));
			Engine.RunSeconds(30f);
			Assert.True(net.decompte >= 2f);
			Assert.Equal(string.Format("{0:00}", net.decompte), net.graph.chargeTXT.text);
			t.Desactiver();
			Engine.RunSeconds(11f); // the charge's next tick finds the attack over and starts draining
			Assert.Equal(0f, net.decompte);
			DG.Tweening.DOTween.Kill(net.graph.transform, true); // the close tween (Fenetre.Close), 999 s as written, played to its end
			Assert.False(net.IsOpen());
		}
		finally
		{
			Engine.OnFrame -= frame;
			net.Raz_FromRestart();
			Tour.liste.Remove(t);
			Object.Destroy(t.gameObject);
		}
	}

	// Job 26: crypto.sat with the crypto smasher and the locked satellite control open cracks the code digit by digit, unlocks the control, fades its password overlay out and gives the energy back.
	[Fact]
	public void CryptoSmasherUnlocksTheSatelliteControl()
	{
		Desktop.Ready();
		Meteore.Initialisation();
		ActionsCryptoSmasher crypto = (ActionsCryptoSmasher)Desktop.Window(ActionsF.cryptoSmasher);
		// The crypto smasher's five digit images, as its prefab holds them.
		while (crypto.graph.listeChiffres.Count < 5) crypto.graph.listeChiffres.Add(new GameObject("chiffre").AddComponent<Image>());
		ActionsSatControl sat = (ActionsSatControl)Desktop.Window(ActionsF.satControl);
		Desktop.Window(ActionsF.satPlanif);
		sat.debloquage = false;
		GestionnaireProcedures.cryptosmasher.Stopper(false);
		EnergieFournisseur energy = Camps.jeremie.energyManager;
		energy.SetValue(5000);
		int left = energy.tauxACTUEL;
		// GameScene.Update's per-frame call of the smasher's ticks (the scene's own start doesn't finish headless).
		System.Action frame = crypto.UpdateTimersFast;
		Engine.OnFrame += frame;
		try
		{
			ActionsF.terminal.ClavierCMD("crypto");
			ActionsF.terminal.ClavierCMD("satcontrol");
			Engine.RunSeconds(2f);
			Assert.True(crypto.IsOpen(true));
			Assert.True(sat.IsOpen(true));
			ActionsF.terminal.ClavierCMD("crypto.sat");
			Assert.True(crypto.T_Crypto.IsRunning());
			Assert.Equal(left - DepensesEnergy.cryptoSmasher.maintien, energy.tauxACTUEL);
			Assert.Contains(GestionnaireProcedures.cryptosmasher.nom + " : " + MSG.GetWord("procedure") + " " + MSG.GetWord("init"), Shown);
			Assert.False(sat.debloquage);
			Assert.True(sat.graph.passwordEnsemble.gameObject.activeSelf);
			Engine.RunSeconds(7f); // five digits locked in 51 ticks of a tenth of a second, then the overlay's one-second fade
			Assert.False(crypto.T_Crypto.IsRunning());
			Assert.True(sat.debloquage);
			Assert.False(sat.graph.passwordEnsemble.gameObject.activeSelf); // the password overlay faded out
			Assert.False(GestionnaireProcedures.cryptosmasher.etat);
			Assert.Equal(left, energy.tauxACTUEL);
			Assert.Contains(GestionnaireProcedures.cryptosmasher.nom + " : " + MSG.GetWord("procedure") + " " + MSG.GetWord("terminer"), Shown);
		}
		finally
		{
			Engine.OnFrame -= frame;
			sat.debloquage = false;
			crypto.T_Crypto.Stop();
			GestionnaireProcedures.cryptosmasher.Stopper(false);
		}
	}

	// Job 26: an anomaly card shows its key translated from the table that holds it: skid before the skid exists (a sentence), superscan.inhib with no tower shown (a word).
	[Fact]
	public void AnomalyCardTranslatesItsKeyFromEitherTable()
	{
		Desktop.Ready();
		ActionsAnomalie card = (ActionsAnomalie)Desktop.Window(ActionsF.anomalie0);
		// The skid as VarG.OnGameInit makes it, not materialised, its subsystems' names translated from the game's data.
		Skidbladnir skid = new GameObject("skid").AddComponent<Skidbladnir>();
		SkidCommand[] parts = { skid.mainAxis, skid.shields, skid.stabilizers, skid.propulsors, skid.retroBrakes, skid.torpedos, skid.clamps, skid.digitalKey, skid.sonar, skid.turboHelix };
		StringValue[] keep = StringValue.liste;
		StringValue.liste = System.Array.ConvertAll(parts, p => { var sv = ScriptableObject.CreateInstance<StringValue>(); sv.name = "nameTranslation_" + p.nom; sv.value = p.nom; return sv; });
		foreach (SkidCommand p in parts) p.LoadTranslation();
		Skidbladnir was = VarG.skidbladnir;
		VarG.skidbladnir = skid;
		try
		{
			ActionsF.terminal.ClavierCMD("skid");
			Engine.RunSeconds(1f);
			Assert.True(card.IsOpen());
			Assert.Equal(MSG.GetSentence("skidNotReady"), card.graph.descriptionTXT.text);
			card.CloseFromClock();
			ActionsF.superscan.IDUniv_tour_aff = -1;
			ActionsF.terminal.ClavierCMD("superscan.inhib");
			Engine.RunSeconds(1f);
			Assert.Equal(MSG.GetWord("noTowerSelected"), card.graph.descriptionTXT.text);
			card.CloseFromClock();
		}
		finally { VarG.skidbladnir = was; StringValue.liste = keep; }
	}

	// Job 27: the city map finds an objective by name in any case; an unknown name gives none.
	[Fact]
	public void CityMapFindsObjectiveByNameInAnyCase()
	{
		Game.Load("GameScene");
		RealObjectif.listeObj.Clear();
		var o = new GameObject("factory", typeof(RealObjectif)).GetComponent<RealObjectif>();
		o.nom = "Factory";
		if (!RealObjectif.listeObj.Contains(o)) RealObjectif.listeObj.Add(o);
		Assert.Same(o, CityMapObjects.getDestination("FACTORY"));
		Assert.Null(CityMapObjects.getDestination("hermitage"));
		RealObjectif.listeObj.Clear();
	}

	// Job 28: the CD reader refuses programs before its procedure starts; once started, the same program again deselects to nothing.
	[Fact]
	public void CdReaderNeedsItsProcedureAndSwitchesProgramsOff()
	{
		Game.Load("GameScene");
		Text aff = Terminal();
		ActionsLecteurCD cd = ActionsF.lecteurCD;
		cd.graph = Wired<FLecteurCDPrefab>();
		cd.graph.cdText.text = "";
		cd.programSelected = ProgramsTypes.nothing;
		GestionnaireProcedures.cdprog.etat = false;
		cd.SwitchProgram(ProgramsTypes.hopperchannel);
		Assert.Contains(MSG.GetWord("noinit"), aff.text);
		Assert.Equal(ProgramsTypes.nothing, cd.programSelected);
		GestionnaireProcedures.cdprog.etat = true;
		cd.SwitchProgram(ProgramsTypes.hopperchannel);
		Assert.Equal(ProgramsTypes.hopperchannel, cd.programSelected);
		Assert.Equal(1f, cd.graph.cdTournant.speed);
		cd.SwitchProgram(ProgramsTypes.hopperchannel);
		Assert.Equal(ProgramsTypes.nothing, cd.programSelected);
		Assert.Contains("PROGRAM SWITCH: NULL", cd.graph.cdText.text);
		GestionnaireProcedures.cdprog.etat = false;
	}

	// Job 28: the diary decryption asked from a tower that is not JEREMIE's, while no HOPPER tower is active, is refused.
	[Fact]
	public void DiaryDecryptFromAnotherTowerWithoutHopperTowerIsRefused()
	{
		Game.Load("GameScene");
		Terminal();
		ActionsJournalDecrypt jd = ActionsF.journalDecrypt;
		jd.graph = Wired<FJournalDecryptPrefab>();
		jd.decryptEnded = false;
		Tour held = new GameObject("tour1").AddComponent<Tour>();
		Tour other = new GameObject("tour2").AddComponent<Tour>();
		held.activation = Camp.JEREMIE;
		other.activation = Camp.NEUTRE;
		Tour.liste.Add(held);
		Tour.liste.Add(other);
		try
		{
			Assert.False(jd.TryOpen(other));
		}
		finally { Tour.liste.Remove(held); Tour.liste.Remove(other); }
	}

	// Job 28: cd.files opens Jeremie's files; clicking the "anniv" file opens a picture viewer on it, sized for it, whose loader reaches 100%.
	[Fact]
	public void JeremiesFileOpensInAPictureViewer()
	{
		Desktop.Ready();
		ActionsPictureViewer viewer = (ActionsPictureViewer)Desktop.Window(ActionsF.pictureViewer0);
		ActionsLecteurCD cd = (ActionsLecteurCD)Desktop.Window(ActionsF.lecteurCD);
		ActionsFichiersJeremie files = (ActionsFichiersJeremie)Desktop.Window(ActionsF.fichiersJeremie);
		// The prefabs' content: the viewer's fading groups, the CD reader's background image, the ten file buttons.
		viewer.graph.fileSprite.gameObject.AddComponent<CanvasGroup>();
		viewer.graph.photoEnsemble.AddComponent<CanvasGroup>();
		cd.graph.cdFondAppli.AddComponent<Image>();
		for (int i = 0; i < 10; i++)
		{
			GameObject b = new GameObject("file" + i, typeof(Animator), typeof(Button));
			new GameObject("label", typeof(Text)).transform.SetParent(b.transform);
			files.graph.listeFilesButtons.Add(b.GetComponent<Animator>());
		}
		files.graph.Initialisation(); // as the window's Initialisation runs it on the prefab's buttons
		ActionsF.terminal.ClavierCMD("cd");
		Engine.RunSeconds(1f);
		ActionsF.terminal.ClavierCMD("cd.files");
		Assert.Equal(ProgramsTypes.data, cd.programSelected);
		Engine.RunSeconds(3f);
		Assert.True(files.IsOpen(true));
		Button anniv = files.graph.listeFilesButtons[6].GetComponent<Button>();
		Assert.Equal("ANNIV", anniv.GetComponentInChildren<Text>().text);
		anniv.onClick.Invoke();
		Engine.RunSeconds(4f);
		Assert.True(viewer.IsOpen(true));
		Assert.Equal("sps_jeremieFiles_friends", viewer.fileName);
		Assert.Equal(new Vector2(430f, 340f), viewer.graph.GetComponent<RectTransform>().sizeDelta);
		Assert.Equal("100%", viewer.graph.loaderTxt.text);
		Assert.Equal(1f, viewer.graph.fileSprite.GetComponent<CanvasGroup>().alpha);
	}
}
