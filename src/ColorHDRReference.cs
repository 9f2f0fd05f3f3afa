using System;
using UnityEngine;

[Serializable]
public class ColorHDRReference
{
    /// <summary>
    /// Defaults to true, so new instances read ConstantValue.
    /// </summary>
    public bool UseConstant = true;
    public Color ConstantValue;
    public ColorHDRVariable Variable;

    public Color Value
    {
        // With UseConstant false, a null Variable throws here.
        get { return this.UseConstant ? this.ConstantValue : this.Variable.Value; }
    }
}
