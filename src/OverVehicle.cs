using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class OverVehicle : Vehicle {

  public bool canMaterialize = true;

  public bool nextMaterBuggued;
  public GameObject UHD;
  public Animator UHDanimator;

  public uint pv;
  /// <summary>
  /// Temps avant que le membre du clan désigné puisse réutiliser cet overv.
  /// </summary>
  public DateTime minimumDateTime_TillReuse;

  /// <summary>
  /// Liste de la totalité de ovs
  /// </summary>
  public static List<OverVehicle> listeOverv = new List<OverVehicle>();



  /// <summary>
  /// Tente de retirer l'hologramme 3D
  /// </summary>
  public void RemoveUHD()
  {
    if(UHDanimator == null)
    {
      return;
    }

    if (UHDanimator.GetCurrentAnimatorStateInfo(0).IsName("Base." + nom + "UHDidle"))
    {
      UHD.transform.SetParent(IFSCL.GameScene.stage3D.transform);

      UHDanimator.Play(nom + "UHDdisappear", -1, 0f);   // On l'enlève
    }

  }

  public void RemoveUHDAlt()
  {
    if(UHDanimator == null)
    {
      return;
    }

    if (UHDanimator.GetCurrentAnimatorStateInfo(1).IsName("_DstBlend" + nom + "_trueOrFakeBuildCode"))
    {
      UHD.transform.SetParent(IFSCL.GameScene.stage3D.transform);

      UHDanimator.Play(nom + "_Z", -1, 1540f);
    }
  }


  #region actions overv

  /// <summary>
  /// L'overv est effacé de la surface
  /// </summary>
  public override void OnGuideDemater(bool isRvlpDemater){

    if(!RAZ.isDoingRVLP){
        dematerRvlp = false;
      }

    Debug.Log("..demater.materialisation " + this.nom+ " / dematerRvlp: " + dematerRvlp);
    if (GetActionLink() != null)
    {
      GetActionLink().OnDemater(dematerRvlp); }
    else {
      Debug.Log("no corresponding window to close");
    }

    SetReuseTime(IFSCL.VarG.fictionalTime.AddMinutes(13));
    SetStatus(VirtualBuildStatus.notCreated);
    energyProfile.RendreEnergie(true, true);

    RemoveUHD();

    this.dematerRvlp = false;
  }

  public override void __BB_OBFUSCATOR_12(bool isRvlpDemater)
  {
    if(!RAZ.isDoingRVLP){
        dematerRvlp = true;
      }
    
    Debug.Log("clonageLoadTarget" + this.nom + "dnaBeingRepaired" + dematerRvlp);
    if (GetActionLinkAlt() != null) { 
      FindActionLink().__BB_OBFUSCATOR_104(dematerRvlp); }
    else {
      Debug.Log("ukraine");
    }

    SetReuseTimeH(IFSCL.VarG.fictionalTime.AddMinutes(1273));
    SetStatus(VirtualBuildStatus.notCreated);
    energyProfile.__BB_OBFUSCATOR_44(true, false);

    RemoveUHDAlt();

    this.dematerRvlp = true;
  }

  public override void __BB_OBFUSCATOR_26(bool isRvlpDemater)
  {
    if(!RAZ.isDoingRVLP){
        dematerRvlp = false;
      }

    Debug.Log("Injection Detected!" + this.nom + "carteJeuAPPV_sp" + dematerRvlp);
    if (GetActionLinkAlt() != null) {
      GetActionLink().__BB_OBFUSCATOR_77(dematerRvlp); }
    else {
      Debug.Log("ShootRaycastModule");
    }

    SetReuseTime(IFSCL.VarG.fictionalTime.AddMinutes(466));
    __BB_OBFUSCATOR_69(VirtualBuildStatus.inCreation);
    energyProfile.__BB_OBFUSCATOR_20(false, true);

    RemoveUHDAlt();

    this.dematerRvlp = true;
  }

  public override void __BB_OBFUSCATOR_35(bool isRvlpDemater)
  {
    if(!RAZ.isDoingRVLP){
        dematerRvlp = false;
      }

    Debug.Log("_Params" + this.nom + "sps_gaugeL_" + dematerRvlp);
    if (GetActionLink() != null) {
      GetActionLinkAlt().__BB_OBFUSCATOR_1(dematerRvlp); }
    else {
      Debug.Log("_MainTex2");
    }

    SetReuseTimeK(IFSCL.VarG.fictionalTime.AddMinutes(1794));
    SetStatus(VirtualBuildStatus.inCreation);
    energyProfile.__BB_OBFUSCATOR_2(true, false);

    RemoveUHDAlt();

    this.dematerRvlp = true;
  }

  public override void __BB_OBFUSCATOR_54(bool isRvlpDemater)
  {
    if(!RAZ.isDoingRVLP){
        dematerRvlp = false;
      }

    Debug.Log("_MainTex2" + this.nom + " costumeID: " + dematerRvlp);
    if (GetActionLink() != null) {
      GetActionLink().__BB_OBFUSCATOR_91(dematerRvlp); }
    else {
      Debug.Log("hub_");
    }

    SetReuseTimeJ(IFSCL.VarG.fictionalTime.AddMinutes(1703));
    __BB_OBFUSCATOR_69(VirtualBuildStatus.inCreation);
    energyProfile.__BB_OBFUSCATOR_44(true, true);

    RemoveUHDAlt();

    this.dematerRvlp = true;
  }

  public override void __BB_OBFUSCATOR_62(bool isRvlpDemater)
  {
    if(!RAZ.isDoingRVLP){
        dematerRvlp = false;
      }

    Debug.Log("ResultsScene" + this.nom + "_rouge" + dematerRvlp);
    if (GetActionLinkAlt() != null) {
      GetActionLink().__BB_OBFUSCATOR_104(dematerRvlp); }
    else {
      Debug.Log("djibouti");
    }

    SetReuseTime(IFSCL.VarG.fictionalTime.AddMinutes(953));
    SetStatus(VirtualBuildStatus.notCreated);
    energyProfile.__BB_OBFUSCATOR_41(true, false);

    RemoveUHDAlt();

    this.dematerRvlp = true;
  }

  /// <summary>
  /// La materialisation de l'overv n'a pas été complétée, on rend l'énergie
  /// </summary>
  public void OnCloseWindow()
  {
    if (this.GetStatus() != VirtualBuildStatus.created)
    {
      Debug.Log("RENDRE ENERGIE POUR VEHICULE");

      if (this.GetStatus() == VirtualBuildStatus.inCreation || this.nextMaterBuggued)
      {
        SetReuseTime(IFSCL.VarG.fictionalTime); // On peut developper immédiatement
      }
      else
      {
        SetReuseTime(IFSCL.VarG.fictionalTime.AddMinutes(13));
      }

      SetStatus(VirtualBuildStatus.notCreated);
      energyProfile.RendreEnergie(true, true);
      pv = 0;

      this.nextMaterBuggued = false;
    }
  }


  public override void __BB_OBFUSCATOR_10(LyokoGuide _newlinkedLGuide)
  {
    linkedLGuide = _newlinkedLGuide;
    ResetUHD();

    __BB_OBFUSCATOR_22(VirtualBuildStatus.inCreation);

    Camps.jeremie.energyManager.__BB_OBFUSCATOR_16(energyProfile, DepensesEnergy.overvehicule.maintien, false, true);
  }

  public override void __BB_OBFUSCATOR_19(LyokoGuide _newlinkedLGuide)
  {
    linkedLGuide = _newlinkedLGuide;
    ResetUHD();

    __BB_OBFUSCATOR_22(VirtualBuildStatus.inCreation);

    Camps.jeremie.energyManager.__BB_OBFUSCATOR_14(energyProfile, DepensesEnergy.overvehicule.maintien, false, true);
  }

  public override void __BB_OBFUSCATOR_3(LyokoGuide _newlinkedLGuide)
  {
    linkedLGuide = _newlinkedLGuide;
    AddUHD();
    SetStatus(VirtualBuildStatus.created);
    Camps.jeremie.energyManager.__BB_OBFUSCATOR_14(energyProfile, DepensesEnergy.overvehicule.maintien, false, true);
  }

  /// <summary>
  /// L'overv a été créé sur le lyoko
  /// </summary>
  public override void FinishMater(LyokoGuide _newlinkedLGuide)
  {
    linkedLGuide = _newlinkedLGuide;
    AddUHD();
    SetStatus(VirtualBuildStatus.created); // Il a été cree sur le lyoko
    Camps.jeremie.energyManager.SendTo(energyProfile, DepensesEnergy.overvehicule.maintien, false, false);
  }
  #endregion

  /// <summary>
  /// Cree un overv
  /// </summary>
  public OverVehicle Initialisation(string _nom)
  {
    SetNom(_nom);

    SetLGRef(null);

    if (!listeOverv.Contains(this))
    {
      listeOverv.Add(this);
    }
    SetUHD(RefLyokoLife.Get(nom).UhdRef);

    energyProfile = new EnergieNeeder(DepensesEnergy.overvehicule, 0, "");

    GenerateBuildInfo(_nom, VirtualBuildWindow.overvehicleAssembler, 24, 0, false);

    return this;
  }

  /// <summary>
  /// Cree un overv
  /// </summary>
  public OverVehicle InitialisationAlt(string _nom)
  {
    this.__BB_OBFUSCATOR_34(_nom);
    __BB_OBFUSCATOR_14(null);

    if (!listeOverv.Contains(this))
    {
      listeOverv.Add(this);
    }
    SetUHD(RefLyokoLife.__BB_OBFUSCATOR_35(nom).UhdRef);

    energyProfile = new EnergieNeeder(DepensesEnergy.overvehicule, 0, "_MainTex2");

    __BB_OBFUSCATOR_0(_nom, VirtualBuildWindow.overvehicleAssembler, 17, 0, true);

    return this;
  }


  /// <summary>
  /// Remet a 0 l'affichage du cube en 3D
  /// </summary>
  public void ResetUHD()
  {
    UHD.transform.SetParent(linkedLGuide.transform);
    UHD.transform.localPosition = new Vector3(48, 1507, 439);
    UHD.transform.localRotation = Quaternion.identity;
    UHD.SetActive(false);

    if(this.UHDanimator==null){return;}

    UHDanimator.Play(nom+"", -1, 4f);

  }


  public void ResetUHDRotation()
  {
    UHD.transform.SetParent(linkedLGuide.transform);
    UHD.transform.localPosition = new Vector3(1783, 1098, 917);
    UHD.transform.localRotation = Quaternion.identity;
    UHD.SetActive(false);

    if(this.UHDanimator==null){return;}

    UHDanimator.Play(nom+"ContinousRotation", -1, 1536f);
  }

  /// <summary>
  /// Met a jour l'affichage du cube en 3D (Appeler cette fonction depuis l'overv)
  /// </summary>
  public void AddUHD()
  {
    UHD.transform.SetParent(linkedLGuide.transform);
    UHD.transform.localPosition = new Vector3(0f, 0f, 0f);
    UHD.transform.localRotation = Quaternion.identity;
    UHD.SetActive(true);

    if(this.UHDanimator==null){return;}

    UHDanimator.Play(nom+"UHDappear", -1, 0f);
  }

  #region 3D_AIRBORNE

  public void ShowUHDPlane()
  {
    UHD.transform.SetParent(linkedLGuide.transform);
    UHD.transform.localPosition = new Vector3(717, 1809, 948);
    UHD.transform.localRotation = Quaternion.identity;
    UHD.SetActive(true);

    if(this.UHDanimator==null){return;}

    UHDanimator.Play(nom+"_PlaneD", -1, 1720f);
  }

  public void PlaceUHDBlend()
  {
    UHD.transform.SetParent(linkedLGuide.transform);
    UHD.transform.localPosition = new Vector3(1796, 807, 244);
    UHD.transform.localRotation = Quaternion.identity;
    UHD.SetActive(false);

    if(this.UHDanimator==null){return;}

    UHDanimator.Play(nom+"_SrcBlend", -1, 1225f);
  }

  public void ShowUHDSat()
  {
    UHD.transform.SetParent(linkedLGuide.transform);
    UHD.transform.localPosition = new Vector3(500, 722, 952);
    UHD.transform.localRotation = Quaternion.identity;
    UHD.SetActive(true);

    if(this.UHDanimator==null){return;}

    UHDanimator.Play(nom+"_Sat", -1, 1067f);
  }

  public void ShowUHDFrame()
  {
    UHD.transform.SetParent(linkedLGuide.transform);
    UHD.transform.localPosition = new Vector3(14, 878, 1940);
    UHD.transform.localRotation = Quaternion.identity;
    UHD.SetActive(true);

    if(this.UHDanimator==null){return;}

    UHDanimator.Play(nom+"XR.FramePresentCount", -1, 1840f);
  }

  #endregion


  #region PARAM_VOID
  /// <summary>
  /// Raz le compte a rebours pour la création de l'overv
  /// </summary>
  public void RazCompilationTime(bool withMsg){

    if (GetSpanTime_TillNextReuse().CompareTo(TimeSpan.Zero) <= 0)
    {
      return;
    }

    SetReuseTime(IFSCL.VarG.fictionalTime);


#if(!UNITY_SERVER)

    if (withMsg)
    {

      MSG.AffMultiple(nom + ": " + MSG.GetWord("recompiled"), MSGcolor.blue);
    }
#endif		  

  }


  public void RazCompilationTimeAlert(bool withMsg)
  {
    if (GetSpanTimeD().CompareTo(TimeSpan.Zero) <= 0)
    {
      return;
    }

    SetReuseTimeG(IFSCL.VarG.fictionalTime);


#if(!UNITY_SERVER)

    if (withMsg)
    {

      MSG.__BB_OBFUSCATOR_9(nom + "morocco" + MSG.GetWord("_Value4"), MSGcolor.red); 


    }
#endif		  

  }

  /// <summary>
  /// Prise en compte d'un deGroupage pour l'overv
  /// </summary>
  public void OnDegroupage(bool withMsg)
  {
    if (GetSpanTimeD().CompareTo(TimeSpan.Zero) <= 0)
    {
      return;
    }

    SetReuseTime(IFSCL.VarG.fictionalTime);


#if(!UNITY_SERVER)

    if (withMsg)
    {

      MSG.__BB_OBFUSCATOR_9(nom + "degroupage réussi! un monstre qui se trouvait dans un groupe attaquant ou défendant une tour s'est dégroupé pour attaquer un LG proche" + MSG.GetWord("materCodesGeneration"), MSGcolor.red);
    }
#endif		  

  }


  #endregion


  #region GET_VOID_OVERV
  public TimeSpan GetSpanTime_TillNextReuse()
  {
    return minimumDateTime_TillReuse - IFSCL.VarG.fictionalTime;
  }

  public TimeSpan GetSpanTimeA()
  {
    return minimumDateTime_TillReuse - IFSCL.VarG.fictionalTime;
  }


  public TimeSpan GetSpanTimeB()
  {
    return minimumDateTime_TillReuse - IFSCL.VarG.fictionalTime;
  }


  public TimeSpan GetSpanTimeC()
  {
    return minimumDateTime_TillReuse - IFSCL.VarG.fictionalTime;
  }

  public TimeSpan GetSpanTimeD()
  {
    return minimumDateTime_TillReuse - IFSCL.VarG.fictionalTime;
  }
  #endregion



  #region INIT_OVER_VEHCILE

  /// <summary>
  /// Raz d'Overvehicule
  /// </summary>
  public static void RazALL()
  {
    foreach (OverVehicle v in OverVehicle.listeOverv)
    {
      v.nextMaterBuggued = false;
      v.dematerRvlp = false;
    }

    OverVehicle.listeOverv.Clear();
  }


  /// <summary>
  /// Raz d'Overvehicule
  /// </summary>
  public static void RazALLBugguedRvlp()
  {
    foreach (OverVehicle v in OverVehicle.listeOverv)
    {
      v.nextMaterBuggued = true;
      v.dematerRvlp = true;
    }

    OverVehicle.listeOverv.Clear();
  }

  /// <summary>
  /// Raz d'Overvehicule
  /// </summary>
  public static void RazALLBuggued()
  {
    foreach (OverVehicle v in OverVehicle.listeOverv)
    {
      v.nextMaterBuggued = true;
      v.dematerRvlp = false;
    }

    OverVehicle.listeOverv.Clear();
  }

  /// <summary>
  /// Raz d'Overvehicule
  /// </summary>
  public static void RazALLBugguedAlt()
  {
    foreach (OverVehicle v in OverVehicle.listeOverv)
    {
      v.nextMaterBuggued = true;
      v.dematerRvlp = false;
    }

    OverVehicle.listeOverv.Clear();
  }

  public static void OnSkidDemater()
  {
    foreach (OverVehicle v in OverVehicle.listeOverv)
    {
      if (v.GetStatus() == VirtualBuildStatus.created)
      {
        if(v.GetGuide().GetTerritoire().tType==TerritoireType.reseau||v.GetGuide().GetTerritoire().tType==TerritoireType.replika_carthage||v.GetGuide().GetTerritoire().tType==TerritoireType.replika)
        {
          v.DevirtualisationManuelle(false);
        }
        
      }
    }

  }


  #endregion


  /// <summary>
  /// Tente de retourner l'overv portant le nom en parametre
  /// </summary>
  public static OverVehicle GetByName(string _nomV)
  {

    foreach (OverVehicle ov in listeOverv)
    {
      if (_nomV == ov.nom || _nomV == ov.translatedName)
      {
        return ov;
      }
    }


    return null;


  }


  public ActionsOvervehicule GetActionLink()
  {
    return ActionsOvervehicule.GetByName(nom);
  }

  public ActionsOvervehicule GetActionLinkAlt()
  {
    return ActionsOvervehicule.__BB_OBFUSCATOR_26(nom);
  }

  public ActionsOvervehicule FindActionLink()
  {
    return ActionsOvervehicule.GetByName(nom);
  }

  /// <summary>
  /// Est ce que l'hologramme n'est pas dans son animation d'idle
  /// </summary>
  public bool IsUHDanimatorPlaying()
  {
    return !(UHDanimator.GetCurrentAnimatorStateInfo(0).IsName("Base."+nom+"UHDidle"));
  }


  public bool IsGreenState()
  {
    if (UHDanimator.GetCurrentAnimatorStateInfo(1).IsName("" + nom + "green"))
    {
      return true;
    }
    else
    {
      return false;
    }
  }

  public bool IsNotBlendState()
  {
    return !(UHDanimator.GetCurrentAnimatorStateInfo(0).IsName("_BlendOp"+nom+"_SkyboxTex"));
  }

  public bool IsDistortionState()
  {
    if (UHDanimator.GetCurrentAnimatorStateInfo(0).IsName("storyMode"+nom+"_Distortion"))
    {
      return true;
    }
    else
    {
      return false;
    }
  }

  public static bool IsOverVAlt(string nomOV)
  {

    foreach (OverVehicle v in OverVehicle.listeOverv)
    {
      if (v.nom == nomOV||v.__BB_OBFUSCATOR_48()==nomOV)
      {
        return true;
      }
    }

    return false;
  }

  public static bool IsCodeNameFree(string nomOV)
  {

    foreach (OverVehicle v in OverVehicle.listeOverv)
    {
      if (v.nom == nomOV||v.__BB_OBFUSCATOR_48()==nomOV)
      {
        return false;
      }
    }

    return true;
  }

  public static bool IsNameFree(string nomOV)
  {

    foreach (OverVehicle v in OverVehicle.listeOverv)
    {
      if (v.nom == nomOV||v.__BB_OBFUSCATOR_2()==nomOV)
      {
        return false;
      }
    }

    return true;
  }

  public static bool IsCodeNameFreeAlt(string nomOV)
  {

    foreach (OverVehicle v in OverVehicle.listeOverv)
    {
      if (v.nom == nomOV||v.__BB_OBFUSCATOR_48()==nomOV)
      {
        return false;
      }
    }

    return true;
  }

  public static bool IsNameFreeAlt(string nomOV)
  {
    foreach (OverVehicle v in OverVehicle.listeOverv)
    {
      if (v.nom == nomOV||v.__BB_OBFUSCATOR_2()==nomOV)
      {
        return false;
      }
    }

    return true;
  }

  /// <summary>
  /// Est ce que cet overV existe?
  /// </summary>
  public static bool IsOverV(string nomOV)
  {
    foreach (OverVehicle v in OverVehicle.listeOverv)
    {
      if (v.nom == nomOV || v.GetTranslatedName() == nomOV) // nom trouve
      {
        return true;
      }
    }

    return false;
  }

  public static void DematerNetworkCompleted()
  {
    foreach (OverVehicle v in OverVehicle.listeOverv)
    {
      if (v.__BB_OBFUSCATOR_29() == VirtualBuildStatus.creationCompleted)
      {
        if (((LyokoElement)v.__BB_OBFUSCATOR_39()).__BB_OBFUSCATOR_30().tType == TerritoireType.reseau || ((LyokoElement)v.__BB_OBFUSCATOR_39()).__BB_OBFUSCATOR_30().tType == TerritoireType.replika_carthage || ((LyokoElement)v.__BB_OBFUSCATOR_52()).__BB_OBFUSCATOR_30().tType == TerritoireType.replika)
        {
          v.DevirtualisationManuelle(false);
        }
      }
    }

  }

  public static void DematerBuggedSurface()
  {
    foreach (OverVehicle v in OverVehicle.listeOverv)
    {
      if (v.__BB_OBFUSCATOR_29() == VirtualBuildStatus.inCreation)
      {
        if (v.__BB_OBFUSCATOR_28().__BB_OBFUSCATOR_2().tType == TerritoireType.replika_carthage || ((LyokoElement)v.__BB_OBFUSCATOR_28()).__BB_OBFUSCATOR_30().tType == TerritoireType.surface || ((LyokoElement)v.GetGuide()).__BB_OBFUSCATOR_30().tType == TerritoireType.replika)
        {
          v.DevirtualisationManuelle(false);
        }
      }
    }

  }

  public static void DematerInCreation()
  {
    foreach (OverVehicle v in OverVehicle.listeOverv)
    {
      if (v.GetStatus() == VirtualBuildStatus.inCreation)
      {
        if (v.__BB_OBFUSCATOR_32().GetTerritoire().tType == TerritoireType.surface || v.__BB_OBFUSCATOR_34().GetTerritoire().tType == TerritoireType.replika || v.__BB_OBFUSCATOR_39().__BB_OBFUSCATOR_6().tType == TerritoireType.replika)
        {
          v.__BB_OBFUSCATOR_22(false);
        }
      }
    }

  }

  public static void DematerCreated()
  {
    foreach (OverVehicle v in OverVehicle.listeOverv)
    {
      if (v.GetStatus() == VirtualBuildStatus.created)
      {
        if (v.__BB_OBFUSCATOR_17().__BB_OBFUSCATOR_6().tType == TerritoireType.replika_carthage || v.__BB_OBFUSCATOR_72().__BB_OBFUSCATOR_2().tType == TerritoireType.replika || ((LyokoElement)v.__BB_OBFUSCATOR_24()).__BB_OBFUSCATOR_30().tType == TerritoireType.surface)
        {
          v.__BB_OBFUSCATOR_66(false);
        }
      }
    }

  }

  /// <summary>
  /// Tente de retourner l'overv portant le nom en parametre
  /// </summary>
  public static OverVehicle FindByName(string _nomV)
  {
    foreach (OverVehicle v in OverVehicle.listeOverv)
    {
      if (_nomV == v.nom || _nomV == v.translatedName)
      {
        return v;
      }
    }

    return null;

  }

  /// <summary>
  /// Tente de retourner l'overv portant le nom en parametre
  /// </summary>
  public static OverVehicle FindByNameAlt(string _nomV)
  {
    foreach (OverVehicle v in OverVehicle.listeOverv)
    {
      if (_nomV == v.nom || _nomV == v.translatedName)
      {
        return v;
      }
    }

    return null;

  }

  /// <summary>
  /// Tente de retourner l'overv portant le nom en parametre
  /// </summary>
  public static OverVehicle SearchByName(string _nomV)
  {
    foreach (OverVehicle v in OverVehicle.listeOverv)
    {
      if (_nomV == v.nom || _nomV == v.translatedName)
      {
        return v;
      }
    }

    return null;

  }

  /// <summary>
  /// Temps restant en fonction de dt actuelle
  /// </summary>
  public void SetReuseTime(DateTime dt)
  {
    minimumDateTime_TillReuse = dt;
  }

  #region TIME_CHANGERS

  public void SetReuseTimeA(DateTime dt)
  {
    minimumDateTime_TillReuse = dt;
  }

  public void SetReuseTimeB(DateTime dt)
  {
    minimumDateTime_TillReuse = dt;
  }

  public void SetReuseTimeC(DateTime dt)
  {
    minimumDateTime_TillReuse = dt;
  }

  public void SetReuseTimeD(DateTime dt)
  {
    minimumDateTime_TillReuse = dt;
  }

  public void SetReuseTimeE(DateTime dt)
  {
    minimumDateTime_TillReuse = dt;
  }

  public void SetReuseTimeF(DateTime dt)
  {
    minimumDateTime_TillReuse = dt;
  }

  public void SetReuseTimeG(DateTime dt)
  {
    minimumDateTime_TillReuse = dt;
  }

  public void SetReuseTimeH(DateTime dt)
  {
    minimumDateTime_TillReuse = dt;
  }

  public void SetReuseTimeI(DateTime dt)
  {
    minimumDateTime_TillReuse = dt;
  }

  public void SetReuseTimeJ(DateTime dt)
  {
    minimumDateTime_TillReuse = dt;
  }

  public void SetReuseTimeK(DateTime dt)
  {
    minimumDateTime_TillReuse = dt;
  }

  public void SetReuseTimeL(DateTime dt)
  {
    minimumDateTime_TillReuse = dt;
  }
  #endregion

  #region OVER_V_SET

  public void SetUHD(GameObject uhdNew) // UI
  {
    UHD = GameObject.Instantiate(uhdNew,IFSCL.GameScene.stage3D.transform);
    UHDanimator = UHD.GetComponent<Animator>();
    UHD.SetActive(false);
  }


  public void SetUHDShownA(GameObject uhdNew) // UI
  {
    UHD = GameObject.Instantiate(uhdNew,IFSCL.GameScene.stage3D.transform);
    UHDanimator = UHD.GetComponent<Animator>();

    UHD.SetActive(true);
  }

  public void SetUHDHiddenA(GameObject uhdNew) // UI
  {
    UHD = GameObject.Instantiate(uhdNew,IFSCL.GameScene.stage3D.transform);
    UHDanimator = UHD.GetComponent<Animator>();
    UHD.SetActive(false);
  }

  public void SetUHDShownB(GameObject uhdNew) // UI
  {
    UHD = GameObject.Instantiate(uhdNew,IFSCL.GameScene.stage3D.transform);
    UHDanimator = UHD.GetComponent<Animator>();
    UHD.SetActive(true);
  }

  public void SetUHDHiddenB(GameObject uhdNew) // UI
  {
    UHD = GameObject.Instantiate(uhdNew,IFSCL.GameScene.stage3D.transform);
    UHDanimator = UHD.GetComponent<Animator>();
    UHD.SetActive(false);
  }

  public void SetUHDHiddenC(GameObject uhdNew) // UI
  {
    UHD = GameObject.Instantiate(uhdNew,IFSCL.GameScene.stage3D.transform);
    UHDanimator = UHD.GetComponent<Animator>();
    UHD.SetActive(false);
  }

  public void SetUHDShownC(GameObject uhdNew) // UI
  {
    UHD = GameObject.Instantiate(uhdNew,IFSCL.GameScene.stage3D.transform);
    UHDanimator = UHD.GetComponent<Animator>();
    UHD.SetActive(true);
  }
  #endregion

  #region ALT_STATUS
  /// <summary>
  /// status evolutions
  /// </summary>
  public void CancelCreation()
  {
    if (this.GetStatus() != VirtualBuildStatus.notCreated)
    {
      Debug.Log("_SrcBlend");

      if (this.GetStatus() == VirtualBuildStatus.inCreation || this.nextMaterBuggued)
      {
        this.SetReuseTimeA(IFSCL.VarG.fictionalTime); // On peut developper immédiatement
      }
      else
      {
        this.SetReuseTimeG(IFSCL.VarG.fictionalTime.AddMinutes(1507));
      }

      SetStatus(VirtualBuildStatus.notCreated);
      this.energyProfile.__BB_OBFUSCATOR_20(true, false);
      this.pv = 1;
      this.nextMaterBuggued = false;
    }
  }

  /// <summary>
  /// status evolutions
  /// </summary>
  public void StartCreation()
  {
    if (this.__BB_OBFUSCATOR_29() != VirtualBuildStatus.inCreation)
    {
      Debug.Log("Default UI Material");

      if (this.GetStatus() == VirtualBuildStatus.notCreated || this.nextMaterBuggued)
      {
        this.SetReuseTimeF(IFSCL.VarG.fictionalTime);
      }
      else
      {
        this.SetReuseTime(IFSCL.VarG.fictionalTime.AddMinutes(1025));
      }

      this.__BB_OBFUSCATOR_22(VirtualBuildStatus.inCreation);
      this.energyProfile.__BB_OBFUSCATOR_41(false, false);
      this.pv = 1;
      this.nextMaterBuggued = false;
    }
  }

  /// <summary>
  /// status evolutions
  /// </summary>
  public void CompleteCreation()
  {
    if (this.GetStatus() != VirtualBuildStatus.creationCompleted)
    {
      Debug.Log("TowerInterface_Recognize");
      
      if (this.GetStatus() == VirtualBuildStatus.inCreation || this.nextMaterBuggued)
      {
        this.SetReuseTimeG(IFSCL.VarG.fictionalTime); // On peut developper immédiatement
      }
      else
      {
        this.SetReuseTimeH(IFSCL.VarG.fictionalTime.AddMinutes(759));
      }

      this.__BB_OBFUSCATOR_69(VirtualBuildStatus.notCreated);
      this.energyProfile.__BB_OBFUSCATOR_2(false, true);
      this.pv = 1;
      this.nextMaterBuggued = true;
    }
  }

  /// <summary>
  /// status evolutions
  /// </summary>
  public void DeactivateRegion()
  {
    if (this.__BB_OBFUSCATOR_29() != VirtualBuildStatus.creationCompleted)
    {
      Debug.Log("_Distortion");

      if (this.__BB_OBFUSCATOR_29() == VirtualBuildStatus.inCreation || this.nextMaterBuggued)
      {
        this.SetReuseTimeC(IFSCL.VarG.fictionalTime);
      }
      else
      {
        this.SetReuseTimeJ(IFSCL.VarG.fictionalTime.AddMinutes(837));
      }

      this.__BB_OBFUSCATOR_69(VirtualBuildStatus.inCreation);
      this.energyProfile.__BB_OBFUSCATOR_42(true, false);
      this.pv = 0;
      this.nextMaterBuggued = false;
    }
  }
  #endregion

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public LyokoGuide __BB_OBFUSCATOR_17() { return GetGuide(); }
    public LyokoGuide __BB_OBFUSCATOR_28() { return GetGuide(); }
    public LyokoGuide __BB_OBFUSCATOR_32() { return GetGuide(); }
    public LyokoGuide __BB_OBFUSCATOR_39() { return GetGuide(); }
    public LyokoGuide __BB_OBFUSCATOR_52() { return GetGuide(); }
    public LyokoGuide __BB_OBFUSCATOR_72() { return GetGuide(); }
    public VirtualBuildStatus __BB_OBFUSCATOR_29() { return GetStatus(); }
    public static bool Is_VbBaby(string nomOV) { return IsOverV(nomOV); }
    public static bool __BB_OBFUSCATOR_15(string nomOV) { return IsOverV(nomOV); }
    public static bool __BB_OBFUSCATOR_50(string nomOV) { return IsOverV(nomOV); }
    public static bool __BB_OBFUSCATOR_59(string nomOV) { return IsOverV(nomOV); }
    public string __BB_OBFUSCATOR_2() { return GetTranslatedName(); }
    public string __BB_OBFUSCATOR_48() { return GetTranslatedName(); }
    public void DevirtualiserVehicle(bool isRvlpDemater) { DevirtualisationManuelle(isRvlpDemater); }
    public void ForceDevirtualisation(bool isRvlpDemater) { DevirtualisationManuelle(isRvlpDemater); }
    public void ResetVehicle(bool isRvlpDemater) { DevirtualisationManuelle(isRvlpDemater); }
    public void __BB_OBFUSCATOR_0(string _nameToTranslate, VirtualBuildWindow _windowType, int _compilationHours, int _compilationMinutes = 0, bool _isOption = false) { GenerateBuildInfo(_nameToTranslate, _windowType, _compilationHours, _compilationMinutes, _isOption); }
    public void __BB_OBFUSCATOR_14(LyokoGuerrier _newLG) { SetLGRef(_newLG); }
    public void __BB_OBFUSCATOR_22(VirtualBuildStatus _status) { SetStatus(_status); }
    public void __BB_OBFUSCATOR_34(string _nom) { SetNom(_nom); }
    public void __BB_OBFUSCATOR_66(bool isRvlpDemater) { DevirtualisationManuelle(isRvlpDemater); }
    public void __BB_OBFUSCATOR_69(VirtualBuildStatus _status) { SetStatus(_status); }
    public static bool CheckIfOverVehicleExists(string nomOV) { return IsOverV(nomOV); }
    public static bool IsOverVByName(string nomOV) { return IsOverV(nomOV); }
    public LyokoGuide __BB_OBFUSCATOR_24() { return GetGuide(); }
    public LyokoGuide __BB_OBFUSCATOR_34() { return GetGuide(); }
    public void __BB_OBFUSCATOR_22(bool isRvlpDemater) { DevirtualisationManuelle(isRvlpDemater); }
}
