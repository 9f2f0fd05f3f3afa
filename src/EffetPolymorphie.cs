/*
 * Runs a polymorph effect: Call activates the object and restarts its animation, changeIMG
 * forwards to the card graphic, and terminer hides the object again.
 */
using UnityEngine;

public class EffetPolymorphie : MonoBehaviour
{
    public CarteGraph cg;
    public Animator anm;


    public void changeIMG() {
        if (cg != null)
        {
            cg.PolymorphAnmCall();
        }
    }

    public void Call() {

        gameObject.SetActive(true);
        // Layer -1 and normalized time 0 restart the clip from its beginning.
        anm.Play("polymorphieAnm",-1,00.0f);
        return;
    }

    public void terminer()
    {
        gameObject.SetActive(false);
    }
}
