using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>The scene data the desktop needs (the FenetreX prefab and each window's content prefab are
/// not here): a supercomputer desk, and windows built as ActionsF.CreateAll builds them.</summary>
public static class Desktop
{
	/// <summary>GameScene loaded, the console built and its messages cleared, the Lyoko link off, time running.</summary>
	public static void Ready()
	{
		Game.Load("GameScene");
		if (PupitreSupercalculateur.instance == null)
			new GameObject("PupitreSupercalculateur", typeof(PupitreSupercalculateur));
		if (ColorParameterList.instance == null)
			ColorParameterList.instance = ScriptableObject.CreateInstance<ColorParameterList>();
		// Jeremie's energy supply, which the game's start makes from the game options.
		if (Camps.jeremie.energyManager == null)
			Camps.jeremie.Init(0, Camp.JEREMIE, "jeremie", Color.white, Color.white, Color.white, Color.white);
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

	/// <summary>Builds w's window the way CreateAll does, its two prefabs being blank objects.</summary>
	public static ActionsF Window(ActionsF w)
	{
		if ((Fenetre)F(w, "fenetre") != null) return w;
		Type content = typeof(ActionsF).Assembly.GetType("F" + w.ToString().Remove(0, 7) + "Prefab");
		var go = new GameObject("FenetreX", typeof(RectTransform), typeof(AudioSource), typeof(EventTrigger), typeof(Fenetre));
		w.etape = 0;
		w.etat = 0u;
		w.fGameObject = go;
		var f = (Fenetre)F(w, "fenetre", go.GetComponent<Fenetre>());
		f.txtf.AddComponent<UnityEngine.UI.Text>();
		if (f.ombreB.GetComponent<RectTransform>() == null) f.ombreB.AddComponent<RectTransform>();
		f.content = (FContentPrefab)new GameObject("content", typeof(RectTransform), content).GetComponent(content);
		f.Init(w, (float)F(w, "reset_crdX"), (float)F(w, "reset_crdY"), (string)F(w, "reset_Nfenetre"), (bool)F(w, "reset_LYOKOCONNECTneed"), w.canDoKeyboardFocus);
		go.SetActive(false);
		F(w, "needLyokoConnect", F(w, "reset_LYOKOCONNECTneed"));
		w.audioSourceFenetre = f.audioSourceFenetre;
		return w;
	}

	public static ActionsF Window(string field) => Window((ActionsF)typeof(ActionsF).GetField(field).GetValue(null));
}
