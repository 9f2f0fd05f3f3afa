/*
 * Moves an object with the mouse. Pressing starts dragging and notifies Fenetre, each frame the
 * object follows the mouse ray at a stored distance, and releasing stops it.
 */
using UnityEngine;

public class DragUI : MonoBehaviour
{
    private bool dragging = false;
    private float distance;
    private CursorLockMode wantedMode;


    void OnMouseDown()
    {
        // The distance is measured on x and y only, then used as the length along the ray.
        distance = Vector2.Distance(transform.position, Camera.main.transform.position);
        dragging = true;
        SetCursorState();
        GetComponent<Fenetre>().startDragging();
    }

    void OnMouseUp()
    {
        dragging = false;
        SetCursorState();
        GetComponent<Fenetre>().stopDragging();
    }

    private void SetCursorState()
    {
        // Hides the cursor only when wantedMode is Locked.
        Cursor.visible = (CursorLockMode.Locked != wantedMode);
    }

    void Update()
    {
        if (dragging)
        {
            Ray rayon = Camera.main.ScreenPointToRay(Input.mousePosition);
            Vector2 rayPoint = rayon.GetPoint(distance);
            transform.position = rayPoint;
        }
    }

    void OnMouseEnter()
    {

    }

    void OnMouseExit()
    {
        wantedMode = CursorLockMode.None;
        SetCursorState();
    }
}
