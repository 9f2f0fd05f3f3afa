using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Base of every window content (the F*Prefab components). Fenetre.Init instantiates the content
/// from Resources "FContentPrefab/F" + name + "Prefab", hands it to ActionsF.Initialisation (which
/// sets logicAction), parents it under the window with initialiser and then switches it on, shows,
/// hides and switches it off as the window opens, minimises, maximises and closes.
/// </summary>
public class FContentPrefab : MonoBehaviour
{
	/// <summary>
	/// The window logic this content belongs to; set by ActionsF.Initialisation.
	/// </summary>
	public ActionsF logicAction;

	/// <summary>
	/// The content's sounds, in the prefab's order (AnimSoundEvent plays them by index). Fenetre
	/// adds the window's own source and mutes or unmutes the whole list.
	/// </summary>
	public List<AudioSource> audioSources = new List<AudioSource>();

	/// <summary>
	/// Pointer check over the content area; the map cameras only take input while it reports
	/// isOver.
	/// </summary>
	public OverCheck overCheck;

	/// <summary>
	/// false while the window is minimised or closed; ActionsF.IsVisible reads it.
	/// </summary>
	public bool visible;

	public bool isOver => overCheck.isOver;

	/// <summary>
	/// Puts the content inside its window, keeping the prefab's local layout.
	/// </summary>
	public void initialiser(Transform fenetre)
	{
		transform.SetParent(fenetre, false);
	}

	/// <summary>
	/// Opening starts: the content is switched on while the window still has no height; it is
	/// shown by Activer once the opening animation runs.
	/// </summary>
	public void ActiverPartiellement()
	{
		gameObject.SetActive(true);
	}

	public void CallOpenContent()
	{
		ActiverPartiellement();
	}

	public void CalculateSoundState()
	{
		ActiverPartiellement();
	}

	public void Activer()
	{
		gameObject.SetActive(true);
		visible = true;
	}

	public void Desactiver()
	{
		visible = false;
		gameObject.SetActive(false);
	}

	public void CloseContent()
	{
		Desactiver();
	}

	/// <summary>
	/// The window is put back in the pool: its content is switched off.
	/// </summary>
	public void EmptyContent()
	{
		Desactiver();
	}

	public void RendreVisible()
	{
		visible = true;
		gameObject.SetActive(true);
	}

	public void RendreInvisible()
	{
		visible = false;
		gameObject.SetActive(false);
	}

	public void Afficher()
	{
		RendreVisible();
	}

	/// <summary>
	/// Minimised look: only the window's title bar stays, the content is hidden.
	/// </summary>
	public void MiniDesign()
	{
		RendreInvisible();
	}

	public OverCheck GetContentOverCheck()
	{
		return overCheck;
	}

	public OverCheck GetHoverTarget()
	{
		return GetContentOverCheck();
	}

	public OverCheck GetHoverArea()
	{
		return GetContentOverCheck();
	}

	public OverCheck GetHoverZone()
	{
		return GetContentOverCheck();
	}

	public OverCheck GetMouseOver()
	{
		return GetContentOverCheck();
	}

	public OverCheck getContent()
	{
		return GetContentOverCheck();
	}
}
