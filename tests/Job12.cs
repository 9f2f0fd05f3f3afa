using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class Job12Tests
{
	static string Shown => ActionsF.terminal.graph.aff.text;

	// Job 12: scanners.1 and scanners.off take scanner 1 off the mains and give its upkeep back; scanners.on plugs it in and pays it again.
	[Fact]
	public void ScannerIsUnpluggedAndPluggedByCommand()
	{
		Desktop.Ready();
		Desktop.Window(ActionsF.scanners);
		// The four sides and their energy supplies, which the game's start makes (a refund goes through Camps.liste).
		Camps[] sides = { Camps.xana, Camps.jeremie, Camps.neutre, Camps.franz };
		string[] names = { "xana", "jeremie", "neutre", "franz" };
		for (int i = 0; i < 4; i++)
			if (!Camps.liste.Contains(sides[i])) sides[i].Init(0, sides[i].camp, names[i], Color.white, Color.white, Color.white, Color.white);
		EnergieFournisseur energy = Camps.jeremie.energyManager;
		// The scanner room's pods and the window's scanner tiles; the game's start makes its three scanners from them.
		Scanner.liste.Clear();
		IFSCL.GameScene.scanographes3D = new List<Scanographe3D>();
		for (int i = 0; i < 3; i++)
		{
			Scanographe3D pod = new GameObject("scanographe" + i).AddComponent<Scanographe3D>();
			pod.commandBox.gameObject.AddComponent<MeshRenderer>().sharedMaterial = new Material(Shader.Find("Standard"));
			IFSCL.GameScene.scanographes3D.Add(pod);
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
}
