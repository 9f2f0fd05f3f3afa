using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Carthage sensors window: follows Lyoko's maze (its status colours the sensor texts) and shows
/// the key and maze-closing alerts.
/// </summary>
public class ActionsCarthageSensors : ActionsF
{
	public FCarthageSensorsPrefab graph;

	public MazeKeyManager mazeManager;

	public ActionsCarthageSensors(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{
	}

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = (FCarthageSensorsPrefab)fenetreGameObject;
	}

	/// <summary>
	/// Links the window to the maze it reports on, once the worlds exist.
	/// </summary>
	public void SetMazeManager(MazeKeyManager _mazeManager)
	{
		mazeManager = _mazeManager;
		UpdateTextColor_FromMaze();
	}

	public void Init(MazeKeyManager _mazeManager) { SetMazeManager(_mazeManager); }
	public void Initialiser(MazeKeyManager _mazeManager) { SetMazeManager(_mazeManager); }
	public void LinkMaze(MazeKeyManager _mazeManager) { SetMazeManager(_mazeManager); }
	public void SetDependencies(MazeKeyManager _mazeManager) { SetMazeManager(_mazeManager); }
	public void UpdateData(MazeKeyManager _mazeManager) { SetMazeManager(_mazeManager); }

	public override void OnOpenStarted()
	{
		UpdateTextColor_FromMaze();
	}

	/// <summary>
	/// White while the maze is closed, yellow while it opens or closes, red while it is open.
	/// </summary>
	public void UpdateTextColor_FromMaze()
	{
		if (mazeManager == null)
		{
			return;
		}
		Color color = mazeManager.statusM == MazeStatus.closed ? Color.white : mazeManager.statusM == MazeStatus.opened ? Color.red : Color.yellow;
		foreach (Text text in graph.sensorTexts)
		{
			text.color = color;
		}
	}

	public void OnMazeOpenEvent()
	{
		UpdateTextColor_FromMaze();
	}

	public void KeyActivated_CallAnim()
	{
		graph.animator.Play("keyActivated", -1, 0f);
	}

	public void MazeClosing_CallAnim()
	{
		graph.animator.Play("mazeClosing", -1, 0f);
	}

	/// <summary>
	/// Carthage is being destroyed: there is nothing left to sense.
	/// </summary>
	public void OnCarthageStartDestruction()
	{
		if (IsOpen())
		{
			Fermer(false);
		}
	}
}
