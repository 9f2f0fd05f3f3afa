/*
 * Coroutine that attaches the map to the guide and resets its position, then hides the guide. If
 * the fall timer is running it hides at once; otherwise the marker and map flicker with random
 * transparency before hiding. Either way it then turns gravity off and calls SetupVol(true).
 */
using System.Collections;
using UnityEngine;


public partial class LyokoGuide : LyokoElement
{
    public IEnumerator WalkToCenterOfTower(bool directMaze)
    {
        Mcarte.transform.SetParent(transform);
        Mcarte.RevertToOriginalPos(0.2f);
        // Colors are copied once so that only alpha changes across the flicker and RGB stays as it
        // was.
        Color colormpoint_spriteRenderer = Mpoint_spriteRenderer.color;
        Color colorCarte_bgColorTransition = Mcarte.GetBgColor();
        Color colorCarte_lineColorTransition = Mcarte.GetLineColor();
        if (!inTour)
        {
            Mcarte.RevertToOriginalPos(0.1f);
        }
        if (T_chute.IsRunning())
        {
            gameObject.transform.localPosition = new Vector3(0f, 0f, 0f);
            gameObject.SetActive(false);
        }
        else
        {
            // There are 13 steps: 0–11 use a random alpha in 0.1–0.8, and step 12 sets alpha 0. At
            // 0.09 s each, that is about 1.17 s.
            for (int i = 0; i <= 12; i++)
            {
                float alpha;
                if (i == 12)
                {
                    alpha = 0f;
                }
                else
                {
                    alpha = Random.Range(0.1f, 0.8f);
                }
                colormpoint_spriteRenderer.a = alpha;
                colorCarte_bgColorTransition.a = alpha;
                colorCarte_lineColorTransition.a = alpha;
                Mpoint_spriteRenderer.color = colormpoint_spriteRenderer;
                Mcarte.SetBgColor(colorCarte_bgColorTransition);
                Mcarte.SetLineColor(colorCarte_lineColorTransition);
                yield return new WaitForSeconds(0.09f);
            }
            gameObject.transform.localPosition = new Vector3(0f, 0f, 0f);
            gameObject.SetActive(false);
        }
        rvoController.SetGravity(false);
        SetupVol(true);
        yield break;
    }
}
