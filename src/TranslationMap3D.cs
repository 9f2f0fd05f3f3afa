/*
 * The last instance to run Awake is kept statically and starts hidden; the static Display and Hide
 * calls toggle its object.
 */
using UnityEngine;

public class TranslationMap3D : MonoBehaviour
{
    public Animator animator;
    public static TranslationMap3D Instance;

    private void Awake() { Instance = this; Hide(); }
    /// <summary>
    /// Needs Awake to have run first, since Instance is unset until then.
    /// </summary>
    public static void Display() { Instance.gameObject.SetActive(true); }
    public static void Hide() { Instance.gameObject.SetActive(false); }

    public static void SetOnContinent(Continent _continent)
    {
    }
}
