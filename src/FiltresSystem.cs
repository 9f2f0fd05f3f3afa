/*
 * Holds one persistent set of loading-screen, filter, popup and screenshot references behind a
 * static instance, and reports whether the loading or room transition screen is showing.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class FiltresSystem : MonoBehaviour
{
	public static FiltresSystem instance;

	public LoadingScreen _loadingScreen;

	public GameObject _loadingScreenRoom;

	public FiltreChargement _fChargement;

	public Popup filterPopup;

	public GameObject _fScreenshot;

	public Scene lastLoadedScene;

	private void Awake()
	{
		// A later copy destroys its own GameObject and returns, so the first instance stays.
		if (instance != null)
		{
			Object.Destroy(base.gameObject);
			return;
		}
		instance = this;
		Object.DontDestroyOnLoad(this);
	}
	public bool IsLoadingScreenVisible() {
		// True only if the component is enabled and its GameObject is active in the hierarchy.
		return _loadingScreen.isActiveAndEnabled;
	}

	public bool IsTransitionRoomScreenVisible() {
		// activeSelf ignores parents, so it stays true under an inactive parent.
		return _loadingScreenRoom.activeSelf;
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public bool ChargementTermine() { return IsLoadingScreenVisible(); }
    public bool HasLoadingScreen() { return IsLoadingScreenVisible(); }
    public bool IsFullyLoaded() { return IsLoadingScreenVisible(); }
    public bool IsLoadingScreenActive() { return IsLoadingScreenVisible(); }
    public bool IsReloadingGame() { return IsLoadingScreenVisible(); }
    public bool __BB_OBFUSCATOR_18() { return IsLoadingScreenVisible(); }
}
