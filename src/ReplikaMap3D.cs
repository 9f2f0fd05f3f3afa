using UnityEngine;
using DG.Tweening;
using System.Collections.Generic;
using UnityEngine.Rendering.PostProcessing;
using IFSCL;

public partial class ReplikaMap3D : MonoBehaviour
{
    public static ReplikaMap3D Instance;
    public ReplikaMapWorld worldPrefab;
    public ReplikaMapHub hubPrefab;
    public GameObject skidbladnirIcon;
    public GameObject selectionFx;
    public GameObject overFx;
    public Transform origin;
    public bool isCameraMoving;

    [ColorUsage(false, true)] public Color lyokoColor;
    public Color lyokoColorWireframe;

    [ColorUsage(false, true)] public Color baseColor;
    public Color baseColorWireframe;

    public GameObject pathCalculatorContainer;
    public SupercalculateurHub[] finalHubRoute;
    public Color miniatureBaseColor;
    public Color hubBaseColor;
    public Material mat_hub;
    public Material mat_replika;
    public Material mat_miniature;

    public Camera rtCam;
    public PostProcessVolume postProcessZoom;
    public LineRenderer LR;
    public GameObject LRobj;

    public List<ReplikaMapWorld> zoomStack = new List<ReplikaMapWorld>();

    public LyokoGuide cachedSkidGuide;

    public float camZoomDuration = 1f;
    public float camPanDuration = 1f;

    public GameObject modelHub;
    public GameObject modelWorld;

    private bool isHoveringBtn;


    public static void Initialiser()
    {
        foreach(Supercalculateur _sc in Supercalculateur.listeSc)
        {
            if ( _sc != null && _sc != VarG.scReseau)
            {
                Debug.Log("REPLIKAMAP3D => Generate SC mapWorld " + _sc.GetNom());
                // The network's own supercalculator gets no world marker; every other non-null one
                // gets exactly one, parented to origin.
                GameObject _go = Instantiate(Instance.worldPrefab.gameObject, Instance.origin);
                _go.GetComponent<ReplikaMapWorld>().Setup(_sc);
                if (_sc == VarG.scLyoko)
                {
                    // Reading .material gives each marker its own material instance, so Lyoko's
                    // colours don't leak to the other worlds.
                    _go.GetComponent<MeshRenderer>().material.SetColor("_AlbedoColor", Instance.lyokoColor);
                    _go.GetComponent<MeshRenderer>().material.SetColor("_TextureColor", Instance.lyokoColorWireframe);
                }
                else
                {
                    _go.GetComponent<MeshRenderer>().material.SetColor("_AlbedoColor", Instance.baseColor);
                    _go.GetComponent<MeshRenderer>().material.SetColor("_TextureColor", Instance.baseColorWireframe);
                }

            }
        }

        foreach (SupercalculateurHub _sc in SupercalculateurHub.listeSh)
        {
            GameObject _go = Instantiate(Instance.hubPrefab.gameObject, Instance.origin);
            _go.GetComponent<ReplikaMapHub >().Setup(_sc);
        }
        Debug.Log("REPLIKAMAP3D => destroy original prefabs");
        // Destroying the prefabs means Initialiser can run only once; a second call would
        // instantiate from destroyed objects.
        Destroy(Instance.worldPrefab.gameObject);
        Destroy(Instance.hubPrefab.gameObject);
    }

    public static void Hide()
    {
        Instance.gameObject.SetActive(false);
    }

    private void OnDisable()
    {
        // Disabling stops the DOTween callbacks from clearing this flag, so it is reset here to
        // keep the next enable from seeing a camera stuck in motion.
        isCameraMoving = false;
        StopCoroutine("ProcessZoomStack");
        postProcessZoom.weight = 0f;
    }

    public void UnZoomTranslate()
    {
        ActionsF.replikaMap.OnUnZoomStarted();
        isCameraMoving = true;

        // Killing both the camera and its transform tweens first keeps an earlier pan or zoom from
        // fighting this one.
        rtCam.DOKill();
        rtCam.transform.DOKill();
        // Only x and z pan back to the centre; the height is kept so the zoom below is driven by
        // orthographic size alone.
        rtCam.transform.DOLocalMove(new Vector3(0, rtCam.transform.localPosition.y, 0), camPanDuration);



        // The zoom post effect is fully on for the tween and is cleared once CamPostFX runs on
        // completion.
        postProcessZoom.weight = 1;
        rtCam.DOOrthoSize(10F, camZoomDuration).OnComplete(CamPostFX);
    }

    public void OnMiniatureEnter(bool displaysHubsInfo)
    {
        // These materials are shared assets, so a tween changes every marker using them; killing
        // first lets a fast enter/exit reverse cleanly.
        mat_miniature.DOKill();

        mat_replika.DOKill();
        mat_hub.DOKill();
        mat_miniature.DOColor(Color.white, "_AlbedoColor", 0.2f);
        if (displaysHubsInfo)
        {
            mat_hub.DOColor(Color.white, "_Color", 0.2f);
            mat_replika.DOColor(baseColorWireframe, "_AlbedoColor", 0.2f);
        }
        else
        {
            mat_hub.DOColor(hubBaseColor, "_Color", 0.2f);
            mat_replika.DOColor(Color.white, "_AlbedoColor", 0.2f);
        }
        isHoveringBtn = true;
    }
    public void OnMiniatureExit(bool displaysHubsInfo)
    {
        mat_miniature.DOKill();

        mat_replika.DOKill();
        mat_hub.DOKill();
        mat_miniature.DOColor(miniatureBaseColor, "_AlbedoColor", 0.2f);
        mat_hub.DOColor(hubBaseColor, "_Color", 0.2f);
        mat_replika.DOColor(baseColorWireframe, "_AlbedoColor", 0.2f);
        isHoveringBtn = false;
    }

    public void OnDeselectObject()
    {
        selectionFx.SetActive(false);
    }

    public void Update()
    {
        if (VarG.skidbladnir.GetStatus() == VirtualBuildStatus.created && VarG.skidbladnir.GetGuide().GetTerritoire() == VarG.reseau)
        {
            // The guide is cached on first sight in the network and dropped as soon as the ship
            // leaves it or is not created.
            if (cachedSkidGuide == null)
            {
                cachedSkidGuide = VarG.skidbladnir.GetGuide();
                skidbladnirIcon.SetActive(true);
            }

            if (cachedSkidGuide.lgTransition != LgTransitions.skidWaitInBetween)
            {
                // World coordinates are scaled down by 1000 for the map, e.g. a guide at x=25000
                // shows at x=25. The icon is frozen while the guide waits between hubs.
                skidbladnirIcon.transform.localPosition = new Vector3(cachedSkidGuide.transform.localPosition.x / 1000, 0, cachedSkidGuide.transform.localPosition.z / 1000);
            }
        }
        else
        {
            cachedSkidGuide = null;
            skidbladnirIcon.SetActive(false);
        }
    }

    public SupercalculateurHub GetClosestHubFromDestination(Vector3 coordinatesRMAP)
    {
        // Any hub farther than 99999 units is never picked, and an empty hub list returns null.
        float minimDist = 99999f;
        SupercalculateurHub closestHub = null;
        float currDist = 0;
        foreach (SupercalculateurHub _hub in SupercalculateurHub.listeSh)
        {
            currDist = Vector3.Distance(_hub.coordinatesRmap, coordinatesRMAP);
            if (currDist < minimDist)
            {
                minimDist = currDist;
                closestHub = _hub;
            }
        }

        if (closestHub == null)
        {
            Debug.Log("GetClosestHubFromDestination NOT FOUND");
        }

        return closestHub;
    }

    public void CalculRoute(Vector3 _crd)
    {
        SupercalculateurHub closestHub = null;
        closestHub = GetClosestHubFromDestination(_crd);
        // A null closest hub throws here, before the routing coroutine starts.
        Debug.Log("Closest Hub from crd '" + _crd + "' found as being '" + closestHub.nom + "'");
        StartCoroutine(CalculRoute(closestHub));
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void __BB_OBFUSCATOR_130() { Hide(); }
    public static void __BB_OBFUSCATOR_2() { Display(); }
    public static void __BB_OBFUSCATOR_31() { Hide(); }
    public static void __BB_OBFUSCATOR_38() { Display(); }
    public static void __BB_OBFUSCATOR_4() { CheckVisibility(); }
    public static void __BB_OBFUSCATOR_40() { CheckVisibility(); }
    public static void __BB_OBFUSCATOR_73() { CheckVisibility(); }
    public static void __BB_OBFUSCATOR_82() { Hide(); }
    public static void __BB_OBFUSCATOR_87() { CheckVisibility(); }
    public static void __BB_OBFUSCATOR_98() { Hide(); }
    public void __BB_OBFUSCATOR_106() { OnExitObject_FromActions(); }
    public void __BB_OBFUSCATOR_11(Supercalculateur _sc) { CalculRoute(_sc); }
    public void __BB_OBFUSCATOR_113(bool direct) { ClearRoute(direct); }
    public void __BB_OBFUSCATOR_132(UnityEngine.GameObject gb) { OnSelectObject_FromActions(gb); }
    public void __BB_OBFUSCATOR_138(bool direct) { ClearRoute(direct); }
    public void __BB_OBFUSCATOR_141() { MoveSkidThroughHub(); }
    public void __BB_OBFUSCATOR_142() { OnExitObject_FromActions(); }
    public void __BB_OBFUSCATOR_143() { MoveSkidThroughHub(); }
    public void __BB_OBFUSCATOR_145(bool direct) { ClearRoute(direct); }
    public void __BB_OBFUSCATOR_17(UnityEngine.GameObject gb) { OnSelectObject_FromActions(gb); }
    public void __BB_OBFUSCATOR_21(UnityEngine.GameObject gb) { OnOverObject_FromActions(gb); }
    public void __BB_OBFUSCATOR_23() { MoveSkidThroughHub(); }
    public void __BB_OBFUSCATOR_24(bool direct) { ClearRoute(direct); }
    public void __BB_OBFUSCATOR_36() { OnExitObject_FromActions(); }
    public void __BB_OBFUSCATOR_58(bool direct) { ClearRoute(direct); }
    public void __BB_OBFUSCATOR_62(Supercalculateur _sc) { CalculRoute(_sc); }
    public void __BB_OBFUSCATOR_68(Supercalculateur _sc) { CalculRoute(_sc); }
    public void __BB_OBFUSCATOR_69() { MoveSkidThroughHub(); }
    public void __BB_OBFUSCATOR_7(Supercalculateur _sc) { CalculRoute(_sc); }
    public void __BB_OBFUSCATOR_8() { OnExitObject_FromActions(); }
    public void __BB_OBFUSCATOR_85(bool direct) { ClearRoute(direct); }
    public void __BB_OBFUSCATOR_9() { OnExitObject_FromActions(); }
    public void __BB_OBFUSCATOR_90(Supercalculateur _sc) { CalculRoute(_sc); }
    // Members the callers name that the class lacked, each handing on to the member doing that work.
    /// <summary>The zoom tween is over: its post effect is cleared.</summary>
    public void CamPostFX() { postProcessZoom.weight = 0f; }
}
