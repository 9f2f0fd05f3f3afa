/*
 * Routes window lifecycle events and input actions for a file-browsing window to an
 * FFichiersJeremiePrefab component and to two shared static objects on ActionsF. Each handler that
 * receives a window object does three steps in order: run a base setup method (Ouverture, Reprise
 * or Initialisation), look up the component and cache it in graph, then call one navigation or
 * display method on it. Plain key handlers such as Left, Down or ScrollDown use that cached graph
 * without looking it up, so they depend on an earlier handler having set it. Button handlers read
 * ActionsF.lecteurCD.programSelected and act only on a matching value, while closing handlers act
 * on ActionsPictureViewer first and then call ActionsF.hopperEncrypt.Fermer.
 */
using UnityEngine;

public class ActionsFichiersJeremie : ActionsF
{
	/// <summary>
	/// Cached component of the current window. Every handler that takes a FContentPrefab overwrites
	/// it, and the parameterless navigation handlers only read it, so calling one of those before
	/// any lookup (and with nothing else setting this public field) dereferences null.
	/// </summary>
	public FFichiersJeremiePrefab graph;

	public override void OnOpen(FContentPrefab fenetreGameObject)
	{
		// Base setup runs before the component lookup. Handlers with a window object differ only
		// in which base method they call (Ouverture, Reprise or Initialisation) and which graph
		// method follows.
		base.Ouverture(fenetreGameObject);
		// Unity's GetComponent yields no usable component when the window object lacks
		// FFichiersJeremiePrefab, and the graph call on the next line then fails.
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.OuvrirDossier();
	}

	public void ChangeSpace()
	{
	}

	public void ChangeType()
	{
	}

	public override void Left()
	{
		// Left, Back and Backspace all call DossierPrecedent, so changing folder-back behaviour
		// means changing it in all three.
		graph.DossierPrecedent();
	}

	public override void OnFocus(FContentPrefab fenetreGameObject)
	{
		base.Ouverture(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.ChangeDossier();
	}

	public override void OnRestore(FContentPrefab fenetreGameObject)
	{
		base.Reprise(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.DossierRacine();
	}

	public override void Right()
	{
		graph.DossierSuivant();
	}

	public override void Escape()
	{
		// Closing handlers always deal with pictures before calling Fermer. The flag passed
		// varies: Escape, Cancel, Tab, Action_Menu, Minimize, ActionMain_Select and OnCloseStarted
		// pass false, while Del, CloseAll, Exit, Quit, End, Hide, Shutdown and the Start and
		// Select actions pass true.
		ActionsPictureViewer.ClosePictures();
		ActionsF.hopperEncrypt.Fermer(false);
	}

	public virtual void Back()
	{
		graph.DossierPrecedent();
	}

	public void ResetLayout()
	{
	}

	public void ChangeName()
	{
	}

	public void ChangeColor()
	{
	}

	public void ChangeSize()
	{
	}

	public override void Action_X()
	{
		// Button handlers use a guard: a single comparison against programSelected. When it does
		// not match, the handler does nothing, and the value it passes on can differ from the one
		// it tested, as here where devirtualisation leads to SwitchNext(mataelita).
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.devirtualisation)
		{
			ActionsF.lecteurCD.SwitchNext(ProgramsTypes.mataelita);
		}
	}

	public override void Action_Y()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.mataelita)
		{
			ActionsF.lecteurCD.SwitchPrevious(ProgramsTypes.mataelita);
		}
	}

	/// <summary>
	/// Forwards position, window name and the two flags to the ActionsF constructor, passing
	/// OSTarget.supercomputer as the target.
	/// </summary>
	public ActionsFichiersJeremie(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
		: base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, OSTarget.supercomputer)
	{
	}

	public override void Action_A()
	{
		// Example: with programSelected equal to reboot, A calls SelectProgram(mataelita).
		// ActionMain_A calls ToggleProgram(mataelita) and Action_Y_Back calls
		// SwitchPrevious(mataelita) under the same reboot test.
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.reboot)
		{
			ActionsF.lecteurCD.SelectProgram(ProgramsTypes.mataelita);
		}
	}

	public virtual void Action_B()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.retourverslepasse)
		{
			ActionsF.lecteurCD.LaunchProgram(ProgramsTypes.mataelita);
		}
	}

	public virtual void Del()
	{
		ActionsPictureViewer.ClosePictures();
		ActionsF.hopperEncrypt.Fermer(true);
	}

	public override void OnReopen(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.ChangeDossier();
	}

	/// <summary>
	/// PageDown and Down both advance to the next file. Up and ScrollUp both step back with
	/// FichierPrecedent.
	/// </summary>
	public virtual void PageDown()
	{
		graph.FichierSuivant();
	}

	public override void Up()
	{
		graph.FichierPrecedent();
	}

	public override void Action_X_Back()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.data)
		{
			ActionsF.lecteurCD.LaunchProgram(ProgramsTypes.nothing);
		}
	}

	public void ChangeTheme()
	{
	}

	public override void CloseAll()
	{
		ActionsPictureViewer.CloseAllPictures();
		ActionsF.hopperEncrypt.Fermer(true);
	}

	/// <summary>
	/// Refresh, OnOpenFinished, Home and Insert all redraw through displayFiles on the already
	/// cached graph, without any base setup.
	/// </summary>
	public virtual void Refresh()
	{
		graph.displayFiles();
	}

	public override void Action_Y_Back()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.reboot)
		{
			ActionsF.lecteurCD.SwitchPrevious(ProgramsTypes.mataelita);
		}
	}

	public override void Action_A_Back()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.retourverslepasse)
		{
			ActionsF.lecteurCD.StopProgram(ProgramsTypes.mataelita);
		}
	}

	/// <summary>
	/// Selecting the window changes the current file, whereas focusing, reopening and OnOpen act on
	/// the folder.
	/// </summary>
	public override void OnSelect(FContentPrefab fenetreGameObject)
	{
		base.Ouverture(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.ChangeFile();
	}

	public virtual void Cancel()
	{
		ActionsPictureViewer.ClosePictures();
		ActionsF.hopperEncrypt.Fermer(false);
	}

	public override void Action_B_Back()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.retourverslepasse)
		{
			ActionsF.lecteurCD.SwitchProgram(ProgramsTypes.nothing);
		}
	}

	public virtual void OnDoubleClick(FContentPrefab fenetreGameObject)
	{
		base.Ouverture(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.OuvrirFichier();
	}

	public override void ActionMain_A()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.reboot)
		{
			ActionsF.lecteurCD.ToggleProgram(ProgramsTypes.mataelita);
		}
	}

	public override void Down()
	{
		graph.FichierSuivant();
	}

	/// <summary>
	/// Under the mataelita test, Action_Y steps back with SwitchPrevious(mataelita), while this
	/// handler toggles to nothing.
	/// </summary>
	public override void ActionMain_A_Back()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.mataelita)
		{
			ActionsF.lecteurCD.ToggleProgram(ProgramsTypes.nothing);
		}
	}

	public void ChangeFont()
	{
	}

	public void ChangeSpeed()
	{
	}

	public void ChangeMode()
	{
	}

	public override void OnMinimize(FContentPrefab fenetreGameObject)
	{
		// Minimize here closes the file, while OnMaximize, OnResize and OnMove all rebuild the
		// folder view through RefreshDossier after Initialisation.
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.FermerFichier();
	}

	public override void OnMaximize(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.RefreshDossier();
	}

	public override void ActionMain_B()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.retourverslepasse)
		{
			ActionsF.lecteurCD.SwitchProgram(ProgramsTypes.mataelita);
		}
	}

	public override void ActionMain_X()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.data)
		{
			ActionsF.lecteurCD.ToggleProgram(ProgramsTypes.mataelita);
		}
	}

	/// <summary>
	/// Runs without a window object, so it relies on graph cached by an earlier lifecycle handler.
	/// </summary>
	public override void OnOpenFinished()
	{
		graph.displayFiles();
	}

	public virtual void OnResize(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.RefreshDossier();
	}

	public override void OnMove(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.RefreshDossier();
	}

	public override void Home()
	{
		graph.displayFiles();
	}

	public virtual void ActionMain_B_Back()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.cloneaelita)
		{
			ActionsF.lecteurCD.CancelProgram(ProgramsTypes.nothing);
		}
	}

	public void ChangeBackground()
	{
	}

	public override void Action_Start()
	{
		// Action_Start and Hide only hide pictures rather than closing them, yet still pass true
		// to Fermer.
		ActionsPictureViewer.HidePictures();
		ActionsF.hopperEncrypt.Fermer(true);
	}

	public override void Action_Select()
	{
		ActionsPictureViewer.ClosePictures();
		ActionsF.hopperEncrypt.Fermer(true);
	}

	public override void ActionMain_X_Back()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.data)
		{
			ActionsF.lecteurCD.SwitchProgram(ProgramsTypes.nothing);
		}
	}

	public override void OnRefresh(FContentPrefab fenetreGameObject)
	{
		// Reprise is the base step used by OnRestore, OnRefresh and OnSwitch, and Ouverture by
		// OnOpen, OnFocus, OnSelect, OnHide, OnSelectFile, OnDoubleClick and OnLanguageChanged.
		// The rest use Initialisation.
		base.Reprise(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.RefreshFichier();
	}

	public override void PageUp()
	{
		// PageUp moves the selection with SelectionHaut, and OnShow calls its counterpart
		// SelectionBas.
		graph.SelectionHaut();
	}

	public override void OnShow(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.SelectionBas();
	}

	public void ChangeCursor()
	{
	}

	public override void ScrollUp()
	{
		graph.FichierPrecedent();
	}

	public virtual void OnLanguageChanged(FContentPrefab fenetreGameObject)
	{
		base.Ouverture(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.ChangeLanguage();
	}

	public override void ActionMain_Start()
	{
		ActionsPictureViewer.ClosePictures();
		ActionsF.hopperEncrypt.Fermer(true);
	}

	public void ChangeIcon()
	{
	}

	public override void ActionMain_Select()
	{
		ActionsPictureViewer.CloseJeremiesPictures();
		ActionsF.hopperEncrypt.Fermer(false);
	}

	/// <summary>
	/// Unlike OnCloseStarted, the finishing step closes no pictures. It only acts on lecteurCD, and
	/// only when data is selected.
	/// </summary>
	public override void OnCloseFinished()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.data)
		{
			ActionsF.lecteurCD.SwitchProgram(ProgramsTypes.nothing);
		}
	}

	public override void OnCloseStarted()
	{
		ActionsPictureViewer.CloseJeremiesPictures();
		ActionsF.hopperEncrypt.Fermer(false);
	}

	public void ChangeTitle()
	{
	}

	public virtual void Exit()
	{
		ActionsPictureViewer.CloseAllPictures();
		ActionsF.hopperEncrypt.Fermer(true);
	}

	public override void ActionMain_Y()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.data)
		{
			ActionsF.lecteurCD.ToggleProgram(ProgramsTypes.mataelita);
		}
	}

	public override void ActionMain_Y_Back()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.retourverslepasse)
		{
			ActionsF.lecteurCD.StopProgram(ProgramsTypes.mataelita);
		}
	}

	public override void End()
	{
		ActionsPictureViewer.ClosePictures();
		ActionsF.hopperEncrypt.Fermer(true);
	}

	public virtual void Action_L()
	{
		// Action_L and Action_L_Back share the same test and the same StopProgram(nothing) call,
		// so they behave identically.
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.retourverslepasse)
		{
			ActionsF.lecteurCD.StopProgram(ProgramsTypes.nothing);
		}
	}

	public virtual void Action_R()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.cloneaelita)
		{
			ActionsF.lecteurCD.StopProgram(ProgramsTypes.mataelita);
		}
	}

	public virtual void Backspace()
	{
		graph.DossierPrecedent();
	}

	public override void Action_L_Back()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.retourverslepasse)
		{
			ActionsF.lecteurCD.StopProgram(ProgramsTypes.nothing);
		}
	}

	public void ChangeVolume()
	{
	}

	public override void OnActivate(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.OuvrirFichier();
	}

	public override void Action_Menu()
	{
		ActionsPictureViewer.ResetPictures();
		ActionsF.hopperEncrypt.Fermer(false);
	}

	/// <summary>
	/// ScrollDownFast and ScrollLeft both call ScrollBas, while Top and PageLeft both call
	/// ScrollHaut.
	/// </summary>
	public virtual void ScrollDownFast()
	{
		graph.ScrollBas();
	}

	/// <summary>
	/// ScrollDown and Bottom both move a page forward through PageSuivante.
	/// </summary>
	public override void ScrollDown()
	{
		graph.PageSuivante();
	}

	public override void OnReset(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		// OnReset repeats the Initialisation override below step for step.
		graph.Initialisation();
	}

	public void ChangeLayout()
	{
	}

	public override void Shutdown()
	{
		ActionsPictureViewer.CloseJeremiesPictures();
		ActionsF.hopperEncrypt.Fermer(true);
	}

	public virtual void OnVersionChanged(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.ChangeVersion();
	}

	public void RazALL()
	{
	}

	public void ChangeOrder()
	{
	}

	public override void Tab()
	{
		ActionsPictureViewer.ClosePictures();
		ActionsF.hopperEncrypt.Fermer(false);
	}

	public override void ScrollLeft()
	{
		graph.ScrollBas();
	}

	public override void ScrollRight()
	{
		graph.DossierSuivant();
	}

	/// <summary>
	/// Overrides the base Initialisation but still calls it first, then caches the component and
	/// runs the component's own Initialisation. Other handlers call base.Initialisation directly
	/// and so do not come back through this override.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.Initialisation();
	}

	/// <summary>
	/// The cloneaelita test also guards Action_R, ActionMain_R and ActionMain_B_Back, each calling
	/// a different lecteurCD method.
	/// </summary>
	public override void ActionMain_L()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.cloneaelita)
		{
			ActionsF.lecteurCD.StopProgram(ProgramsTypes.nothing);
		}
	}

	public override void ActionMain_R()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.cloneaelita)
		{
			ActionsF.lecteurCD.SwitchProgram(ProgramsTypes.nothing);
		}
	}

	public override void PageLeft()
	{
		graph.ScrollHaut();
	}

	public override void PageRight()
	{
		graph.DossierSuivant();
	}

	public override void OnHide(FContentPrefab fenetreGameObject)
	{
		base.Ouverture(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.FermerFichier();
	}

	public override void OnDeactivate(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.DossierRacine();
	}

	public void ChangeZoom()
	{
	}

	public void ChangeFilter()
	{
	}

	public override void Insert()
	{
		graph.displayFiles();
	}

	public override void CloseWindows()
	{
		ActionsPictureViewer.CloseJeremiesPictures();
		ActionsF.hopperEncrypt.Fermer(true);
	}

	public override void OnSelectFile(FContentPrefab fenetreGameObject)
	{
		base.Ouverture(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		// Selecting a file moves to the previous page through PagePrecedente rather than opening
		// it. Opening is done by OnDoubleClick and OnActivate.
		graph.PagePrecedente();
	}

	public void ChangeSort()
	{
	}

	public override void Top()
	{
		graph.ScrollHaut();
	}

	public override void OnSwitch(FContentPrefab fenetreGameObject)
	{
		base.Reprise(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FFichiersJeremiePrefab>();
		graph.SwitchVersion();
	}

	public override void ActionMain_L_Back()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.devirtualisation)
		{
			ActionsF.lecteurCD.SwitchNext(ProgramsTypes.mataelita);
		}
	}

	/// <summary>
	/// Bottom reaches the same PageSuivante call as ScrollDown.
	/// </summary>
	public override void Bottom()
	{
		graph.PageSuivante();
	}

	public virtual void Quit()
	{
		ActionsPictureViewer.ClosePictures();
		ActionsF.hopperEncrypt.Fermer(true);
	}

	public virtual void ActionMain_R_Back()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.data)
		{
			ActionsF.lecteurCD.LaunchProgram(ProgramsTypes.mataelita);
		}
	}

	public override void Action_Home()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.retourverslepasse)
		{
			ActionsF.lecteurCD.SwitchProgram(ProgramsTypes.mataelita);
		}
	}

	/// <summary>
	/// Power shuts down through the component itself, while Shutdown never touches graph and only
	/// closes pictures and calls Fermer.
	/// </summary>
	public override void Power()
	{
		graph.ShutDown();
	}

	public override void Hide()
	{
		ActionsPictureViewer.HidePictures();
		ActionsF.hopperEncrypt.Fermer(true);
	}

	public override void Action_Up()
	{
		// Example: with programSelected equal to data, Action_Up calls StopProgram(mataelita) and
		// Action_Down calls SelectProgram(mataelita). For any other value both return without
		// effect.
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.data)
		{
			ActionsF.lecteurCD.StopProgram(ProgramsTypes.mataelita);
		}
	}

	public override void Action_Down()
	{
		if (ActionsF.lecteurCD.programSelected == ProgramsTypes.data)
		{
			ActionsF.lecteurCD.SelectProgram(ProgramsTypes.mataelita);
		}
	}

	public override void Minimize()
	{
		ActionsPictureViewer.CloseJeremiesPictures();
		ActionsF.hopperEncrypt.Fermer(false);
	}
}
