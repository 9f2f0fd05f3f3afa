/*
 * Resets the small blue boards and the large one to their "off" sprites.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;


public class TableauxBleus : MonoBehaviour
{

    public List<Image> tableauxB = new List<Image>();
    public Image tableauBig;
    public Sprite sp_tableauOff;
    public Sprite sp_tableauBigOff;

    /// <summary>
    /// The large board takes its own off sprite, separate from the small ones.
    /// </summary>
    public void raz()
    {
        foreach (Image tab in tableauxB)
        {
            tab.sprite = sp_tableauOff;
        }
        tableauBig.sprite = sp_tableauBigOff;
    }
}
