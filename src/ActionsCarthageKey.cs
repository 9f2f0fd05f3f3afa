/*
 * Opens this window only while GestionnaireProcedures.virtualAccess.etat is set, and approves
 * energy requests against the tunnel maintenance cost.
 */
using UnityEngine;

public class ActionsCarthageKey : ActionsF {
  public EnergieNeeder energyProfile;

  /// <summary>
  /// Whatever _osTarget is passed, the base always receives OSTarget.supercomputer.
  /// </summary>
  public ActionsCarthageKey(float crdX = 0, // position X dans l'écran
                            float crdY = 0, // position Y dans l'écran
                            string Nfenetre = "unnamed", // nom de l'onglet de la fenêtre
                            bool LYOKOCONNECTneed = false, // LYOKOCONNECT nécessaire ?
                            bool _canDoKeyboardFocus = false, // est-elle utilisable au clavier ?
                            OSTarget _osTarget = OSTarget.supercomputer) :
      base(
          crdX,
          crdY,
          Nfenetre,
          LYOKOCONNECTneed,
          _canDoKeyboardFocus,
          OSTarget.supercomputer) {}

  public override void Initialisation(FContentPrefab fenetreGameObject) {
    base.Initialisation(fenetreGameObject);
  }

  /// <summary>
  /// Grants energy only if Jeremie's manager can cover
  /// DepensesEnergy.activationTunnelLyoko.maintien.
  /// </summary>
  public override bool AskForEnergy() {
    return Camps.jeremie.energyManager.HasEnoughEnergy(
        DepensesEnergy.activationTunnelLyoko.maintien);
  }

  public override void OnCloseStarted() {}

  public override void OnOpenFinished() {}

  public override void Execution(bool withErrorMessage = true) {
    // Only an etat of 0 leads to an opening attempt; any other value shows the AffDejaOuvert
    // message in blue.
    if (etat == 0) {
      if (GestionnaireProcedures.virtualAccess.etat) {
        Ouvrir(false);
        return;
      }
      // Virtual access is unset, so nothing opens and its Msg_pas_init message is shown instead.
      GestionnaireProcedures.virtualAccess.Msg_pas_init();
      return;
    }
    MSG.AffDejaOuvert("", MSGcolor.blue);
  }
}
