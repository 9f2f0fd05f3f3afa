/*
 * Registers every awakened block in a static list and gives its Image a looping fade; the static
 * methods prune destroyed blocks, then pause or resume all fades together.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class MenuColorBlock : MonoBehaviour
{
    public Image image;
    public float maxAlpha;

    public static List<MenuColorBlock> liste = new List<MenuColorBlock>();

    void Awake()
    {
        image = GetComponent<Image>();
        maxAlpha = image.color.a;

        if (!liste.Contains(this))
        {
            liste.Add(this);
        }

        // Fades to alpha 0.05 and back endlessly, each leg lasting a random 0.1 to 2 seconds per
        // block; SetUpdate(true) keeps it running while Time.timeScale is zero.
        image.DOFade(0.05f, Random.Range(0.1f, 2)).SetLoops(-1, LoopType.Yoyo).SetUpdate(true);
    }

    public void StartAnim()
    {
        image.DOPlay();
    }

    public void StopAnim()
    {
        image.DOPause();
    }

    //STATICS
    public static void InitBlocksAnims()
    {
        CleanList();

        foreach(MenuColorBlock item in liste)
        {
            item.StartAnim();
        }
    }

    public static void StopBlocksAnims()
    {
        CleanList();

        foreach (MenuColorBlock item in liste)
        {
            if(item != null)
            {
                item.StopAnim();
            }
        }
    }

    static void CleanList()
    {
        // Walks backward so removals don't shift unvisited entries; destroyed Unity objects
        // compare equal to null.
        for (int i = liste.Count - 1; i >= 0; i--)
        {
            if (liste[i] == null)
            {
                liste.Remove(liste[i]);
            }
        }
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void ResetBlocks() { StopBlocksAnims(); }
    public static void ShowHideLevel2BackButton() { StopBlocksAnims(); }
}
