/*
 * Builds the entries of a scrollable legend. Each create method loads one prefab from Resources by
 * a fixed path, instantiates a copy, passes the title and content strings to that copy's
 * LegendBloc component, and makes the copy a child of contentToScroll. The methods differ only in
 * the resource path and in which LegendBloc method receives the strings. The alias methods at the
 * end all route to createLegendBloc. No state is kept between calls, and each call adds one more
 * child.
 */
using UnityEngine;
using UnityEngine.UI;

public class FLegendPrefab : FContentPrefab
{
    /// <summary>
    /// Parent for every bloc this class creates. Each create method ends by moving its new instance
    /// under this transform, so entries accumulate here at one per call, and nothing in this class
    /// removes them.
    /// </summary>
    public Transform contentToScroll;
    public Scrollbar scrollbar;

    /// <summary>
    /// Every create method follows these three steps and stops at the first broken link. If no
    /// asset exists at the path, Resources.Load returns null and Instantiate throws. If the asset
    /// is not a GameObject, the as-cast gives null and GetComponent throws. If the prefab has no
    /// LegendBloc, the value call throws. In the last two cases the instance already exists and is
    /// left unparented.
    /// </summary>
    public void createArmeniaBloc(string title, string content)
    {
        GameObject bloc = Instantiate(Resources.Load("armenia")) as GameObject;
        bloc.GetComponent<LegendBloc>().setValues(title, content);
        // SetParent with one argument keeps the instance's world position, rotation and scale and
        // recomputes its local values relative to contentToScroll. The strings are handed over
        // before parenting, here and in every method below.
        bloc.transform.SetParent(contentToScroll);
    }

    /// <summary>
    /// Same load, fill and parent sequence as createArmeniaBloc, with the _WaveTimeY prefab and
    /// assignValues. The methods below repeat this pattern with other paths and other LegendBloc
    /// calls.
    /// </summary>
    public void createWaveTimeBloc(string title, string content)
    {
        GameObject bloc = Instantiate(Resources.Load("_WaveTimeY")) as GameObject;
        bloc.GetComponent<LegendBloc>().assignValues(title, content);
        bloc.transform.SetParent(contentToScroll);
    }

    /// <summary>
    /// Three methods load the _Alpha prefab: this one, createAlphaStoredBloc and
    /// createAlphaAppliedBloc. They differ only in passing the strings to loadValues, storeValues
    /// or applyValues.
    /// </summary>
    public void createAlphaBloc(string title, string content)
    {
        GameObject bloc = Instantiate(Resources.Load("_Alpha")) as GameObject;
        bloc.GetComponent<LegendBloc>().loadValues(title, content);
        bloc.transform.SetParent(contentToScroll);
    }

    /// <summary>
    /// Shares the _DstBlend prefab with createDstBlendPutBloc. The two differ only in using
    /// writeValues here and putValues there.
    /// </summary>
    public void createDstBlendBloc(string title, string content)
    {
        GameObject bloc = Instantiate(Resources.Load("_DstBlend")) as GameObject;
        bloc.GetComponent<LegendBloc>().writeValues(title, content);
        bloc.transform.SetParent(contentToScroll);
    }

    public void createXBloc(string title, string content)
    {
        GameObject bloc = Instantiate(Resources.Load("x")) as GameObject;
        bloc.GetComponent<LegendBloc>().copyValues(title, content);
        bloc.transform.SetParent(contentToScroll);
    }

    /// <summary>
    /// Unlike the other create methods, this path has a folder part, Autres, inside a Resources
    /// folder. It is the only target of the alias methods at the end of the class, so changing the
    /// prefab path or the setValues call here changes all of them at once.
    /// </summary>
    public void createLegendBloc(string title, string content)
    {
        GameObject bloc = Instantiate(Resources.Load("Autres/LegendBlocPrefab")) as GameObject;
        bloc.GetComponent<LegendBloc>().setValues(title, content);
        bloc.transform.SetParent(contentToScroll);
    }

    public void createSkidBloc(string title, string content)
    {
        // Resources.Load takes the path exactly as written, spaces and punctuation included.
        // Loading succeeds only if an asset under a Resources folder has that exact name.
        GameObject bloc = Instantiate(Resources.Load("Skid | UpdateVmapModel_Colors | colorBeingChanged=")) as GameObject;
        bloc.GetComponent<LegendBloc>().putValues(title, content);
        bloc.transform.SetParent(contentToScroll);
    }

    public void createBelizeBloc(string title, string content)
    {
        GameObject bloc = Instantiate(Resources.Load("belize")) as GameObject;
        bloc.GetComponent<LegendBloc>().assignValues(title, content);
        bloc.transform.SetParent(contentToScroll);
    }

    /// <summary>
    /// Same prefab as createAlphaBloc, but the strings go to storeValues, which createSkyboxBloc
    /// and createGraphicsSliderBloc also use.
    /// </summary>
    public void createAlphaStoredBloc(string title, string content)
    {
        GameObject bloc = Instantiate(Resources.Load("_Alpha")) as GameObject;
        bloc.GetComponent<LegendBloc>().storeValues(title, content);
        bloc.transform.SetParent(contentToScroll);
    }

    public void createRefreshRateBloc(string title, string content)
    {
        GameObject bloc = Instantiate(Resources.Load("60Hz")) as GameObject;
        bloc.GetComponent<LegendBloc>().updateValues(title, content);
        bloc.transform.SetParent(contentToScroll);
    }

    public void createGreenAnimBloc(string title, string content)
    {
        GameObject bloc = Instantiate(Resources.Load("adnGreenAnim")) as GameObject;
        bloc.GetComponent<LegendBloc>().writeValues(title, content);
        bloc.transform.SetParent(contentToScroll);
    }

    public void createDstBlendPutBloc(string title, string content)
    {
        GameObject bloc = Instantiate(Resources.Load("_DstBlend")) as GameObject;
        bloc.GetComponent<LegendBloc>().putValues(title, content);
        bloc.transform.SetParent(contentToScroll);
    }

    public void createBlendOpBloc(string title, string content)
    {
        GameObject bloc = Instantiate(Resources.Load("_BlendOp")) as GameObject;
        bloc.GetComponent<LegendBloc>().bindValues(title, content);
        bloc.transform.SetParent(contentToScroll);
    }

    public void createParenthesisBloc(string title, string content)
    {
        // The one-character path ")" is used as written. As with every path here, a missing asset
        // makes Instantiate throw before any value is set.
        GameObject bloc = Instantiate(Resources.Load(")")) as GameObject;
        bloc.GetComponent<LegendBloc>().fillValues(title, content);
        bloc.transform.SetParent(contentToScroll);
    }

    public void createAvailableBloc(string title, string content)
    {
        GameObject bloc = Instantiate(Resources.Load("dispo pour aller harceler, sauf si exception carthage")) as GameObject;
        bloc.GetComponent<LegendBloc>().applyValues(title, content);
        bloc.transform.SetParent(contentToScroll);
    }

    public void createSkyboxBloc(string title, string content)
    {
        GameObject bloc = Instantiate(Resources.Load("_SkyboxBuffer")) as GameObject;
        bloc.GetComponent<LegendBloc>().storeValues(title, content);
        bloc.transform.SetParent(contentToScroll);
    }

    public void createSrcBlendBloc(string title, string content)
    {
        GameObject bloc = Instantiate(Resources.Load("_SrcBlend")) as GameObject;
        bloc.GetComponent<LegendBloc>().copyValues(title, content);
        bloc.transform.SetParent(contentToScroll);
    }

    public void createObjectiveBloc(string title, string content)
    {
        GameObject bloc = Instantiate(Resources.Load("objectifLastReached is null but shouldn't")) as GameObject;
        bloc.GetComponent<LegendBloc>().setValues(title, content);
        bloc.transform.SetParent(contentToScroll);
    }

    /// <summary>
    /// Third user of the _Alpha prefab; it passes the strings through applyValues, as
    /// createAvailableBloc does.
    /// </summary>
    public void createAlphaAppliedBloc(string title, string content)
    {
        GameObject bloc = Instantiate(Resources.Load("_Alpha")) as GameObject;
        bloc.GetComponent<LegendBloc>().applyValues(title, content);
        bloc.transform.SetParent(contentToScroll);
    }

    public void createTrackBloc(string title, string content)
    {
        GameObject bloc = Instantiate(Resources.Load("En_Track")) as GameObject;
        bloc.GetComponent<LegendBloc>().writeValues(title, content);
        bloc.transform.SetParent(contentToScroll);
    }

    public void createVehicleBloc(string title, string content)
    {
        GameObject bloc = Instantiate(Resources.Load("impomonterVehicule_carBougeTour")) as GameObject;
        bloc.GetComponent<LegendBloc>().assignValues(title, content);
        bloc.transform.SetParent(contentToScroll);
    }

    public void createNewLineBloc(string title, string content)
    {
        // The C# escape makes this path a single newline character, which Resources.Load receives
        // unchanged.
        GameObject bloc = Instantiate(Resources.Load("\n")) as GameObject;
        bloc.GetComponent<LegendBloc>().updateValues(title, content);
        bloc.transform.SetParent(contentToScroll);
    }

    public void createWindowFramesBloc(string title, string content)
    {
        GameObject bloc = Instantiate(Resources.Load("init window frames")) as GameObject;
        bloc.GetComponent<LegendBloc>().fillValues(title, content);
        bloc.transform.SetParent(contentToScroll);
    }

    public void createSkidbladnirBloc(string title, string content)
    {
        GameObject bloc = Instantiate(Resources.Load("skidbladnir")) as GameObject;
        bloc.GetComponent<LegendBloc>().fillValues(title, content);
        bloc.transform.SetParent(contentToScroll);
    }

    /// <summary>
    /// Like every create method, this makes a new instance on each call, so two calls with the same
    /// arguments add two separate entries.
    /// </summary>
    public void createGraphicsSliderBloc(string title, string content)
    {
        GameObject bloc = Instantiate(Resources.Load("graphicsSlider")) as GameObject;
        bloc.GetComponent<LegendBloc>().storeValues(title, content);
        bloc.transform.SetParent(contentToScroll);
    }

    // Other names the legend views call to add an entry under a key; each hands on to createLegendBloc.
    public void AddGraphElement(string title, string content) { createLegendBloc(title, content); }
    public void AddGraphEntry(string title, string content) { createLegendBloc(title, content); }
    public void AddLegendBloc(string title, string content) { createLegendBloc(title, content); }
    public void AddLegendElement(string title, string content) { createLegendBloc(title, content); }
    public void ajoutElement(string title, string content) { createLegendBloc(title, content); }
    public void ajoutEntree(string title, string content) { createLegendBloc(title, content); }
    public void ajoutLegende(string title, string content) { createLegendBloc(title, content); }
    public void ajoutLien(string title, string content) { createLegendBloc(title, content); }
    public void ajoutPointAvecIndex(string title, string content) { createLegendBloc(title, content); }
    public void ajoutPointLie(string title, string content) { createLegendBloc(title, content); }
    public void AppendLegendBloc(string title, string content) { createLegendBloc(title, content); }
    public void ConstructNoList(string title, string content) { createLegendBloc(title, content); }
    public void CreateGraphElement(string title, string content) { createLegendBloc(title, content); }
    public void CreateGraphEntry(string title, string content) { createLegendBloc(title, content); }
    public void CreateLegendElement(string title, string content) { createLegendBloc(title, content); }
    public void CreateLegendEntry(string title, string content) { createLegendBloc(title, content); }
    public void createLegendEtoile(string title, string content) { createLegendBloc(title, content); }
    public void createLegendLosange(string title, string content) { createLegendBloc(title, content); }
    public void createLegendPolygone(string title, string content) { createLegendBloc(title, content); }
    public void createLegendRond(string title, string content) { createLegendBloc(title, content); }
    public void createLegendSquare(string title, string content) { createLegendBloc(title, content); }
    public void createLegendTrait(string title, string content) { createLegendBloc(title, content); }
    /// <summary>
    /// Each alias returns nothing and reports no failure itself. Any exception from
    /// createLegendBloc's load, cast or component lookup reaches the alias's caller directly.
    /// </summary>
    public void InsertLegendBloc(string title, string content) { createLegendBloc(title, content); }
}
