/*
 * Tracks how much energy each camp has committed to one expense, such as a tower, a scanner or a
 * territory. Rates are kept per camp in a four-slot list indexed by the camp's enum value.
 * Recevoir adds to a slot, and RendreEnergie and RendreEnergieCamp hand rates back to the camps'
 * energy managers and zero them. The dominant camp is the one with the largest rate, and the minor
 * camp is the largest other positive rate. Every instance registers itself in a static list so
 * RazALL can reset them all, and tower expenses warn their tower when rates change.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// représente un besoin d'énergie pour n'importe quelle raison, et contient donc les données de consommation d'énergie entré par les camps 
/// </summary>
public class EnergieNeeder
{
    /// <summary>
    /// TOUR ,   TERRITOIRE
    /// </summary>
    public Depense typeDepense;
    /// <summary>
    /// Extra label used only by getName, for territories and other non-tower expenses.
    /// </summary>
    private string typeDepenseAddString = "";
    /// <summary>
    /// si la dépense est une tour, l'ID de la tour dans la liste statique des tours
    /// </summary>
    public int typeDepenseTOURID;
    /// <summary>
    /// classe auxquelle l'EnergieNeeder appartient, pour pouvoir supprimer les objectifs
    /// </summary>
    public ActionsF classeParente;
    /// <summary>
    /// taux de transfert en cours, 0 = pas de transfert
    /// </summary>
    public List<int> listeTAUX = new List<int>();
    /// <summary>
    /// liste statique pour raz des needers
    /// </summary>
    public static List<EnergieNeeder> liste = new List<EnergieNeeder>();

    public EnergieNeeder(Depense _needer, int parametreAdditionelint = 0, string parametreAdditionelSTRING = "")
    {
        // Four zero slots must exist before any indexed access; every other method indexes
        // listeTAUX by (int)Camp.
        listeTAUX.AddMany(0, 0, 0, 0);
        typeDepense = _needer;
        typeDepenseTOURID = parametreAdditionelint;
        typeDepenseAddString = parametreAdditionelSTRING;

        // Registering here is what lets RazALL reach this instance later.
        liste.Add(this);
    }

    public Camp GetCampMineur()
    {
        Camp CampMaxFound = Camp.NEUTRE;
        int TauxMaxFound = 0;

        for (int i = 0; i < listeTAUX.Count; i++)
        {
            // Skips the dominant camp. A tie for the lead is always resolved toward the higher
            // index, and that index is excluded.
            if (i != (int)GetCampDominant())
            {
                if (listeTAUX[i] > 0)
                {
                    // ">=" makes ties go to the later index, for example [3,7,0,3] gives index 3,
                    // not 0. With no positive non-dominant rate the result stays NEUTRE.
                    if (listeTAUX[i] >= TauxMaxFound)
                    {
                        TauxMaxFound = listeTAUX[i];
                        CampMaxFound = (Camp)i;
                    }
                }
            }
        }

        return (CampMaxFound);
    }

    public void RendreEnergie(bool pourCampMineurs = true, bool pourCampMajeur = true)
    {
        Debug.Log("rendreEnergie//////" + getName());
        // Captured once so the major-camp branch uses dominance from before any rate in this loop
        // is zeroed.
        Camp campDominantInitial = GetCampDominant();
        // Loops over Camps.liste, not listeTAUX, so the camp count must not exceed the four slots.
        for (int i = 0; i < Camps.liste.Count; i++)
        {
            int tauxEnCours = 0;

            tauxEnCours = listeTAUX[i];

            if (tauxEnCours > 0)
            {

                // With both flags set, each positive rate goes back to its camp and the minor and
                // major checks are skipped.
                if (pourCampMineurs && pourCampMajeur)
                {
                    Camps.GetByName((Camp)i).energyManager.GetBack(tauxEnCours, getName());
                    listeTAUX[i] = 0;


                    continue;
                }

                if (pourCampMineurs)
                {
                    // GetCampMineur is recomputed on each pass, so after one slot is zeroed a
                    // later index can become the minor camp and be returned too. For example,
                    // [3,7,0,2] returns index 0 and then index 3.
                    if ((int)GetCampMineur() == i)
                    {
                        if (GetCampMineur() != GetCampDominant())
                        {
                            Camps.GetByName((Camp)i).energyManager.GetBack(tauxEnCours, getName());
                            listeTAUX[i] = 0;
                        }
                    }
                }

                if (pourCampMajeur)
                {
                    if ((int)campDominantInitial == i)
                    {
                        Camps.GetByName((Camp)i).energyManager.GetBack(tauxEnCours, getName());
                        listeTAUX[i] = 0;
                    }
                }

                Debug.Log("retourGENERAL_energieNeeder" + getName() + " // xana" + listeTAUX[0] + "jeremie" + listeTAUX[1] + "neutre" + listeTAUX[3]);
            }
        }

        // Once no minor camp holds energy, the tower's takeover indicator is turned off.
        if (typeDepense == DepensesEnergy.tour)
        {
            if (listeTAUX[((int)GetCampMineur())] == 0)
            {
                Tour.GetByUnivID(typeDepenseTOURID).blipPriseDeControle = false;

            }
        }
    }

    public void RendreEnergieCamp(Camp _camp)
    {

        Debug.Log("rendreEnergie_parCamp//////" + getName());
        int tauxEnCours = 0;
        tauxEnCours = listeTAUX[(int)_camp];
        // The slot is zeroed before the tower check so GetCampMineur no longer counts this camp.
        listeTAUX[(int)_camp] = 0;

        if (tauxEnCours > 0)
        {
            if (typeDepense == DepensesEnergy.tour)
            {
                if (listeTAUX[((int)GetCampMineur())] == 0)
                {
                    Tour.GetByUnivID(typeDepenseTOURID).blipPriseDeControle = false;
                }
            }

            Camps.GetByName(_camp).energyManager.GetBack(tauxEnCours, getName());
        }
    }

    public int GetCampDominant_energie()
    {
        return (listeTAUX[((int)GetCampDominant())]);
    }

    public void raz()
    {
        listeTAUX.Clear();
        // Restores the four zero slots that the indexed accessors rely on.
        listeTAUX.AddMany(0, 0, 0, 0);
    }

    public static void RazALL()
    {
        foreach (EnergieNeeder en in liste)
        {
            en.raz();
        }
        // Emptying the static list means reset needers are no longer tracked. Only needers
        // constructed afterwards are registered again.
        liste.Clear();
    }

    public Camp GetCampDominant()
    {
        // The starting value only matters when every rate is zero, and that case is replaced by
        // NEUTRE below.
        Camp CampMaxFound = Camp.XANA;
        int TauxMaxFound = 0;

        for (int i = 0; i < listeTAUX.Count; i++)
        {
            // ">=" lets a tie go to the later index: [5,5,0,0] makes index 1 dominant.
            if (listeTAUX[i] >= TauxMaxFound)
            {
                TauxMaxFound = listeTAUX[i];
                CampMaxFound = (Camp)i;
            }
        }

        if (TauxMaxFound == 0)
        {
            CampMaxFound = Camp.NEUTRE;
        }

        return (CampMaxFound);
    }

    /// <summary>
    /// récupère le taux de TOUS les camps cumulés
    /// </summary>
    /// <returns></returns>
    public int GetEnergieTotale()
    {
        int taux = 0;

        foreach (int campTaux in listeTAUX)
        {
            taux += campTaux;
        }

        return taux;
    }

    public int GetTauxByName(Camp a)
    {

        // Converts the camp to a slot with an explicit mapping instead of a cast. A camp matching
        // none of the four branches reads slot 0.
        int returningwaitingForCompilationConfirmInt = 0;

        if (a == Camp.XANA)
        {
            returningwaitingForCompilationConfirmInt = 0;
        }
        else
        if (a == Camp.JEREMIE)
        {
            returningwaitingForCompilationConfirmInt = 1;
        }
        else
        if (a == Camp.NEUTRE)
        {
            returningwaitingForCompilationConfirmInt = 2;
        }
        else
        if (a == Camp.HOPPER)
        {
            returningwaitingForCompilationConfirmInt = 3;
        }
        return listeTAUX[returningwaitingForCompilationConfirmInt];
    }

    public string getName()
    {
        // Towers and scanners are named by their ID. This name labels each GetBack call and the
        // logs.
        if (typeDepense == DepensesEnergy.tour || typeDepense == DepensesEnergy.scanner)
        {
            return (typeDepense.nomTraduit + " " + typeDepenseTOURID);
        }
        else
        if (typeDepense == DepensesEnergy.territoireMain || typeDepense == DepensesEnergy.territoireSurface)
        {
            // Territories use the short "t. " prefix plus the extra string from the constructor.
            return ("t. " + typeDepenseAddString);
        }
        else
        {
            return "" + typeDepense.nomTraduit + " " + typeDepenseAddString;
        }
    }

    public int GetCampMineur_energie()
    {
        return (listeTAUX[((int)GetCampMineur())]);
    }

    public Camp GetCampMineur_name()
    {
        return GetCampMineur();
    }

    public Camp GetCampDominant_name()
    {
        return GetCampDominant();
    }

    public void Recevoir(int tauxRecu, Camp camp)
    {
        Debug.Log(camp + " taux actuel : " + Camps.GetByName(camp).energyManager.tauxACTUEL.ToString());

        Debug.Log("energie recue pour " + typeDepense + " / taux: " + tauxRecu + ", de la part de: " + Camps.GetByName(camp).nomTraduit);

        // Rates add up across repeated calls from the same camp.
        listeTAUX[(int)camp] += tauxRecu;

        if (typeDepense == DepensesEnergy.tour)
        {
            // Runs after the rate is added, so the tower's takeover test sees the new total.
            Tour.GetByUnivID(typeDepenseTOURID).TestPriseDeControle();
        }
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void __BB_OBFUSCATOR_2(bool pourCampMineurs = true, bool pourCampMajeur = true) { RendreEnergie(pourCampMineurs, pourCampMajeur); }
    /// <summary>
    /// Forwards to RendreEnergie with the same defaults.
    /// </summary>
    public void __BB_OBFUSCATOR_20(bool pourCampMineurs = true, bool pourCampMajeur = true) { RendreEnergie(pourCampMineurs, pourCampMajeur); }
    public void __BB_OBFUSCATOR_41(bool pourCampMineurs = true, bool pourCampMajeur = true) { RendreEnergie(pourCampMineurs, pourCampMajeur); }
    public void __BB_OBFUSCATOR_42(bool pourCampMineurs = true, bool pourCampMajeur = true) { RendreEnergie(pourCampMineurs, pourCampMajeur); }
    public void __BB_OBFUSCATOR_43(bool pourCampMineurs = true, bool pourCampMajeur = true) { RendreEnergie(pourCampMineurs, pourCampMajeur); }
    public void __BB_OBFUSCATOR_44(bool pourCampMineurs = true, bool pourCampMajeur = true) { RendreEnergie(pourCampMineurs, pourCampMajeur); }
    public void __BB_OBFUSCATOR_57(bool pourCampMineurs = true, bool pourCampMajeur = true) { RendreEnergie(pourCampMineurs, pourCampMajeur); }
    /// <summary>
    /// Another forwarding name for RendreEnergie. It keeps the same default of returning energy to
    /// both minor and major camps.
    /// </summary>
    public void CallTakingEnergy(bool pourCampMineurs = true, bool pourCampMajeur = true) { RendreEnergie(pourCampMineurs, pourCampMajeur); }
}
