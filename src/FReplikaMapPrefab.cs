/*
 * Drives a map panel's on-screen UI. Start localizes the titles and resets the panel to show the
 * supercomputer count with the recap closed, and Update then refreshes both counters every frame.
 * The hubs toggle keeps a single displaysHubsInfo flag that selects the visible counter and is
 * also passed to ReplikaMap3D, so the 3D miniature and its enter/exit handlers follow the same
 * mode. The clamp overlay fades in and out with 0.3-second DOTween tweens, and each call kills the
 * previous tween first. Route and push-front actions are forwarded to toile and logicAction.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;


public class FReplikaMapPrefab : FContentPrefab
{
    // Public variables
    public Animator animator;
    /// <summary>
    /// Its alpha and active state change together: hidden ends with alpha 0 and the object
    /// inactive.
    /// </summary>
    public CanvasGroup clampsCanvas;
    public Text scNumTXT;
    public Text hubNumTXT;
    public Text detectedReplikasList_TXT;
    public Text destroyedReplikasList_TXT;
    public Text detectedReplikasTitle_TXT;
    public Text destroyedReplikasTitle_TXT;
    public Image fill;
    public Toile toile;
    public Text IdWordTXT;
    public Text infoId;
    public Text infoCrd;
    public GameObject recap;

    /// <summary>
    /// True shows the hub counter, false shows the supercomputer counter.
    /// </summary>
    public bool displaysHubsInfo = false;
    public MeshCollider meshCollider;

    public void Start()
    {
        // Set detectedReplikas/destroyedReplikas titles
        detectedReplikasTitle_TXT.text = MSG.GetWord("detectedReplikas");
        destroyedReplikasTitle_TXT.text = MSG.GetWord("destroyedReplikas");

        // Close Recap/Display Hubs
        animator.SetBool("recapPanelsVisible", false);
        recap.SetActive(false);

        // Set ID word
        IdWordTXT.text = MSG.GetWord("identifiant").ToUpper() + ":";

        // Set hub info hidden and scNum visible
        displaysHubsInfo = false;
        hubNumTXT.gameObject.SetActive(false);
        scNumTXT.gameObject.SetActive(true);
    }

    public void Update()
    {
        // Both counters are written each frame even though only one is visible, so toggling shows
        // a current value at once.
        scNumTXT.text = Supercalculateur.GetTotalDiscovered_And_NotDestroyed().ToString();
        hubNumTXT.text = SupercalculateurHub.GetTotal().ToString();
    }

    public void DisplayRecapInfos()
    {
        // Toggles by reading the animator's current value; the lists are rebuilt on every call,
        // including the one that closes the panels.
        animator.SetBool("recapPanelsVisible", !animator.GetBool("recapPanelsVisible"));
        
        detectedReplikasList_TXT.text = "";
        destroyedReplikasList_TXT.text = "";

        foreach (Supercalculateur sc in Supercalculateur.listeSc)
        {
            // Undiscovered entries are left out. Discovered ones with status notCreated go to the
            // destroyed list and the rest to the detected list, one upper-cased "CONTINENT -
            // CODENAME" line each.
            if (sc.discovered)
            {
                if (sc.GetStatus() == VirtualBuildStatus.notCreated)
                {
                    destroyedReplikasList_TXT.text += sc.GetTranslatedContinent().ToUpper() + " - " + sc.codename.ToUpper() + "\n";
                }
                else
                    detectedReplikasList_TXT.text += sc.GetTranslatedContinent().ToUpper() + " - " + sc.codename.ToUpper() + "\n";
            }
        }
    }

    public void DisplayHubsInfos()
    {
        // Flipped first so the 3D model and both counters all receive the new mode.
        displaysHubsInfo = !displaysHubsInfo;

        ReplikaMap3D.Instance.UpdateMiniatureModel(displaysHubsInfo);
        hubNumTXT.gameObject.SetActive(displaysHubsInfo);
        scNumTXT.gameObject.SetActive(!displaysHubsInfo);
    }

    public void DisplayClamps()
    {
        // Killing first stops a running fade-out, whose OnComplete would otherwise deactivate the
        // canvas just after it was shown.
        clampsCanvas.DOKill();
        clampsCanvas.gameObject.SetActive(true);
        animator.Play("ReplikaMap_ClampAppear");

        // A fully visible overlay is left as is. A partly faded one restarts from 0 rather than
        // continuing.
        if (clampsCanvas.alpha != 1f)
        {
            clampsCanvas.alpha = 0f;
            clampsCanvas.DOFade(1, 0.3f);
        }
    }

    public void HideClamps(bool direct)
    {
        clampsCanvas.DOKill();
        if (direct)
        {
            clampsCanvas.alpha = 0f;
            clampsCanvas.gameObject.SetActive(false);
        }
        else
        {
            // The canvas stays active while fading, and HideClampsDone deactivates it once alpha
            // reaches 0.
            clampsCanvas.DOFade(0f, 0.3f).OnComplete(HideClampsDone);
        }
    }

    private void HideClampsDone()
    {
        clampsCanvas.gameObject.SetActive(false);
    }

    public void PushFrontFromRawCollider()
    {
        logicAction.PushFront(false);
    }

    public void OnCalculateRoute()
    {
        toile.Complete(true, false, false);
    }

    public void OnDismissRoute()
    {
        toile.Raz(true);
    }

    public void OnMiniatureEnter()
    {
        ReplikaMap3D.Instance.OnMiniatureEnter(displaysHubsInfo);
    }

    public void OnMiniatureExit()
    {
        ReplikaMap3D.Instance.OnMiniatureExit(displaysHubsInfo);
    }

	// Other names its callers use for the members above.
	public void __BB_OBFUSCATOR_1() { DisplayHubsInfos(); }
	public void __BB_OBFUSCATOR_105(bool direct) { HideClamps(direct); }
	public void __BB_OBFUSCATOR_11() { DisplayHubsInfos(); }
	public void __BB_OBFUSCATOR_113(bool direct) { HideClamps(direct); }
	public void __BB_OBFUSCATOR_115() { DisplayHubsInfos(); }
	public void __BB_OBFUSCATOR_120(bool direct) { HideClamps(direct); }
	public void __BB_OBFUSCATOR_125() { DisplayHubsInfos(); }
	public void __BB_OBFUSCATOR_127() { DisplayHubsInfos(); }
	public void __BB_OBFUSCATOR_14(bool direct) { HideClamps(direct); }
	public void __BB_OBFUSCATOR_141() { DisplayClamps(); }
	public void __BB_OBFUSCATOR_34() { DisplayHubsInfos(); }
	public void __BB_OBFUSCATOR_39() { DisplayHubsInfos(); }
	public void __BB_OBFUSCATOR_48(bool direct) { HideClamps(direct); }
	public void __BB_OBFUSCATOR_55() { DisplayHubsInfos(); }
	public void __BB_OBFUSCATOR_58() { DisplayHubsInfos(); }
	public void __BB_OBFUSCATOR_60(bool direct) { HideClamps(direct); }
	public void __BB_OBFUSCATOR_64() { DisplayHubsInfos(); }
	public void __BB_OBFUSCATOR_9() { DisplayHubsInfos(); }
	public void __BB_OBFUSCATOR_90() { DisplayClamps(); }
	public void __BB_OBFUSCATOR_91(bool direct) { HideClamps(direct); }

	// Other names its callers use for the members above.
	public void __BB_OBFUSCATOR_110() { OnDismissRoute(); }
	public void __BB_OBFUSCATOR_2(bool direct) { HideClamps(direct); }
	/// <summary>
	/// Overloads the bool version above by parameter list; this one returns GetContentOverCheck's
	/// result.
	/// </summary>
	public OverCheck __BB_OBFUSCATOR_2() { return GetContentOverCheck(); }
	public void __BB_OBFUSCATOR_22() { DisplayClamps(); }
	/// <summary>
	/// Passing true hides the clamps immediately; false fades them out.
	/// </summary>
	public void __BB_OBFUSCATOR_77(bool minimize) { HideClamps(minimize); }
}
