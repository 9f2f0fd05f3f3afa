using UnityEngine;

/// <summary>Marks a window's top bar, the part DragPanel.SetOnlyContoursDrag moves instead of the whole panel.</summary>
public class BarrehauteT : MonoBehaviour
{
}
