/*
 * Enumerations for sprite dissolve effects: the texture pattern, the pixel blend operation and the
 * shader variant, plus a list of colour ramp palettes.
 */
namespace SpriteColorFX
{
    public enum DisolveTextureType
    {
        Burn,
        Explosion,
        Grow,
        Horizontal,
        Organic,
        Pixel,
        Plasma,
        Sphere,
        Vertical,
        /// <summary>
        /// Custom comes last, so it is 9, one more than Vertical.
        /// </summary>
        Custom
    }
    public enum DissolvePixelOp
    {
        Solid,
        Additive,
        Subtract,
        Multiply,
        Divide,
        Darken,
        Lighten,
        Screen,
        Dodge,
        HardMix,
        Difference
    }
    public enum DissolveShaderType
    {
        /// <summary>
        /// Normal is 0, so it is the value of any DissolveShaderType field that is never set.
        /// </summary>
        Normal,
        BorderColor,
        BorderTexture
    }
    public enum SpriteColorRampPalettes
    {
        rvlpF,
        _576174657231,
        _47656d31,
        blue,
        _4372797374616c31,
        RVLPgreen,
        RVLPnew
    }
}
