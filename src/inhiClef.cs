/*
 * Declares an empty MonoBehaviour; attaching it adds no data or behaviour.
 */
using UnityEngine;

public class inhiClef : MonoBehaviour
{
}
