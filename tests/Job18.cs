using DG.Tweening;
using IFSCL;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.StandIn;
using Xunit;

public class Job18Tests
{
	// Job 18: cd.reboot with just enough energy: black screen, open windows closed, the lock set for 48 h, windows back one by one, and the reboot window's end finishes it.
	[Fact]
	public void RebootClosesAndReopensTheWindows()
	{
		Desktop.Ready();
		// Windows an earlier scene load destroyed count as closed, as CreateAll leaves every window (the reboot closes all open ones).
		foreach (ActionsF w in (List<ActionsF>)typeof(ActionsF).GetField("liste", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))
			if (w.fGameObject == null) w.etat = 0;
		ActionsReboot reboot = (ActionsReboot)Desktop.Window(ActionsF.reboot);
		ActionsLecteurCD cd = (ActionsLecteurCD)Desktop.Window(ActionsF.lecteurCD);
		// The scene's data: the CD reader's background image, the link window with the lab's grid and camera (the reboot cuts the link).
		if (cd.graph.cdFondAppli.GetComponent<UnityEngine.UI.Image>() == null) cd.graph.cdFondAppli.AddComponent<UnityEngine.UI.Image>();
		if (GameObject.Find("grillesConnexion3D") == null)
		{
			new GameObject("grillesConnexion3D");
			new GameObject("RTCam_GrilleConnexion", typeof(Camera));
		}
		Desktop.Window(ActionsF.connexionLyoko);
		// The main camera's animator, and Lyoko with one sector whose reboot wave the end relaunches.
		GameScene.Instance.mainCamAnimator = new GameObject("mainCam").AddComponent<Animator>();
		Supercalculateur was = VarG.scLyoko;
		VarG.scLyoko = new GameObject("lyoko").AddComponent<Supercalculateur>();
		Territoire forest = new GameObject("forest").AddComponent<Territoire>();
		forest.rebootWave = new GameObject("wave");
		forest.rebootWave.SetActive(false); // as the sector's creation leaves it
		VarG.scLyoko.listeTerritoires.Add(forest);
		Camps.jeremie.energyManager.SetValue(DepensesEnergy.reboot.maintien);
		reboot.SetReuseTime(System.DateTime.MinValue);
		int reboots = EndGameStats.nbReboots;
		// GameScene.Update calls this every fourth frame once the scene's set-up has ended, which it never does headless.
		Engine.OnFrame += ActionsF.Reboot_reOpenUpdate;
		try
		{
			ActionsF.terminal.ClavierCMD("cd");
			Engine.RunSeconds(1f);
			Assert.True(cd.IsOpen(true));
			ActionsF.terminal.ClavierCMD("cd.reboot");
			Assert.True(reboot.IsRunning());
			Assert.True(VarG.modePauseRebootRVLP);
			Assert.Equal(reboots + 1, EndGameStats.nbReboots);
			Engine.RunSeconds(1.5f); // faded to black
			Assert.False(cd.IsOpen());
			Assert.True(reboot.GetSpanTime_TillNextReuse() > System.TimeSpan.FromHours(47));
			Engine.RunSeconds(4f); // back from black
			Assert.False(VarG.modePauseRebootRVLP);
			Assert.True(reboot.IsOpen());
			Engine.RunSeconds(1f);
			Assert.True(cd.IsOpen());
			reboot.graph.callAnmEndReboot(); // the reboot animation's end event
			Assert.False(reboot.IsOpen());
			DOTween.Kill(reboot.graph.transform, true); // the window's close tween, 999 s as written, played to its end
			Assert.False(reboot.IsRunning());
			Assert.True(forest.rebootWave.activeSelf);
		}
		finally
		{
			Engine.OnFrame -= ActionsF.Reboot_reOpenUpdate;
			reboot.RazFrom_Rvlp();
			VarG.modePauseRebootRVLP = false;
			VarG.scLyoko = was;
		}
	}
}
