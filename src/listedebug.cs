/*
 * Declares an empty Unity component that adds no behavior when attached to a GameObject.
 */
using UnityEngine;

public class listedebug : MonoBehaviour
{
}
