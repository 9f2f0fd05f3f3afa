/*
 * Names a waypoint after its tour's sector and territory, moves its halo origin for sectors 0 and
 * 9, and draws a line from that origin to a target point.
 */
using UnityEngine;

public class WaypointTour : MonoBehaviour
{
    public LineRenderer lineRenderer;
    public GameObject haloOrigin;
    public Tour linkTour;

    public void UpdateLineDestination(Vector3 pos2)
    {
        // Point 0 uses the halo origin's local position; the renderer is enabled only after both
        // points are set.
        lineRenderer.SetPosition(0, haloOrigin.transform.localPosition);
        lineRenderer.SetPosition(1, pos2);
        lineRenderer.enabled = true;
    }

    public void Setup(Transform _transform, Tour t)
    {
        linkTour = t;
        base.name = string.Concat(new string[]
        {
            "wayPoint_",
            t.ID_de_secteur.ToString(),
            "_",
            t.GetTerritoire().GetTranslatedName()
        });
        base.transform.localScale = Vector3.one;
        // Reads the parent's layer, so the object must already have a parent before Setup runs.
        base.gameObject.layer = base.transform.parent.gameObject.layer;
        // Only sectors 0 and 9 push the halo origin back along z from _transform; for example,
        // sector 9 with _transform at (2,0,0) gives (2,0,-30).
        switch (t.ID_de_secteur)
        {
            case 0: /* Sector 0 Tour */
                haloOrigin.transform.position = new Vector3(0f, 0f, -6f) + _transform.position;
                break;
            case 9: /* Sector 9 Tour */
                haloOrigin.transform.position = new Vector3(0f, 0f, -30f) + _transform.position;
                break;
        }
    }
}
