/*
 * Colors a list of UI point images to show a count, and hands out their transforms by index.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class TracePoints : MonoBehaviour
{
    public List<GameObject> listePoints = new List<GameObject>();

    private void Start()
    {
        // Hidden from the first frame until other code activates it.
        base.gameObject.SetActive(value: false);
    }

    public void UpdateColors(int convertTotal)
    {
        // All points go white first, then the first convertTotal take the graph's point color: 5
        // points with 3 gives three colored, two white; zero or less leaves all white.
        foreach (GameObject listePoint in listePoints)
        {
            listePoint.GetComponent<Image>().color = Color.white;
        }
        for (int i = 0; i < convertTotal; i++)
        {
            if (i >= listePoints.Count)
            {
                break;
            }
            listePoints[i].GetComponent<Image>().color = ActionsF.satPlanif.graph.colorPoint;
        }
    }

    public Transform getPoint(int a)
    {
        // An index outside the list gives null rather than an exception.
        if (a < listePoints.Count && a >= 0)
        {
            return listePoints[a].transform;
        }
        return null;
    }
}
