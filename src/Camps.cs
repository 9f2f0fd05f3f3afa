/*
 * Camps is the base type for a faction: each instance links a Camp value to a display name, an
 * energy supplier and four tower colours, and the static fields hold one instance per known
 * faction. Init fills those fields and adds the instance to the shared liste, and the static
 * helpers search that list: UpdateTimers ticks every registered faction and GetByName looks one
 * up. Init must therefore run on an instance before either helper can see it. The tower-action
 * hooks are empty here and do nothing unless a subclass overrides them.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class Camps {
    public Camp camp;

    /// <summary>
    /// Delegates to Tour with this faction's camp, so the answer depends on camp having been set,
    /// which Init does not do.
    /// </summary>
    public virtual bool HasTourActive_OutsideLyoko() {
        return Tour.IsThereActiveOutsideLyoko(camp);
    }

    public virtual bool HasTourActive() {
        return Tour.IsThereActive(camp);
    }

    /// <summary>
    /// Set by Init or SetData, one colour per tower rendering mode.
    /// </summary>
    public Color towerColorVmap, towerColorSuperscan, towerColorSuperscanFresnel, towerColorUHD;

    public string nom;
    public string nomTraduit;


    public static List<Camps> liste = new List<Camps>();

    /// <summary>
    /// Created once when the class is first used, each with its own Camp value.
    /// </summary>
    public static Xana xana = new Xana(Camp.XANA);
    public static Jeremie jeremie = new Jeremie(Camp.JEREMIE);
    public static Neutre neutre = new Neutre(Camp.NEUTRE);
    public static Franz franz = new Franz(Camp.HOPPER);
    public EnergieFournisseur energyManager;
    public int tauxEnergieInitial;

    public void Init(int tauxEnergieInitiale, Camp campEnergieFournisseur, string newName, Color setColor_HDR, Color setColorSPS_HDR, Color32 setColorSPS_Fresnel, Color setColor_UHD_HDR) {
        // Only the exact names "xana" and "franz" skip translation; the comparison is
        // case-sensitive, so "Xana" would still go through MSG.GetName.
        nom = newName; if (nom != "xana" && nom != "franz") nomTraduit = MSG.GetName(nom); else nomTraduit = nom;
        // The supplier's camp is the campEnergieFournisseur argument, which need not equal this
        // instance's camp field.
        energyManager = new EnergieFournisseur(campEnergieFournisseur);
        energyManager.SetValue(tauxEnergieInitiale);
        // Kept so Initialisation can fall back to the last starting rate when its text fails to
        // parse.
        tauxEnergieInitial = tauxEnergieInitiale;

        // Registers the instance for UpdateTimers and GetByName; before this call neither can
        // reach it.
        Camps.liste.AddMany(this);
        towerColorVmap = (setColor_HDR);
        towerColorSuperscan = (setColorSPS_HDR);
        towerColorSuperscanFresnel = (setColorSPS_Fresnel);
        towerColorUHD = setColor_UHD_HDR;
    }

    /// <summary>
    /// Each hook takes a tower number, a flag for immediate effect and an optional forced attack
    /// type, and each is a no-op in the base class.
    /// </summary>
    public virtual void ActiverTour(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void DesactiverTour(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void RenforcerTour(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void AttaquerTour(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void ActiverAttaque(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void RenforcerAttaque(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void AttaquerAttaque(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void DesactiverAttaque(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void ActiverPassePartout(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void DesactiverPassePartout(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void ActiverBouclier(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void DesactiverBouclier(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void RenforcerBouclier(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void ChangeTowerToAdmin(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void ActiverTourDisabled(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void DesactiverTourDisabled(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void ActiverAutoReparation(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void DesactiverAutoReparation(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void RenforcerAutoReparation(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void ActiverPortes(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void DesactiverPortes(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void ChangeRecoloring(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void ChangeLastTower(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void UpdateTowerPos(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void PassePartout(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void Reactiver(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing) {
    }

    public virtual void UpdateTimer()
    {
    }

    /// <summary>
    /// Ticks factions in the order their Init calls added them to liste.
    /// </summary>
    public static void UpdateTimers() {
        foreach (Camps c in Camps.liste)
            c.UpdateTimer();
    }

    /// <summary>
    /// Builds a new array on each call, which is empty when no tower is activated by this camp.
    /// </summary>
    public Tour[] GetActivatedTowers() {
        List<Tour> toursList = new List<Tour>();

        // Collects towers activated by the faction this is called on.
        foreach (Tour t in Tour.liste)
            if (t.IsActivatedBy(camp))
                toursList.Add(t);
        return toursList.ToArray();
    }

    public void controlerLLOpposante()
    {
    }


    /// <summary>
    /// Returns the first registered match; with no match it returns neutre, so callers cannot tell
    /// a miss from a real neutral lookup.
    /// </summary>
    public static Camps GetByName(Camp campSearch) {
        foreach (Camps c in Camps.liste) {
            if(c.camp == campSearch) {
                return c;
            }
        }
        return Camps.neutre;
    }
    /// <summary>The warriors' side (Jeremie's camp).</summary>
    public static Camps lyoko { get { return jeremie; } }
    /// <summary>
    /// Only forwards to UpdateTimers.
    /// </summary>
    public static void CheckPointsCait() { UpdateTimers(); }
    /// <summary>
    /// This and SetPoint are plain aliases of Init, so each call also adds the instance to liste
    /// again.
    /// </summary>
    public void Initialiser(int taux, Camp c, string n, Color a, Color b, Color32 f, Color u) { Init(taux, c, n, a, b, f, u); }
    public void SetPoint(int taux, Camp c, string n, Color a, Color b, Color32 f, Color u) { Init(taux, c, n, a, b, f, u); }
    /// <summary>
    /// A parse failure keeps the current tauxEnergieInitial: text "abc" after an earlier Init with
    /// 50 starts the supply at 50, and on an instance that was never initialised it is 0.
    /// </summary>
    public void Initialisation(string taux, Camp c, string n, Color a, Color b, Color32 f, Color u) { Init(int.TryParse(taux, out int v) ? v : tauxEnergieInitial, c, n, a, b, f, u); }
    /// <summary>Tower colours only; the energy supply keeps its value.</summary>
    public void SetData(Camp c, Color a, Color b, Color32 f, Color u) {
        // Creates a supplier only when none exists, and does not set its value; c is used only
        // here.
        if (energyManager == null) energyManager = new EnergieFournisseur(c);
        towerColorVmap = a; towerColorSuperscan = b; towerColorSuperscanFresnel = f; towerColorUHD = u;
    }
}
