using System.Reflection;
using UnityEngine;

/// <summary>The scene data the desktop needs: a supercomputer desk, and windows built as ActionsF.CreateAll builds them.</summary>
public static class Desktop
{
	/// <summary>GameScene loaded, the console built and its messages cleared, the Lyoko link off, time running.</summary>
	public static void Ready()
	{
		Game.Load("GameScene");
		// Windows whose frame the scene load destroyed start shut, as CreateAll leaves every window.
		foreach (ActionsF w in (System.Collections.Generic.List<ActionsF>)typeof(ActionsF).GetField("liste", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null))
			if (w.fGameObject == null) { w.etat = 0u; w.etape = 0; }
		if (PupitreSupercalculateur.instance == null)
			new GameObject("PupitreSupercalculateur", typeof(PupitreSupercalculateur));
		// The four sides and their energy supplies, which the game's start makes (refunds go through Camps.liste).
		Camps[] sides = { Camps.xana, Camps.jeremie, Camps.neutre, Camps.franz };
		string[] names = { "xana", "jeremie", "neutre", "franz" };
		for (int i = 0; i < sides.Length; i++)
			if (!Camps.liste.Contains(sides[i])) sides[i].Init(0, (Camp)i, names[i], Color.white, Color.white, Color.white, Color.white);
		Window(ActionsF.terminal);
		if (ActionsF.terminal.graph.energie.GetComponent<UnityEngine.UI.Text>() == null)
			ActionsF.terminal.graph.energie.AddComponent<UnityEngine.UI.Text>();
		ActionsF.terminal.graph.aff.text = "";
		ActionsF.connexionLyoko.etatConnexion = false;
		IFSCL.VarG.modePause = false;
		Time.timeScale = 1f; // as the loading screen's click leaves it (GameSpeedControl.ResetSpeed)
	}

	static object F(ActionsF w, string name, object set = null)
	{
		FieldInfo f = typeof(ActionsF).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
		if (set != null) f.SetValue(w, set);
		return f.GetValue(w);
	}

	/// <summary>Builds w's window the way CreateAll does, from the prefabs the start's asset table holds.</summary>
	public static ActionsF Window(ActionsF w)
	{
		if ((Fenetre)F(w, "fenetre") != null) return w;
		w.etape = 0;
		w.etat = 0u;
		w.fGameObject = (GameObject)Object.Instantiate(Resources.Load("Autres/FenetreX"));
		var f = (Fenetre)F(w, "fenetre", w.fGameObject.GetComponent<Fenetre>());
		f.Init(w, (float)F(w, "reset_crdX"), (float)F(w, "reset_crdY"), (string)F(w, "reset_Nfenetre"), (bool)F(w, "reset_LYOKOCONNECTneed"), w.canDoKeyboardFocus);
		w.fGameObject.SetActive(false);
		F(w, "needLyokoConnect", F(w, "reset_LYOKOCONNECTneed"));
		w.audioSourceFenetre = f.audioSourceFenetre;
		return w;
	}

	public static ActionsF Window(string field) => Window((ActionsF)typeof(ActionsF).GetField(field).GetValue(null));
}
