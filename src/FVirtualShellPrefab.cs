/*
 * Virtual shell window that passes Unity animation events and sound cues on to its
 * ActionsVirtualShell owner. SetActionParent must run before those events fire, because every
 * handler except OnCenterClick uses actionParent.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class FVirtualShellPrefab : FContentPrefab {

	[Header("Fields")]
	public Text textField;
	public InputField inputField;
	public Text inputField_textParameters;
	
	[Space]
	public ActionsVirtualShell actionParent;
	public Animator animator;
	public Text underscores;
	public string lastCodeSubmittedUpper = "";
	public string lastCodeSubmitted = "";

	[Header ("Parameters")]
	public Supercalculateur linkedVirtualWorld;
	public List<Image> elementToColor;

	public void SetActionParent(ActionsVirtualShell ap)
	{
		actionParent = ap;
	}

	public GameObject GenerateTitle()
	{
		// Each call loads this prefab from Resources and instantiates a new copy, which the caller
		// then owns.
		return Instantiate(Resources.Load("Autres/ConnexionCoeur_UpperBar", typeof(GameObject))) as GameObject;
	}

	#region Animation events SAM/Shell
	public void EndConfirm()
	{
		actionParent.EndConfirm();
	}

	public void EndScroll()
	{
		actionParent.EndScroll();
	}

	public void OnPinkFlash()
	{
		actionParent.CenterText();
	}

	public void OnCenterClick()
	{
		ActionsF.carteVirtuelle.Execution(false);
		// Starts the virtual map at the arena location, then has the strategic camera follow the
		// arena's transform.
		ActionsF.carteVirtuelle.LocStart(CRDManager.C("carthage", "arena", true));
		ActionsF.carteVirtuelle.camStrategicRTS.Follow(IFSCL.VarG.carthageParam.arena.transform, true);
	}

	public void OnBigAnimDone()
	{
		actionParent.ScaleDownWindow();
	}

	/// <summary>
	/// Does nothing unless started as a coroutine; it waits 0.3 seconds before resuming the
	/// window's scale-up.
	/// </summary>
	public IEnumerator waitMore()
	{
		yield return new WaitForSeconds(0.3f);
		actionParent.ScaleUpWindow_CONTINUE();
	}

	public void OnDestroyAnimEnded()
	{
		actionParent.OnDestroyAnimEnded();
	}

	#endregion

	#region SoundEvents
	public void WheelSoundCalled()
	{
		actionParent.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioWheel);
	}
	
	public void EndScipioSoundCalled()
	{
		actionParent.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioEnd);
	}
	#endregion

	#region AugmentationAudio
	public void OnEnterKey()
	{
		// The key beep is skipped while the shell is scrolling.
		if (!actionParent.isScrolling)
			actionParent.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonScipioBip);
	}

	#endregion
}
