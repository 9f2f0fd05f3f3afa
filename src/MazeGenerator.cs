/*
 * Gathers the renderer and collider of each child tile into shared static lists, then closes the
 * maze. Unless asked for a direct close, it shows a disc that a coroutine shrinks from 300 toward
 * 25, with the tile colliders off and a tiling tween on the shared material, and then calls the
 * maze's end handler. ResetColliders turns the tiles back on and hides the anti-fall collider.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class MazeGenerator : MonoBehaviour
{
    public static MazeGenerator Instance;

    public static List<MeshRenderer> alltilesMeshes = new List<MeshRenderer>();

    public static List<Collider> alltilesColliders = new List<Collider>();

    public static float distance = 300;


    void Awake()
    {
        Instance = this;
        // The lists are static and so outlive this object; clearing them drops entries left by an
        // earlier instance.
        alltilesMeshes.Clear();
        alltilesColliders.Clear();

        foreach (Transform c in transform)
        {
            // Index i in both lists refers to the same child tile.
            alltilesMeshes.Add(c.GetComponent<MeshRenderer>());
            alltilesColliders.Add(c.GetComponent<Collider>());
        }

        alltilesMeshes[0].sharedMaterial.DOTiling(new Vector2(1f, 1f), "Particle Texture", 0.1f);
    }




    public void StartClose(bool direct = false)
    {
        // A direct close skips the disc animation and ends the maze at once.
        if (direct) { DirectClose(); return; }

        distance = 300;

        IFSCL.VarG.carthageParam.EnableMazeDisc(distance);
        for (int i = 0; i < alltilesColliders.Count; i++) alltilesColliders[i].enabled = false;
        alltilesMeshes[0].sharedMaterial.DOTiling(new Vector2(0, 0), "_MainTex", 2);

        // 2019: PLAYER TOUCHES ANTI FALL COLLIDER
        IFSCL.VarG.carthageParam.antiFallMazeClosingCollider.SetActive(true);

        StartCoroutine(nameof(Closing));
    }


    public IEnumerator Closing()
    {
        // close
        if (RAZ.restarting || IFSCL.VarG.modePause) yield break;

        while (distance > 25)
        {
            // Each step subtracts 0.5 scaled by timeScale; at timeScale 1, going from 300 to 25
            // takes 550 steps of at least 0.02 s each, so about 11 s.
            distance = Mathf.Clamp(distance - 0.5f * Time.timeScale, 0, 300);
            IFSCL.VarG.carthageParam.UpdateMazeDiscSize(distance);
            yield return new WaitForSeconds(0.02f);
        }

        // off
        IFSCL.VarG.carthageParam.DisableMazeDisc();
        // off
        StopCoroutine(nameof(Closing));
        // end
        IFSCL.VarG.carthage.GetMaze().CloseMaze_End();
    }


    public void InterruptClosing_IfStarted()
    {
        IFSCL.VarG.carthageParam.KillMazeDisc();
        StopCoroutine(nameof(Closing));
    }

    public void DirectClose()
    {
        for (int i = 0; i < alltilesMeshes.Count; i++) alltilesColliders[i].enabled = false;
        IFSCL.VarG.carthageParam.KillMazeDisc();
        IFSCL.VarG.carthage.GetMaze().CloseMaze_End();
    }



    // collider inits

    public void ResetColliders()
    {
        // for Colliders
        for (int i = 0; i < alltilesMeshes.Count; i++)
        {
            alltilesMeshes[i].enabled = true;
            alltilesMeshes[i].gameObject.layer = 25;
            alltilesColliders[i].enabled = true;
        }
        alltilesMeshes[0].sharedMaterial.DOTiling(new Vector2(1f, 1f), "_MainTex", 0.1f);
        
        // 2019: PLAYER TOUCHES ANTI FALL COLLIDER
        if (IFSCL.VarG.carthage) IFSCL.VarG.carthageParam.antiFallMazeClosingCollider.SetActive(false);
    }

    void Start()
    {
        // Runs after Awake has filled the lists.
        ResetColliders();
    }
}
