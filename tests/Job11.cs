using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class Job11Tests
{
	static string Shown => ActionsF.terminal.graph.aff.text;

	// Job 11: lyokoconnect.on with enough energy books the link's upkeep at once, and the link is established once the seven squares are filled.
	[Fact]
	public void LinkIsEstablishedWithEnergy()
	{
		Desktop.Ready();
		EnergieFournisseur energy = Camps.jeremie.energyManager;
		energy.SetValue(5000);
		if (GameObject.Find("grillesConnexion3D") == null)
		{
			new GameObject("grillesConnexion3D");
			new GameObject("RTCam_GrilleConnexion", typeof(Camera));
		}
		ActionsConnexionLyoko link = (ActionsConnexionLyoko)Desktop.Window(ActionsF.connexionLyoko);
		// The 3D grid's animator and the window's seven squares, as the scene and the prefab hold them.
		if (link.graph.grille.GetComponent<Animator>() == null) link.graph.grille.AddComponent<Animator>();
		while (link.graph.carreaux.listeAnimsCarreaux.Count < 7)
			link.graph.carreaux.listeAnimsCarreaux.Add(new GameObject("carreau").AddComponent<Animator>());
		try
		{
			ActionsF.terminal.ClavierCMD("lyokoconnect");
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
}
