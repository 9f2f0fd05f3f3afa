/*
 * Groups four cursor textures into one asset that designers create from the editor's Create menu.
 */
using TMPro;
using UnityEngine;
using Screen = UnityEngine.Screen;

[CreateAssetMenu(fileName = "Cursor Set", menuName = "Evdevo/Cursor Set")]
[System.Serializable]
public class CursorParameterList : ScriptableObject
{
    public Texture2D default_Blue;
    public Texture2D default_Orange;
    public Texture2D map;
    public Texture2D mapHold;
}
