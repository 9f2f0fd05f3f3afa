/*
 * Steps through the animators one every 0.8 seconds, playing the gauge clip on each in turn and
 * alternating forward and reverse passes. Nothing advances while paused. Raz snaps all of them to
 * the end of the reverse clip.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TableauTransJauges : MonoBehaviour
{
    public List<Animator> tableauListe = new List<Animator>();
    void Start()
    {

    }

    private void Update()
    {

    }

    public IEnumerator AnimationTableaux()
    {
        int cpt = 0;
        int total = tableauListe.Count;
        bool reverse = false;
        // Never ends on its own, because cpt is reset to 0 upon reaching total.
        while (cpt <= total)
        {
            if (!IFSCL.VarG.modePause)
            {
                // With three animators, this plays 0, 1, 2 forward, then 0, 1, 2 reverse, and so
                // on.
                if (cpt == total)
                {
                    reverse = !reverse;
                    cpt = 0;
                }
                if (reverse)
                {
                    tableauListe[cpt].Play("trans_tableauJaugeAnimReverse", -1, 0);
                }
                else
                {
                    tableauListe[cpt].Play("trans_tableauJaugeAnim", -1, 0);
                }
                cpt++;
            }
            // Also waits while paused, so the pause flag is rechecked every 0.8 seconds.
            yield return new WaitForSeconds(0.8f);
        }
    }

    public void Raz()
    {
        foreach (Animator tab in tableauListe)
        {
            // Normalized time 1 shows the reverse clip's last frame at once.
            tab.Play("trans_tableauJaugeAnimReverse", -1, 1);
        }
    }
}
