/*
 * Update is empty, so the component does nothing each frame.
 */
using UnityEngine;

public class SurroundingObjectsDeleter : MonoBehaviour
{
    private void Update()
    {

    }
}
