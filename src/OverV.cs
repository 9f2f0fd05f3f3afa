/*
 * Starts, resumes or freezes a looping rotation animation by playing one Animator state and
 * setting the Animator speed to 1 or 0.
 */
using UnityEngine;

public class OverV : MonoBehaviour
{
    public Animator RotatorContainer;
    public GameObject OverVModel;

    public void StartRotation()
    {
        RotatorContainer.Play("ContinousRotation", -1, 0);
        RotatorContainer.speed = 1;
    }

    public void StartRotationNoRewind()
    {
        RotatorContainer.Play("ContinousRotation");
        RotatorContainer.speed = 1;
    }

    public void StopRotation()
    {
        // Rewinding to time 0 before setting speed to 0 freezes the model at the state's starting
        // pose.
        RotatorContainer.Play("ContinousRotation", -1, 0);
        RotatorContainer.speed = 0;
    }

    public void EndAnimScan()
    {
    }
}
