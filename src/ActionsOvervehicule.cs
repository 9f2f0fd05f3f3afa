/*
 * Drives the window that materializes and dematerializes the three overvehicles for a virtualized
 * warrior, and keeps each window's OverVehicle link in step with its animations. Execution runs a
 * chain of guards, chooses whether the next materialization is bugged, and hands off to
 * confirmOpen, which checks energy before opening the window. Opening goes through OnOpenStarted
 * and then OnOpenFinished, which freeze and then release the animators. EndAnimMater finishes by
 * spawning the vehicle's LyokoGuide near the warrior. The static liste is filled in order by
 * Initialisation, bound to vehicles by InitVehicules, and emptied by RazALL.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using UnityEngine;

public class ActionsOvervehicule : ActionsF
{
    /// <summary>
    /// Set by Initialisation from the window's position in liste, and used to build animation state
    /// names, so it must match the animator states and the Vehicle name.
    /// </summary>
    public string nom = "";
    /// <summary>
    /// Localized form of nom; GetByName matches against it as well as against nom.
    /// </summary>
    public string translatedName = "";
    public FOvervehiculePrefab graph;
    private static string[] namesAtInit;
    /// <summary>
    /// True only when the window opened on an already materialized vehicle; both other opening
    /// paths reset it to false.
    /// </summary>
    public bool lastOpenIsManual;
    /// <summary>
    /// Null until InitVehicules binds it, so every method that touches link needs InitVehicules to
    /// have run first.
    /// </summary>
    public OverVehicle link;

    public ActionsOvervehicule(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {
    }

    public override void OnOpenStarted()
    {
        graph.errorBipLoop.Stop();

        // The vehicle is already materialized, so the animations jump to their end (normalized
        // time 1) and no appear sequence plays.
        if (link.IsMater()) {
            lastOpenIsManual = true;//on met à true sinon ça va pas s'activer en auto la ligne de code

            link.SetStatus(VirtualBuildStatus.created);
            graph.overvAnm.Play("mater" + nom + "Complete", -1, 1);
            graph.overvMainAnm.Play("overvCompleteAnmStand", -1, 1);

            Debug.Log("rightBeforeClose");
            return;
        }

        // Bugged materialization: the pixel appear animation is held at frame 0 with speed 0, the
        // error beep loops until OnCloseStarted or a later open stops it, and the reuse time is
        // stamped.
        if (link.nextMaterBuggued) {
            lastOpenIsManual = false;

            ActionsAnomalie.ExecutionMultiple(nom, MSG.GetWord("overvCannotBeMat_ProtectedSpace"));

            graph.overvAnm.Play("mater" + nom + "AppearPixel", -1, 0);
            graph.overvAnm.speed = 0;
            graph.overvMainAnm.Play("overvCompleteAnmPixel", -1, 0);
            graph.errorBipLoop.Play();

            link.SetReuseTime(IFSCL.VarG.fictionalTime);
            return;
        } //overv is not mater and next mater is NOT buggued

        // Normal path: the appear animation starts at frame 0 with speed 0 and stays frozen until
        // OnOpenFinished sets the speed to 1.
        lastOpenIsManual = false;
        graph.overvAnm.Play("mater" + nom + "Appear", -1, 0);
        graph.overvAnm.speed = 0;
        graph.overvMainAnm.Play("overvCompleteAnmStand", -1, 0);
    }

    public override void OnOpenFinished()
    {
        // Any nom other than these three names leaves the fill and name sprites as they were.
        switch (nom) {
        case "overbike":
            graph.overFillIMG.sprite = graph.overbikeFill;
            graph.overNameIMG.sprite = graph.overbikeName;
            break;

        case "overboard":
            graph.overFillIMG.sprite = graph.overboardFill;
            graph.overNameIMG.sprite = graph.overboardName;
            break;

        case "overwing":
            graph.overFillIMG.sprite = graph.overwingFill;
            graph.overNameIMG.sprite = graph.overwingName;
            break;
        }

        // Bugged: materialization is blocked, a warning plays on animator layer 1, and the frozen
        // pixel animation resumes while the vehicle is marked as being destroyed.
        if (link.nextMaterBuggued) {
            link.canMaterialize = false;
            graph.overvMainAnm.Play("overvCompleteAnmPixel", -1, 0);
            graph.overvMainAnm.Play("overV_yellowWarning", 1, 0);
            graph.overvAnm.speed = 1;

            link.SetStatus(VirtualBuildStatus.inDestruction);
            return;
        } //next mater is buggued

        //pas buggued
        if (link.IsMater()) {
            return;
        }

        // Only reached when the vehicle is neither bugged nor materialized; status inCreation
        // stays until EndAnimMater settles it as created or notCreated.
        link.canMaterialize = true;
        Debug.Log("NOM=overv_mask + nom.ToLower() => " + nom.ToLower());
        // The mask state name uses the lowercased nom, for example "overv_maskoverbike".
        graph.overvMask.Play("overv_mask" + nom.ToLower());
        graph.overvMainAnm.Play("overvCompleteAnm", -1, 0);
        graph.overvAnm.speed = 1;
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonOvervMater);

        MSG.AffMultiple(MSG.GetWord("Mmater") + " " + nom, MSGcolor.blue);
        link.SetStatus(VirtualBuildStatus.inCreation);
    }

    public void EndAnimMater()
    {
        Debug.Log("EndAnimMater");
        if (link == null) {
            Debug.LogError("overv: link NOT SET! refer to evdevo by sending log");
        }
        if (graph == null) {
            Debug.LogError("overv: graph NOT SET! refer to evdevo by sending log");
        }
        if (graph.overvAnm == null) {
            Debug.LogError("overv: graph.overvAnm NOT SET! refer to evdevo by sending log");
        }

        // The guide is read only when the warrior reference exists, so the abort test below can
        // check each link in the chain.
        LyokoGuide LGRef = link.LGRef != null ? link.LGRef.GetGuide() : null;

        //cas du refus, parti, etc
        if (link.LGRef == null || !link.LGRef.IsVirt() || LGRef == null || LGRef.recyclable || LGRef.status == VirtualBuildStatus.inDestruction || LGRef.status == VirtualBuildStatus.notCreated) {
            link.SetStatus(VirtualBuildStatus.notCreated);
            this.Fermer(false);
            return;
        }

        //cas donc de la création normale
        link.pv = 5;
        link.SetStatus(VirtualBuildStatus.created);//mater
        graph.overvAnm.Play("mater" + nom + "Complete");

        // On apparait soit au pt de mater soit en chute
        if (LGRef.T_chute.IsRunning()) {
            LyokoGuide create = LyokoGuide.Create(nom, CRDManager.C(LGRef.GetTerritoire(), LGRef.transform.localPosition + Vector3.down * 10), 0);
            //on regarde si ça va tomber dans la mer digitale
            if (LGRef.transform.localPosition.y - 10 <= LGRef.GetTerritoire().GetDigitalSeaLevel()) {
                Debug.Log("vehicle is virted inside digital sea (below sea line), so the lyokowarrior cannot go on it");
                return;
            }
            // The warrior targets the new vehicle and mounts it, and the vehicle is frozen in
            // mid-air so it does not keep falling.
            LGRef.SetObjectif(create);
            LGRef.Monter_vehicule();
            create.AI.DoFreezeInMidAir(true);
            return;
        }

        //carthage, vehicules spéciaux ?
        if (LGRef.carthagePos == CarthagePos.onDomeBridge) {
            Debug.Log("Checking Appear points - onDomeBridge");
            LyokoGuide create = LyokoGuide.Create(nom, CRDManager.C(IFSCL.VarG.carthage, CarthageAppearPointElement.Get_VehicleAppearPoint(false).transform.localPosition));
            create.SetCarthagePos(CarthagePos.inDomeVoid);
            return;
        }
        if (LGRef.carthagePos == CarthagePos.inCoreRoom) {
            Debug.Log("Checking Appear points - inCoreRoom");
            LyokoGuide create = LyokoGuide.Create(nom, CRDManager.C(IFSCL.VarG.carthage, CarthageAppearPointElement.Get_VehicleAppearPoint(true).transform.localPosition));
            create.SetCarthagePos(CarthagePos.inCoreRoom);
            return;
        }

        Debug.Log("Checking Appear points - none");
        //SPAWN PAR DEFAUT
        LyokoGuide create1 = LyokoGuide.Create(nom, CRDManager.C(LGRef, false));
    }

    public void OnDemater(bool fromRvlp)
    {
        Debug.Log("OnDemater " + nom + " / fromRvlp: " + fromRvlp);

        // When fromRvlp is true, only the close cleanup runs, with no message or sound.
        if (fromRvlp) {
            OnCloseStarted();
        }
        else {
            MSG.AffMultiple(MSG.GetWord("Mdemater") + " " + nom, MSGcolor.blue);
            BanqueSonore.PlayOneShot_Interface(BanqueSonore.Instance.sonOvervDemater);
            // If the window is not open there is nothing to close, so OnCloseStarted is called
            // directly and the link's close handling still runs.
            if (this.IsOpen(false)) {
                Fermer(false);
            }
            else {
                OnCloseStarted();
            }
        }

        // Drivers are removed in both branches, after the window handling.
        link.LeaveAllDrivers();
    }

    private void EndAnimDemater()
    {
        Fermer(false);
    }

    public override void OnCloseStarted()
    {
        // Stops the error beep that the bugged opening path started.
        link.OnCloseWindow();
        graph.errorBipLoop.Stop();
    }

    #region materialization

    public void Execution(string nomLG, bool withErrorMessage = true)
    {
        // The guards run in order, and the first failing one returns. Each one prints its message
        // only when withErrorMessage is true.
        if (IFSCL.VarG.isFl && !isFlashbackAvailable) {
            return;
        }

        if (etat != 0 || link.IsUsed()) {
            if (withErrorMessage) {
                MSG.AffDejaInit(nom, MSGcolor.blue);
            }
            return;
        }

        if (ActionsF.carthageDataFlux.T_Intervale.IsRunning() || TerritoireCarthage.carthageInterfaceUser != null) {
            if (withErrorMessage) {
                ActionsAnomalie.ExecutionMultiple(MSG.GetWord("Mmater") + " : " + MSG.GetWord("indispo"), MSG.GetWord("impoInterfaceUtilisation"));
            }
            return;
        }

        // A positive span means the vehicle's reuse time has not yet passed.
        if (link.GetSpanTime_TillNextReuse().CompareTo(TimeSpan.Zero) > 0) {
            if (withErrorMessage) {
                ActionsAnomalie.ExecutionMultiple("programNotCompiledBefore", AnomalieInfo.TimeLeft, link.GetSpanTime_TillNextReuse(), false);
            }
            return;
        }

        if (link.IsThereDriver()) {
            if (withErrorMessage) {
                MSG.AffMultiple(nom + " " + MSG.GetWord("dejaMater"), MSGcolor.blue);
            }
            return;
        }

        // LGRef is assigned before the warrior checks, so it stays set even when a later guard
        // refuses.
        link.LGRef = LyokoGuerrier.GetByName(nomLG);

        if (!link.LGRef.IsVirt()) {
            if (withErrorMessage) {
                MSG.AffMultiple(nomLG + " " + MSG.GetWord("pasVirt") + ", " + nom + " " + MSG.GetWord("pasMater"), MSGcolor.blue);
            }
            return;
        }

        if (link.LGRef.controleXana) {
            if (withErrorMessage) {
                MSG.Aff("ImpoXanatif", MSGcolor.grey);
            }
            return;
        }

        if (link.LGRef.IsUnconscious()) {
            if (withErrorMessage) {
                MSG.Aff("ImpoInconscient", MSGcolor.grey);
            }
            return;
        }

        if (link.LGRef.IsInTransporteur()) {
            if (withErrorMessage) {
                MSG.Aff("ImpoTransporteur", MSGcolor.grey);
            }
            return;
        }

        // A territory in destruction makes the next materialization bugged, but the window still
        // opens.
        if (link.LGRef.GetGuide().GetTerritoire().GetStatus() == VirtualBuildStatus.inDestruction) {
            Debug.Log("SET NEXT overv MATER as BUGGUED for " + link.LGRef.nomTraduit);
            link.nextMaterBuggued = true;
            confirmOpen(withErrorMessage);
            return;
        }

        // Outside Carthage the flag is not touched here, so it keeps whatever value it already
        // had.
        if (link.LGRef.GetGuide().GetTerritoire() != IFSCL.VarG.carthage) {
            confirmOpen(withErrorMessage);
            return;
        }

        LyokoGuide lg = link.LGRef.GetGuide();

        if (lg.GetTerritoire() == IFSCL.VarG.carthage) {
            // Because && binds tighter than ||, the coreDown proximity test applies only to the
            // core room; the dome bridge and dome void always count as not bugged.
            if (lg.carthagePos == CarthagePos.onDomeBridge || lg.carthagePos == CarthagePos.inDomeVoid || lg.carthagePos == CarthagePos.inCoreRoom && lg.HasCarthageElementProximity(IFSCL.VarG.carthageParam.coreDown, 0)) {
                link.nextMaterBuggued = false;
            }
            else {
                Debug.Log("SET NEXT overv MATER as BUGGUED for " + lg.nomTraduit);
                link.nextMaterBuggued = true;
            }
            confirmOpen(withErrorMessage);
            return;
        }

        confirmOpen(withErrorMessage);
    }

    public void confirmOpen(bool withErrorMessage)
    {
        // The energy check applies only to a normal new materialization. A bugged one opens with
        // an "indispoCond" notice and no energy test, and an already materialized vehicle opens
        // directly.
        if (link.IsMater() == false) {
            if (link.nextMaterBuggued == false) {
                if (this.AskForEnergy() == false) { //si pas mater et pas energie
                    if (withErrorMessage) {
                        MSG.Aff("pasAssezEnergie", MSGcolor.grey);
                    }

                    return;
                }
            }
            else if (withErrorMessage) {
                MSG.Aff("indispoCond", MSGcolor.grey);
            }
        }

        this.Ouvrir(false);
    }

    public override bool AskForEnergy()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.overvehicule.maintien);
    }

    public void ExecuteOnlyIfMaterialized()
    {
        // Reopens the window only for a vehicle whose status is created; in any other state it
        // just reports "noinit".
        if (link.GetStatus() == VirtualBuildStatus.created) {
            Execution(false);
            return;
        }

        MSG.AffMultiple(link.nom + ": " + MSG.GetWord("noinit"), MSGcolor.grey);
    }

    public static void AutoCreate()
    {
        // Nothing is attempted when all three vehicles are in use.
        if (IFSCL.VarG.overwing.IsUsed() && IFSCL.VarG.overbike.IsUsed() && IFSCL.VarG.overboard.IsUsed()) {
            MSG.AffMultiple(MSG.GetWord("indispo") + ": " + MSG.GetWord("vehiculesTousPris"), MSGcolor.grey);
            return;
        }

        //si aelita est virt, cad JWarrior n'a pas d'overv
        if (IFSCL.VarG.aelita.IsVirt() && IFSCL.VarG.aelita.IsSoleVirtualized_JeremieWarrior()) {
            if (IFSCL.VarG.overwing.IsUsed() == false) {
                ActionsF.overwing.Execution("aelita", true);
                return;
            }
            else if (IFSCL.VarG.overbike.IsUsed() == false) {
                ActionsF.overbike.Execution("aelita", true);
                return;
            }
            else if (IFSCL.VarG.overboard.IsUsed() == false) {
                ActionsF.overboard.Execution("aelita", true);
                return;
            }
        }
        else {
            // Otherwise each vehicle goes to its fixed warrior. All three calls run, and each
            // passes or fails its own guards in Execution.
            ActionsF.overboard.Execution("odd", true);
            ActionsF.overbike.Execution("ulrich", true);
            ActionsF.overwing.Execution("yumi", true);
        }
    }

    #endregion materialization

    public static ActionsOvervehicule GetByName(string _nomOverV)
    {
        // The match ignores case on both nom and translatedName, and the first match in liste
        // order wins; null when nothing matches.
        _nomOverV = _nomOverV.ToLower();
        foreach (var item in liste) {
            if (item.nom.ToLower() == _nomOverV || item.translatedName.ToLower() == _nomOverV) {
                return item;
            }
        }

        return null;
    }

    public static List<ActionsOvervehicule> liste = new List<ActionsOvervehicule>();

    #region Initialisation

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);

        graph = fenetreGameObject.GetComponent<FOvervehiculePrefab>();
        graph.Init(this);

        graph.overvFill.SetActive(false);

        // The name comes from the current count, so the first window initialised is overbike, the
        // second overboard and the third overwing. liste must hold fewer than three entries, which
        // RazALL restores.
        namesAtInit = new string[] { "overbike", "overboard", "overwing" };

        this.nom = namesAtInit[liste.Count];
        this.translatedName = MSG.GetName(nom);

        liste.Add(this);
    }

    /// <summary>
    /// Must run after every window's Initialisation. It binds each window to the OverVehicle of the
    /// same name and stamps its reuse time with the current fictional time.
    /// </summary>
    public static void InitVehicules()
    {
        foreach (var item in liste) {
            if (Vehicle.GetByName(item.nom) == null) {
                Debug.LogError("WARN EVDEVO - Error overvehicle settingName for overvehicle " + item.nom);
            }
            item.link = (OverVehicle)Vehicle.GetByName(item.nom);

            if (item.link == null) {
                Debug.LogError("WARN EVDEVO - Error setting LINK for overvehicle");
            }

            // A mismatch is only logged; the binding is kept.
            if (item.link.GetNom() != item.nom) {
                Debug.LogError("WARN EVDEVO - Error " + item.link.GetNom() + "!=af.nom");
            }

            item.link.SetReuseTime(IFSCL.VarG.fictionalTime);
        }
    }

    /// <summary>
    /// Emptying liste makes the next Initialisation start again at overbike.
    /// </summary>
    public static void RazALL()
    {
        liste.Clear();
    }

    #endregion Initialisation

	// Other names its callers use for the members above.
	public static void InitOvervehicules() { InitVehicules(); }
	public static void Initialiser() { InitVehicules(); }
	public void __BB_OBFUSCATOR_104(bool fromRvlp) { OnDemater(fromRvlp); }
	public void __BB_OBFUSCATOR_91(bool fromRvlp) { OnDemater(fromRvlp); }
	public static void initialisation() { InitVehicules(); }

	// Other names its callers use for the members above.
	public static void Initialisation() { InitVehicules(); }
	public static void Create() { InitVehicules(); }
	public static ActionsOvervehicule __BB_OBFUSCATOR_26(string _nomOverV) { return GetByName(_nomOverV); }
	/// <summary>
	/// The withErrorMessage value is passed on as OnDemater's fromRvlp, so true skips the
	/// demateralize message and sound.
	/// </summary>
	public override void __BB_OBFUSCATOR_1(bool withErrorMessage = true) { OnDemater(withErrorMessage); }
	public void __BB_OBFUSCATOR_77(bool fromRvlp) { OnDemater(fromRvlp); }
}
