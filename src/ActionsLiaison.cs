using System;
using UnityEngine;
using UnityEngine.UI;

public class ActionsLiaison : ActionsF
{
	public ActionsLiaison(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{
	}

	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		this.graph = fenetreGameObject.GetComponent<FLiaisonPrefab>();
		IFSCL.GameScene.room3D.SetActive(false);
		this.graph.circlePress.SetActive(false);
		this.graph.BGgreen.SetActive(false);
		this.graph.BGgreen2.SetActive(false);
		// Picks a fresh random clue on each initialisation: the position is drawn from integer
		// ranges, so x is in -900..899 and y in -800..799; both territory IDs are 0..3 and the
		// tower number is 0..9.
		this.posEnigma = new Vector2((float)UnityEngine.Random.Range(-900, 900), (float)UnityEngine.Random.Range(-800, 800));
		this.territoireID = UnityEngine.Random.Range(0, 4);
		this.territoireID_2 = UnityEngine.Random.Range(0, 4);
		this.towerNum = UnityEngine.Random.Range(0, 10);
	}

	public override void UpdateTimers()
	{
		// While paused, rebooting, or before the scene finishes initialising, the 3D room is left
		// as it is.
		if (IFSCL.VarG.modePause || IFSCL.VarG.modePauseRebootRVLP || !IFSCL.GameScene.initEnd)
		{
			return;
		}
		if (base.IsOpen(false))
		{
			// The 3D room stays shown only while the window is open and the first clue is still
			// locked. After it is unlocked, this method no longer changes the room.
			if (!this.enigma_unlocked)
			{
				this.Display(true, IFSCL.GameScene.room3D);
				return;
			}
		}
		else
		{
			IFSCL.GameScene.room3D.SetActive(false);
		}
	}

	/// <summary>
	/// Clue texts are only rewritten while their clue is locked, so solved clues keep whatever they
	/// last displayed.
	/// </summary>
	public override void OnOpenStarted()
	{
		if (!this.enigma_unlocked)
		{
			Text enigmaText = this.graph.enigma;
			string[] clueParts = new string[5];
			// Formats the position as "x:y . territory"; for example (120, -45) with territory 2
			// gives "120:-45 . 2".
			clueParts[0] = this.posEnigma[0].ToString();
			clueParts[1] = ":";
			clueParts[2] = this.posEnigma[1].ToString();
			clueParts[3] = " . ";
			clueParts[4] = this.territoireID.ToString();
			enigmaText.text = string.Concat(clueParts);
		}
		if (!this.enigma_2_unlocked)
		{
			Text enigma2Text = this.graph.enigma2;
			// The tower is shown one-based, so a stored 0..9 appears as 1..10.
			int displayedTower = this.towerNum + 1;
			enigma2Text.text = string.Concat(new string[]
			{
				displayedTower.ToString(),
				" . ",
				this.territoireID_2.ToString()
			});
		}
		if (!this.enigma_unlocked)
		{
			this.graph.enigmaTitle.text = "#1: " + MSG.GetSentence("clue_0");
		}
		if (!this.enigma_2_unlocked)
		{
			this.graph.enigmaTitle2.text = "#2: " + MSG.GetSentence("clue_1");
		}
		// Syncs the lock icons and backgrounds with the current flags each time the window opens.
		this.UpdateLock();
	}

	public override void OnOpenFinished()
	{
	}

	public override void OnCloseFinished()
	{
		IFSCL.GameScene.room3D.SetActive(false);
	}

	/// <summary>
	/// Only the flags are cleared here; icons and backgrounds catch up at the next OnOpenStarted
	/// through UpdateLock.
	/// </summary>
	public override void Raz_FromRestart()
	{
		this.enigma_unlocked = false;
		this.enigma_2_unlocked = false;
	}

	public void UnlockEnigma()
	{
		this.enigma_unlocked = true;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
		this.UpdateLock();
	}

	public void UnlockEnigma_2()
	{
		this.enigma_2_unlocked = true;
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSatControlDebloq);
		this.UpdateLock();
	}

	/// <summary>
	/// Each lock shows green with its background when solved and yellow otherwise. The press circle
	/// is only switched on here, never off; Initialisation hides it.
	/// </summary>
	public void UpdateLock()
	{
		if (this.enigma_unlocked)
		{
			this.graph.enigmaLock.sprite = this.graph.enigmaLockGreen;
			this.graph.BGgreen.SetActive(true);
		}
		else
		{
			this.graph.enigmaLock.sprite = this.graph.enigmaLockYellow;
			this.graph.BGgreen.SetActive(false);
		}
		if (this.enigma_2_unlocked)
		{
			this.graph.enigmaLock2.sprite = this.graph.enigmaLockGreen;
			this.graph.BGgreen2.SetActive(true);
		}
		else
		{
			this.graph.enigmaLock2.sprite = this.graph.enigmaLockYellow;
			this.graph.BGgreen2.SetActive(false);
		}
		if (this.enigma_unlocked && this.enigma_2_unlocked)
		{
			this.graph.circlePress.SetActive(true);
		}
	}

	/// <summary>
	/// Does nothing until both clues are solved; it then plays the select sound and closes the
	/// window.
	/// </summary>
	public void OpenRoom()
	{
		if (!this.enigma_unlocked || !this.enigma_2_unlocked)
		{
			return;
		}
		audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScannerSELECT);
		base.Fermer(false);
	}

	private void Display(bool onOff, GameObject room)
	{
		// Skips SetActive when the state already matches, since UpdateTimers calls this
		// repeatedly.
		if (room.activeSelf == onOff)
		{
			return;
		}
		room.SetActive(onOff);
	}

	public FLiaisonPrefab graph;

	public bool enigma_unlocked;

	public bool enigma_2_unlocked;

	public int territoireID;

	public int territoireID_2;

	public int towerNum;

	/// <summary>
	/// Stored as floats but always holds whole numbers, because it is filled from integer
	/// Random.Range results.
	/// </summary>
	public Vector2 posEnigma;

	// Other names its callers use for the members above.
	public void ClearState() { UpdateState(); }
	public void RefreshState() { UpdateState(); }
	public void ToggleState() { UpdateState(); }
}
