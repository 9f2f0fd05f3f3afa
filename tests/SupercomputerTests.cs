using UnityEngine;
using Xunit;

// Jobs 9-18: the supercomputer's desktop, link, scans, maps, return to the past and reboot.
public class SupercomputerTests
{
	static string Shown => ActionsF.terminal.graph.aff.text;

	// Job 9: a window opens, minimises and comes back by command, closes; Tab's FocusNext goes to the console.
	[Fact]
	public void WindowOpensMinimisesClosesAndFocusGoesToConsole()
	{
		Desktop.Ready();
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
		if (GameObject.Find("grillesConnexion3D") == null)
		{
			new GameObject("grillesConnexion3D");
			new GameObject("RTCam_GrilleConnexion", typeof(Camera));
		}
		ActionsF link = Desktop.Window(ActionsF.connexionLyoko);
		ActionsF.terminal.ClavierCMD("lyokoconnect");
		Assert.True(link.IsOpen());
		ActionsF.terminal.ClavierCMD("lyokoconnect.on");
		Assert.False(ActionsF.connexionLyoko.etatConnexion);
		Assert.Contains(MSG.GetWord("pasAssezEnergie"), Shown);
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
}
