using System.Collections;
using UnityEngine;

// The two steps of a window's opening that Surbrillance_Ouverture and ouverturesuite start by name.
public partial class Fenetre : MonoBehaviour
{
    // The highlight flickers for about 0.48 s, then the window unfolds if it is still opening.
    private IEnumerator SomeCoroutineX()
    {
        for (int i = 0; i <= 7; i++)
        {
            yield return new WaitForSeconds(0.06f);
        }
        surbrillance.SetActive(false);
        if (actionLink.etat == 2)
        {
            ouverturesuite();
        }
    }

    // Once the unfolding tweens have run, the window is open (state 1) and its action is told.
    private IEnumerator SomeCoroutine()
    {
        yield return new WaitForSeconds(openSpeed);
        if (actionLink.etat == 2)
        {
            actionLink.etat = 1;
            actionLink.OnOpenFinished();
        }
    }
}
