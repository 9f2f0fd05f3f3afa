using UnityEngine;
using System.Collections.Generic;
using IFSCL;
using Pathfinding;
using UnityEngine.AI;

public class ReplikaGuide : MonoBehaviour
{
    public Pathfinding.AIPath AI;
    public Pathfinding.RVO.EnhancedRvoController rvoController;
    public GameObject meshObject;
    public bool waitAscenseur;
    public RoSousGroupes sousGroupe;
    public bool inBetween;
    public LyokoGuerrier lg;

    /// <summary>
    /// Only empties the shared registry; the guide objects themselves stay in the scene.
    /// </summary>
    public static void RazALL_repGuides()
    {
        liste.Clear();
    }

    public int distancePercentageFromObjective = 100;
    public string nom = "recyclable";

    private void Start()
    {
        // Each guide adds itself to the static list on its first active frame, and nothing but
        // RazALL_repGuides removes entries.
        liste.Add(this);
    }

    private void Update()
    {
        if (GameScene.initEnd == true && VarG.modePause == false)
        {
            var debug = lg;
        }
    }

    public static List<ReplikaGuide> liste = new List<ReplikaGuide>();

    public static ReplikaGuide CreateNew(string NOM, LyokoGuerrier lguerrier)
    {
        ReplikaGuide rg;
        rg = (Instantiate(Resources.Load("Autres/ReplikaGuidePrefab")) as GameObject).GetComponent<ReplikaGuide>();
        rg.lg = lguerrier;
        rg.nom = NOM;
        rg.name = "ReplikaGuide " + rg.nom;
        // The guide is kept inactive while it is parented and moved, so it only becomes active
        // once it already sits at the scanners objective.
        rg.gameObject.SetActive(false);
        rg.transform.SetParent(RealWorldStage.instance.gameObject.transform);
        // This also resets the passed warrior's last reached objective to the scanners, so
        // lguerrier must not be null.
        rg.lg.objectifLastReached = RealObjectif.getByName("obj_scanners");
        rg.gameObject.transform.position = rg.lg.objectifLastReached.transform.position;
        rg.sousGroupe = RoSousGroupes.scanners;
        rg.gameObject.SetActive(true);
        // If a warrior with this name exists, its costume name picks the mesh; otherwise the raw
        // name is used as the mesh key.
        if (LyokoGuerrier.GetByName(rg.nom) != null)
        {
            rg.meshObject.GetComponent<MeshFilter>().mesh = RealWorldStage.GetMesh(LyokoGuerrier.GetByName(rg.nom).GetCostumeName());
        }
        else
        {
            rg.meshObject.GetComponent<MeshFilter>().mesh = RealWorldStage.GetMesh(rg.nom);
        }
        return rg;
    }
}
