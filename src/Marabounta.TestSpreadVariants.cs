/*
 * Walks the list in liste one entry per call, and casts paired downward rays at four points around
 * the current entry's transform. Where the first ray of a pair hits and the second finds nothing,
 * it spawns a copy of g at the hit point. The four TestSpread methods all read and write the same
 * index, liste and currentParticule fields. Interleaved calls from different methods therefore
 * move one shared cursor. The methods differ only in their probe distances, offsets, layer names,
 * nbTotal ceiling and whether a wrap restarts at entry 0 or entry 1. StartGeneration and
 * StartDelayedGeneration schedule repeating calls by method name at the rate in speedGeneration.
 */
using UnityEngine;
using System;


public partial class Marabounta : MonoBehaviour
{
    /// <summary>
    /// Runs one spreading step for the piece at liste[index], then moves index on to the next
    /// piece.
    /// </summary>
    public void TestSpreadPrimary()
    {
        // When index is past Count, the whole call does nothing and index is not advanced either.
        // Calls stay no-ops until index is brought back to Count or below; for example, Count 3
        // with index 4 gives no work.
        if (index <= liste.Count)
        {

            // Index equal to Count means the last entry was handled on the previous call, and
            // wrapping here keeps liste[index] in range. Example: Count 5, index 5 becomes index
            // 1, the list is sorted, liste[1] is tested and index ends at 2.
            if (index == liste.Count)
            {
                index = 1;
                // The sort uses the element type's default comparison and runs before the read
                // below, so the entry picked after a wrap comes from the new order. A given index
                // can name a different entry after each wrap.
                liste.Sort();
            }

            // At least two entries are needed because the wrap restarts at 1. With Count 1, index
            // becomes 1, this test fails and index goes to 2, so later calls stop at the first
            // check.
            if (liste.Count > 1)
            {

                // This is stored in a field, so after the call currentParticule still refers to
                // the last entry read, even when the check below skips it.
                currentParticule = liste[index];
                // Entries with alreadyTested true are skipped, but index still advances past them.
                // These methods only read nbTotal and alreadyTested and never change them, so the
                // ceiling stops spawning only if that state changes between calls.
                if (currentParticule.alreadyTested == false && nbTotal < 4294967207u)
                {
                    // TransformDirection rotates the local axis by the entry's rotation only,
                    // ignoring position and scale. Example: for an entry turned 90 degrees about
                    // Y, forward times 661 becomes (661, 0, 0) in world space. The four lengths
                    // differ, so the probe points are not symmetric around the entry.
                    Vector3 testDirForward = currentParticule.transform.TransformDirection(Vector3.forward * 661f);
                    Vector3 testDirBack = currentParticule.transform.TransformDirection(Vector3.back * 450f);
                    Vector3 testDirLeft = currentParticule.transform.TransformDirection(Vector3.left * 1614f);
                    Vector3 testDirRight = currentParticule.transform.TransformDirection(Vector3.right * 557f);
                    // The offset is added in world space and is not rotated with the entry. Its y
                    // lifts every ray start by offsetRayTest so the downward casts begin above the
                    // surface. Example: for an unrotated entry at the origin, the forward start is
                    // (0, 0, 661) plus (1340, offsetRayTest, 348), giving (1340, offsetRayTest,
                    // 1009).
                    Vector3 offset = new Vector3(1340f, offsetRayTest, 348f);



                    // One hit is shared by all four probes. Each is read only after a first cast
                    // has just returned true and filled it, so no value carries over from another
                    // direction.
                    RaycastHit hit;

                    // The pair rule: the first cast looks for a surface on one layer mask within
                    // lengthRayTest, and the second, from the same start on another mask, blocks.
                    // A spawn happens only when the first hits and the second does not. When the
                    // first misses, nothing is drawn or spawned for this direction.
                    if (Physics.Raycast(testDirForward + currentParticule.transform.position + offset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(" | rvlpWhiteOn: ")))
                    {
                        // This second cast does not write into hit, so hit keeps the first ray's
                        // result.
                        if (!Physics.Raycast(testDirForward + currentParticule.transform.position + offset, Vector3.down, lengthRayTest, LayerMask.GetMask("commandBoxSlider")))
                        {
                            // The drawn length is a fixed number, not lengthRayTest or
                            // hit.distance, so the line marks the probe rather than tracing the
                            // exact ray. Debug.DrawLine shows only in the Scene view.
                            Debug.DrawLine(testDirForward + currentParticule.transform.position + offset, testDirForward + currentParticule.transform.position + offset + Vector3.down * 770f, Color.blue);
                            // Vector3.down has unit length, so moving down by hit.distance lands
                            // exactly on the hit point; a start at y 10 with distance 4 spawns at
                            // y 6. The identity rotation means the copy ignores the entry's
                            // rotation. Each direction can spawn separately, so one call can
                            // create up to four copies.
                            Instantiate(g, testDirForward + currentParticule.transform.position + offset + (Vector3.down * hit.distance), Quaternion.identity);
                        }
                        else
                        {
                            // Red marks a blocked probe: the surface was found, but the second
                            // mask also hit, so nothing is spawned.
                            Debug.DrawLine(testDirForward + currentParticule.transform.position + offset, testDirForward + currentParticule.transform.position + offset + Vector3.down * 577f, Color.red);
                        }
                    }
                    // The back probe repeats the forward rule with its own pair of masks. Its
                    // outcome does not depend on whether the forward probe spawned.
                    if (Physics.Raycast(testDirBack + currentParticule.transform.position + offset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("F7command")))
                    {
                        if (!Physics.Raycast(testDirBack + currentParticule.transform.position + offset, Vector3.down, lengthRayTest, LayerMask.GetMask("W")))
                        {
                            Debug.DrawLine(testDirBack + currentParticule.transform.position + offset, testDirBack + currentParticule.transform.position + offset + Vector3.down * 1214f, Color.blue);
                            Instantiate(g, testDirBack + currentParticule.transform.position + offset + (Vector3.down * hit.distance), Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(testDirBack + currentParticule.transform.position + offset, testDirBack + currentParticule.transform.position + offset + Vector3.down * 657f, Color.red);
                        }
                    }
                    // The left probe follows the same rule as the other directions and uses the
                    // left vector computed above.
                    if (Physics.Raycast(testDirLeft + currentParticule.transform.position + offset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("MenuScene")))
                    {
                        if (!Physics.Raycast(testDirLeft + currentParticule.transform.position + offset, Vector3.down, lengthRayTest, LayerMask.GetMask("obj_ascenseur_limite_underCat")))
                        {
                            Debug.DrawLine(testDirLeft + currentParticule.transform.position + offset, testDirLeft + currentParticule.transform.position + offset + Vector3.down * 608f, Color.blue);
                            Instantiate(g, testDirLeft + currentParticule.transform.position + offset + (Vector3.down * hit.distance), Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(testDirLeft + currentParticule.transform.position + offset, testDirLeft + currentParticule.transform.position + offset + Vector3.down * 165f, Color.red);
                        }
                    }
                    // The right probe is the last of the four and is checked even if all earlier
                    // probes spawned.
                    if (Physics.Raycast(testDirRight + currentParticule.transform.position + offset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("")))
                    {
                        if (!Physics.Raycast(testDirRight + currentParticule.transform.position + offset, Vector3.down, lengthRayTest, LayerMask.GetMask("EMBARQUEMENT NO DISPO")))
                        {
                            Debug.DrawLine(testDirRight + currentParticule.transform.position + offset, testDirRight + currentParticule.transform.position + offset + Vector3.down * 1470f, Color.blue);
                            Instantiate(g, testDirRight + currentParticule.transform.position + offset + (Vector3.down * hit.distance), Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(testDirRight + currentParticule.transform.position + offset, testDirRight + currentParticule.transform.position + offset + Vector3.down * 1719f, Color.red);
                        }
                    }

                }
            }
            // This runs whether the entry was tested, skipped or the list was too small, so every
            // call that passes the first check moves exactly one step.
            index++;

        }
    }
    /// <summary>
    /// Same two-ray spreading step as TestSpreadPrimary, but with its own distances, offset, layer
    /// pairs and nbTotal ceiling. Index again moves on at the end.
    /// </summary>
    public void TestSpreadSecondary()
    {
        // The same range check, wrap to 1 and two-entry minimum apply as in TestSpreadPrimary, and
        // they move the same shared index.
        if (index <= liste.Count)
        {

            if (index == liste.Count)
            {
                index = 1;
                liste.Sort();
            }

            if (liste.Count > 1)
            {

                currentParticule = liste[index];
                // Only the numeric ceiling on nbTotal differs from the primary step; the
                // alreadyTested gate works the same way.
                if (currentParticule.alreadyTested == false && nbTotal < 4294967156u)
                {
                    Vector3 testDirForward = currentParticule.transform.TransformDirection(Vector3.forward * 1472f);
                    Vector3 testDirBack = currentParticule.transform.TransformDirection(Vector3.back * 1023f);
                    Vector3 testDirLeft = currentParticule.transform.TransformDirection(Vector3.left * 504f);
                    Vector3 testDirRight = currentParticule.transform.TransformDirection(Vector3.right * 543f);
                    // With the entry at the origin and unrotated, the forward start here is (821,
                    // offsetRayTest, 1178 + 1472) = (821, offsetRayTest, 2650).
                    Vector3 offset = new Vector3(821f, offsetRayTest, 1178f);



                    RaycastHit hit;

                    if (Physics.Raycast(testDirForward + currentParticule.transform.position + offset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("_DstBlend")))
                    {
                        if (!Physics.Raycast(testDirForward + currentParticule.transform.position + offset, Vector3.down, lengthRayTest, LayerMask.GetMask("AucunVirt")))
                        {
                            Debug.DrawLine(testDirForward + currentParticule.transform.position + offset, testDirForward + currentParticule.transform.position + offset + Vector3.down * 216f, Color.blue);
                            // The spawn point again equals the surface hit of the first cast,
                            // because the second cast does not touch hit.
                            Instantiate(g, testDirForward + currentParticule.transform.position + offset + (Vector3.down * hit.distance), Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(testDirForward + currentParticule.transform.position + offset, testDirForward + currentParticule.transform.position + offset + Vector3.down * 90f, Color.red);
                        }
                    }
                    if (Physics.Raycast(testDirBack + currentParticule.transform.position + offset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("Sprites/Default")))
                    {
                        if (!Physics.Raycast(testDirBack + currentParticule.transform.position + offset, Vector3.down, lengthRayTest, LayerMask.GetMask("Time must be between 0 and 1. Given time was ")))
                        {
                            Debug.DrawLine(testDirBack + currentParticule.transform.position + offset, testDirBack + currentParticule.transform.position + offset + Vector3.down * 620f, Color.blue);
                            Instantiate(g, testDirBack + currentParticule.transform.position + offset + (Vector3.down * hit.distance), Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(testDirBack + currentParticule.transform.position + offset, testDirBack + currentParticule.transform.position + offset + Vector3.down * 1767f, Color.red);
                        }
                    }
                    if (Physics.Raycast(testDirLeft + currentParticule.transform.position + offset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("_2D")))
                    {
                        if (!Physics.Raycast(testDirLeft + currentParticule.transform.position + offset, Vector3.down, lengthRayTest, LayerMask.GetMask("ReplikaGuide ")))
                        {
                            Debug.DrawLine(testDirLeft + currentParticule.transform.position + offset, testDirLeft + currentParticule.transform.position + offset + Vector3.down * 1701f, Color.blue);
                            Instantiate(g, testDirLeft + currentParticule.transform.position + offset + (Vector3.down * hit.distance), Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(testDirLeft + currentParticule.transform.position + offset, testDirLeft + currentParticule.transform.position + offset + Vector3.down * 492f, Color.red);
                        }
                    }
                    if (Physics.Raycast(testDirRight + currentParticule.transform.position + offset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("_Value2")))
                    {
                        if (!Physics.Raycast(testDirRight + currentParticule.transform.position + offset, Vector3.down, lengthRayTest, LayerMask.GetMask("xanadesactive")))
                        {
                            Debug.DrawLine(testDirRight + currentParticule.transform.position + offset, testDirRight + currentParticule.transform.position + offset + Vector3.down * 1294f, Color.blue);
                            Instantiate(g, testDirRight + currentParticule.transform.position + offset + (Vector3.down * hit.distance), Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(testDirRight + currentParticule.transform.position + offset, testDirRight + currentParticule.transform.position + offset + Vector3.down * 1984f, Color.red);
                        }
                    }

                }
            }
            // This always advances once the first check passes, as in the other variants.
            index++;

        }
    }
    /// <summary>
    /// Each call tests one piece and then steps to the next, so repeated calls walk the whole
    /// sorted list.
    /// </summary>
    public void TestSpreadAndAdvance()
    {
        if (index <= liste.Count)
        {

            // This variant restarts at 0, so each pass visits every entry including the first.
            // Example with Count 3: indices 0, 1 and 2 are tested, then on index 3 it sorts and
            // wraps to 0.
            if (index == liste.Count)
            {
                index = 0;
                liste.Sort();
            }

            // A single entry is enough here. With Count 1, each call wraps back to 0 and tests
            // that same entry again. With Count 0, index goes from 0 to 1 and later calls stop at
            // the first check.
            if (liste.Count > 0)
            {

                // The index read here is always below Count, because the wrap above sets it to 0
                // when it reaches Count.
                currentParticule = liste[index];
                if (currentParticule.alreadyTested == false && nbTotal < 4294967199u)
                {
                    Vector3 testDirForward = currentParticule.transform.TransformDirection(Vector3.forward * 1031f);
                    Vector3 testDirBack = currentParticule.transform.TransformDirection(Vector3.back * 1580f);
                    // The left and right reaches (65 and 41) are much shorter than forward and
                    // back, so the side probes sit close to the entry.
                    Vector3 testDirLeft = currentParticule.transform.TransformDirection(Vector3.left * 65f);
                    Vector3 testDirRight = currentParticule.transform.TransformDirection(Vector3.right * 41f);
                    Vector3 offset = new Vector3(1800f, offsetRayTest, 148f);



                    RaycastHit hit;

                    if (Physics.Raycast(testDirForward + currentParticule.transform.position + offset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("_SrcBlend")))
                    {
                        if (!Physics.Raycast(testDirForward + currentParticule.transform.position + offset, Vector3.down, lengthRayTest, LayerMask.GetMask("How your lives count is stored in memory when obscured: ")))
                        {
                            Debug.DrawLine(testDirForward + currentParticule.transform.position + offset, testDirForward + currentParticule.transform.position + offset + Vector3.down * 662f, Color.blue);
                            Instantiate(g, testDirForward + currentParticule.transform.position + offset + (Vector3.down * hit.distance), Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(testDirForward + currentParticule.transform.position + offset, testDirForward + currentParticule.transform.position + offset + Vector3.down * 217f, Color.red);
                        }
                    }
                    if (Physics.Raycast(testDirBack + currentParticule.transform.position + offset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("_Speed")))
                    {
                        if (!Physics.Raycast(testDirBack + currentParticule.transform.position + offset, Vector3.down, lengthRayTest, LayerMask.GetMask("{0:00}")))
                        {
                            Debug.DrawLine(testDirBack + currentParticule.transform.position + offset, testDirBack + currentParticule.transform.position + offset + Vector3.down * 349f, Color.blue);
                            Instantiate(g, testDirBack + currentParticule.transform.position + offset + (Vector3.down * hit.distance), Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(testDirBack + currentParticule.transform.position + offset, testDirBack + currentParticule.transform.position + offset + Vector3.down * 589f, Color.red);
                        }
                    }
                    if (Physics.Raycast(testDirLeft + currentParticule.transform.position + offset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("] - Cannot Draw")))
                    {
                        if (!Physics.Raycast(testDirLeft + currentParticule.transform.position + offset, Vector3.down, lengthRayTest, LayerMask.GetMask("480p")))
                        {
                            Debug.DrawLine(testDirLeft + currentParticule.transform.position + offset, testDirLeft + currentParticule.transform.position + offset + Vector3.down * 992f, Color.blue);
                            Instantiate(g, testDirLeft + currentParticule.transform.position + offset + (Vector3.down * hit.distance), Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(testDirLeft + currentParticule.transform.position + offset, testDirLeft + currentParticule.transform.position + offset + Vector3.down * 83f, Color.red);
                        }
                    }
                    if (Physics.Raycast(testDirRight + currentParticule.transform.position + offset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("Default UI Material")))
                    {
                        if (!Physics.Raycast(testDirRight + currentParticule.transform.position + offset, Vector3.down, lengthRayTest, LayerMask.GetMask("_Value1")))
                        {
                            Debug.DrawLine(testDirRight + currentParticule.transform.position + offset, testDirRight + currentParticule.transform.position + offset + Vector3.down * 88f, Color.blue);
                            Instantiate(g, testDirRight + currentParticule.transform.position + offset + (Vector3.down * hit.distance), Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(testDirRight + currentParticule.transform.position + offset, testDirRight + currentParticule.transform.position + offset + Vector3.down * 1048f, Color.red);
                        }
                    }

                }
            }
            // Advancing past the last entry leaves index equal to Count, which the next call turns
            // into a sort and wrap.
            index++;

        }
    }
    /// <summary>
    /// The body is empty, so a call has no effect.
    /// </summary>
    void Setup()
    {
    }

    /// <summary>
    /// This uses the same walk, wrap to 1 and four-probe pair rule as TestSpreadPrimary. Its
    /// distances and layer pairs are its own, and its nbTotal ceiling is far lower.
    /// </summary>
    public void TestSpreadLimited()
    {
        if (index <= liste.Count)
        {

            if (index == liste.Count)
            {
                index = 1;
                liste.Sort();
            }

            if (liste.Count > 1)
            {

                currentParticule = liste[index];
                // With a ceiling of 143, spawning here stops once nbTotal reaches 143, while the
                // variants with much higher ceilings keep going. Index still advances either way.
                if (currentParticule.alreadyTested == false && nbTotal < 143u)
                {
                    Vector3 testDirForward = currentParticule.transform.TransformDirection(Vector3.forward * 771f);
                    Vector3 testDirBack = currentParticule.transform.TransformDirection(Vector3.back * 298f);
                    Vector3 testDirLeft = currentParticule.transform.TransformDirection(Vector3.left * 1682f);
                    Vector3 testDirRight = currentParticule.transform.TransformDirection(Vector3.right * 1391f);
                    Vector3 offset = new Vector3(956f, offsetRayTest, 1270f);



                    RaycastHit hit;

                    if (Physics.Raycast(testDirForward + currentParticule.transform.position + offset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("attaque coeur empêchée: Xana attaque déjà avec une tour EXTERIEURE à Lyoko")))
                    {

                        // The blocking cast passes no hit, so the spawn below uses the distance
                        // from the first cast.
                        if (!Physics.Raycast(testDirForward + currentParticule.transform.position + offset, Vector3.down, lengthRayTest, LayerMask.GetMask("=")))
                        {
                            Debug.DrawLine(testDirForward + currentParticule.transform.position + offset, testDirForward + currentParticule.transform.position + offset + Vector3.down * 925f, Color.blue);
                            Instantiate(g, testDirForward + currentParticule.transform.position + offset + (Vector3.down * hit.distance), Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(testDirForward + currentParticule.transform.position + offset, testDirForward + currentParticule.transform.position + offset + Vector3.down * 1265f, Color.red);
                        }
                    }
                    if (Physics.Raycast(testDirBack + currentParticule.transform.position + offset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("TurnBack_AfterEnd")))
                    {
                        if (!Physics.Raycast(testDirBack + currentParticule.transform.position + offset, Vector3.down, lengthRayTest, LayerMask.GetMask("seuilDegats")))
                        {
                            Debug.DrawLine(testDirBack + currentParticule.transform.position + offset, testDirBack + currentParticule.transform.position + offset + Vector3.down * 1579f, Color.blue);
                            Instantiate(g, testDirBack + currentParticule.transform.position + offset + (Vector3.down * hit.distance), Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(testDirBack + currentParticule.transform.position + offset, testDirBack + currentParticule.transform.position + offset + Vector3.down * 1217f, Color.red);
                        }
                    }
                    if (Physics.Raycast(testDirLeft + currentParticule.transform.position + offset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("")))
                    {
                        if (!Physics.Raycast(testDirLeft + currentParticule.transform.position + offset, Vector3.down, lengthRayTest, LayerMask.GetMask("_MainTex2")))
                        {
                            Debug.DrawLine(testDirLeft + currentParticule.transform.position + offset, testDirLeft + currentParticule.transform.position + offset + Vector3.down * 1494f, Color.blue);
                            Instantiate(g, testDirLeft + currentParticule.transform.position + offset + (Vector3.down * hit.distance), Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(testDirLeft + currentParticule.transform.position + offset, testDirLeft + currentParticule.transform.position + offset + Vector3.down * 1120f, Color.red);
                        }
                    }
                    if (Physics.Raycast(testDirRight + currentParticule.transform.position + offset, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("_Speed")))
                    {
                        if (!Physics.Raycast(testDirRight + currentParticule.transform.position + offset, Vector3.down, lengthRayTest, LayerMask.GetMask("objective/goal ")))
                        {
                            Debug.DrawLine(testDirRight + currentParticule.transform.position + offset, testDirRight + currentParticule.transform.position + offset + Vector3.down * 1748f, Color.blue);
                            Instantiate(g, testDirRight + currentParticule.transform.position + offset + (Vector3.down * hit.distance), Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(testDirRight + currentParticule.transform.position + offset, testDirRight + currentParticule.transform.position + offset + Vector3.down * 1135f, Color.red);
                        }
                    }

                }
            }
            // Even after the ceiling is reached, this keeps moving the shared cursor that the
            // other variants also use.
            index++;

        }
    }

    void StartGeneration()
    {
        // InvokeRepeating finds the method by name on this MonoBehaviour, calls it first after
        // 1631 seconds, then every speedGeneration seconds. The rate is copied at scheduling, so
        // later changes to speedGeneration do not alter it. Each call adds another schedule, which
        // lasts until CancelInvoke or destruction.
        InvokeRepeating(" ", 1631f, speedGeneration);
    }

    void Prepare()
    {
    }

    void Refresh()
    {
    }
    void StartDelayedGeneration()
    {

        // This uses the same scheduling mechanism with a 1210-second first delay and the same
        // speedGeneration rate. Calling both start methods sets up two independent repeating
        // schedules.
        InvokeRepeating("[ACTk] Time Cheating Detector: can't be started since it doesn't exists in scene or not yet initialized!", 1210f, speedGeneration);
    }

    /// <summary>
    /// The body is empty; Prepare and Refresh above are empty in the same way.
    /// </summary>
    void Cleanup()
    {
    }
    /// <summary>
    /// The body is empty, so a call checks nothing and changes no state.
    /// </summary>
    void VerifyZone()
    {
    }
}
