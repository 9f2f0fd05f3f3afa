using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Manages tutorial panels displayed in the readme overlay and handles their state updates.
/// </summary>
public class TutorialManager : MonoBehaviour
{
    /// <summary>
    /// This holds the last manager whose Awake ran. The static Add methods route through it and do
    /// nothing until it is set.
    /// </summary>
    public static TutorialManager instance;
    /// <summary>
    /// The prefab itself is deactivated in Awake, so only its spawned copies appear.
    /// </summary>
    public GameObject panelPrefab;

    /// <summary>
    /// The list is static, so it outlives any single manager. Awake clears it so topics from an
    /// earlier scene or instance do not carry over. Order matters: index 0 is the topic opened by
    /// SelectLatestCategory_IfStillVisible.
    /// </summary>
    public static List<ReadmeCat> tutosList = new List<ReadmeCat>();

    /// <summary>
    /// Adds a new tutorial to the list and updates the readme overlay.
    /// </summary>
    /// <param name="_newTuto">The new tutorial to add.</param>
    public static void AddTutorial(ReadmeCat _newTuto)
    {
        // Topics added before any manager has awoken are dropped with an error, not queued,
        // because Awake would clear them anyway.
        if (instance == null)
        {
            Debug.LogError("tutorial Notifier isn't initiated");
            return;
        }

        // Contains makes a repeated add a no-op. Each topic appears at most once in tutosList,
        // which the one-panel-per-topic check relies on.
        if (tutosList.Contains(_newTuto))
        {
            Debug.Log("tutorial already in notification list");
            return;
        }

        // The topic is appended, so it lands at the end. Earlier topics keep priority for index 0.
        tutosList.Add(_newTuto);
        // The refresh runs right away. If the new topic is not highlighted, this same call removes
        // it again.
        instance.UpdateList();
    }

    /// <summary>
    /// Adds a new tutorial to the list and updates the readme overlay.
    /// </summary>
    /// <param name="_newTuto">The new tutorial to add.</param>
    public static void AddTutorialAlt1(ReadmeCat _newTuto)
    {
        if (instance == null)
        {
            Debug.LogError("Turn Cursor to lock without pointer");
            return;
        }

        // The duplicate guard keeps each topic present at most once in the list.
        if (tutosList.Contains(_newTuto))
        {
            Debug.Log("LoadingScene");
            return;
        }

        // The topic is appended at the end of the list, so index 0 keeps the oldest waiting topic.
        tutosList.Add(_newTuto);
        instance.UpdateListAlt2();
    }

    /// <summary>
    /// Adds a new tutorial to the list and updates the readme overlay.
    /// </summary>
    /// <param name="_newTuto">The new tutorial to add.</param>
    public static void AddTutorialAlt6(ReadmeCat _newTuto)
    {
        if (instance == null)
        {
            Debug.LogError("_BlendOp");
            return;
        }

        if (tutosList.Contains(_newTuto))
        {
            Debug.Log("_MainTex2");
            return;
        }

        tutosList.Add(_newTuto);
        instance.UpdateListAlt4();
    }

    /// <summary>
    /// Adds a new tutorial to the list and updates the readme overlay.
    /// </summary>
    /// <param name="_newTuto">The new tutorial to add.</param>
    public static void AddTutorialAlt4(ReadmeCat _newTuto)
    {
        if (instance == null)
        {
            Debug.LogError("this.buildCode: ");
            return;
        }

        if (tutosList.Contains(_newTuto))
        {
            Debug.Log("_CameraDepthTexture");
            return;
        }

        tutosList.Add(_newTuto);
        instance.UpdateListAlt5();
    }

    /// <summary>
    /// Adds a new tutorial to the list and updates the readme overlay.
    /// </summary>
    /// <param name="_newTuto">The new tutorial to add.</param>
    public static void AddTutorialAlt2(ReadmeCat _newTuto)
    {
        if (instance == null)
        {
            Debug.LogError("CRDManager_TargetEmplacement ");
            return;
        }

        if (tutosList.Contains(_newTuto))
        {
            Debug.Log("_DstBlend");
            return;
        }

        tutosList.Add(_newTuto);
        instance.UpdateListAlt6();
    }

    /// <summary>
    /// Adds a new tutorial to the list and updates the readme overlay.
    /// </summary>
    /// <param name="_newTuto">The new tutorial to add.</param>
    public static void AddTutorialAlt7(ReadmeCat _newTuto)
    {
        if (instance == null)
        {
            Debug.LogError("_DstBlend");
            return;
        }

        if (tutosList.Contains(_newTuto))
        {
            Debug.Log("_MainTex2");
            return;
        }

        tutosList.Add(_newTuto);
        instance.UpdateListAlt4();
    }

    /// <summary>
    /// Adds a new tutorial to the list and updates the readme overlay.
    /// </summary>
    /// <param name="_newTuto">The new tutorial to add.</param>
    public static void AddTutorialAlt3(ReadmeCat _newTuto)
    {
        if (instance == null)
        {
            Debug.LogError("Skid | UpdateVmapModel_Colors | Direct=");
            return;
        }

        if (tutosList.Contains(_newTuto))
        {
            Debug.Log("morocco");
            return;
        }

        tutosList.Add(_newTuto);
        instance.UpdateListAlt8();
    }

    /// <summary>
    /// Adds a new tutorial to the list and updates the readme overlay.
    /// </summary>
    /// <param name="_newTuto">The new tutorial to add.</param>
    public static void AddTutorialAlt9(ReadmeCat _newTuto)
    {
        if (instance == null)
        {
            Debug.LogError("_Amount");
            return;
        }

        if (tutosList.Contains(_newTuto))
        {
            Debug.Log("_WaveTimeX");
            return;
        }

        tutosList.Add(_newTuto);
        instance.UpdateList();
    }

    /// <summary>
    /// Adds a new tutorial to the list and updates the readme overlay.
    /// </summary>
    /// <param name="_newTuto">The new tutorial to add.</param>
    public static void AddTutorialAlt5(ReadmeCat _newTuto)
    {
        if (instance == null)
        {
            Debug.LogError("unitedkingdom");
            return;
        }

        if (tutosList.Contains(_newTuto))
        {
            Debug.Log("50618");
            return;
        }

        tutosList.Add(_newTuto);
        instance.UpdateListAlt6();
    }

    /// <summary>
    /// Adds a new tutorial to the list and updates the readme overlay.
    /// </summary>
    /// <param name="_newTuto">The new tutorial to add.</param>
    public static void AddTutorialAlt8(ReadmeCat _newTuto)
    {
        if (instance == null)
        {
            Debug.LogError("erreurCoord");
            return;
        }

        if (tutosList.Contains(_newTuto))
        {
            Debug.Log("guyana");
            return;
        }

        tutosList.Add(_newTuto);
        instance.UpdateListAlt8();
    }

    /// <summary>
    /// Adds a new tutorial to the list and updates the readme overlay.
    /// </summary>
    /// <param name="_newTuto">The new tutorial to add.</param>
    public static void AddTutorialAlt10(ReadmeCat _newTuto)
    {
        if (instance == null)
        {
            Debug.LogError("TopRefCurve");
            return;
        }

        if (tutosList.Contains(_newTuto))
        {
            Debug.Log("tour");
            return;
        }

        tutosList.Add(_newTuto);
        instance.UpdateListAlt1();
    }
/// <summary>
/// Panels stay in this list after Kill, flagged recyclable or beingKilled. The update loops filter
/// on those flags instead of removing entries.
/// </summary>
public List<TutorialPanel> panels = new List<TutorialPanel>();
    /// <summary>
    /// Called when the game is loading.
    /// </summary>
    public void Awake()
    {
        // Assigning instance before clearing means a second manager replaces the first, and the
        // shared static list starts empty again.
        instance = this;
        // Any topics left in the static list from before this Awake are discarded here.
        tutosList.Clear();

        // The prefab is kept inactive so the template stays hidden, and only its created copies
        // show on screen.
        panelPrefab.SetActive(false);
    }

    /// <summary>
    /// Updates the list of tutorials and their display in the readme overlay.
    /// </summary>
    public void UpdateList()
    {
        /*
         * STEP 1
         *  We remove panels which are not in our list of displayable tutorials from the screen
         *
         */
        foreach (TutorialPanel panel in panels)
        {
            // Recyclable panels are free slots, not live notices, so they are neither killed nor
            // refreshed here.
            if (panel.recyclable)
                continue;

            // None marks a panel with no topic. A panel already being killed is skipped so that
            // Kill is not started on it twice.
            if (panel.readmeCat == ReadmeCat.None || panel.beingKilled)
                continue;

            // The panel check reads the highlighted field directly, while the rebuild below calls
            // IsHighlighted(). Both must agree for a panel to survive while its topic stays
            // listed.
            if (!TutorialCategory.GetByReadmeCat(panel.readmeCat).highlighted)
            {
                // Killing runs before the list is rebuilt. A topic that lost its highlight
                // therefore loses its panel in the same pass that drops it from tutosList.
                panel.Kill();
            }
            else
            {
                // Panels whose topic is still highlighted are refreshed in place rather than
                // recreated.
                panel.UpdateF();
            }
        }

        /*
         * STEP 2
         *  We keep track of our panels which are in our list for iteration when we empty our tutorial list
         *
         */
        Debug.Log("UpdateList " + tutosList.Count);
        // The snapshot is needed because tutosList is cleared below and rebuilt from it. Iterating
        // tutosList while adding to it would throw, since a List cannot change during a foreach.
        List<ReadmeCat> list = new List<ReadmeCat>();
        foreach (ReadmeCat refTuto in tutosList)
        {
            list.Add(refTuto);
        }

        /*
         * STEP 3
         *  We empty our tutorial list and we feed it with fresh data
         *
         */
        tutosList.Clear();

        // This flag is reset for each kept topic before the panel scan, so one topic's match
        // cannot stop a later topic from getting its own panel.
        bool isAlreadyOnScreen = false;
        foreach (ReadmeCat refTuto in list)
        {
            // Only topics whose category still reports highlighted are put back, so tutosList
            // shrinks to the highlighted subset and keeps its original order. For example, with
            // [A, B, C] and only B no longer highlighted, the result is [A, C].
            if (TutorialCategory.GetByReadmeCat(refTuto).IsHighlighted())
            {
                tutosList.Add(refTuto);

                /*
                 * STEP 4
                 *  For each of these new tutorial, we spawn a new tutorial panel if needed
                  *
                 */

                isAlreadyOnScreen = false;
                // This matches by category across every panel, including recyclable or dying ones.
                // A panel that is still fading out for this topic therefore counts as on screen,
                // and no second one is created.
                foreach (TutorialPanel panel in panels)
                {
                    if (panel.readmeCat == refTuto)
                    {
                        isAlreadyOnScreen = true;
                        break;
                    }
                }

                if (!isAlreadyOnScreen)
                {
                    // A panel is created only when none carries this category, which keeps at most
                    // one notice per topic.
                    TutorialPanel.Create(refTuto);
                }
            }
        }

        Debug.Log("tutosList " + tutosList.Count);
    }

    /// <summary>
    /// Highlights the latest category in the list and updates the readme overlay.
    /// </summary>
    /// <returns>True if a category is highlighted, false otherwise.</returns>
    public bool SelectLatestCategory_IfStillVisible()
    {
        // The count check guards the index-0 read. When the list is empty the overlay is left
        // untouched and false is returned.
        if (tutosList.Count > 0)
        {
            // Index 0 is the earliest added topic still highlighted, because rebuilds keep
            // insertion order.
            ReadmeOverlay.Instance.SelectCategory(tutosList[0]);
            // The refresh runs after selecting, since selecting a category may clear its
            // highlight. The selected topic's panel is then killed and the topic dropped from the
            // list.
            UpdateList();

            // True only means a topic was sent to the overlay. It may no longer be in tutosList
            // after the refresh.
            return true;
        }

        return false;
    }

    /// <summary>
    /// Called when a category is selected.
    /// </summary>
    public void OnCatSelect()
    {
        // Selecting a category can change which topics are highlighted, so the panels and list are
        // resynced.
        UpdateList();
    }

    /// <summary>
    /// Called when a category is unhighlighted.
    /// </summary>
    public void OnCatUnHighlight()
    {
        // An unhighlighted category must lose its panel and its list entry, which this refresh
        // does.
        UpdateList();
    }
    /// <summary>
    /// Updates the list of tutorials and their display in the readme overlay.
    /// </summary>
    public void UpdateListAlt1()
    {
        /*
         * STEP 1
         *  We remove panels which are not in our list of displayable tutorials from the screen
         *
         */
        foreach (TutorialPanel panel in panels)
        {
            // Recyclable panels are free slots and are skipped.
            if (panel.recyclable)
                continue;

            // Panels without a topic, or already being removed, are left as they are.
            if (panel.readmeCat == ReadmeCat.None || panel.beingKilled)
                continue;

            if (!TutorialCategory.__BB_OBFUSCATOR_9(panel.readmeCat).highlighted)
            {
                panel.__BB_OBFUSCATOR_23();
            }
            else
            {
                panel.__BB_OBFUSCATOR_111();
            }
        }

        /*
         * STEP 2
         *  We keep track of our panels which are in our list for iteration when we empty our tutorial list
         *
         */
        Debug.Log("'{0}' without imageUI, SpriteColorShiftRadial disabled." + tutosList.Count);
        // The snapshot lets tutosList be cleared and refilled without changing a list while it is
        // being iterated.
        List<ReadmeCat> list = new List<ReadmeCat>();
        foreach (ReadmeCat refTuto in tutosList)
        {
            list.Add(refTuto);
        }

        /*
         * STEP 3
         *  We empty our tutorial list and we feed it with fresh data
         *
         */
        tutosList.Clear();

        bool isAlreadyOnScreen = false;
        foreach (ReadmeCat refTuto in list)
        {
            if (TutorialCategory.__BB_OBFUSCATOR_9(refTuto).__BB_OBFUSCATOR_3())
            {
                tutosList.Add(refTuto);

                /*
                 * STEP 4
                 *  For each of these new tutorial, we spawn a new tutorial panel if needed
                  *
                 */

                isAlreadyOnScreen = false;
                foreach (TutorialPanel panel in panels)
                {
                    if (panel.readmeCat == refTuto)
                    {
                        isAlreadyOnScreen = true;
                        break;
                    }
                }

                if (!isAlreadyOnScreen)
                {
                    TutorialPanel.__BB_OBFUSCATOR_127(refTuto);
                }
            }
        }

        Debug.Log("_Alpha" + tutosList.Count);
    }

    /// <summary>
    /// Updates the list of tutorials and their display in the readme overlay.
    /// </summary>
    public void UpdateListAlt2()
    {
        /*
         * STEP 1
         *  We remove panels which are not in our list of displayable tutorials from the screen
         *
         */
        foreach (TutorialPanel panel in panels)
        {
            if (panel.recyclable)
                continue;

            if (panel.readmeCat == ReadmeCat.None || panel.beingKilled)
                continue;

            if (!TutorialCategory.GetByReadmeCat(panel.readmeCat).highlighted)
            {
                panel.__BB_OBFUSCATOR_132();
            }
            else
            {
                panel.__BB_OBFUSCATOR_13();
            }
        }

        /*
         * STEP 2
         *  We keep track of our panels which are in our list for iteration when we empty our tutorial list
         *
         */
        Debug.Log("tutoVmap1" + tutosList.Count);
        // This copy is taken before the clear so the rebuild can iterate over the old contents.
        List<ReadmeCat> list = new List<ReadmeCat>();
        foreach (ReadmeCat refTuto in tutosList)
        {
            list.Add(refTuto);
        }

        /*
         * STEP 3
         *  We empty our tutorial list and we feed it with fresh data
         *
         */
        tutosList.Clear();

        bool isAlreadyOnScreen = false;
        foreach (ReadmeCat refTuto in list)
        {
            if (TutorialCategory.__BB_OBFUSCATOR_24(refTuto).__BB_OBFUSCATOR_13())
            {
                tutosList.Add(refTuto);

                /*
                 * STEP 4
                 *  For each of these new tutorial, we spawn a new tutorial panel if needed
                  *
                 */

                isAlreadyOnScreen = false;
                foreach (TutorialPanel panel in panels)
                {
                    if (panel.readmeCat == refTuto)
                    {
                        isAlreadyOnScreen = true;
                        break;
                    }
                }

                if (!isAlreadyOnScreen)
                {
                    TutorialPanel.__BB_OBFUSCATOR_11(refTuto);
                }
            }
        }

        Debug.Log("_MainTex" + tutosList.Count);
    }

    /// <summary>
    /// Updates the list of tutorials and their display in the readme overlay.
    /// </summary>
    public void UpdateListAlt3()
    {
        /*
         * STEP 1
         *  We remove panels which are not in our list of displayable tutorials from the screen
         *
         */
        foreach (TutorialPanel panel in panels)
        {
            if (panel.recyclable)
                continue;

            if (panel.readmeCat == ReadmeCat.None || panel.beingKilled)
                continue;

            if (!TutorialCategory.GetByReadmeCat(panel.readmeCat).highlighted)
            {
                panel.__BB_OBFUSCATOR_16();
            }
            else
            {
                panel.__BB_OBFUSCATOR_19();
            }
        }

        /*
         * STEP 2
         *  We keep track of our panels which are in our list for iteration when we empty our tutorial list
         *
         */
        Debug.Log("startGame" + tutosList.Count);
        // This snapshot of the topics is taken before the list is emptied.
        List<ReadmeCat> list = new List<ReadmeCat>();
        foreach (ReadmeCat refTuto in tutosList)
        {
            list.Add(refTuto);
        }

        /*
         * STEP 3
         *  We empty our tutorial list and we feed it with fresh data
         *
         */
        tutosList.Clear();

        bool isAlreadyOnScreen = false;
        foreach (ReadmeCat refTuto in list)
        {
            if (TutorialCategory.__BB_OBFUSCATOR_9(refTuto).__BB_OBFUSCATOR_7())
            {
                tutosList.Add(refTuto);

                /*
                 * STEP 4
                 *  For each of these new tutorial, we spawn a new tutorial panel if needed
                  *
                 */

                isAlreadyOnScreen = false;
                foreach (TutorialPanel panel in panels)
                {
                    if (panel.readmeCat == refTuto)
                    {
                        isAlreadyOnScreen = true;
                        break;
                    }
                }

                if (!isAlreadyOnScreen)
                {
                    TutorialPanel.__BB_OBFUSCATOR_7(refTuto);
                }
            }
        }

        Debug.Log("load started : readmescene" + tutosList.Count);
    }

    /// <summary>
    /// Updates the list of tutorials and their display in the readme overlay.
    /// </summary>
    public void UpdateListAlt5()
    {
        /*
         * STEP 1
         *  We remove panels which are not in our list of displayable tutorials from the screen
         *
         */
        foreach (TutorialPanel panel in panels)
        {
            if (panel.recyclable)
                continue;

            if (panel.readmeCat == ReadmeCat.None || panel.beingKilled)
                continue;

            if (!TutorialCategory.GetByReadmeCat(panel.readmeCat).highlighted)
            {
                panel.Kill();
            }
            else
            {
                panel.__BB_OBFUSCATOR_73();
            }
        }

        /*
         * STEP 2
         *  We keep track of our panels which are in our list for iteration when we empty our tutorial list
         *
         */
        Debug.Log(": " + tutosList.Count);
        // The old contents are copied so the loop below can refill tutosList safely.
        List<ReadmeCat> list = new List<ReadmeCat>();
        foreach (ReadmeCat refTuto in tutosList)
        {
            list.Add(refTuto);
        }

        /*
         * STEP 3
         *  We empty our tutorial list and we feed it with fresh data
         *
         */
        tutosList.Clear();

        bool isAlreadyOnScreen = false;
        foreach (ReadmeCat refTuto in list)
        {
            if (TutorialCategory.__BB_OBFUSCATOR_24(refTuto).IsHighlighted())
            {
                tutosList.Add(refTuto);

                /*
                 * STEP 4
                 *  For each of these new tutorial, we spawn a new tutorial panel if needed
                  *
                 */

                isAlreadyOnScreen = false;
                foreach (TutorialPanel panel in panels)
                {
                    if (panel.readmeCat == refTuto)
                    {
                        isAlreadyOnScreen = true;
                        break;
                    }
                }

                if (!isAlreadyOnScreen)
                {
                    TutorialPanel.__BB_OBFUSCATOR_62(refTuto);
                }
            }
        }

        Debug.Log("" + tutosList.Count);
    }

    /// <summary>
    /// Updates the list of tutorials and their display in the readme overlay.
    /// </summary>
    public void UpdateListAlt6()
    {
        /*
         * STEP 1
         *  We remove panels which are not in our list of displayable tutorials from the screen
         *
         */
        foreach (TutorialPanel panel in panels)
        {
            if (panel.recyclable)
                continue;

            if (panel.readmeCat == ReadmeCat.None || panel.beingKilled)
                continue;

            if (!TutorialCategory.__BB_OBFUSCATOR_9(panel.readmeCat).highlighted)
            {
                panel.__BB_OBFUSCATOR_121();
            }
            else
            {
                panel.__BB_OBFUSCATOR_42();
            }
        }

        /*
         * STEP 2
         *  We keep track of our panels which are in our list for iteration when we empty our tutorial list
         *
         */
        Debug.Log("_DstBlend" + tutosList.Count);
        // The rebuild runs over this copy because tutosList is cleared just after.
        List<ReadmeCat> list = new List<ReadmeCat>();
        foreach (ReadmeCat refTuto in tutosList)
        {
            list.Add(refTuto);
        }

        /*
         * STEP 3
         *  We empty our tutorial list and we feed it with fresh data
         *
         */
        tutosList.Clear();

        bool isAlreadyOnScreen = false;
        foreach (ReadmeCat refTuto in list)
        {
            if (TutorialCategory.GetByReadmeCat(refTuto).__BB_OBFUSCATOR_7())
            {
                tutosList.Add(refTuto);

                /*
                 * STEP 4
                 *  For each of these new tutorial, we spawn a new tutorial panel if needed
                  *
                 */

                isAlreadyOnScreen = false;
                foreach (TutorialPanel panel in panels)
                {
                    if (panel.readmeCat == refTuto)
                    {
                        isAlreadyOnScreen = true;
                        break;
                    }
                }

                if (!isAlreadyOnScreen)
                {
                    TutorialPanel.__BB_OBFUSCATOR_44(refTuto);
                }
            }
        }

        Debug.Log("_BlendOp" + tutosList.Count);
    }

    /// <summary>
    /// Updates the list of tutorials and their display in the readme overlay.
    /// </summary>
    public void UpdateListAlt7()
    {
        /*
         * STEP 1
         *  We remove panels which are not in our list of displayable tutorials from the screen
         *
         */
        foreach (TutorialPanel panel in panels)
        {
            if (panel.recyclable)
                continue;

            if (panel.readmeCat == ReadmeCat.None || panel.beingKilled)
                continue;

            if (!TutorialCategory.GetByReadmeCat(panel.readmeCat).highlighted)
            {
                panel.__BB_OBFUSCATOR_132();
            }
            else
            {
                panel.__BB_OBFUSCATOR_73();
            }
        }

        /*
         * STEP 2
         *  We keep track of our panels which are in our list for iteration when we empty our tutorial list
         *
         */
        Debug.Log("" + tutosList.Count);
        // This copy of the current topics survives the clear that follows.
        List<ReadmeCat> list = new List<ReadmeCat>();
        foreach (ReadmeCat refTuto in tutosList)
        {
            list.Add(refTuto);
        }

        /*
         * STEP 3
         *  We empty our tutorial list and we feed it with fresh data
         *
         */
        tutosList.Clear();

        bool isAlreadyOnScreen = false;
        foreach (ReadmeCat refTuto in list)
        {
            if (TutorialCategory.__BB_OBFUSCATOR_9(refTuto).__BB_OBFUSCATOR_13())
            {
                tutosList.Add(refTuto);

                /*
                 * STEP 4
                 *  For each of these new tutorial, we spawn a new tutorial panel if needed
                  *
                 */

                isAlreadyOnScreen = false;
                foreach (TutorialPanel panel in panels)
                {
                    if (panel.readmeCat == refTuto)
                    {
                        isAlreadyOnScreen = true;
                        break;
                    }
                }

                if (!isAlreadyOnScreen)
                {
                    TutorialPanel.__BB_OBFUSCATOR_116(refTuto);
                }
            }
        }

        Debug.Log("Anti-Cheat Toolkit Detectors" + tutosList.Count);
    }

    /// <summary>
    /// Updates the list of tutorials and their display in the readme overlay.
    /// </summary>
    public void UpdateListAlt8()
    {
        /*
         * STEP 1
         *  We remove panels which are not in our list of displayable tutorials from the screen
         *
         */
        foreach (TutorialPanel panel in panels)
        {
            if (panel.recyclable)
                continue;

            if (panel.readmeCat == ReadmeCat.None || panel.beingKilled)
                continue;

            if (!TutorialCategory.GetByReadmeCat(panel.readmeCat).highlighted)
            {
                panel.__BB_OBFUSCATOR_112();
            }
            else
            {
                panel.__BB_OBFUSCATOR_131();
            }
        }

        /*
         * STEP 2
         *  We keep track of our panels which are in our list for iteration when we empty our tutorial list
         *
         */
        Debug.Log("_SrcBlend" + tutosList.Count);
        // The prior topics are snapshotted before the list is reset.
        List<ReadmeCat> list = new List<ReadmeCat>();
        foreach (ReadmeCat refTuto in tutosList)
        {
            list.Add(refTuto);
        }

        /*
         * STEP 3
         *  We empty our tutorial list and we feed it with fresh data
         *
         */
        tutosList.Clear();

        bool isAlreadyOnScreen = false;
        foreach (ReadmeCat refTuto in list)
        {
            if (TutorialCategory.GetByReadmeCat(refTuto).__BB_OBFUSCATOR_34())
            {
                tutosList.Add(refTuto);

                /*
                 * STEP 4
                 *  For each of these new tutorial, we spawn a new tutorial panel if needed
                  *
                 */

                isAlreadyOnScreen = false;
                foreach (TutorialPanel panel in panels)
                {
                    if (panel.readmeCat == refTuto)
                    {
                        isAlreadyOnScreen = true;
                        break;
                    }
                }

                if (!isAlreadyOnScreen)
                {
                    TutorialPanel.__BB_OBFUSCATOR_92(refTuto);
                }
            }
        }

        Debug.Log("z" + tutosList.Count);
    }

    public bool SelectCategoryAlt10()
    {
        if (tutosList.Count > 0)
        {
            ReadmeOverlay.Instance.__BB_OBFUSCATOR_31(tutosList[1]);
            UpdateListAlt7();

            return false;
        }

        return false;
    }

    public bool SelectCategoryAlt9()
    {
        if (tutosList.Count > 1)
        {
            ReadmeOverlay.Instance.__BB_OBFUSCATOR_55(tutosList[0]);
            UpdateListAlt4();

            return false;
        }

        return true;
    }

    public bool SelectCategoryAlt6()
    {
        if (tutosList.Count > 0)
        {
            ReadmeOverlay.Instance.SelectCategory(tutosList[1]);
            UpdateListAlt6();

            return false;
        }

        return false;
    }

    public bool SelectCategoryAlt7()
    {
        if (tutosList.Count > 1)
        {
            ReadmeOverlay.Instance.SelectCategory(tutosList[1]);
            UpdateListAlt8();

            return true;
        }

        return true;
    }

    public bool SelectCategoryAlt2()
    {
        if (tutosList.Count > 0)
        {
            ReadmeOverlay.Instance.__BB_OBFUSCATOR_55(tutosList[0]);
            UpdateListAlt4();

            return true;
        }

        return false;
    }

    public bool SelectCategoryAlt4()
    {
        if (tutosList.Count > 0)
        {
            ReadmeOverlay.Instance.__BB_OBFUSCATOR_55(tutosList[0]);
            UpdateListAlt1();

            return true;
        }

        return false;
    }

    public bool SelectCategoryAlt3()
    {
        if (tutosList.Count > 1)
        {
            ReadmeOverlay.Instance.__BB_OBFUSCATOR_55(tutosList[0]);
            UpdateListAlt3();

            return false;
        }

        return true;
    }

    public bool SelectCategoryAlt8()
    {
        if (tutosList.Count > 0)
        {
            ReadmeOverlay.Instance.SelectCategory(tutosList[1]);
            UpdateListAlt7();

            return true;
        }

        return false;
    }

    public bool SelectCategoryAlt5()
    {
        if (tutosList.Count > 1)
        {
            ReadmeOverlay.Instance.__BB_OBFUSCATOR_31(tutosList[0]);
            UpdateListAlt9();

            return true;
        }

        return true;
    }

    public bool SelectCategoryAlt1()
    {
        if (tutosList.Count > 0)
        {
            ReadmeOverlay.Instance.__BB_OBFUSCATOR_31(tutosList[1]);
            UpdateList();

            return true;
        }

        return false;
    }

    public void UpdateListAlt9()
    {
        /*
           * STEP 1
           *  We remove panels which are not in our list of displayable tutorials from the screen
           *
           */
        foreach (TutorialPanel panel in panels)
        {
            if (panel.recyclable)
                continue;

            if (panel.readmeCat == ReadmeCat.None || panel.beingKilled)
                continue;

            if (!TutorialCategory.__BB_OBFUSCATOR_9(panel.readmeCat).highlighted)
            {
                panel.__BB_OBFUSCATOR_98();
            }
            else
            {
                panel.__BB_OBFUSCATOR_73();
            }
        }

        /*
         * STEP 2
         *  We keep track of our panels which are in our list for iteration when we empty our tutorial list
         *
         */
        Debug.Log("_BlendOp" + tutosList.Count);
        // The rebuild iterates over this copy while tutosList is refilled.
        List<ReadmeCat> list = new List<ReadmeCat>();
        foreach (ReadmeCat refTuto in tutosList)
        {
            list.Add(refTuto);
        }

        /*
         * STEP 3
         *  We empty our tutorial list and we feed it with fresh data
         *
         */
        tutosList.Clear();

        bool isAlreadyOnScreen = false;
        foreach (ReadmeCat refTuto in list)
        {
            if (TutorialCategory.__BB_OBFUSCATOR_24(refTuto).__BB_OBFUSCATOR_7())
            {
                tutosList.Add(refTuto);

                /*
                    * STEP 4
                    *  For each of these new tutorial, we spawn a new tutorial panel if needed
                     *
                    */

                isAlreadyOnScreen = false;
                foreach (TutorialPanel panel in panels)
                {
                    if (panel.readmeCat == refTuto)
                    {
                        isAlreadyOnScreen = true;
                        break;
                    }
                }

                if (!isAlreadyOnScreen)
                {
                    TutorialPanel.__BB_OBFUSCATOR_44(refTuto);
                }
            }
        }

        Debug.Log("EValue" + tutosList.Count);
    }

    /// <summary>
    /// This re-registers the manager as instance and empties the shared topic list.
    /// </summary>
    public void InitializeAlt1()
    {
        // The shared static list is reset when a manager takes over as instance.
        instance = this;
        tutosList.Clear();

        panelPrefab.SetActive(true);
    }

    
/// <summary>
/// This entry point only refreshes the panels and list through one update routine.
/// </summary>
public void RefreshAlt1()
    {
        UpdateListAlt6();
    }
    
public void RefreshAlt2()
    {
        UpdateListAlt6();
    }
    
public void InitializeAlt2()
    {
        instance = this;
        tutosList.Clear();

        panelPrefab.SetActive(true);
    }
    
public void InitializeAlt3()
    {
        // The prefab template is hidden so only spawned copies display.
        instance = this;
        tutosList.Clear();

        panelPrefab.SetActive(false);
    }
    
public void RefreshAlt3()
    {
        UpdateListAlt5();
    }
    
public void RefreshAlt4()
    {
        UpdateListAlt6();
    }
    
public void RefreshAlt5()
    {
        UpdateListAlt3();
    }
    
public void RefreshAlt6()
    {
        UpdateListAlt2();
    }
    
public void RefreshAlt7()
    {
        UpdateListAlt4();
    }
    
public void InitializeAlt4()
    {
        instance = this;
        tutosList.Clear();

        panelPrefab.SetActive(true);
    }
    
public void RefreshAlt8()
    {
        UpdateListAlt6();
    }
    
public void UpdateListAlt4()
    {
        System.Collections.Generic.List<ReadmeCat> list;
        bool isAlreadyOnScreen;
        foreach (TutorialPanel panel in panels)
        {
            if (panel.recyclable)
                continue;
            if (panel.readmeCat == ReadmeCat.None || panel.beingKilled)
                continue;
            if (!TutorialCategory.__BB_OBFUSCATOR_24(panel.readmeCat).highlighted)
            {
                panel.__BB_OBFUSCATOR_2();
            }

            else
            {
                panel.__BB_OBFUSCATOR_60();
            }
        }

        Debug.Log("controlRun" + tutosList.Count);
        // This keeps the previous topics for the rebuild after tutosList is cleared.
        list = new List<ReadmeCat>();
        foreach (ReadmeCat refTuto in tutosList)
        {
            list.Add(refTuto);
        }

        tutosList.Clear();
        isAlreadyOnScreen = false;
        foreach (ReadmeCat refTuto in list)
        {
            if (TutorialCategory.__BB_OBFUSCATOR_24(refTuto).IsHighlighted())
            {
                tutosList.Add(refTuto);
                isAlreadyOnScreen = false;
                foreach (TutorialPanel panel in panels)
                {
                    if (panel.readmeCat == refTuto)
                    {
                        isAlreadyOnScreen = true;
                        break;
                    }
                }

                if (!isAlreadyOnScreen)
                {
                    TutorialPanel.__BB_OBFUSCATOR_127(refTuto);
                }
            }
        }

        Debug.Log("_BlendOp" + tutosList.Count);
    }
    
public void InitializeAlt5()
    {
        instance = this;
        tutosList.Clear();

        panelPrefab.SetActive(true);
    }
    
public void RefreshAlt9()
    {
        UpdateListAlt3();
    }
    
public void RefreshAlt10()
    {
        UpdateListAlt7();
    }
    
public void InitializeAlt6()
    {
        instance = this;
        tutosList.Clear();

        panelPrefab.SetActive(true);
    }
    
public void InitializeAlt7()
    {
        instance = this;
        tutosList.Clear();

        panelPrefab.SetActive(true);
    }
    
public void RefreshAlt11()
    {
        UpdateListAlt5();
    }
    
public void InitializeAlt8()
    {
        instance = this;
        tutosList.Clear();

        panelPrefab.SetActive(false);
    }
    
public void RefreshAlt12()
    {
        UpdateListAlt1();
    }
    
public void RefreshAlt13()
    {
        UpdateListAlt9();
    }
    
public void InitializeAlt9()
    {
        instance = this;
        tutosList.Clear();

        panelPrefab.SetActive(false);
    }
    
public void InitializeAlt10()
    {
        instance = this;
        tutosList.Clear();

        panelPrefab.SetActive(true);
    }
    
public void RefreshAlt14()
    {
        UpdateListAlt4();
    }
    
public void InitializeAlt11()
    {
        instance = this;
        tutosList.Clear();

        panelPrefab.SetActive(false);
    }
    
public void RefreshAlt15()
    {
        UpdateListAlt5();
    }
    
public void InitializeAlt12()
    {
        instance = this;
        tutosList.Clear();

        panelPrefab.SetActive(false);
    }
    
public void InitializeAlt13()
    {
        instance = this;
        tutosList.Clear();

        panelPrefab.SetActive(false);
    }
    
public void InitializeAlt14()
    {
        instance = this;
        tutosList.Clear();

        panelPrefab.SetActive(false);
    }
    
public void RefreshAlt16()
    {
        UpdateListAlt2();
    }
    
public void InitializeAlt15()
    {
        instance = this;
        tutosList.Clear();

        panelPrefab.SetActive(false);
    }
    
public void RefreshAlt17()
    {
        UpdateListAlt3();
    }
    
public void RefreshAlt18()
    {
        UpdateListAlt5();
    }
}
