/*
 * Holds a set of layer masks as an asset and, before the first scene loads, loads it from
 * Resources into a static field so other code can read the masks.
 */
using UnityEngine;

[System.Serializable]
[CreateAssetMenu(fileName = "Layer Mask Set", menuName = "Evdevo/Layer Mask Set")]
public class LayerMaskParameterList : ScriptableObject
{

    public static LayerMaskParameterList instance;


    public LayerMask interactLayerMask;
    public LayerMask cathedralCullingMask;
    public LayerMask scannersCullingMask;
    public LayerMask defaultCullingMask;
    public LayerMask everythingCullingMask;
    public LayerMask cableCullingMask;
    public LayerMask locatorSkidCullingMask;
    public LayerMask locatorLyoko3DCullingMask;



    /// <summary>
    /// Runs before the first scene loads, so instance is set before that scene's Awake calls;
    /// instance stays null if no asset exists at the path.
    /// </summary>
    [RuntimeInitializeOnLoadMethod(RuntimeInitializeLoadType.BeforeSceneLoad)]
    static void GenerateInstance()
    {
        if (Application.isEditor) Debug.Log("OnBeforeSceneLoadRuntimeMethod - LayerMaskSet");

        instance = Resources.Load<LayerMaskParameterList>("BDD/LayerMaskList");
    }
}
