/*
 * Holds a Color32 in an asset. Color32Reference resolves to its inline constant when UseConstant
 * is set, and otherwise to the referenced asset's value.
 */
using System;
using UnityEngine;

[CreateAssetMenu(fileName = "Color Variable", menuName = "Evdevo/Color Variable")]
public class Color32Variable : ScriptableObject
{
	public Color32 Value;
}
[Serializable]
public class Color32Reference
{
	public bool UseConstant = true;

	public Color32 ConstantValue;

	public Color32Variable Variable;

	public Color32 Value
	{
		get
		{
			if (!UseConstant)
			{
				return Variable.Value;
			}
			return ConstantValue;
		}
	}
}
