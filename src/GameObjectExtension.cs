/*
 * Sets a GameObject's layer, then the layer of every descendant, through depth-first recursion
 * over child transforms.
 */
using UnityEngine;
public static class GameObjectExtension
{
    public static void SetLayerRecursively(this GameObject obj, int layer)
    {
        obj.layer = layer;
        foreach (Transform child in obj.transform)
        {
            SetLayerRecursively(child.gameObject, layer);
        }
    }
}
