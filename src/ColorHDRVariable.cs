/*
 * Holds a full-precision Color in an asset created from the editor's Create menu.
 */
using UnityEngine;

[CreateAssetMenu(fileName = "ColorHDR Variable", menuName = "Evdevo/ColorHDR Variable")]
public class ColorHDRVariable : ScriptableObject
{
	public Color Value;
}
