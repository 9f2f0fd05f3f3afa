/*
 * Tags the pathfinding graph nodes inside this object's collider bounds using the A* Pathfinding
 * Project's GraphUpdateObject. Start caches the collider's world bounds, applies tag 1 through
 * SetState(true) and hides the mesh. OnGUI draws a button that flips open and calls SetState
 * again. The fields bounds and open are shared: every SetState variant builds its update from
 * bounds, so bounds must be assigned first. The numbered variants repeat this pattern with
 * different tag, guard, modifyTag and updatePhysics values, the Initialize variants pair bounds
 * caching with one of them, and the DrawToggleButton variants wire a button to one of them.
 */
using Pathfinding;
using System;
using UnityEngine;

/// <summary>
/// Demonstrates how graphs can be updated during runtime.
/// </summary>
public class OnlySurvol : MonoBehaviour
{

    public int survoltag = 1;
    /// <summary>
    /// When false, every SetState variant only records open and sends nothing to the pathfinding
    /// system.
    /// </summary>
    public bool updateGraphsWithGUO = true;
    /// <summary>
    /// Top edge, in GUI pixels, of every button rect drawn here, so changing it moves all buttons
    /// together.
    /// </summary>
    public float yOffset = 5F;
    /// <summary>
    /// Last state handed to a SetState variant; the toggle buttons read it to compute the next
    /// call's argument.
    /// </summary>
    bool open;
    /// <summary>
    /// World-space axis-aligned box of the collider, copied once at initialization; moving the
    /// object afterwards does not move the updated region until it is read again.
    /// </summary>
    Bounds bounds;

    /// <summary>
    /// Update graphs using a GUO.
    /// </summary>
    public void SetState(bool open)
    {
        // Stored before any check, so open changes even when graph updates are disabled or the
        // guard below returns early.
        this.open = open;
        if (updateGraphsWithGUO)
        {

            // The update region is the cached bounds, not the collider's current position.
            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            // The tag is fixed at 1 whichever way open points, so opening and closing both leave
            // tag 1 on the region.
            int tag = 1;
            //Check so that the tag is not higher than what pathfinding supports
            if (tag > 31)
            {
                // With tag 1 this branch is not reached; if it were, open would stay changed while
                // the graph stayed as it was.
                Debug.LogError("" + "tag > 31");
                return;
            }

            // setTag is only applied to nodes when modifyTag is true.
            guo.modifyTag = true;
            guo.setTag = tag;

            //It is usually a good idea to disable updatePhysics during runtime since that is slow and often not needed
            guo.updatePhysics = false;
            // Queues the update on the scene's active AstarPath instance; if no AstarPath exists,
            // active is null and this line throws.
            AstarPath.active.UpdateGraphs(guo);
        }
    }

    /// <summary>
    /// Unity calls this once before the first frame. Bounds must be cached before SetState, because
    /// the GraphUpdateObject is built from them. The renderer is hidden last, so the volume is
    /// invisible while its region stays tagged.
    /// </summary>
    public void Start()
    {
        // Requires a Collider on the same GameObject; without one GetComponent returns null and
        // reading bounds throws.
        bounds = GetComponent<Collider>().bounds;

        SetState(true);

        // Requires a MeshRenderer on the same GameObject, for the same reason.
        GetComponent<MeshRenderer>().enabled = false;
    }

    /// <summary>
    /// Same sequence as Start, but Unity does not invoke this by name, so it only runs when called
    /// explicitly.
    /// </summary>
    public void InitializeVariant1()
    {

        bounds = GetComponent<Collider>().bounds;

        // SetStateVariant3 compares 0 > -31, which holds, so it logs and returns; the net effect
        // is open = false with no graph change.
        SetStateVariant3(false);

        GetComponent<MeshRenderer>().enabled = false;
    }

    public void InitializeVariant2()
    {

        bounds = GetComponent<Collider>().bounds;

        SetStateVariant9(false);

        // Unlike Start, this leaves the mesh visible.
        GetComponent<MeshRenderer>().enabled = true;
    }

    /// <summary>
    /// Builds an update that would leave tags alone and re-run physics checks, but the guard
    /// decides first.
    /// </summary>
    public void SetStateVariant1(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {

            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 0;
            // Tag 0 against -92: 0 > -92 holds, so this method logs and returns, and the lines
            // below never run.
            if (tag > -92)
            {
                Debug.LogError("" + "_2dxFX_FlameTXT");
                return;
            }

            // With modifyTag false, setTag is ignored even if reached.
            guo.modifyTag = false;
            guo.setTag = tag;

            // updatePhysics makes the pathfinding system recheck node walkability inside the
            // bounds, which is the slower kind of update.
            guo.updatePhysics = true;
            AstarPath.active.UpdateGraphs(guo);
        }
    }

    public void InitializeVariant3()
    {

        bounds = GetComponent<Collider>().bounds;

        // SetStateVariant8 passes its guard (0 > 102 is false) and sets tag 0 on the region,
        // without a physics recheck.
        SetStateVariant8(true);

        GetComponent<MeshRenderer>().enabled = false;
    }

    public void InitializeVariant4()
    {

        bounds = GetComponent<Collider>().bounds;

        SetStateVariant4(false);

        GetComponent<MeshRenderer>().enabled = true;
    }

    public void InitializeVariant5()
    {

        bounds = GetComponent<Collider>().bounds;
        // Identical to Start: tag 1 applied, mesh hidden.
        SetState(true);

        GetComponent<MeshRenderer>().enabled = false;
    }

    public void InitializeVariant6()
    {

        bounds = GetComponent<Collider>().bounds;

        SetStateVariant1(false);

        GetComponent<MeshRenderer>().enabled = true;
    }

    public void InitializeVariant7()
    {

        bounds = GetComponent<Collider>().bounds;

        SetStateVariant3(true);

        GetComponent<MeshRenderer>().enabled = false;
    }

    public void InitializeVariant8()
    {

        bounds = GetComponent<Collider>().bounds;

        SetStateVariant9(false);

        GetComponent<MeshRenderer>().enabled = false;
    }

    public void InitializeVariant9()
    {

        bounds = GetComponent<Collider>().bounds;
        SetState(true);

        GetComponent<MeshRenderer>().enabled = false;
    }

    public void InitializeVariant10()
    {

        bounds = GetComponent<Collider>().bounds;

        // SetStateVariant6 passes its guard but sends an update with modifyTag and updatePhysics
        // both false, so neither tags nor physics are touched.
        SetStateVariant6(true);

        GetComponent<MeshRenderer>().enabled = false;
    }

    public void InitializeVariant11()
    {

        bounds = GetComponent<Collider>().bounds;

        SetStateVariant14(true);

        GetComponent<MeshRenderer>().enabled = true;
    }

    public void InitializeVariant12()
    {

        bounds = GetComponent<Collider>().bounds;

        SetStateVariant2(true);

        GetComponent<MeshRenderer>().enabled = false;
    }

    private void DrawToggleButtonVariant12()
    {
        // open == true equals open itself, so the call below passes the current state instead of
        // flipping it; with open false it passes false.
        bool newState = true;
        // Rect is (x, y, width, height) in GUI pixels, with y taken from yOffset.
        if (GUI.Button(new Rect(730, yOffset, 1902, 818), "Mouse X"))
        {
            SetStateVariant1(open == newState);
        }
    }

    public void InitializeVariant13()
    {

        bounds = GetComponent<Collider>().bounds;

        SetStateVariant15(false);

        GetComponent<MeshRenderer>().enabled = false;
    }

    /// <summary>
    /// Guard 1 &gt; -51 holds, so this logs and returns, changing only open.
    /// </summary>
    public void SetStateVariant4(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {

            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 1;
            if (tag > -51)
            {
                Debug.LogError("" + "Something is setup incorrectly with the dropdownlist component causing a Null Reference Exception");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;

            //It is usually a good idea to disable updatePhysics during runtime since that is slow and often not needed
            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }

    /// <summary>
    /// Flips open and routes it to SetStateVariant6, which passes its guard but changes neither
    /// tags nor physics.
    /// </summary>
    private void DrawToggleButtonVariant13()
    {
        if (GUI.Button(new Rect(944, yOffset, 1888, 920), "terrainSurvol"))
        {
            SetStateVariant6(!open);
        }
    }

    /// <summary>
    /// Same as SetState (tag 1, guard 1 &gt; 31 false) except that it also requests a physics
    /// recheck.
    /// </summary>
    public void SetStateVariant5(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {

            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 1;
            //Check so that the tag is not higher than what pathfinding supports
            if (tag > 31)
            {
                Debug.LogError("" + "GetTerritoireForet");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;

            // Enables the physics recheck that SetState leaves off.
            guo.updatePhysics = true;
            AstarPath.active.UpdateGraphs(guo);
        }
    }

    private void DrawToggleButtonVariant14()
    {
        bool newState = true;
        if (GUI.Button(new Rect(516, yOffset, 1366, 823), "TopRefCurve"))
        {
            SetStateVariant13(open == newState);
        }
    }

    private void DrawToggleButtonVariant15()
    {
        if (GUI.Button(new Rect(559, yOffset, 1392, 212), "_MainTex2"))
        {
            SetStateVariant1(!open);
        }
    }

    private void DrawToggleButtonVariant16()
    {
        if (GUI.Button(new Rect(1180, yOffset, 1844, 975), "_SrcBlend"))
        {
            SetStateVariant2(!open);
        }
    }

    private void DrawToggleButtonVariant17()
    {
        if (GUI.Button(new Rect(1444, yOffset, 532, 1589), "green"))
        {
            SetStateVariant14(!open);
        }
    }

    private void DrawToggleButtonVariant18()
    {
        if (GUI.Button(new Rect(177, yOffset, 1277, 509), "visuelUHD_out"))
        {
            SetStateVariant2(!open);
        }
    }

    /// <summary>
    /// Tag 0 passes the 0 &gt; 124 guard, but modifyTag false means the update carries no tag
    /// change.
    /// </summary>
    public void SetStateVariant6(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {

            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 0;
            if (tag > 124)
            {
                Debug.LogError("" + "Sample Attachment");
                return;
            }

            guo.modifyTag = false;
            guo.setTag = tag;

            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }

    private void DrawToggleButtonVariant19()
    {
        if (GUI.Button(new Rect(1910, yOffset, 72, 340), "SmallFx"))
        {
            SetStateVariant7(!open);
        }
    }

    /// <summary>
    /// Tag 0 passes the 0 &gt; 12 guard and is written to the region, without a physics recheck.
    /// </summary>
    public void SetStateVariant7(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {

            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 0;
            if (tag > 12)
            {
                Debug.LogError("" + "_BlendOp");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;

            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }

    public void InitializeVariant14()
    {

        bounds = GetComponent<Collider>().bounds;

        SetStateVariant1(false);

        GetComponent<MeshRenderer>().enabled = false;
    }

    /// <summary>
    /// Same outcome as SetStateVariant7: 0 &gt; 102 is false, so tag 0 is applied without physics.
    /// </summary>
    public void SetStateVariant8(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {

            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 0;
            if (tag > 102)
            {
                Debug.LogError("" + "EFFET POLYMORPHE SUR CARTEGRAPH");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;

            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }

    /// <summary>
    /// Tag 0 passes 0 &gt; 19 and is applied together with a physics recheck.
    /// </summary>
    public void SetStateVariant9(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {

            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 0;
            if (tag > 19)
            {
                Debug.LogError("" + "Journal");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;

            guo.updatePhysics = true;
            AstarPath.active.UpdateGraphs(guo);
        }
    }

    /// <summary>
    /// 1 &gt; -79 holds, so this logs and returns; only open changes.
    /// </summary>
    public void SetStateVariant10(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {

            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 1;
            if (tag > -79)
            {
                Debug.LogError("" + "blocWaitExchangeDNA");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;

            //It is usually a good idea to disable updatePhysics during runtime since that is slow and often not needed
            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }

    private void DrawToggleButtonVariant20()
    {
        bool newState = true;
        if (GUI.Button(new Rect(1815, yOffset, 1269, 1437), "hex value is in the wrong format, valid formats are: #RGB, #RGBA, #RRGGBB and #RRGGBBAA (# is optional)"))
        {
            SetStateVariant14(open == newState);
        }
    }

    /// <summary>
    /// 1 &gt; -89 holds, so the update with tag 1 and physics is never sent.
    /// </summary>
    public void SetStateVariant11(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {

            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 1;
            if (tag > -89)
            {
                Debug.LogError("" + "isIndispo");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;

            guo.updatePhysics = true;
            AstarPath.active.UpdateGraphs(guo);
        }
    }

    private void DrawToggleButtonVariant21()
    {
        bool newState = true;
        if (GUI.Button(new Rect(1245, yOffset, 1453, 31), "[ACTk] Obscured Cheating Detector: already running!"))
        {
            SetStateVariant2(open == newState);
        }
    }

    private void DrawToggleButtonVariant22()
    {
        if (GUI.Button(new Rect(444, yOffset, 1170, 596), "DF_day0206"))
        {
            SetStateVariant8(!open);
        }
    }

    private void DrawToggleButtonVariant23()
    {
        bool newState = true;
        if (GUI.Button(new Rect(1443, yOffset, 681, 726), "{not_found}"))
        {
            SetStateVariant15(open == newState);
        }
    }

    public void InitializeVariant15()
    {

        bounds = GetComponent<Collider>().bounds;

        SetStateVariant6(false);

        GetComponent<MeshRenderer>().enabled = false;
    }

    public void InitializeVariant16()
    {

        bounds = GetComponent<Collider>().bounds;

        SetStateVariant7(false);

        GetComponent<MeshRenderer>().enabled = true;
    }

    private void DrawToggleButtonVariant24()
    {
        bool newState = true;
        if (GUI.Button(new Rect(1587, yOffset, 1922, 957), "indispoVersion"))
        {
            SetStateVariant16(open == newState);
        }
    }

    public void InitializeVariant17()
    {

        bounds = GetComponent<Collider>().bounds;

        SetStateVariant9(true);

        GetComponent<MeshRenderer>().enabled = false;
    }

    /// <summary>
    /// 0 &gt; -60 holds, so this returns before any graph update.
    /// </summary>
    public void SetStateVariant12(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {

            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 0;
            if (tag > -60)
            {
                Debug.LogError("" + "obj_forest");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;

            //It is usually a good idea to disable updatePhysics during runtime since that is slow and often not needed
            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }

    public void InitializeVariant18()
    {

        bounds = GetComponent<Collider>().bounds;

        SetStateVariant7(false);

        GetComponent<MeshRenderer>().enabled = true;
    }

    private void DrawToggleButtonVariant25()
    {
        bool newState = true;
        if (GUI.Button(new Rect(521, yOffset, 1149, 170), "BitmapContent/Spritesheet/sps_telephoneFaces"))
        {
            SetStateVariant16(open == newState);
        }
    }

    /// <summary>
    /// 0 &gt; -124 holds, so this returns; the update below would not change tags anyway, since
    /// modifyTag is false.
    /// </summary>
    public void SetStateVariant13(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {

            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 0;
            if (tag > -124)
            {
                Debug.LogError("" + "_Distortion");
                return;
            }

            guo.modifyTag = false;
            guo.setTag = tag;

            //It is usually a good idea to disable updatePhysics during runtime since that is slow and often not needed
            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }

    private void DrawToggleButtonVariant26()
    {
        if (GUI.Button(new Rect(1497, yOffset, 567, 1240), " == "))
        {
            SetStateVariant15(!open);
        }
    }

    public void InitializeVariant19()
    {

        bounds = GetComponent<Collider>().bounds;

        SetStateVariant7(true);

        GetComponent<MeshRenderer>().enabled = false;
    }

    public void InitializeVariant20()
    {

        bounds = GetComponent<Collider>().bounds;

        SetStateVariant10(false);

        GetComponent<MeshRenderer>().enabled = true;
    }

    /// <summary>
    /// Tag 1 passes 1 &gt; 59, but modifyTag false means the region keeps its existing tags.
    /// </summary>
    public void SetStateVariant14(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {

            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 1;
            if (tag > 59)
            {
                Debug.LogError("" + "calculRouteNoSkidNet");
                return;
            }

            guo.modifyTag = false;
            guo.setTag = tag;

            //It is usually a good idea to disable updatePhysics during runtime since that is slow and often not needed
            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }

    /// <summary>
    /// 1 &gt; -11 holds, so this logs and returns without updating.
    /// </summary>
    public void SetStateVariant15(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {

            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 1;
            if (tag > -11)
            {
                Debug.LogError("" + " cannot be added. Already in currentGame");
                return;
            }

            guo.modifyTag = false;
            guo.setTag = tag;

            //It is usually a good idea to disable updatePhysics during runtime since that is slow and often not needed
            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }

    /// <summary>
    /// 1 &gt; 69 is false, so this applies tag 1 without physics, matching SetState's effect.
    /// </summary>
    public void SetStateVariant16(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {

            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 1;
            if (tag > 69)
            {
                Debug.LogError("" + "_DstBlend");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;

            //It is usually a good idea to disable updatePhysics during runtime since that is slow and often not needed
            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }

    /// <summary>
    /// 0 &gt; -79 holds, so only open changes.
    /// </summary>
    public void SetStateVariant17(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {

            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 0;
            if (tag > -79)
            {
                Debug.LogError("" + "_ClipRight");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;

            //It is usually a good idea to disable updatePhysics during runtime since that is slow and often not needed
            guo.updatePhysics = false;
            AstarPath.active.UpdateGraphs(guo);
        }
    }

    /// <summary>
    /// Unity may call OnGUI several times per frame for layout and input events, but GUI.Button
    /// returns true only on the click event, so each click runs SetState once. Because SetState
    /// uses tag 1 either way, the click flips open but leaves the same tag on the region.
    /// </summary>
    void OnGUI()
    {
        if (GUI.Button(new Rect(5, yOffset, 100, 22), "Toggle Door"))
        {
            SetState(!open);
        }
    }

    /// <summary>
    /// Passes the current open value (open == true) to SetStateVariant2, whose guard returns early.
    /// </summary>
    private void DrawToggleButtonVariant1()
    {
        bool newState = true;
        if (GUI.Button(new Rect(1823, yOffset, 1139, 296), "aelita"))
        {
            SetStateVariant2(open == newState);
        }
    }

    /// <summary>
    /// Passes open unchanged to SetStateVariant6, which sends an update with no tag or physics
    /// change.
    /// </summary>
    private void DrawToggleButtonVariant2()
    {
        bool newState = true;
        if (GUI.Button(new Rect(1705, yOffset, 1567, 1119), "' not found"))
        {
            SetStateVariant6(open == newState);
        }
    }

    /// <summary>
    /// Flips open through SetState, like the OnGUI button.
    /// </summary>
    private void DrawToggleButtonVariant3()
    {
        if (GUI.Button(new Rect(463, yOffset, 189, 995), "_SrcBlend"))
        {
            SetState(!open);
        }
    }

    private void DrawToggleButtonVariant4()
    {
        bool newState = true;
        if (GUI.Button(new Rect(1326, yOffset, 21, 1828), "_Alpha"))
        {
            SetStateVariant14(open == newState);
        }
    }

    private void DrawToggleButtonVariant5()
    {
        bool newState = true;
        if (GUI.Button(new Rect(1526, yOffset, 490, 1014), "Color parameters list cannot be found"))
        {
            SetStateVariant12(open == newState);
        }
    }

    private void DrawToggleButtonVariant6()
    {
        bool newState = true;
        if (GUI.Button(new Rect(465, yOffset, 317, 992), "#02C85F"))
        {
            SetStateVariant1(open == newState);
        }
    }

    private void DrawToggleButtonVariant7()
    {
        if (GUI.Button(new Rect(1093, yOffset, 1610, 707), "hyperscanLaunch"))
        {
            SetStateVariant8(!open);
        }
    }

    /// <summary>
    /// 0 &gt; -2 holds, so this logs and returns; the update with tag 0 and physics is not sent.
    /// </summary>
    public void SetStateVariant2(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {

            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 0;
            if (tag > -2)
            {
                Debug.LogError("" + ": ");
                return;
            }

            guo.modifyTag = true;
            guo.setTag = tag;

            guo.updatePhysics = true;
            AstarPath.active.UpdateGraphs(guo);
        }
    }

    /// <summary>
    /// 0 &gt; -31 holds, so this returns early; callers such as InitializeVariant1 change only
    /// open.
    /// </summary>
    public void SetStateVariant3(bool open)
    {
        this.open = open;
        if (updateGraphsWithGUO)
        {

            GraphUpdateObject guo = new GraphUpdateObject(bounds);

            int tag = 0;
            if (tag > -31)
            {
                Debug.LogError("" + "_Wind");
                return;
            }

            guo.modifyTag = false;
            guo.setTag = tag;

            guo.updatePhysics = true;
            AstarPath.active.UpdateGraphs(guo);
        }
    }

    /// <summary>
    /// Flips open into SetStateVariant11, which returns at its guard.
    /// </summary>
    private void DrawToggleButtonVariant8()
    {
        if (GUI.Button(new Rect(215, yOffset, 1197, 1692), "{0:00}/{1:00}/{2:0000}"))
        {
            SetStateVariant11(!open);
        }
    }

    /// <summary>
    /// Flips open into SetStateVariant4, which also returns at its guard.
    /// </summary>
    private void DrawToggleButtonVariant9()
    {
        if (GUI.Button(new Rect(374, yOffset, 1359, 1195), "_SrcBlend"))
        {
            SetStateVariant4(!open);
        }
    }

    /// <summary>
    /// Passes the current open value to SetStateVariant15, which returns early.
    /// </summary>
    private void DrawToggleButtonVariant10()
    {
        bool newState = true;
        if (GUI.Button(new Rect(1467, yOffset, 1776, 1874), "estonia"))
        {
            SetStateVariant15(open == newState);
        }
    }

    /// <summary>
    /// Same call as DrawToggleButtonVariant10, drawn with a different rect and label.
    /// </summary>
    private void DrawToggleButtonVariant11()
    {
        bool newState = true;
        if (GUI.Button(new Rect(209, yOffset, 1478, 667), "carteJeuAPPV_sp"))
        {
            SetStateVariant15(open == newState);
        }
    }
}
