/*
 * Runs the window that opens and closes the link to Lyoko: etatConnexion records whether the link
 * is up, energyProfile charges and refunds its upkeep, and graph holds the grid visuals that are
 * played or reset. Initialisation must run first, since it fetches graph, builds energyProfile and
 * finds the 3D grid and camera that the other methods use directly. A normal connect starts
 * graph's "coroutineTimer", and AnimConnexionFinished is what marks the link active and notifies
 * superscan and both holo managers. The shortcut methods set that same state at once, while the
 * disconnect and reboot paths refund energy and clear it.
 */
using UnityEngine;

/*---------------------
-----------------------
----DIRECT OS ------
-----------------------
-----------------------*/

public class ActionsConnexionLyoko : ActionsF
{
    /// <summary>
    /// True once the link is active, and cleared on disconnect, on reboot, or by Raz_FromRestart
    /// unless autoConnexion is set.
    /// </summary>
    public bool etatConnexion;
    /// <summary>
    /// When true, Raz_FromRestart leaves etatConnexion as it was, so a restart keeps the link up.
    /// </summary>
    public bool autoConnexion;
    /// <summary>
    /// Reset to 0 when a connect starts, when closing begins and on a reboot disconnect.
    /// </summary>
    public int index;

    public FConnexionLyokoPrefab graph;

    /// <summary>
    /// Static, so one flag is shared by every instance, but each constructor call resets it to
    /// false.
    /// </summary>
    public static bool dangerDisplayedOnce;
    /// <summary>
    /// The same profile goes to SendTo when connecting and to RendreEnergie when disconnecting,
    /// pairing each refund with its charge.
    /// </summary>
    public EnergieNeeder energyProfile; 




    public ActionsConnexionLyoko(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {
        dangerDisplayedOnce = false;
    }

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FConnexionLyokoPrefab>();
        energyProfile = new EnergieNeeder(DepensesEnergy.connexionLyoko, 0, "");
        graph.grille = GameObject.Find("grillesConnexion3D");
        graph.camGrille = GameObject.Find("RTCam_GrilleConnexion").GetComponent<Camera>();
        // The grid and its render camera stay hidden until the window starts opening.
        graph.grille.SetActive(false);
        graph.camGrille.gameObject.SetActive(false);
    }
    #region OSMethods
    public override void OnOpenStarted()
    {
        GestionnaireProcedures.connectLyoko.Initialiser();
        graph.carreaux.relatedAudioSource = audioSourceFenetre;
        graph.grille.SetActive(true);
        graph.camGrille.gameObject.SetActive(true);
        // Normalized time 1 jumps the animator to the last frame, so reopening shows the current
        // state without replaying the animation.
        if (etatConnexion)
        {
            graph.carreaux.Complete(false);
            graph.toile.Complete(false, false, false);
            graph.grille.GetComponent<Animator>().Play("grillesConnexionAnim", -1, 1);
        }
        else
        {
            graph.carreaux.Raz(false);
            graph.toile.Raz(false);
            graph.grille.GetComponent<Animator>().Play("grillesConnexionAnimReverse", -1, 1);
        }
    }
    public override void OnCloseFinished()
    {
        // Reverses OnOpenStarted by ending the procedure and hiding the grid and its camera.
        GestionnaireProcedures.connectLyoko.Terminer(true);
        graph.grille.SetActive(false);
        graph.camGrille.gameObject.SetActive(false);
    }
    public override void OnCloseStarted()
    {
        index = 0;
        // Stopping by name only affects a coroutine started by name on the same component, which
        // matches the StartCoroutine call on graph.
        graph.StopCoroutine("coroutineTimer");
    }
    #endregion
    public void AnimConnexionFinished()
    {
        // From here on, connexion(false) takes the etatConnexion branch and refunds the upkeep.
        etatConnexion = true;
        if (TourSuperscan.instance != null)
        {
            superscan.DoAutoSuperscanOnConnect();
        }
        MSG.AffMultiple(MSG.GetWord("connexionLyoko") + " " + MSG.GetWord("terminer"), MSGcolor.blue);
        graph.toile.Complete(true, false, false);
        // Normalized time 0 plays the grid animation from its start.
        graph.grille.GetComponent<Animator>().Play("grillesConnexionAnim", -1, 0);
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConnectLyoko);
        LabRoomManager.Instance.holoManager.OnLyokoConnexionCompleted(false);//LYOKOMAP
        holo.OnLyokoConnexionCompleted();//IA
    }
    public override bool AskForEnergy()
    {
        // Checks only the maintien amount, the same amount later passed to SendTo.
        return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.connexionLyoko.maintien);
    }
    #region ETAT 0->2
    public void connexion(bool onOFF = false)
    {
        // While the window is not open, any request only shows the not-initialised message.
        if (IsOpen(false))
        {
            // A request with onOFF true while already connected matches neither branch and does
            // nothing.
            if (onOFF && !etatConnexion)//si on active la connexion et que la connexion est coupée
            {
                if (AskForEnergy())
                {
                    index = 0;
                    MSG.AffMultiple(MSG.GetWord("connexionLyoko") + " " + MSG.GetWord("activ"), MSGcolor.blue);
                    // Stopping before starting restarts the timer from zero if one was already
                    // running.
                    graph.StopCoroutine("coroutineTimer");
                    graph.StartCoroutine("coroutineTimer");
                    Camps.jeremie.energyManager.SendTo(energyProfile, DepensesEnergy.connexionLyoko.maintien, false, false);
                }
                else
                {
                    MSG.Aff("pasAssezEnergie", MSGcolor.grey);
                }
            }
            else if (!onOFF)//si on désactive la connexion
            {
                if (etat == 1 || etat == 2)//si l'ouvreoir était en train de s'ouvrir
                {
                    graph.StopCoroutine("coroutineTimer");//on stop cette anim
                    if (!etatConnexion)
                        energyProfile.RendreEnergie(true, true);
                    graph.carreaux.Raz(true);
                    graph.toile.Raz(true);
                    graph.grille.GetComponent<Animator>().Play("grillesConnexionAnimReverse", -1, 0.0f);//on lance lui cette anim, ça évite les bugs
                }
                // This branch hands back the energy of a fully active link; if the start is cut
                // before the animation ends, this branch is skipped.
                if (etatConnexion)//si c'était actif
                {
                    energyProfile.RendreEnergie(true, true);
                    if (BarreTransfert.moved)
                    {
                        BarreTransfert.MoveTransfBar();//on déplace la barre
                    }
                    // The disconnect sound plays only when connexionLyoko.etat is 1.
                    if (connexionLyoko.etat == 1)//si qquuuun conneeeect
                    {
                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDeconnectLyoko);
                    }
                    CloseByLyokoDeconnexion();
                    MSG.AffMultiple(MSG.GetWord("connexionLyoko") + " " + MSG.GetWord("desactiv"), MSGcolor.blue);
                    etatConnexion = false;
                    LabRoomManager.Instance.holoManager.DesactiverHolomap(false);//LYOKOMAP
                    // Runs after etatConnexion is cleared, so the warning shows on the first
                    // disconnect after the flag was last reset.
                    DisplayWarningThought_IfNoConnexion();
                }
            }
        }
        else
        {
            GestionnaireProcedures.connectLyoko.Msg_pas_init();
        }
    }
    public void DisplayWarningThought_IfNoConnexion() //future methode presente dans toutes les fenetre utilisant la connexion
    {
        if (!dangerDisplayedOnce && !etatConnexion)
        {
            dangerDisplayedOnce = true;
            BubbleThoughtManager.DoDisplay("xanaCanAttack");
        }
    }
    #endregion
    #region context menu
    /// <summary>
    /// Unlike connexion(true), this skips IsOpen, AskForEnergy and the timer animation, sending the
    /// upkeep and marking the link active in one step.
    /// </summary>
    public void TryFastConnexion()//pour les fenetre du file manager
    {
        if (!etatConnexion)
        {
            MSG.AffMultiple(MSG.GetWord("connexionLyoko") + " " + MSG.GetWord("commencer"), MSGcolor.blue);
            Camps.jeremie.energyManager.SendTo(energyProfile, DepensesEnergy.connexionLyoko.maintien, false, false);
            etatConnexion = true;
            superscan.DoAutoSuperscanOnConnect();

            MSG.AffMultiple(MSG.GetWord("connexionLyoko") + " " + MSG.GetWord("terminer"), MSGcolor.blue);
            LabRoomManager.Instance.holoManager.OnLyokoConnexionCompleted(true);//LYOKOMAP
            holo.OnLyokoConnexionCompleted();//IA
        }
    }
    #endregion


    #region ETAT 1->0
    /// <summary>
    /// The holomap is always deactivated, but the link state is cleared only when autoConnexion is
    /// false.
    /// </summary>
    public override void Raz_FromRestart()
    {
        LabRoomManager.Instance.holoManager.DesactiverHolomap(true);
        if (!autoConnexion)
        {
            etatConnexion = false;
        }
    }

    /// <summary>
    /// True delegates to connexionObligatoire_et_Directe, while false refunds energy, closes all
    /// windows through CloseAllByReboot and resets the state.
    /// </summary>
    public void connexionFromReboot(bool onOFF = false)//apelée par les fenetre ayant un context menu, souvent des navigateurs
    {
        if (onOFF)
        {
            this.connexionObligatoire_et_Directe();
        }
        else
        {
            energyProfile.RendreEnergie(true, true);
            if (BarreTransfert.moved)
            {
                BarreTransfert.MoveTransfBar();
            }
            ActionsF.CloseAllByReboot();
            etatConnexion = false;
            index = 0;
            LabRoomManager.Instance.holoManager.OnLyokoDeconnexionCompleted(false);//LYOKOMAP
            holo.OnLyokoDeconnexionCompleted();//IA
        }
    }
    #endregion
    #region ETAT 2->3
    /// <summary>
    /// Sets the link active immediately with no open check, energy check or animation, and unlike
    /// TryFastConnexion it shows no messages.
    /// </summary>
    public void connexionObligatoire_et_Directe()//apelée par les fenetre ayant un context menu, souvent des navigateurs
    {
        Camps.jeremie.energyManager.SendTo(energyProfile, DepensesEnergy.connexionLyoko.maintien, false, false);
        etatConnexion = true;
        superscan.DoAutoSuperscanOnConnect();
        LabRoomManager.Instance.holoManager.OnLyokoConnexionCompleted(true);//LYOKOMAP
        holo.OnLyokoConnexionCompleted();//IA
    }
    #endregion
    #region ETAT 2->1
    /// <summary>
    /// IsVisible is called only while etat is 1 or 2.
    /// </summary>
    private void onComplete()
    {
        if (etat == 1 || etat == 2)
            IsVisible();
    }
    #endregion
}
