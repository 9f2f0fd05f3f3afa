/*
 * Declares a component whose Start and Update methods have empty bodies.
 */
using UnityEngine;

public class TestCompression : MonoBehaviour
{
    void Update()
    {
    }

    void Start()
    {
    }
}
