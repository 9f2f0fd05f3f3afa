/*
 * Points the RtsCamera on the same object at FollowTarget on start, and again whenever Update sees
 * the field change, passing Snap along.
 */
using UnityEngine;

public class FollowHelper : MonoBehaviour
{
    public GameObject FollowTarget;
    public bool Snap = true;

    private RtsCamera _rtsCamera;
    private GameObject _prevFollowTarget;

    private void Start()
    {
        _rtsCamera = GetComponent<RtsCamera>();
        if (_rtsCamera == null) Debug.Log("RTS CAMERA FOLLOW HELPER ISSUE");
        SetTarget();
    }
    private void Update()
    {
        if (FollowTarget != _prevFollowTarget)
            SetTarget();
    }
    private void Reset() {
        FollowTarget = null;
        Snap = true;
    }
    private void SetTarget()
    {
        if (_rtsCamera != null && FollowTarget != null)
        {
            _rtsCamera.Follow(FollowTarget, Snap);
            // This is recorded only after Follow is called, so a null target or missing camera
            // leaves the change unrecorded and Update retries each frame.
            _prevFollowTarget = FollowTarget;
        }
    }
}
