/*
 * Adapts the shared ActionsF window-action base to a window that carries an FTranslationMapPrefab
 * component. Two patterns repeat throughout. Setup members take an FContentPrefab, run one of
 * three base routines on it (Initialisation, PreparerFenetre or the base DebutMove_pipe), then
 * cache the window's FTranslationMapPrefab in graph. Command members test etat: when it is zero
 * they call Ouvrir with a fixed true or false flag, and otherwise they pass a fixed string and
 * color to MSG. The remaining members have empty bodies, and graph is the only state this class
 * adds, staying null until a setup member has run.
 */
using System.Runtime.CompilerServices;
using UnityEngine.UI;
using TMPro;
using UnityEngine;
using DG.Tweening;
using UnityEngine.Assertions;

/// <summary>
/// etat and the routines reached through base belong to ActionsF; this class only decides which of
/// them each member calls and in what order.
/// </summary>
public class ActionsTranslationMap : ActionsF
{
	/// <summary>
	/// Each setup member overwrites this with the component found on the window it was given, so it
	/// always reflects the most recent call. Unity's GetComponent yields null when that window has
	/// no FTranslationMapPrefab, and nothing here checks for that.
	/// </summary>
	public FTranslationMapPrefab graph;

	/// <summary>
	/// Empty virtual member: calling it on this class has no effect, and a subclass may override it
	/// to add behavior.
	/// </summary>
	public virtual void setTuTutoSa()
	{
	}

	public virtual void setTuTutoGl()
	{
	}

	/// <summary>
	/// Overrides the ActionsF member with an empty body, so calling Folder through this class runs
	/// nothing.
	/// </summary>
	public override void Folder()
	{
	}

	public virtual void setTuTutoMa()
	{
	}

	public override void Rename()
	{
	}

	/// <summary>
	/// Only an etat of exactly zero opens the window, through Ouvrir(true). Any other value skips
	/// Ouvrir and shows a fixed blue message through MSG.AffDejaOuvert. For example, etat = 1 falls
	/// to the else branch and the window state is left unchanged.
	/// </summary>
	public virtual void execute(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(true);
		}
		else
		{
			MSG.AffDejaOuvert("RkMapHub_RouteFbAppear", MSGcolor.blue);
		}
	}

	public override void Undo()
	{
	}

	/// <summary>
	/// Uses the same etat gate as execute but opens with Ouvrir(false) and reports through
	/// MSG.execute rather than MSG.AffDejaOuvert. The command members in this class differ only in
	/// that flag, the MSG method, the string and the color.
	/// </summary>
	public override void Copy(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.execute("Textures/Dissolve/Explosion", MSGcolor.blue);
		}
	}

	public override void Paste(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.execute("ideogrammes_run", MSGcolor.blue);
		}
	}

	/// <summary>
	/// Runs base.Initialisation on the window first and then caches its FTranslationMapPrefab. Many
	/// members below repeat this two-step body under other names, varying only in which base
	/// routine runs first.
	/// </summary>
	public virtual void DebutMove(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	/// <summary>
	/// Opens with Ouvrir(true) when etat is zero, unlike Copy and Paste, which pass false;
	/// otherwise the message goes through MSG.execute in blue.
	/// </summary>
	public override void Save(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(true);
		}
		else
		{
			MSG.execute("", MSGcolor.blue);
		}
	}

	public virtual void CellEdited()
	{
	}

	/// <summary>
	/// The base prefix reaches ActionsF's DebutMove_pipe, not the override declared later in this
	/// class. The PreparerFenetre call in that override therefore does not run here, and graph is
	/// assigned directly instead.
	/// </summary>
	public virtual void DebutMove_cb_mob(FContentPrefab fenetreGameObject)
	{
		base.DebutMove_pipe(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	/// <summary>
	/// Same gate as Save, but the message in the nonzero branch is shown in red rather than blue.
	/// </summary>
	public override void SaveAs(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(true);
		}
		else
		{
			MSG.execute("Sprites/Default", MSGcolor.red);
		}
	}

	public virtual void isSpaceX()
	{
	}

	public override void Exit()
	{
	}

	public override void Edit(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.execute("/", MSGcolor.blue);
		}
	}

	public virtual void Bounds_AutoZoom()
	{
	}

	public override void Reload()
	{
	}

	/// <summary>
	/// Prepares the window through base.PreparerFenetre rather than Initialisation before caching
	/// graph, matching Footer, Panel, Toolbar, StatusBar, Sidebar and Dock.
	/// </summary>
	public virtual void F_CrossFade(FContentPrefab fenetreGameObject)
	{
		base.PreparerFenetre(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public override void Grid(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public virtual void removeLstEl()
	{
	}

	public override void Row(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	/// <summary>
	/// Opens with Ouvrir(false) when etat is zero; any other value shows a red message through
	/// MSG.execute.
	/// </summary>
	public virtual void AlphaBlendedUnshaded(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.execute("book_mobyDick", MSGcolor.red);
		}
	}

	/// <summary>
	/// Because this overrides Initialisation, callers holding an ActionsF reference still get graph
	/// cached after the base initialisation. Members here that write base.Initialisation bypass
	/// this override and assign graph themselves, so their result is the same.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public override void Close(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.execute("", MSGcolor.red);
		}
	}

	public override void CloseAll()
	{
	}

	public override void NextWindow()
	{
	}

	public virtual void SequenceMove_pipe(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public override void Windows()
	{
	}

	public override void Column(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public override void Header(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public override void Footer(FContentPrefab fenetreGameObject)
	{
		base.PreparerFenetre(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public override void CloseOthers()
	{
	}

	/// <summary>
	/// Opens with Ouvrir(false) at etat zero; otherwise the blue message goes through
	/// MSG.AffDejaOuvert.
	/// </summary>
	public override void Load(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.AffDejaOuvert("_BlendOp", MSGcolor.blue);
		}
	}

	public virtual void setPixelCrop()
	{
	}

	public override void LaunchMPTest(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.AffDejaOuvert("", MSGcolor.red);
		}
	}

	public override void OnCloseStarted()
	{
	}

	public override void Resize()
	{
	}

	public virtual void Unload(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(true);
		}
		else
		{
			MSG.AffDejaOuvert("cryptoStarted", MSGcolor.red);
		}
	}

	public override void Tile()
	{
	}

	public virtual void my_HardwareName(FContentPrefab fenetreGameObject)
	{
		base.DebutMove_pipe(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public override void CloseAll_pipe()
	{
	}

	public virtual void CountSkidmarks()
	{
	}

	/// <summary>
	/// Passes true to Ouvrir at etat zero, whereas SaveQuit_pipe passes false and reports in red.
	/// </summary>
	public override void SaveQuit(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(true);
		}
		else
		{
			MSG.AffDejaOuvert("", MSGcolor.blue);
		}
	}

	public virtual void LIS_playerFrozen(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(true);
		}
		else
		{
			MSG.AffDejaOuvert("ChargeGaucheTransApparition", MSGcolor.blue);
		}
	}

	public override void Panel(FContentPrefab fenetreGameObject)
	{
		base.PreparerFenetre(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public virtual void CountShrinkToFit()
	{
	}

	public override void HasDebug()
	{
	}

	public virtual void isDoubleQuotedXY()
	{
	}

	public override void Changelog()
	{
	}

	public override void DebutMove_Play()
	{
	}

	public override void SaveQuit_pipe(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.AffDejaOuvert("_LightTexture0", MSGcolor.red);
		}
	}

	public override void TileHorizontally()
	{
	}

	/// <summary>
	/// Calls the ActionsF version of DebutMove_pipe, whereas DebutMove_cb_mob_save below uses
	/// Initialisation. The two overrides therefore prepare the window differently before caching
	/// the same component.
	/// </summary>
	public override void DebutMove_cb_mob_play(FContentPrefab fenetreGameObject)
	{
		base.DebutMove_pipe(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public override void DebutMove_cb_mob_save(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public virtual void AddToDatabase(FContentPrefab fenetreGameObject)
	{
		base.DebutMove_pipe(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public virtual void AddSkidmark()
	{
	}

	public virtual void InitTutoBASE()
	{
	}

	public virtual void LIS_TC_WK_panL()
	{
	}

	/// <summary>
	/// The etat gate sends zero to Ouvrir(true). If, further down, uses the same flag but
	/// MSG.execute in red.
	/// </summary>
	public override void If_pipe(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(true);
		}
		else
		{
			MSG.AffDejaOuvert("aelita", MSGcolor.blue);
		}
	}

	public override void Import(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.AffDejaOuvert("_ColorX", MSGcolor.blue);
		}
	}

	public override void Reset()
	{
	}

	public override void Export(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.execute("commencer", MSGcolor.blue);
		}
	}

	/// <summary>
	/// Like SendToLayer and ApiUpdate, this goes through the ActionsF DebutMove_pipe, not this
	/// class's override.
	/// </summary>
	public override void Cell(FContentPrefab fenetreGameObject)
	{
		base.DebutMove_pipe(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public override void SendToLayer(FContentPrefab fenetreGameObject)
	{
		base.DebutMove_pipe(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public override void Minimize()
	{
	}

	public override void Quit()
	{
	}

	public override void Undo_pipe()
	{
	}

	public virtual void SequenceMove(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	/// <summary>
	/// Runs whenever DebutMove_pipe is called on this object, even through an ActionsF reference.
	/// It prepares via PreparerFenetre instead of chaining to the base DebutMove_pipe, so the base
	/// version's own steps are not run on this path.
	/// </summary>
	public override void DebutMove_pipe(FContentPrefab fenetreGameObject)
	{
		base.PreparerFenetre(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public override void WindowsHint()
	{
	}

	public virtual void setTuTutoY()
	{
	}

	public override void Maximize()
	{
	}

	public override void Print(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.execute("_BlendOp", MSGcolor.blue);
		}
	}

	public override void Fonctionnement_SuperUser()
	{
	}

	public override void SaveInfo()
	{
	}

	public override void Toolbar(FContentPrefab fenetreGameObject)
	{
		base.PreparerFenetre(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public override void Tab(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public override void ResetPos()
	{
	}

	public override void GUDEBUG()
	{
	}

	/// <summary>
	/// Ouvrir(true) at etat zero; any other value shows a red message through MSG.AffDejaOuvert.
	/// </summary>
	public override void Restore(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(true);
		}
		else
		{
			MSG.AffDejaOuvert("initP4", MSGcolor.red);
		}
	}

	public virtual void DebutMove_cb(FContentPrefab fenetreGameObject)
	{
		base.PreparerFenetre(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public virtual void LightTexturePrefab()
	{
	}

	public virtual void Preview(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.AffDejaOuvert("_DstBlend", MSGcolor.red);
		}
	}

	public override void Distrib()
	{
	}

	public override void OnOpenFinished()
	{
	}

	public virtual void Generic_CamFloorDist()
	{
	}

	public override void OnOpenIsRequested()
	{
	}

	public virtual void processKeys(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.AffDejaOuvert("TransLG_scan", MSGcolor.red);
		}
	}

	public override void StatusBar(FContentPrefab fenetreGameObject)
	{
		base.PreparerFenetre(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public override void Spawn()
	{
	}

	public override void Menu(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	/// <summary>
	/// The nonzero branch passes a fixed literal to MSG.AffDejaOuvert in red; no URL or other
	/// argument reaches this method.
	/// </summary>
	public override void OpenUrl(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(true);
		}
		else
		{
			MSG.AffDejaOuvert(" | delayed = ", MSGcolor.red);
		}
	}

	public override void Sidebar(FContentPrefab fenetreGameObject)
	{
		base.PreparerFenetre(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	/// <summary>
	/// At etat zero the window opens with Ouvrir(false); otherwise MSG.execute shows the fixed red
	/// text.
	/// </summary>
	public override void Delete(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.execute("> SetSkidBtn to NULL", MSGcolor.red);
		}
	}

	public override void OnCloseIsRequested()
	{
	}

	public virtual void ListBtn_callback_pipe(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public override void OnOpenWasCalled()
	{
	}

	public override void Loaded()
	{
	}

	/// <summary>
	/// Prepares through the base DebutMove_pipe and then refreshes graph from the given window,
	/// replacing any component cached by an earlier call.
	/// </summary>
	public override void ApiUpdate(FContentPrefab fenetreGameObject)
	{
		base.DebutMove_pipe(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public virtual void CameraX(FContentPrefab fenetreGameObject)
	{
		base.PreparerFenetre(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public virtual void Editor_window_exception(FContentPrefab fenetreGameObject)
	{
		base.PreparerFenetre(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public override void OnCloseFinished()
	{
	}

	public virtual void Refresh(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.AffDejaOuvert("megatank", MSGcolor.blue);
		}
	}

	public virtual void HasChangedSinceLastSave()
	{
	}

	public override void All()
	{
	}

	public override void Dock(FContentPrefab fenetreGameObject)
	{
		base.PreparerFenetre(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public override void OnOpenStarted()
	{
	}

	public virtual void TransToAttServer()
	{
	}

	public virtual void ClearSkidmarks()
	{
	}

	public override void Cascade()
	{
	}

	/// <summary>
	/// Ouvrir(true) at etat zero; otherwise a red message through MSG.execute, whereas Replace uses
	/// AffDejaOuvert in blue.
	/// </summary>
	public override void Find(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(true);
		}
		else
		{
			MSG.execute("erreurCoord", MSGcolor.red);
		}
	}

	public virtual void ResetZoom()
	{
	}

	public override void Replace(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.AffDejaOuvert("_Offset2", MSGcolor.blue);
		}
	}

	/// <summary>
	/// Forwards every argument unchanged to ActionsF and adds nothing of its own. Omitted arguments
	/// take the signature defaults: zero coordinates, a fixed name, both flags false and
	/// OSTarget.supercomputer. graph is not set here, so it stays null until a setup member runs.
	/// </summary>
	public ActionsTranslationMap(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
	{
	}

	public virtual void ClearTuto()
	{
	}

	public virtual void Share(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.AffDejaOuvert("FX/Fx_Transporter_Prefab", MSGcolor.red);
		}
	}

	public virtual void RefreshGraph()
	{
	}

	/// <summary>
	/// Despite the save suffix, the body is identical to Cell and SendToLayer: base DebutMove_pipe,
	/// then the component lookup.
	/// </summary>
	public override void DebutMove_pipe_save(FContentPrefab fenetreGameObject)
	{
		base.DebutMove_pipe(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public override void Redo()
	{
	}

	public virtual void UpdateLayout()
	{
	}

	/// <summary>
	/// Uses base.Initialisation, so a caller can run either SequenceInit or Initialisation and end
	/// with the same graph.
	/// </summary>
	public override void SequenceInit(FContentPrefab fenetreGameObject)
	{
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTranslationMapPrefab>();
	}

	public override void PreviousWindow()
	{
	}

	public override void If(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(true);
		}
		else
		{
			MSG.execute("_offset", MSGcolor.red);
		}
	}

	/// <summary>
	/// Passes false to Ouvrir at etat zero and otherwise reports in blue through MSG.AffDejaOuvert.
	/// </summary>
	public override void Execution(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.AffDejaOuvert("", MSGcolor.blue);
		}
	}

	/// <summary>
	/// Opens with Ouvrir(false) at etat zero; otherwise the fixed text goes to MSG.execute in blue
	/// without appending any value.
	/// </summary>
	public override void GetValue(bool withErrorMessage = true)
	{
		if (etat == 0u)
		{
			Ouvrir(false);
		}
		else
		{
			MSG.execute("EnableRtsCamera STATUS = ", MSGcolor.blue);
		}
	}

	/// <summary>
	/// Empty override, so Help does nothing on this window.
	/// </summary>
	public override void Help()
	{
	}
}
