/*
 * Sets the element type to Limite and looks up its translated name.
 */
using UnityEngine;

public class Extremity : LyokoElement
{
    public override void Init()
    {
        elementType = ElementTypes.Limite;
        nomTraduit = MSG.GetWord("extremeTerritoire");
    }
}
