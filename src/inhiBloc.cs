/*
 * Declares an empty MonoBehaviour with no fields, methods or per-frame logic.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;

public class inhiBloc : MonoBehaviour
{
}
