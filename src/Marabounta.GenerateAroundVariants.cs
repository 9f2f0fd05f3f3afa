/*
 * Spawns copies of g around the particles held in liste. Each of the four generation methods
 * handles one particle per call. It takes the next particle, and if that particle is not flagged
 * alreadyTested and nbTotal is under the method's cap, it probes four points around it with
 * downward raycasts. It instantiates g at each point where a cast against a first layer mask hits
 * and a second cast against another mask from the same origin does not. All four methods share
 * index, liste, currentParticule, nbTotal, offsetRayTest and lengthRayTest, so calls to any of
 * them move one common cursor. The Start methods use InvokeRepeating to schedule named methods
 * every speedGeneration seconds.
 */
using UnityEngine;

public partial class Marabounta : MonoBehaviour
{
    /// <summary>
    /// Walks liste one particle per call, with a forward cap of 196 on nbTotal. Trace with Count 3:
    /// calls starting at index 0, 1 and 2 test items 0, 1 and 2 and leave index at 3. The fourth
    /// call sees index == Count, sorts the list, tests item 0 and leaves index at 1.
    /// </summary>
    public void GenerateAroundCurrentParticle()
    {
        // When index is above Count, for instance after the list shrank, the call does nothing and
        // does not touch index. Work resumes only once Count climbs back to index.
        if (index <= liste.Count)
        {
            // The wrap point is the only place the cursor resets, so a full sweep always runs from
            // 0 to Count - 1 in one ordering.
            if (index == liste.Count)
            {
                index = 0;
                // Sorting once per pass, using the elements' own ordering, decides which particle
                // comes first on the next sweep.
                liste.Sort();
            }
            // Empty list: index was just reset to 0 and nothing is read, then the increment leaves
            // index at 1. Later calls skip until Count reaches 1, at which point index == Count
            // triggers the wrap again.
            if (liste.Count > 0)
            {
                // currentParticule keeps the most recently visited particle after the call
                // returns, even when that particle is then skipped by the gate below.
                currentParticule = liste[index];
                // Particles that are already flagged, and every particle once nbTotal reaches 196,
                // are passed over without any cast, but index still advances for them. This method
                // itself never sets alreadyTested or changes nbTotal.
                if (currentParticule.alreadyTested == false && nbTotal < 196)
                {
                    // TransformDirection applies only the particle's rotation, not its scale or
                    // position. The four offsets are therefore world vectors of fixed length
                    // (1551, 1641, 475, 1679) along its forward, back, left and right axes, and
                    // turning the particle turns where it probes.
                    Vector3 vec = currentParticule.transform.TransformDirection(Vector3.forward * 1551f);
                    Vector3 vec2 = currentParticule.transform.TransformDirection(Vector3.back * 1641f);
                    Vector3 vec3 = currentParticule.transform.TransformDirection(Vector3.left * 475f);
                    Vector3 vec4 = currentParticule.transform.TransformDirection(Vector3.right * 1679f);
                    // vec5 is added unrotated. It is a fixed world shift of 1390 in x and 1831 in
                    // z, plus offsetRayTest in y for the ray's starting height. Example: a
                    // particle at (0,0,0) facing world +z with offsetRayTest 10 starts its forward
                    // ray at (1390, 10, 3382).
                    Vector3 vec5 = new Vector3(1390f, offsetRayTest, 1831f);
                    Vector3 origin = vec + currentParticule.transform.position + vec5;
                    Vector3 down = Vector3.down;
                    float maxDistance = lengthRayTest;
                    // LayerMask.GetMask turns the name into a bit mask. A name that matches no
                    // defined layer adds no bit, and a zero mask makes the raycast report no hit.
                    string[] names = new string[1];
                    names[0] = "_DstBlend";
                    RaycastHit raycastHit;
                    // First test: a collider on this mask must lie within lengthRayTest straight
                    // below the origin. Without that hit, the direction is skipped and nothing is
                    // drawn or spawned.
                    if (Physics.Raycast(origin, down, out raycastHit, maxDistance, LayerMask.GetMask(names)))
                    {
                        // This second cast does not write into raycastHit, so the spawn height
                        // below comes from the first hit.
                        if (!Physics.Raycast(vec + currentParticule.transform.position + vec5, Vector3.down, out _, lengthRayTest, LayerMask.GetMask(new string[] { "hopperNeededForEarthCode" })))
                        {
                            // Blue marks an accepted point. Its length is the fixed 1146 and
                            // ignores the hit distance, and Debug.DrawLine with no duration shows
                            // for one frame only.
                            Debug.DrawLine(vec + currentParticule.transform.position + vec5, vec + currentParticule.transform.position + vec5 + Vector3.down * 1146f, Color.blue);
                            // origin + down * distance is exactly the first cast's hit point, so g
                            // lands on the surface found there, unrotated. Example: origin y 10
                            // and hit distance 12 give a spawn y of -2.
                            Instantiate(g, vec + currentParticule.transform.position + vec5 + Vector3.down * raycastHit.distance, Quaternion.identity);
                        }
                        else
                        {
                            // Red marks a point rejected because the second mask was also found
                            // below it. The fixed length 481 is a visual aid only.
                            Debug.DrawLine(vec + currentParticule.transform.position + vec5, vec + currentParticule.transform.position + vec5 + Vector3.down * 481f, Color.red);
                        }
                    }
                    // raycastHit is overwritten by this direction's first cast, so the back spawn
                    // uses the back distance and never the forward one.
                    Vector3 origin2 = vec2 + currentParticule.transform.position + vec5;
                    Vector3 down2 = Vector3.down;
                    float maxDistance2 = lengthRayTest;
                    string[] names2 = new string[1];
                    names2[0] = "reseau";
                    // The back probe needs the same two conditions: a hit on its first mask, and
                    // no hit on its second.
                    if (Physics.Raycast(origin2, down2, out raycastHit, maxDistance2, LayerMask.GetMask(names2)))
                    {
                        Vector3 origin3 = vec2 + currentParticule.transform.position + vec5;
                        Vector3 down3 = Vector3.down;
                        float maxDistance3 = lengthRayTest;
                        string[] names3 = new string[1];
                        names3[0] = "Sprites/Default";
                        // The second cast starts at the same origin and reaches the full
                        // lengthRayTest. A collider on this mask therefore rejects the point even
                        // when it lies below the surface the first cast hit.
                        if (!Physics.Raycast(origin3, down3, out _, maxDistance3, LayerMask.GetMask(names3)))
                        {
                            Debug.DrawLine(vec2 + currentParticule.transform.position + vec5, vec2 + currentParticule.transform.position + vec5 + Vector3.down * 1949f, Color.blue);
                            // Spawn height comes from the back probe's first cast. The blue line
                            // length of 1949 is unrelated to it.
                            Instantiate(g, vec2 + currentParticule.transform.position + vec5 + Vector3.down * raycastHit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(vec2 + currentParticule.transform.position + vec5, vec2 + currentParticule.transform.position + vec5 + Vector3.down * 1784f, Color.red);
                        }
                    }
                    // The left probe builds its mask array inline. This has the same effect as the
                    // named arrays used by the other directions.
                    if (Physics.Raycast(vec3 + currentParticule.transform.position + vec5, Vector3.down, out raycastHit, lengthRayTest, LayerMask.GetMask(new string[] { "_SrcBlend" })))
                    {
                        Vector3 origin4 = vec3 + currentParticule.transform.position + vec5;
                        Vector3 down4 = Vector3.down;
                        float maxDistance4 = lengthRayTest;
                        string[] names4 = new string[1];
                        names4[0] = "waitTimeDESCR";
                        if (!Physics.Raycast(origin4, down4, out _, maxDistance4, LayerMask.GetMask(names4)))
                        {
                            Debug.DrawLine(vec3 + currentParticule.transform.position + vec5, vec3 + currentParticule.transform.position + vec5 + Vector3.down * 1412f, Color.blue);
                            // Spawn at the left probe's first-cast hit point. The left offset of
                            // 475 is the shortest in this method, so this point sits closest to
                            // the particle.
                            Instantiate(g, vec3 + currentParticule.transform.position + vec5 + Vector3.down * raycastHit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(vec3 + currentParticule.transform.position + vec5, vec3 + currentParticule.transform.position + vec5 + Vector3.down * 376f, Color.red);
                        }
                    }
                    // The right probe is evaluated last, so when every direction passes, one call
                    // produces up to four copies of g, in forward, back, left, right order.
                    Vector3 origin5 = vec4 + currentParticule.transform.position + vec5;
                    Vector3 down5 = Vector3.down;
                    float maxDistance5 = lengthRayTest;
                    string[] names5 = new string[1];
                    names5[0] = "carteGraph_distributeDelayed";
                    if (Physics.Raycast(origin5, down5, out raycastHit, maxDistance5, LayerMask.GetMask(names5)))
                    {
                        if (!Physics.Raycast(vec4 + currentParticule.transform.position + vec5, Vector3.down, out _, lengthRayTest, LayerMask.GetMask(new string[] { "_Value3" })))
                        {
                            Debug.DrawLine(vec4 + currentParticule.transform.position + vec5, vec4 + currentParticule.transform.position + vec5 + Vector3.down * 1426f, Color.blue);
                            // The right probe spawns at its own first-cast hit point, read from
                            // the raycastHit just written by the cast above.
                            Instantiate(g, vec4 + currentParticule.transform.position + vec5 + Vector3.down * raycastHit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(vec4 + currentParticule.transform.position + vec5, vec4 + currentParticule.transform.position + vec5 + Vector3.down * 750f, Color.red);
                        }
                    }
                }
            }
            // index advances on every call that passes the outer check, whether or not anything
            // was tested or spawned, so each call moves on to the next particle.
            index++;
        }
    }

    /// <summary>
    /// Runs the method named _Value4 on this component after 768 seconds, then every
    /// speedGeneration seconds. The name is resolved by string at runtime, so renaming that method
    /// breaks the schedule without a compile error. Each call adds another schedule, and
    /// CancelInvoke with the same name removes them.
    /// </summary>
    private void StartValue4Generation()
    {
        InvokeRepeating("_Value4", 768f, speedGeneration);
    }

    /// <summary>
    /// Same cursor walk and two-cast test as GenerateAroundCurrentParticle, with its own offsets,
    /// masks and a cap of 4294967248. It reads a particle only when liste holds at least two.
    /// </summary>
    public void GenerateAroundCurrentParticleWide()
    {
        if (index <= liste.Count)
        {
            if (index == liste.Count)
            {
                index = 0;
                liste.Sort();
            }
            // With exactly one particle, calls alternate between index 0 (skip, advance to 1) and
            // index 1 (wrap, sort, skip, advance to 1 again after the reset to 0). Nothing is ever
            // spawned in that case.
            if (liste.Count > 1)
            {
                currentParticule = liste[index];
                if (currentParticule.alreadyTested == false && nbTotal < 4294967248)
                {
                    // Offsets are 1063 forward, 1349 back, 77 left and 996 right. Example with
                    // identity rotation at the world origin: the left probe starts at (-77 + 748,
                    // offsetRayTest, 216) = (671, offsetRayTest, 216).
                    Vector3 vec = currentParticule.transform.TransformDirection(Vector3.forward * 1063f);
                    Vector3 vec2 = currentParticule.transform.TransformDirection(Vector3.back * 1349f);
                    Vector3 vec3 = currentParticule.transform.TransformDirection(Vector3.left * 77f);
                    Vector3 vec4 = currentParticule.transform.TransformDirection(Vector3.right * 996f);
                    // The unrotated world shift here is (748, offsetRayTest, 216), smaller in x
                    // and z than in the first variant.
                    Vector3 vec5 = new Vector3(748f, offsetRayTest, 216f);
                    RaycastHit raycastHit;
                    // The forward probe's first cast is written inline. The repeated origin
                    // expressions below recompute the same point.
                    if (Physics.Raycast(vec + currentParticule.transform.position + vec5, Vector3.down, out raycastHit, lengthRayTest, LayerMask.GetMask(new string[] { "" })))
                    {
                        Vector3 origin = vec + currentParticule.transform.position + vec5;
                        Vector3 down = Vector3.down;
                        float maxDistance = lengthRayTest;
                        string[] names = new string[1];
                        names[0] = "aiguillesOff";
                        if (!Physics.Raycast(origin, down, out _, maxDistance, LayerMask.GetMask(names)))
                        {
                            Debug.DrawLine(vec + currentParticule.transform.position + vec5, vec + currentParticule.transform.position + vec5 + Vector3.down * 364f, Color.blue);
                            // Spawns at the forward hit point. The blue line length of 364 is only
                            // for display.
                            Instantiate(g, vec + currentParticule.transform.position + vec5 + Vector3.down * raycastHit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(vec + currentParticule.transform.position + vec5, vec + currentParticule.transform.position + vec5 + Vector3.down * 1476f, Color.red);
                        }
                    }
                    Vector3 origin2 = vec2 + currentParticule.transform.position + vec5;
                    Vector3 down2 = Vector3.down;
                    float maxDistance2 = lengthRayTest;
                    string[] names2 = new string[1];
                    names2[0] = "dnaExchangeLimit";
                    // raycastHit now holds the back probe's first hit, which the spawn below
                    // reads.
                    if (Physics.Raycast(origin2, down2, out raycastHit, maxDistance2, LayerMask.GetMask(names2)))
                    {
                        Vector3 origin3 = vec2 + currentParticule.transform.position + vec5;
                        Vector3 down3 = Vector3.down;
                        float maxDistance3 = lengthRayTest;
                        string[] names3 = new string[1];
                        names3[0] = "GameObject ";
                        if (!Physics.Raycast(origin3, down3, out _, maxDistance3, LayerMask.GetMask(names3)))
                        {
                            Debug.DrawLine(vec2 + currentParticule.transform.position + vec5, vec2 + currentParticule.transform.position + vec5 + Vector3.down * 1578f, Color.blue);
                            // Back spawn at the back probe's own hit point, unrotated like all
                            // spawns here.
                            Instantiate(g, vec2 + currentParticule.transform.position + vec5 + Vector3.down * raycastHit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(vec2 + currentParticule.transform.position + vec5, vec2 + currentParticule.transform.position + vec5 + Vector3.down * 1670f, Color.red);
                        }
                    }
                    Vector3 origin4 = vec3 + currentParticule.transform.position + vec5;
                    Vector3 down4 = Vector3.down;
                    float maxDistance4 = lengthRayTest;
                    string[] names4 = new string[1];
                    names4[0] = "windowPositions.ini";
                    // The left probe's first cast refills raycastHit before the left spawn reads
                    // it.
                    if (Physics.Raycast(origin4, down4, out raycastHit, maxDistance4, LayerMask.GetMask(names4)))
                    {
                        Vector3 origin5 = vec3 + currentParticule.transform.position + vec5;
                        Vector3 down5 = Vector3.down;
                        float maxDistance5 = lengthRayTest;
                        string[] names5 = new string[1];
                        names5[0] = "2DxFX/Standard/PlasmaShield";
                        if (!Physics.Raycast(origin5, down5, out _, maxDistance5, LayerMask.GetMask(names5)))
                        {
                            Debug.DrawLine(vec3 + currentParticule.transform.position + vec5, vec3 + currentParticule.transform.position + vec5 + Vector3.down * 1509f, Color.blue);
                            // The left spawn lands only 77 units from the particle along its left
                            // axis, before the vec5 shift is applied.
                            Instantiate(g, vec3 + currentParticule.transform.position + vec5 + Vector3.down * raycastHit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(vec3 + currentParticule.transform.position + vec5, vec3 + currentParticule.transform.position + vec5 + Vector3.down * 457f, Color.red);
                        }
                    }
                    Vector3 origin6 = vec4 + currentParticule.transform.position + vec5;
                    Vector3 down6 = Vector3.down;
                    float maxDistance6 = lengthRayTest;
                    string[] names6 = new string[1];
                    names6[0] = "_SrcBlend";
                    // The right probe uses the same two-cast rule, and raycastHit is refreshed
                    // again here.
                    if (Physics.Raycast(origin6, down6, out raycastHit, maxDistance6, LayerMask.GetMask(names6)))
                    {
                        Vector3 origin7 = vec4 + currentParticule.transform.position + vec5;
                        Vector3 down7 = Vector3.down;
                        float maxDistance7 = lengthRayTest;
                        string[] names7 = new string[1];
                        names7[0] = "_OffsetX";
                        if (!Physics.Raycast(origin7, down7, out _, maxDistance7, LayerMask.GetMask(names7)))
                        {
                            Debug.DrawLine(vec4 + currentParticule.transform.position + vec5, vec4 + currentParticule.transform.position + vec5 + Vector3.down * 1047f, Color.blue);
                            // Right spawn. A single call of this method can produce up to four
                            // copies of g.
                            Instantiate(g, vec4 + currentParticule.transform.position + vec5 + Vector3.down * raycastHit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(vec4 + currentParticule.transform.position + vec5, vec4 + currentParticule.transform.position + vec5 + Vector3.down * 602f, Color.red);
                        }
                    }
                }
            }
            // Interleaving calls to different variants still moves one shared cursor, one step per
            // call.
            index++;
        }
    }

    /// <summary>
    /// Schedules _BlueShiftY after 980 seconds, then every speedGeneration seconds. The rate is
    /// passed by value, so later changes to speedGeneration do not alter a schedule already
    /// started.
    /// </summary>
    private void StartBlueShiftGeneration()
    {
        InvokeRepeating("_BlueShiftY", 980f, speedGeneration);
    }

    private void UnusedStepA()
    {
    }

    /// <summary>
    /// Third variant: at least two particles required and a cap of 4294967188. Its offsets are 1066
    /// forward, 1357 back, 1876 left and 182 right, shifted by (547, offsetRayTest, 235).
    /// </summary>
    public void GenerateAroundCurrentParticleOffset()
    {
        if (index <= liste.Count)
        {
            if (index == liste.Count)
            {
                index = 0;
                liste.Sort();
            }
            if (liste.Count > 1)
            {
                // This read is reached only when Count is at least two, and after the wrap check
                // index is always below Count.
                currentParticule = liste[index];
                if (currentParticule.alreadyTested == false && nbTotal < 4294967188)
                {
                    // With identity rotation at the origin, the forward ray starts at (547,
                    // offsetRayTest, 1066 + 235) = (547, offsetRayTest, 1301).
                    Vector3 vec = currentParticule.transform.TransformDirection(Vector3.forward * 1066f);
                    Vector3 vec2 = currentParticule.transform.TransformDirection(Vector3.back * 1357f);
                    Vector3 vec3 = currentParticule.transform.TransformDirection(Vector3.left * 1876f);
                    Vector3 vec4 = currentParticule.transform.TransformDirection(Vector3.right * 182f);
                    Vector3 vec5 = new Vector3(547f, offsetRayTest, 235f);
                    Vector3 origin = vec + currentParticule.transform.position + vec5;
                    Vector3 down = Vector3.down;
                    float maxDistance = lengthRayTest;
                    string[] names = new string[1];
                    names[0] = "_WaveTimeX";
                    RaycastHit raycastHit;
                    // The forward point needs a hit on this mask within lengthRayTest; otherwise
                    // the direction is skipped entirely.
                    if (Physics.Raycast(origin, down, out raycastHit, maxDistance, LayerMask.GetMask(names)))
                    {
                        Vector3 origin2 = vec + currentParticule.transform.position + vec5;
                        Vector3 down2 = Vector3.down;
                        float maxDistance2 = lengthRayTest;
                        string[] names2 = new string[1];
                        names2[0] = "non affichage - anomalies désactivées";
                        // The blocking check reuses the forward origin and the full ray length.
                        if (!Physics.Raycast(origin2, down2, out _, maxDistance2, LayerMask.GetMask(names2)))
                        {
                            Debug.DrawLine(vec + currentParticule.transform.position + vec5, vec + currentParticule.transform.position + vec5 + Vector3.down * 1590f, Color.blue);
                            // Forward spawn at the first-cast hit point. The 1590 line length is
                            // fixed.
                            Instantiate(g, vec + currentParticule.transform.position + vec5 + Vector3.down * raycastHit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(vec + currentParticule.transform.position + vec5, vec + currentParticule.transform.position + vec5 + Vector3.down * 1792f, Color.red);
                        }
                    }
                    Vector3 origin3 = vec2 + currentParticule.transform.position + vec5;
                    Vector3 down3 = Vector3.down;
                    float maxDistance3 = lengthRayTest;
                    string[] names3 = new string[1];
                    names3[0] = "base";
                    // The back probe's first cast refreshes raycastHit for the back spawn.
                    if (Physics.Raycast(origin3, down3, out raycastHit, maxDistance3, LayerMask.GetMask(names3)))
                    {
                        Vector3 origin4 = vec2 + currentParticule.transform.position + vec5;
                        Vector3 down4 = Vector3.down;
                        float maxDistance4 = lengthRayTest;
                        string[] names4 = new string[1];
                        names4[0] = "telephone";
                        if (!Physics.Raycast(origin4, down4, out _, maxDistance4, LayerMask.GetMask(names4)))
                        {
                            Debug.DrawLine(vec2 + currentParticule.transform.position + vec5, vec2 + currentParticule.transform.position + vec5 + Vector3.down * 1502f, Color.blue);
                            // Back spawn, at 1357 along the particle's back axis plus the world
                            // shift, dropped to the hit surface.
                            Instantiate(g, vec2 + currentParticule.transform.position + vec5 + Vector3.down * raycastHit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(vec2 + currentParticule.transform.position + vec5, vec2 + currentParticule.transform.position + vec5 + Vector3.down * 140f, Color.red);
                        }
                    }
                    Vector3 origin5 = vec3 + currentParticule.transform.position + vec5;
                    Vector3 down5 = Vector3.down;
                    float maxDistance5 = lengthRayTest;
                    string[] names5 = new string[1];
                    names5[0] = "";
                    // The left probe reaches furthest in this variant, at 1876 along the left
                    // axis.
                    if (Physics.Raycast(origin5, down5, out raycastHit, maxDistance5, LayerMask.GetMask(names5)))
                    {
                        Vector3 origin6 = vec3 + currentParticule.transform.position + vec5;
                        Vector3 down6 = Vector3.down;
                        float maxDistance6 = lengthRayTest;
                        string[] names6 = new string[1];
                        names6[0] = "AppearFile";
                        if (!Physics.Raycast(origin6, down6, out _, maxDistance6, LayerMask.GetMask(names6)))
                        {
                            Debug.DrawLine(vec3 + currentParticule.transform.position + vec5, vec3 + currentParticule.transform.position + vec5 + Vector3.down * 140f, Color.blue);
                            // Left spawn at that distant point's hit surface. The blue line here
                            // is only 140 long.
                            Instantiate(g, vec3 + currentParticule.transform.position + vec5 + Vector3.down * raycastHit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(vec3 + currentParticule.transform.position + vec5, vec3 + currentParticule.transform.position + vec5 + Vector3.down * 500f, Color.red);
                        }
                    }
                    Vector3 origin7 = vec4 + currentParticule.transform.position + vec5;
                    Vector3 down7 = Vector3.down;
                    float maxDistance7 = lengthRayTest;
                    string[] names7 = new string[1];
                    names7[0] = "en";
                    // The right probe sits closest, at 182 along the right axis, before the world
                    // shift.
                    if (Physics.Raycast(origin7, down7, out raycastHit, maxDistance7, LayerMask.GetMask(names7)))
                    {
                        Vector3 origin8 = vec4 + currentParticule.transform.position + vec5;
                        Vector3 down8 = Vector3.down;
                        float maxDistance8 = lengthRayTest;
                        string[] names8 = new string[1];
                        names8[0] = "clone est détruit au contact de la méduse (elle n'avait personne sous son contrôle), et reciproquement";
                        if (!Physics.Raycast(origin8, down8, out _, maxDistance8, LayerMask.GetMask(names8)))
                        {
                            Debug.DrawLine(vec4 + currentParticule.transform.position + vec5, vec4 + currentParticule.transform.position + vec5 + Vector3.down * 818f, Color.blue);
                            // Right spawn, the last of up to four per call.
                            Instantiate(g, vec4 + currentParticule.transform.position + vec5 + Vector3.down * raycastHit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(vec4 + currentParticule.transform.position + vec5, vec4 + currentParticule.transform.position + vec5 + Vector3.down * 516f, Color.red);
                        }
                    }
                }
            }
            // The cursor advances exactly as in the other variants.
            index++;
        }
    }

    private void UnusedStepB()
    {
    }

    private void UnusedStepC()
    {
    }

    /// <summary>
    /// Fourth variant with the tightest cap: particles are tested only while nbTotal is below 24,
    /// and one particle is enough (Count &gt; 0). Offsets are 1312 forward, 334 back, 1427 left and
    /// 1222 right, shifted by (648, offsetRayTest, 47).
    /// </summary>
    public void GenerateAroundCurrentParticleLimited()
    {
        if (index <= liste.Count)
        {
            if (index == liste.Count)
            {
                index = 0;
                liste.Sort();
            }
            if (liste.Count > 0)
            {
                currentParticule = liste[index];
                // Once nbTotal reaches 24, calls still advance index and re-sort at each wrap, but
                // no ray is cast and nothing is spawned.
                if (currentParticule.alreadyTested == false && nbTotal < 24)
                {
                    Vector3 vec = currentParticule.transform.TransformDirection(Vector3.forward * 1312f);
                    Vector3 vec2 = currentParticule.transform.TransformDirection(Vector3.back * 334f);
                    Vector3 vec3 = currentParticule.transform.TransformDirection(Vector3.left * 1427f);
                    Vector3 vec4 = currentParticule.transform.TransformDirection(Vector3.right * 1222f);
                    // Example: a particle at (0,0,0) with identity rotation starts its back ray at
                    // (648, offsetRayTest, -334 + 47) = (648, offsetRayTest, -287).
                    Vector3 vec5 = new Vector3(648f, offsetRayTest, 47f);
                    RaycastHit raycastHit;
                    // Forward first cast. A hit stores the distance that the forward spawn reads.
                    if (Physics.Raycast(vec + currentParticule.transform.position + vec5, Vector3.down, out raycastHit, lengthRayTest, LayerMask.GetMask(new string[] { ": " })))
                    {
                        // The same mask blocks both the forward and the back point in this
                        // variant.
                        if (!Physics.Raycast(vec + currentParticule.transform.position + vec5, Vector3.down, out _, lengthRayTest, LayerMask.GetMask(new string[] { "_SrcBlend" })))
                        {
                            Debug.DrawLine(vec + currentParticule.transform.position + vec5, vec + currentParticule.transform.position + vec5 + Vector3.down * 1884f, Color.blue);
                            // Forward spawn at the hit point. The 1884 line length is display
                            // only.
                            Instantiate(g, vec + currentParticule.transform.position + vec5 + Vector3.down * raycastHit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(vec + currentParticule.transform.position + vec5, vec + currentParticule.transform.position + vec5 + Vector3.down * 337f, Color.red);
                        }
                    }
                    Vector3 origin = vec2 + currentParticule.transform.position + vec5;
                    Vector3 down = Vector3.down;
                    float maxDistance = lengthRayTest;
                    string[] names = new string[1];
                    names[0] = "gardien";
                    // The back probe refreshes raycastHit, so the back spawn uses the back
                    // distance.
                    if (Physics.Raycast(origin, down, out raycastHit, maxDistance, LayerMask.GetMask(names)))
                    {
                        Vector3 origin2 = vec2 + currentParticule.transform.position + vec5;
                        Vector3 down2 = Vector3.down;
                        float maxDistance2 = lengthRayTest;
                        string[] names2 = new string[1];
                        names2[0] = "_SrcBlend";
                        if (!Physics.Raycast(origin2, down2, out _, maxDistance2, LayerMask.GetMask(names2)))
                        {
                            Debug.DrawLine(vec2 + currentParticule.transform.position + vec5, vec2 + currentParticule.transform.position + vec5 + Vector3.down * 1998f, Color.blue);
                            // Back spawn, only 334 from the particle along its back axis before
                            // the world shift.
                            Instantiate(g, vec2 + currentParticule.transform.position + vec5 + Vector3.down * raycastHit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(vec2 + currentParticule.transform.position + vec5, vec2 + currentParticule.transform.position + vec5 + Vector3.down * 1404f, Color.red);
                        }
                    }
                    // The left probe's first cast, with its mask written inline.
                    if (Physics.Raycast(vec3 + currentParticule.transform.position + vec5, Vector3.down, out raycastHit, lengthRayTest, LayerMask.GetMask(new string[] { " " })))
                    {
                        Vector3 origin3 = vec3 + currentParticule.transform.position + vec5;
                        Vector3 down3 = Vector3.down;
                        float maxDistance3 = lengthRayTest;
                        string[] names3 = new string[1];
                        names3[0] = "Voice file not found : ";
                        if (!Physics.Raycast(origin3, down3, out _, maxDistance3, LayerMask.GetMask(names3)))
                        {
                            Debug.DrawLine(vec3 + currentParticule.transform.position + vec5, vec3 + currentParticule.transform.position + vec5 + Vector3.down * 1750f, Color.blue);
                            // Left spawn at the left probe's hit surface.
                            Instantiate(g, vec3 + currentParticule.transform.position + vec5 + Vector3.down * raycastHit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(vec3 + currentParticule.transform.position + vec5, vec3 + currentParticule.transform.position + vec5 + Vector3.down * 517f, Color.red);
                        }
                    }
                    // The right probe's first cast refreshes raycastHit one last time in this
                    // call.
                    if (Physics.Raycast(vec4 + currentParticule.transform.position + vec5, Vector3.down, out raycastHit, lengthRayTest, LayerMask.GetMask(new string[] { "REMOVEcalledLevels :" })))
                    {
                        Vector3 origin4 = vec4 + currentParticule.transform.position + vec5;
                        Vector3 down4 = Vector3.down;
                        float maxDistance4 = lengthRayTest;
                        string[] names4 = new string[1];
                        names4[0] = "SANSnom";
                        if (!Physics.Raycast(origin4, down4, out _, maxDistance4, LayerMask.GetMask(names4)))
                        {
                            Debug.DrawLine(vec4 + currentParticule.transform.position + vec5, vec4 + currentParticule.transform.position + vec5 + Vector3.down * 661f, Color.blue);
                            // Right spawn. Up to four copies of g per call while nbTotal stays
                            // under 24.
                            Instantiate(g, vec4 + currentParticule.transform.position + vec5 + Vector3.down * raycastHit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(vec4 + currentParticule.transform.position + vec5, vec4 + currentParticule.transform.position + vec5 + Vector3.down * 1748f, Color.red);
                        }
                    }
                }
            }
            // Advances the shared cursor even when the cap stopped all casting.
            index++;
        }
    }

    private void UnusedStepD()
    {
    }

    /// <summary>
    /// Schedules att_massive_ after 164 seconds, the shortest first delay of the three Start
    /// methods, then every speedGeneration seconds. Each call adds another schedule.
    /// </summary>
    private void StartMassiveAttack()
    {
        InvokeRepeating("att_massive_", 164f, speedGeneration);
    }
}
