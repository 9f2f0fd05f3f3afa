using UnityEngine;

/// <summary>
/// The light path from a boarding circle to its vehicle. lgRef is the warrior the path carries,
/// or null when it carries nobody.
/// </summary>
public class EmbarquementLightLine : MonoBehaviour
{
    public LyokoGuerrier lgRef;

    public Animator animator;

    public void SetLw(LyokoGuerrier _LG = null)
    {
        lgRef = _LG;
        animator.SetBool("hasLW", _LG != null);
    }

    /// <summary>
    /// The light runs along the path only when it carries a warrior.
    /// </summary>
    public void AnimEmbarquer()
    {
        if (lgRef != null)
        {
            animator.SetTrigger("send");
        }
    }
}
