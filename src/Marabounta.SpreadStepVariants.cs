/*
 * Runs one step of a spreading pass over the list `liste`. Each call reads the element at `index`,
 * casts four downward rays around it, and spawns a copy of `g` wherever a ray lands on one layer
 * but a second ray from the same spot finds nothing on another layer. SpreadStepA through
 * SpreadStepD all read and write the same fields (`index`, `currentParticule`), so calling more
 * than one of them moves a single shared cursor. The variants differ in the per-direction
 * distances, the world offset, the layer names and the `nbTotal` limit. C and D also restart at 1
 * and need more than one element. StartRepeatingGeneration schedules a method by name through
 * InvokeRepeating.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

public partial class Marabounta : MonoBehaviour
{
    /// <summary>
    /// Moves the shared cursor forward by one element per call and tests the element under it. When
    /// the cursor reaches Count it wraps to 0 and the list is re-sorted, so each pass walks the
    /// list in sorted order. If index is above Count, for example after the list shrank, nothing
    /// runs and index is not incremented, so calls stay idle until the list grows back to the
    /// cursor.
    /// </summary>
    public void SpreadStepA()
    {
        // This allows index == Count so the wrap below can run. Any larger value skips the whole
        // step, including the increment.
        if (index <= liste.Count)
        {
            // Reaching Count means the previous call read the last element. Resetting and sorting
            // here, before the read, makes this call start the new pass at the first element of
            // the freshly ordered list.
            if (index == liste.Count)
            {
                index = 0;
                // List.Sort orders in place using the element type's default comparison, so
                // positions change only at the start of a pass.
                liste.Sort();
            }

            // This guards the read for an empty list. With Count 0 the reset leaves index at 0,
            // nothing is read, and the increment below makes it 1, so later calls skip until the
            // list holds an element.
            if (liste.Count > 0)
            {
                currentParticule = liste[index];

                // Particles flagged alreadyTested are skipped, and spawning stops once nbTotal
                // reaches 101. Neither field is changed in this method, so the cursor still moves
                // on past skipped particles.
                if (!currentParticule.alreadyTested && nbTotal < 101)
                {
                    // TransformDirection rotates a local vector into world space by the particle's
                    // rotation without scaling, so these are world vectors of length 491, 21, 365
                    // and 1179 along its own forward, back, left and right. Example: with no
                    // rotation, forward is (0,0,491) and right is (1179,0,0).
                    Vector3 forward = currentParticule.transform.TransformDirection(Vector3.forward * 491f);
                    Vector3 back = currentParticule.transform.TransformDirection(Vector3.back * 21f);
                    Vector3 left = currentParticule.transform.TransformDirection(Vector3.left * 365f);
                    Vector3 right = currentParticule.transform.TransformDirection(Vector3.right * 1179f);
                    // This shift is added in world space after the rotation, so its x and z do not
                    // turn with the particle. Only the height comes from offsetRayTest.
                    Vector3 offsetPosition = new Vector3(1859, offsetRayTest, 334);

                    // One RaycastHit serves all four directions. Each successful first cast
                    // overwrites it, and the second cast in each pair uses the overload without a
                    // hit, so hit.distance still belongs to the first cast.
                    RaycastHit hit;
                    // The origin is particle position + rotated offset + offsetPosition, and the
                    // ray is cast straight down for lengthRayTest against a single layer. Example:
                    // for an unrotated particle at (10,0,5), the origin is (10+1859,
                    // offsetRayTest, 5+491+334) = (1869, offsetRayTest, 830).
                    if (Physics.Raycast(forward + currentParticule.transform.position + offsetPosition, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "cadreTransfConfirm" })))
                    {
                        // The second cast starts at the same origin with the same length. Any
                        // collider on this other layer along the ray blocks the spawn, whether it
                        // lies above or below the first hit.
                        if (!Physics.Raycast(forward + currentParticule.transform.position + offsetPosition, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "IS SECONDARY" })))
                        {
                            // Blue marks a spawn and red marks a blocked spot. These are editor
                            // debug lines whose length is a fixed constant rather than
                            // lengthRayTest, so the drawn line can be longer or shorter than the
                            // ray actually tested.
                            Debug.DrawLine(forward + currentParticule.transform.position + offsetPosition, forward + currentParticule.transform.position + offsetPosition + Vector3.down * 1126f, Color.blue);
                            // Moving the origin down by hit.distance lands on the first-layer hit
                            // point, and g is placed there with no rotation. Continuing the
                            // example, a distance of 3 gives (1869, offsetRayTest − 3, 830).
                            Instantiate(g, forward + currentParticule.transform.position + offsetPosition + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(forward + currentParticule.transform.position + offsetPosition, forward + currentParticule.transform.position + offsetPosition + Vector3.down * 1917f, Color.red);
                        }
                    }
                    // This is the same two-cast test 21 units behind the particle, with its own
                    // pair of layers.
                    if (Physics.Raycast(back + currentParticule.transform.position + offsetPosition, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "_DstBlend" })))
                    {
                        if (!Physics.Raycast(back + currentParticule.transform.position + offsetPosition, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "Sprites/Default" })))
                        {
                            Debug.DrawLine(back + currentParticule.transform.position + offsetPosition, back + currentParticule.transform.position + offsetPosition + Vector3.down * 1596f, Color.blue);
                            // The back spot is spawned only when its first-layer cast hit and its
                            // second cast found nothing.
                            Instantiate(g, back + currentParticule.transform.position + offsetPosition + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(back + currentParticule.transform.position + offsetPosition, back + currentParticule.transform.position + offsetPosition + Vector3.down * 1081f, Color.red);
                        }
                    }
                    // This is the same test 365 units to the particle's left, with its own pair of
                    // layers.
                    if (Physics.Raycast(left + currentParticule.transform.position + offsetPosition, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "Sprites/Default" })))
                    {
                        if (!Physics.Raycast(left + currentParticule.transform.position + offsetPosition, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "_BlendOp" })))
                        {
                            Debug.DrawLine(left + currentParticule.transform.position + offsetPosition, left + currentParticule.transform.position + offsetPosition + Vector3.down * 203f, Color.blue);
                            Instantiate(g, left + currentParticule.transform.position + offsetPosition + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(left + currentParticule.transform.position + offsetPosition, left + currentParticule.transform.position + offsetPosition + Vector3.down * 1824f, Color.red);
                        }
                    }
                    // This is the same test 1179 units to the particle's right. All four
                    // directions run independently, so one step can spawn anywhere from zero to
                    // four copies.
                    if (Physics.Raycast(right + currentParticule.transform.position + offsetPosition, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "shuttingSoloTower" })))
                    {
                        if (!Physics.Raycast(right + currentParticule.transform.position + offsetPosition, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "{0:00}" })))
                        {
                            Debug.DrawLine(right + currentParticule.transform.position + offsetPosition, right + currentParticule.transform.position + offsetPosition + Vector3.down * 1868f, Color.blue);
                            Instantiate(g, right + currentParticule.transform.position + offsetPosition + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(right + currentParticule.transform.position + offsetPosition, right + currentParticule.transform.position + offsetPosition + Vector3.down * 1048f, Color.red);
                        }
                    }
                }
            }
            // This runs whenever the first guard passed, whether or not the particle was tested,
            // so each call advances by exactly one element.
            ++index;
        }
    }

    /// <summary>
    /// The body is empty, so calling this has no effect.
    /// </summary>
    private void UnusedHookA()
    {

    }

    /// <summary>
    /// InvokeRepeating finds the method with the given name on this component, first calls it after
    /// 1634 seconds, then repeats it every speedGeneration seconds. speedGeneration is read once
    /// here, so a later change to it only takes effect after this is called again.
    /// </summary>
    private void StartRepeatingGeneration()
    {
        InvokeRepeating("Aelita: ", 1634f, speedGeneration);
    }

    /// <summary>
    /// The body is empty, so calling this has no effect.
    /// </summary>
    private void UnusedHookB()
    {

    }

    /// <summary>
    /// The body is empty, so calling this has no effect.
    /// </summary>
    private void UnusedHookC()
    {

    }

    /// <summary>
    /// The cursor logic is the same as SpreadStepA. This variant stops spawning at nbTotal 143,
    /// uses distances 995, 146, 226 and 950, and a world offset of (1112, offsetRayTest, 1155).
    /// </summary>
    public void SpreadStepB()
    {
        if (index <= liste.Count)
        {
            // The wrap goes back to 0 and re-sorts before the read, exactly as in SpreadStepA.
            if (index == liste.Count)
            {
                index = 0;
                liste.Sort();
            }

            if (liste.Count > 0)
            {
                currentParticule = liste[index];

                // Particles marked alreadyTested are skipped, and no spawning happens once nbTotal
                // reaches 143.
                if (!currentParticule.alreadyTested && nbTotal < 143)
                {
                    // Example with rotation: for a particle turned 90° about y, forward becomes
                    // (995,0,0) and right becomes (0,0,−950), so the probe points turn with it
                    // while offsetPosition does not.
                    Vector3 forward = currentParticule.transform.TransformDirection(Vector3.forward * 995f);
                    Vector3 back = currentParticule.transform.TransformDirection(Vector3.back * 146f);
                    Vector3 left = currentParticule.transform.TransformDirection(Vector3.left * 226f);
                    Vector3 right = currentParticule.transform.TransformDirection(Vector3.right * 950f);
                    Vector3 offsetPosition = new Vector3(1112, offsetRayTest, 1155);

                    RaycastHit hit;
                    // This direction spawns only if this layer is hit and the layer in the next
                    // cast is missed along the same ray.
                    if (Physics.Raycast(forward + currentParticule.transform.position + offsetPosition, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "_BlendOp" })))
                    {
                        if (!Physics.Raycast(forward + currentParticule.transform.position + offsetPosition, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "_Alpha" })))
                        {
                            Debug.DrawLine(forward + currentParticule.transform.position + offsetPosition, forward + currentParticule.transform.position + offsetPosition + Vector3.down * 1218f, Color.blue);
                            // The copy is placed at the first cast's hit point, found by moving
                            // the origin down by hit.distance.
                            Instantiate(g, forward + currentParticule.transform.position + offsetPosition + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(forward + currentParticule.transform.position + offsetPosition, forward + currentParticule.transform.position + offsetPosition + Vector3.down * 1457f, Color.red);
                        }
                    }
                    // The same test behind the particle reuses hit, overwriting the forward result
                    // if this cast succeeds.
                    if (Physics.Raycast(back + currentParticule.transform.position + offsetPosition, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "2DxFX/Standard/ColorRGB" })))
                    {
                        if (!Physics.Raycast(back + currentParticule.transform.position + offsetPosition, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "_Temp1" })))
                        {
                            Debug.DrawLine(back + currentParticule.transform.position + offsetPosition, back + currentParticule.transform.position + offsetPosition + Vector3.down * 1558f, Color.blue);
                            Instantiate(g, back + currentParticule.transform.position + offsetPosition + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(back + currentParticule.transform.position + offsetPosition, back + currentParticule.transform.position + offsetPosition + Vector3.down * 1864f, Color.red);
                        }
                    }
                    // This is the left probe, 226 units out.
                    if (Physics.Raycast(left + currentParticule.transform.position + offsetPosition, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "_Z" })))
                    {
                        if (!Physics.Raycast(left + currentParticule.transform.position + offsetPosition, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "navskid not found under name " })))
                        {
                            Debug.DrawLine(left + currentParticule.transform.position + offsetPosition, left + currentParticule.transform.position + offsetPosition + Vector3.down * 815f, Color.blue);
                            Instantiate(g, left + currentParticule.transform.position + offsetPosition + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(left + currentParticule.transform.position + offsetPosition, left + currentParticule.transform.position + offsetPosition + Vector3.down * 1449f, Color.red);
                        }
                    }
                    // This is the right probe, 950 units out, and it is the last direction tested
                    // in this step.
                    if (Physics.Raycast(right + currentParticule.transform.position + offsetPosition, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "F11command" })))
                    {
                        if (!Physics.Raycast(right + currentParticule.transform.position + offsetPosition, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "EndAnim" })))
                        {
                            Debug.DrawLine(right + currentParticule.transform.position + offsetPosition, right + currentParticule.transform.position + offsetPosition + Vector3.down * 881f, Color.blue);
                            Instantiate(g, right + currentParticule.transform.position + offsetPosition + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(right + currentParticule.transform.position + offsetPosition, right + currentParticule.transform.position + offsetPosition + Vector3.down * 1846f, Color.red);
                        }
                    }
                }
            }
            // The cursor advances by one per call whether or not anything was tested or spawned.
            ++index;
        }
    }

    /// <summary>
    /// This variant is like SpreadStepA but wraps to 1 instead of 0 and reads only when the list
    /// has more than one element. It stops spawning at nbTotal 188.
    /// </summary>
    public void SpreadStepC()
    {
        if (index <= liste.Count)
        {
            // The reset goes to 1, so after a wrap this variant reads from position 1 onward and
            // never the element at position 0. The sort still orders the whole list.
            if (index == liste.Count)
            {
                index = 1;
                liste.Sort();
            }

            // Trace with exactly one element: index 1 equals Count, is reset to 1, nothing is read
            // because Count is not above 1, and the increment makes it 2. Later calls skip until
            // Count reaches 2, which then wraps and reads liste[1].
            if (liste.Count > 1)
            {
                currentParticule = liste[index];

                // Particles marked alreadyTested are skipped, and no spawning happens once nbTotal
                // reaches 188.
                if (!currentParticule.alreadyTested && nbTotal < 188)
                {
                    // The back distance here, 1902, is the largest of the four, so the rear probe
                    // lies farthest from the particle.
                    Vector3 forward = currentParticule.transform.TransformDirection(Vector3.forward * 434f);
                    Vector3 back = currentParticule.transform.TransformDirection(Vector3.back * 1902f);
                    Vector3 left = currentParticule.transform.TransformDirection(Vector3.left * 1188f);
                    Vector3 right = currentParticule.transform.TransformDirection(Vector3.right * 817f);
                    // The world shift is (1369, offsetRayTest, 660) and is applied without the
                    // particle's rotation.
                    Vector3 offsetPosition = new Vector3(1369, offsetRayTest, 660);

                    RaycastHit hit;
                    // This is the forward probe: it spawns when the first layer is hit and the
                    // second cast misses.
                    if (Physics.Raycast(forward + currentParticule.transform.position + offsetPosition, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "scanCamAlphaAnim" })))
                    {
                        if (!Physics.Raycast(forward + currentParticule.transform.position + offsetPosition, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "ObscuredInt:" })))
                        {
                            Debug.DrawLine(forward + currentParticule.transform.position + offsetPosition, forward + currentParticule.transform.position + offsetPosition + Vector3.down * 635f, Color.blue);
                            // The spawn point is the origin dropped by hit.distance from the
                            // forward cast.
                            Instantiate(g, forward + currentParticule.transform.position + offsetPosition + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(forward + currentParticule.transform.position + offsetPosition, forward + currentParticule.transform.position + offsetPosition + Vector3.down * 1362f, Color.red);
                        }
                    }
                    // The rear probe uses its own layer pair and overwrites hit only if this first
                    // cast succeeds.
                    if (Physics.Raycast(back + currentParticule.transform.position + offsetPosition, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "<i><color=#ABCEE7FF><size=22>" })))
                    {
                        if (!Physics.Raycast(back + currentParticule.transform.position + offsetPosition, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "_Distortion" })))
                        {
                            Debug.DrawLine(back + currentParticule.transform.position + offsetPosition, back + currentParticule.transform.position + offsetPosition + Vector3.down * 1436f, Color.blue);
                            Instantiate(g, back + currentParticule.transform.position + offsetPosition + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(back + currentParticule.transform.position + offsetPosition, back + currentParticule.transform.position + offsetPosition + Vector3.down * 1866f, Color.red);
                        }
                    }
                    // This is the left probe, 1188 units out.
                    if (Physics.Raycast(left + currentParticule.transform.position + offsetPosition, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "Sprites/Default" })))
                    {
                        if (!Physics.Raycast(left + currentParticule.transform.position + offsetPosition, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "\n\n______\n______" })))
                        {
                            Debug.DrawLine(left + currentParticule.transform.position + offsetPosition, left + currentParticule.transform.position + offsetPosition + Vector3.down * 1067f, Color.blue);
                            Instantiate(g, left + currentParticule.transform.position + offsetPosition + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(left + currentParticule.transform.position + offsetPosition, left + currentParticule.transform.position + offsetPosition + Vector3.down * 903f, Color.red);
                        }
                    }
                    // This is the right probe, 817 units out.
                    if (Physics.Raycast(right + currentParticule.transform.position + offsetPosition, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "\n<size=25>" })))
                    {
                        if (!Physics.Raycast(right + currentParticule.transform.position + offsetPosition, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { " " })))
                        {
                            Debug.DrawLine(right + currentParticule.transform.position + offsetPosition, right + currentParticule.transform.position + offsetPosition + Vector3.down * 262f, Color.blue);
                            Instantiate(g, right + currentParticule.transform.position + offsetPosition + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(right + currentParticule.transform.position + offsetPosition, right + currentParticule.transform.position + offsetPosition + Vector3.down * 1844f, Color.red);
                        }
                    }
                }
            }
            // The increment makes the next call read the following element, or trigger the wrap to
            // 1 when the cursor reaches Count.
            ++index;
        }
    }

    /// <summary>
    /// The cursor rules are the same as SpreadStepC: wrap to 1 with a re-sort, read only when there
    /// is more than one element. This variant has the lowest spawn limit, stopping at nbTotal 26.
    /// </summary>
    public void SpreadStepD()
    {
        if (index <= liste.Count)
        {
            // As in SpreadStepC, after a wrap the element at position 0 is not visited by this
            // step.
            if (index == liste.Count)
            {
                index = 1;
                liste.Sort();
            }

            // With one element, index passes 1 and calls go idle until the list reaches two
            // elements.
            if (liste.Count > 1)
            {
                currentParticule = liste[index];

                // Particles marked alreadyTested are skipped, and no spawning happens once nbTotal
                // reaches 26.
                if (!currentParticule.alreadyTested && nbTotal < 26)
                {
                    // The probe distances are 1024, 1757, 393 and 212, each rotated by the
                    // particle's orientation.
                    Vector3 forward = currentParticule.transform.TransformDirection(Vector3.forward * 1024f);
                    Vector3 back = currentParticule.transform.TransformDirection(Vector3.back * 1757f);
                    Vector3 left = currentParticule.transform.TransformDirection(Vector3.left * 393f);
                    Vector3 right = currentParticule.transform.TransformDirection(Vector3.right * 212f);
                    // The world shift is (1171, offsetRayTest, 157) and does not rotate with the
                    // particle.
                    Vector3 offsetPosition = new Vector3(1171, offsetRayTest, 157);

                    RaycastHit hit;
                    // This is the forward probe: a first-layer hit spawns only if the second cast
                    // misses.
                    if (Physics.Raycast(forward + currentParticule.transform.position + offsetPosition, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "\n" })))
                    {
                        if (!Physics.Raycast(forward + currentParticule.transform.position + offsetPosition, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "DRAIN skid" })))
                        {
                            Debug.DrawLine(forward + currentParticule.transform.position + offsetPosition, forward + currentParticule.transform.position + offsetPosition + Vector3.down * 1791f, Color.blue);
                            // The copy is placed at the forward hit point with no rotation.
                            Instantiate(g, forward + currentParticule.transform.position + offsetPosition + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(forward + currentParticule.transform.position + offsetPosition, forward + currentParticule.transform.position + offsetPosition + Vector3.down * 1282f, Color.red);
                        }
                    }
                    // This is the rear probe, 1757 units behind the particle.
                    if (Physics.Raycast(back + currentParticule.transform.position + offsetPosition, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "" })))
                    {
                        if (!Physics.Raycast(back + currentParticule.transform.position + offsetPosition, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "pasAssezEnergie" })))
                        {
                            Debug.DrawLine(back + currentParticule.transform.position + offsetPosition, back + currentParticule.transform.position + offsetPosition + Vector3.down * 1755f, Color.blue);
                            Instantiate(g, back + currentParticule.transform.position + offsetPosition + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(back + currentParticule.transform.position + offsetPosition, back + currentParticule.transform.position + offsetPosition + Vector3.down * 1337f, Color.red);
                        }
                    }
                    // This is the left probe, 393 units out.
                    if (Physics.Raycast(left + currentParticule.transform.position + offsetPosition, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "gameOver_spectre" })))
                    {
                        if (!Physics.Raycast(left + currentParticule.transform.position + offsetPosition, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "annexeCarteClose" })))
                        {
                            Debug.DrawLine(left + currentParticule.transform.position + offsetPosition, left + currentParticule.transform.position + offsetPosition + Vector3.down * 69f, Color.blue);
                            Instantiate(g, left + currentParticule.transform.position + offsetPosition + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(left + currentParticule.transform.position + offsetPosition, left + currentParticule.transform.position + offsetPosition + Vector3.down * 207f, Color.red);
                        }
                    }
                    // This is the right probe, 212 units out, the closest of the four.
                    if (Physics.Raycast(right + currentParticule.transform.position + offsetPosition, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "Item " })))
                    {
                        if (!Physics.Raycast(right + currentParticule.transform.position + offsetPosition, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "" })))
                        {
                            Debug.DrawLine(right + currentParticule.transform.position + offsetPosition, right + currentParticule.transform.position + offsetPosition + Vector3.down * 126f, Color.blue);
                            Instantiate(g, right + currentParticule.transform.position + offsetPosition + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(right + currentParticule.transform.position + offsetPosition, right + currentParticule.transform.position + offsetPosition + Vector3.down * 1737f, Color.red);
                        }
                    }
                }
            }
            // The cursor advances by exactly one element per call, matching the other variants,
            // and all of them move the same index.
            ++index;
        }
    }
}
