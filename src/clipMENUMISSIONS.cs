/*
 * An empty MonoBehaviour that adds no behaviour where attached.
 */
using UnityEngine;

public class clipMENUMISSIONS : MonoBehaviour
{
}
