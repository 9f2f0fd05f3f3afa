/*
 * Drives a UI world-map scan display. At startup it clones a pool of line renderers. SetContinent
 * resets the view and picks a continent, and OnAnm_LoadSelectedContinentPrefab then loads that
 * continent's map from Resources and collects its target markers. AnmEvent_OnCardFullyDisplayed
 * starts a coroutine that, every 0.1 seconds, moves a pivot between markers, draws lines from
 * markers to the pivot and cycles country names. After about 100 ticks it rotates to the next
 * continent unless a clamp continent is set.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.UI.Extensions;

public class FHyperscanPrefab : FContentPrefab
{
    public RectTransform targetOriginPivot;
    public RectTransform targetOriginSquare;
    public Transform crossLine_H;
    public Transform crossLine_V;
    public RectTransform prefabContainer;
    public GameObject loadedContinentResource;
    public Animator animator;
    public GameObject targetLinePrefab;
    private int index = 0;
    public string[] currentCountryList;
    public Countdown countdown;

    public Text continentTXT;
    public Text paysTXT;
    public Image completionImg;
    public Text completionTXT;
    /// <summary>
    /// Ticks spent on the current continent; at 100 the loop rotates continents, and it also feeds
    /// the card gauge as a 0–100 value.
    /// </summary>
    public int loopBeforeChangingContinent;
    public Image cardGauge;

    public Vector2 offsetLinesOrigin;

    public GameObject extraClampUp;
    public GameObject extraClampDown;

    /// <summary>
    /// Markers found under the loaded map; filled by OnAnm_LoadSelectedContinentPrefab and cleared
    /// by SetContinent, which ends the SwitchTargets loop.
    /// </summary>
    List<RectTransform> targetCountryEffects = new List<RectTransform>();
    /// <summary>
    /// Pool of 30 clones built in Start; entries are only switched on and off afterwards, so at
    /// most 30 lines can show.
    /// </summary>
    public List<UILineRenderer> linesCountryEffect = new List<UILineRenderer>();

    [Header("Infos")]
    public Continent lastContinentLoaded = Continent.none;

    public int indexCurrentTarget = 0;

    public int indexPays = 0;

    // Start is called before the first frame update
    void Start()
    {
        linesCountryEffect.Clear();
        // Clones share the template's parent and local position, so their points are read in the
        // same parent space as the template.
        for (int i = 0; i < 30; i++)
        {
            GameObject newLine = Instantiate(targetLinePrefab) as GameObject;

            newLine.transform.SetParent(targetLinePrefab.transform.parent);
            newLine.transform.localPosition = targetLinePrefab.transform.localPosition;
            newLine.transform.localScale = Vector3.one;

            linesCountryEffect.Add(newLine.GetComponent<UILineRenderer>());
        }

        continentTXT.text = "";
        paysTXT.text = "";
        animator.SetBool("continentSelected", false);
    }

    public void AnmEvent_OnCardFullyDisplayed()
    {
        // Started by name so the StopCoroutine("SwitchTargets") call in SetContinent can stop it;
        // Unity stops coroutines by string only when they were started by string.
        StartCoroutine("SwitchTargets");
    }

    public IEnumerator SwitchTargets()
    {
        while (ActionsF.hyperscan.hyperscanInProgress && loopBeforeChangingContinent <= 100 && lastContinentLoaded != Continent.none && targetCountryEffects.Count > 0)
        {
            // The pivot jumps to the next marker and indexCurrentTarget wraps: with 4 markers it
            // goes 0, 1, 2, 3, 0.
            targetOriginPivot.anchoredPosition = targetCountryEffects[indexCurrentTarget].anchoredPosition;
            if (indexCurrentTarget >= targetCountryEffects.Count - 1)
                indexCurrentTarget = 0;
            else
                indexCurrentTarget += 1;

            if (index >= targetCountryEffects.Count - 1)
                index = 0;

            // One more marker and its matching line are switched on each tick, so the lit set
            // grows over successive ticks.
            targetCountryEffects[index].gameObject.SetActive(true);
            linesCountryEffect[index].gameObject.SetActive(true);

            crossLine_H.localPosition = new Vector3(crossLine_H.localPosition.x, targetOriginPivot.localPosition.y, crossLine_H.localPosition.z);
            crossLine_V.localPosition = new Vector3(targetOriginPivot.localPosition.x, crossLine_V.localPosition.y, crossLine_V.localPosition.z);

            // Each active line runs from a marker to the pivot plus offsetLinesOrigin; index
            // advances per line and wraps, so the lines spread across different markers.
            foreach (var line in linesCountryEffect)
            {
                if (line.isActiveAndEnabled)
                {
                    if (index >= targetCountryEffects.Count - 1)
                        index = 0;

                    line.Points[0].Set(targetCountryEffects[index].anchoredPosition.x, targetCountryEffects[index].anchoredPosition.y);
                    line.Points[1].Set(targetOriginPivot.anchoredPosition.x + offsetLinesOrigin[0], targetOriginPivot.anchoredPosition.y + offsetLinesOrigin[1]);
                    line.SetVerticesDirty();

                    index += 1;
                }
            }

            if (indexPays >= currentCountryList.Length - 1)
                indexPays = 0;

            indexPays += 1;

            paysTXT.text = MSG.GetCountry(currentCountryList[indexPays]);

            CardGaugeUpdate(loopBeforeChangingContinent);

            // A set clampedHyperscan resets the counter before the rotation branch, holding the
            // scan on this continent.
            if (loopBeforeChangingContinent >= 100 && ActionsF.hyperscan.clampedHyperscan != Continent.none)
                loopBeforeChangingContinent = 0;

            // Rotation plays the disappear animation, then SetContinent picks the next enum value,
            // wrapping from orbitalspace to europe. SetContinent empties targetCountryEffects, so
            // the continue re-checks the condition and leaves the loop.
            if (loopBeforeChangingContinent >= 100)
            {
                RemoveContinent();
                if (lastContinentLoaded == Continent.orbitalspace)
                {
                    SetContinent(Continent.europe);
                    continue;
                }

                SetContinent(lastContinentLoaded + 1);
                continue;
            }
            else
            {
                loopBeforeChangingContinent += 1;
            }

            // 100 ticks of 0.1 seconds give roughly ten seconds per continent.
            yield return new WaitForSeconds(0.1f);
        }

    }

    /// <summary>
    /// Resets markers, lines and the pivot index first. Continent.none returns the view to idle
    /// with no country list; any other value records the continent, fetches its countries and
    /// restarts the tick counter. The map itself is loaded later by
    /// OnAnm_LoadSelectedContinentPrefab, which reads lastContinentLoaded.
    /// </summary>
    public void SetContinent(Continent _continent)
    {
        Debug.Log("set continent " + _continent);

        StopCoroutine("SwitchTargets");
        if (loadedContinentResource != null)
            Destroy(loadedContinentResource);

        lastContinentLoaded = Continent.none;
        targetCountryEffects.Clear();
        for (int i = 0; i < linesCountryEffect.Count; i++)
        {
            linesCountryEffect[i].gameObject.SetActive(false);
        }
        indexCurrentTarget = 0;

        Hyperscan3D.SetOnContinent(_continent);

        paysTXT.text = "--- ";

        if (_continent == Continent.none)
        {
            Debug.Log("SetContinent to NONE");
            animator.SetBool("continentSelected", false);
            animator.Play("HyperscanMap_Idle", 0);
            currentCountryList = null;
            continentTXT.text = "--- ";
        }
        else
        {
            Debug.Log("SetContinent to " + _continent);
            lastContinentLoaded = _continent;

            animator.SetBool("continentSelected", true);
            continentTXT.text = MSG.GetContinent(_continent.ToString());
            currentCountryList = IFSCL.VarG.GetCountries(_continent);

            loopBeforeChangingContinent = 0;
        }
    }

    public void TriggerXana()
    {
        animator.Play("HyperscanMap_TriggerXana", 0);
        // The color effect is enabled one second after the animation starts; SetXanaColor skips it
        // if no map is loaded by then.
        Invoke("SetXanaColor", 1f);
    }

    public void SetXanaColor()
    {
        if (loadedContinentResource != null)
            loadedContinentResource.GetComponent<_2dxFX_ColorRGB>().enabled = true;
    }

    public void GaugeUpdate(float value)
    {
        // value is shown inverted: 0.25 gives 75% and a fill of 0.75. A negative value such as
        // -0.1 would give 110, so the text is capped at 100%.
        if (100 - Mathf.FloorToInt(value * 100) > 100)
            completionTXT.text = "100%";
        else
            completionTXT.text = (100 - Mathf.FloorToInt(value * 100)).ToString() + "%";

        completionImg.fillAmount = 1 - value;
    }
    public void CardGaugeUpdate(float value)
    {
        // Expects the 0–100 tick count: 50 fills half the gauge.
        cardGauge.fillAmount = (value / 100);
    }

    public void OnAnm_LoadSelectedContinentPrefab()
    {
        if (lastContinentLoaded == Continent.none)
            return;

        // The resource path uses the enum name, for example continent_europe.
        loadedContinentResource = Instantiate(Resources.Load("Hyperscan/continent_" + lastContinentLoaded)) as GameObject;
        loadedContinentResource.GetComponent<_2dxFX_ColorRGB>().enabled = false;
        loadedContinentResource.transform.SetParent(prefabContainer);
        loadedContinentResource.transform.localScale = Vector3.one;
        loadedContinentResource.transform.localPosition = Vector3.zero;

        // Passing true includes inactive children, so markers hidden in the prefab are still
        // collected; each one stays hidden until SwitchTargets lights it.
        foreach (var item in loadedContinentResource.GetComponentsInChildren<RectTransform>(true))
        {
            if (item.name.Contains("targetCountry"))
            {
                targetCountryEffects.Add(item);
                item.gameObject.SetActive(false);
            }
        }
        // Moved to first sibling so the map draws behind the container's other UI children.
        loadedContinentResource.transform.SetAsFirstSibling();
    }

    public void GaugeReset()
    {
        // The gauge shows full while a scan runs or awaits final confirmation, and empty
        // otherwise.
        if (ActionsF.hyperscan.hyperscanInProgress || ActionsF.hyperscan.waitForFinalConfirm)
        {
            completionTXT.text = "100%";
            completionImg.fillAmount = 1;
        }
        else
        {
            completionTXT.text = "0%";
            completionImg.fillAmount = 0;
        }
    }

    public void RemoveContinent()
    {
        animator.Play("HyperscanMap_Disappear", 0);
    }

    public void ForceTxtToZero()
    {
        countdown.SetTimer(0f, true);
    }

    #region extra clamp
    /// <summary>
    /// With no argument the default false hides both clamp overlays.
    /// </summary>
    public void SetExtraClamp(bool onOff = false)
    {
        extraClampUp.SetActive(onOff);
        extraClampDown.SetActive(onOff);
    }
    #endregion extra clamp

	// Other names its callers use for the members above.
	public void __BB_OBFUSCATOR_1() { GaugeReset(); }
	/// <summary>
	/// Each of these forwards its arguments unchanged to the method it names.
	/// </summary>
	public void __BB_OBFUSCATOR_11(Continent _continent) { SetContinent(_continent); }
	public void __BB_OBFUSCATOR_12(bool onOff = false) { SetExtraClamp(onOff); }
	public void __BB_OBFUSCATOR_13(Continent _continent) { SetContinent(_continent); }
	public void __BB_OBFUSCATOR_18() { GaugeReset(); }
	public void __BB_OBFUSCATOR_19() { GaugeReset(); }
	public void __BB_OBFUSCATOR_21() { GaugeReset(); }
	public void __BB_OBFUSCATOR_25() { GaugeReset(); }
	public void __BB_OBFUSCATOR_3() { GaugeReset(); }
	public void __BB_OBFUSCATOR_32() { GaugeReset(); }
	public void __BB_OBFUSCATOR_33() { GaugeReset(); }
	public void __BB_OBFUSCATOR_45(Continent _continent) { SetContinent(_continent); }
	public void __BB_OBFUSCATOR_49(float value) { GaugeUpdate(value); }
	public void __BB_OBFUSCATOR_52() { GaugeReset(); }

	// Other names its callers use for the members above.
	public void __BB_OBFUSCATOR_34(float value) { GaugeUpdate(value); }
}
