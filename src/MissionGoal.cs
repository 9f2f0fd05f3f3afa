/*
 * Loads every MissionGoal asset under Resources/DatabaseMO after the first scene loads, and keeps
 * one of them as the static current goal, which defaults to the asset whose sheetName is
 * "survive". SetNewGoal finds a goal by sheetName, while SetToCurrentGame and RemoveFromGame
 * change the current goal and refresh the objective panel when a RealWorldCanvas exists. The
 * goal's display text comes from a sheetName-keyed lookup.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "Mission Goal", menuName = "Evdevo/Mission Goal")]
[System.Serializable]
public class MissionGoal : ScriptableObject
{
    public string sheetName = "";

    static public MissionGoal currentGoal;

    /// <summary>
    /// Unity does not serialize static fields, so only ListALL fills this; SetNewGoal or
    /// SetDefaultGoal called before then would throw on the null array.
    /// </summary>
    [SerializeField] static public MissionGoal[] liste;

    public bool IsSettedInCurrentGame()
    {
        return currentGoal == this;
    }

    public static string GetCurrentGoalTxt()
    {
        if (currentGoal != null)
        {
            return currentGoal.GetTranslatedName();
        }

        return "currentGoalUnset";
    }

    public static void SetNewGoal(string sheetName)
    {
        // The first asset with a matching sheetName wins, so later duplicates are never chosen.
        foreach (MissionGoal mG in liste)
        {
            if (mG.sheetName == sheetName)
            {
                mG.SetToCurrentGame();

                return;
            }
        }
        Debug.LogError("objective/goal "+sheetName+" cannot be found");
    }


    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.AfterSceneLoad)]
    static void ListALL()
    {
        if (Application.isEditor) Debug.Log("OnAfterSceneLoadRuntimeMethod - Mission Goals");

        liste = Resources.LoadAll<MissionGoal>("DatabaseMO/");


        SetDefaultGoal();
    }

    public void SetToCurrentGame()
    {
        // Setting the same goal twice is refused, so the panel is not refreshed needlessly.
        if (IsSettedInCurrentGame())
        {
            Debug.LogWarning(this.name + " cannot be set. Already set for currentGame");
            return;
        }
        currentGoal = this;

        if (RealWorldCanvas.instance)
            RealWorldCanvas.instance.realObjectivePanel.OnObjectivesUpdated(false);
    }

    public void RemoveFromGame()
    {
        if (!IsSettedInCurrentGame())
        {
            Debug.LogWarning(this.name + " cannot be removed. Not set in currentGame");
            return;
        }
        // The current goal falls back to "survive"; if no such asset exists, currentGoal stays
        // pointing at this goal.
        SetDefaultGoal();
        if (RealWorldCanvas.instance)
            RealWorldCanvas.instance.realObjectivePanel.OnObjectivesUpdated(false);
    }

    public static void Raz_FromRestart( )
    {
        SetDefaultGoal();
    }

    public static void SetDefaultGoal()
    {
        // With no "survive" asset, currentGoal keeps its previous value, which is null at startup.
        foreach (MissionGoal g in liste)
        {
            if (g.sheetName == "survive")
            {
                currentGoal = g;
                break;
            }
        }
    }

    public string GetTranslatedName()
    {
        if (sheetName == "")
        {
            return "- missingGoalSheetName -";
        }

        // For example, sheetName "survive" is looked up under the key "G_survive".
        string textToReturn = MSG.GetObjectivesAndGoals("G_" + sheetName);

        return textToReturn;

    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void ApplyGoal() { SetToCurrentGame(); }
    public void ChangeTo() { SetToCurrentGame(); }
    public void Init() { SetToCurrentGame(); }
    public void SaveGoalAndSetObjective() { SetToCurrentGame(); }
    public void SetActive() { SetToCurrentGame(); }
    public void SetAsCurrentGoal() { SetToCurrentGame(); }
    public void SetGoal() { SetToCurrentGame(); }
    public void SetGoalAndRemove() { SetToCurrentGame(); }
}
