/*
 * Three coroutines, each waiting two seconds before calling into the shared ActionsF.transporteur
 * object: Arrival(false), Departure(), or Fermer(false).
 */
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class TransporterState : MonoBehaviour
{
    public IEnumerator MoveDot()
    {
        yield return new WaitForSeconds(2);
        StopCoroutine(MoveDot());
        ActionsF.transporteur.Arrival(false);
    }

    public IEnumerator WaitOnField()
    {
        yield return new WaitForSeconds(2);
        StopCoroutine(WaitOnField());
        ActionsF.transporteur.Departure();
    }

    public IEnumerator WaitToClose()
    {
        yield return new WaitForSeconds(2);
        StopCoroutine(WaitToClose());
        // actif is read only after the delay, so if it turned true during those two seconds,
        // Fermer is not called.
        if (ActionsF.transporteur.actif == false)
        {
            ActionsF.transporteur.Fermer(false);
        }
    }
}
