/*
 * Types queued text into an info field, at most one line per timer tick, while the game is
 * unpaused, not restarting and initialised. StartCR clears the field and starts the timer, AddLine
 * queues text, and StopCR halts the timer and drops pending lines.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FVirtualBuilderPrefab : FContentPrefab
{
	public List<string> linesToAdd = new List<string>();

	/// <summary>
	/// Update appends at most one queued line each time incrementReach returns true.
	/// </summary>
	public MainTimer T_typing = new MainTimer(0.1f);

	public Text textInfo;

	public Text currentBuildTxt;

	public Text[] nameBuild;

	public Animator animator;

	public Text readyTxt;

	public Text completionTxt;

	public Image completionImg;

	public Image[] buildStepIndicator;

	public Countdown countdown;

	public Countdown[] countdownSeparated;

	public Sprite indicatorAdded;

	public Sprite indicatorReady;

	public AudioSource audioSourceBuildingLoop;

	private void Update()
	{
		// Short-circuiting means the timer is polled only when unpaused, not restarting and
		// initialised; it is polled even with an empty queue.
		if (!IFSCL.VarG.modePause && !RAZ.restarting && IFSCL.GameScene.initEnd && T_typing.incrementReach() && linesToAdd.Count > 0)
		{
			// Lines go in as given, with no separator added: queue [A, B] shows A, then AB on a
			// later tick.
			textInfo.text += linesToAdd[0];
			linesToAdd.RemoveAt(0);
		}
	}

	public void StartCR()
	{
		// Only the shown text is cleared, so lines queued before StartCR still appear.
		textInfo.text = "";
		T_typing.Start();
	}

	public void StopCR()
	{
		T_typing.Stop();
		// Shown text stays; only untyped lines are lost.
		linesToAdd.Clear();
	}

	public void AddLine(string a)
	{
		linesToAdd.Add(a);
	}

	private void Start()
	{
		readyTxt.text = MSG.GetWord("ready");
	}

	// Other names its callers use for the members above.
	public void __BB_OBFUSCATOR_53(string a) { AddLine(a); }
	public void __BB_OBFUSCATOR_81(string a) { AddLine(a); }

	// Other names its callers use for the members above.
	public void __BB_OBFUSCATOR_11(string a) { AddLine(a); }
	public void __BB_OBFUSCATOR_20(string a) { AddLine(a); }
	public void __BB_OBFUSCATOR_23(string a) { AddLine(a); }
	public void __BB_OBFUSCATOR_31(string a) { AddLine(a); }
	public void __BB_OBFUSCATOR_33(string a) { AddLine(a); }
	public void __BB_OBFUSCATOR_40(string a) { AddLine(a); }
	public void __BB_OBFUSCATOR_41(string a) { AddLine(a); }
	public void __BB_OBFUSCATOR_49(string a) { AddLine(a); }
	public void __BB_OBFUSCATOR_51(string a) { AddLine(a); }
	public void __BB_OBFUSCATOR_66(string a) { AddLine(a); }
	public void __BB_OBFUSCATOR_73(string a) { AddLine(a); }
	public void __BB_OBFUSCATOR_0() { StopCR(); }
	public void __BB_OBFUSCATOR_58() { StopCR(); }
	public void __BB_OBFUSCATOR_35() { StartCR(); }
}
