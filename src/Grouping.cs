/*
 * Groups and ungroups LyokoGuide units. Grouping parents a unit to another, switches off its
 * avoidance, trigger collider and AI, links parent and child both ways, then tweens it to a slot
 * offset. Ungrouping recurses through nested units, returns each to its territory graph and turns
 * its collider and AI back on. Start must fill the shared offsetList before any grouping.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using DG.Tweening;

#nullable disable
public class Grouping : MonoBehaviour
{
  /// <summary>
  /// Shared by every instance: each Start clears and refills it, so the last Start to run sets it.
  /// </summary>
  public static List<Vector3> offsetList = new List<Vector3>();
  public List<Transform> offsetListLOAD = new List<Transform>();

  public void Start()
  {
    Grouping.offsetList.Clear();
    foreach (Transform transform in this.offsetListLOAD)
      Grouping.offsetList.Add(transform.localPosition);
  }

  public static void Degrouper(LyokoGuide lg)
  {
    if (lg.savedOrderType == Order.throwAelita)
      lg.SaveOrder(Order.nothing, -1, "");
    if (lg.nestedLG.Count > 0)
    {
      for (int index = lg.nestedLG.Count - 1; index >= 0; --index)
      {
        if (lg.nestedLG[index])
        {
          if (lg.IsOverV())
            lg.nestedLG[index].Descendre_vehicule(false);
          else
            Grouping.Degrouper(lg.nestedLG[index]);
        }
      }
    }
    if (lg.nestedIN)
    {
      Debug.Log("Degrouper " + lg.nom + " " + lg.nestedIN);
      lg.nestedIN.nestedLG.Remove(lg);
      // Passing true keeps the unit's world position when it leaves the parent.
      lg.transform.SetParent(lg.GetTerritoire().graph.transform, true);
      lg.triggerCollider.enabled = true;
      lg.Mcarte.OnDegrouping(lg);
      lg.RepositionAndEnableAI();
      lg.nestedIN = (LyokoGuide) null;
    }
    // Units being destroyed are left without RVO avoidance.
    if (lg.status == VirtualBuildStatus.inDestruction)
      return;
    lg.EnableRvoController(true);
  }

  public static void Grouper(LyokoGuide lgParent, LyokoGuide lg)
  {
    Grouping.GrouperF(lgParent, lg);
  }

  public static void Grouper(LyokoGuide lgParent, List<LyokoGuide> llg)
  {
    foreach (LyokoGuide lg in llg)
      Grouping.GrouperF(lgParent, lg);
  }

  private static void GroupageEnd(LyokoGuide lgParent, LyokoGuide lg)
  {
    // Runs when the tween finishes and clears the groupe transition set in GrouperF.
    lg.lgTransition = LgTransitions.nothing;
  }

  private static void GrouperF(LyokoGuide lgParent, LyokoGuide lg)
  {
    if (lgParent.lgType != LgTypes.Overv)
      lg.lgTransition = LgTransitions.groupe;
    lg.EnableRvoController(false);
    lg.triggerCollider.enabled = false;
    lg.DisableAI();
    lg.transform.SetParent(lgParent.transform);
    lg.Mcarte.OnGrouping(lgParent.Mcarte);
    Debug.Log("fin_GROUPERF + " + lgParent.nom + " --> " + lg.nom);
    lgParent.nestedLG.Add(lg);
    lg.nestedIN = lgParent;
    lg.AnnulerChute();
    // The slot index is read after the Add, so the first child uses offsetList[1] and slot 0 is
    // never used. offsetList needs more entries than the largest group.
    if (lgParent.lgType != LgTypes.Overv)
      lg.transform.DOLocalMove(Grouping.offsetList[lgParent.nestedLG.Count], 0.5f, false).OnComplete<Tweener>((TweenCallback) (() => Grouping.GroupageEnd(lgParent, lg)));
    else
      lg.transform.localPosition = (Vector3) Vector2.zero;
  }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void __BB_OBFUSCATOR_55(LyokoGuide lgParent, LyokoGuide lg) { Grouper(lgParent, lg); }
    public static void AjouterAuGroupe(LyokoGuide lgParent, LyokoGuide lg) { Grouper(lgParent, lg); }
    public static void GroupWith(LyokoGuide lgParent, LyokoGuide lg) { Grouper(lgParent, lg); }
}
