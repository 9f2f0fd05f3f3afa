/*
 * Every frame, copies one chosen object's world position into the target of each listed head-look
 * controller that exists and is active and enabled.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class CursorHit : MonoBehaviour
{
    public GameObject boneHeadTarget;

    public List<HeadLookController> headLookList=new List<HeadLookController>();

    private void Awake()
    {
        if(!boneHeadTarget)
        {
            Debug.LogWarning("bone head non selectionnè pour le player");
        }
    }

    /// <summary>
    /// LateUpdate runs after all Update calls, so the position read reflects this frame's movement.
    /// </summary>
    private void LateUpdate()
    {
		foreach(HeadLookController headLook in headLookList)
		{
			if(headLook && headLook.isActiveAndEnabled)
			{
				headLook.target=boneHeadTarget.transform.position;
			}
		}
    }
}
