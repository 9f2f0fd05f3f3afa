/*
 * Declares an empty Unity component: attaching it to a GameObject adds no behaviour or data.
 */
using UnityEngine;

public class DebugTeleport : MonoBehaviour
{
}
