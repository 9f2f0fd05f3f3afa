/*
 * Tracks each sea vehicle's shield and hull points, the countdown before they regenerate, and the
 * build values it submits when it is materialized. Every vehicle passed to Initialisation joins a
 * static registry, and UpdateAllTimers walks that registry. Damage and regeneration both go
 * through the HP setters, which call CheckRegenStatus to recompute shouldRegen. UpdateTimer then
 * uses shouldRegen to count time_BeforeRegenerating down and start DoRegen. Any damage calls
 * StopRegen, which resets the countdown to 350.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

public class SeaVehicle : Vehicle
{
    public static List<SeaVehicle> listeSeaVehicles = new();//important pour connaître le nom du véhicule mater à la création


    //VIRTUALBUILD
    public int time_BeforeRegenerating = 350;
    public bool canMaterialize = true;

    //SHIELD HP
    public float shield_Hp = 50;
    public float shield_HpMAX = 50;

    //HULL HP
    public float hull_Hp = 100;
    public float hull_HpMAX = 100;

    //virtualBuild Params
    [Header("virtualBuild parameters")]
    public Vector2Int bipolarCoordinates = new(-1, -1);
    public int energyAllocation = -1;

    //SUBMITS : les valeurs envoyées par le demon pour son passage en mater
    [Header("submitted values")]
    public Vector2Int submittedBipolarCoordinates = new(-1, -1);
    public string submittedBuildCode = "-1";
    public int submittedEnergy = -1;



    //REGEN
    public bool isRegenerating = false;
    public bool shouldRegen = false;

    //attack
    public int mainMissiles;//variable stocke le nombre de missiles

    //UI
    public GameObject UHD;
    public Animator UHDanimator;

    //SAVING
    string save_submittedBuildCode;
    int save_submittedEnergy;
    Vector2Int save_submittedBipolarCoordinates;

    //dock 
    public SeaVehicleDockType dockedType = SeaVehicleDockType.OnWater;

    /// <summary>
    /// Resets savedSubmitOnce, so RestoreSubmits does nothing until a save is marked. Calling it
    /// twice on one vehicle adds it to the registry only once.
    /// </summary>
    public SeaVehicle Initialisation(string _nom, Vector2Int _bipolarCrd)//initialisation d'un transport vu depuis le Builder
    {
        savedSubmitOnce = false;
        SetNom(_nom);
        if (!listeSeaVehicles.Contains(this)) listeSeaVehicles.Add(this);
        Init();
        return this;
    }

    public override void RestoreSubmits()
    {
	    // This flag is cleared in Initialisation. Until it is set, the save_ fields may hold
	    // defaults rather than saved values.
	    if (!savedSubmitOnce) return;
	    base.RestoreSubmits();
        Debug.Log("RestoreSubmits");
	    ActionsF.virtualBuilder.TrySubmitValue(GetTranslatedName(), VirtualBuildValue.buildCode, save_submittedBuildCode);
        // The coordinates are sent as two separate strings, x then y.
        ActionsF.virtualBuilder.TrySubmitValue(GetTranslatedName(), VirtualBuildValue.bipolarCrd, save_submittedBipolarCoordinates[0].ToString(), save_submittedBipolarCoordinates[1].ToString());
        ActionsF.virtualBuilder.TrySubmitValue(GetTranslatedName(), VirtualBuildValue.energy, save_submittedEnergy.ToString());
    }

    public override void SaveSubmits()
    {
        base.SaveSubmits();
        save_submittedBuildCode = submittedBuildCode;
        save_submittedBipolarCoordinates = submittedBipolarCoordinates;
        save_submittedEnergy = submittedEnergy;
    }

    //Init
    public virtual void Init()
    {
    }
    //
    //VIRTUALBUILD

    public override void ResetSubmits()
    {
        // The -1 and "-1" values mark a field as not yet submitted.
        base.ResetSubmits();
        submittedBuildCode = "-1";
        submittedBipolarCoordinates = new Vector2Int(-1, -1);
        submittedEnergy = -1;
    }

    //VALUES
    public void SetShield_Hp(float a)
    {
        shield_Hp = a;
        // Each direct HP write goes through here, so shouldRegen is recomputed after every damage
        // or regeneration step.
        OnHpValueDirectChange();
    }

    public void SetHull_Hp(float a)
    {
        hull_Hp = a;
        OnHpValueDirectChange();
    }

    //visuel cadans
    public void AddUHD(LyokoGuide lg)
    {
    }

    public void SetUHD(GameObject uhdNew)
    {
        UHD = uhdNew;
        // The UHD is reparented to the stage and hidden until its animator plays it.
        UHD.transform.SetParent(IFSCL.GameScene.stage3D.transform);

        UHDanimator = UHD.GetComponent<Animator>();
        UHD.SetActive(false);
    }

    public void RemoveUHD()
    {
        // If SetUHD was never called there is no animator, and the call does nothing.
        if (UHDanimator == null) return;
        // The disappear animation plays only from the idle state, so a UHD that is already
        // appearing or disappearing is left alone.
        if (UHDanimator.GetCurrentAnimatorStateInfo(0).IsName("Base." + linkedLGuide.nom + "UHDidle"))
        {
            //detacher visuel de mater getParent()
            UHD.transform.SetParent(IFSCL.GameScene.stage3D.transform);
            UHDanimator.Play(linkedLGuide.nom + "UHDdisappear");
        }
    }

    public bool IsUHDanimatorPlaying()
    {
        // Needs both UHDanimator and linkedLGuide to be set. It returns true for any state other
        // than idle, not just disappear.
        return !UHDanimator.GetCurrentAnimatorStateInfo(0).IsName("Base." + linkedLGuide.nom + "UHDidle");
    }

    public void Raz()
    {
        // StopRegen runs first so the countdown restarts. The shield is always refilled, but the
        // hull only while docked to the garage.
        StopRegen();
        SetShield_Hp(shield_HpMAX);
        if (IsKindaDockedToGarage())
            SetHull_Hp(hull_HpMAX);
    }

    public bool IsDocked()
    {
        // Only OnWater and none count as undocked; every other dock type counts as docked.
        return dockedType != SeaVehicleDockType.OnWater && dockedType != SeaVehicleDockType.none;
    }




    //PARTIE STRICTEMENT HP
    //valeurs
    //bouclier
    public float GetShield_Hp_Float1()
    {
        return shield_Hp / shield_HpMAX;
    }

    //combiné
    public float GetTotal_Hp()
    {
        return hull_Hp + shield_Hp;
    }

    public float GetTotal_HpMAX()
    {
        return hull_HpMAX + shield_HpMAX;
    }

    public float GetTotal_Hp_1()
    {
        // Example: hull 40/100 and shield 25/50 give 65/150, which is about 0.433. GetTotal_Hp_100
        // returns about 43.3 for the same values.
        return GetTotal_Hp() / GetTotal_HpMAX();
    }

    public float GetTotal_Hp_100()
    {
        return (GetTotal_Hp() / GetTotal_HpMAX()) * 100;
    }
    //coque
    public float GetHull_Hp_Float1()
    {
        return hull_Hp / hull_HpMAX;
    }

    public virtual bool IsKindaDockedToGarage()
    {
        return false;
    }


    //attaque
    public virtual void Endommager(float a = 0, bool withFX = false)
    {
        EndommagerBase(a, withFX);
    }

    private void EndommagerBase(float a = 0, bool withFX = false)
    {
        Debug.Log("le " + GetNom() + " : a subi " + a + " points de dégats");

        // A non-positive amount is only logged, and processing goes on.
        if (a <= 0) Debug.LogError("attaque trop faible sur " + GetTranslatedName());

        StopRegen();

        // Damage hits the shield while it has points left; the hull is hit only once the shield is
        // at 0. Overflow does not carry over: with 10 shield points, a 30-point hit leaves the
        // shield at 0 and the hull unchanged.
        if (shield_Hp > 0) SetShield_Hp(Mathf.Clamp(shield_Hp - a, 0, shield_HpMAX));
        else if (hull_Hp > 0) SetHull_Hp(Mathf.Clamp(hull_Hp - a, 0, hull_HpMAX));


        if (withFX && linkedLGuide != null)
        {
            Fx_Vmap.create(FxType.attack, linkedLGuide.transform.localPosition, linkedLGuide.GetTerritoire(), linkedLGuide.gameObject.layer);
        }
    }


    //regen
    public virtual void StopRegen()
    {
        time_BeforeRegenerating = 70 * 5;
        if (isRegenerating) { isRegenerating = false; Debug.Log("stopRegenerating"); }
    }

    public void CheckRegenStatus()
    {
        shouldRegen = false;
        // A vehicle that is not materialized never regenerates. Its shouldRegen stays false.
        if (!IsMater()) return;

        // When total points reach 0, the guide is devirtualized instead of regenerating.
        if (GetTotal_Hp() <= 0) { GetGuide().Devirtualiser(false); return; }

        float torenger, maxorenger;

        // Docked to the garage, regeneration continues until the combined total is full. Otherwise
        // only the shield counts: with shield 50/50 and hull 40/100 undocked, shouldRegen is
        // false.
        if (IsKindaDockedToGarage())//detect if transport is docked
        {
            torenger = GetTotal_Hp();
            maxorenger = GetTotal_HpMAX();
        }
        else
        {
            torenger = shield_Hp;
            maxorenger = shield_HpMAX;
        }

        //true si il faut regénérer
        shouldRegen = torenger < maxorenger;
    }

    public static void UpdateAllTimers()
    {
        foreach (SeaVehicle matvehic in listeSeaVehicles)
        {
            matvehic.UpdateTimer();
        }
    }

    public virtual void UpdateTimer()
    {
        // Without shouldRegen the countdown does not advance.
        if (!shouldRegen) return;

        // The else belongs to the time check, so each call lowers the counter by one until it
        // reaches 0. After 350 decrementing calls, the next call starts regeneration and
        // regenerates in that same call.
        if (!isRegenerating)
            if (time_BeforeRegenerating == 0) { if (!isRegenerating) { Debug.Log(GetTranslatedName() + " début regénération"); isRegenerating = true; } }
            else time_BeforeRegenerating--;

        if (isRegenerating) DoRegen(true);
    }

    public static void RazALL()
    {
        listeSeaVehicles.Clear();
    }

    public static SeaVehicle GetByName(string _nomV)
    {
        foreach (SeaVehicle cont in listeSeaVehicles)
        {
            // Returns the first vehicle whose internal or translated name matches, or null if none
            // does.
            if (_nomV == cont.nom || _nomV == cont.translatedName) { return cont; }
        }
        return null;
    }

    public static bool IsSeaVehicle(string _nom)
    {
        foreach (SeaVehicle cont in listeSeaVehicles)
        {
            // Unlike GetByName, this matches only the internal name.
            if (cont.nom == _nom) { return true; }
        }
        return false;
    }


    //les methodes virtuelles
    public virtual bool UnDock(bool withErrorMessage = true) { return true; }
    public virtual bool Clamp(bool withErrorMessage = true) { return true; }
    public virtual void InitializeAsVehicle() { }
    public virtual void ResetBuild() { }
    public virtual void MAJ_Case_commmanded_shid() { }
    public virtual void WhenGuerrieFinishEmbarquement(LyokoGuerrier _newLG) { }
    public virtual void WhenGuerrieFinishDebarquement(LyokoGuerrier _newLG) { }
    public void WhenGuerrieFinishTransfer(LyokoGuerrier _newLG) { }
    // Obfuscated copies of MAJ_Case_commmanded_shid: the hook Skidbladnir overrides and the base part its copy calls.
    public virtual void __BB_OBFUSCATOR_16() { }
    public void __BB_OBFUSCATOR_7() { }

    public virtual void FinishMater(LyokoGuide _newlinkedLGuide)
    {
        Debug.Log("finishMater " + nom);
        linkedLGuide = _newlinkedLGuide;
        AddUHD(linkedLGuide);
        SetStatus(VirtualBuildStatus.created);
        // The guide link and created status are set before the models refresh, so the refresh sees
        // the new state.
        SkidModelManager.UpdateAllModels();
    }

    public virtual void OnGuideDemater(bool isRvlpDemater)
    {
        SetStatus(VirtualBuildStatus.notCreated);
        // Models refresh while linkedLGuide is still set; the link is cleared afterwards.
        SkidModelManager.UpdateAllModels();
        linkedLGuide = null;
    }

    public virtual void DoRegen(bool withFX)
    {
        DoRegenBase(withFX);
    }

    private void DoRegenBase(bool withFX)
    {
        // The amount scales with frame time: at 0.02 seconds per frame, each call restores 0.06
        // points.
        float regenvalue = Time.deltaTime * 3;
        if (shield_Hp < shield_HpMAX) SetShield_Hp(Mathf.Clamp(shield_Hp + regenvalue, 0, shield_HpMAX));//regenere bouclier

        if (IsKindaDockedToGarage())//detect if transport is docked
        {
            if (hull_Hp < hull_HpMAX) SetHull_Hp(Mathf.Clamp(hull_Hp + regenvalue, 0, hull_HpMAX));

            // Both values are clamped to their maximum, so the total reaches the maximum and
            // regeneration stops. The setters have already cleared shouldRegen by then.
            if (GetTotal_Hp() >= GetTotal_HpMAX())
            {
                StopRegen();
                Debug.Log(GetTranslatedName() + " shield & hull regénérés au maximum");
            }
        }
        else//si le bateau n'est pas dock seul le bouclier se regénère est regénère
        {
            if (shield_Hp >= shield_HpMAX)
            {
                StopRegen();
                Debug.Log(GetTranslatedName() + " shield regénéré au maximum");
            }
        }
    }

    public virtual void OnHpValueDirectChange() { CheckRegenStatus(); }

    // Obfuscated copies of Endommager kept by the build: the hook Skidbladnir overrides and the member its copy calls on the base, doing the base damage.
    public virtual void __BB_OBFUSCATOR_2(float a = 0, bool withFX = false) { EndommagerBase(a, withFX); }
    /// <summary>
    /// Calls the base damage directly, skipping any override of Endommager.
    /// </summary>
    public void __BB_OBFUSCATOR_23(float a = 0, bool withFX = false) { EndommagerBase(a, withFX); }

    // Obfuscated copies of DoRegen: the hook Skidbladnir overrides and the member its copy calls on the base, doing the base regeneration.
    public virtual void __BB_OBFUSCATOR_13(bool withFX) { DoRegenBase(withFX); }
    public void __BB_OBFUSCATOR_39(bool withFX) { DoRegenBase(withFX); }
	/// <summary>
	/// Forwards to UpdateAllTimers, so it advances every registered vehicle's countdown.
	/// </summary>
	public static void UpdateSeaVehicle() { UpdateAllTimers(); }
	public static bool __BB_OBFUSCATOR_17(string _nom) { return IsSeaVehicle(_nom); }
	public string GetDebugName() { return GetTranslatedName(); }
	public static bool __BB_OBFUSCATOR_3(string _nom) { return IsSeaVehicle(_nom); }
	/// <summary>
	/// Applies the base damage directly, bypassing any override of Endommager.
	/// </summary>
	public void Invoke(float a, bool withFX) { EndommagerBase(a, withFX); }
}
