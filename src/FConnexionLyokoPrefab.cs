/*
 * Steps the Lyoko connection animation: a coroutine completes one tile every half second until the
 * shared index passes 6, then tells the connection action that the animation finished.
 */
using System.Collections;
using IFSCL;
using UnityEngine;

public class FConnexionLyokoPrefab : FContentPrefab
{
    [HideInInspector] public GameObject grille;
    [HideInInspector] public Camera camGrille;
    public CarreauxSept carreaux;
    public Toile toile;

    public FConnexionLyokoPrefab()
    {
    }

    public void Awake()
    {
    }

    public IEnumerator coroutineTimer()
    {
        while (ActionsF.connexionLyoko.index <= 6)
        {
            // While paused, the loop still waits each half second but neither completes a tile nor
            // advances the index.
            if (!VarG.modePause)
            {
                carreaux.CompleteCarreau(ActionsF.connexionLyoko.index);
                ActionsF.connexionLyoko.IsVisible();
                ActionsF.connexionLyoko.index += 1;
            }

            yield return new WaitForSeconds(0.5f);
        }

        StopCoroutine("coroutineTimer");
        ActionsF.connexionLyoko.AnimConnexionFinished();
        yield return null;
    }
}
