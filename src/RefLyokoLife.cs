/*
 * Holds the per-character reference data for Lyoko entities, such as stats, speed tier, meshes,
 * attack names and combo partners, as ScriptableObject assets kept in one static list. Initialiser
 * loads every asset under the Resources folder "DatabaseRef" and rebuilds each entry's attack
 * names, descriptions, devirtualisation counter and combos. Traduire then fills the display names.
 * Because both work on refListe, Traduire must run after Initialiser, or it loops over an empty
 * list. Lookups by name go through Get, and the many one-line aliases at the end simply forward to
 * these few methods.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

[CreateAssetMenu(fileName = "refLyokoLVL", menuName = "Scriptables/RefLyokoLife", order = 3)]
public class RefLyokoLife : ScriptableObject
{

    //ScriptableObjects > DatabaseRef > RefLyokoLVL
    public string nom;
    public string nomTraduit;

    /// <summary>
    /// Shared by every instance and replaced wholesale by each Initialiser call, so references
    /// taken from an older list are not updated.
    /// </summary>
    public static List<RefLyokoLife> refListe = new List<RefLyokoLife>();

    /// <summary>
    /// Range only limits the Inspector slider; nothing in this class clamps defense or attack at
    /// runtime.
    /// </summary>
    [Range(0, 6)]
    public float defense;
    [Range(0, 6)]
    public float attack;


    public bool monsterCounter = false;
    /// <summary>
    /// Reset to 0 by Initialiser for each entry it does not skip, and raised by one per call to
    /// IncreaseTotalDevirt_InBattle.
    /// </summary>
    public int totalDevirt;
    public bool canFly;

    public LyokoLifeSpeed speed = LyokoLifeSpeed.normal;


    public Mesh model_S3_merged;
    public Mesh model_S4_merged;
    public GameObject UhdRef;

    public List<string> attaquesListe = new List<string>();
    public List<string> attaquesListeDESCR = new List<string>();

    public List<Combo> comboListe = new List<Combo>();
    /// <summary>
    /// Attack names and descriptions are read from MSG once here and stored as plain strings, so
    /// they keep the language that was active at load time until this runs again.
    /// </summary>
    public static void Initialiser()
    {
        //Récupérer tous les référenciels (derrière les cartes)
        refListe = UnityEngine.Resources.LoadAll<RefLyokoLife>("DatabaseRef").ToList();

        Debug.Log("loaded LG REF LIFES : " + refListe.Count);

        for (int i = 0; i < refListe.Count; i++)
        {
            // Entries named "jeremie", and any name containing "clone", keep whatever lists and
            // counter the asset already had. Contains throws if nom is null, so every loaded asset
            // needs a name.
            if (refListe[i].nom == "jeremie")
                continue;

            if (refListe[i].nom.Contains("clone"))
                continue;

            // Clearing first makes repeated calls rebuild the lists instead of appending
            // duplicates.
            refListe[i].attaquesListe.Clear();
            refListe[i].attaquesListeDESCR.Clear();

            refListe[i].totalDevirt = 0;


           

            // Names not on this exclusion list, and not containing "skid", get three attacks in a
            // fixed order: normal, the same name with " X" for the powerful one, then massive.
            // Index i of attaquesListe pairs with index i of attaquesListeDESCR.
            if (refListe[i].nom != "overbike" &&
                refListe[i].nom != "overwing" &&
                refListe[i].nom != "overboard" &&
                refListe[i].nom != "clone_polymorphe" &&
                refListe[i].nom != "clone" &&
                refListe[i].nom != "kongre" &&
                refListe[i].nom != "test" &&
                refListe[i].nom != "rekin" &&
                refListe[i].nom != "kalamar" &&
                refListe[i].nom != "manta_franz" &&
                refListe[i].nom != "rampant_franz" &&
                refListe[i].nom != "gardien" &&
                !refListe[i].nom.Contains("skid") &&
                refListe[i].nom != "meduse")
            {
                refListe[i].attaquesListe.AddMany(MSG.GetBattleWord("att_normale_" + refListe[i].nom),
                MSG.GetBattleWord("att_normale_" + refListe[i].nom) + " X",
                MSG.GetBattleWord("att_massive_" + refListe[i].nom));

                refListe[i].attaquesListeDESCR.AddMany(MSG.GetBattleWord("att_normale_description"),
                MSG.GetBattleWord("att_puissante_description"),
                MSG.GetBattleWord("att_massive_description"));

            }

          



            // Lyoko warriors extend the same parallel lists with special, ultimate combo and
            // sacrifice, so a warrior that also passed the exclusion list ends up with six
            // attacks.
            if (LyokoGuerrier.IsLyokoGuerrier(refListe[i].nom))
            {
                refListe[i].attaquesListe.Add(MSG.GetBattleWord("att_speciale_" + refListe[i].nom));
                refListe[i].attaquesListeDESCR.Add(MSG.GetBattleWord("att_speciale_" + refListe[i].nom + "_description"));

                refListe[i].attaquesListe.Add(MSG.GetBattleWord("comboUltime"));
                // The combo description includes the current action-point cost from the difficulty
                // settings, fixed at the moment this runs.
                refListe[i].attaquesListeDESCR.Add(MSG.GetBattleWord("comboUltimeDESCR") + " " + DifficultyManager.GetDifficultyAtk().GetAPcost_atkCombo() + " " + MSG.GetWord("actionPoint"));

                refListe[i].attaquesListe.Add(MSG.GetBattleWord("sacrifice"));
                refListe[i].attaquesListeDESCR.Add(MSG.GetBattleWord("sacrificeDESCR"));

    

                refListe[i].comboListe.Clear();


                Combo c1 = new Combo();
                Combo c2 = new Combo();
                Combo c3 = new Combo();
                Combo c4 = new Combo();
                Combo cUlt = new Combo();


              

                // The list order comes from the variables, not from the order of the Init calls.
                // For yumi, c2 is set with "ulrich" and c3 with "odd", so her comboListe reads
                // aelita, ulrich, odd, william. A warrior with no matching case still gets four
                // Combo objects on which Init was never called.
                switch (refListe[i].nom)
                {
                    case "aelita":
                        

                        c1.Init(refListe[i].nom, "odd", "kankrelat");
                        c2.Init(refListe[i].nom, "ulrich", "manta");
                        c3.Init(refListe[i].nom, "yumi", "frolion");
                        c4.Init(refListe[i].nom, "william", "clone_polymorphe");
                        cUlt.Init(refListe[i].nom, "franz", "megatank");
                        break;
                    case "odd":
                        c1.Init(refListe[i].nom, "aelita", "kankrelat");
                        c2.Init(refListe[i].nom, "ulrich", "krabe");
                        c3.Init(refListe[i].nom, "yumi", "block");
                        c4.Init(refListe[i].nom, "william", "rampant");
                        cUlt.Init(refListe[i].nom, "franz", "megatank");
                        break;
                    case "ulrich":
                        c1.Init(refListe[i].nom, "aelita", "manta");
                        c2.Init(refListe[i].nom, "odd", "krabe");
                        c3.Init(refListe[i].nom, "yumi", "lgXana");
                        c4.Init(refListe[i].nom, "william", "tarentule");
                        cUlt.Init(refListe[i].nom, "franz", "megatank");
                        break;
                    case "yumi":
                        c1.Init(refListe[i].nom, "aelita", "frolion");
                        c3.Init(refListe[i].nom, "odd", "block");
                        c2.Init(refListe[i].nom, "ulrich", "lgXana");
                        c4.Init(refListe[i].nom, "william", "megatank");
                        cUlt.Init(refListe[i].nom, "franz", "manta");
                        break;
                    case "william":
                        c4.Init(refListe[i].nom, "aelita", "clone_polymorphe");
                        c1.Init(refListe[i].nom, "odd", "rampant");
                        c2.Init(refListe[i].nom, "ulrich", "tarentule");
                        c3.Init(refListe[i].nom, "yumi", "megatank");
                        cUlt.Init(refListe[i].nom, "franz", "manta");
                        break;
                    default:
                        break;
                }

                refListe[i].comboListe.AddMany(c1, c2, c3, c4);
            }




        }
    }

    public static void Traduire()
    {



        // Overwrites nomTraduit on every entry, including those Initialiser skipped.
        foreach (RefLyokoLife iRef in RefLyokoLife.refListe)
        {
            iRef.nomTraduit = MSG.GetName(iRef.nom);
        }
    }


   


    public float GetCurrentSpeedValue()
    {
        return GetSpeedValue(speed);
    }
    public void IncreaseTotalDevirt_InBattle()
    {
        totalDevirt += 1;
    }
   

    /// <summary>
    /// Maps the enum tier to a number, from 2 for uberslow to 99 for uberfast. Any value outside
    /// the listed cases falls through to 15, the same as normal.
    /// </summary>
    public static float GetSpeedValue(LyokoLifeSpeed speed)
    {
        switch (speed)
        {
            case LyokoLifeSpeed.uberslow:
                return 2;
            case LyokoLifeSpeed.veryslow:
                return 5;
            case LyokoLifeSpeed.slow:
                return 10;
            case LyokoLifeSpeed.normal:
                return 15;
            case LyokoLifeSpeed.fast:
                return 20;
            case LyokoLifeSpeed.veryfast:
                return 35;
            case LyokoLifeSpeed.uberfast:
                return 99;
            default:
                break;
        }
        return 15;
    }

    /// <summary>
    /// Linear search by exact, case-sensitive nom that returns the first match. On a miss it logs
    /// an error and returns null, so callers must check for null.
    /// </summary>
    public static RefLyokoLife Get(string NOM)
    {
      

        foreach (RefLyokoLife iRef in RefLyokoLife.refListe)
        {
            if (iRef.nom == NOM)
                return iRef;
        }

        Debug.LogErrorFormat("ERREUR - référence {0} non trouvée", NOM);

        return null;
    }



    /// <summary>
    /// Matches only on the combo's nom2 field and returns null without logging when nothing
    /// matches, including before Initialiser has filled comboListe.
    /// </summary>
    public Combo GetComboByName(string NAME2)
    {

        foreach (Combo iCombo in comboListe)
        {
            if (iCombo.nom2 == NAME2)
                return iCombo;
        }

        return null;
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static RefLyokoLife __BB_OBFUSCATOR_35(string NOM) { return Get(NOM); }
    /// <summary>
    /// Each of these aliases reruns the whole load and rebuild, with the same reset of totalDevirt
    /// and the attack lists.
    /// </summary>
    public static void Awake() { Initialiser(); }
    public static void Initialisation() { Initialiser(); }
    public static void InitialiserReferences() { Initialiser(); }
    public static void Ini() { Initialiser(); }
    /// <summary>
    /// These aliases only refresh translated names and do not reload the assets.
    /// </summary>
    public static void AddMonster() { Traduire(); }
    public static void ChargerReferences() { Traduire(); }
    public static void Refresh() { Traduire(); }
    public static void InitialiserColliders() { Traduire(); }
    public static void __BB_OBFUSCATOR_10() { Traduire(); }
    public static float GetSpeedByLevel(LyokoLifeSpeed speed) { return GetSpeedValue(speed); }
    public static float GetSpeedByRank(LyokoLifeSpeed speed) { return GetSpeedValue(speed); }
    public static RefLyokoLife GetVehiculeRef(string NOM) { return Get(NOM); }
    public static RefLyokoLife GetHumanRef(string NOM) { return Get(NOM); }
    public static RefLyokoLife GetCreatureRef(string NOM) { return Get(NOM); }
    public float GetBaseSpeed() { return GetCurrentSpeedValue(); }
    public float GetBoostedSpeed() { return GetCurrentSpeedValue(); }
}
