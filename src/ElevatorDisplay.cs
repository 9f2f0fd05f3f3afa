/*
 * Mirrors the shared elevator's state onto an animator each physics tick and shows the one
 * floor-number object that matches the current position index. While Elevator3D is locked, only
 * the password-mode and locked flags are updated.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class ElevatorDisplay : MonoBehaviour
{
    public Animator animator;
    public bool passwordModeEnabled;
    public string passwordInputted = "";
    public GameObject[] numLevels;

    /// <summary>
    /// Starts at -1, which matches no position index, so the first unlocked tick always refreshes
    /// the numbers.
    /// </summary>
    public int lastNum = -1;

    void FixedUpdate()
    {
        if (Elevator3D.Instance == null || !isActiveAndEnabled) { return; }
        animator.SetBool("passwordMode", passwordModeEnabled);
        if (Elevator3D.locked)
        {
            animator.SetBool("locked", true);
            return;
        }
        animator.SetBool("locked", false);
        animator.SetBool("isMoving", Elevator3D.Instance.isMoving);
        animator.SetBool("down", Elevator3D.Instance.IsGoingDown());
        // Numbers are only redrawn when the index changes.
        if (lastNum != Elevator3D.Instance.positionIndex)
        {
            OnElevatorStatusNewDestination(Elevator3D.Instance.positionIndex);
        }
    }

    public void OnElevatorStatusNewDestination(int level)
    {
        lastNum = level;
        int i = 0;
        foreach (GameObject num in numLevels)
        {
            // With level 2, only numLevels[2] is shown; a level outside the array hides every
            // number.
            num.SetActive(i == level);
            i++;
        }
    }

    public void ErasePassword()
    {
        passwordInputted = "";
        animator.SetBool("passwordMode", false);
    }

    public void Awake()
    {
        ErasePassword();
    }
}
