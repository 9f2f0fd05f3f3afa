/*
 * Static state shared by the particles: a registry list and running count, an index, a second
 * list, and ray-test length and offset.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class Marabounta : MonoBehaviour
{
    public static uint nbTotal = 0;
    public static int index = 0;
    /// <summary>
    /// Each MarabountaParticle appends itself here in its Start.
    /// </summary>
    public static List<MarabountaParticle> liste = new List<MarabountaParticle>();
    public static List<MarabountaParticle> listeSidesTested = new List<MarabountaParticle>();
    public static float lengthRayTest = 30f;
    public static float offsetRayTest = 10f;

    void Update()
    {

    }
}
