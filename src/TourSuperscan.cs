/*
 * Drives a tower display's colour through a shader material that blends a current and a new colour
 * pair, each with a Fresnel variant, by an _Interpolation value. SetUpcomingColor stages the
 * target pair. animActivation tweens _Interpolation from 0 to 1, and animDesactivation runs it
 * from 1 back to 0 with the pairs swapped. Both end in OnInterpolationEnd, which commits the new
 * pair as current. RegularBlip flashes all four colours, OnBlipEnd holds a solid colour, and
 * OnBlipEnd2 restores the stored pairs half a second later.
 */
using System;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Rendering.PostProcessing;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;



public class TourSuperscan : MonoBehaviour
{
    /// <summary>
    /// Assigned in Awake, so if several components exist the last one awakened is the one other
    /// code reaches.
    /// </summary>
    public static TourSuperscan instance;


    public float nX = 0;
    public float nZ = 0;

    public GameObject Modele;
    public MeshRenderer Modele_meshRenderer;

    public Material superscanMaterial;
    public Animator rotater;
    public Color32 newCC;
    public Color32 newCC_Fresnel;
    public Color32 currentCC;
    public Color32 currentCC_Fresnel;
    public Color32 blipColor;
    public Color32 endblipColor;
    public static float upY = 33.1f;
    public static float midY = 10.5f;
    public static int downY = -12;

    public PostProcessVolume postProcess;


    void Awake()
    {
        instance = this;
    }

    void Start()
    {
        rotater.speed = 0.5f;
        // Only the current pair is seeded from the neutral palette; newCC keeps its inspector
        // value until SetUpcomingColor runs.
        currentCC = ColorParameterList.instance.towerSuperSNeutre_HDR;
        currentCC_Fresnel = ColorParameterList.instance.towerSuperSNeutre_Fresnel;
        superscanMaterial.SetColor("_ColorCurrent", currentCC);
        superscanMaterial.SetColor("_ColorCurrentFresnel", currentCC_Fresnel);
        superscanMaterial.SetColor("_ColorNew", newCC);
        superscanMaterial.SetColor("_ColorNewFresnel", newCC_Fresnel);
        superscanMaterial.SetFloat("_Interpolation", 0.0f);
    }

    public void SetUpcomingColor(Camps _camp)
    {
        newCC = _camp.towerColorSuperscan;
        newCC_Fresnel = _camp.towerColorSuperscanFresnel;
    }

    /// <summary>
    /// Resets only the material to neutral: the currentCC/newCC fields are untouched, so OnBlipEnd2
    /// or the next animation writes the stored colours back.
    /// </summary>
    public void Raz()
    {
        superscanMaterial.SetColor("_ColorNew", Camps.neutre.towerColorSuperscan);
        superscanMaterial.SetColor("_ColorCurrent", Camps.neutre.towerColorSuperscan);
        superscanMaterial.SetColor("_ColorNewFresnel", Camps.neutre.towerColorSuperscanFresnel);
        superscanMaterial.SetColor("_ColorCurrentFresnel", Camps.neutre.towerColorSuperscanFresnel);
    }

    public void RegularBlip()
    {
        ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTour_priseDeControleAdverse);
        // All four tweens last 0.15 s, and only the last carries the callback, so OnBlipEnd runs
        // once per blip.
        superscanMaterial.DOColor(blipColor, "_ColorCurrentFresnel", 0.15f).SetEase(Ease.InOutBounce);
        superscanMaterial.DOColor(blipColor, "_ColorNewFresnel", 0.15f).SetEase(Ease.InOutBounce);
        superscanMaterial.DOColor(blipColor, "_ColorCurrent", 0.15f).SetEase(Ease.InOutBounce);
        superscanMaterial.DOColor(blipColor, "_ColorNew", 0.15f).SetEase(Ease.InOutBounce).OnComplete(OnBlipEnd);
    }

    public void OnInterpolationEnd()
    {
        // After this, _Interpolation is 0, so the white "new" colours stay invisible until an
        // animation overwrites them.
        currentCC = newCC;
        currentCC_Fresnel = newCC_Fresnel;
        superscanMaterial.SetColor("_ColorCurrent", currentCC);
        superscanMaterial.SetColor("_ColorNew", Color.white);
        superscanMaterial.SetColor("_ColorCurrentFresnel", currentCC_Fresnel);
        superscanMaterial.SetColor("_ColorNewFresnel", Color.white);
        superscanMaterial.SetFloat("_Interpolation", 0.0f);
        ActionsF.superscan.MAJ_info();
    }



    //Animations Activation Desactivation
    public void animActivation()
    {
        // Color32.Equals compares only the main RGBA; an unchanged colour skips the 2-second tween
        // and commits at once, even if the Fresnel colour differs.
        if (!currentCC.Equals(newCC))
        {
            superscanMaterial.SetFloat("_Interpolation", 0.0f);
            superscanMaterial.SetColor("_ColorCurrent", currentCC);
            superscanMaterial.SetColor("_ColorNew", newCC);
            superscanMaterial.SetColor("_ColorCurrentFresnel", currentCC_Fresnel);
            superscanMaterial.SetColor("_ColorNewFresnel", newCC_Fresnel);
            superscanMaterial.DOFloat(1.0f, "_Interpolation", 2.0f).OnComplete(OnInterpolationEnd);
            ActionsF.superscan.RemplissageImmediatHP(0.3f);
        }
        else
        {
            OnInterpolationEnd();
        }
    }

    public void animDesactivation()
    {
        if (!currentCC.Equals(newCC))
        {
            // Starting at 1 with the pairs swapped shows newCC first and tweens toward currentCC.
            superscanMaterial.SetFloat("_Interpolation", 1.0f);
            superscanMaterial.SetColor("_ColorCurrent", newCC);

            superscanMaterial.SetColor("_ColorNew", currentCC);
            superscanMaterial.SetColor("_ColorCurrentFresnel", newCC_Fresnel);
            superscanMaterial.SetColor("_ColorNewFresnel", currentCC_Fresnel);

            superscanMaterial.DOFloat(0.0f, "_Interpolation", 2.0f).OnComplete(OnInterpolationEnd);
        }
        else
        {
            OnInterpolationEnd();
        }
    }

    public void contourCligne()
    {

    }

    void OnBlipEnd()
    {
        // When the value is -1, endblipColor is not updated and keeps whatever it last held.
        if (ActionsF.superscan.IDUniv_tour_aff != -1)
        {
            endblipColor = Camps.GetByName(ActionsF.superscan.GetAffTower().energyProfile.GetCampMineur_name()).towerColorSuperscan;
        }
        superscanMaterial.SetColor("_ColorCurrent", endblipColor);
        superscanMaterial.SetColor("_ColorNew", endblipColor);
        superscanMaterial.SetColor("_ColorCurrentFresnel", endblipColor);
        superscanMaterial.SetColor("_ColorNewFresnel", endblipColor);
        // Cancelling first keeps rapid blips from stacking restores; although this repeats every 1
        // s, OnBlipEnd2 cancels itself, so it effectively runs once, 0.5 s later.
        CancelInvoke("OnBlipEnd2");
        InvokeRepeating("OnBlipEnd2", 0.5f, 1.0f);

    }

    void OnBlipEnd2()
    {
        superscanMaterial.SetColor("_ColorCurrent", currentCC);
        superscanMaterial.SetColor("_ColorNew", newCC);
        superscanMaterial.SetColor("_ColorCurrentFresnel", currentCC_Fresnel);
        superscanMaterial.SetColor("_ColorNewFresnel", newCC_Fresnel);
        CancelInvoke("OnBlipEnd2");
    }



}
