/*
 * A Unity component whose Start, Update and constructor do nothing.
 */
using UnityEngine;

public class Survol : MonoBehaviour
{
    void Start()
    {
    }

    void Update()
    {
    }

    public Survol()
    {
    }
}
