using UnityEngine;

public class JaugeQTE : MonoBehaviour
{

    // Start is called before the first frame update
    public void Start()
    {
        animator = GetComponent<Animator>();
        // Replays the gauge from its start on enable.
        animator.Play("gaugeQTE");

    }

    private Animator animator;
    private bool good;

    public bool isGood() { return good; }

    /// <summary>
    /// Only 1 marks success; any other value, including animation event arguments, clears it.
    /// </summary>
    public void setIsGood(int a)
    {
        if (a == 1) good = true;
        else good = false;
    }
}
