/*
 * Keeps the state of the running mission in static fields that any caller shares: the ID, the step
 * and condition counters, the wait flag and the result flag. A mission starts with Definir, which
 * stores the ID, and InitMission, which resets the counters through DeleteAll. initEtape then sets
 * the condition counter to zero. It declares the game won when the step counter equals
 * etapesTotal, and otherwise starts the first condition or a transition. ConditionSuivante moves
 * to the next condition, and EtapeSuivante only increments the step, so initEtape must be called
 * afterwards for the new step to act.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class MissionGestion
{
    /// <summary>
    /// Set by ConditionISWaitClic and cleared by ConditionSuivante and razSuiteButton.
    /// </summary>
    public static bool wait = false;
    public static int ID;
    public static bool resultat = false; //true = victoire
    public static List<int> tableauEtapes;

    //Gestion des conditions
    public static int conditionActuelle = 0;
    /// <summary>
    /// DeleteAll restores these defaults of 99, and initEtape tests the step with equality, so with
    /// the defaults the win fires only when etapeActuelle reaches exactly 99.
    /// </summary>
    public static int conditionsTotal = 99;
    public static int etapeActuelle = 0;
    public static int etapesTotal = 99;

    //Options spé
    public static bool volMemoireAelita_toGameOver = false;

    //Boite de dialogue
    public static string nom;

    //object d'action event
    public static clipMENUMISSIONS graph;

    //référence référent
    public static GameObject stageControl;

    //Rest missions
    public static void DeleteAll()
    {
        // A new list replaces the old one. DeleteAll leaves ID, nom, graph, stageControl and
        // volMemoireAelita_toGameOver untouched.
        tableauEtapes = new List<int>();

        wait = false;
        resultat = false; //true = victoire
        conditionActuelle = 0;
        conditionsTotal = 99;
        etapeActuelle = 0;
        etapesTotal = 99;
    } 

    //Initialisation des combats spéciaux
    public static void additionalinit()
    {
        LyokoGuerrier.codeTerreObligatoire = false;
        ActionsF.reboot.dispo = false;
        ActionsF.connexionLyoko.autoConnexion = true;
        Camps.xana.manipVirtActives = false;
        Camps.xana.manipVehicleVirtActives = false;

        // DeleteAll never resets this flag, so once additionalinit sets it, it stays true through
        // later missions until some other code clears it.
        volMemoireAelita_toGameOver = true;

        // Only IDs of 10 or lower turn this off; higher IDs leave it as it was.
        if (ID <= 10) IFSCL.GameScene.diffVirtAvailable = false;
    }

    public static void Definir(int id)
    {
        // InitMission does not reset ID, so Definir can be called before or after it.
        ID = id;
    }

    //Nouvelle mission
    public static void InitMission()
    {
        DeleteAll();
    }

    //Initialisation des étapes
    public static void initEtape()
    {
        //General
        Debug.Log(">mission>étape initialisée : "+etapeActuelle+"/"+etapesTotal);

        conditionActuelle = 0;

        // Example: etapesTotal is 3; after three EtapeSuivante calls etapeActuelle is 3 and the
        // win branch runs, while a counter already past 3 would not match.
        if (etapeActuelle!=etapesTotal) {
            CalculTotalConditions();
            // The condition counter was just set to 0, so this goes to initTransition only when
            // conditionsTotal is 0 or below.
            if (conditionActuelle < conditionsTotal) {
                InitCondition();
            }
            else
            {
                initTransition();
            }
        }
        else
        {
            // The format string with two two-digit placeholders is passed as it is; initEtape does
            // no formatting.
            IFSCL.GameScene.GameWin("{0:00}:{1:00}");
            return;
        }
    }

    private static void CalculTotalConditions()
    {
    }

    public static void InitCondition() { //super méga macro
        // The check is repeated here because ConditionSuivante calls in straight after
        // incrementing, without passing through initEtape.
        if (conditionActuelle < conditionsTotal) {
            Debug.Log(">mission>addCondition");
        }
        else
        {
            initTransition();
        }

    }

    public static void AddCondition(string nomCondition, string conditionTexte, string conditionInfo, int temps, List<string> suite)
    {
        
        ActionsF.journalVideoJeremie.AffCondition(nomCondition , conditionTexte , conditionInfo );
    }

    public static void ConditionISWaitClic()
    {
        if (!wait) wait = true;
    }

    public static void ConditionISWaitClic_BarreDroit()
    {
    }

    private static void suiteWAIT()
    {
        // Clears wait before moving on.
        razSuiteButton();
        ConditionSuivante();
    }

    private static void razSuiteButton()
    {
        wait = false;
    }

    public static void ConditionSuivante()
    {
        wait = false;
        // Example: with conditionsTotal 2, going from 0 to 1 logs a new condition, and going from
        // 1 to 2 goes to initTransition.
        conditionActuelle++;
        InitCondition();
    }

    //type de conditions
    private static void conditionVerif()
    {
        
    }

    //Synchro des étapes
    public static void EtapeSuivante()
    {
        // The total is not checked here; the next initEtape call compares the step with
        // etapesTotal.
        etapeActuelle++;
    }

    private static void illuminer (GameObject mc) { 
        
    }

    public static void chargeMenu (string msg) {
        
    }

    public static void goMission () {
    }

    private static void timerFinish() {
        


    }

    public static void tempsEcouler(string msg) {
        

    }

    public static void deleteMenu() {
    }
    //type de transition entre les conditions
    public static void initTransition() {
        Debug.Log(">mission>transition");
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void StartProcedureFinish(string msg) { chargeMenu(msg); }
}
