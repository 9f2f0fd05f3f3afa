/*
 * Two public callbacks forward to the linked CombatScene's TourEtape1 or TourEtape3, skipped while
 * RAZ.restarting is set or the scene is missing or recyclable.
 */
using UnityEngine;

public class VersusTXT : MonoBehaviour
{
    public CombatScene linkedCS;
    public Animator anim;

    public void endAnim_callSuiteTour()
    {
        if (!RAZ.restarting && this.linkedCS != null && !this.linkedCS.recyclable)
            this.linkedCS.TourEtape1();
    }

    public void endAnim_callTour3()
    {
        if (!RAZ.restarting && this.linkedCS != null && !this.linkedCS.recyclable)
            this.linkedCS.TourEtape3();
        // Deactivation runs even when the guard skipped TourEtape3.
        this.gameObject.SetActive(false);
    }
}
