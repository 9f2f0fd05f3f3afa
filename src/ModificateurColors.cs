using UnityEngine;

/// <summary>
/// The badge of a battle card's DNA modifier; colors holds one colour per modifier id.
/// </summary>
public class ModificateurColors : MonoBehaviour
{
    public Color[] colors = new Color[0];

    /// <summary>
    /// White for an id outside colors.
    /// </summary>
    public Color GetNColor(int modifieurID)
    {
        if (modifieurID < 0 || modifieurID >= colors.Length)
        {
            return Color.white;
        }
        return colors[modifieurID];
    }
}
