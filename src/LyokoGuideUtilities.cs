/*
 * Helper queries and bulk actions over the global LyokoGuide.liste and LyokoGuerrier.liste
 * registries. The query methods walk those lists and filter on camp, type, territory, Carthage
 * position, tower, or saved order, and return counts, lists or flags. The action methods wake,
 * move or devirtualize guides when the maze closes or is resolved, on a reboot, or when monsters
 * are cleared. Most counters count only group heads (nestedIN == null) and add their nested
 * members, so a group is counted once.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class LyokoGuideUtilities
{
    public static void ManageLyokoGuides_OnMazeClosing()
    {
        Debug.Log("ManageLyokoGuides_OnMazeClosing");
        // Walks backwards so that indices not yet visited stay valid if devirtualizing removes an
        // entry from liste during the loop.
        for (int i = LyokoGuide.liste.Count - 1; i >= 0; i--)
        {
            var LGuide = LyokoGuide.liste[i];
            // Only live guides that are inside the maze are handled; recyclable guides and guides
            // already being destroyed are skipped.
            if (!LGuide.recyclable && LGuide.status != VirtualBuildStatus.inDestruction && LGuide.carthagePos == CarthagePos.inMaze)
            {
                // Jeremie-camp warriors are woken and sent back to the arena. Every other guide in
                // the maze, including a warrior of another camp, is devirtualized.
                if (LyokoGuerrier.IsLyokoGuerrier(LGuide.nom) && LyokoGuide.liste[i].camp == Camps.jeremie)
                {
                    LyokoGuerrier.GetByName(LGuide.nom).Reveiller();
                    LGuide.RunAwayToArena();
                }
                else
                {
                    LGuide.Devirtualiser();
                }
            }
        }

    }


    /// <summary>
    /// Reads the guide's current combat scene and returns the linked guides of the fighters in the
    /// wanted camp, never fightingLG itself. With no combat scene the list is empty.
    /// </summary>
    public static List<LyokoGuide> GetAllFighters_FromIdenticBattle(LyokoGuide fightingLG, bool opposite)
    {
        List<LyokoGuide> lg_Fighters = new List<LyokoGuide>();

        if (fightingLG.currentCombatScene)
        {
            Camps wantedCamp = Camps.xana;
            // opposite=true picks the other side of xana/jeremie and opposite=false picks the same
            // side. For example, a jeremie fighter with opposite=true gets xana. A camp that is
            // neither xana nor jeremie always ends up with xana.
            if ((fightingLG.camp == Camps.xana && opposite) || (fightingLG.camp == Camps.jeremie && !opposite))
            {
                wantedCamp = Camps.jeremie;
            }
            else
            {
                wantedCamp = Camps.xana;
            }

            foreach (var opponent in fightingLG.currentCombatScene.AllBattleGuides)
            {
                // Each entry must still exist, must not be linked to the asking guide, and must
                // not be listed by OverVehicle.IsOverV under its name. What is added is the
                // entry's linkedGuide, not the battle entry itself.
                if (opponent.doExists() && opponent.camp == wantedCamp && opponent.linkedGuide != fightingLG && !OverVehicle.IsOverV(opponent.nom))
                {
                    lg_Fighters.Add(opponent.linkedGuide);
                }
            }
        }
        return lg_Fighters;
    }

    /// <summary>
    /// Sums the guides whose saved order is attackSkidInGarage. Each group head counts 1 plus its
    /// nested guides, and it is not filtered on camp, type or recyclable.
    /// </summary>
    public static int GetTotalLG_AttackingSkidInGarage()
    {
        var total = 0;
        foreach (var LG in LyokoGuide.liste)
        {
            if (LG.nestedIN == null)
            {
                if (LG.savedOrderType == Order.attackSkidInGarage)
                {
                    total += 1 + LG.nestedLG.Count;
                }
            }
        }
        return total;
    }

    public static void OnReboot()
    {
        foreach (var LG in LyokoGuide.liste)
        {
            // The world name must equal "lyoko" exactly, as a case-sensitive string comparison.
            if (!LG.recyclable && LG.status != VirtualBuildStatus.inDestruction && LG.GetTerritoire().GetMondeVName() == "lyoko")
            {
                LG.DoReboot();
            }
        }
    }

    public static void ManageLyokoGuides_OnMazeResolved()
    {
        Debug.Log("ManageLyokoGuides_OnMazeClosing");
        for (int i = LyokoGuide.liste.Count - 1; i >= 0; i--)
        {
            var LGuide = LyokoGuide.liste[i];
            // Same live-guide filter as on maze closing, but the Carthage position is tested per
            // branch below.
            if (!LGuide.recyclable && LGuide.status != VirtualBuildStatus.inDestruction)
            {
                if (LyokoGuerrier.IsLyokoGuerrier(LGuide.nom) && LyokoGuide.liste[i].camp == Camps.jeremie)
                {
                    // Jeremie warriors already in the key room get their Carthage objective
                    // cleared, and their com card, if they have one, is asked to show its main
                    // menu. Those still in the maze are teleported to the key room.
                    if (LGuide.carthagePos == CarthagePos.inKeyRoom)
                    {
                        LGuide.UpdateCarthageObjective(null);
                        if (LGuide.HasComCard())
                            ActionsComCarte.GetCCByID(LGuide.numero_Ca).DisplayMainMenuIfNoBloc();


                    }
                    else if (LGuide.carthagePos == CarthagePos.inMaze)
                    {
                        LGuide.TeleportToKeyRoom();
                    }

                }
                else
                {
                    // Non-warrior or non-jeremie guides are devirtualized only if they are in the
                    // maze, so those elsewhere are left alone.
                    if (LGuide.carthagePos == CarthagePos.inMaze)
                    {
                        LGuide.Devirtualiser();
                    }


                }

            }
        }

    }

    /// <summary>
    /// Lists guides of type ofType whose territory belongs to mondeVirtuel, optionally restricted
    /// to camp side, and never thisLGuide itself. The comparison uses the world's identity, so a
    /// null mondeVirtuel keeps only guides whose GetMondeV() is null.
    /// </summary>
    public static List<LyokoGuide> GetAllLgIn(Supercalculateur mondeVirtuel = null, LgTypes ofType = LgTypes.LyokoGuerrier, LyokoGuide thisLGuide = null, bool noSameGroup = false, Camps side = null)
    {
        List<LyokoGuide> stock_Temp_LGuides = new List<LyokoGuide>();
        foreach (LyokoGuide item in LyokoGuide.liste)
        {
            // !(item != thisLGuide) is the same test as item == thisLGuide, so the reference guide
            // is skipped.
            if (!(item != thisLGuide))
                continue;
            if (noSameGroup)
            {
                // The group branch runs only when thisLGuide belongs to a group, as a nested
                // member or as a head with nested guides. Otherwise control falls through to the
                // plain filter below.
                if (thisLGuide.nestedIN || thisLGuide.nestedLG.Count > 0)
                {
                    // Excludes thisLGuide's own head and its sibling guides nested under the same
                    // head.
                    if (thisLGuide.nestedIN == item || (thisLGuide.nestedIN && thisLGuide.nestedIN == item.nestedIN))
                        continue;

                    bool groupAlreadyIn = false;
                    // Also excludes guides nested under thisLGuide. The loop keeps scanning after
                    // a match, but the result is the same.
                    foreach (var LG in thisLGuide.nestedLG)
                    {
                        if (LG == item)
                        {
                            groupAlreadyIn = true;
                        }
                    }

                    if (groupAlreadyIn ||
                      item.GetTerritoire().GetMondeV() != mondeVirtuel ||
                      item.lgType != ofType)
                    {
                        continue;
                    }

                    if (side != null)
                    {
                        if (item.camp != side)
                            continue;
                        stock_Temp_LGuides.Add(item);
                    }
                    else
                    {
                        stock_Temp_LGuides.Add(item);
                    }
                    // A guide handled by the group branch never reaches the plain filter.
                    continue;
                }
            }

            if (item.GetTerritoire().GetMondeV() != mondeVirtuel || !(item != thisLGuide) || item.lgType != ofType)
                continue;
            if (side != null)
            {
                if (item.camp == side)
                    stock_Temp_LGuides.Add(item);
            }
            else
                stock_Temp_LGuides.Add(item);
        }
        return stock_Temp_LGuides;
    }

    /// <summary>
    /// Devirtualizes every non-recyclable Monstre whose nom does not exactly match one of the
    /// exceptions. A null or empty array spares none.
    /// </summary>
    public static void KillAllMonsters(string[] exceptions = null)
    {
        for (int i = LyokoGuide.liste.Count - 1; i >= 0; i--)
        {
            var LGuide = LyokoGuide.liste[i];
            if (!LGuide.recyclable && LGuide.lgType == LgTypes.Monstre)
            {
                bool candidate = true;
                if (exceptions != null)
                {
                    foreach (string exception in exceptions)
                    {
                        if (LGuide.nom == exception)
                        {
                            candidate = false;
                            break;
                        }
                    }
                }
                if (candidate)
                {
                    LGuide.Devirtualiser();
                }
            }
        }
    }

    /// <summary>
    /// Same filtering as the world overload, but the match is on the exact Territoire instance,
    /// with an extra tower filter.
    /// </summary>
    public static List<LyokoGuide> GetAllLgIn(Territoire territoireSearched = null, LgTypes ofType = LgTypes.LyokoGuerrier, LyokoGuide thisLGuide = null, bool noSameGroup = false, Camps side = null, int insideTower = -1)
    {
        List<LyokoGuide> stock_Temp_LGuides = new List<LyokoGuide>();
        foreach (var LG in LyokoGuide.liste)
        {
            if (LG == thisLGuide)
                continue;

            // insideTower = -1 turns the tower filter off. Any other value keeps only guides that
            // are inside a tower whose id_UNIV_tourEntrable equals it.
            if (insideTower != -1 && (!LG.inTour || LG.id_UNIV_tourEntrable != insideTower))
            {
                continue;
            }
            if (noSameGroup)
            {
                // Group exclusion works as in the world overload: it skips thisLGuide's head, its
                // siblings and its nested guides.
                if (thisLGuide.nestedIN || thisLGuide.nestedLG.Count > 0)
                {
                    if (thisLGuide.nestedIN == LG || (thisLGuide.nestedIN && thisLGuide.nestedIN == LG.nestedIN))
                        continue;

                    bool groupAlreadyIn = false;
                    foreach (var nestedLG in thisLGuide.nestedLG)
                    {
                        if (nestedLG == LG)
                        {
                            groupAlreadyIn = true;
                        }
                    }

                    if (groupAlreadyIn ||
                      LG.GetTerritoire() != territoireSearched ||
                      LG.lgType != ofType)
                    {
                        continue;
                    }

                    if (side != null)
                    {
                        if (LG.camp != side)
                            continue;
                        stock_Temp_LGuides.Add(LG);
                    }
                    else
                    {
                        stock_Temp_LGuides.Add(LG);
                    }
                    continue;
                }
            }


            if (LG.GetTerritoire() != territoireSearched || LG == thisLGuide || LG.lgType != ofType)
                continue;
            if (side != null)
            {
                if (LG.camp == side)
                    stock_Temp_LGuides.Add(LG);
            }
            else
                stock_Temp_LGuides.Add(LG);
        }
        return stock_Temp_LGuides;
    }

    public static bool IsThereEnemies_InCore()
    {
        for (int i = LyokoGuide.liste.Count - 1; i >= 0; i--)
        {
            var LGuide = LyokoGuide.liste[i];
            // True as soon as one xana guide in Carthage is in the core room.
            if (LGuide.GetTerritoire() == IFSCL.VarG.carthage && LGuide.carthagePos == CarthagePos.inCoreRoom && LGuide.camp == Camps.xana)
            {
                return true;
            }
        }
        return false;
    }
    public static bool IsThereEnemies_AttackingTowerLWisIn()
    {
        // Collects the tower ids of virtualized, non-xana warriors that are inside a tower.
        // Several warriors in one tower put that id in more than once, which only repeats the
        // checks.
        List<int> lwID_alreadyChecked = new List<int>();
        foreach (var LW in LyokoGuerrier.liste)
        {
            if (LW.IsVirt() && LW.GetGuide() != null && LW.GetGuide().camp != Camps.xana && LW.GetGuide().inTour)
            {
                lwID_alreadyChecked.Add(LW.GetGuide().id_UNIV_tourEntrable);
            }
        }
        foreach (var id_TourEntrable in lwID_alreadyChecked)
        {
            // For each such tower, counts xana attackers of each of three types: Clone,
            // LyokoGuerrier and Monstre. Any nonzero count is enough.
            if (GetTotalLG_AttaquantTour(id_TourEntrable, LgTypes.Clone, Camps.xana) > 0 ||
            GetTotalLG_AttaquantTour(id_TourEntrable, LgTypes.LyokoGuerrier, Camps.xana) > 0 ||
            GetTotalLG_AttaquantTour(id_TourEntrable, LgTypes.Monstre, Camps.xana) > 0
            )
            {
                return true;
            }
        }
        return false;
    }

    public static bool IsThereEnemies_InGarageWithSkid()
    {
        // With the skidbladnir not docked to the garage, the garage is not checked at all.
        if (!IFSCL.VarG.skidbladnir.IsKindaDockedToGarage())
            return false;
        for (int i = LyokoGuide.liste.Count - 1; i >= 0; i--)
        {
            var LGuide = LyokoGuide.liste[i];
            if (LGuide.GetTerritoire() == IFSCL.VarG.carthage && LGuide.carthagePos == CarthagePos.inGarageSkid && LGuide.camp == Camps.xana)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// A pod is taken if another virtualized warrior's guide, not LG, is within 1.5 units of the
    /// pod, or is heading to this pod through a podToPod transition.
    /// </summary>
    public static bool IsPodAvailable(LyokoGuide LG, LyokoElement pod)
    {
        foreach (var LW in LyokoGuerrier.liste)
        {
            if (LW.IsVirt() && LW.GetGuide() != null && LW.GetGuide() != LG)
            {
                if (Vector3.Distance(LW.GetGuide().transform.position, pod.transform.position) < 1.5f)
                {
                    return false;
                }
                else if (LW.GetGuide().objectif == pod && LW.GetGuide().lgTransition == LgTransitions.podToPod)
                {
                    return false;
                }
            }
        }
        return true;
    }

    /// <summary>
    /// Counts the group heads of type lgT and camp side that hold a defendTower order on tower
    /// numTour, plus their nested guides. For example, a head with two nested guides adds 3.
    /// </summary>
    public static int GetTotalLG_DefendantTour(int numTour, LgTypes lgT, Camps side)
    {
        var total = 0;
        foreach (var LG in LyokoGuide.liste)
        {
            if (LG.nestedIN == null)
            {
                if (!LG.recyclable && LG.lgType == lgT && LG.savedOrderType == Order.defendTower && LG.DoDefendTowerIDuniv == numTour && LG.camp == side)
                {
                    total += 1 + LG.nestedLG.Count;
                }
            }
        }
        return total;
    }


    /// <summary>
    /// Counts attackers and defenders of any tower in territory tSearch for camp side, with no type
    /// filter, and counts each group once plus its nested guides.
    /// </summary>
    public static int GetTotalLG_AttaquantDefendantTours(Territoire tSearch, Camps side)
    {
        var total = 0;
        foreach (var LG in LyokoGuide.liste)
        {
            if (LG.nestedIN == null)
            {
                if (!LG.recyclable && (LG.savedOrderType == Order.attackTower || LG.savedOrderType == Order.defendTower) && LG.GetTerritoire() == tSearch && LG.camp == side)
                {
                    total += 1 + LG.nestedLG.Count;
                }
            }
        }
        return total;
    }

    /// <summary>
    /// Counts non-recyclable guides of type lgT in tSearch, with group heads plus their nested
    /// guides.
    /// </summary>
    public static int GetTotalLGtype_OnSector(Territoire tSearch, LgTypes lgT)
    {
        var total = 0;
        foreach (var LG in LyokoGuide.liste)
        {
            if (LG.nestedIN == null)
            {
                if (!LG.recyclable && LG.lgType == lgT && LG.GetTerritoire() == tSearch)
                {
                    total += 1 + LG.nestedLG.Count;
                }
            }
        }
        return total;
    }

    /// <summary>
    /// Unlike the group-based counters, this counts every xana guide one by one, nested ones
    /// included, with no recyclable or status filter.
    /// </summary>
    public static int GetTotalXanaUnits_InCarthagePosition(CarthagePos pos)
    {
        var total = 0;
        foreach (var LG in LyokoGuide.liste)
        {
            if (LG.camp == Camps.xana && LG.carthagePos == pos)
            {
                total++;
            }
        }
        return total;
    }

    /// <summary>
    /// Filters LG's proximity list and keeps only fully created guides of ofType, never LG itself.
    /// </summary>
    public static List<LyokoGuide> GetAllLgProx(LyokoGuide LG, LgTypes ofType, Camps excludeSide = null)
    {
        List<LyokoGuide> listeTrie = new List<LyokoGuide>();
        foreach (var item in LG.listeEntitiesProx)
        {
            if (item == LG)
                continue;

            if (item.lgType == ofType && item.status == VirtualBuildStatus.created)
            {
                // excludeSide leaves out one camp. When it is null, all camps are kept.
                if (excludeSide == null)
                {
                    listeTrie.Add(item);
                }
                else if (excludeSide != null)
                {
                    if (item.camp != excludeSide)
                    {
                        listeTrie.Add(item);
                    }
                }
            }
        }
        return listeTrie;
    }

    /// <summary>
    /// Mirror of GetAllLgIn by world: it keeps guides whose territory's world is not mondeVirtuel
    /// and uses the same group exclusion and side filter.
    /// </summary>
    public static List<LyokoGuide> GetAllLgOutside(
      Supercalculateur mondeVirtuel = null,
      LgTypes ofType = LgTypes.LyokoGuerrier,
      LyokoGuide thisLGuide = null,
      bool noSameGroup = false,
      Camps side = null)
    {
        List<LyokoGuide> lg_Temp_Search_Outside = new List<LyokoGuide>();
        foreach (LyokoGuide item in LyokoGuide.liste)
        {
            if (!(item != thisLGuide))
                continue;
            if (noSameGroup)
            {
                if (thisLGuide.nestedIN || thisLGuide.nestedLG.Count > 0)
                {
                    if (thisLGuide.nestedIN == item || (thisLGuide.nestedIN && thisLGuide.nestedIN == item.nestedIN))
                        continue;

                    bool groupAlreadyIn = false;
                    foreach (var LG in thisLGuide.nestedLG)
                    {
                        if (LG == item)
                        {
                            groupAlreadyIn = true;
                        }
                    }

                    // The world test is inverted here, so guides in mondeVirtuel are skipped.
                    if (groupAlreadyIn ||
                      item.GetTerritoire().GetMondeV() == mondeVirtuel ||
                      item.lgType != ofType)
                    {
                        continue;
                    }

                    if (side != null)
                    {
                        if (item.camp != side)
                            continue;
                        lg_Temp_Search_Outside.Add(item);
                    }
                    else
                    {
                        lg_Temp_Search_Outside.Add(item);
                    }
                    continue;
                }
            }
                if (item.GetTerritoire().GetMondeV() == mondeVirtuel || !(item != thisLGuide) || item.lgType != ofType)
                    continue;
                if (side != null)
                {
                    if (item.camp == side)
                        lg_Temp_Search_Outside.Add(item);
                }
                else
                    lg_Temp_Search_Outside.Add(item);
         }
        return lg_Temp_Search_Outside;
    }

    /// <summary>
    /// Counts xana or other side attackers of tower numTour with type lgT, as group heads plus
    /// their nested guides. IsThereEnemies_AttackingTowerLWisIn relies on it.
    /// </summary>
    public static int GetTotalLG_AttaquantTour(int numTour, LgTypes lgT, Camps side)
    {
        var total = 0;
        foreach (var LG in LyokoGuide.liste)
        {
            if (LG.nestedIN == null)
            {
                if (!LG.recyclable && LG.lgType == lgT && LG.savedOrderType == Order.attackTower && LG.DoTowerAttackIDuniv == numTour && LG.camp == side)
                {
                    total += 1 + LG.nestedLG.Count;
                }
            }
        }
        return total;
    }

    /// <summary>
    /// Acts on every non-recyclable xana guide, whatever its territory. Xana warriors go through
    /// PreLW_Devirt and all other guides are devirtualized directly. The loop runs backwards like
    /// the other destroying loops.
    /// </summary>
    public static void DestroyCarthageMonsters()
    {
        for (int i = LyokoGuide.liste.Count - 1; i >= 0; i--)
        {
            var LGuide = LyokoGuide.liste[i];
            if (!LGuide.recyclable && LGuide.camp == Camps.xana)
            {
                if (LGuide.lgType == LgTypes.LyokoGuerrier)
                {
                    LGuide.PreLW_Devirt(true, false, false);
                }
                else
                {
                    LGuide.Devirtualiser();
                }
            }
        }
    }

    /// <summary>
    /// Counts group heads with an attackCore order plus their nested guides, with no camp, type or
    /// recyclable filter.
    /// </summary>
    public static int GetTotalLG_AttaquantCoeur()
    {
        var total = 0;
        foreach (var LG in LyokoGuide.liste)
        {
            if (LG.nestedIN == null)
            {
                if (LG.savedOrderType == Order.attackCore)
                {
                    total += 1 + LG.nestedLG.Count;
                }
            }
        }
        return total;
    }
}
