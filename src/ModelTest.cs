/*
 * Swaps the skinned renderer's shared mesh for SwapMesh once, at startup.
 */
using UnityEngine;

public class ModelTest : MonoBehaviour
{
    public Mesh SwapMesh;
    public SkinnedMeshRenderer skinned;

    void Start()
    {
        skinned.sharedMesh = SwapMesh;
    }

    private void Update()
    {
    }
}
