/*
 * Runs a five-digit code-cracking animation for a window that spends energy while it runs.
 * Configurer checks the window, the target and the energy, reserves energy and hands the target to
 * Calculer. Calculer resets the shared static progress and starts T_Crypto. Each tick of
 * UpdateTimersFast then scrambles the unlocked digits and locks one more about every ten ticks,
 * until CompleterCalcul notifies the target, returns the energy and stops the timer.
 * tryValidateDirect can jump straight to completion when given the exact code, and closing the
 * window cancels everything.
 */
using UnityEngine.UI;
using UnityEngine;

public class ActionsCryptoSmasher : ActionsF
{

    /// <summary>
    /// The code being revealed digit by digit and compared in tryValidateDirect. Static, so every
    /// instance shares it, and Calculer replaces it on each run.
    /// </summary>
    static public string currentCode = "00000";

    public FCryptoSmasherPrefab graph;

    static public ActionsF configActionF = null;

    /// <summary>
    /// Counts the digits already locked, which is also the position of the next digit to lock (0 to
    /// 5).
    /// </summary>
    static int numeroChiffreEnCalcul = 0;
    /// <summary>
    /// Counts ticks since Calculer and sets when the next digit locks.
    /// </summary>
    static int index = 0;//most of all used variable, should be named advancement
    public MainTimer T_Crypto = new MainTimer(0.09f);
    public static EnergieNeeder energyProfile;

    public ActionsCryptoSmasher(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed",bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus , _osTarget)
    {
    }

    #region overrides
    // Overrides
    public override bool AskForEnergy()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.cryptoSmasher.maintien);
    }
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        this.graph = fenetreGameObject.GetComponent<FCryptoSmasherPrefab>();
        // Built with 0. Configurer sends energy into it, and RendreEnergie gives it back on
        // completion or close.
        energyProfile = new EnergieNeeder(DepensesEnergy.cryptoSmasher, 0);
        graph.Init();
        graph.crypto3D.SetActive(false);
    }
    public override void OnOpenStarted()
    {
        graph.crypto3D.SetActive(true);
        graph.animTexte.Play("locatorTextAnm", -1, 0.0f);
        // Starts the text animation at its first frame but frozen until Calculer sets the speed to
        // 1.
        graph.animTexte.speed = 0;
        this.audioSourceFenetre.PlayOneShot( BanqueSonore.Instance.sonCryptoInit); // on la rend inconditionnelle car le creux entre les 2 sons est trop important

        foreach (Image image in graph.listeChiffres)
        {
            image.sprite = SpriteSheet.GetByName(IFSCL.GameScene.cryptoNumber_sp, "sps_cryptoNumbers_s0");
        }
    }
    public override void OnCloseFinished()
    {
        energyProfile.RendreEnergie();
        T_Crypto.Stop();
        // Stopping the procedure on close means an interrupted run never reaches CompleterCalcul.
        GestionnaireProcedures.cryptosmasher.Stopper(true);
        foreach (Image image in graph.listeChiffres)
        {
            image.sprite = SpriteSheet.GetByName(IFSCL.GameScene.cryptoNumber_sp, "sps_cryptoNumbers_s0");
        }
        graph.animCrypto.Play("cryptoIdle");
        graph.animTexte.speed = 0.0f;
        graph.crypto3D.SetActive(false);
    }
    public override void UpdateTimersFast()
    {
        if (IsOpen() && T_Crypto.incrementReach())
        {
            int randomInteratedValue;            
            // Digits not yet locked (i >= numeroChiffreEnCalcul) get a random plain sprite every
            // tick. Locked digits keep their final sprite.
            for (int i = 0; i < graph.listeChiffres.Count; i++)
            {
                if (i >= numeroChiffreEnCalcul)
                {                    
                    randomInteratedValue = UnityEngine.Random.Range(0, 10);
                    graph.listeChiffres[i].sprite = SpriteSheet.GetByName(IFSCL.GameScene.cryptoNumber_sp,"sps_cryptoNumbers_s" + randomInteratedValue);
                }
            }
            // A second, independent draw. Any unlocked digit that draws 0 (about one in ten) gets
            // the "b0" sprite instead, overriding the first pass.
            for (int j = 0; j < graph.listeChiffres.Count; j++)
            {
                randomInteratedValue = UnityEngine.Random.Range(0, 10);
                if ((j >= numeroChiffreEnCalcul) && (randomInteratedValue == 0))
                {
                    graph.listeChiffres[j].sprite = SpriteSheet.GetByName(IFSCL.GameScene.cryptoNumber_sp,"sps_cryptoNumbers_b" + randomInteratedValue);
                }
            }
            // Trace: digit 0 locks when index reaches 10, so index becomes 11 and the next
            // threshold is 20. Ticks 11 to 19 only beep, and digit 1 locks at 20. The fifth digit
            // locks at index 50.
            if (index >= (numeroChiffreEnCalcul * 10) + 10)///on choisit le prochain chiffre à afficher
            {
                randomInteratedValue = UnityEngine.Random.Range(0, 10);
                graph.listeChiffres[numeroChiffreEnCalcul].sprite = SpriteSheet.GetByName(IFSCL.GameScene.cryptoNumber_sp,"sps_cryptoNumbers_o" + currentCode.Substring(numeroChiffreEnCalcul, 1));
                numeroChiffreEnCalcul += 1;

                // The fifth lock skips the confirm sound, because CompleterCalcul plays the
                // completion sound on this same tick.
                if (numeroChiffreEnCalcul != 5)
                {
                    this.audioSourceFenetre.PlayOneShot( BanqueSonore.Instance.sonCryptoConfirm);
                }
            }
            else
            {
                this.audioSourceFenetre.PlayOneShot( BanqueSonore.Instance.sonCryptoBip);
            }

            if (numeroChiffreEnCalcul == 5)
            {
                CompleterCalcul();
                // Returning skips the index increment. CompleterCalcul has stopped T_Crypto, so no
                // more ticks arrive.
                return;
            }
            index += 1;
        }
    }
    #endregion

    /// <summary>
    /// Guards run in order: the window must be open, the target must accept a crypto run, and
    /// energy must suffice. Each failure returns before any energy is moved.
    /// </summary>
    public void Configurer(ActionsF actionF)
    {
        if (!ActionsF.cryptoSmasher.IsOpen())
        {
            GestionnaireProcedures.cryptosmasher.Msg_pas_init();
            return;
        }
        if (!actionF.CanReceiveCrypto())
        {
            return;
        }
        if (!AskForEnergy())
        {
            MSG.Aff("pasAssezEnergie", MSGcolor.grey);
            return;
        }
        // Energy is reserved before configActionF is set, because Calculer immediately calls
        // OnCryptoStart on it.
        Camps.jeremie.energyManager.SendTo(energyProfile, DepensesEnergy.cryptoSmasher.maintien);
        configActionF = actionF;
        this.Calculer();
    }

    #region interfaces
    //interfaces 
    public void tryValidateDirect(string passwordRealistic)
    {
        if (!GestionnaireProcedures.cryptosmasher.etat)
        {
            GestionnaireProcedures.cryptosmasher.Msg_pas_init();
            return;
        }
        // Exact string match. A match completes at once, however many digits have been locked so
        // far.
        if (passwordRealistic == currentCode)
        {
            CompleterCalcul();
        }
        else
        {
            ActionsAnomalie.ExecutionMultiple(MSG.GetWord("incorrectValue"), MSG.GetWord("invalidateCodeCrypto"));
        }
    }

    #endregion


    #region etapes
    //etape

    public void Calculer()
    {
        currentCode = "50618";
        GestionnaireProcedures.cryptosmasher.Initialiser();
        // Resetting both counters restarts the reveal from the first digit.
        index = 0;
        numeroChiffreEnCalcul = 0;

        graph.animTexte.speed = 1f;
        graph.animTexte.Play("locatorTextAnm", -1, 0.0f);
        graph.animCrypto.Play("cryptoAnm", -1, 0.0f);

        T_Crypto.Start();
        configActionF.OnCryptoStart();
    }

    public void CompleterCalcul()
    {
        Debug.Log("endCalcul");
        graph.animCrypto.Play("cryptoIdle", -1, 0.0f);
        graph.animTexte.speed = 1f;
        graph.animTexte.Play("locatorTextIdleBlink");
        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoConfirmCompleted);
        // The target is notified before configActionF is cleared at the end of this method.
        configActionF.OnCryptoComplete();
        energyProfile.RendreEnergie();
        T_Crypto.Stop();
        GestionnaireProcedures.cryptosmasher.Terminer(true);
        configActionF = null;
    }
    #endregion
}
