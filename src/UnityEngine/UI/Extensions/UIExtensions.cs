/*
 * Enumerations and small interfaces for UI extension components: autocomplete search strategy,
 * gradient direction and mode, box-selectable items, page snapping, navigation and line resolution
 * modes, colour picker channels and tween values. The interfaces only declare members and the
 * implementers supply the behaviour. IScrollSnap and ITweenValue are internal, so code outside
 * this assembly cannot normally see them.
 */
namespace UnityEngine.UI.Extensions
{
    public enum AutoCompleteSearchType
    {
        ArraySort,
        Linq
    }
    public enum GradientDir
    {
        Vertical,
        Horizontal,
        DiagonalLeftToRight,
        DiagonalRightToLeft
    }
    public enum GradientMode
    {
        Global,
        Local
    }
    public interface IBoxSelectable
    {
        bool selected { get; set; }
        bool preSelected { get; set; }
        /// <summary>
        /// This has only a getter, so a Component subclass meets it with its inherited public
        /// transform property.
        /// </summary>
        Transform transform { get; }
    }
    internal interface IScrollSnap
    {
        void ChangePage(int page);
        void SetLerp(bool value);
        int CurrentPage();
        void StartScreenChange();
    }
    public enum NavigationMode
    {
        Auto,
        Manual
    }
    public enum ResolutionMode
    {
        None,
        PerSegment,
        PerLine
    }
}

namespace UnityEngine.UI.Extensions.ColorPicker
{
    /// <summary>
    /// R, G, B and A are 0 to 3, and Hue, Saturation and Value are 4 to 6.
    /// </summary>
    public enum ColorValues
    {
        R,
        G,
        B,
        A,
        Hue,
        Saturation,
        Value
    }
}

namespace UnityEngine.UI.Extensions.Tweens
{
    internal interface ITweenValue
    {
        void TweenValue(float floatPercentage);
        bool ignoreTimeScale { get; }
        float duration { get; }
        bool ValidTarget();
        void Finished();
    }
}
