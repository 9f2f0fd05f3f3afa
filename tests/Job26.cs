using IFSCL;
using UnityEngine;
using UnityEngine.StandIn;
using UnityEngine.UI;
using Xunit;

public class Job26Tests
{
	static string Shown => ActionsF.terminal.graph.aff.text;

	// Job 26: crypto.sat with the crypto smasher and the locked satellite control open cracks the code digit by digit, unlocks the control, fades its password overlay out and gives the energy back.
	[Fact]
	public void CryptoSmasherUnlocksTheSatelliteControl()
	{
		Desktop.Ready();
		Meteore.Initialisation();
		// The crypto smasher's five digit images, as its prefab holds them.
		var content = ((GameObject)Resources.Load("FContentPrefab/FCryptoSmasherPrefab")).GetComponent<FCryptoSmasherPrefab>();
		while (content.listeChiffres.Count < 5) content.listeChiffres.Add(new GameObject("chiffre").AddComponent<Image>());
		ActionsCryptoSmasher crypto = (ActionsCryptoSmasher)Desktop.Window(ActionsF.cryptoSmasher);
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
}
