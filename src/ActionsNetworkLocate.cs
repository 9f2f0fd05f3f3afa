/// <summary>
/// Window logic for a network-locate panel that keeps a cached FNetworkLocatePrefab component
/// matched to the window as it is initialised, reloaded, opened and closed, and does nothing when
/// power changes.
/// </summary>
public class ActionsNetworkLocate : ActionsF {
	public FNetworkLocatePrefab graph;

	/// <summary>
	/// The base always receives OSTarget.supercomputer, whatever _osTarget the caller passes.
	/// </summary>
	public ActionsNetworkLocate(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, OSTarget.supercomputer) {
	}

	/// <summary>
	/// Each initialisation and reload variant runs the base first, then reads the component from
	/// the object passed in.
	/// </summary>
	public override void Initialisation(FContentPrefab fenetreGameObject)
    {
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FNetworkLocatePrefab>();
	}
	public override void OnFullPowered()
    {
    }
	public override void OnPartialPowered()
    {
    }
	public override void OnNoPowered()
	{
	}

	public override void Initialisation(FContentPrefab fenetreGameObject, float posX, float posY)
	{
		base.Initialisation(fenetreGameObject, posX, posY);
		graph = fenetreGameObject.GetComponent<FNetworkLocatePrefab>();
	}
	public override void Reload(FContentPrefab fenetreGameObject)
	{
		base.Reload(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FNetworkLocatePrefab>();
	}
	public override void InitialisationBigShow(FContentPrefab fenetreGameObject)
	{
		base.InitialisationBigShow(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FNetworkLocatePrefab>();
	}
	public override void ReloadBigShow(FContentPrefab fenetreGameObject)
	{
		base.ReloadBigShow(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FNetworkLocatePrefab>();
	}
	/// <summary>
	/// The open and close callbacks have no parameter, so they re-read the component from
	/// fGameObject after the base step has run.
	/// </summary>
	public override void OnCloseStarted()
    {
		base.OnCloseStarted();
		graph = fGameObject.GetComponent<FNetworkLocatePrefab>();

	}
	public override void OnCloseFinished()
    {
		base.OnCloseFinished();
		graph = fGameObject.GetComponent<FNetworkLocatePrefab>();
	}
	public override void OnOpenStarted()
	{
		base.OnOpenStarted();
		graph = fGameObject.GetComponent<FNetworkLocatePrefab>();
	}
    public override void OnOpenFinished()
    {
		base.OnOpenFinished();
		graph = fGameObject.GetComponent<FNetworkLocatePrefab>();
	}
}
