using UnityEngine;

/// <summary>
/// Classe dérivée pour la gestion des tours possédées par FRANZ HOPPER
/// </summary>
public class Franz : Camps
{
    /// <summary>
    /// Initialisation du camp
    /// </summary>
    /// <param name="_camp"></param>
    public Franz(Camp _camp) : base() { camp = _camp; }

    /// <summary>
    /// Activation d'une tour et envoi de l'énergie de maintien
    /// </summary>
    /// <param name="numTour"></param>
    public override void ActiverTour(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
    {

        // A KO tower is refused before any energy is sent.
        if (Tour.GetByUnivID(numTour).IsKo()) { UnityEngine.Debug.LogError("Hopper ne doit pas activer une tour KO"); return; }

        // Xana derriere
        if (Tour.GetByUnivID(numTour).IsActivatedBy(Camp.XANA) || Tour.GetByUnivID(numTour).IsActivatedBy(Camp.JEREMIE))
            energyManager.SendTo(Tour.GetByUnivID(numTour).energyProfile, Tour.GetByUnivID(numTour).energyProfile.GetEnergieTotale() + DepensesEnergy.tour.maintien * 3, false, false);

        else if (Tour.IsThereActive(Camp.HOPPER))
        {
            // Only the first entry of HOPPER's active towers may be re-activated; a call for any
            // other tower while one is active is refused with an error and charges nothing.
            if (Tour.ReturnActiveTowers(Camp.HOPPER)[0].ID_universel == numTour)
            {
                UnityEngine.Debug.Log("HOPPER MAINTIEN");
                // Re-activating that first tower charges half the upkeep, e.g. maintien 10 gives 5
                // (integer division if maintien is an int).
                energyManager.SendTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien / 2, false, false);
                return;
            }
            UnityEngine.Debug.LogError("doubleActivation Hopper Impossible");
            return;

        }
        else energyManager.SendTo(Tour.GetByUnivID(numTour).energyProfile, DepensesEnergy.tour.maintien, false, false);

    }
    public void InitialiserFranz(int taux, Camp c, string n, Color a, Color b, Color32 f, Color u) { Init(taux, c, n, a, b, f, u); }
    public void __BB_OBFUSCATOR_47(int taux, Camp c, string n, Color a, Color b, Color32 f, Color u) { Init(taux, c, n, a, b, f, u); }
}
