using UnityEngine;

/// <summary>
/// A sprite button of the runner mini-game window.
/// </summary>
public class ButtonSprite : MonoBehaviour
{
}
