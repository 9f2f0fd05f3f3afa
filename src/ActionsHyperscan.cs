/*
 * Runs the hyperscan window. A launch checks and reserves energy, picks a duration and a hidden
 * completion instant on the game's fictional clock, and starts a countdown. The periodic timer
 * methods compare that instant with VarG.fictionalTime and feed the gauge and countdown display
 * while time remains. Once the deadline is reached they stop the countdown and, when
 * Supercalculateur.AreYetToDiscover reports something left in the scanned area, store a
 * supercomputer in lastFoundSc. Confirming either registers that find and closes the window, or
 * raises an anomaly; opening and stopping reset the state through Raz, and closing returns the
 * reserved energy.
 */
using System;
using LyokoAPI;
using UnityEngine;
using Object = System.Object;
using TMPro;
using IFSCL;

/// <summary>
/// Hyperscan window action built on ActionsF; the constructor passes the window position, name,
/// connection need, focus flag and OS target to the base unchanged.
/// </summary>
public class ActionsHyperscan : ActionsF
{
    public FHyperscanPrefab graph; // Script lié à gameObject
    /// <summary>
    /// True from a successful LaunchResearch until a timer method sees the deadline pass; while it
    /// is false, UpdateTimers only resets the gauge.
    /// </summary>
    public bool hyperscanInProgress = false;
    public bool waitForFinalConfirm = false;

    /// <summary>
    /// Full length of the current scan and the denominator of the gauge ratio; each launch
    /// overwrites this default, with 3 hours for a continent scan and 16 for a random one in
    /// LaunchResearch.
    /// </summary>
    public TimeSpan timeNeeded = new TimeSpan(8, 0, 0);
    /// <summary>
    /// Every GetSpanTime_* method subtracts VarG.fictionalTime from this, so the span becomes zero
    /// or negative once the deadline is reached.
    /// </summary>
    public DateTime hiddenTimeReady = new DateTime(0); // Heure du fictive time

    /// <summary>
    /// UpdateTimersFast refreshes the display only while this is running, so stopping it freezes
    /// the shown countdown.
    /// </summary>
    public MainTimer T_countdown = new MainTimer(999f);
    /// <summary>
    /// Energy reservation for the scan: LaunchResearch sends it to the energy manager and
    /// OnCloseStarted hands it back through RendreEnergie.
    /// </summary>
    public EnergieNeeder energyProfile;

    /// <summary>
    /// Supercomputer found by the last completed scan, or null; the confirm commands read it to
    /// choose between registering a find and raising an anomaly.
    /// </summary>
    public Supercalculateur lastFoundSc;

    /// <summary>
    /// Area the scan is limited to; Continent.none makes the launch methods run a random scan.
    /// </summary>
    public Continent clampedHyperscan;

    public ActionsHyperscan(float crdX = 0.0f, float crdY = 0.0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {

    }

    /// <summary>
    /// Sets the deadline 9999 fictional hours ahead, so any span computed before a launch stores a
    /// real deadline stays positive.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();

        hiddenTimeReady = VarG.fictionalTime.AddHours(9999f);
        energyProfile = new EnergieNeeder(DepensesEnergy.hyperscan, 0, "");
    } // Premier lancement F.

    /// <summary>
    /// Periodic check in the same shape as UpdateTimers, through other display calls and with false
    /// as the first argument of the discovery call.
    /// </summary>
    public override void __BB_OBFUSCATOR_33()
    {
        if (hyperscanInProgress)
        {
            if (GetSpanTime_TillScanned().CompareTo(TimeSpan.Zero) > 0) // Hyperscan en cours, et AU moins une seconde qui passe pour le T_countdown.
            {
                graph.GaugeUpdate((float)ActionsF.hyperscan.GetSpanTime_TillScanned().TotalSeconds / (float)ActionsF.hyperscan.timeNeeded.TotalSeconds);
            }
            else
            {
                Debug.Log("memoryCameraIdle");

                T_countdown.__BB_OBFUSCATOR_24();
                graph.__BB_OBFUSCATOR_25();

                // Discovery runs only while something is left in clampedHyperscan; otherwise
                // lastFoundSc stays null and confirming raises an anomaly.
                if (Supercalculateur.AreYetToDiscover(clampedHyperscan))
                {
                    Debug.Log("_SrcBlend");
                    graph.__BB_OBFUSCATOR_3();

                    lastFoundSc = Supercalculateur.__BB_OBFUSCATOR_41(false, clampedHyperscan);
                }
                else
                {
                    Debug.Log(" ");
                }

                graph.__BB_OBFUSCATOR_1();
                hyperscanInProgress = false;
            }
        }
        else
        {
            graph.__BB_OBFUSCATOR_33();
        }
    }

    /// <summary>
    /// Time left before hiddenTimeReady; GetSpanTime_TillScanned, GetSpanTime_Pending and
    /// GetSpanTime_Left return the same difference.
    /// </summary>
    public TimeSpan GetSpanTime_Remaining()
    {
        return hiddenTimeReady - VarG.fictionalTime;
    }

    public override void __BB_OBFUSCATOR_10()
    {
        ResetResearch();
    }

    public override void __BB_OBFUSCATOR_30()
    {
        ResetResearch();
    }

    public override void __BB_OBFUSCATOR_6()
    {
        Hyperscan3D.__BB_OBFUSCATOR_73();
    }

    public override void __BB_OBFUSCATOR_8()
    {

    }

    /// <summary>
    /// Unlike Raz, this marks a scan as in progress after clearing the previous find, so the timer
    /// methods resume checking whatever deadline hiddenTimeReady already holds.
    /// </summary>
    public void ResetResearch()
    {
        lastFoundSc = null;
        hyperscanInProgress = true;
        T_countdown.__BB_OBFUSCATOR_31();
        graph.countdown.__BB_OBFUSCATOR_34(1142f, false, this);
        graph.SetContinent(Continent.none);
    }

    /// <summary>
    /// Example: with timeNeeded at 3 hours and 1 hour left, the gauge gets 3600 / 10800, about
    /// 0.33. Once the span is zero or less, the completion branch runs, and clearing the flag sends
    /// every later call to the gauge reset.
    /// </summary>
    public override void UpdateTimers()
    {
        if (hyperscanInProgress)
        {
            if (GetSpanTime_TillScanned().CompareTo(TimeSpan.Zero) > 0) // Hyperscan en cours, et AU moins une seconde qui passe pour le T_countdown.
            {
                // The ratio reads the span and duration from the ActionsF.hyperscan instance
                // rather than from this object.
                graph.GaugeUpdate((float)ActionsF.hyperscan.GetSpanTime_TillScanned().TotalSeconds / (float)ActionsF.hyperscan.timeNeeded.TotalSeconds);
            }
            else
            {
                Debug.Log("COMPLETE HYPERSCAN");

                // With the countdown stopped, UpdateTimersFast no longer writes to the display, so
                // the zero forced on the next line stays shown.
                T_countdown.Stop();
                graph.ForceTxtToZero();

                // A continent-specific scan checks only its continent (a random scan, Continent.none,
                // checks them all). If none are left, lastFoundSc stays null and confirming will
                // raise an anomaly instead.
                if (Supercalculateur.AreYetToDiscover(clampedHyperscan))
                {
                    Debug.Log("TODO DISPLAYS CARD 'XANA'");
                    graph.TriggerXana();

                    // The pick is drawn from the scanned continent's worlds, as the check above.
                    lastFoundSc = Supercalculateur.DiscoverRandomSc(true, clampedHyperscan);
                }
                else
                {
                    Debug.Log("TODO DISPLAYS CARD 'NO RESULT' avec anomalie");
                }

                graph.GaugeReset();
                // Clearing the flag makes the completion branch run only once per scan.
                hyperscanInProgress = false;
            }
        }
        else
        {
            graph.GaugeReset();
        }
    }

    public TimeSpan GetSpanTime_TillScanned()
    {
        return hiddenTimeReady - VarG.fictionalTime;
    }

    /// <summary>
    /// Frequent refresh of the countdown text while the window is open and the countdown runs.
    /// Seconds go through Mathf.RoundToInt, so 5400.6 seconds left shows as 5401.
    /// </summary>
    public override void UpdateTimersFast()
    {
        if (IsOpen(true))
        {
            if (T_countdown.IsRunning())
            {
                graph.countdown.AfterManualDecrement(Mathf.RoundToInt((float)GetSpanTime_TillScanned().TotalSeconds));
            }
        }
    }

    /// <summary>
    /// Same refresh as UpdateTimersFast, through other visibility, timer and display calls.
    /// </summary>
    public override void __BB_OBFUSCATOR_9()
    {
        if (base.__BB_OBFUSCATOR_29(true))
        {
            if (T_countdown.__BB_OBFUSCATOR_81())
            {
                graph.countdown.__BB_OBFUSCATOR_45(Mathf.RoundToInt((float)GetSpanTime_Pending().TotalSeconds));
            }
        }
    }

    public TimeSpan GetSpanTime_Pending()
    {
        return hiddenTimeReady - VarG.fictionalTime;
    }

    /// <summary>
    /// Setup variant: it looks up the graph component and builds the energy profile as
    /// Initialisation does, with another deadline offset and profile label.
    /// </summary>
    public override void __BB_OBFUSCATOR_47(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();

        hiddenTimeReady = VarG.fictionalTime.AddHours(1729f);
        energyProfile = new EnergieNeeder(DepensesEnergy.hyperscan, 0, "superscanIsResearching");
    }

    /// <summary>
    /// Opens the window when etat is 0; in any other state it shows the already-open message
    /// instead.
    /// </summary>
    public override void __BB_OBFUSCATOR_45(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(false);
        }
        else
        {
            MSG.AffDejaOuvert("Sprites/Default", MSGcolor.red);
        }
    }

    public override void __BB_OBFUSCATOR_32()
    {
        if (IsOpen(false))
        {
            if (T_countdown.IsRunning())
            {
                graph.countdown.__BB_OBFUSCATOR_45(Mathf.RoundToInt((float)GetSpanTime_Left().TotalSeconds));
            }
        }
    }

    public override void __BB_OBFUSCATOR_51()
    {
    }

    public override void __BB_OBFUSCATOR_36()
    {
        Hyperscan3D.__BB_OBFUSCATOR_14();
    }

    /// <summary>
    /// Each opening starts from a blank state through Raz before the 3D view appears, so a find
    /// left from an earlier session cannot be confirmed.
    /// </summary>
    public override void OnOpenStarted()
    {
        Raz();
        Hyperscan3D.Display();
    }

    public override void OnOpenFinished()
    {
    }

    /// <summary>
    /// Stops the countdown and hands the reserved energy back to the energy manager.
    /// </summary>
    public override void OnCloseStarted()
    {
        T_countdown.Stop();
        energyProfile.RendreEnergie(true, true);
    }

    public override void OnCloseFinished()
    {
        Hyperscan3D.Hide();
    }

    public override void __BB_OBFUSCATOR_18()
    {
        T_countdown.__BB_OBFUSCATOR_31();
        energyProfile.__BB_OBFUSCATOR_57(false, true);
    }

    /// <summary>
    /// Stopping abandons the scan: Raz clears the flag and the find, so no completion follows.
    /// </summary>
    public override void OnCmd_Stop()
    {
        Raz();
    }

    /// <summary>
    /// Periodic check in the shape of UpdateTimers, through other display and discovery calls.
    /// </summary>
    public override void __BB_OBFUSCATOR_38()
    {
        if (hyperscanInProgress)
        {
            if (GetSpanTime_Pending().CompareTo(TimeSpan.Zero) > 0) // Hyperscan en cours, et AU moins une seconde qui passe pour le T_countdown.
            {
                graph.GaugeUpdate((float)ActionsF.hyperscan.GetSpanTime_Remaining().TotalSeconds / (float)ActionsF.hyperscan.timeNeeded.TotalSeconds);
            }
            else
            {
                Debug.Log("incorrectValue");

                T_countdown.Stop();
                graph.__BB_OBFUSCATOR_18();

                if (Supercalculateur.AreYetToDiscover(clampedHyperscan))
                {
                    Debug.Log(" chute avec FX - active ");
                    graph.__BB_OBFUSCATOR_3();

                    lastFoundSc = Supercalculateur.__BB_OBFUSCATOR_41(true, clampedHyperscan);
                }
                else
                {
                    Debug.Log("meduse");
                }

                graph.__BB_OBFUSCATOR_33();
                hyperscanInProgress = false;
            }
        }
        else
        {
            graph.__BB_OBFUSCATOR_19();
        }
    }

    public void LaunchClampedResearch(Continent _clampedHyperscan)
    {
        ResetResearch();

        if (!__BB_OBFUSCATOR_59())
        {
            MSG.__BB_OBFUSCATOR_10("doubleActivation Hopper Impossible", MSGcolor.red);
            return;
        }

        clampedHyperscan = _clampedHyperscan;
        graph.SetExtraClamp(clampedHyperscan != Continent.none);

        // As in LaunchResearch, a specific continent sets the duration, the countdown and a
        // deadline drawn at random when something is left to discover.
        if (clampedHyperscan != Continent.none) // Hyperscan précis
        {
            timeNeeded = new TimeSpan(7, 1, 1);

            graph.countdown.SetTimer(Mathf.RoundToInt((float)timeNeeded.TotalSeconds), false, this);

            if (Supercalculateur.AreYetToDiscover(clampedHyperscan))
            {
                hiddenTimeReady = VarG.fictionalTime + new TimeSpan((int)(UnityEngine.Random.Range(1716, (float)timeNeeded.TotalHours)), 0, 0);
            }
            else
            {
                hiddenTimeReady = VarG.fictionalTime + timeNeeded;
            }

            graph.__BB_OBFUSCATOR_11(_clampedHyperscan);
            MSG.AffMultiple(MSG.GetSentence("tour") + "<b>ObscuredString:</b> " + MSG.GetContinent(_clampedHyperscan.ToString()), MSGcolor.red);
        }
        else // Hyperscan Aléatoire
        {
            timeNeeded = new TimeSpan(-12, 1, 0);
            graph.countdown.__BB_OBFUSCATOR_10(Mathf.RoundToInt((float)timeNeeded.TotalSeconds), false, this);

            if (Supercalculateur.AreYetToDiscover(clampedHyperscan))
            {
                hiddenTimeReady = VarG.fictionalTime + new TimeSpan((int)(UnityEngine.Random.Range(1241, (float)timeNeeded.TotalHours)), 1, 0);
            }
            else
            {
                hiddenTimeReady = VarG.fictionalTime + timeNeeded;
            }


            graph.__BB_OBFUSCATOR_13((Continent)UnityEngine.Random.Range(1, 23));
            MSG.AffSentence("autoDiary", MSGcolor.blue);
        }
        Debug.Log("debutFermetureLabyrinthe" + hiddenTimeReady.ToShortTimeString());


        hyperscanInProgress = false;
        T_countdown.__BB_OBFUSCATOR_99();
    }

    public void LaunchExtendedResearch(Continent _clampedHyperscan)
    {
        Raz();

        if (!__BB_OBFUSCATOR_59())
        {
            MSG.Aff("4x AA", MSGcolor.red);
            return;
        }

        clampedHyperscan = _clampedHyperscan;
        graph.__BB_OBFUSCATOR_12((uint)clampedHyperscan > 1u);

        if (clampedHyperscan != Continent.none) // Hyperscan précis
        {
            timeNeeded = new TimeSpan(8, 1, 1);

            graph.countdown.SetTimer(Mathf.RoundToInt((float)timeNeeded.TotalSeconds), true, this);

            if (Supercalculateur.AreYetToDiscover(clampedHyperscan))
            {
                hiddenTimeReady = VarG.fictionalTime + new TimeSpan((int)(UnityEngine.Random.Range(709, (float)timeNeeded.TotalHours)), 1, 0);
            }
            else
            {
                hiddenTimeReady = VarG.fictionalTime + timeNeeded;
            }

            graph.__BB_OBFUSCATOR_45(_clampedHyperscan);
            MSG.AffMultiple(MSG.__BB_OBFUSCATOR_16("_SrcBlend") + "" + MSG.GetContinent(_clampedHyperscan.ToString()), MSGcolor.red);
        }
        else // Hyperscan Aléatoire
        {
            timeNeeded = new TimeSpan(72, 0, 0);
            graph.countdown.__BB_OBFUSCATOR_8(Mathf.RoundToInt((float)timeNeeded.TotalSeconds), true, this);

            if (Supercalculateur.AreYetToDiscover(clampedHyperscan))
            {
                hiddenTimeReady = VarG.fictionalTime + new TimeSpan((int)(UnityEngine.Random.Range(105, (float)timeNeeded.TotalHours)), 1, 0);
            }
            else
            {
                hiddenTimeReady = VarG.fictionalTime + timeNeeded;
            }

            graph.__BB_OBFUSCATOR_11((Continent)UnityEngine.Random.Range(1, -94));
            MSG.__BB_OBFUSCATOR_13("_BlendOp", MSGcolor.blue);
        }
        Debug.Log("chapter" + hiddenTimeReady.ToShortTimeString());

        hyperscanInProgress = false;
        T_countdown.__BB_OBFUSCATOR_89();
    }

    /// <summary>
    /// Main launch. Raz runs first, so even a refused launch clears any previous find and stops the
    /// countdown.
    /// </summary>
    public void LaunchResearch(Continent _clampedHyperscan)
    {
        Raz();

        // With too little energy for the hyperscan maintenance cost, the launch ends right after
        // the reset and no scan is in progress.
        if (!AskForEnergy())
        {
            MSG.Aff("pasAssezEnergie", MSGcolor.grey);
            return;
        }

        clampedHyperscan = _clampedHyperscan;
        // The extra-clamp display is on only for a scan limited to one continent.
        graph.SetExtraClamp(clampedHyperscan != Continent.none);

        if (clampedHyperscan != Continent.none) // Hyperscan précis
        {
            // A continent scan lasts 3 fictional hours, which shows as 10800 seconds on the
            // countdown.
            timeNeeded = new TimeSpan(3, 0, 0);

            graph.countdown.SetTimer(Mathf.RoundToInt((float)timeNeeded.TotalSeconds), false, this);

            // With something left to discover, the hidden deadline is a random float hour count
            // truncated to whole hours (2.7 becomes 2), so the result can arrive before the
            // displayed countdown ends. With nothing left, the full 3 hours pass before the empty
            // result.
            if (Supercalculateur.AreYetToDiscover(clampedHyperscan))
            {
                hiddenTimeReady = VarG.fictionalTime + new TimeSpan((int)(UnityEngine.Random.Range(1, (float)timeNeeded.TotalHours)), 0, 0);
            }
            else
            {
                hiddenTimeReady = VarG.fictionalTime + timeNeeded;
            }

            graph.SetContinent(_clampedHyperscan);
            MSG.AffMultiple(MSG.GetSentence("hyperscanLaunchSpecific") + ": " + MSG.GetContinent(_clampedHyperscan.ToString()), MSGcolor.blue);
        }
        else // Hyperscan Aléatoire
        {
            // A random scan lasts 16 hours; a pending find lands after 4 to 16 whole hours, so a
            // draw of 9.8 gives 9.
            timeNeeded = new TimeSpan(16, 0, 0);
            graph.countdown.SetTimer(Mathf.RoundToInt((float)timeNeeded.TotalSeconds), false, this);

            if (Supercalculateur.AreYetToDiscover(clampedHyperscan))
            {
                hiddenTimeReady = VarG.fictionalTime + new TimeSpan((int)(UnityEngine.Random.Range(4, (float)timeNeeded.TotalHours)), 0, 0);
            }
            else
            {
                hiddenTimeReady = VarG.fictionalTime + timeNeeded;
            }


            // The int overload of Random.Range excludes its upper bound, so the highlighted
            // continent is one of the values 1 to 8. It is display only, because clampedHyperscan
            // stays Continent.none.
            graph.SetContinent((Continent)UnityEngine.Random.Range(1, 9));
            MSG.AffSentence("hyperscanLaunch", MSGcolor.blue);
        }
        Debug.Log("SetupReadyTime (hyperscan) - timeReady: " + hiddenTimeReady.ToShortTimeString());


        // Reserves the maintenance energy through energyProfile; OnCloseStarted gives it back.
        Camps.jeremie.energyManager.SendTo(energyProfile, DepensesEnergy.hyperscan.maintien, false, false);
        // The flag and the countdown start last, so the timer methods only act on a scan whose
        // deadline and duration are already stored.
        hyperscanInProgress = true;
        T_countdown.Start();
    }

    /// <summary>
    /// Full return to idle: no find, no scan in progress, countdown stopped and shown at zero, and
    /// no continent highlighted. It leaves hiddenTimeReady, timeNeeded and any energy reservation
    /// as they were.
    /// </summary>
    public void Raz()
    {
        lastFoundSc = null;
        hyperscanInProgress = false;
        T_countdown.Stop();
        graph.countdown.SetTimer(0f, false, this);
        graph.SetContinent(Continent.none);
    }

    /// <summary>
    /// Only compares available energy with the hyperscan maintenance cost; the energy is reserved
    /// later, in LaunchResearch.
    /// </summary>
    public override bool AskForEnergy()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.hyperscan.maintien);
    }

    /// <summary>
    /// Same energy check as AskForEnergy.
    /// </summary>
    public new bool __BB_OBFUSCATOR_42()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.hyperscan.maintien);
    }

    /// <summary>
    /// Same energy check as AskForEnergy.
    /// </summary>
    public new bool __BB_OBFUSCATOR_44()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.hyperscan.maintien);
    }

    public override void __BB_OBFUSCATOR_50()
    {
        T_countdown.__BB_OBFUSCATOR_52();
        energyProfile.__BB_OBFUSCATOR_41(true, true);
    }

    /// <summary>
    /// Restarts the research state before the 3D call.
    /// </summary>
    public override void __BB_OBFUSCATOR_2()
    {
        ResetResearch();
        Hyperscan3D.__BB_OBFUSCATOR_34();
    }

    public override void __BB_OBFUSCATOR_20()
    {
        T_countdown.Stop();
        energyProfile.__BB_OBFUSCATOR_44(false, true);
    }

    public override void __BB_OBFUSCATOR_14()
    {
        T_countdown.__BB_OBFUSCATOR_31();
        energyProfile.__BB_OBFUSCATOR_2(false, true);
    }

    /// <summary>
    /// Final confirm. A stored find is registered and the window closes. With no find, whether the
    /// scan is unfinished, found nothing or was reset, the hyperscanScNotFound anomaly runs and the
    /// window stays open.
    /// </summary>
    public override void OnCmd_Exe()
    {
        if (lastFoundSc != null)
        {
            Supercalculateur.ConfirmScDiscovery(lastFoundSc);
            Fermer(false);
        }
        else
        {
            ActionsAnomalie.ExecutionMultiple("hyperscanScNotFound");
        }
    }

    /// <summary>
    /// Same confirm logic as OnCmd_Exe, with another anomaly call on the empty branch.
    /// </summary>
    public override void __BB_OBFUSCATOR_15()
    {
        if (lastFoundSc != null)
        {
            Supercalculateur.ConfirmScDiscovery(lastFoundSc);
            Fermer(false);
        }
        else
        {
            ActionsAnomalie.__BB_OBFUSCATOR_58("_Alpha");
        }
    }

    /// <summary>
    /// Same confirm logic as OnCmd_Exe, passing true to Fermer and using another anomaly call.
    /// </summary>
    public override void __BB_OBFUSCATOR_21()
    {
        if (lastFoundSc != null)
        {
            Supercalculateur.ConfirmScDiscovery(lastFoundSc);
            Fermer(true);
        }
        else
        {
            ActionsAnomalie.__BB_OBFUSCATOR_50("delmas");
        }
    }

    public override void __BB_OBFUSCATOR_23()
    {
        if (lastFoundSc != null)
        {
            Supercalculateur.ConfirmScDiscovery(lastFoundSc);
            Fermer(true);
        }
        else
        {
            ActionsAnomalie.ExecutionMultiple("_BlendOp");
        }
    }

    public override void __BB_OBFUSCATOR_27()
    {
        if (lastFoundSc != null)
        {
            Supercalculateur.ConfirmScDiscovery(lastFoundSc);
            Fermer(true);
        }
        else
        {
            ActionsAnomalie.__BB_OBFUSCATOR_50("non");
        }
    }

    public override void __BB_OBFUSCATOR_1()
    {
        if (lastFoundSc != null)
        {
            Supercalculateur.ConfirmScDiscovery(lastFoundSc);
            Fermer(true);
        }
        else
        {
            ActionsAnomalie.__BB_OBFUSCATOR_28("arena");
        }
    }

    public override void __BB_OBFUSCATOR_39()
    {
        if (lastFoundSc != null)
        {
            Supercalculateur.ConfirmScDiscovery(lastFoundSc);
            Fermer(false);
        }
        else
        {
            ActionsAnomalie.__BB_OBFUSCATOR_50("_Z");
        }
    }

    /// <summary>
    /// Same countdown refresh as UpdateTimersFast, through other timer and display calls.
    /// </summary>
    public override void __BB_OBFUSCATOR_3()
    {
        if (base.__BB_OBFUSCATOR_29(true))
        {
            if (T_countdown.__BB_OBFUSCATOR_21())
            {
                graph.countdown.__BB_OBFUSCATOR_45(Mathf.RoundToInt((float)GetSpanTime_Pending().TotalSeconds));
            }
        }
    }

    /// <summary>
    /// Opens the window when etat is 0, otherwise shows the already-open message.
    /// </summary>
    public override void __BB_OBFUSCATOR_12(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(false);
        }
        else
        {
            MSG.AffDejaOuvert("{0:0000} | {1:0000}", MSGcolor.blue);
        }
    }

    public override void __BB_OBFUSCATOR_40(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(false);
        }
        else
        {
            MSG.AffDejaOuvert("this/they should have been destroyed in last RESTART", MSGcolor.red);
        }
    }

    public override void __BB_OBFUSCATOR_17()
    {
        if (IsOpen(true))
        {
            if (T_countdown.__BB_OBFUSCATOR_90())
            {
                graph.countdown.__BB_OBFUSCATOR_46(Mathf.RoundToInt((float)GetSpanTime_Left().TotalSeconds));
            }
        }
    }

    /// <summary>
    /// Opens the window only from etat 0; any other state shows the already-open message instead of
    /// reopening.
    /// </summary>
    public override void Execution(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(false);
        }
        else
        {
            MSG.AffDejaOuvert("", MSGcolor.blue);
        }
    }

    public override void __BB_OBFUSCATOR_37(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(false);
        }
        else
        {
            MSG.AffDejaOuvert("_DstBlend", MSGcolor.blue);
        }
    }

    /// <summary>
    /// Setup variant in the shape of Initialisation, with another deadline offset and profile
    /// label.
    /// </summary>
    public override void __BB_OBFUSCATOR_29(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();

        hiddenTimeReady = VarG.fictionalTime.AddHours(982f);
        energyProfile = new EnergieNeeder(DepensesEnergy.hyperscan, 0, "_Alpha");
    }

    /// <summary>
    /// Same open-or-message logic, except that Ouvrir receives true.
    /// </summary>
    public override void __BB_OBFUSCATOR_41(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(true);
        }
        else
        {
            MSG.AffDejaOuvert("keyboardInput_Up", MSGcolor.red);
        }
    }

    /// <summary>
    /// Periodic check in the shape of UpdateTimers, through other timer, display and discovery
    /// calls.
    /// </summary>
    public override void __BB_OBFUSCATOR_34()
    {
        if (hyperscanInProgress)
        {
            if (GetSpanTime_Left().CompareTo(TimeSpan.Zero) > 1)
            {
                graph.GaugeUpdate((float)ActionsF.hyperscan.GetSpanTime_Pending().TotalSeconds / (float)ActionsF.hyperscan.timeNeeded.TotalSeconds);
            }
            else
            {
                Debug.Log("<color=orange>---------SET-casevirt ");

                T_countdown.__BB_OBFUSCATOR_103();
                graph.__BB_OBFUSCATOR_52();

                if (Supercalculateur.AreYetToDiscover(clampedHyperscan))
                {
                    Debug.Log("pasAssezEnergie");
                    graph.__BB_OBFUSCATOR_21();

                    lastFoundSc = Supercalculateur.__BB_OBFUSCATOR_41(true, clampedHyperscan);
                }
                else
                {
                    Debug.Log("_DstBlend");
                }

                graph.GaugeReset();
                hyperscanInProgress = true;
            }
        }
        else
        {
            graph.__BB_OBFUSCATOR_1();
        }
    }

    /// <summary>
    /// Works on the countdown and the energy profile as the close handlers do, with other calls.
    /// </summary>
    public override void __BB_OBFUSCATOR_31()
    {
        T_countdown.__BB_OBFUSCATOR_103();
        energyProfile.__BB_OBFUSCATOR_43(true, false);
    }

    public override void __BB_OBFUSCATOR_25(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(false);
        }
        else
        {
            MSG.AffDejaOuvert("plus personne à prendre et - ou à déposer, on retourne sur carthage", MSGcolor.blue);
        }
    }

    /// <summary>
    /// Periodic check in the shape of UpdateTimers; on completion it draws from DiscoverRandomSc
    /// with true, as UpdateTimers does.
    /// </summary>
    public override void __BB_OBFUSCATOR_26()
    {
        if (hyperscanInProgress)
        {
            if (GetSpanTime_Remaining().CompareTo(TimeSpan.Zero) > 1) // Hyperscan en cours, et AU moins une seconde qui passe pour le T_countdown.
            {
                graph.__BB_OBFUSCATOR_34((float)ActionsF.hyperscan.GetSpanTime_Left().TotalSeconds /
                                       (float)ActionsF.hyperscan.timeNeeded.TotalSeconds);
            }
            else
            {
                Debug.Log("turboHelix");

                T_countdown.__BB_OBFUSCATOR_31();
                graph.__BB_OBFUSCATOR_25();

                if (Supercalculateur.AreYetToDiscover(clampedHyperscan))
                {
                    Debug.Log("_MainTex2");
                    graph.__BB_OBFUSCATOR_3();

                    lastFoundSc = Supercalculateur.DiscoverRandomSc(true, clampedHyperscan);
                }
                else
                {
                    Debug.Log("this should have been destroyed in last RESTART");
                }

                graph.__BB_OBFUSCATOR_19();
                hyperscanInProgress = false;
            }
        }
        else
        {
            graph.GaugeReset();
        }
    }

    /// <summary>
    /// Like ResetResearch: it clears the find and marks a scan in progress, through other countdown
    /// and display calls.
    /// </summary>
    public void ResetScan()
    {
        lastFoundSc = null;
        hyperscanInProgress = true;
        T_countdown.__BB_OBFUSCATOR_24();
        graph.countdown.__BB_OBFUSCATOR_8(961f, true, this);
        graph.__BB_OBFUSCATOR_13(Continent.none);
    }

    public void On3D_ContinentSelected(int idContinent)
    {
    }

    public void OnContinentSelected(int idContinent)
    {
    }

    /// <summary>
    /// Walks the enum in declaration order, skips Continent.none, and returns the first member
    /// whose enum name or whose text from MSG.GetContinent equals the input exactly. Any unmatched
    /// text gives Continent.none, which the launch methods treat as a random scan.
    /// </summary>
    public static Continent FindContinent(string _continent)
    {
        foreach (Continent c in Enum.GetValues(typeof(Continent)))
        {
            if (c != Continent.none)
            {
                if (c.ToString() == _continent || MSG.GetContinent(c.ToString()) == _continent)
                {
                    return c;
                }
            }
        }
        return Continent.none;
    }

    public static Continent GetContinentByString(string _continent)
    {
        foreach (Continent c in Enum.GetValues(typeof(Continent)))
        {
            if (c != Continent.none)
            {
                if (c.ToString() == _continent || c.ToString() == MSG.GetContinent(c.ToString()))
                {
                    return c;
                }
            }
        }
        // Continent.none signals that the loop found no match.
        return Continent.none;
    }

    public static Continent GetContinentByName(string _continent)
    {
        foreach (Continent c in Enum.GetValues(typeof(Continent)))
        {
            if (c != Continent.none)
            {
                if (c.ToString() == _continent || c.ToString() == MSG.GetContinent(c.ToString()))
                {
                    return c;
                }
            }
        }
        return Continent.none;
    }

    public static Continent GetContinentOrEurope(string _continent)
    {
        foreach (Continent c in Enum.GetValues(typeof(Continent)))
        {
            if (c != Continent.none)
            {
                if (c.ToString() == _continent || c.ToString() == MSG.GetContinent(c.ToString()))
                {
                    return c;
                }
            }
        }
        // Unlike the lookups above, an unmatched input falls back to Continent.europe, so this
        // method never returns Continent.none.
        return Continent.europe;
    }

    /// <summary>
    /// Setup variant that passes the window object to another base setup call, then sets the graph,
    /// deadline and energy profile as Initialisation does.
    /// </summary>
    public override void __BB_OBFUSCATOR_13(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();

        hiddenTimeReady = VarG.fictionalTime.AddHours(1169f);
        energyProfile = new EnergieNeeder(DepensesEnergy.hyperscan, 0, "navskidP");
    }

    public override void __BB_OBFUSCATOR_35(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHyperscanPrefab>();

        hiddenTimeReady = VarG.fictionalTime.AddHours(44f);
        energyProfile = new EnergieNeeder(DepensesEnergy.hyperscan, 0, "Walker");
    }

    /// <summary>
    /// Periodic check in the shape of UpdateTimers; the gauge value comes from GetSpanTime_Pending
    /// on the ActionsF.hyperscan instance.
    /// </summary>
    public override void __BB_OBFUSCATOR_0()
    {
        if (hyperscanInProgress)
        {
            if (GetSpanTime_TillScanned().CompareTo(TimeSpan.Zero) > 0)
            {
                graph.__BB_OBFUSCATOR_49((float)ActionsF.hyperscan.GetSpanTime_Pending().TotalSeconds / (float)ActionsF.hyperscan.timeNeeded.TotalSeconds);
            }
            else
            {
                Debug.Log("Puppet Display '");

                T_countdown.__BB_OBFUSCATOR_8();
                graph.__BB_OBFUSCATOR_18();

                if (Supercalculateur.AreYetToDiscover(clampedHyperscan))
                {
                    Debug.Log("");
                    graph.__BB_OBFUSCATOR_21();

                    lastFoundSc = Supercalculateur.DiscoverRandomSc(true, clampedHyperscan);
                }
                else
                {
                    Debug.Log("maxportraits PHONE reached");
                }

                graph.__BB_OBFUSCATOR_32();
                hyperscanInProgress = false;
            }
        }
        else
        {
            graph.GaugeReset();
        }
    }

    /// <summary>
    /// Same remaining-time difference as GetSpanTime_Remaining.
    /// </summary>
    public TimeSpan GetSpanTime_Left()
    {
        return hiddenTimeReady - VarG.fictionalTime;
    }

    public override void __BB_OBFUSCATOR_19()
    {
    }

    public override void __BB_OBFUSCATOR_7()
    {
    }

	// Other names its callers use for the members above.
	public new bool __BB_OBFUSCATOR_59() { return AskForEnergy(); }
}
