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

	// Job 13: hyperscan.continent is refused while the hyperscan window is shut.
	[Fact]
	public void HyperscanNeedsItsWindow()
	{
		Desktop.Ready();
		Desktop.Window(ActionsF.hyperscan);
		ActionsF.terminal.ClavierCMD("hyperscan.europe");
		Assert.Contains(GestionnaireProcedures.StringPasDispo(), Shown);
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

	// Job 15: no command card opens for a warrior who is not virtualised.
	[Fact]
	public void ComCardNeedsAVirtualisedWarrior()
	{
		Desktop.Ready();
		ActionsF.connexionLyoko.etatConnexion = true;
		IFSCL.VarG.virtliste.Remove("odd");
		ActionsComCarte.OpenFor("odd");
		Assert.Equal(999, ActionsComCarte.Identifier("odd"));
		Assert.DoesNotContain(ActionsComCarte.liste, cc => cc.IsOpen());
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
}
