using UnityEngine;

public class ReplikaMapHub : LyokoElement
{
	public SupercalculateurHub sh;

	public GameObject routeFeedback;

	public Animator routeAnimator;

	public TMPro.TMP_Text TxtId;

	public void Setup(SupercalculateurHub _sh)
	{
		this.sh = _sh;
		// The id is "hub_" plus the list index, e.g. index 3 gives "hub_3"; HighlightRoute strips
		// the prefix to show "3".
		base.nom = "hub_" + _sh.indexList;
		this.name = "rk_mapHub_" + base.nom;
		this.transform.localPosition = this.sh.coordinatesRmap;
	}

	public override void Init()
	{
		this.nomTraduit = base.nom;
		this.routeFeedback.SetActive(false);
	}

	public override void OnMouseOverRaycast()
	{
		base.OnMouseOverRaycast();
		ActionsF.replikaMap.OnOverObject(base.gameObject);
	}

	public override void OnMouseExitRaycast()
	{
		base.OnMouseExitRaycast();
		ActionsF.replikaMap.OnExitObject();
	}

	public override void OnMouseDownRaycast(bool isDoubleClick, bool isRight, bool isLeft)
	{
		base.OnMouseDownRaycast(isDoubleClick, isRight, isLeft);
		ActionsF.replikaMap.OnSelectObject(base.gameObject);
	}

	public void HighlightRoute()
	{
		// Turning the feedback off before on restarts it even if it was already active, so the
		// appear animation replays from the start.
		this.routeFeedback.SetActive(false);
		this.routeFeedback.SetActive(true);
		this.routeAnimator.Play("RkMapHub_RouteFbAppear");
		this.TxtId.text = base.nom.Replace("hub_", "");
	}

	public void UnHighlightRoute(bool direct)
	{
		// A non-direct hide only plays the disappear animation and leaves the object active;
		// nothing is animated if it is already hidden.
		if (this.routeFeedback.activeSelf && !direct)
		{
			this.routeAnimator.Play("RkMapHub_RouteFbDisappear");
		}
		if (direct)
		{
			this.routeFeedback.SetActive(false);
		}
	}

	public void OnSkidDepartsFromHub()
	{
		this.routeAnimator.Play("RkMapHub_RouteFbUse");
	}

	public void OnSkidArrivesToHub()
	{
		this.routeAnimator.Play("RkMapHub_RouteFbUse");
	}

	public static ReplikaMapHub GetRmHub_Object(SupercalculateurHub _sh)
	{
		// Passing true includes inactive hubs, so a hidden marker is still found. Returns null
		// when no marker matches.
		foreach (ReplikaMapHub item in ReplikaMap3D.Instance.origin.GetComponentsInChildren<ReplikaMapHub>(true))
		{
			if (item.sh == _sh)
			{
				return item;
			}
		}
		return null;
	}

	public static GameObject Get3D_Object(SupercalculateurHub _sh)
	{
		foreach (ReplikaMapHub item in ReplikaMap3D.Instance.origin.GetComponentsInChildren<ReplikaMapHub>(true))
		{
			if (item.sh == _sh)
			{
				return item.gameObject;
			}
		}
		return null;
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static ReplikaMapHub __BB_OBFUSCATOR_21(SupercalculateurHub _sh) { return GetRmHub_Object(_sh); }
    public static ReplikaMapHub __BB_OBFUSCATOR_53(SupercalculateurHub _sh) { return GetRmHub_Object(_sh); }
    public static ReplikaMapHub __BB_OBFUSCATOR_79(SupercalculateurHub _sh) { return GetRmHub_Object(_sh); }
    public static ReplikaMapHub __BB_OBFUSCATOR_89(SupercalculateurHub _sh) { return GetRmHub_Object(_sh); }
    public static UnityEngine.GameObject __BB_OBFUSCATOR_56(SupercalculateurHub _sh) { return Get3D_Object(_sh); }
    public static UnityEngine.GameObject __BB_OBFUSCATOR_67(SupercalculateurHub _sh) { return Get3D_Object(_sh); }
    public static UnityEngine.GameObject __BB_OBFUSCATOR_87(SupercalculateurHub _sh) { return Get3D_Object(_sh); }
    public void __BB_OBFUSCATOR_43() { OnSkidArrivesToHub(); }
    public void __BB_OBFUSCATOR_68() { OnSkidArrivesToHub(); }
    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void __BB_OBFUSCATOR_22() { __BB_OBFUSCATOR_68(); }
    public void __BB_OBFUSCATOR_61() { __BB_OBFUSCATOR_68(); }
    public void __BB_OBFUSCATOR_63() { OnSkidDepartsFromHub(); }
    public void __BB_OBFUSCATOR_72() { __BB_OBFUSCATOR_68(); }
    public void __BB_OBFUSCATOR_84() { OnSkidDepartsFromHub(); }
}
