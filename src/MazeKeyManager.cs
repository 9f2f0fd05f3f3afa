using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class MazeKeyManager : VirtualBuild
{
    /// <summary>
    /// Objets de fond
    /// </summary>
    public List<GameObject> tilesFX = new List<GameObject>();
    public MainTimer T_countdown;
    
    public bool affMessage1Unique;
    public bool affMessage2Unique;
    public List<MazeSpecialTile> mazeSpecialTiles;
    
    public MazeStatus statusM;
    
    public GameObject keyTile;
    public static UnityEngine.Object prefabBlipkey;
    public static UnityEngine.Object prefabBlipenemy;
    
    public void Init(TerritoireCarthage t)
    {
        mazeSpecialTiles = t.mazeSpecialTiles;
        // The prefabs are static and shared by every instance. Only the key prefab is checked
        // because both are always loaded together.
        if (prefabBlipkey == null)
        {
            prefabBlipkey = Resources.Load("FX/FX_BlipCarthageKey_Prefab");
            prefabBlipenemy = Resources.Load("FX/FX_BlipCarthageEnemy_Prefab");
        }
        if (T_countdown == null)
        {
            T_countdown = new MainTimer(0f);
        }
        // Init always leaves the countdown stopped. Only OpenMaze_Start restarts it.
        T_countdown.Stop();

        SetNom("maze");
        GenerateBuildInfo("maze", VirtualBuildWindow.structureAssembler, 1, 0, true);
    }
    
    public void UpdateTimer()
    {
        if (T_countdown.incrementReach())
        {
            ActionsF.carthageCountdown.graph.GetCountdownObj().decrement();
            // The maze fails only once every component of the countdown vector has reached zero.
            if (ActionsF.carthageCountdown.graph.GetCountdownObj().timer == Vector4.zero)
            {
                Debug.Log("COUNTDOWN REACHED 0");
                T_countdown.Stop();
                ActionsF.carthageCountdown.graph.GetCountdownObj().EndAll(false, true);
                CloseMaze(false);
            }
        }
    }
    
    public bool CallIfSpecialTileClose(Vector3 lgPos)
    {
        foreach (MazeSpecialTile mst in mazeSpecialTiles)
        {
            // Only active tiles whose monster has not yet been called can trigger, so each tile
            // fires at most once until Reset. The first match within 4 units wins.
            if (mst.isActiveAndEnabled && mst.isMonsterCalled == false && Vector3.Distance(lgPos, mst.gameObject.transform.position) < 4f)
            {
                mst.CallAction();
                return true;
            }
        }
        return false;
    }
    
    public bool CallIfSpecialTile(Vector3 tilePos, Vector3 tileLocalPos)
    {
        foreach (MazeSpecialTile mst in mazeSpecialTiles)
        {
            if (mst.isActiveAndEnabled && mst.isMonsterCalled == false && Vector3.Distance(tilePos, mst.gameObject.transform.position) < 4f)
            {
                mst.CallAction();
                return true;
            }
        }
        return false;
    }
    
    public MazeSpecialTile GetSpecialTile_IfClose(Vector3 guidePosition)
    {
        foreach (MazeSpecialTile mst in mazeSpecialTiles)
        {
            // This uses a wider 5-unit radius and ignores the active and called state, so it can
            // return a tile that CallIfSpecialTileClose would skip.
            if (Vector3.Distance(guidePosition, mst.gameObject.transform.position) < 5f)
            {
                return mst;
            }
        }
        return null;
    }
    
    public void ClearMaze()
    {
        MazeGenerator.Instance.InterruptClosing_IfStarted();

        // Clear items left
        tilesFX.Clear();
        foreach (MazeSpecialTile mst in mazeSpecialTiles)
        {
            foreach (Transform subtiles in mst.gameObject.transform)
            {
                // Destroy is deferred to the end of the frame, so the child loop is not disturbed
                // by removing markers while it iterates.
                UnityEngine.Object.Destroy(subtiles.gameObject);
            }
            mst.Reset();
        }
    }
    
    public void CloseMaze_End()
    {
        Debug.Log("CloseMaze_End");
        statusM = MazeStatus.closed;
        ActionsF.carthageSensors.UpdateTextColor_FromMaze();

        if (ActionsF.carthageCountdown.IsOpen(false))
        {
            ActionsF.carthageCountdown.Fermer(false);
        }
    }

    public void OpenMaze_End()
    {
        statusM = MazeStatus.opened;
        MazeGenerator.Instance.ResetColliders();
        ActionsF.carthageSensors.UpdateTextColor_FromMaze();
    }
    
    public GameObject GetKeyTile()
    {
        return keyTile;
    }
    
    public void OpenMaze_Start()
    {
        // Opening is allowed only from closed. Calls made while opening, opened or closing are
        // ignored.
        if (statusM != MazeStatus.closed)
        {
            return;
        }
        
        if (ActionsF.carthageSensors.IsOpen(false) == false)
        {
            ActionsF.carthageSensors.Execution(true);
        }
        ActionsF.carthageCountdown.graph.ResetCountdown();

        statusM = MazeStatus.opening;
        ActionsF.carthageSensors.UpdateTextColor_FromMaze();

        IFSCL.VarG.meduseFonction.usedOncePerMaze = false;
        // Markers from any earlier maze are destroyed before new ones are placed, so each special
        // tile holds exactly one marker.
        ClearMaze();


        // The upper bound of the int overload is exclusive, so with 4 special tiles the key lands
        // on index 0, 1 or 2. With a single tile, Range(0, 0) returns 0.
        int rndMst = UnityEngine.Random.Range(0, mazeSpecialTiles.Count - 1);
        for (int thisMstIndex = 0; thisMstIndex < mazeSpecialTiles.Count; thisMstIndex++)
        {
            GameObject blip;
            if (thisMstIndex == rndMst)
            {
                blip = Instantiate(prefabBlipkey, mazeSpecialTiles[thisMstIndex].gameObject.transform) as GameObject;
                blip.SetActive(true);
                mazeSpecialTiles[thisMstIndex].Init(this, true);
                blip.GetComponent<Animator>().enabled = true;
                blip.GetComponent<Animator>().Play("fx_BlipCarthageKey", -1, 0f);
                // OnEndBattleForKey reads this tile's position, so the maze must have been opened
                // first.
                keyTile = mazeSpecialTiles[thisMstIndex].gameObject;
            }
            else
            {
                blip = Instantiate(prefabBlipenemy, mazeSpecialTiles[thisMstIndex].gameObject.transform) as GameObject;
                blip.SetActive(true);
                mazeSpecialTiles[thisMstIndex].gameObject.SetActive(true);
                mazeSpecialTiles[thisMstIndex].Init(this, false);
                blip.GetComponent<Animator>().enabled = true;
                blip.GetComponent<Animator>().Play("fx_BlipCarthageEnemy", -1, 0f);
            }
            
            blip.transform.localPosition = Vector3.zero;
            blip.transform.localRotation = Quaternion.Euler(0, 0, 0);

            tilesFX.Add(blip);
        }

        // The countdown starts only after every marker is placed. UpdateTimer drives it from here
        // on.
        T_countdown.Start();
        ActionsF.carthageSensors.OnMazeOpenEvent();
        
        ActionsF.carthageCountdown.Execution(true);
        OpenMaze_End();
    }
    
    public void raz()
    {
        // This closes directly, then resets the countdown display so the next opening starts from
        // a full count.
        CloseMaze(true);
        T_countdown.Stop();
        ActionsF.carthageCountdown.graph.ResetCountdown();
        MazeGenerator.Instance.InterruptClosing_IfStarted();
    }
    
    private void CloseMaze(bool direct = false)
    {
        // This guard makes closing happen at most once. A timer expiry and a reset arriving
        // together will not start two closes.
        if (statusM == MazeStatus.closed || statusM == MazeStatus.closing)
        {
            return;
        }

        statusM = MazeStatus.closing;
        ActionsF.carthageSensors.UpdateTextColor_FromMaze();
        // Markers are cleared before the generator starts its close, so no tile can still trigger
        // while walls move.
        ClearMaze();

        Debug.Log("debutFermetureLabyrinthe");
        MSG.AffMultiple(MSG.GetWord("mazeClosing"), MSGcolor.blue);
        ActionsF.carthageSensors.MazeClosing_CallAnim();

        T_countdown.Stop();
        LyokoGuideUtilities.ManageLyokoGuides_OnMazeClosing();
        MazeGenerator.Instance.StartClose(direct);
    }

    public void OnEndBattleForKey()
    {
        CarthageBridge.SetKeyRoomBridge_Position(keyTile.transform.position);
        // Resolving stops the countdown before EndAll, so UpdateTimer cannot also close the maze
        // as failed.
        ClearMaze();
        T_countdown.Stop();
        ActionsF.carthageCountdown.graph.GetCountdownObj().EndAll(false, false);
        MSG.AffMultiple(MSG.GetWord("mazeResolved"), MSGcolor.blue);
        IFSCL.VarG.carthageParam.EnableMaze(false);
        ActionsF.carthageSensors.KeyActivated_CallAnim();
        LyokoGuideUtilities.ManageLyokoGuides_OnMazeResolved();
        if (ActionsF.carthageCountdown.graph.gameObject.activeSelf)
        {
            ActionsF.carthageCountdown.graph.StartCoroutine(ActionsF.carthageCountdown.graph.StartCloseDelay());
        }
    }
    
    public MazeKeyManager()
    {
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public MazeSpecialTile __BB_OBFUSCATOR_25(UnityEngine.Vector3 guidePosition) { return GetSpecialTile_IfClose(guidePosition); }
    public MazeSpecialTile __BB_OBFUSCATOR_30(UnityEngine.Vector3 guidePosition) { return GetSpecialTile_IfClose(guidePosition); }
    public MazeSpecialTile __BB_OBFUSCATOR_40(UnityEngine.Vector3 guidePosition) { return GetSpecialTile_IfClose(guidePosition); }
    public MazeSpecialTile __BB_OBFUSCATOR_51(UnityEngine.Vector3 guidePosition) { return GetSpecialTile_IfClose(guidePosition); }
    public MazeSpecialTile __BB_OBFUSCATOR_71(UnityEngine.Vector3 guidePosition) { return GetSpecialTile_IfClose(guidePosition); }
    public MazeSpecialTile __BB_OBFUSCATOR_74(UnityEngine.Vector3 guidePosition) { return GetSpecialTile_IfClose(guidePosition); }
    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public MazeSpecialTile __BB_OBFUSCATOR_41(UnityEngine.Vector3 guidePosition) { return __BB_OBFUSCATOR_25(guidePosition); }
    public MazeSpecialTile __BB_OBFUSCATOR_46(UnityEngine.Vector3 guidePosition) { return __BB_OBFUSCATOR_30(guidePosition); }
    public MazeSpecialTile __BB_OBFUSCATOR_67(UnityEngine.Vector3 guidePosition) { return __BB_OBFUSCATOR_51(guidePosition); }
}
