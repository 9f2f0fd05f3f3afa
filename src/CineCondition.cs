/*
 * Keeps a global table of story flags stored as assets, each a true/false flag keyed by a
 * CineConditionType. Before the first scene loads, every asset in the DatabaseCC resources folder
 * is loaded into the static liste and cleared. After that, a condition is read or set either on
 * its asset directly or through static lookups that scan liste for its type, so those lookups
 * depend on the load having run.
 */
using UnityEngine;





[CreateAssetMenu(fileName = "Cine Condition", menuName = "Evdevo/Cine Condition")]
[System.Serializable]
public class CineCondition : ScriptableObject
{
    /// <summary>
    /// Filled once before the first scene. The static lookups search it in load order, so if two
    /// assets share a type, only the first is ever read or set.
    /// </summary>
    public static CineCondition[] liste;
    public bool completed;
    public CineConditionType conditionType;

    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    private static void ListALL()
    {
        if (Application.isEditor) Debug.Log("OnBeforeSceneLoadRuntimeMethod - CineConditions");
        liste = Resources.LoadAll<CineCondition>("DatabaseCC/");
        for (int i = 0; i < liste.Length; i++)
        {
            CineCondition c = liste[i];
            // Assets keep changed field values between editor play sessions, so clearing them here
            // makes every run start with all conditions unmet.
            c.completed = false;
        }
    }

    /// <summary>
    /// Sets every loaded condition back to unmet without reloading the assets from resources.
    /// </summary>
    public static void Raz_FromRestart()
    {
        for (int i = 0; i < liste.Length; i++)
        {
            CineCondition c = liste[i];
            c.completed = false;
        }
    }

    public bool CanPass()
    {
        return completed;
    }

    public static bool CanPass(CineConditionType _conditionType)
    {
        for (int i = 0; i < liste.Length; i++)
        {
            CineCondition c = liste[i];
            if (c.conditionType == _conditionType)
            {
                return c.completed;
            }

        }
        // A type with no matching asset reads as not completed, so any gate that waits on it stays
        // closed.
        Debug.LogError("condition " + _conditionType + " not found");
        return false;
    }

    // ======================================= set

    public static void SetCondition(CineConditionType _conditionType, bool _a)
    {
        for (int i = 0; i < liste.Length; i++)
        {
            CineCondition c = liste[i];
            if (c.conditionType == _conditionType)
            {
                c.SetComplete(_a);
                Debug.Log("condition " + c.name + " set to " + _a);
                return;
            }
        }

        Debug.LogError("condition " + _conditionType + " not found ");
    }


    public void SetComplete(bool _a)
    {
        completed = _a;
        Debug.Log("condition " + name + " set to " + _a);
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void ChangeTo(bool _a) { SetComplete(_a); }
    public void SetResult(bool _a) { SetComplete(_a); }
    public void SetState(bool _a) { SetComplete(_a); }
    public void SetTo(bool _a) { SetComplete(_a); }
    public void SetValue(bool _a) { SetComplete(_a); }
    public void setActive(bool _a) { SetComplete(_a); }
    public void SetCondition(bool _a) { SetComplete(_a); }
    public bool isTrue { get { return completed; } set { SetComplete(value); } }
}
