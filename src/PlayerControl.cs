using UnityEngine;

/// <summary>
/// Drives the animator of the player's body model.
/// </summary>
public class PlayerControl : MonoBehaviour
{
    public Animator animator;

    /// <summary>
    /// Takes the animator of the model just placed under the player.
    /// </summary>
    public void UpdateAnimator()
    {
        animator = GetComponentInChildren<Animator>();
    }
}
