using System;
using IFSCL;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

// Jobs 29-37: Earth (exploration, repairs, phone, inventory, time) and guidance and story.
public class EarthAndStoryTests
{
	// The scene's objects the code reads: a component on a fresh object, its fields wired blank.
	static T Make<T>() where T : Component => new GameObject(typeof(T).Name).AddComponent<T>();

	static InventoryItem Item(string nom)
	{
		var item = ScriptableObject.CreateInstance<InventoryItem>();
		item.nom = nom;
		return item;
	}

	static MissionObjective Objective(string sheet)
	{
		var mo = ScriptableObject.CreateInstance<MissionObjective>();
		mo.sheetName = sheet;
		mo.OnFullfill_NewObjectives = new MissionObjective[0];
		mo.OnFullfill_CineEvents = new CineEvent[0];
		return mo;
	}

	static void GameWithTerminal()
	{
		Game.Load("GameScene");
		ActionsF.terminal.graph = Make<FTerminalPrefab>();
		InventoryManager.RAZ();
		MissionObjective.currentGameListe.Clear();
	}

	// Job 29: the player's click (the Interact button, cursor locked) opens the object under the pointer, a second click closes it; a click elsewhere does nothing.
	[Fact]
	public void ClickOnHoveredElementTogglesItOpenAndClosed()
	{
		GameWithTerminal();
		Make<RealPlayerParameters>();
		RealWorldCanvas.instance = Make<RealWorldCanvas>();
		FiltresSystem.instance._loadingScreenRoom.SetActive(false);
		Cursor.lockState = CursorLockMode.Locked;
		var door = Make<InteractiveElement>();
		door.gameObject.AddComponent<Animator>();
		door.hasSwitchAction = true;
		door.itemRef = null;
		InteractiveElement.lastHoveredObject = null;
		Engine.PressKey(KeyCode.Mouse0);
		Engine.RunSeconds(0.1f);
		Assert.False(door.isOpen);
		InteractiveElement.lastHoveredObject = door.gameObject;
		Engine.PressKey(KeyCode.Mouse0);
		Engine.RunSeconds(0.1f);
		Assert.True(door.isOpen);
		Engine.PressKey(KeyCode.Mouse0);
		Engine.RunSeconds(0.1f);
		Assert.False(door.isOpen);
		Cursor.lockState = CursorLockMode.None;
		RealWorldCanvas.instance = null;
	}

	// Job 30: a repair uses up the parts from the inventory and completes the objective tied to it; without the parts nothing is repaired.
	[Fact]
	public void RepairNeedsThePartsAndConsumesThem()
	{
		GameWithTerminal();
		Make<BubbleThoughtManager>();
		Engine.Step();
		var fuse = Item("fuse");
		var box = Item("box");
		box.itemsToRepair = new[] { fuse };
		InventoryItem.liste = new[] { fuse, box };
		var fix = Objective("fixBox");
		MissionObjective.AddNewMission(fix);
		var el = Make<InteractiveElement>();
		el.itemRef = box;
		el.completeObjectiveOnRepair = new[] { fix };
		el.DamageInstance();

		el.TryRepair();
		Assert.True(el.instanceIsDamaged);

		InventoryManager.AddItem("fuse");
		el.TryRepair();
		Assert.False(el.instanceIsDamaged);
		Assert.False(InventoryManager.IsItemPossessed(fuse));
		Assert.True(fix.completed);
	}

	// Job 30: elevator.scanners takes the car, with the player inside, from the lab (where a reset leaves it) down to the scanners, where its door opens on them; elevator.lab brings it back up.
	[Fact]
	public void ElevatorCommandMovesTheCarBetweenFloors()
	{
		Desktop.Ready();
		var player = RealPlayerParameters.instance;
		// The scene's factory with what its layout holds: a door on each of the four floors, the car's floor heights and the shaft's bottom.
		var stage = RealWorldStage.instance;
		var car = stage.elevator3D;
		Assert.Same(Elevator3D.Instance, car);
		car.elevatorHeights.Clear();
		stage.factoryDoorsList.Clear();
		for (int i = 0; i < 5; i++)
		{
			var height = new GameObject("height" + i).transform;
			height.localPosition = new Vector3(0f, -10f * i, 0f);
			car.elevatorHeights.Add(height);
			if (i == 4) break;
			var door = new GameObject("doors" + i);
			door.SetActive(false);
			new GameObject("PortesPivot MC", typeof(Animator)).transform.SetParent(door.transform);
			new GameObject("PortesPivot S", typeof(Animator)).transform.SetParent(door.transform);
			stage.factoryDoorsList.Add(door.AddComponent<FactoryDoorController>());
			door.SetActive(true);
		}
		// The window's map of the shaft, with its four doors.
		var map = ActionsF.elevator.graph3D;
		map.doors2D.Clear();
		for (int i = 0; i < 4; i++) map.doors2D.Add(Make<Animator>());
		car.Initialiser(); // as the loading screen's click sets the factory up (RealWorldStage.Initialisation)
		GameScene.initEnd = true; // as the scene's set-up leaves it
		Desktop.Window(ActionsF.elevator);
		ActionsF.terminal.ClavierCMD("elevator");
		Assert.True(ActionsF.elevator.IsOpen());
		Assert.Equal(1, car.positionIndex);
		player.gameObject.SendMessage("OnTriggerEnter", new GameObject("insideElevatorTrigger", typeof(BoxCollider)).GetComponent<Collider>(), SendMessageOptions.RequireReceiver);
		ActionsF.terminal.ClavierCMD("elevator.scanners");
		Engine.RunSeconds(1f);
		Assert.True(car.isMoving);
		Engine.RunSeconds(10f);
		Assert.False(car.isMoving);
		Assert.Equal(2, car.positionIndex);
		Assert.Equal(OpenCloseStatus.Opening, car.dc.currentStatus);
		Assert.Equal(LocationProperty.scanners, player.GetCurrentLocation());
		car.OnOpenDoorEnded(false); // the animation events at the end of the door's opening, then of its closing
		Assert.Equal(OpenCloseStatus.Open, car.dc.currentStatus);
		ActionsF.terminal.ClavierCMD("elevator.lab");
		Engine.RunSeconds(5f);
		Assert.Equal(OpenCloseStatus.Closing, car.dc.currentStatus);
		car.OnCloseDoorEnded(false);
		Engine.RunSeconds(10f);
		Assert.False(car.isMoving);
		Assert.Equal(1, car.positionIndex);
		Assert.Equal("-1", ActionsF.elevator.graph.levelNum.text);
		GameScene.initEnd = false;
	}

	// Job 31: the keypad writes the number with its dashes and the erase key takes the dash back with the digit.
	[Fact]
	public void KeypadFormatsTheNumberAndEraseRemovesDigitWithDash()
	{
		GameWithTerminal();
		var phone = ActionsF.telephone;
		phone.graph = Make<FTelephonePrefab>();
		phone.audioSourceFenetre = Make<AudioSource>();
		VarG.telephoneindic = "";
		foreach (int d in new[] { 0, 6, 1, 2 }) phone.Telephone_boutonNum(d);
		Assert.Equal("06-12-", phone.graph.txtnumero.text);
		phone.Telephone_boutonNum(13);
		Assert.Equal("06-1", phone.graph.txtnumero.text);
		phone.Telephone_boutonNum(13);
		Assert.Equal("06-", phone.graph.txtnumero.text);
	}

	// Job 31: phone.odd keys Odd's number and dials it, whether the phone was shut (the command opens it) or already open.
	[Fact]
	public void PhoneCommandDialsTheWarriorShutOrOpen()
	{
		Desktop.Ready();
		var odd = LyokoGuerrier.GetByName("odd") ?? new LyokoGuerrier("odd", 1, "O");
		WorldType world = odd.worldType;
		odd.worldType = WorldType.city; // on Earth, where he can take a call
		var phone = (ActionsTelephone)Desktop.Window(ActionsF.telephone);
		// The phone's own frame: the parts its window skins with the phone's sprites.
		var frame = phone.fGameObject.GetComponent<Fenetre>();
		foreach (var part in new[] { frame.barreh, frame.barreb, frame.cbd, frame.cbg, frame.chg, frame.chd }) part.AddComponent<Image>();
		for (int key = 0; key < 10; key++) phone.graph.buttonList.Add(new GameObject("key" + key, typeof(Button))); // the keypad's digit keys
		System.Action dialler = phone.UpdateTimersFast; // GameScene.Update's per-frame call of the dialler
		Engine.OnFrame += dialler;
		try
		{
			foreach (bool shut in new[] { true, false })
			{
				Assert.Equal(shut, !phone.IsOpen());
				ActionsF.terminal.ClavierCMD("phone.odd");
				Engine.RunSeconds(3f);
				Assert.True(phone.IsOpen(true));
				Assert.Equal(string.Format("{0:00-00-00-00-00}", odd.telephoneNumInt), phone.graph.txtnumero.text);
				Assert.Same(odd, phone.appelLG);
			}
		}
		finally { Engine.OnFrame -= dialler; odd.worldType = world; }
	}

	// Job 32: an item is held once unless asked otherwise; removing all copies empties it; unknown names change nothing.
	[Fact]
	public void InventoryKeepsOneCopyUnlessAskedAndRemovesAll()
	{
		GameWithTerminal();
		InventoryItem.liste = new[] { Item("codeBook"), Item("glasses") };
		InventoryManager.AddItem("codeBook");
		InventoryManager.AddItem("codeBook");
		Assert.Equal(1, InventoryManager.GetItemPossessedCount());
		InventoryManager.AddItem("codeBook", false);
		InventoryManager.AddItem("nothingCalledThis");
		Assert.Equal(2, InventoryManager.GetItemPossessedCount());
		InventoryManager.RemoveItem("codeBook", true);
		Assert.Equal(0, InventoryManager.GetItemPossessedCount());
		Assert.Equal("item not found", InventoryManager.GetItemDescrFromID(0));
	}

	// Job 33: the clock's alarm goes to the next day when its hour has passed, and is held at 23:59 past midnight; it turns red at its time and stays red for that minute.
	[Fact]
	public void AlarmRollsToNextDayAndIsCappedBeforeMidnight()
	{
		GameWithTerminal();
		var clock = ActionsF.horloge;
		clock.graph = Make<FHorlogePrefab>();
		clock.audioSourceFenetre = Make<AudioSource>();
		VarG.fictionalTime = new DateTime(2003, 5, 10, 12, 0, 0);
		clock.SetAlarmTime(8, 75);
		Assert.Equal(new DateTime(2003, 5, 11, 8, 59, 0), clock.graph.alarmTime);
		Assert.True(clock.graph.alarmEnabled);
		clock.SetAlarmTime(30, 0);
		Assert.Equal(new DateTime(2003, 5, 10, 23, 59, 0), clock.graph.alarmTime);
		Assert.Contains("23:59", ActionsF.terminal.graph.aff.text);
		clock.SetAlarmTime(12, 30);
		Func<bool> red = () => clock.graph.alarmTimeAnimator.GetCurrentAnimatorStateInfo(0).IsName("crbTXT_end");
		foreach (var (minute, isRed) in new[] { (18, false), (30, true), (30, true), (31, false) })
		{
			VarG.fictionalTime = new DateTime(2003, 5, 10, 12, minute, 0);
			Engine.Step();
			Assert.Equal(isRed, red());
		}
		clock.DisableAlarm(false);
		Assert.False(clock.graph.alarmEnabled);
	}

	// Job 34: completing an objective adds the ones it unlocks; the latest open objective follows; a goal returns to "survive" on restart.
	[Fact]
	public void CompletingAnObjectiveOpensTheNextAndGoalsResetToSurvive()
	{
		GameWithTerminal();
		var find = Objective("findGlasses");
		var go = Objective("goToFactory");
		find.OnFullfill_NewObjectives = new[] { go };
		MissionObjective.liste = new[] { find, go };
		var survive = ScriptableObject.CreateInstance<MissionGoal>();
		survive.sheetName = "survive";
		var secrets = ScriptableObject.CreateInstance<MissionGoal>();
		secrets.sheetName = "secrets";
		MissionGoal.liste = new[] { secrets, survive };

		MissionObjective.AddNewMission("findGlasses");
		Assert.Same(find, MissionObjective.GetLatestUncompletedObjective());
		find.Complete();
		Assert.True(go.IsAddedToCurrentGame());
		Assert.Same(go, MissionObjective.GetLatestUncompletedObjective());

		MissionGoal.SetNewGoal("secrets");
		Assert.True(secrets.IsSettedInCurrentGame());
		MissionGoal.Raz_FromRestart();
		Assert.Same(survive, MissionGoal.currentGoal);
		MissionObjective.Raz_FromRestart();
		Assert.False(find.completed);
		Assert.Empty(MissionObjective.currentGameListe);
	}

	// Job 35: in the manual, the command list is read from the command table, and F2 goes back to the categories.
	[Fact]
	public void ManualShowsCommandListAndF2GoesBackToCategories()
	{
		GameWithTerminal();
		SceneManager.LoadScene("ReadmeScene", LoadSceneMode.Additive);
		Engine.RunSeconds(0.2f);
		var holder = new GameObject("readme");
		holder.SetActive(false);
		var readme = holder.AddComponent<ReadmeOverlay>();
		foreach (var b in new[] { readme.bugReportBtn, readme.tutoBtn, readme.manualBtn })
			new GameObject("t").AddComponent<Text>().transform.SetParent(b.transform);
		readme.categories = new GameObject("categories");
		holder.SetActive(true);
		Assert.Same(readme, ReadmeOverlay.Instance);

		readme.SelectCategory(ReadmeCat.cmdList);
		Assert.True(readme.content.activeSelf);
		Assert.False(readme.categories.activeSelf);
		Assert.Contains("\n \n", readme.contentTXT.text);

		SavedSettingsOptions.tutoOnBoarding_CompletedOnce.currentValue = 1; // onboarding done: its panels are prefabs
		Action check = ReadmeOverlay.InputChecking;
		Engine.OnFrame += check;
		Engine.PressKey(KeyCode.F2);
		Engine.RunSeconds(0.1f);
		Engine.OnFrame -= check;
		Assert.False(readme.content.activeSelf);
		Assert.True(readme.categories.activeSelf);
		Assert.Null(readme.currentCategory);
		ReadmeOverlay.Instance = null;
	}

	// Job 36: a character's line takes a free banner, the same character reuses it, and it frees itself after the line's time.
	[Fact]
	public void SubtitleTakesFreeBannerReusesItAndRecyclesAfterTime()
	{
		GameWithTerminal();
		SubtitleManager.bannersList.Clear();
		var first = Make<SubtitleBanner>();
		var second = Make<SubtitleBanner>();
		SavedSettingsOptions.subtitles.SetValue(1);

		SubtitleManager.Display("hello_EN", CharacterBase.odd);
		SubtitleManager.Display("again_EN", CharacterBase.odd);
		SubtitleManager.Display("hello_EN", CharacterBase.ulrich);
		Assert.Equal(CharacterBase.odd, first.characterBase);
		Assert.Equal(CharacterBase.ulrich, second.characterBase);
		Assert.False(first.recyclable);
		Assert.Equal("O", first.namefield.text.Substring(0, 1));

		Engine.RunSeconds(4.5f);
		Assert.True(first.recyclable);
		Assert.False(first.gameObject.activeSelf);

		SavedSettingsOptions.subtitles.SetValue(0);
		SubtitleManager.Display("hello_EN", CharacterBase.yumi);
		Assert.True(first.recyclable);
		SavedSettingsOptions.subtitles.SetValue(1);
	}

	// Job 36: the subtitle and voice timeline tracks write the line of the clip under the play head into their bound text (a voice clip's name carries its language), and give the text back when stopped.
	[Fact]
	public void SubtitleAndVoiceTracksShowTheCurrentClipsLine()
	{
		GameWithTerminal();
		var timeline = ScriptableObject.CreateInstance<UnityEngine.Timeline.TimelineAsset>();
		var voiceTrack = timeline.CreateTrack<VoiceSwitcherTrack>("voices");
		var voice = ScriptableObject.CreateInstance<CineEvent>();
		voice.cType = CineEventType.callVoice;
		voice.characterBase = CharacterBase.franz;
		voice.valueSound = new AudioClip { name = "comeOn_0_EN" };
		((VoiceSwitcherClip)voiceTrack.CreateClip<VoiceSwitcherClip>().asset).template.cineVoiceEvent = voice;
		var caption = Make<Text>();
		var track = timeline.CreateTrack<SubtitleDisplayerTrack>("subtitles");
		var first = (SubtitleDisplayerClip)track.CreateClip<SubtitleDisplayerClip>().asset;
		first.template.IdString = "first";
		first.template.characterBase = CharacterBase.odd;
		var second = (SubtitleDisplayerClip)track.CreateClip<SubtitleDisplayerClip>().asset;
		second.template.IdString = "second";
		second.template.characterBase = CharacterBase.yumi;
		var text = Make<Text>();
		text.text = "idle";
		var director = Make<UnityEngine.Playables.PlayableDirector>();
		director.SetGenericBinding(track, text);
		director.SetGenericBinding(voiceTrack, caption);
		director.Play(timeline, UnityEngine.Playables.DirectorWrapMode.Hold);
		Engine.RunSeconds(1f);
		Assert.Equal(SubtitleBanner.GetText("first", CharacterBase.odd), text.text);
		Assert.Equal(MSG.GetSubtitle("franz_comeOn_0"), caption.text);
		Engine.RunSeconds(5f);
		Assert.Equal(SubtitleBanner.GetText("second", CharacterBase.yumi), text.text);
		director.Stop();
		Assert.Equal("idle", text.text);
	}

	// Job 36: a cutscene step whose director is not in the scene is logged, and the steps after it still run.
	[Fact]
	public void CutsceneStepWithoutDirectorStillRunsItsFollowUps()
	{
		GameWithTerminal();
		var door = new GameObject("cineDoor");
		var hide = ScriptableObject.CreateInstance<CineEvent>();
		hide.cType = CineEventType.disableObject;
		hide.valueString = "cineDoor";
		var cut = ScriptableObject.CreateInstance<CineEvent>();
		cut.cType = CineEventType.callCutsceneDirector;
		cut.valueString = "noSuchDirector";
		cut.postCineEvents = new[] { hide };
		cut.Execute();
		Assert.False(door.activeSelf);
	}

	// Job 37: the hidden word typed in the terminal clears the line and brings up the room's loading screen; during a mission it does nothing.
	[Fact]
	public void HiddenWordOpensTheRoomOutsideMissionsOnly()
	{
		GameWithTerminal();
		RealWorldCanvas.instance = Make<RealWorldCanvas>();
		RealWorldCanvas.instance.realInfoScreen = Make<RealInfoScreen>();
		var loading = FiltresSystem.instance._loadingScreenRoom;
		if (loading.GetComponent<CanvasGroup>() == null) loading.AddComponent<CanvasGroup>();
		loading.SetActive(false);
		GameScene.System52 = "hiddenword";
		var term = ActionsF.terminal;

		VarG.ModeMission = true;
		term.graph.commandes.text = "hiddenword";
		term.SystemCheck("hiddenword");
		Assert.False(loading.activeSelf);

		VarG.ModeMission = false;
		term.SystemCheck("hiddenword");
		Assert.Equal("", term.graph.commandes.text);
		Assert.True(loading.activeSelf);
		Engine.RunSeconds(1.2f);
		Assert.Equal(1f, loading.GetComponent<CanvasGroup>().alpha);
		RealWorldCanvas.instance = null;
	}

	// Job 37: clicking the hidden tower unlocks the first clue of the room's lock.
	[Fact]
	public void ClickingHiddenTowerUnlocksFirstClue()
	{
		GameWithTerminal();
		var liaison = ActionsF.liaison;
		liaison.graph = Make<FLiaisonPrefab>();
		liaison.audioSourceFenetre = Make<AudioSource>();
		liaison.Raz_FromRestart();
		var egg = Make<EasterEgg3D>();
		egg.anm = egg.gameObject.AddComponent<Animator>();
		Engine.Step();
		egg.OnMouseDownRaycast();
		Assert.True(liaison.enigma_unlocked);
		Assert.True(liaison.graph.BGgreen.activeSelf);
		Assert.Equal(1f, egg.anm.speed);
	}

	// Job 37: an easter-egg word typed in the terminal is answered by CommandsOther and unlocks the cipher bonus, except during a mission.
	[Fact]
	public void EasterEggWordUnlocksCipherOutsideMissions()
	{
		GameWithTerminal();
		VarG.cipherEasterEgg = false;
		VarG.ModeMission = true;
		Assert.False(CommandsOther.ClavierCMD("alexhirsch"));
		Assert.False(VarG.cipherEasterEgg);
		VarG.ModeMission = false;
		ActionsF.terminal.graph.aff.text = "";
		ActionsF.terminal.ClavierCMD("alexhirsch");
		Assert.True(VarG.cipherEasterEgg);
		Assert.Contains("watch the tv", ActionsF.terminal.graph.aff.text);
	}

	// Job 33, game speed: the speed control sets the engine's time scale and keeps its slider in step; a game timer counts the scaled time once.
	[Fact]
	public void SpeedFromCodeMovesTimeScaleAndSliderAndResetRestoresThem()
	{
		var go = new GameObject("speed", typeof(Slider), typeof(GameSpeedControl));
		var slider = go.GetComponent<Slider>();
		slider.maxValue = 4f;
		GameSpeedControl.Instance = go.GetComponent<GameSpeedControl>();
		GameSpeedControl.AdjustSpeedFromCode(2f);
		Assert.Equal(2f, Time.timeScale);
		Assert.Equal(2f, slider.value);
		var timer = new MainTimer(1f);
		timer.Start();
		bool reached = false;
		Action frame = () => reached |= timer.incrementReach();
		Engine.OnFrame += frame;
		Engine.RunSeconds(0.4f); // 0.8 s of game time
		Assert.False(reached);
		Engine.RunSeconds(0.2f);
		Engine.OnFrame -= frame;
		Assert.True(reached);
		GameSpeedControl.ResetSpeed();
		Assert.Equal(1f, Time.timeScale);
		Assert.Equal(1f, slider.value);
	}
}
