using IFSCL;
using UnityEngine;

/// <summary>
/// The supercomputer's commands, as the game's help text lists them (Readme_Cmd). The terminal
/// passes the line stripped by GameScene.StripString: lowercase, no spaces, every separator turned
/// into a dot, so "vmap.forest.2" arrives as the parts vmap, forest and 2. Each command reaches the
/// window or procedure that does the work; a window name alone opens it, and name.min or name.max
/// minimises or maximises it. Returns false when the line is none of these commands, so the caller
/// tries CommandsOther and then shows "commandFalse".
/// </summary>
public class CommandsClassic : MonoBehaviour
{
	public static bool ClavierCMD(string cmd)
	{
		string[] c = cmd.Split('.');
		int n = c.Length;
		// name.code.value and the other build parameters go to the virtual builder, whatever the
		// build (sector, skid, navskidx, garageskid), so this is tested before the families.
		if (n >= 3 && BuildValue(c[1]) >= 0 && VirtualBuild.GetBuildableByName(c[0]) != null)
		{
			return Build(c);
		}
		switch (c[0])
		{
			case "carthage":
			case "sector5":
				if (n == 1)
				{
					// The fifth sector's core is Lyoko's; its shell asks the password.
					ActionsVirtualShell.ExecutionMultiple(VarG.scLyoko);
					return true;
				}
				if (c[1] == "core")
				{
					return Win(ActionsF.carthageCoreStatus, c, 2);
				}
				// carthage.transp, carthage.sensors and carthage.tunnel are the sub-windows' own
				// commands.
				return (c[1] == "transp" || c[1] == "sensors" || c[1] == "tunnel") && ClavierCMD(cmd.Substring(c[0].Length + 1));
			case "transp":
				return Exe(ActionsF.transporteur, c, false) || Win(ActionsF.transporteur, c);
			case "sensors":
				if (n == 2 && c[1] == "key")
				{
					ActionsF.carthageSensors.OnMazeOpenEvent();
					return true;
				}
				return Win(ActionsF.carthageSensors, c);
			case "tunnel":
				if (Win(ActionsF.carthageTunnel, c))
				{
					return true;
				}
				if (n != 2 || (c[1] != "exe" && c[1] != "stop" && !Territoire.IsATerritoire(c[1])))
				{
					return false;
				}
				// The tunnel window's own methods do nothing, silently, while it is not open.
				return IfOpen(ActionsF.carthageTunnel.IsOpen(true), null, () =>
				{
					if (!Exe(ActionsF.carthageTunnel, c, true))
					{
						ActionsF.carthageTunnel.SelectTunnel(Territoire.GetByName(c[1]));
					}
				});
			case "buildcodes":
				if (n == 2 && Territoire.IsATerritoire(c[1], true, true))
				{
					if (!ActionsF.whiteboard.IsOpen())
					{
						ActionsF.whiteboard.Execution();
					}
					ActionsF.whiteboard.SelectSector(Territoire.GetByName(c[1]));
					return true;
				}
				return Win(ActionsF.whiteboard, c);
			case "build":
				return Build(c);
			case "cd":
				return Cd(c);
			case "matertest":
				return Exe(ActionsF.matAelita, c, false) || Win(ActionsF.matAelita, c);
			case "clock":
				return Clock(c);
			case "clone":
				return Clone(c);
			case "crypto":
				return Crypto(c);
			case "cam":
				return Win(ActionsF.camerasUsine, c);
			case "cooldown":
				return OnOff(c, () => ActionsF.climSc.Activer(), ActionsF.climSc.Desactiver) || Win(ActionsF.climSc, c);
			case "cmap":
				if (n == 2 && c[1] == "phoneloc")
				{
					ActionsF.carteVille.Execution();
					ActionsF.carteVille.ResearchPhones();
					return true;
				}
				return Win(ActionsF.carteVille, c);
			case "elevator":
				return Elevator(c);
			case "transm":
				return Transm(c);
			case "link":
				if (n == 2 && Lw(c[1]) != null)
				{
					return IfOpen(ActionsF.transition.IsOpen(), GestionnaireProcedures.transition, () => ActionsF.transition.SelectFromCommand(Lw(c[1])));
				}
				return Win(ActionsF.transition, c);
			case "scan":
				return Win(ActionsF.transition, c);
			case "virt":
				return Virt(c);
			case "devirt":
				if (n == 2 && c[1] == "exe")
				{
					ActionsF.transition.Commencer_devirt();
					return true;
				}
				return LinkCase(6, c);
			case "diffvirt":
				return DiffVirt(c);
			case "sector":
				if (n == 2 && Territoire.IsATerritoire(c[1], true, true))
				{
					return IfOpen(ActionsF.transition.IsOpen(), GestionnaireProcedures.transition, () => ActionsF.transition.DisplaySector(Territoire.GetByName(c[1])));
				}
				return LinkCase(5, c);
			case "lyokoconnect":
				return OnOff(c, () => ActionsF.connexionLyoko.connexion(true), () => ActionsF.connexionLyoko.connexion(false)) || Win(ActionsF.connexionLyoko, c);
			case "marabounta":
				return Win(ActionsF.marabounta, c);
			case "overvehicles":
				if (n == 1)
				{
					ActionsOvervehicule.AutoCreate();
					return true;
				}
				if (n == 2 && c[1] == "demater")
				{
					foreach (OverVehicle v in OverVehicle.listeOverv)
					{
						if (v.IsMater())
						{
							v.DevirtualisationManuelle(false);
						}
					}
					return true;
				}
				return false;
			case "phone":
				return Phone(c);
			case "voicem":
				return Voicem(c);
			case "rttp":
				return Rttp(c);
			case "scanners":
				return Scanners(c);
			case "superscan":
				return Superscan(c);
			case "skid":
				return Skid(c);
			case "hyperscan":
				if (n == 2 && ActionsHyperscan.FindContinent(c[1]) != Continent.none)
				{
					return IfOpen(ActionsF.hyperscan.IsOpen(), null, () => ActionsF.hyperscan.LaunchResearch(ActionsHyperscan.FindContinent(c[1])));
				}
				return Win(ActionsF.hyperscan, c);
			case "replikasdb":
				if (Win(ActionsF.replikaMap, c))
				{
					ActionsF.replikaMap.DisplayRecapInfos();
					return true;
				}
				return false;
			case "transf":
				if (n == 1)
				{
					BarreTransfert.MoveTransfBar();
					return true;
				}
				return false;
			case "vmap":
				return Vmap(c);
			case "web":
				return Web(c);
			case "satcontrol":
				if (n == 2 && ActionsF.satControl.OnCmd_MinMax(c[1], n))
				{
					return true;
				}
				if (n == 2)
				{
					if (!ActionsF.satControl.TrySelectSat(c[1]))
					{
						MSG.Aff("incorrectValue", MSGcolor.grey);
					}
					return true;
				}
				return Win(ActionsF.satControl, c);
			case "efactory":
				return Win(ActionsF.replikaFactory, c);
			case "help":
				return Win(ActionsF.help, c);
			case "xana":
				if (n == 1)
				{
					// As the agenda does when time passes: the attack is called only when the clock
					// shows that XANA can attack.
					if (!(Camps.xana.CanAttackAtAnyTime() && Camps.xana.TryAttackWhileWaiting()))
					{
						MSG.Aff("indispo", MSGcolor.grey);
					}
					return true;
				}
				return false;
			case "f":
				return FKey(c);
			case "visual":
				if (n == 1)
				{
					ActionsF.visuelUHD.tryToOpen();
					return true;
				}
				return Win(ActionsF.visuelUHD, c);
			case "energystat":
				return Win(ActionsF.energieStat, c);
			case "diaryj":
				return Win(ActionsF.journalVideoJeremie, c);
			case "diaryf":
				return DiaryF(c);
			case "kadikeon":
				return Win(ActionsF.kadikeon, c);
			case "quit":
				if (n == 1)
				{
					GameScene.CallQuitter();
					return true;
				}
				return false;
		}
		// lwName.scan, vehicleName.lwName, replikaCoreName... name their object first.
		if (n == 2 && Lw(c[0]) != null)
		{
			return LwCmd(Lw(c[0]), c[1]);
		}
		if (n == 2 && ActionsOvervehicule.GetByName(c[0]) != null)
		{
			return VehicleCmd(ActionsOvervehicule.GetByName(c[0]), c[1]);
		}
		if (n == 1)
		{
			foreach (Supercalculateur sc in Supercalculateur.listeSc)
			{
				if (sc != VarG.scReseau && sc.GetCodeName().ToLower() == c[0])
				{
					ActionsVirtualShell.ExecutionMultiple(sc);
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// The window alone opens it (Execution shows "already open" itself); name.min and name.max go
	/// to OnCmd_MinMax. i is the index of the part after the window's name.
	/// </summary>
	private static bool Win(ActionsF w, string[] c, int i = 1)
	{
		if (c.Length == i)
		{
			w.Execution();
			return true;
		}
		return c.Length == i + 1 && w.OnCmd_MinMax(c[i], 2);
	}

	/// <summary>
	/// name.exe and, where the window has one, name.stop go to its command hooks.
	/// </summary>
	private static bool Exe(ActionsF w, string[] c, bool withStop)
	{
		if (c.Length == 2 && c[1] == "exe")
		{
			w.OnCmd_Exe();
			return true;
		}
		if (withStop && c.Length == 2 && c[1] == "stop")
		{
			w.OnCmd_Stop();
			return true;
		}
		return false;
	}

	/// <summary>
	/// Runs a command of a window that must be open; otherwise shows the "not initialised" message
	/// of its procedure p, or the nameless one.
	/// </summary>
	private static bool IfOpen(bool open, Procedure p, System.Action a)
	{
		if (open)
		{
			a();
		}
		else if (p != null)
		{
			p.Msg_pas_init();
		}
		else
		{
			GestionnaireProcedures.Msg_pas_init_sansNom();
		}
		return true;
	}

	private static bool OnOff(string[] c, System.Action on, System.Action off)
	{
		if (c.Length == 2 && (c[1] == "on" || c[1] == "off"))
		{
			(c[1] == "on" ? on : off)();
			return true;
		}
		return false;
	}

	/// <summary>
	/// Finds a Lyoko warrior by its name or its translated name.
	/// </summary>
	private static LyokoGuerrier Lw(string a)
	{
		foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
		{
			if (lg.nom.ToLower() == a || lg.nomTraduit.ToLower() == a)
			{
				return lg;
			}
		}
		return null;
	}

	/// <summary>
	/// A tower named as sectorName.towerNum (numbers start at 1), tsuperscan (the tower the
	/// superscan shows) or tskid (the tower the Skidbladnir is at); null when there is none.
	/// </summary>
	private static Tour GetTour(string[] c, int i)
	{
		int towerNum;
		if (c.Length == i + 1 && c[i] == "tsuperscan")
		{
			return ActionsF.superscan.IDUniv_tour_aff != -1 ? ActionsF.superscan.GetAffTower() : null;
		}
		if (c.Length == i + 1 && c[i] == "tskid")
		{
			return VarG.skidbladnir.IsMater() && VarG.skidbladnir.GetGuide().id_UNIV_tourEntrable != -1 ? Tour.GetByUnivID(VarG.skidbladnir.GetGuide().id_UNIV_tourEntrable) : null;
		}
		if (c.Length == i + 2 && Territoire.GetByName(c[i]) != null && int.TryParse(c[i + 1], out towerNum) && towerNum >= 1 && towerNum <= Territoire.GetByName(c[i]).listeTours.Count)
		{
			return Territoire.GetByName(c[i]).listeTours[towerNum - 1];
		}
		return null;
	}

	/// <summary>
	/// A destination from c[i] on: sectorName.towerNum, sectorName.crdX.crdZ, sectorName.place,
	/// sectorName, lwName, vehicleName, tsuperscan, or skid/tskid (the Skidbladnir); null when the
	/// parts name none of these.
	/// </summary>
	private static CRDManager Crd(string[] c, int i, bool onlyToLocate)
	{
		int n = c.Length - i;
		int x, z;
		if (n == 1 && c[i] == "tsuperscan")
		{
			return ActionsF.superscan.IDUniv_tour_aff != -1 ? CRDManager.C(c[i], onlyToLocate) : null;
		}
		if (n == 1 && (c[i] == "skid" || c[i] == "tskid"))
		{
			return VarG.skidbladnir.IsMater() ? CRDManager.C((SeaVehicle)VarG.skidbladnir, onlyToLocate) : null;
		}
		if (Territoire.IsATerritoire(c[i]))
		{
			if (n == 3 && int.TryParse(c[i + 1], out x) && int.TryParse(c[i + 2], out z))
			{
				return CRDManager.C(c[i], new Vector3(x, 0f, z), onlyToLocate);
			}
			if (n == 2 && int.TryParse(c[i + 1], out x))
			{
				return GetTour(c, i) != null ? CRDManager.C(c[i], x, onlyToLocate) : null;
			}
			return n == 2 ? CRDManager.C(c[i], c[i + 1], onlyToLocate) : (n == 1 ? CRDManager.C(c[i], onlyToLocate) : null);
		}
		if (n == 1 && Lw(c[i]) != null)
		{
			return CRDManager.C(Lw(c[i]).nom, onlyToLocate);
		}
		return n == 1 && Vehicle.IsVehicle(c[i]) ? CRDManager.C(c[i], onlyToLocate) : null;
	}

	/// <summary>
	/// The link window opened on one of its categories (5 sectors, 6 devirt, 7 diffvirt, 8 virt),
	/// as DiffVirtManager.call does for diffvirt.
	/// </summary>
	private static bool LinkCase(int k, string[] c)
	{
		if (c.Length != 1)
		{
			return Win(ActionsF.transition, c);
		}
		if (ActionsF.transition.IsOpen())
		{
			ActionsF.transition.SetCasevirt(k);
		}
		else
		{
			ActionsF.transition.SetForceCaseVirt_OnOpening(k);
			ActionsF.transition.Execution();
		}
		return true;
	}

	private static bool LwCmd(LyokoGuerrier lg, string a)
	{
		switch (a)
		{
			case "scan":
				ActionsF.transition.ScannExecut(lg.nom);
				return true;
			case "devirt":
				lg.SetInDevirt(false, true, false, false);
				return true;
			case "diffvirt":
				DiffVirtManager.AddLG(lg.nom);
				return true;
			case "dna":
				ActionsF.transition.ExecutDNA(lg.nom);
				return true;
			case "memory":
				ActionsF.memoireLG.ExecuteFor(lg, true);
				return true;
			case "reload":
				ActionsF.reloadLw.SetLW(lg.nom);
				ActionsF.reloadLw.Execution();
				return true;
			case "clone":
				return IfOpen(ActionsF.clonageLG.IsOpen(), GestionnaireProcedures.clone, () => ActionsF.clonageLG.SetCloneLW(lg.nom));
			case "transf":
				BarreTransfert.PreparerTransferer(lg.nom);
				return true;
		}
		return false;
	}

	/// <summary>
	/// vehicleName.lwName materialises the vehicle for that warrior; vehicleName.demater removes it.
	/// </summary>
	private static bool VehicleCmd(ActionsOvervehicule w, string a)
	{
		if (a == "demater")
		{
			if (w.link.IsMater())
			{
				w.link.DevirtualisationManuelle(false);
			}
			else
			{
				MSG.AffMultiple(w.link.nom + ": " + MSG.GetWord("noinit"), MSGcolor.grey);
			}
			return true;
		}
		if (Lw(a) != null)
		{
			w.Execution(Lw(a).nom);
			return true;
		}
		return w.OnCmd_MinMax(a, 2);
	}

	/// <summary>
	/// The kind of value a build parameter sets, or -1 for a word that is none.
	/// </summary>
	private static int BuildValue(string a)
	{
		switch (a)
		{
			case "code": return (int)VirtualBuildValue.buildCode;
			case "bipolarcrd": return (int)VirtualBuildValue.bipolarCrd;
			case "waytowerroad": return (int)VirtualBuildValue.wayTowerRoad;
			case "waytoweraccess": return (int)VirtualBuildValue.wayTowerAccess;
			case "sealevel": return (int)VirtualBuildValue.seaLevel;
			case "allocate": return (int)VirtualBuildValue.energy;
			case "order": return (int)VirtualBuildValue.skidbladnirCommand;
		}
		return -1;
	}

	/// <summary>
	/// build, build.buildName, build.restore/simulate/compile/exe, and buildName.value.x(.y).
	/// Builds are added to and set in the open builder only: opening it clears its list.
	/// </summary>
	private static bool Build(string[] c)
	{
		ActionsVirtualBuilder b = ActionsF.virtualBuilder;
		if (c[0] == "build" && c.Length == 1)
		{
			return Win(b, c);
		}
		if (c[0] == "build" && (c.Length != 2 || b.OnCmd_MinMax(c[1], 2)))
		{
			return c.Length == 2;
		}
		if (!b.IsOpen())
		{
			return IfOpen(false, null, null);
		}
		if (c[0] != "build")
		{
			b.TrySubmitValue(c[0], (VirtualBuildValue)BuildValue(c[1]), c[2], c.Length > 3 ? c[3] : "");
			return true;
		}
		switch (c[1])
		{
			case "restore":
				b.RestoreBuildParameters();
				break;
			case "simulate":
				b.SimulateValues();
				break;
			case "compile":
				b.StartCompile();
				break;
			case "exe":
				b.OnCmd_Exe();
				break;
			default:
				b.TrySubmitValue(c[1], VirtualBuildValue.structure);
				break;
		}
		return true;
	}

	private static bool Cd(string[] c)
	{
		if (c.Length == 2)
		{
			switch (c[1])
			{
				case "reboot":
					ActionsF.lecteurCD.SwitchProgram(ProgramsTypes.reboot);
					return true;
				case "firewall":
					ActionsF.lecteurCD.SwitchProgram(ProgramsTypes.firewall);
					return true;
				case "files":
					ActionsF.lecteurCD.SwitchProgram(ProgramsTypes.data);
					return true;
				case "matertest":
					ActionsF.lecteurCD.SwitchProgram(ProgramsTypes.mataelita);
					return true;
			}
		}
		return Win(ActionsF.lecteurCD, c);
	}

	private static bool Clock(string[] c)
	{
		int h, m;
		if (c.Length == 2 && c[1] == "clear")
		{
			ActionsF.horloge.DisableAlarm();
			return true;
		}
		if (c.Length == 3 && int.TryParse(c[1], out h) && int.TryParse(c[2], out m))
		{
			if (h < 0 || m < 0)
			{
				MSG.Aff("incorrectValue", MSGcolor.grey);
			}
			else
			{
				ActionsF.horloge.SetAlarmTime(h, m);
			}
			return true;
		}
		return Win(ActionsF.horloge, c);
	}

	private static bool Clone(string[] c)
	{
		ActionsClonageLG w = ActionsF.clonageLG;
		if (c.Length == 1)
		{
			return Win(w, c);
		}
		if (w.OnCmd_MinMax(c[1], c.Length))
		{
			return true;
		}
		if (!w.IsOpen())
		{
			return IfOpen(false, GestionnaireProcedures.clone, null);
		}
		if (c.Length == 2)
		{
			switch (c[1])
			{
				case "exe":
					w.VirtClone();
					return true;
				case "analyze":
					w.DoAnalysis();
					return true;
				case "stop":
					w.StopMove();
					return true;
				case "demater":
					w.EndClone();
					return true;
			}
		}
		CRDManager crd = Crd(c, 1, false);
		if (crd == null)
		{
			MSG.Aff("erreurCoord", MSGcolor.grey);
			return true;
		}
		w.SetCRD(crd);
		return true;
	}

	private static bool Crypto(string[] c)
	{
		if (c.Length == 2)
		{
			switch (c[1])
			{
				case "sat":
					ActionsF.cryptoSmasher.Configurer(ActionsF.satControl);
					return true;
				case "inhib":
					ActionsF.cryptoSmasher.Configurer(ActionsF.inhibiteurs);
					return true;
				case "replika":
					ActionsF.cryptoSmasher.Configurer(ActionsF.digitalSeaSensors);
					return true;
			}
		}
		return Win(ActionsF.cryptoSmasher, c);
	}

	private static bool Elevator(string[] c)
	{
		ActionsElevator w = ActionsF.elevator;
		int level;
		if (c.Length != 2)
		{
			return Win(w, c);
		}
		if (w.OnCmd_MinMax(c[1], 2))
		{
			return true;
		}
		switch (c[1])
		{
			case "cathedral": level = 0; break;
			case "lab": level = -1; break;
			case "scanners": level = -2; break;
			case "supercomputer": level = -3; break;
			default:
				if (!int.TryParse(c[1], out level) && c[1] != "on" && c[1] != "off" && c[1] != "open" && c[1] != "close")
				{
					return false;
				}
				break;
		}
		if (!w.IsOpen())
		{
			return IfOpen(false, GestionnaireProcedures.montecharge, null);
		}
		switch (c[1])
		{
			case "on": w.LockFromCommand(); break;
			case "off": w.UnlockFromCommand(); break;
			case "open": w.CallOpenFromCommand(); break;
			case "close": w.CallCloseFromCommand(); break;
			default:
				if (level > 0 || level < -3)
				{
					MSG.Aff("incorrectValue", MSGcolor.grey);
				}
				else
				{
					w.StackNewMoveCall(-level);
				}
				break;
		}
		return true;
	}

	private static bool Transm(string[] c)
	{
		ActionsEnergieTransm w = ActionsF.energieTransm;
		if (c.Length == 1)
		{
			return Win(w, c);
		}
		if (Exe(w, c, false) || w.OnCmd_MinMax(c[1], c.Length))
		{
			return true;
		}
		if (c.Length == 3 && c[1] == "mode" && (c[2] == "solo" || c[2] == "combine"))
		{
			w.SetEnergyTransmitMode(c[2] == "solo" ? EnergyTransmitMode.solo : EnergyTransmitMode.combine, true);
			return true;
		}
		if (c.Length == 2 && c[1] == "skid")
		{
			w.SetEnergyTargetType(EnergyTargetType.skidbladnir, true);
			return true;
		}
		bool shutdown = c[1] == "shutdown";
		Tour t = GetTour(c, shutdown ? 2 : 1);
		if (!w.IsOpen())
		{
			GestionnaireProcedures.Msg_pas_init_sansNom();
		}
		else if (shutdown && c.Length == 3 && c[2] == "all")
		{
			w.ShutdownAll();
		}
		else if (t == null)
		{
			MSG.Aff("erreurCoord", MSGcolor.grey);
		}
		else if (shutdown)
		{
			w.Shutdown(t);
		}
		else if (w.energyTransmitMode == EnergyTransmitMode.combine)
		{
			w.SelectCombineTower(t);
		}
		else
		{
			w.SelectSoloTower(t);
		}
		return true;
	}

	/// <summary>
	/// virt opens the link on its virt category; virt.destination sets where the scanned warriors
	/// go, through the link's own SetVirtCRD_* methods; virt.exe and virt.stop are its command hooks.
	/// </summary>
	private static bool Virt(string[] c)
	{
		ActionsTransition w = ActionsF.transition;
		int x, z;
		if (c.Length == 1)
		{
			return LinkCase(8, c);
		}
		if (Exe(w, c, true) || w.OnCmd_MinMax(c[1], c.Length))
		{
			return true;
		}
		Tour t = GetTour(c, 1);
		if (!w.IsOpen())
		{
			GestionnaireProcedures.transition.Msg_pas_init();
		}
		else if (c.Length == 4 && Territoire.IsATerritoire(c[1]) && int.TryParse(c[2], out x) && int.TryParse(c[3], out z))
		{
			w.SetVirtCRD_secteurXYZ(c[1], x, 0f, z);
		}
		else if (c.Length == 3 && Territoire.IsATerritoire(c[1]))
		{
			w.SetVirtCRD_secteurTour(c[1], c[2]);
		}
		else if (c.Length == 2 && c[1] == "tsuperscan" && t != null)
		{
			w.SetVirtCRD_secteurTour(t.GetTerritoire().GetTranslatedName(), t.GetDisplayableID_perSector());
		}
		else if (c.Length == 2 && Lw(c[1]) != null)
		{
			w.SetVirtCRD_lyokoguerrier(Lw(c[1]).nom);
		}
		else if (c.Length == 2 && OverVehicle.IsOverV(c[1]))
		{
			w.SetVirtCRD_overv(c[1], "");
		}
		else
		{
			MSG.Aff("erreurCoord", MSGcolor.grey);
		}
		return true;
	}

	private static bool DiffVirt(string[] c)
	{
		int sec;
		if (c.Length == 1)
		{
			DiffVirtManager.call();
			return true;
		}
		if (c.Length == 2 && c[1] == "exe")
		{
			DiffVirtManager.OnCmd_Exe();
			return true;
		}
		if (c.Length == 2 && c[1] == "stop")
		{
			DiffVirtManager.OnCmd_Stop();
			return true;
		}
		if (c.Length == 2 && int.TryParse(c[1], out sec))
		{
			DiffVirtManager.SetTimer(sec);
			return true;
		}
		return Win(ActionsF.transition, c);
	}

	private static bool Phone(string[] c)
	{
		ActionsTelephone w = ActionsF.telephone;
		long parsedNumber;
		if (c.Length != 2)
		{
			return Win(w, c);
		}
		if (w.OnCmd_MinMax(c[1], 2))
		{
			return true;
		}
		if (c[1] == "voicem")
		{
			return Voicem(new string[] { "voicem" });
		}
		if (Lw(c[1]) == null && !long.TryParse(c[1], out parsedNumber))
		{
			return false;
		}
		// The digits are keyed one by one, as the quick-call buttons do.
		string number = Lw(c[1]) != null ? "0" + Lw(c[1]).telephoneNumInt : c[1];
		if (!w.IsOpen())
		{
			// The window's open start stops the keying and clears the number, so a shut phone is
			// keyed once it is open.
			w.Execution();
			w.graph.StartCoroutine(ComposeOnceOpen(w, number));
			return true;
		}
		w.autoComposer(number);
		return true;
	}

	private static System.Collections.IEnumerator ComposeOnceOpen(ActionsTelephone w, string number)
	{
		while (!w.IsOpen(true))
		{
			yield return null;
		}
		w.autoComposer(number);
	}

	private static bool Voicem(string[] c)
	{
		if (c.Length == 1)
		{
			ActionsF.telephone.CallMvoix(false, true);
			return true;
		}
		if (c.Length == 2 && c[1] == "legend")
		{
			ActionsF.voiceDoc.Execution();
			return true;
		}
		if (c.Length == 2)
		{
			foreach (VoixAppel v in VoixAppel.liste)
			{
				if (v.nom == c[1] || v.nomSecondaire == c[1] || v.nomTraduit.ToLower() == c[1])
				{
					if (ActionsF.telephone.IsOpen())
					{
						ActionsF.telephone.ChangeVoix(v);
					}
					else
					{
						MSG.Aff("phoneNotOpen", MSGcolor.grey);
					}
					return true;
				}
			}
		}
		return false;
	}

	/// <summary>
	/// rttp configures the code console for the return to the past; rttp.numSeconds sets the seconds
	/// once the console has started the procedure; rttp.exe is the console's execute hook, which
	/// checks the seconds (5 to 99) and opens the return.
	/// </summary>
	private static bool Rttp(string[] c)
	{
		ActionsConsoleCode w = ActionsF.consoleCode;
		int sec;
		if (c.Length == 1)
		{
			w.Configurer(ConfigConsoleType.rvlp);
			return true;
		}
		if (Exe(w, c, false) || w.OnCmd_MinMax(c[1], c.Length))
		{
			return true;
		}
		if (c.Length != 2 || !int.TryParse(c[1], out sec))
		{
			return false;
		}
		if (w.IsOpen() && w.configConsole == ConfigConsoleType.rvlp && ActionsF.rvlp.etape >= 1)
		{
			ActionsF.rvlp.graph.secondes = sec;
			w.AddParameter(c[1]);
			if (ActionsF.rvlp.etape == 1)
			{
				w.Part2();
			}
		}
		else
		{
			GestionnaireProcedures.rvlp.Msg_pas_init();
		}
		return true;
	}

	private static bool Scanners(string[] c)
	{
		ActionsScanners w = ActionsF.scanners;
		int scannerNum;
		if (OnOff(c, () => w.SelectionAction(true), () => w.SelectionAction(false)))
		{
			return true;
		}
		if (c.Length == 2 && c[1] == "all")
		{
			w.SelectionnerALL();
			return true;
		}
		if (c.Length == 2 && int.TryParse(c[1], out scannerNum))
		{
			if (scannerNum >= 1 && scannerNum <= Scanner.liste.Count)
			{
				w.Selectionner(scannerNum);
			}
			else
			{
				MSG.Aff("incorrectValue", MSGcolor.grey);
			}
			return true;
		}
		return Win(w, c);
	}

	private static bool Superscan(string[] c)
	{
		ActionsSuperscan w = ActionsF.superscan;
		Tour t = GetTour(c, 1);
		if (c.Length == 2 && (c[1] == "xana" || c[1] == "jeremy" || c[1] == "franz"))
		{
			w.DisplayTowerCamp(c[1] == "xana" ? Camp.XANA : (c[1] == "jeremy" ? Camp.JEREMIE : Camp.HOPPER));
			return true;
		}
		if (c.Length == 2 && c[1] == "inhib")
		{
			if (w.IDUniv_tour_aff != -1)
			{
				ActionsF.inhibiteurs.SetTowerAndExecute(w.GetAffTower());
			}
			else
			{
				ActionsAnomalie.ExecutionMultiple("noTowerSelected");
			}
			return true;
		}
		if (c.Length == 3 && Territoire.IsATerritoire(c[1]))
		{
			if (t != null)
			{
				w.DisplayTower(t.ID_universel);
			}
			else
			{
				MSG.Aff("erreurCoord", MSGcolor.grey);
			}
			return true;
		}
		return Win(w, c);
	}

	/// <summary>
	/// skid opens the skid control once it is built, and its docking shields when it is docked in
	/// the Garage Skid.
	/// </summary>
	private static bool Skid(string[] c)
	{
		Skidbladnir s = VarG.skidbladnir;
		if (c.Length == 2 && c[1] == "energyze")
		{
			ActionsF.skidEmbarquement.Execution();
			return true;
		}
		if (c.Length == 2 && ActionsF.skidControl.OnCmd_MinMax(c[1], 2))
		{
			return true;
		}
		if (c.Length > 2 || (c.Length == 2 && c[1] != "demater" && c[1] != "dock" && c[1] != "undock"))
		{
			return false;
		}
		if (!s.IsMater())
		{
			ActionsAnomalie.ExecutionMultiple("skidNotReady");
		}
		else if (c.Length == 1)
		{
			ActionsF.skidControl.Execution();
			if (s.IsKindaDockedToGarage())
			{
				ActionsF.skidDockingShield.Execution();
			}
		}
		else if (c[1] == "demater")
		{
			s.DevirtualisationManuelle(false);
		}
		else if (c[1] == "dock")
		{
			s.DoDocking();
		}
		else
		{
			s.UnDock(true);
		}
		return true;
	}

	/// <summary>
	/// vmap opens the virtual map; vmap.destination locates it (as the superscan and the clone
	/// windows do); vmap.mode.lyoko or .skid sets where it locates; vmap.legend and vmap.towers open
	/// the legend and the way towers windows.
	/// </summary>
	private static bool Vmap(string[] c)
	{
		ActionsCarteVirtuelle w = ActionsF.carteVirtuelle;
		int x, z;
		if (c.Length == 1)
		{
			return Win(w, c);
		}
		if (w.OnCmd_MinMax(c[1], c.Length))
		{
			return true;
		}
		if (c.Length == 2 && c[1] == "legend")
		{
			ActionsF.legend.Execution();
			return true;
		}
		if (c.Length == 2 && c[1] == "towers")
		{
			ActionsF.wayTowerInfo.Execution();
			return true;
		}
		if (c.Length == 3 && c[1] == "mode" && (c[2] == "lyoko" || c[2] == "skid"))
		{
			w.SetSkidMode(c[2] == "skid", true);
			return true;
		}
		CRDManager crd = Crd(c, 1, true);
		// .crdX.crdZ locates in the sector shown; .arena, .garage and the other fifth sector places
		// are Carthage's named places.
		if (crd == null && c.Length == 3 && int.TryParse(c[1], out x) && int.TryParse(c[2], out z) && w.secteurAff != null)
		{
			crd = CRDManager.C(w.secteurAff, new Vector3(x, 0f, z), true);
		}
		if (crd == null && c.Length == 2 && VarG.carthage.GetEmplacementByName(c[1]) != null)
		{
			crd = CRDManager.C(VarG.carthage, c[1], true);
		}
		if (crd == null)
		{
			MSG.Aff("erreurCoord", MSGcolor.grey);
			return true;
		}
		w.Execution(false);
		w.LocStart(crd);
		w.PushFront(false);
		return true;
	}

	private static bool Web(string[] c)
	{
		if (c.Length >= 2)
		{
			switch (c[1])
			{
				case "kiwi":
					return Win(ActionsF.kiwi, c, 2);
				case "tv":
					return Win(ActionsF.television, c, 2);
				case "satinfo":
					return Win(ActionsF.satWeb, c, 2);
				case "satcontrol":
				case "efactory":
					return ClavierCMD(string.Join(".", c, 1, c.Length - 1));
			}
		}
		return Win(ActionsF.web, c);
	}

	/// <summary>
	/// f.numFKey.nameCommand.parameter binds the rest of the line to the key F4 to F12.
	/// </summary>
	private static bool FKey(string[] c)
	{
		int numFKey;
		if (c.Length < 2 || !int.TryParse(c[1], out numFKey))
		{
			return false;
		}
		if (numFKey < 4 || numFKey > 12)
		{
			MSG.Aff("incorrectValue", MSGcolor.grey);
			return true;
		}
		string value = c.Length > 2 ? string.Join(".", c, 2, c.Length - 2) : "";
		FKeyCommandes.SetValue(numFKey, value);
		MSG.AffMultiple("f" + numFKey + " : " + value, MSGcolor.blue);
		return true;
	}

	/// <summary>
	/// diaryf opens Franz Hopper's diary; diaryf.dayNumber plays that day's entry when it is
	/// decrypted, as the diary's file buttons do.
	/// </summary>
	private static bool DiaryF(string[] c)
	{
		int day;
		if (c.Length == 2 && int.TryParse(c[1], out day))
		{
			foreach (DiaryFile f in DiaryFolder.Instance.filesList)
			{
				if (f.GetDayNumber() == day)
				{
					if (f.unlocked)
					{
						ActionsF.journalVideoFranz.QueueVideo(f);
					}
					else
					{
						MSG.Aff("decryptIncomplete", MSGcolor.grey);
					}
					return true;
				}
			}
			MSG.Aff("incorrectValue", MSGcolor.grey);
			return true;
		}
		return Win(ActionsF.journalFranz, c);
	}
}
