/*
 * Shows one mission objective as an animated notification line: DelayedNewlyAdded activates it,
 * sets its translated name and raises the Animator's "added" flag, while status 1 or 2 plays win
 * or fail.
 */
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class ObjectiveNotifLine : MonoBehaviour
{
    public MissionObjective missionObjective;

    private Text texte;

    private Animator animator;

    private void Awake()
    {
        animator = GetComponent<Animator>();
        // Passing true includes inactive children, so the text is found even while the line starts
        // hidden.
        texte = GetComponentInChildren<Text>(true);
        animator.SetInteger("status", 0);
        animator.SetBool("added", false);
    }

    public void DelayedWin()
    {
        animator.SetInteger("status", 1);
    }

    public void DelayedFail()
    {
        animator.SetInteger("status", 2);
    }

    public void DelayedNewlyAdded(MissionObjective _missionObjective)
    {
        gameObject.SetActive(true);
        animator.SetBool("added", true);
        missionObjective = _missionObjective;
        texte.text = _missionObjective.GetTranslatedName();
        if (missionObjective.completed)
        {
            DelayedWin();
        }
    }
}
