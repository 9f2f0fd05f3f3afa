/*
 * Drives a window that lets the player pick one Lyoko sector tunnel, open it while paying an
 * energy upkeep, and close it again. SelectTunnel closes any previous tunnel, maps the chosen
 * territory to one of four tunnel elements kept in tunnelTarget, and plays the select animation.
 * OpenSelectedTunnel checks energy, sets the countdown and plays the open animation; its end
 * event, OnOpenAnimFinshed, opens the element and starts T_countdown. UpdateTimersFast steps the
 * countdown down and closes the tunnel at zero, and CloseTunnel is the shared teardown that stops
 * timers, refunds energy and clears tunnelTarget. Initialisation must run first, since it creates
 * graph, energyProfile and T_countdown.
 */
using System;
using UnityEngine;

public class ActionsCarthageTunnel : ActionsF
{
    public FCarthageTunnelPrefab graph;

    /// DEPENSE
    public EnergieNeeder energyProfile;

    /// <summary>
    /// Tunnel chosen by SelectTunnel; null means none is selected, which OpenSelectedTunnel and
    /// CloseTunnel both report as "tunnelpasdef".
    /// </summary>
    public CarthageTunnelElement tunnelTarget;

    /// <summary>
    /// Active la countdown
    /// </summary>
    public MainTimer T_countdown;


    /// <summary>
    /// Fonction appelée lors de l'ouverture du tunnel
    /// </summary>
    public override void OnOpenStarted()
    {
        // Jumps the close animation to its last frame (normalized time 1) before resetting the
        // view, so the window opens showing a closed tunnel.
        graph.animator.Play("carthageTunnel_Close", -1, 1f);
        graph.raz();
    }


    /// <summary>
    /// Fonction appelée lors de la fermeture du tunnel
    /// </summary>
    public override void OnCloseStarted()
    {
        // auto=true skips the IsOpen check in CloseTunnel, so cleanup still runs while the window
        // is closing.
        CloseTunnel(false, true);

    }


    /// <summary>
    /// Fonction appelée lors de la fin de la fermeture du tunnel
    /// </summary>
    public override void OnCloseFinished()
    {
        Debug.Log("CLOSE FINISHED");
    }

    public void OnCloseAnimFinished()
    {
    }

    /// <summary>
    /// The element opens and the tick timer starts only once the open animation has played, not
    /// when the command is given.
    /// </summary>
    public void OnOpenAnimFinshed()
    {
        tunnelTarget.Open(false);
        T_countdown.Start();
        graph.countdown.StartTimerAnm();
    }

    #region COUNTDOWNPART

    // vérifie si l'énergie est suffisante pour maintenir le tunnel
    public override bool AskForEnergy()
    {
        // Checks the upkeep amount (maintien), the same amount OpenSelectedTunnel sends to
        // energyProfile.
        return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.activationTunnelLyoko.maintien);
    }

    #endregion countdownpart


    #region OPEN SELECTED

    /// <summary>
    /// Sélectionne le tunnel correspondant au territoire.
    /// </summary>
    /// <param name="a"></param>
    public void SelectTunnel(Territoire a)
    {
        // Returns silently while the window is not open.
        if (!IsOpen(true)) // dispo
            return;

        if (GestionnaireProcedures.virtualAccess.etat)
        {
            // Tears down the previous tunnel, refunding its energy and clearing tunnelTarget,
            // before a new one is chosen.
            CloseTunnel(false, true);// ferme le tunnel précédent si il y'en avait un ouvert

            // Accepts only available territories of the Lyoko world other than Carthage; the
            // ToLower comparison makes a world name of "Lyoko" match.
            if (!a.GetIndispo(false) && a != IFSCL.VarG.carthage && a.GetMondeVName().ToLower() == "lyoko")
            {
                // Select tunnel
                GestionnaireProcedures.tunnel.Initialiser();


                // Only these four territories map to an element; any other accepted territory
                // leaves tunnelTarget null, so a later OpenSelectedTunnel shows "tunnelpasdef".
                if (a == IFSCL.VarG.desert)
                    tunnelTarget = IFSCL.VarG.carthageParam.tunnelDesert;
                else if (a == IFSCL.VarG.montagne)
                    tunnelTarget = IFSCL.VarG.carthageParam.tunnelMontagne;
                else if (a == IFSCL.VarG.banquise)
                    tunnelTarget = IFSCL.VarG.carthageParam.tunnelBanquise;

                else if (a == IFSCL.VarG.foret)
                    tunnelTarget = IFSCL.VarG.carthageParam.tunnelForet;


                graph.sectorNameField.text = a.GetTranslatedName().ToUpper();
                graph.animator.Play("carthageTunnel_Select", -1, 0);

                MSG.AffMultiple(MSG.GetWord("tunneldef") + " " + a.GetTranslatedName(), MSGcolor.blue);
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonTunnelSelect);
            }
            else MSG.AffMultiple(MSG.GetWord("territoire") + " " + MSG.GetWord("indispo"), MSGcolor.grey);
        }
        else GestionnaireProcedures.virtualAccess.Msg_pas_init();

    }


    /// <summary>
    /// The execute command is routed to OpenSelectedTunnel.
    /// </summary>
    public override void OnCmd_Exe()
    {
        OpenSelectedTunnel();
    }


    /// <summary>
    /// Stops the countdown display and tick timer without refunding energy or clearing
    /// tunnelTarget.
    /// </summary>
    public override void Raz_FromRestart()
    {
        graph.countdown.EndAll(false, true);
        T_countdown.Stop();
    }


    #endregion OPEN SELECTED


    public override void OnCmd_Stop()
    {
        // A user stop passes auto=false, so it does nothing while the window is closed and reports
        // when no tunnel is selected.
        CloseTunnel(true, false);
    }

    public override void Execution(bool withErrorMessage = true)
    {
        // Opens the window only when etat is 0 and virtual access is active; any other etat shows
        // the already-open message.
        if (etat == 0)
        {
            if (GestionnaireProcedures.virtualAccess.etat)
                Ouvrir(false);
            else
                GestionnaireProcedures.virtualAccess.Msg_pas_init();
        }
        else MSG.AffDejaOuvert("", MSGcolor.blue);
    }

    #region Récupération externe

    /// <summary>
    /// Closes all four elements regardless of which one is selected.
    /// </summary>
    public void CloseAllTunneOnCreation()
    {
        IFSCL.VarG.carthageParam.tunnelBanquise.Close();
        IFSCL.VarG.carthageParam.tunnelDesert.Close();
        IFSCL.VarG.carthageParam.tunnelForet.Close();
        IFSCL.VarG.carthageParam.tunnelMontagne.Close();
    }

    public void OpenAllTunneOnDestruction()
    {
        IFSCL.VarG.carthageParam.tunnelBanquise.Open(true);
        IFSCL.VarG.carthageParam.tunnelDesert.Open(true);
        IFSCL.VarG.carthageParam.tunnelForet.Open(true);
        IFSCL.VarG.carthageParam.tunnelMontagne.Open(true);
    }

    /// <summary>
    /// CloseTunnel runs first so energy is refunded and tunnelTarget cleared before every element
    /// is opened and the window closed.
    /// </summary>
    public void OnCarthageStartDestruction()
    {
        CloseTunnel(false, true);
        OpenAllTunneOnDestruction();
        Fermer(false);
    }

    #endregion


    #region APPELANT
    /// <summary>
    /// Lie la fenetre logique a la prefab de la fenetre.
    /// </summary>
    /// <param name="fenetreGameObject"></param>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);

        // graph, energyProfile and T_countdown stay null until this runs.
        graph = fenetreGameObject.GetComponent<FCarthageTunnelPrefab>();
        energyProfile = new EnergieNeeder(DepensesEnergy.activationTunnelLyoko, 0);
        T_countdown = new MainTimer(0);
    }


    /// <summary>
    /// The base constructor receives OSTarget.supercomputer whatever _osTarget is passed.
    /// </summary>
    public ActionsCarthageTunnel(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, OSTarget.supercomputer) { }


    #endregion appelant

    /// <summary>
    /// fonction utilisée lors du timer
    /// countdown
    /// </summary>
    public override void UpdateTimersFast()
    {
        // Each reached increment removes one step; once all four timer components are zero the
        // tunnel closes with auto=true.
        if (T_countdown.incrementReach())
        {

            graph.countdown.decrement();
            if (graph.countdown.timer == Vector4.zero)
            {
                CloseTunnel(false, true);
            }
        }
    }


    /// <summary>
    /// Ouvre le tunnel sélectionné si l'énergie est suffisante.
    /// </summary>
    public void OpenSelectedTunnel()
    {
        if (!IsOpen(true)) // dispo
            return;

        if (tunnelTarget == null)
        {
            MSG.Aff("tunnelpasdef", MSGcolor.grey);
            return;
        }
        // An already open element returns here without being charged again.
        if (tunnelTarget.isOpen)
        {
            return;
        }


        if (AskForEnergy())
        {
            // Energy is parked in energyProfile so that CloseTunnel's RendreEnergie can return it.
            Camps.jeremie.energyManager.SendTo(energyProfile, DepensesEnergy.activationTunnelLyoko.maintien, false, false);


            graph.countdown.SetTimer(60, false, this);
            // Shows timer.y and timer.z as two zero-padded fields; for example 1 and 0 display as
            // "01:00".
            graph.countdown.timerField.text = String.Format("{0:00}:{1:00}", graph.countdown.timer.y, graph.countdown.timer.z);

            // The element itself is opened later, by OnOpenAnimFinshed.
            graph.animator.Play("carthageTunnel_Open", -1, 0f);
        }
        else
        {
            MSG.Aff("pasAssezEnergie", MSGcolor.grey);

        }

    }


    /// <summary>
    /// Ferme le tunnel ouvert et rend l'énergie.
    /// </summary>
    public void CloseTunnel(bool withErrorMessage, bool auto = false)
    {
        // Manual closes are ignored while the window is not open; auto callers skip this check.
        if (!IsOpen(true) && !auto) // dispo
            return;
        // The countdown and timer stop before the null check, so they stop even when no tunnel is
        // selected.
        graph.countdown.EndAll(false, true);
        T_countdown.Stop();


        if (tunnelTarget == null)
        {
            if (withErrorMessage)
                MSG.Aff("tunnelpasdef", MSGcolor.grey);

            return;
        }


        graph.animator.Play("carthageTunnel_Close", -1, 0f);
        energyProfile.RendreEnergie(true, true);
        GestionnaireProcedures.tunnel.Terminer(true);		// ferme la procédure tunnel si ouverte ou en cours d'ouverture
        tunnelTarget.Close();
        // Clearing the target sends a repeated call down the null branch, so energy is not
        // refunded twice.
        tunnelTarget = null;
    }

	// Other names its callers use for the members above.
	public void ActivateTunnelNavModel() { OpenAllTunneOnDestruction(); }
	/// <summary>
	/// Activer, Desactiver, DesactiverTunnel and OpenClose all open every element through
	/// OpenAllTunneOnDestruction.
	/// </summary>
	public void Activer() { OpenAllTunneOnDestruction(); }
	public void Desactiver() { OpenAllTunneOnDestruction(); }
	public void DesactiverTunnel() { OpenAllTunneOnDestruction(); }
	public void OpenClose() { OpenAllTunneOnDestruction(); }
	/// <summary>
	/// These lettered handlers all forward to OnCloseAnimFinished, whose body is empty.
	/// </summary>
	public void TunnelEventA() { OnCloseAnimFinished(); }
	public void TunnelEventB() { OnCloseAnimFinished(); }
	public void TunnelEventC() { OnCloseAnimFinished(); }
	public void TunnelEventD() { OnCloseAnimFinished(); }
	public void TunnelEventE() { OnCloseAnimFinished(); }
	public void TunnelEventF() { OnCloseAnimFinished(); }
	public void TunnelEventG() { OnCloseAnimFinished(); }
	public void TunnelEventH() { OnCloseAnimFinished(); }
	public void TunnelEventI() { OnCloseAnimFinished(); }
	public void TunnelEventJ() { OnCloseAnimFinished(); }

	// Other names its callers use for the members above.
	public void SetActif(bool actif) { OpenAllTunneOnDestruction(); }
}
