/*
 * Holds the scene references for a map screen: its menus, gauges, labels, symbol sprites and maze
 * buttons. Each instance adds itself to a shared static list when Unity calls Start, and RazALL
 * empties that list. addCG builds the map graphic from a scene prefab and nests it under the
 * annexe's moving object. MazeAction turns integer codes into maze moves passed to af.
 */
using IFSCL;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class FComCartePrefab : FContentPrefab {

    public CarteGraph carteanim;

    public Annexe annexe;

    public MenuCom menuPrincipal;
    public MenuCom menuSecondaire;
    public MenuCom menuSecondaireD;
    public MenuCom menuCarthage;

    public GameObject jaugeAttaqueSpeciale;

    public GameObject symbole;
    public Sprite symbAlerte;
    public Sprite symbAudio;
    public GameObject symbAudioObj;

    public GameObject comGaugesObj;

    public Text infoAttaques;

    public Text avantages;

    public RectTransform bloc;

    public Text blocTXT;
    public Text devirtMortelle;
    public Text nomactions;

    public Color32 devMortelleColorON;
    public Color32 devMortelleColorEarthCodeNeeded;
    public Color32 devMortelleColorOFF;
    

    public Animator comGauges;

    public ActionsComCarte af;

    public List<BtnMaze> mazeButtons;

    public bool inSecondaryMenu = false;

    /// <summary>
    /// Shared by all instances; entries stay until RazALL runs.
    /// </summary>
    public static List<FComCartePrefab> liste = new List<FComCartePrefab>();

    public static void RazALL() {
        liste.Clear();
    }

    public void Start() {
        // set global ref
        liste.Add(this);
    }


    public CarteGraph addCG() {
        this.carteanim = Object.Instantiate(GameScene.CGPrefab, new Vector3(0f, 0f, 0f), Quaternion.identity);

        this.annexe.setOrigins(af, base.transform);
        this.annexe.backBehindBorders();

        // SetParent keeps the world position by default, so the next line resets the local
        // position to sit at objectMove's origin.
        this.carteanim.transform.SetParent(this.annexe.objectMove.transform);
        this.carteanim.transform.localPosition = new Vector2(0, 0);

        return this.carteanim;
    }


    public void MazeAction(int mazeActionID)
    {
        // Codes 0 to 4 give forward, back, left, right and stop; other values do nothing. For
        // example, 3 sends right.
        switch((int)mazeActionID)
        {
            case 0x00:
                this.af.MazeAction(MazeMoveAction.forward);
                break;
            case 0x01:
                this.af.MazeAction(MazeMoveAction.back);
                break;
            case 0x02:
                this.af.MazeAction(MazeMoveAction.left);
                break;
            case 0x03:
                this.af.MazeAction(MazeMoveAction.right);
                break;
            case 0x04:
                this.af.MazeAction(MazeMoveAction.stop);
                break;
        }
    }
}
