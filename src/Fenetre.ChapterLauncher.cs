using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using UnityEngine.Events;

public class Fenetre : MonoBehaviour
{
    public void ouverturesuite()
    {
        // Needs exactly one object tagged "Manager" carrying an ActManager in the scene.
        ActManager actmana = GameObject.FindGameObjectWithTag("Manager").GetComponent<ActManager>();
        actmana.startAct(actionLink);
    }

    // Champ contenant le GameObject qui a pour tag "surbrillance".
    public GameObject surbrillance;
    // Référence sur le script permetant de lancer ou continuer un chapitre.
    public ActLink actionLink;

    void Awake()
    {
        // Trouver le premier GameObject avec le tag "surbrillance" dans la scène active.
        GameObject foundObject = GameObject.FindWithTag("surbrillance");
        // Si un GameObject est trouvé, l'assigner à la variable GameObject cible.
        if (foundObject != null)
        {
            // A tagged object found here replaces any highlight assigned in the inspector.
            surbrillance = foundObject;
        }
        else
        {
            Debug.LogWarning("No game object found with the tag 'surbrillance'.");
        }
    }
    // Méthodes qui regardent sur qu'elle compétence on doit updadte le spectre.
    public void suppression(bool debot)
    {
        ActManager actmana = GameObject.FindGameObjectWithTag("Manager").GetComponent<ActManager>();
        if (debot)
        {
            actmana.supprimerQ1(); // Supprimé 1 bonus débotage.
        }
        else
        {
            actmana.supprimerQ2(); // Supprimé 1 bonus pirate l'interface.
        }
    }
    string[] Tarrow = new string[4];

    private IEnumerator SomeCoroutineX()
    {
        // Eight passes of 0.06 s each make the flicker last about 0.48 s before the highlight is
        // hidden.
        for (int i = 0; i <= 7; i++)
        {
            // While paused the alpha is left unchanged, but the wait still runs, so pausing does
            // not lengthen the flicker.
            if (!IFSCL.VarG.modePause)
            {
                Color SurbriColor = surbrillance.GetComponent<UnityEngine.UI.Image>().color;
                SurbriColor.a = Random.Range(0.1f, 1.1f);
                surbrillance.GetComponent<UnityEngine.UI.Image>().color = SurbriColor;
            }
            yield return new WaitForSeconds(0.06f);
        }
        StopCoroutine("SomeCoroutineX");
        surbrillance.SetActive(false);
        // Only state 2 starts the linked chapter; any other state uses up one interface-hacking
        // bonus instead.
        if (actionLink.etat == 2)
            ouverturesuite();
        else
            suppression(false);

        yield return null;
    }
}
