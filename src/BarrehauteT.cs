using UnityEngine;

/// <summary>
/// Marks the top bar of a window. DragPanel.SetOnlyContoursDrag finds it among the window's children
/// and from then on drags only this bar, inside its own parent.
/// </summary>
public class BarrehauteT : MonoBehaviour
{
}
