/*
 * Steps a cursor through a list of particles, handling one particle per call, and probes four
 * points around that particle with downward raycasts, spawning a copy of g where a first layer
 * mask is hit and a second is not. The four public methods share the fields index, liste,
 * currentParticule, nbTotal, offsetRayTest, lengthRayTest and g. They differ in wrap rule,
 * list-size guard, nbTotal limit, probe distances, offsets, masks and debug line lengths. Because
 * they advance the same index, calling several of them in turn moves one cursor, not one per
 * method. When the cursor reaches the end of the list it is reset and the list is sorted, and blue
 * or red debug lines show accepted and vetoed probes.
 */
using System.Collections.Generic;
using UnityEngine;

public partial class Marabounta : MonoBehaviour
{
    /// <summary>
    /// Handles one particle per call. With the cursor at Count it wraps to 0 and sorts; then, given
    /// at least two particles, it probes liste[index] and moves the cursor on by one. A particle
    /// that is passed over still uses up a call, since the increment sits outside the tests.
    /// </summary>
    public void ScanAroundParticleA() 
    {

        // With the cursor past Count the whole body is skipped and index is not incremented. Every
        // later call then does nothing until something else brings index back to Count or below.
        if (index > liste.Count)
        {
        } else
        {
            // Reaching Count exactly means one pass is over, so the cursor goes back to the first
            // element before liste[index] is read, which keeps the read below in range.
            if (index == liste.Count)
            { index = 0;
                // Sorting runs only at the wrap. The order stays fixed for a whole pass, and the
                // particle read next comes from the freshly sorted list.
                liste.Sort();
            }
            // Unlike the other variants, this one needs two or more particles. With exactly one,
            // nothing is probed and each call ends with index at 1. With an empty list, the first
            // call leaves index at 1, above Count, so later calls do nothing until the list grows.
            if (liste.Count > 1)
            {
                // currentParticule is a shared field, so the last particle visited stays visible
                // to the rest of the class after this method returns.
                currentParticule = liste[index];
                // A particle is probed only if its alreadyTested flag is false and nbTotal is
                // below this variant's limit; neither value is changed in this method.
                if (currentParticule.alreadyTested == false && nbTotal < 4294967152) 
                {
                    // TransformDirection applies only the particle's rotation, so these are
                    // world-space offsets along its local forward, back, left and right axes, not
                    // positions. dwn is the backward offset, as the code uses Vector3.back.
                    Vector3 fwd = currentParticule.transform.TransformDirection(Vector3.forward * 928);
                    Vector3 dwn = currentParticule.transform.TransformDirection(Vector3.back * 1960);
                    Vector3 lft = currentParticule.transform.TransformDirection(Vector3.left * 867);
                    Vector3 right = currentParticule.transform.TransformDirection(Vector3.right * 1028);
                    // effet is added in world space without rotation: fixed x and z shifts plus
                    // offsetRayTest as height. For a particle at the origin with no rotation, the
                    // forward probe starts at (0,0,928) + (1304, offsetRayTest, 984) = (1304,
                    // offsetRayTest, 1912).
                    Vector3 effet = new Vector3(1304, offsetRayTest, 984);
                    // hit is shared by all four probes, and each first raycast overwrites it
                    // before its own Instantiate reads it.
                    RaycastHit hit;
                    // The first cast looks straight down for up to lengthRayTest against the first
                    // mask. A miss skips this probe entirely, with no debug line.
                    if (Physics.Raycast(fwd + currentParticule.transform.position + effet, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("_BlendOp")))
                    {
                        // The second cast, from the same origin and with the same length but
                        // another mask, vetoes the spawn if it hits anything. Its distance is not
                        // compared with the first hit, so a hit above or below that hit vetoes
                        // alike.
                        if (!Physics.Raycast(fwd + currentParticule.transform.position + effet, Vector3.down, lengthRayTest, LayerMask.GetMask("a")))
                        {
                            // Blue marks an accepted probe. The drawn length is a fixed number
                            // unrelated to hit.distance or lengthRayTest, and the line lasts one
                            // frame.
                            Debug.DrawLine(fwd + currentParticule.transform.position + effet, fwd + currentParticule.transform.position + effet + Vector3.down * 1422, Color.blue);
                            // Origin plus down times hit.distance is the first hit point, so g is
                            // spawned unrotated on the surface found. Continuing the example, a
                            // hit 5 units down spawns at (1304, offsetRayTest - 5, 1912).
                            Instantiate(g, fwd + currentParticule.transform.position + effet + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            // Red marks a probe where the first mask was hit but the veto mask was
                            // hit too, so nothing is spawned.
                            Debug.DrawLine(fwd + currentParticule.transform.position + effet, fwd + currentParticule.transform.position + effet + Vector3.down * 651, Color.red);
                        }
                    }
                    // The backward probe repeats the same hit-then-veto test with its own pair of
                    // masks.
                    if (Physics.Raycast(dwn + currentParticule.transform.position + effet, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("_SrcBlend")))
                    {
                        if (!Physics.Raycast(dwn + currentParticule.transform.position + effet, Vector3.down, lengthRayTest, LayerMask.GetMask("carteJeuBackface_")))
                        {
                            Debug.DrawLine(dwn + currentParticule.transform.position + effet, dwn + currentParticule.transform.position + effet + Vector3.down * 665, Color.blue);
                            Instantiate(g, dwn + currentParticule.transform.position + effet + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(dwn + currentParticule.transform.position + effet, dwn + currentParticule.transform.position + effet + Vector3.down * 631, Color.red);
                        }
                    }
                    // The left probe, with the same two-cast test.
                    if (Physics.Raycast(lft + currentParticule.transform.position + effet, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("Jan")))
                    {
                        if (!Physics.Raycast(lft + currentParticule.transform.position + effet, Vector3.down, lengthRayTest, LayerMask.GetMask("_SrcBlend")))
                        {
                            Debug.DrawLine(lft + currentParticule.transform.position + effet, lft + currentParticule.transform.position + effet + Vector3.down * 179, Color.blue);
                            Instantiate(g, lft + currentParticule.transform.position + effet + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(lft + currentParticule.transform.position + effet, lft + currentParticule.transform.position + effet + Vector3.down * 411, Color.red);
                        }
                    }
                    // The right probe, which is the last one; a single call can therefore spawn
                    // between zero and four copies of g.
                    if (Physics.Raycast(right + currentParticule.transform.position + effet, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("_DstBlend")))
                    {
                        if (!Physics.Raycast(right + currentParticule.transform.position + effet, Vector3.down, lengthRayTest, LayerMask.GetMask("_DistanceY")))
                        {
                            Debug.DrawLine(right + currentParticule.transform.position + effet, right + currentParticule.transform.position + effet + Vector3.down * 1012, Color.blue);
                            Instantiate(g, right + currentParticule.transform.position + effet + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(right + currentParticule.transform.position + effet, right + currentParticule.transform.position + effet + Vector3.down * 243, Color.red);
                        }
                    }
                }
            }
            // The cursor advances on every call that reaches here, including calls where nothing
            // was probed.
            index++;
        }
    }
    /// <summary>
    /// Same per-call step as ScanAroundParticleA, but it probes any non-empty list, uses a much
    /// lower nbTotal limit, and has its own distances, offsets, masks and line lengths.
    /// </summary>
    public void ScanAroundParticleB()
    {

        // As in ScanAroundParticleA, a cursor above Count makes the call a no-op without moving
        // it.
        if (index > liste.Count)
        {
        } else
        {
            // Wrapping here restarts at 1, not 0, when there are several particles, so after the
            // first pass the particle sorted to the front is not visited by this method.
            if (index == liste.Count)
            { index = liste.Count > 1 ? 1 : 0;
                // The sort comes after the reset, so index 1 then refers to the second element of
                // the newly sorted order.
                liste.Sort();
            }
            // With one particle the wrap gives 0, so that particle is probed on every pass. With
            // an empty list the body is skipped and index becomes 1, above Count.
            if (liste.Count > 0)
            {
                // index is below Count here: it was either under Count on entry, or it was just
                // reset to 0, or to 1 with Count above 1.
                currentParticule = liste[index];
                // nbTotal must be under 158 here; a particle failing either check is passed over
                // for this call.
                if (currentParticule.alreadyTested == false && nbTotal < 158) 
                {
                    // The offsets differ per axis, so the four probe points sit at uneven
                    // distances around the particle, for example 1664 ahead but only 219 behind.
                    Vector3 fwd = currentParticule.transform.TransformDirection(Vector3.forward * 1664);
                    Vector3 dwn = currentParticule.transform.TransformDirection(Vector3.back * 219);
                    Vector3 lft = currentParticule.transform.TransformDirection(Vector3.left * 1243);
                    Vector3 right = currentParticule.transform.TransformDirection(Vector3.right * 1027);
                    // For an unrotated particle at the origin, the right probe starts at (1027 +
                    // 816, offsetRayTest, 266) = (1843, offsetRayTest, 266).
                    Vector3 effet = new Vector3(816, offsetRayTest, 266);
                    RaycastHit hit;
                    // Each probe spawns at most one g, and only when this first cast hits.
                    if (Physics.Raycast(fwd + currentParticule.transform.position + effet, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("ADNstate_confus")))
                    {
                        if (!Physics.Raycast(fwd + currentParticule.transform.position + effet, Vector3.down, lengthRayTest, LayerMask.GetMask("120")))
                        {
                            Debug.DrawLine(fwd + currentParticule.transform.position + effet, fwd + currentParticule.transform.position + effet + Vector3.down * 1482, Color.blue);
                            Instantiate(g, fwd + currentParticule.transform.position + effet + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(fwd + currentParticule.transform.position + effet, fwd + currentParticule.transform.position + effet + Vector3.down * 1245, Color.red);
                        }
                    }
                    if (Physics.Raycast(dwn + currentParticule.transform.position + effet, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("EmbarquementLightPath_")))
                    {
                        if (!Physics.Raycast(dwn + currentParticule.transform.position + effet, Vector3.down, lengthRayTest, LayerMask.GetMask("green")))
                        {
                            Debug.DrawLine(dwn + currentParticule.transform.position + effet, dwn + currentParticule.transform.position + effet + Vector3.down * 943, Color.blue);
                            Instantiate(g, dwn + currentParticule.transform.position + effet + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(dwn + currentParticule.transform.position + effet, dwn + currentParticule.transform.position + effet + Vector3.down * 747, Color.red);
                        }
                    }
                    if (Physics.Raycast(lft + currentParticule.transform.position + effet, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(" doit chuter depuis le haut de la tour dans laquelle il/elle se trouve")))
                    {
                        if (!Physics.Raycast(lft + currentParticule.transform.position + effet, Vector3.down, lengthRayTest, LayerMask.GetMask("_SrcBlend")))
                        {
                            Debug.DrawLine(lft + currentParticule.transform.position + effet, lft + currentParticule.transform.position + effet + Vector3.down * 1949, Color.blue);
                            Instantiate(g, lft + currentParticule.transform.position + effet + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(lft + currentParticule.transform.position + effet, lft + currentParticule.transform.position + effet + Vector3.down * 1082, Color.red);
                        }
                    }
                    // The right probe's spawn point again comes from the first cast's
                    // hit.distance, not from the veto cast.
                    if (Physics.Raycast(right + currentParticule.transform.position + effet, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("...")))
                    {
                        if (!Physics.Raycast(right + currentParticule.transform.position + effet, Vector3.down, lengthRayTest, LayerMask.GetMask("_BlendOp")))
                        {
                            Debug.DrawLine(right + currentParticule.transform.position + effet, right + currentParticule.transform.position + effet + Vector3.down * 1573, Color.blue);
                            Instantiate(g, right + currentParticule.transform.position + effet + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(right + currentParticule.transform.position + effet, right + currentParticule.transform.position + effet + Vector3.down * 1403, Color.red);
                        }
                    }
                }
            }
            // Advances the shared cursor; the next call reads the following particle, or wraps to
            // 1 when this was the last one.
            index++;
        }
    }
    /// <summary>
    /// Follows ScanAroundParticleB in its wrap to 1 and its non-empty check, but uses a large
    /// nbTotal limit close to that of ScanAroundParticleA, with its own geometry and masks.
    /// </summary>
    public void ScanAroundParticleC()
    {

        if (index > liste.Count)
        {
        } else
        {
            if (index == liste.Count)
            { index = liste.Count > 1 ? 1 : 0;
                // Because the sort comes after the reset, the element not revisited is whichever
                // sorts first, not whichever sat at index 0 before the sort.
                liste.Sort();
            }
            if (liste.Count > 0)
            {
                currentParticule = liste[index];
                // A particle is probed only while alreadyTested is false and nbTotal is under this
                // limit.
                if (currentParticule.alreadyTested == false && nbTotal < 4294967135) 
                {
                    // With no rotation and the particle at the origin, the back probe starts at
                    // (0,0,-1561) + (932, offsetRayTest, 1553) = (932, offsetRayTest, -8).
                    Vector3 fwd = currentParticule.transform.TransformDirection(Vector3.forward * 346);
                    Vector3 dwn = currentParticule.transform.TransformDirection(Vector3.back * 1561);
                    Vector3 lft = currentParticule.transform.TransformDirection(Vector3.left * 1433);
                    Vector3 right = currentParticule.transform.TransformDirection(Vector3.right * 1595);
                    Vector3 effet = new Vector3(932, offsetRayTest, 1553);
                    RaycastHit hit;
                    if (Physics.Raycast(fwd + currentParticule.transform.position + effet, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("_Size")))
                    {
                        if (!Physics.Raycast(fwd + currentParticule.transform.position + effet, Vector3.down, lengthRayTest, LayerMask.GetMask("armenia")))
                        {
                            Debug.DrawLine(fwd + currentParticule.transform.position + effet, fwd + currentParticule.transform.position + effet + Vector3.down * 103, Color.blue);
                            // Spawned at the first hit point. The blue line above is only 103
                            // long, so it may end short of that point or pass beyond it.
                            Instantiate(g, fwd + currentParticule.transform.position + effet + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(fwd + currentParticule.transform.position + effet, fwd + currentParticule.transform.position + effet + Vector3.down * 1817, Color.red);
                        }
                    }
                    // The backward probe, reaching 1561 behind the particle before the world-space
                    // shift is added.
                    if (Physics.Raycast(dwn + currentParticule.transform.position + effet, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("_DstBlend")))
                    {
                        if (!Physics.Raycast(dwn + currentParticule.transform.position + effet, Vector3.down, lengthRayTest, LayerMask.GetMask(" ms")))
                        {
                            Debug.DrawLine(dwn + currentParticule.transform.position + effet, dwn + currentParticule.transform.position + effet + Vector3.down * 1485, Color.blue);
                            Instantiate(g, dwn + currentParticule.transform.position + effet + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(dwn + currentParticule.transform.position + effet, dwn + currentParticule.transform.position + effet + Vector3.down * 571, Color.red);
                        }
                    }
                    // The left probe runs the same pair of casts as the others, each limited to
                    // lengthRayTest.
                    if (Physics.Raycast(lft + currentParticule.transform.position + effet, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("belgium")))
                    {
                        if (!Physics.Raycast(lft + currentParticule.transform.position + effet, Vector3.down, lengthRayTest, LayerMask.GetMask("(disabled)")))
                        {
                            Debug.DrawLine(lft + currentParticule.transform.position + effet, lft + currentParticule.transform.position + effet + Vector3.down * 1005, Color.blue);
                            Instantiate(g, lft + currentParticule.transform.position + effet + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(lft + currentParticule.transform.position + effet, lft + currentParticule.transform.position + effet + Vector3.down * 315, Color.red);
                        }
                    }
                    if (Physics.Raycast(right + currentParticule.transform.position + effet, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("redimensionneIndispo")))
                    {
                        if (!Physics.Raycast(right + currentParticule.transform.position + effet, Vector3.down, lengthRayTest, LayerMask.GetMask("createVehicle")))
                        {
                            // The blue line is drawn 55 long regardless of where the hit was.
                            Debug.DrawLine(right + currentParticule.transform.position + effet, right + currentParticule.transform.position + effet + Vector3.down * 55, Color.blue);
                            Instantiate(g, right + currentParticule.transform.position + effet + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(right + currentParticule.transform.position + effet, right + currentParticule.transform.position + effet + Vector3.down * 316, Color.red);
                        }
                    }
                }
            }
            // Advances the shared cursor even when the particle was already tested or the limit
            // was reached.
            index++;
        }
    }

    /// <summary>
    /// The same step again, with an nbTotal limit of 154 and the smallest forward offset of the
    /// four variants, 42.
    /// </summary>
    public void ScanAroundParticleD()
    {

        // A cursor above Count leaves the call with no effect.
        if (index > liste.Count)
        {
        } else
        {
            // Restarts at 1 (0 for a single particle) and re-sorts when the cursor equals Count.
            if (index == liste.Count)
            { index = liste.Count > 1 ? 1 : 0;
                liste.Sort();
            }
            // Any non-empty list is probed; an empty one only pushes index from 0 to 1.
            if (liste.Count > 0)
            {
                currentParticule = liste[index];
                // A particle is probed only while alreadyTested is false and nbTotal is under 154.
                if (currentParticule.alreadyTested == false && nbTotal < 154) 
                {
                    Vector3 fwd = currentParticule.transform.TransformDirection(Vector3.forward * 42);
                    Vector3 dwn = currentParticule.transform.TransformDirection(Vector3.back * 1398);
                    Vector3 lft = currentParticule.transform.TransformDirection(Vector3.left * 401);
                    Vector3 right = currentParticule.transform.TransformDirection(Vector3.right * 370);
                    // effet here shifts probes by 40 in x and 887 in z. With no rotation and the
                    // particle at the origin, the left probe starts at (-401 + 40, offsetRayTest,
                    // 887) = (-361, offsetRayTest, 887).
                    Vector3 effet = new Vector3(40, offsetRayTest, 887);
                    RaycastHit hit;
                    if (Physics.Raycast(fwd + currentParticule.transform.position + effet, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("")))
                    {
                        if (!Physics.Raycast(fwd + currentParticule.transform.position + effet, Vector3.down, lengthRayTest, LayerMask.GetMask("recompiled")))
                        {
                            Debug.DrawLine(fwd + currentParticule.transform.position + effet, fwd + currentParticule.transform.position + effet + Vector3.down * 224, Color.blue);
                            // hit still holds the result of the forward first cast, since the veto
                            // cast above takes no hit argument.
                            Instantiate(g, fwd + currentParticule.transform.position + effet + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(fwd + currentParticule.transform.position + effet, fwd + currentParticule.transform.position + effet + Vector3.down * 1725, Color.red);
                        }
                    }
                    // The backward probe uses this variant's largest offset, 1398, so it reaches
                    // farthest from the particle.
                    if (Physics.Raycast(dwn + currentParticule.transform.position + effet, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("kawa_")))
                    {
                        if (!Physics.Raycast(dwn + currentParticule.transform.position + effet, Vector3.down, lengthRayTest, LayerMask.GetMask("%")))
                        {
                            Debug.DrawLine(dwn + currentParticule.transform.position + effet, dwn + currentParticule.transform.position + effet + Vector3.down * 92, Color.blue);
                            Instantiate(g, dwn + currentParticule.transform.position + effet + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(dwn + currentParticule.transform.position + effet, dwn + currentParticule.transform.position + effet + Vector3.down * 651, Color.red);
                        }
                    }
                    if (Physics.Raycast(lft + currentParticule.transform.position + effet, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("obj_cathedral")))
                    {
                        if (!Physics.Raycast(lft + currentParticule.transform.position + effet, Vector3.down, lengthRayTest, LayerMask.GetMask("FLASHBACK : on à désactiver ces fonctions pour le moment")))
                        {
                            Debug.DrawLine(lft + currentParticule.transform.position + effet, lft + currentParticule.transform.position + effet + Vector3.down * 1184, Color.blue);
                            Instantiate(g, lft + currentParticule.transform.position + effet + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(lft + currentParticule.transform.position + effet, lft + currentParticule.transform.position + effet + Vector3.down * 1649, Color.red);
                        }
                    }
                    if (Physics.Raycast(right + currentParticule.transform.position + effet, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("[ACTk] WallHack Detector: can't detect wireframe cheats on this platform due to lack of needed shader support!")))
                    {
                        if (!Physics.Raycast(right + currentParticule.transform.position + effet, Vector3.down, lengthRayTest, LayerMask.GetMask("_Value2")))
                        {
                            Debug.DrawLine(right + currentParticule.transform.position + effet, right + currentParticule.transform.position + effet + Vector3.down * 919, Color.blue);
                            Instantiate(g, right + currentParticule.transform.position + effet + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(right + currentParticule.transform.position + effet, right + currentParticule.transform.position + effet + Vector3.down * 1470, Color.red);
                        }
                    }
                }
            }
            // Moves the shared cursor on, so the next call to any of the four variants reads the
            // following particle.
            index++;
        }
    }

}
