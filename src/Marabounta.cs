/*
 * Runs a round-robin placement routine. Each scheduled callback takes the next MarabountaParticle
 * from liste, casts rays straight down at four points around it, and instantiates the prefab g on
 * the surface below each point where the surface layer is hit and the blocking layer is not. The
 * Schedule methods register the callbacks by method name through InvokeRepeating, so each one
 * starts after its own delay and then repeats every speedGeneration seconds. All callbacks read
 * and advance the same index, liste and currentParticule, so callbacks that run together share one
 * cursor instead of each walking the list separately. The callbacks differ only in probe
 * distances, world offset, layer names and the nbTotal cap.
 */
using UnityEngine;

public partial class Marabounta : MonoBehaviour
{
    /// <summary>
    /// Prefab cloned at each accepted ground point, with identity rotation and no parent, so new
    /// objects do not follow the particle afterwards.
    /// </summary>
    public GameObject g;
    /// <summary>
    /// Static, so it is shared by every Marabounta instance and holds whichever particle any
    /// callback processed last.
    /// </summary>
    public static MarabountaParticle currentParticule;

#region generation
    /// <summary>
    /// InvokeRepeating finds the callback by its string name, so renaming menuprincipal without
    /// updating this string silently stops the schedule. The first call comes 27 seconds after this
    /// runs, and later calls repeat every speedGeneration seconds.
    /// </summary>
    private void ScheduleMenuPrincipal()
    {
        // Whatever value speedGeneration holds when this line runs is fixed as the repeat rate, so
        // later changes to it do not affect calls that are already scheduled.
        InvokeRepeating("menuprincipal", 27f, speedGeneration);
    }
    /// <summary>
    /// Links by name to controllerModuleListeComplte and starts it after 248 seconds. From then on
    /// it shares the index cursor with any other running callback.
    /// </summary>
    private void ScheduleControllerModule()
    {
        InvokeRepeating("controllerModuleListeComplte", 248f, speedGeneration);
    }
    /// <summary>
    /// Links by name to a method called _SrcBlend, with a 1677 second delay and the same
    /// speedGeneration rate as the other schedules.
    /// </summary>
    private void ScheduleSrcBlend()
    {
        InvokeRepeating("_SrcBlend", 1677f, speedGeneration);
    }
    /// <summary>
    /// Starts impoInDestruct after 1600 seconds, then repeats it at speedGeneration.
    /// </summary>
    private void ScheduleImpoInDestruct()
    {
        InvokeRepeating("impoInDestruct", 1600f, speedGeneration);
    }
    /// <summary>
    /// Handles one particle per call: it wraps the cursor when needed, probes the four points
    /// around liste[index] if that particle qualifies, and then moves the cursor on. A full pass
    /// over liste therefore takes liste.Count calls.
    /// </summary>
    public void impoInDestruct()
    {
        if(index <= liste.Count)//on test le ray avec toutes les Transforms telles que leur listTest soit false
        {
            // The wrap must happen before liste[index] is read. When index equals Count it points
            // one past the end, and indexing there would throw.
            if(index == liste.Count)
            {
                index = 0;
                // Sorting happens only at the start of each new pass, so the order of particles is
                // fixed for the whole pass and changes only between passes.
                liste.Sort();
            }
            // With only one particle in liste, no rays are cast, but the cursor below still
            // advances.
            if(liste.Count > 1)
            {
                // Published in the static field before the tests below, so other code can see
                // which particle is being examined even if it is skipped.
                currentParticule = liste[index];

                // Probes only particles not yet marked as tested, and only while nbTotal is below
                // 122. This method never changes either value.
                if(currentParticule.alreadyTested == false && nbTotal < 122)
                {
                    // TransformDirection rotates the local offset by the particle's rotation but
                    // ignores its scale and position. With a 90-degree turn about Y, forward *
                    // 1787 becomes (1787, 0, 0) in world space. The four probes therefore turn
                    // with the particle: 1787 ahead, 44 behind, 883 to the left and 1940 to the
                    // right.
                    Vector3 direction1 = currentParticule.transform.TransformDirection(Vector3.forward * 1787f);
    
                    Vector3 direction2 = currentParticule.transform.TransformDirection(Vector3.back * 44f);
    
                    Vector3 direction3 = currentParticule.transform.TransformDirection(Vector3.left * 883f);
    
                    Vector3 direction4 = currentParticule.transform.TransformDirection(Vector3.right * 1940f);
    
    
    
                    // A fixed world-space shift added to every probe, which does not turn with the
                    // particle. Its Y value, offsetRayTest, lifts each ray start so that a
                    // downward cast of lengthRayTest can reach the surface. Example: a particle at
                    // (10, 0, 20) with no rotation gives the forward start (0, 0, 1787) + (10, 0,
                    // 20) + (900, offsetRayTest, 1691) = (910, offsetRayTest, 3498).
                    Vector3 negOffset = new Vector3(900f, offsetRayTest, 1691f);
                    RaycastHit hit;
                    RaycastHit blockHit;
                    // Ray start is the probe point plus the particle position plus negOffset, cast
                    // along world down and limited to lengthRayTest. It only registers colliders
                    // on the named surface layer.
                    if(Physics.Raycast(direction1 + currentParticule.transform.position + negOffset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("cannot enter the world, grips aren't opened")))
                    {
                        // Second ray from the same start: a hit on the blocking layer cancels
                        // placement. It writes to blockHit, so the distance used below still
                        // comes from the first cast.
                        if (Physics.Raycast(direction1 + currentParticule.transform.position + negOffset, Vector3.down, out blockHit, lengthRayTest,LayerMask.GetMask("")) == false)
                        {
                            // Debug.DrawLine is visible only in the Scene view for one frame. Its
                            // length is a constant, so the drawn line does not show where the ray
                            // actually hit.
                            Debug.DrawLine(direction1 + currentParticule.transform.position + negOffset, direction1 + currentParticule.transform.position + negOffset + Vector3.down * 1001f, Color.blue);
                            // Start plus down * hit.distance is the hit point itself, because
                            // Vector3.down has length 1. Continuing the example, a hit 5 units
                            // down places the clone at (910, offsetRayTest - 5, 3498).
                            Instantiate(g, direction1 + currentParticule.transform.position + negOffset + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            // Red marks a probe where the blocking layer was found. Nothing is
                            // spawned there, and the particle is not marked, so the same spot is
                            // probed again on the next pass.
                            Debug.DrawLine(direction1 + currentParticule.transform.position + negOffset, direction1 + currentParticule.transform.position + negOffset + Vector3.down * 1406f, Color.red);
                        }
                    }
    
                    // Reuses hit from the forward probe; the forward probe's hit has already been
                    // consumed, so each Instantiate only ever reads the distance from its own
                    // first cast. The backward probe is 44 units behind the particle.
                    if (Physics.Raycast(direction2 + currentParticule.transform.position + negOffset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("walk")))
                    {
                    
                        if (Physics.Raycast(direction2 + currentParticule.transform.position + negOffset, Vector3.down, out blockHit, lengthRayTest,LayerMask.GetMask("Autres/ElevatorLifeFormPrefab")) == false)
                        {
                            Debug.DrawLine(direction2 + currentParticule.transform.position + negOffset, direction2 + currentParticule.transform.position + negOffset + Vector3.down * 1689f, Color.blue);
                            Instantiate(g, direction2 + currentParticule.transform.position + negOffset + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(direction2 + currentParticule.transform.position + negOffset, direction2 + currentParticule.transform.position + negOffset + Vector3.down * 772f, Color.red);
                        }
                    }
    
                    // Left-hand probe, 883 units out. It follows the same two-cast rule: the
                    // surface layer must be hit and the blocking layer must be missed.
                    if (Physics.Raycast(direction3 + currentParticule.transform.position + negOffset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("' as String)")))
                    {
                    
                        if (Physics.Raycast(direction3 + currentParticule.transform.position + negOffset, Vector3.down, out blockHit, lengthRayTest,LayerMask.GetMask("frontiereChargesComplete")) == false)
                        {
                            Debug.DrawLine(direction3 + currentParticule.transform.position + negOffset, direction3 + currentParticule.transform.position + negOffset + Vector3.down * 1673f, Color.blue);
                            Instantiate(g, direction3 + currentParticule.transform.position + negOffset + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(direction3 + currentParticule.transform.position + negOffset, direction3 + currentParticule.transform.position + negOffset + Vector3.down * 39f, Color.red);
                        }
                    }
    
                    // Right-hand probe, 1940 units out. The four probes are independent, so a
                    // single call can spawn anywhere from zero to four clones.
                    if (Physics.Raycast(direction4 + currentParticule.transform.position + negOffset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("???")))
                    {
                    
                        if (Physics.Raycast(direction4 + currentParticule.transform.position + negOffset, Vector3.down, out blockHit, lengthRayTest,LayerMask.GetMask("Complete")) == false)
                        {
                            Debug.DrawLine(direction4 + currentParticule.transform.position + negOffset, direction4 + currentParticule.transform.position + negOffset + Vector3.down * 1186f, Color.blue);
                            Instantiate(g, direction4 + currentParticule.transform.position + negOffset + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(direction4 + currentParticule.transform.position + negOffset, direction4 + currentParticule.transform.position + negOffset + Vector3.down * 266f, Color.red);
                        }
                    }
                }
            }
            
            // Runs even when the particle was skipped, so skipped particles still use up one call
            // each.
            index += 1;//je vais tester le suivant dans l'index
        }
    }
    /// <summary>
    /// Follows the same steps as impoInDestruct, but with a cap of 46 on nbTotal and its own probe
    /// distances, world offset and layer pairs. Because it shares index, running it at the same
    /// time as the other callbacks moves the common cursor forward faster.
    /// </summary>
    public void menuprincipal()
    {
        if(index <= liste.Count)//on test le ray avec toutes les Transforms telles que leur listTest soit false
        {
            // Same wrap-then-sort step, which keeps the liste[index] read below inside the valid
            // range.
            if(index == liste.Count)
            {
                index = 0;
                liste.Sort();
            }
            if(liste.Count > 1)
            {
                currentParticule = liste[index];

                // The lowest cap of the callbacks: placement stops here once nbTotal reaches 46,
                // even if the other callbacks would still continue.
                if(currentParticule.alreadyTested == false && nbTotal < 46)
                {
                    // Probe distances in the particle's local frame: 1178 forward, 898 back, 633
                    // left, 1948 right, rotated by its orientation.
                    Vector3 direction1 = currentParticule.transform.TransformDirection(Vector3.forward * 1178f);
    
                    Vector3 direction2 = currentParticule.transform.TransformDirection(Vector3.back * 898f);
    
                    Vector3 direction3 = currentParticule.transform.TransformDirection(Vector3.left * 633f);
    
                    Vector3 direction4 = currentParticule.transform.TransformDirection(Vector3.right * 1948f);
    
    
    
                    // World shift for this callback. Example: a particle at the origin with no
                    // rotation gives a forward ray start of (816, offsetRayTest, 1178 + 532) =
                    // (816, offsetRayTest, 1710).
                    Vector3 negOffset = new Vector3(816f, offsetRayTest, 532f);
                    RaycastHit hit;
                    RaycastHit blockHit;
                    // A clone is created only if this surface-layer cast hits within lengthRayTest
                    // and the blocking cast that follows does not.
                    if(Physics.Raycast(direction1 + currentParticule.transform.position + negOffset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("emplacements")))
                    {
                    
                        // Second ray from the same start: a hit on the blocking layer cancels
                        // placement. It writes to blockHit, so the distance used below still
                        // comes from the first cast.
                        if (Physics.Raycast(direction1 + currentParticule.transform.position + negOffset, Vector3.down, out blockHit, lengthRayTest,LayerMask.GetMask("createVehicle")) == false)
                        {
                            Debug.DrawLine(direction1 + currentParticule.transform.position + negOffset, direction1 + currentParticule.transform.position + negOffset + Vector3.down * 416f, Color.blue);
                            Instantiate(g, direction1 + currentParticule.transform.position + negOffset + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(direction1 + currentParticule.transform.position + negOffset, direction1 + currentParticule.transform.position + negOffset + Vector3.down * 976f, Color.red);
                        }
                    }
    
                    // Backward probe; hit is overwritten here and used only for this probe's
                    // placement.
                    if (Physics.Raycast(direction2 + currentParticule.transform.position + negOffset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("_OffsetY")))
                    {
                    
                        if (Physics.Raycast(direction2 + currentParticule.transform.position + negOffset, Vector3.down, out blockHit, lengthRayTest,LayerMask.GetMask("_DstBlend")) == false)
                        {
                            Debug.DrawLine(direction2 + currentParticule.transform.position + negOffset, direction2 + currentParticule.transform.position + negOffset + Vector3.down * 737f, Color.blue);
                            Instantiate(g, direction2 + currentParticule.transform.position + negOffset + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(direction2 + currentParticule.transform.position + negOffset, direction2 + currentParticule.transform.position + negOffset + Vector3.down * 43f, Color.red);
                        }
                    }
    
                    // Left probe; the layer name is passed to LayerMask.GetMask exactly as
                    // written.
                    if (Physics.Raycast(direction3 + currentParticule.transform.position + negOffset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(" 10 & 180 ")))
                    {
                    
                        if (Physics.Raycast(direction3 + currentParticule.transform.position + negOffset, Vector3.down, out blockHit, lengthRayTest,LayerMask.GetMask("2DxFX/AL/EdgeColor")) == false)
                        {
                            Debug.DrawLine(direction3 + currentParticule.transform.position + negOffset, direction3 + currentParticule.transform.position + negOffset + Vector3.down * 541f, Color.blue);
                            Instantiate(g, direction3 + currentParticule.transform.position + negOffset + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(direction3 + currentParticule.transform.position + negOffset, direction3 + currentParticule.transform.position + negOffset + Vector3.down * 1793f, Color.red);
                        }
                    }
    
                    // Right probe, 1948 units out, the farthest reach of this callback.
                    if (Physics.Raycast(direction4 + currentParticule.transform.position + negOffset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("_Z")))
                    {
                    
                        if (Physics.Raycast(direction4 + currentParticule.transform.position + negOffset, Vector3.down, out blockHit, lengthRayTest,LayerMask.GetMask("monter")) == false)
                        {
                            Debug.DrawLine(direction4 + currentParticule.transform.position + negOffset, direction4 + currentParticule.transform.position + negOffset + Vector3.down * 1810f, Color.blue);
                            Instantiate(g, direction4 + currentParticule.transform.position + negOffset + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(direction4 + currentParticule.transform.position + negOffset, direction4 + currentParticule.transform.position + negOffset + Vector3.down * 494f, Color.red);
                        }
                    }
                }
            }
            
            // Moves to the next particle; the wrap happens on the next call once index reaches
            // liste.Count.
            index += 1;//je vais tester le suivant dans l'index
        }
    }
    /// <summary>
    /// Same per-call pattern as the other callbacks, sharing index, liste and currentParticule with
    /// them, with its own distances, offset and layer pairs.
    /// </summary>
    public void _ZTest()
    {
        if(index <= liste.Count)//on test le ray avec toutes les Transforms telles que leur listTest soit false
        {
            if(index == liste.Count)
            {
                index = 0;
                liste.Sort();
            }
            if(liste.Count > 1)
            {
                currentParticule = liste[index];

                if(currentParticule.alreadyTested == false && nbTotal < 4294967112)
                {
                    // Local probe distances: 1303 forward, 1883 back, 135 left, 1611 right,
                    // rotated by the particle's orientation.
                    Vector3 direction1 = currentParticule.transform.TransformDirection(Vector3.forward * 1303f);
    
                    Vector3 direction2 = currentParticule.transform.TransformDirection(Vector3.back * 1883f);
    
                    Vector3 direction3 = currentParticule.transform.TransformDirection(Vector3.left * 135f);
    
                    Vector3 direction4 = currentParticule.transform.TransformDirection(Vector3.right * 1611f);
    
    
    
                    // Fixed world shift. For a particle at the origin with no rotation, the left
                    // probe starts at (-135 + 399, offsetRayTest, 1692) = (264, offsetRayTest,
                    // 1692).
                    Vector3 negOffset = new Vector3(399f, offsetRayTest, 1692f);
                    RaycastHit hit;
                    RaycastHit blockHit;
                    // Surface cast for the forward probe. The distance it returns places the clone
                    // if the blocking cast finds nothing.
                    if(Physics.Raycast(direction1 + currentParticule.transform.position + negOffset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("StartControllerModule")))
                    {
                        // Second ray from the same start: a hit on the blocking layer cancels
                        // placement. It writes to blockHit, so the distance used below still
                        // comes from the first cast.
                        if (Physics.Raycast(direction1 + currentParticule.transform.position + negOffset, Vector3.down, out blockHit, lengthRayTest,LayerMask.GetMask("_Amount")) == false)
                        {
                            Debug.DrawLine(direction1 + currentParticule.transform.position + negOffset, direction1 + currentParticule.transform.position + negOffset + Vector3.down * 1571f, Color.blue);
                            Instantiate(g, direction1 + currentParticule.transform.position + negOffset + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(direction1 + currentParticule.transform.position + negOffset, direction1 + currentParticule.transform.position + negOffset + Vector3.down * 119f, Color.red);
                        }
                    }
    
                    // Backward probe, 1883 units behind, the farthest reach of this callback.
                    if (Physics.Raycast(direction2 + currentParticule.transform.position + negOffset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("init sprite data")))
                    {
                    
                        if (Physics.Raycast(direction2 + currentParticule.transform.position + negOffset, Vector3.down, out blockHit, lengthRayTest,LayerMask.GetMask("grenada")) == false)
                        {
                            Debug.DrawLine(direction2 + currentParticule.transform.position + negOffset, direction2 + currentParticule.transform.position + negOffset + Vector3.down * 840f, Color.blue);
                            Instantiate(g, direction2 + currentParticule.transform.position + negOffset + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(direction2 + currentParticule.transform.position + negOffset, direction2 + currentParticule.transform.position + negOffset + Vector3.down * 493f, Color.red);
                        }
                    }
    
                    // Left probe. At 135 units it is the closest of the four.
                    if (Physics.Raycast(direction3 + currentParticule.transform.position + negOffset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("_2dxFX_WaterTXT")))
                    {
                    
                        if (Physics.Raycast(direction3 + currentParticule.transform.position + negOffset, Vector3.down, out blockHit, lengthRayTest,LayerMask.GetMask("obj_ascenseur_limite_cat")) == false)
                        {
                            Debug.DrawLine(direction3 + currentParticule.transform.position + negOffset, direction3 + currentParticule.transform.position + negOffset + Vector3.down * 312f, Color.blue);
                            Instantiate(g, direction3 + currentParticule.transform.position + negOffset + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(direction3 + currentParticule.transform.position + negOffset, direction3 + currentParticule.transform.position + negOffset + Vector3.down * 1563f, Color.red);
                        }
                    }
    
                    // Right probe. The layer name is passed to LayerMask.GetMask exactly as
                    // written.
                    if (Physics.Raycast(direction4 + currentParticule.transform.position + negOffset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("{0:0000}")))
                    {
                    
                        if (Physics.Raycast(direction4 + currentParticule.transform.position + negOffset, Vector3.down, out blockHit, lengthRayTest,LayerMask.GetMask("DiveInSeaDelay")) == false)
                        {
                            Debug.DrawLine(direction4 + currentParticule.transform.position + negOffset, direction4 + currentParticule.transform.position + negOffset + Vector3.down * 517f, Color.blue);
                            Instantiate(g, direction4 + currentParticule.transform.position + negOffset + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(direction4 + currentParticule.transform.position + negOffset, direction4 + currentParticule.transform.position + negOffset + Vector3.down * 472f, Color.red);
                        }
                    }
                }
            }
            
            // Same cursor step as the other callbacks. The postfix form has the same effect as +=
            // 1 here.
            index++;//je vais tester le suivant dans l'index
        }
    }
    /// <summary>
    /// Scheduled by ScheduleControllerModule. It repeats the shared round-robin step with its own
    /// distances, offset and layer pairs.
    /// </summary>
    public void controllerModuleListeComplte()
    {
        if(index <= liste.Count)//on test le ray avec toutes les Transforms telles que leur listTest soit false
        {
            if(index == liste.Count)
            {
                index = 0;
                liste.Sort();
            }
            if(liste.Count > 1)
            {
                currentParticule = liste[index];

                if(currentParticule.alreadyTested == false && nbTotal < 4294967151)
                {
                    // Local probe distances: 157 forward, 819 back, 1265 left, 1156 right.
                    Vector3 direction1 = currentParticule.transform.TransformDirection(Vector3.forward * 157f);
    
                    Vector3 direction2 = currentParticule.transform.TransformDirection(Vector3.back * 819f);
    
                    Vector3 direction3 = currentParticule.transform.TransformDirection(Vector3.left * 1265f);
    
                    Vector3 direction4 = currentParticule.transform.TransformDirection(Vector3.right * 1156f);
    
    
    
                    // Fixed world shift. For a particle at the origin with no rotation, the
                    // forward start is (1902, offsetRayTest, 157 + 1243) = (1902, offsetRayTest,
                    // 1400).
                    Vector3 negOffset = new Vector3(1902f, offsetRayTest, 1243f);
                    RaycastHit hit;
                    RaycastHit blockHit;
                    if(Physics.Raycast(direction1 + currentParticule.transform.position + negOffset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("_Z")))
                    {
                        if (Physics.Raycast(direction1 + currentParticule.transform.position + negOffset, Vector3.down, out blockHit, lengthRayTest,LayerMask.GetMask("")) == false)
                        {
                            Debug.DrawLine(direction1 + currentParticule.transform.position + negOffset, direction1 + currentParticule.transform.position + negOffset + Vector3.down * 998f, Color.blue);
                            Instantiate(g, direction1 + currentParticule.transform.position + negOffset + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(direction1 + currentParticule.transform.position + negOffset, direction1 + currentParticule.transform.position + negOffset + Vector3.down * 1614f, Color.red);
                        }
                    }
    
                    // Backward probe. Its blocking layer is the same name this callback uses as
                    // the surface layer of the forward probe.
                    if (Physics.Raycast(direction2 + currentParticule.transform.position + negOffset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("comGaugeAnm")))
                    {
                    
                        if (Physics.Raycast(direction2 + currentParticule.transform.position + negOffset, Vector3.down, out blockHit, lengthRayTest,LayerMask.GetMask("_Z")) == false)
                        {
                            Debug.DrawLine(direction2 + currentParticule.transform.position + negOffset, direction2 + currentParticule.transform.position + negOffset + Vector3.down * 214f, Color.blue);
                            Instantiate(g, direction2 + currentParticule.transform.position + negOffset + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(direction2 + currentParticule.transform.position + negOffset, direction2 + currentParticule.transform.position + negOffset + Vector3.down * 383f, Color.red);
                        }
                    }
    
                    // Left probe, 1265 units out, the farthest reach of this callback.
                    if (Physics.Raycast(direction3 + currentParticule.transform.position + negOffset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("elevator")))
                    {
                    
                        if (Physics.Raycast(direction3 + currentParticule.transform.position + negOffset, Vector3.down, out blockHit, lengthRayTest,LayerMask.GetMask("Mb")) == false)
                        {
                            Debug.DrawLine(direction3 + currentParticule.transform.position + negOffset, direction3 + currentParticule.transform.position + negOffset + Vector3.down * 1846f, Color.blue);
                            Instantiate(g, direction3 + currentParticule.transform.position + negOffset + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(direction3 + currentParticule.transform.position + negOffset, direction3 + currentParticule.transform.position + negOffset + Vector3.down * 1819f, Color.red);
                        }
                    }
    
                    if (Physics.Raycast(direction4 + currentParticule.transform.position + negOffset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("")))
                    {
                    
                        if (Physics.Raycast(direction4 + currentParticule.transform.position + negOffset, Vector3.down, out blockHit, lengthRayTest,LayerMask.GetMask("string: ")) == false)
                        {
                            // The drawn line is only 23 units long, whatever the real hit
                            // distance. The spawn point below still comes from hit.distance.
                            Debug.DrawLine(direction4 + currentParticule.transform.position + negOffset, direction4 + currentParticule.transform.position + negOffset + Vector3.down * 23f, Color.blue);
                            Instantiate(g, direction4 + currentParticule.transform.position + negOffset + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(direction4 + currentParticule.transform.position + negOffset, direction4 + currentParticule.transform.position + negOffset + Vector3.down * 1560f, Color.red);
                        }
                    }
                }
            }
            
            // Advances the cursor shared with all the other callbacks.
            index++;//je vais tester le suivant dans l'index
        }
    }
    #endregion
}
