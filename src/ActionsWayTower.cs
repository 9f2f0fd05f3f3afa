/*
 * Drives a way-tower window that shows four information blocks, each set up for one region value
 * from IFSCL.VarG: montagne, desert, banquise and foret. The open entry points check etat: when it
 * is 0 they call Ouvrir, and otherwise they show a coloured message through MSG. Once the window
 * opens, the OnOpenCall and OnOpenStarted callbacks pass setup and open steps to blocks 0 to 3 of
 * graph.infoBlocks. Tower-status and sector notifications refresh those blocks only while
 * IsOpen(false) holds. The RefreshVariant methods index blocks as high as 8 and need graph to be
 * set by an initialisation method beforehand.
 */
using UnityEngine;
using UnityEngine.Audio;

/*          ActionsWayTower
            
    Name
        ActionsWayTower

    Syntax
        content --> override pour recuperer le prefab de la fenetre.

------------------------------------------------------------------------------*/

public class ActionsWayTower : ActionsF
{
    //mettre le prefab correspondant le gameobject correspondant
    public FWayTowerPrefab graph;    // le gameDojbect prefab de la fenetre

    /// <summary>
    /// The window prefab is looked up as an FWayTowerPrefab. If the object has no such component,
    /// graph becomes null and every later infoBlocks access throws.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FWayTowerPrefab>();
    }

    /// <summary>
    /// The constructor stores nothing of its own and forwards every argument to ActionsF, with the
    /// same defaults as the other window controllers.
    /// </summary>
    public ActionsWayTower(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed",
        bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {
    }

    public override void OpenCall(bool withErrorMessage = true)
    {
        // The window opens only when etat is 0. Any other value leaves the window as it is and
        // shows a red message instead.
        if (etat == 0)
        {
            Ouvrir(false);
        }
        else
        {
            MSG.Display("", MSGcolor.red);
        }
    }

    public override void Execution(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(false);
        }
        else
        {
            // Execution reports an already-open window through AffDejaOuvert in blue, while
            // OpenCall uses Display in red for the same case.
            MSG.AffDejaOuvert("", MSGcolor.blue);
        }
    }

    public override void OpenF(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(false);
        }
        else
        {
            MSG.AffDejaOuvert("GameScene.gVirtData.overv ==> ", MSGcolor.blue);
        }
    }

    public override void OpenCallVerbose(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            // This is the only open path that passes true to Ouvrir; every other open entry point
            // in this class passes false.
            Ouvrir(true);
        }
        else
        {
            MSG.Display("_SrcBlend", MSGcolor.blue);
        }
    }

    public override void OpenCallErr(bool withErrorMessage = true)
    {
        if (etat == 0)
        {
            Ouvrir(false);
        }
        else
        {
            MSG.Display("_SrcBlend", MSGcolor.red);
        }
    }

    /* CALL BACK
     * on efface rien
     * on prepare l'affichage du contenu
     */

    public override void OnOpenCall()
    {
        // Each block is set up with its region before any block gets OpenCall, so blocks 0 to 3
        // are configured by the time they open. infoBlocks must hold at least four entries.
        graph.infoBlocks[0].SetupWayTower(IFSCL.VarG.montagne);
        graph.infoBlocks[1].SetupWayTower(IFSCL.VarG.desert);
        graph.infoBlocks[2].SetupWayTower(IFSCL.VarG.banquise);
        graph.infoBlocks[3].SetupWayTower(IFSCL.VarG.foret);

        graph.infoBlocks[0].OpenCall();
        graph.infoBlocks[1].OpenCall();
        graph.infoBlocks[2].OpenCall();
        graph.infoBlocks[3].OpenCall();
    }

    public override void OnOpenStarted()
    {
        // This hands the open-started stage to the same four blocks, in the same 0 to 3 order as
        // OnOpenCall.
        graph.infoBlocks[0].OpenStarted();
        graph.infoBlocks[1].OpenStarted();
        graph.infoBlocks[2].OpenStarted();
        graph.infoBlocks[3].OpenStarted();
    }

    /* CONTENT
     * on ne fait rien dans le contenu
     */

    public override void OnCloseStarted()
    {
    }

    public override void InitialisationVariant15(FContentPrefab fenetreGameObject)
    {
        base.InitialisationVariant0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FWayTowerPrefab>();
    }

    public override void InitialisationVariant0(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FWayTowerPrefab>();
    }

    public void OnTowerStatusChanged()
    {
        // IsOpen(false) guards the forwarding, so status changes that arrive while the window is
        // closed do not reach the blocks.
        if (IsOpen(false))
        {
            graph.infoBlocks[0].OnTowerStatusChanged();
            graph.infoBlocks[1].OnTowerStatusChanged();
            graph.infoBlocks[2].OnTowerStatusChanged();
            graph.infoBlocks[3].OnTowerStatusChanged();
        }
    }

    public override void InitialisationVariant19(FContentPrefab fenetreGameObject)
    {
        base.InitialisationVariant17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FWayTowerPrefab>();
    }

    public void OnSectorCreated()
    {
        // Sector creation is treated as a status change: it goes through the same IsOpen-guarded
        // path and has no logic of its own.
        OnTowerStatusChanged();
    }

    public void NotifyTowerStatusChanged()
    {
        OnTowerStatusChanged();
    }

    public void RefreshOpenBlocksA()
    {
        // This method touches blocks 0, 1, 5 and 4, so infoBlocks needs at least six entries when
        // the window is open.
        if (IsOpen(false))
        {
            graph.infoBlocks[0].UpdateVariant40();
            graph.infoBlocks[1].UpdateVariant12();
            graph.infoBlocks[5].UpdateVariant62();
            graph.infoBlocks[4].UpdateVariant13();
        }
    }

    public void RefreshOpenBlocksB()
    {
        if (IsOpen(false))
        {
            // Block 0 gets two updates in a fixed order, then block 1 and block 8 each get one.
            // With index 8 used, nine entries are needed.
            graph.infoBlocks[0].UpdateVariant141();
            graph.infoBlocks[0].UpdateVariant13();
            graph.infoBlocks[1].UpdateVariant71();
            graph.infoBlocks[8].UpdateVariant74();
        }
    }

    public void RefreshBlocksA()
    {
        // This is a plain pass-through, so the IsOpen check inside RefreshOpenBlocksA still
        // applies.
        RefreshOpenBlocksA();
    }

    public void RefreshBlocksB()
    {
        RefreshOpenBlocksB();
    }

    public override void RefreshVariant20()
    {
        // Unlike the RefreshOpenBlocks methods, this override has no IsOpen check. It dereferences
        // graph and blocks up to index 7 whether or not the window is open.
        graph.infoBlocks[1].SetupVariant139(IFSCL.VarG.montagne);
        graph.infoBlocks[0].SetupVariant102(IFSCL.VarG.desert);
        graph.infoBlocks[7].SetupVariant9(IFSCL.VarG.banquise);
        graph.infoBlocks[4].SetupVariant100(IFSCL.VarG.foret);
        graph.infoBlocks[0].UpdateVariant107();
        graph.infoBlocks[1].UpdateVariant130();
        graph.infoBlocks[1].UpdateVariant78();
        graph.infoBlocks[3].UpdateVariant1();
    }

    public override void RefreshVariant5()
    {
        graph.infoBlocks[1].UpdateVariant61();
        graph.infoBlocks[1].UpdateVariant127();
        graph.infoBlocks[5].UpdateVariant133();
        graph.infoBlocks[8].UpdateVariant48();
    }

    /// <summary>
    /// This override does nothing, so calling it leaves all blocks unchanged.
    /// </summary>
    public override void RefreshVariant3()
    {
    }

    public override void RefreshVariant18()
    {
        graph.infoBlocks[0].UpdateVariant89();
        graph.infoBlocks[0].UpdateVariant94();
        graph.infoBlocks[3].UpdateVariant24();
        graph.infoBlocks[5].UpdateVariant48();
    }

    public override void RefreshVariant1()
    {
        graph.infoBlocks[1].UpdateVariant89();
        graph.infoBlocks[1].UpdateVariant48();
        graph.infoBlocks[8].UpdateVariant61();
        graph.infoBlocks[5].UpdateVariant127();
    }

    public override void RefreshVariant12()
    {
        graph.infoBlocks[1].SetupVariant27(IFSCL.VarG.montagne);
        graph.infoBlocks[1].SetupVariant112(IFSCL.VarG.desert);
        graph.infoBlocks[1].SetupVariant75(IFSCL.VarG.banquise);
        graph.infoBlocks[1].SetupVariant86(IFSCL.VarG.foret);
        graph.infoBlocks[0].UpdateVariant107();
        graph.infoBlocks[0].UpdateVariant1();
        graph.infoBlocks[2].UpdateVariant107();
        graph.infoBlocks[1].UpdateVariant82();
    }

    public override void RefreshVariant7()
    {
        graph.infoBlocks[1].SetupVariant121(IFSCL.VarG.montagne);
        graph.infoBlocks[1].SetupVariant102(IFSCL.VarG.desert);
        graph.infoBlocks[7].SetupVariant55(IFSCL.VarG.banquise);
        graph.infoBlocks[8].SetupVariant121(IFSCL.VarG.foret);
        graph.infoBlocks[1].UpdateVariant107();
        graph.infoBlocks[0].UpdateVariant67();
        graph.infoBlocks[5].UpdateVariant67();
        // The setup and update calls run first, and block 7 gets OpenCall last, after it has been
        // set up for banquise.
        graph.infoBlocks[7].OpenCall();
    }

    public override void RefreshVariant9()
    {
        graph.infoBlocks[0].UpdateVariant25();
        graph.infoBlocks[1].UpdateVariant133();
        graph.infoBlocks[5].UpdateVariant24();
        graph.infoBlocks[4].UpdateVariant69();
    }

    public override void RefreshVariant10()
    {
        graph.infoBlocks[0].SetupVariant55(IFSCL.VarG.montagne);
        graph.infoBlocks[1].SetupVariant138(IFSCL.VarG.desert);
        graph.infoBlocks[5].SetupVariant75(IFSCL.VarG.banquise);
        graph.infoBlocks[0].SetupVariant109(IFSCL.VarG.foret);
        // Block 0 receives two setups here (montagne, then foret) followed by three updates, all
        // in written order.
        graph.infoBlocks[0].UpdateVariant135();
        graph.infoBlocks[0].UpdateVariant67();
        graph.infoBlocks[0].UpdateVariant63();
        graph.infoBlocks[4].UpdateVariant104();
    }

    public override void RefreshVariant21()
    {
    }

    public override void RefreshVariant6()
    {
        // Block 0 first gets the same SetupWayTower call as in OnOpenCall and then a second setup
        // with desert, so the later call runs on top of the first one.
        graph.infoBlocks[0].SetupWayTower(IFSCL.VarG.montagne);
        graph.infoBlocks[0].SetupVariant85(IFSCL.VarG.desert);
        graph.infoBlocks[2].SetupVariant16(IFSCL.VarG.banquise);
        graph.infoBlocks[8].SetupVariant109(IFSCL.VarG.foret);
        graph.infoBlocks[0].UpdateVariant43();
        graph.infoBlocks[1].UpdateVariant107();
        graph.infoBlocks[2].UpdateVariant78();
        graph.infoBlocks[6].UpdateVariant104();
    }
}
