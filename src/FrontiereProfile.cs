/*
 * Tracks, for each warrior, an erasure countdown and a charge that can halt it. Each profile adds
 * itself to the shared static list when built, and EffacementProgressif walks that list every
 * frame. On active profiles it advances progression at a rate set by difficulty and ends the
 * erasure at 90. Meanwhile augmenterCharge fills chargeTotale, and when the charge reaches 1,
 * stopEffacement ends the erasure and enables devirtualization. startEffacement must run first to
 * set effacementActif, and raz returns every field to its initial state.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class FrontiereProfile
{
    #region variables

    public static List<FrontiereProfile> liste = new List<FrontiereProfile>();
    public LyokoGuerrier LGref;
    /// <summary>
    /// Grows by time scaled by difficulty; the erasure ends once it reaches 90.
    /// </summary>
    public float progressionEffacement;
    public bool readyToDevirt;
    public bool effacementActif;
    public float chargeTotale;
    public Territoire territoireEnergie;

    #endregion

    public static void EffacementProgressif()
    {
        foreach (FrontiereProfile elem in FrontiereProfile.liste)
        {
            if (elem.effacementActif)
            {
                // Rate by difficulty: reaching 90 takes 180 s at level 0, 90 s at level 1 and
                // about 63 s at level 2; any other level adds nothing.
                if (DifficultyManager.level == 0)
                {
                    elem.progressionEffacement += Time.deltaTime / 2f;
                }
                else if (DifficultyManager.level == 1)
                {
                    elem.progressionEffacement += Time.deltaTime / 1f;
                }
                else if (DifficultyManager.level == 2)
                {
                    elem.progressionEffacement += Time.deltaTime / 0.7f;
                }

                //affiche effacement seulement si action courante
                if (ActionsF.transition.etat == 1 || ActionsF.transition.etat == 2)
                {
                    ActionsF.transition.MajEffacement(elem.LGref.nom);
                }

                // Tested each frame, so the erasure ends on the first frame at or past 90.
                if (elem.progressionEffacement >= 90f)
                {
                    elem.terminerEffacement();
                }
            }
        }
    }

    #region functions

    //fonctions de culture
    public void augmenterCharge(string origine)
    {
        // Charge grows only while the warrior is on the frontier and erasure is active; origin
        // aelita fills it in 75 s, anything else in 100 s.
        if (LGref.IsFront() && effacementActif)
        {
            if (origine == "aelita")
            {
                chargeTotale += Time.deltaTime / 75f;
            }
            else
            {
                chargeTotale += Time.deltaTime / 100f;
            }

            // Clamping to 1 and stopping clears effacementActif, so later calls add nothing more.
            if (chargeTotale >= 1.0f)
            {
                chargeTotale = 1f;
                stopEffacement();
            }

            ActionsF.transition.UpdateFrontCharge();
        }
    }

    //fonctions de transition
    public void stopEffacement()
    {
        chargeTotale = 1f;
        ActionsF.transition.UpdateFrontCharge();

        Debug.Log("annuler effacement" + LGref.nom);

        //transparence de l'icone de front
        ActionsF.transition.graph.frontiereCarreauxSept.Complete(true);
        //bouton virt actif
        readyToDevirt = true;
        //effacement inactif
        effacementActif = false;
        // Slot, gauge, animation and sound updates happen only when this warrior is the one
        // currently selected.
        if (ActionsF.transition.NomLG_choisi == LGref.nom)
        {
            ActionsF.transition.SetCasevirt(ActionsF.transition.caseAffichee, true);
            ActionsF.transition.graph.frontiereCharge.fillAmount = 1f;
            ActionsF.transition.graph.frontiereChargesV.CrossFade("frontiereChargesComplete", 2f);
            ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFrontiereConfirm);
        }
    }

    //retour à l'état normal initial
    public void raz()
    {
        progressionEffacement = 0f;
        chargeTotale = 0f;
        effacementActif = false;
        readyToDevirt = false;
        territoireEnergie = null;
    }

    //constructeur
    public FrontiereProfile(LyokoGuerrier LG)
    {
        LGref = LG;
        FrontiereProfile.liste.Add(this);
    }

    public void terminerEffacement()
    {
        Debug.Log("termine effacement" + LGref.nom);

        // The active flag is cleared before reporting game over, so later EffacementProgressif
        // passes skip this profile.
        effacementActif = false;
        LGref.FrontiereGameOver(true);
    }

    /**
     * Active l'effacement progressif de la frontière.
     * Remet la progression à 0.
     */
    public void startEffacement()
    {
        Debug.Log("commence effacement" + LGref.nom);

        effacementActif = true;
        // The energy territory is captured only when the warrior is virtualized; otherwise the
        // previous value stays.
        if (LGref.IsVirt())
        {
            territoireEnergie = LGref.GetGuide().GetTerritoire();
        }

        progressionEffacement = 0f;

        ActionsF.transition.UpdateFrontCharge();
    }

    public string Save()
    {
        // After the [F] tag, fields are joined by slashes in this order: progression, readiness,
        // active flag, charge, territory.
        return "[F]" + progressionEffacement + "/" + TxtFileRecorder.ToString(readyToDevirt) + "/" +
               TxtFileRecorder.ToString(effacementActif) + "/" + chargeTotale + "/" +
               TxtFileRecorder.ToString(territoireEnergie);
    }

    #endregion

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void __BB_OBFUSCATOR_44() { raz(); }
    public void __BB_OBFUSCATOR_62() { raz(); }
    public void __BB_OBFUSCATOR_92() { raz(); }
    /// <summary>
    /// Static alias that runs EffacementProgressif over all registered profiles.
    /// </summary>
    public static void ShowFrontiereProfile() { EffacementProgressif(); }
}
