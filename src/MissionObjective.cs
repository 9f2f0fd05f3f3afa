/*
 * Keeps a static set of objective assets, loaded from Resources before the first scene, and a
 * static list of the objectives active in the current game. AddToGame, Complete, UnComplete and
 * RemoveFromGame first check membership in that list and their flag, and log a warning instead of
 * acting when the change cannot apply. Each successful change refreshes the objective panel, but
 * only if a canvas instance exists. Completing an objective adds its follow-up objectives to the
 * game and runs its cine events. The loader and the restart reset both clear every completed flag,
 * and the reset also empties the active list.
 */
using System.Collections.Generic;
using UnityEngine;
using System.Linq;

[System.Serializable]
[CreateAssetMenu(fileName = "Mission Objective", menuName = "Evdevo/Mission Objective")]
public class MissionObjective : ScriptableObject
{
   public string sheetName = "";
   public string note = "";
   /// <summary>
   /// Filled by ListALL before the first scene loads.
   /// </summary>
   [SerializeField] public static MissionObjective[] liste;

   public bool completed = false;

   public MissionObjective[] OnFullfill_NewObjectives;
   public CineEvent[] OnFullfill_CineEvents;

   public static List<MissionObjective> currentGameListe = new List<MissionObjective>();


   #region public functions

   /// <summary>
   /// The panel is refreshed before the follow-ups are added, and each follow-up's AddToGame
   /// refreshes it again.
   /// </summary>
   public void Complete()
   {
       if (!IsAddedToCurrentGame())
       {
           Debug.LogWarning(name + " cannot be completed. Not in currentGame");
           return;
       }

       if (completed)
       {
           Debug.LogWarning(name + " cannot be completed. Already completed");
           return;
       }

       completed = true;

       if (RealWorldCanvas.instance)
           RealWorldCanvas.instance.realObjectivePanel.OnObjectivesUpdated(true);


       // A follow-up already in the current game is skipped with a warning by AddToGame.
       foreach (var newMO in OnFullfill_NewObjectives)
       {
           newMO.AddToGame();
       }


       foreach (var cine in OnFullfill_CineEvents)
       {
           cine.Execute();
       }


   }

   public void UnComplete()
   {
       if (!IsAddedToCurrentGame())
       {
           Debug.LogWarning(name + " cannot be uncompleted. Not in currentGame");
           return;
       }

       if (!completed)
       {
           Debug.LogWarning(name + " cannot be uncompleted. Already uncompleted");
           return;
       }

       completed = false;

        if (RealWorldCanvas.instance)
           RealWorldCanvas.instance.realObjectivePanel.OnObjectivesUpdated(true);
   }

   public void AddToGame()
   {
       if (IsAddedToCurrentGame())
       {
           Debug.LogWarning(name + " cannot be added. Already in currentGame");
           return;
       }

       Debug.Log("AddMission Objective "+name);
       currentGameListe.Add(this);

        if (RealWorldCanvas.instance)
           RealWorldCanvas.instance.realObjectivePanel.OnObjectivesUpdated(true);

    }

   public void RemoveFromGame()
   {
       if (!IsAddedToCurrentGame())
       {
           Debug.LogWarning(name + " cannot be removed. Not in currentGame");
           return;
       }

       currentGameListe.Remove(this);

       if (RealWorldCanvas.instance)
           RealWorldCanvas.instance.realObjectivePanel.OnObjectivesUpdated(true);


    }

   /// <summary>
   /// Linear scan of currentGameListe, so the cost grows with the number of active objectives.
   /// </summary>
   public bool IsAddedToCurrentGame()
   {
       return currentGameListe.Contains(this);
   }

    #endregion


    #region Tools

    /// <summary>
    /// Stops at the first match in liste order, so if two assets share a sheetName, only the first
    /// is added.
    /// </summary>
    public static void AddNewMission(string sheetName)
   {
       foreach (MissionObjective mo in liste)
       {
           if (mo.sheetName == sheetName)
           {
               mo.AddToGame();
               return;
           }
       }
       Debug.LogError("objective/goal " + sheetName + " cannot be found");
   }

   public static void AddNewMission(MissionObjective mo)
   {
       mo.AddToGame();

   }


   public string GetTranslatedName()
   {
       // An empty sheet name gives placeholder text and skips the lookup.
       if (sheetName == "")
           return "- missingSheetName -";

       return MSG.GetObjectivesAndGoals(sheetName);
   }

   /// <summary>
   /// Returns the first active, uncompleted objective in liste order, not the most recently added
   /// one, or null when there is none.
   /// </summary>
   public static MissionObjective GetLatestUncompletedObjective()
   {
       foreach (MissionObjective mo in liste)
       {
           if ( mo.IsAddedToCurrentGame() && !mo.completed)
               return mo;
       }

       return null;


    }

   /// <summary>
   /// Unlike ListALL, this also empties currentGameListe, so every objective must be added again
   /// after a restart.
   /// </summary>
   public static void Raz_FromRestart()
   {
       foreach (MissionObjective m in liste)
           m.completed = false;

       currentGameListe.Clear();
   }


    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    static void ListALL()
   {
        if (Application.isEditor)
            Debug.Log("OnBeforeSceneLoadRuntimeMethod - MissionObjectives");

        // Every completed flag is reset so that a value stored on an asset does not carry into the
        // new run.
        liste = Resources.LoadAll<MissionObjective>("DatabaseMO/");

       foreach (MissionObjective m in liste)
           m.completed = false;
   }

    #endregion

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void Activate() { AddToGame(); }
    public void Add() { AddToGame(); }
    public void Appear() { AddToGame(); }
    public void Init() { AddToGame(); }
}
