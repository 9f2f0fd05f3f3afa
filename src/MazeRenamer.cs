using UnityEngine;

/// <summary>
/// ExecuteInEditMode makes Start run in the editor too, so renaming happens when the scene loads or
/// the component is added, not every frame.
/// </summary>
[ExecuteInEditMode]
public class MazeRenamer : MonoBehaviour
{
    // Update is called once per frame
    void Update()
    {
        
    }

    // Start is called before the first frame update
    void Start()
    {
       
        // Cancel this operation during game mode.
        if (Application.isPlaying)
        {
            // Play mode skips renaming, so names only change in the edit-time scene.
            return;
        }

        // Prepare name reference.
        string newValue = "";

        // Find all sub transforms of the current object.
        foreach (Transform subObject in gameObject.transform)
        {
            // Assert the sub object is a mesh.
            if (subObject.GetComponent<MeshFilter>() != null && subObject.GetComponent<MeshFilter>().sharedMesh != null)
            {
                // Get the mesh name.
                newValue = subObject.GetComponent<MeshFilter>().sharedMesh.name;
                
                // Assign the object name with the mesh name.
                subObject.name = newValue;
            }   
        }
    }
}
