using Xunit;

// Job 10: typed commands through ActionsTerminal.ClavierCMD -> CommandsClassic, then CommandsOther.
public class TerminalCommandTests
{
	static string Shown => ActionsF.terminal.graph.aff.text;

	// Job 10: a window's name alone opens that window.
	[Theory]
	[InlineData("cam", "camerasUsine")]
	[InlineData("energystat", "energieStat")]
	[InlineData("cmap", "carteVille")]
	[InlineData("scanners", "scanners")]
	[InlineData("buildcodes", "whiteboard")]
	public void WindowNameOpensIt(string cmd, string window)
	{
		Desktop.Ready();
		ActionsF w = Desktop.Window(window);
		ActionsF.terminal.ClavierCMD(cmd);
		Assert.True(w.IsOpen());
	}

	// Job 10: Enter sends the typed line, stripped and lowercased, and empties the field.
	[Fact]
	public void EnterRunsTheTypedLine()
	{
		Desktop.Ready();
		ActionsF.terminal.Execution(false);
		UnityEngine.StandIn.Engine.RunSeconds(2f);
		FenetreFocusManager.SetCurrent(ActionsF.terminal);
		ActionsF w = Desktop.Window(ActionsF.lecteurCD);
		ActionsF.terminal.graph.commandes.text = " CD ";
		ActionsF.terminal.CallEnter();
		Assert.True(w.IsOpen());
		Assert.Equal("", ActionsF.terminal.graph.commandes.text);
	}

	// Job 10: a dotted sub-command carries its value to the window (transm.mode.solo / .combine).
	[Fact]
	public void DottedSubCommandSetsItsValue()
	{
		Desktop.Ready();
		Desktop.Window(ActionsF.energieTransm);
		ActionsF.terminal.ClavierCMD("transm.mode.combine");
		Assert.Equal(EnergyTransmitMode.combine, ActionsF.energieTransm.energyTransmitMode);
		ActionsF.terminal.ClavierCMD("transm.mode.solo");
		Assert.Equal(EnergyTransmitMode.solo, ActionsF.energieTransm.energyTransmitMode);
	}

	// Job 10: f.N.cmd stores a command on F4-F12 and the key runs it; other key numbers are refused.
	[Fact]
	public void FKeyStoresACommandThatTheKeyRuns()
	{
		Desktop.Ready();
		FKeyCommandes.Initialisation();
		Desktop.Window(ActionsF.kadikeon);
		ActionsF.terminal.ClavierCMD("f.5.kadikeon");
		Assert.Equal("kadikeon", FKeyCommandes.F5command.currentValue);
		ActionsF.terminal.CallFShortcut(FKeyCommandes.F5command.currentValue);
		Assert.True(ActionsF.kadikeon.IsOpen());
		ActionsF.terminal.graph.aff.text = "";
		ActionsF.terminal.ClavierCMD("f.3.help");
		Assert.Contains(MSG.GetWord("incorrectValue"), Shown);
	}

	// Job 10: a line CommandsClassic leaves goes to CommandsOther; one neither knows is "commandFalse".
	[Fact]
	public void OtherCommandsThenCommandFalse()
	{
		Desktop.Ready();
		ActionsF.terminal.ClavierCMD("codelyoko");
		Assert.Contains("what else?", Shown);
		Assert.DoesNotContain(MSG.GetWord("commandFalse"), Shown);
		ActionsF.terminal.ClavierCMD("xyzzy");
		Assert.Contains(MSG.GetWord("commandFalse"), Shown);
	}
}
