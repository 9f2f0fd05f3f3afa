/*
 * Defines a fixed set of call voices, each with a grade, display names and a translated block
 * reason, and records which voices are counter-voices of each other. Each constructed instance
 * adds itself to the shared static list, so the static instances fill that list in declaration
 * order. completeInitialisation turns the stored name strings into object links and adds links
 * based on grade. It must run before isAcontreVoix gives meaningful answers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using System.Xml.Serialization;

public class VoixAppel
{

    #region Initialisation
    /// <summary>
    /// Keep this declared above the static voice instances. Static initializers run in textual
    /// order, so a later declaration would still be null when their constructors add themselves to
    /// it.
    /// </summary>
    public static List<VoixAppel> liste = new List<VoixAppel>();
    public string nom = "";
    public string nomTraduit = "";
    public string nomSecondaire = "";
    public string contreVoixWaitToAdd = "";
    public string raisonBlocage = "";
    public string contreVoixWaitToAdd2 = "";
    public uint grade;
    public uint id;
    public bool uniqueCostume;
    public List<VoixAppel> contreVoix = new List<VoixAppel>();
    public VoixAppel(uint GRADE = 0, bool UC = false, string NOM = "", string contreVoixNew = "",string contreVoixNew2 = "", string raisonBlocageNew = "", string NOM_secondaire="")
    {
        nom = NOM;
        nomTraduit = MSG.GetName(nom);
        nomSecondaire = NOM_secondaire;
        uniqueCostume = UC;
        grade = GRADE;
        contreVoixWaitToAdd = contreVoixNew;
        contreVoixWaitToAdd2 = contreVoixNew2;
        // The reason key is prefixed, so "potdecolle" looks up the word "phoneBlock_potdecolle".
        raisonBlocage = MSG.GetWord("phoneBlock_" + raisonBlocageNew);
        if (!liste.Contains(this))
        {
            liste.Add(this);
        }
    }
    #region MONMOULE
    /// <summary>
    /// Rebuilds every voice's links from scratch. Each voice clears its own list and resolves its
    /// one or two stored names. The grade-3 voice also adds itself to every grade-2 list and is
    /// linked both ways with every grade-0 voice. Because delmas is the last entry, those additions
    /// come after the other lists have been cleared; an earlier grade-3 entry would have them
    /// wiped. Example: stern resolves "delmas", then delmas adds itself again, so stern lists
    /// delmas twice.
    /// </summary>
    public static void completeInitialisation()
    {
        foreach (VoixAppel gr in VoixAppel.liste)
        {
            gr.contreVoix.Clear();
            if (gr.contreVoixWaitToAdd != "")
                gr.contreVoix.Add(VoixAppel.getByName(gr.contreVoixWaitToAdd));
            if (gr.contreVoixWaitToAdd2 != "")
                gr.contreVoix.Add(VoixAppel.getByName(gr.contreVoixWaitToAdd2));
            if (gr.grade == 3)
            {
                foreach (VoixAppel mask in VoixAppel.liste)
                {
                    if (mask.grade == 2)
                        mask.contreVoix.Add(gr);
                }
                foreach (VoixAppel gs in VoixAppel.liste)
                {
                    if (gs.grade == 0)
                    {
                        gs.contreVoix.Add(gr);
                        gr.contreVoix.Add(gs);
                    }
                }
            }
            // This fixed link goes one way only; ishiyama gets no link back to hiroki here.
            if (gr == hiroki)
                gr.contreVoix.Add(ishiyama);
        }


    }
    public bool isAcontreVoix(VoixAppel parametre)
    {
        // Linear scan that stops at the first match, so duplicate entries do not change the
        // answer.
        bool resultat = false;
        foreach (VoixAppel coup in contreVoix)
        {
            if (coup == parametre)
            {
                resultat = true;
                break;
            }


        }
        if (!resultat)
            Debug.Log(nom + " n'a pas pour contrevoix " + parametre.nom);
        return resultat;
    }
    /// <summary>
    /// Any of the three names matches, so "sissi" and "sissidelmas" find the same voice; the first
    /// match in list order wins.
    /// </summary>
    private static VoixAppel getByName(string name)
    {
        foreach (VoixAppel v in VoixAppel.liste)
        { if (v.nom == name || v.nomTraduit == name || v.nomSecondaire == name) { return v; } }
        return null;
    }
    #endregion    
    #endregion
    public static VoixAppel stern = new VoixAppel(0, true, "stern", "delmas", "", "partVacances", "schtern");
    public static VoixAppel dellarobbia = new VoixAppel(0, true, "dellarobbia", "delmas", "", "partVacances", "dellarrobbia");
    public static VoixAppel dunbar = new VoixAppel(0, true, "dunbar", "delmas", "", "partVacances", "dinbar");
    public static VoixAppel ishiyama = new VoixAppel(0, false, "ishiyama", "delmas", "", "corveesmaison", "ishiama");
    public static VoixAppel johnny = new VoixAppel(1, true, "johnny", "hiroki", "", "potdecolle", "johny");
    public static VoixAppel hiroki = new VoixAppel(1, false, "hiroki", "johnny","milly", "chantage", "iroki");
    public static VoixAppel milly = new VoixAppel(1, false, "milly", "tamiya","", "potdecolle", "mily");
    public static VoixAppel tamiya = new VoixAppel(1, false, "tamiya", "milly", "", "potdecolle", "tamia");
    public static VoixAppel nicolas = new VoixAppel(1, false, "nicolas", "sissidelmas","herve", "potdecolle", "nico");
    public static VoixAppel herve = new VoixAppel(1, false, "herve", "sissidelmas", "nicolas", "potdecolle", "herb");
    public static VoixAppel jimmorales = new VoixAppel(2, false, "jimmorales", "hertz", "delmas", "heuredecolle", "jim");
    public static VoixAppel hertz = new VoixAppel(2, false, "hertz", "jimmorales", "delmas", "sortiescolaire", "suzanne");
    public static VoixAppel sissidelmas = new VoixAppel(1, false, "sissidelmas", "delmas", "", "potdecolle", "sissi");
    /// <summary>
    /// As the last entry it is processed last in completeInitialisation, and it is the only grade-3
    /// voice that triggers the grade-based links.
    /// </summary>
    public static VoixAppel delmas = new VoixAppel(3, false, "delmas", "sissidelmas", "", "convocation", "jeanpierredelmas");
    #region ContreVoix//compatibilité
    public static void RazALL()
    {
    }

    // Other names the callers use for completeInitialisation (obfuscated or variant names); each hands on to it.
    public static void Initialiser() { completeInitialisation(); }
    public static void ResetAppels() { completeInitialisation(); }
    public static void StartFile() { completeInitialisation(); }
    public static void __BB_OBFUSCATOR_106() { completeInitialisation(); }
    #endregion
}
