/*
 * Tower attacks are kept in a static pool, liste, and reused instead of being created again.
 * Create hands out a recyclable instance, or a new one, and picks a random concrete type for the
 * two Xanatif kinds. Init then registers the instance and charges the activating camp's energy.
 * UpdateTimers runs each entry per tick, raising the supercomputer's damage threshold until it
 * reaches 100. Raz gives the energy back and marks the instance recyclable. Initialisation must
 * fill etatNames before GetEtatNom is called.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Random = System.Random;

public class AttaqueTour
{
    public string nom = "noName";
    /// <summary>
    /// 0 after Raz or when Init lacked energy, 1 when the tower is activated by Camps.xana, and 2
    /// for any other activating camp; it also indexes etatNames.
    /// </summary>
    public int etat;
    /// <summary>
    /// Reinforcement level, raised by Renforcer and capped at 2.
    /// </summary>
    public int puissance;
    public Camps camp_origine;
    public Supercalculateur supercalculateurLink;

    // METODE STATIC DE GENERATION

    public static AttaqueTour Create(Tour tour, TowerTypeAttack type)
    {
        Debug.Log("createATK - " + type.ToString());
        AttaqueTour tmpAttaque = null;
        bool creationAttaque = false;
        if (type == TowerTypeAttack.HumanXanatif || type == TowerTypeAttack.NonHumanXanatif)
        {
            // Only a recyclable SpectrePolymorphe is reused here, so the returned object always
            // has the spectre subclass's Init.
            foreach (AttaqueTour attaq in liste)
            {
                if (attaq != null && attaq.recyclable && attaq.GetType() == typeof(SpectrePolymorphe))
                {
                    tmpAttaque = attaq;
                    creationAttaque = true;
                    break;
                }
            }

            if (!creationAttaque)
            {
                tmpAttaque = new SpectrePolymorphe();
            }
            //Spectre polymorphe
            int val = Mathf.FloorToInt(UnityEngine.Random.Range(0, 4));

            if (type == TowerTypeAttack.HumanXanatif)
            {
                switch (val)
                {
                    case 0:
                        type = TowerTypeAttack.MIB;
                        break;
                    case 1:
                        type = TowerTypeAttack.Teacher;
                        break;
                    case 2:
                        type = TowerTypeAttack.Student;
                        break;
                    case 3:
                        type = TowerTypeAttack.Criminal;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                switch (val)
                {
                    case 0:
                        type = TowerTypeAttack.Crows;
                        break;
                    case 1:
                        type = TowerTypeAttack.Rats;
                        break;
                    case 2:
                        type = TowerTypeAttack.Wolves;
                        break;
                    case 3:
                        type = TowerTypeAttack.Hornets;
                        break;
                }
            }

            tmpAttaque.Init(tour, type);
            return (tmpAttaque);
        }
        else
        {
            // The first recyclable entry is reused, whatever its runtime type; a new base instance
            // is made only when none is free.
            foreach (AttaqueTour attaq in liste)
            {
                if (attaq.recyclable)
                {
                    tmpAttaque = attaq;
                    creationAttaque = true;
                    break;
                }
            }

            if (!creationAttaque)
            {
                tmpAttaque = new AttaqueTour();
            }

            tmpAttaque.Init(tour, type);
            return (tmpAttaque);
        }
    }

    // METODE STATIC POUR RAZ GLOBALE


    public static void RazFromRestartRvlp()
    {
        // Every pooled instance gives back its energy before the pool is emptied, so later Create
        // calls build new objects.
        foreach (AttaqueTour tmp in liste)
        {
            tmp.Raz();
        }

        liste.Clear();
    }

    /// <summary>
    /// Each instance owns one timer, which is stopped by Raz and restarted by Init, so it survives
    /// recycling.
    /// </summary>
    public MainTimer TAgissements = new MainTimer(0);

    public static List<AttaqueTour> liste = new List<AttaqueTour>();

    private static List<string> etatNames = new List<string>();

    public AttaqueTour()
    {
    }
    
    //DEBUT METODE "non-statique"

    public bool continousEarthDamages = true;

    public Tour tourLink;

    public EnergieNeeder energyProfile;

    public TowerTypeAttack typeAttaque;

    public bool isSpectre;
    /// <summary>
    /// True while the instance sits unused in the pool; Create looks for it and UpdateTimer skips
    /// such entries.
    /// </summary>
    public bool recyclable;

    public virtual void Init(Tour tour, TowerTypeAttack type)
    {
        recyclable = false;
        Debug.Log("init Attaque Tour - call ENERGIE NEEDER");
        typeAttaque = type;
        nom = MSG.GetWord("xana" + type.ToString());
        tourLink = tour;
        // A fresh energy profile is built on every Init, so a recycled instance does not keep the
        // previous use's profile.
        energyProfile = new EnergieNeeder(DepensesEnergy.spectreTerrestre, tourLink.ID_universel, "");

        // Recycled instances are already in liste, so this check keeps each object listed once.
        if (!liste.Contains(this))
        {
            liste.Add(this);
        }

        supercalculateurLink = tourLink.GetSupercalculateur();

        Debug.Log("supercalculateurLink " + supercalculateurLink);

        Camps campTarget = Camps.GetByName(tourLink.activation);
        switch (type)
        {
            // Meteor and power-plant attacks fire their effect once here and turn off the per-tick
            // damage in UpdateTimer.
            case TowerTypeAttack.Meteore:
                Meteore.ConfirmAttack();
                continousEarthDamages = false;
                break;
            case TowerTypeAttack.PowerPlantOverload:
                ActionsF.reseauElectrique.activerCharge();
                continousEarthDamages = false;
                break;
            default:
                continousEarthDamages = true;
                break;
        }

        // Without enough energy, etat keeps its value, which is 0 for new or reset instances, so
        // UpdateTimer adds no damage and Renforcer does nothing.
        if (campTarget.energyManager.HasEnoughEnergy(DepensesEnergy.spectreTerrestre.maintien))
        {
            campTarget.energyManager.SendTo(energyProfile, DepensesEnergy.spectreTerrestre.maintien, false);
            if (campTarget == Camps.xana)
            {
                // The timer is stopped, set to speed 0 and started again so its count begins fresh
                // for this use.
                TAgissements.Stop();
                TAgissements.setSpeed(0);
                TAgissements.Start();
                etat = 1;
            }
            else
            {
                etat = 2;
            }
        }
        else
        {
            Debug.Log("pas assez d'énergie pour creer spectre");
        }
    }

    //RAZ (UTILE POUR POOLING)

    public virtual void Raz()
    {
        TAgissements.Stop();
        // Energy sent in Init and in Renforcer goes back through the same profile.
        energyProfile.RendreEnergie(true, true);
        puissance = 0;
        etat = 0;
        supercalculateurLink = null;
        camp_origine = Camps.neutre;
        typeAttaque = TowerTypeAttack.nothing;
        recyclable = true;
        isSpectre = false;
        nom = "noName";
        Debug.Log("RazAttaqueTour");
    }

    private void UpdateTimer()
    {
        // Each tick, active instances re-target xanaTerrestre on themselves and run it, even when
        // continuous damage is off.
        if (!recyclable && !IFSCL.VarG.modePause)
        {
            ActionsF.xanaTerrestre.SetAttack(this);
            ActionsF.xanaTerrestre.Execution(false);
            if (continousEarthDamages && TAgissements.incrementReach())
            {
                if (Camps.GetByName(tourLink.activation) == Camps.xana && supercalculateurLink.seuilDegats < 100)
                {
                    if (etat == 1)
                    {
                        // Example: level 3 and deltaTime 0.02 give (0.1 + 0.02) / 3 = 0.04 per
                        // increment; with etat 2 the divisor 40 gives (0.075 + 0.02) / 3 ≈ 0.032.
                        supercalculateurLink.seuilDegats += (DifficultyManager.level / 30f + Time.deltaTime) / 3f;
                    }
                    else if (etat == 2)
                    {
                        supercalculateurLink.seuilDegats += (DifficultyManager.level / 40f + Time.deltaTime) / 3f;
                    }
                }

                // Reaching 100 resets this attack, which becomes recyclable and stops updating,
                // and then starts the last-chance sequence.
                if (supercalculateurLink.seuilDegats >= 100)
                {
                    Raz();
                    ActionsF.xanaTerrestre.LaunchLastChance();
                }
            }
        }
    }

    public static void UpdateTimers()
    {
        // Raz only changes flags, so calling it from inside this loop leaves liste unchanged
        // during the enumeration.
        foreach (AttaqueTour attaque in liste)
        {
            attaque.UpdateTimer();
        }
    }

    public static void Initialisation()
    {
        etatNames.Clear();
        // Three names fill indices 0 to 2, matching the etat values used by GetEtatNom.
        etatNames.AddMany(MSG.GetWord("etat1Spectre"), MSG.GetWord("etat2Spectre"), MSG.GetWord("etat3Spectre"));
    }
    //FIN METODE "static" :






    public string GetNom()
    {
        return nom;
    }

    public string GetEtatNom()
    {
        // This throws if Initialisation has not run, because the list is then empty.
        return etatNames[etat];
    }

    public virtual void Renforcer(Camps campORIGINE = null)
    {
        Debug.Log("<color=orange>tentative Renforcement de la tour</color>");
        Camps campTarget = Camps.GetByName(tourLink.activation);

        if (campORIGINE != null)
        {
            camp_origine = campORIGINE;
        }

        // Reinforcement needs an active attack, one that got its energy in Init; each success
        // charges the maintenance cost again.
        if (etat != 0)
        {
            if (puissance < 2)
            {
                if (campTarget.energyManager.HasEnoughEnergy(DepensesEnergy.spectreTerrestre.maintien))
                {
                    campTarget.energyManager.SendTo(energyProfile, DepensesEnergy.spectreTerrestre.maintien, false);
                    puissance++;
                }
                else
                {
                    Debug.Log("pas assez d'énergie pour renforcer l'activation de la tour");
                }
            }
            else
            {
                Debug.Log("limite de renforcemenent de l'activation de la tour atteinte");
            }
        }
    }
    /// <summary>
    /// These static entry points each delegate to Initialisation, except CheckAttaques, which runs
    /// UpdateTimers.
    /// </summary>
    public static void ReinitTours() { Initialisation(); }
    public static void Redefine() { Initialisation(); }
    public static void Initialiser() { Initialisation(); }
    public static void ResetAttaques() { Initialisation(); }
    public static void PlaySound() { Initialisation(); }
    public static void __BB_OBFUSCATOR_16() { Initialisation(); }
    public static void CheckAttaques() { UpdateTimers(); }
}
