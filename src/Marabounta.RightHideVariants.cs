/*
 * Each call advances a shared cursor, index, through the list liste by one step and, for an
 * element that passes its checks, casts four downward rays around it that can each spawn a copy of
 * g. The four RightHide variants share index, liste, currentParticule, nbTotal, lengthRayTest and
 * offsetRayTest, so mixing variants on one component moves a single cursor. Each variant sorts
 * liste when the cursor reaches the end and restarts it at a fixed slot. The _Main methods that
 * have a body schedule repeated calls by method name through Unity's InvokeRepeating at the rate
 * speedGeneration.
 */
using UnityEngine;

public partial class Marabounta : MonoBehaviour
{
    /// <summary>
    /// Does one step of the walk per call, so a full pass over liste takes about Count calls. This
    /// method reads nbTotal and alreadyTested but never writes them, and it does not move or change
    /// the particles it probes.
    /// </summary>
    public void RightHide()
    {
        // When index is already past Count, nothing runs and index is not incremented, so every
        // later call does nothing until index is set back to Count or below.
        if (index <= liste.Count)
        {
            if (index == liste.Count)
            {
                // Restarting at 1 means slot 0 is not visited again after a wrap. Example: with
                // Count 3 and index 3, index becomes 1, the list is sorted, liste[1] is probed and
                // index ends at 2; the next call probes liste[2], and the call after that wraps
                // again. With an empty list, index goes 0 to 1 to 2 and then stays blocked by the
                // guard above.
                index = 1;
                // Sorting uses the element type's default comparison, so the element at each slot
                // can change at every wrap and the walk follows the sorted order.
                liste.Sort();
            }
            // Guards the indexer after the reset: with Count 1 a reset sets index to 1, and this
            // test skips the probe instead of reading past the end.
            if (liste.Count > index)
            {
                currentParticule = liste[index];
                // An element that is already flagged, or a call made once nbTotal has reached the
                // cap, still uses up a step, because index is incremented below either way.
                if (currentParticule.alreadyTested == false && nbTotal < 4294967174u)
                {
                    // TransformDirection rotates each fixed offset into the particle's own
                    // orientation without scaling it, so the four ray origins turn with the
                    // particle while keeping their distances from it.
                    Vector3 forwardR = currentParticule.transform.TransformDirection(Vector3.forward * 1575f);
                    Vector3 backwardR = currentParticule.transform.TransformDirection(Vector3.back * 645f);
                    Vector3 leftR = currentParticule.transform.TransformDirection(Vector3.left * 251f);
                    Vector3 rightR = currentParticule.transform.TransformDirection(Vector3.right * 266f);
                    // This offset is added in world space after the rotated offsets and is not
                    // rotated. Its Y value, offsetRayTest, raises or lowers every ray origin,
                    // which lengthRayTest must cover for the downward cast to reach the ground.
                    Vector3 offsetX = new Vector3(1609f, offsetRayTest, 101f);
                    RaycastHit hit;

                    //ForwardRay
                    if (Physics.Raycast(forwardR + currentParticule.transform.position + offsetX, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("non")))
                    {
                        // This second cast only tests for the blocking layer, so hit after this
                        // line still holds the result of the first cast.
                        if (!Physics.Raycast(forwardR + currentParticule.transform.position + offsetX, Vector3.down, lengthRayTest, LayerMask.GetMask("locatorTextIdleBlink")))
                        {
                            // Debug lines appear only in the Scene view for one frame. Their
                            // lengths are fixed numbers that do not depend on lengthRayTest, so
                            // the drawn line does not show how far the ray actually reached.
                            Debug.DrawLine(forwardR + currentParticule.transform.position + offsetX, forwardR + currentParticule.transform.position + offsetX + Vector3.down * 1774f, Color.blue);
                            // The origin plus down times hit.distance is the point where the first
                            // ray struck, so g is placed on the surface it found, with no
                            // rotation.
                            Instantiate(g, forwardR + currentParticule.transform.position + offsetX + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(forwardR + currentParticule.transform.position + offsetX, forwardR + currentParticule.transform.position + offsetX + Vector3.down * 895f, Color.red);
                        }
                    }
                    //BackwardRay
                    if (Physics.Raycast(backwardR + currentParticule.transform.position + offsetX, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("Elevator_boxTrapOpening - cat Side OPEN ")))
                    {
                        // The blocking cast checks the whole ray length, so a collider on the
                        // second layer that lies below the first hit still prevents the spawn.
                        if (!Physics.Raycast(backwardR + currentParticule.transform.position + offsetX, Vector3.down, lengthRayTest, LayerMask.GetMask("forest")))
                        {
                            Debug.DrawLine(backwardR + currentParticule.transform.position + offsetX, backwardR + currentParticule.transform.position + offsetX + Vector3.down * 1966f, Color.blue);
                            Instantiate(g, backwardR + currentParticule.transform.position + offsetX + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(backwardR + currentParticule.transform.position + offsetX, backwardR + currentParticule.transform.position + offsetX + Vector3.down * 1807f, Color.red);
                        }
                    }
                    //leftRay
                    if (Physics.Raycast(leftR + currentParticule.transform.position + offsetX, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("0000")))
                    {
                        // LayerMask.GetMask skips names that match no defined layer. If none of
                        // the names match, the mask is zero and the cast can never return true, so
                        // that direction never spawns or draws.
                        if (!Physics.Raycast(leftR + currentParticule.transform.position + offsetX, Vector3.down, lengthRayTest, LayerMask.GetMask("2DxFX/AL/Hologram2")))
                        {
                            Debug.DrawLine(leftR + currentParticule.transform.position + offsetX, leftR + currentParticule.transform.position + offsetX + Vector3.down * 197f, Color.blue);
                            Instantiate(g, leftR + currentParticule.transform.position + offsetX + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(leftR + currentParticule.transform.position + offsetX, leftR + currentParticule.transform.position + offsetX + Vector3.down * 1338f, Color.red);
                        }
                    }
                    //rightRay
                    if (Physics.Raycast(rightR + currentParticule.transform.position + offsetX, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("on a contourner un truc et la devirt se produit deux fois, ce n'est pas normal")))
                    {
                        if (!Physics.Raycast(rightR + currentParticule.transform.position + offsetX, Vector3.down, lengthRayTest, LayerMask.GetMask("TourSuperscan.instance not yet initiated")))
                        {
                            Debug.DrawLine(rightR + currentParticule.transform.position + offsetX, rightR + currentParticule.transform.position + offsetX + Vector3.down * 1549f, Color.blue);
                            // hit is reused by all four directions. Each spawn reads it right
                            // after its own first cast, so up to four copies of g can appear in
                            // one call.
                            Instantiate(g, rightR + currentParticule.transform.position + offsetX + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(rightR + currentParticule.transform.position + offsetX, rightR + currentParticule.transform.position + offsetX + Vector3.down * 949f, Color.red);
                        }
                    }
                }
            }
            // The increment runs whether or not anything was probed, which is what moves the walk
            // past skipped elements and toward the next wrap.
            index++;
        }
    }

    private void _Main2()
    {
        // Unity calls the named method on this component after a 1962 second delay and then every
        // speedGeneration seconds. Calling this again adds a second schedule instead of replacing
        // the first, and CancelInvoke stops it.
        InvokeRepeating(" and confirmed", 1962f, speedGeneration);
    }

    private void _Main3()
    {
    }

    public void RightHide2()
    {
        // Same walk as RightHide, but it restarts at index 0 after sorting.
        if(index <= liste.Count)
        {
            if(index == liste.Count) {
                // Restarting at 0 includes slot 0 in every pass. Example: with Count 3 and index
                // 3, index becomes 0, liste[0] is probed and index becomes 1; liste[1] and
                // liste[2] follow before the next wrap.
                index = 0;
                liste.Sort();
            }
            // This tests Count rather than index, and the reset above keeps index below Count.
            // With a single element, the calls alternate between a wrap and a skip, so that
            // element is never probed. With an empty list, index goes 0 to 1 and then stays
            // blocked by the outer guard.
            if(liste.Count > 1) {
                currentParticule = liste[index];
                // The cap here is 23, much lower than in RightHide, so this variant stops probing
                // once nbTotal reaches 23.
                if(currentParticule.alreadyTested == false && nbTotal < 23u) {
                    Vector3 forwardR = currentParticule.transform.TransformDirection(Vector3.forward * 566f); 
                    Vector3 backwardR = currentParticule.transform.TransformDirection(Vector3.back * 378f);
                    Vector3 leftR = currentParticule.transform.TransformDirection(Vector3.left * 1946f); 
                    Vector3 rightR = currentParticule.transform.TransformDirection(Vector3.right * 928f); 
    
                    Vector3 offsetX = new Vector3(528f, offsetRayTest, 50f);
                    RaycastHit hit;

                    // Same four probe pattern as RightHide. The offset distances, world offset,
                    // layer names and debug line lengths are fixed per variant and change where
                    // the rays land.
                    if(Physics.Raycast(forwardR + currentParticule.transform.position + offsetX, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("_Value1"))){
                        if(!Physics.Raycast(forwardR + currentParticule.transform.position + offsetX, Vector3.down, lengthRayTest, LayerMask.GetMask("infront"))) {
                            Debug.DrawLine(forwardR + currentParticule.transform.position + offsetX, forwardR + currentParticule.transform.position + offsetX + Vector3.down*13f, Color.blue);
                            Instantiate(g, forwardR + currentParticule.transform.position + offsetX + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else {
                            Debug.DrawLine(forwardR + currentParticule.transform.position + offsetX, forwardR + currentParticule.transform.position + offsetX + Vector3.down*184f, Color.red);
                        }
                    }

                    if(Physics.Raycast(backwardR + currentParticule.transform.position + offsetX, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(""))){
                        if(!Physics.Raycast(backwardR + currentParticule.transform.position + offsetX, Vector3.down, lengthRayTest, LayerMask.GetMask(" n'a été trouvé, on va donc faire un random"))) {
                            Debug.DrawLine(backwardR + currentParticule.transform.position + offsetX, backwardR + currentParticule.transform.position + offsetX + Vector3.down*353f, Color.blue);
                            Instantiate(g, backwardR + currentParticule.transform.position + offsetX + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else {
                            Debug.DrawLine(backwardR + currentParticule.transform.position + offsetX, backwardR + currentParticule.transform.position + offsetX + Vector3.down*1660f, Color.red);
                        }
                    }

                    if(Physics.Raycast(leftR + currentParticule.transform.position + offsetX, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(" "))){
                        if(!Physics.Raycast(leftR + currentParticule.transform.position + offsetX, Vector3.down, lengthRayTest, LayerMask.GetMask("LoadingScene"))) {
                            Debug.DrawLine(leftR + currentParticule.transform.position + offsetX, leftR + currentParticule.transform.position + offsetX + Vector3.down*1920f, Color.blue);
                            Instantiate(g, leftR + currentParticule.transform.position + offsetX + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else {
                            Debug.DrawLine(leftR + currentParticule.transform.position + offsetX, leftR + currentParticule.transform.position + offsetX + Vector3.down*131f, Color.red);
                        }
                    }
                    
                    if(Physics.Raycast(rightR + currentParticule.transform.position + offsetX, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(" ended"))){
                        if(!Physics.Raycast(rightR + currentParticule.transform.position + offsetX, Vector3.down, lengthRayTest, LayerMask.GetMask("%"))) {
                            Debug.DrawLine(rightR + currentParticule.transform.position + offsetX, rightR + currentParticule.transform.position + offsetX + Vector3.down*1313f, Color.blue);
                            Instantiate(g, rightR + currentParticule.transform.position + offsetX + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else {
                            Debug.DrawLine(rightR + currentParticule.transform.position + offsetX, rightR + currentParticule.transform.position + offsetX + Vector3.down*591f, Color.red);
                        }
                    }
                }
            }
            // Advances the shared cursor even when the Count test skipped the probe, which is how
            // a single element list keeps cycling.
            index++;
        }
    }

    private void _Value()
    {}

    private void Array_Loot()
    {}

    /// <summary>
    /// Same cursor rules as RightHide: it restarts at 1, guards with index against Count, and skips
    /// slot 0 after each wrap. Only the offsets, layers and cap differ.
    /// </summary>
    public void RightHide3()
    {
        if(index <= liste.Count)
        {
            if(index == liste.Count) {
                index = 1;
                liste.Sort();
            }
            if(liste.Count > index) {
                currentParticule = liste[index];
                // Probing stops once nbTotal reaches 163.
                if(currentParticule.alreadyTested == false && nbTotal < 163u) {
                    Vector3 forwardR = currentParticule.transform.TransformDirection(Vector3.forward * 1340f); 
                    Vector3 backwardR = currentParticule.transform.TransformDirection(Vector3.back * 1709f);
                    Vector3 leftR = currentParticule.transform.TransformDirection(Vector3.left * 1846f); 
                    Vector3 rightR = currentParticule.transform.TransformDirection(Vector3.right * 678f); 
    
                    // The world offset here moves every origin by 1753 on X and 1474 on Z before
                    // the rotated offsets are applied per direction.
                    Vector3 offsetX = new Vector3(1753f, offsetRayTest, 1474f);
                    RaycastHit hit;

                    // The forward origin is the particle position plus the rotated 1340 unit
                    // forward offset plus offsetX. A hit on the first layer spawns only when the
                    // second layer has nothing along the same ray.
                    if(Physics.Raycast(forwardR + currentParticule.transform.position + offsetX, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("_S"))){
                        if(!Physics.Raycast(forwardR + currentParticule.transform.position + offsetX, Vector3.down, lengthRayTest, LayerMask.GetMask("_Alpha"))) {
                            Debug.DrawLine(forwardR + currentParticule.transform.position + offsetX, forwardR + currentParticule.transform.position + offsetX + Vector3.down*1130f, Color.blue);
                            Instantiate(g, forwardR + currentParticule.transform.position + offsetX + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else {
                            Debug.DrawLine(forwardR + currentParticule.transform.position + offsetX, forwardR + currentParticule.transform.position + offsetX + Vector3.down*1084f, Color.red);
                        }
                    }

                    if(Physics.Raycast(backwardR + currentParticule.transform.position + offsetX, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("crouchKey"))){
                        if(!Physics.Raycast(backwardR + currentParticule.transform.position + offsetX, Vector3.down, lengthRayTest, LayerMask.GetMask("matAelitaAnm"))) {
                            Debug.DrawLine(backwardR + currentParticule.transform.position + offsetX, backwardR + currentParticule.transform.position + offsetX + Vector3.down*813f, Color.blue);
                            Instantiate(g, backwardR + currentParticule.transform.position + offsetX + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else {
                            Debug.DrawLine(backwardR + currentParticule.transform.position + offsetX, backwardR + currentParticule.transform.position + offsetX + Vector3.down*567f, Color.red);
                        }
                    }

                    if(Physics.Raycast(leftR + currentParticule.transform.position + offsetX, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("unknown"))){
                        if(!Physics.Raycast(leftR + currentParticule.transform.position + offsetX, Vector3.down, lengthRayTest, LayerMask.GetMask("_BlendOp"))) {
                            Debug.DrawLine(leftR + currentParticule.transform.position + offsetX, leftR + currentParticule.transform.position + offsetX + Vector3.down*228f, Color.blue);
                            Instantiate(g, leftR + currentParticule.transform.position + offsetX + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else {
                            Debug.DrawLine(leftR + currentParticule.transform.position + offsetX, leftR + currentParticule.transform.position + offsetX + Vector3.down*1185f, Color.red);
                        }
                    }
                    
                    if(Physics.Raycast(rightR + currentParticule.transform.position + offsetX, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("_Z"))){
                        if(!Physics.Raycast(rightR + currentParticule.transform.position + offsetX, Vector3.down, lengthRayTest, LayerMask.GetMask("f"))) {
                            Debug.DrawLine(rightR + currentParticule.transform.position + offsetX, rightR + currentParticule.transform.position + offsetX + Vector3.down*436f, Color.blue);
                            Instantiate(g, rightR + currentParticule.transform.position + offsetX + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else {
                            Debug.DrawLine(rightR + currentParticule.transform.position + offsetX, rightR + currentParticule.transform.position + offsetX + Vector3.down*782f, Color.red);
                        }
                    }
                }
            }
            // Moves the shared cursor; a call to another variant will continue from this value.
            index++;
        }
    }

    private void _Main4()
    {
        // Schedules repeated calls by name after a 1693 second delay, at the rate speedGeneration.
        InvokeRepeating("_Size", 1693f, speedGeneration);
    }

    private void _Main5()
    {
        // Same scheduling as above, after 1834 seconds. Each call to this method adds another
        // repeating schedule.
        InvokeRepeating("Subtitles_Track", 1834f, speedGeneration);
    }

    /// <summary>
    /// Mixes the two cursor rules: it restarts at 1 like RightHide but guards with Count greater
    /// than 1 like RightHide2. Example: with Count 2 and index 2, index becomes 1, liste[1] is
    /// probed and index returns to 2, so every following call wraps and sorts again and probes only
    /// slot 1.
    /// </summary>
    public void RightHide4()
    {
        if(index <= liste.Count)
        {
            if(index == liste.Count) {
                index = 1;
                liste.Sort();
            }
            if(liste.Count > 1) {
                // The reset to 1 and the outer guard keep index within range here whenever Count
                // is greater than 1.
                currentParticule = liste[index];
                // Probing stops once nbTotal reaches 53.
                if(currentParticule.alreadyTested == false && nbTotal < 53u) {
                    Vector3 forwardR = currentParticule.transform.TransformDirection(Vector3.forward * 426f); 
                    Vector3 backwardR = currentParticule.transform.TransformDirection(Vector3.back * 1126f);
                    Vector3 leftR = currentParticule.transform.TransformDirection(Vector3.left * 1908f); 
                    Vector3 rightR = currentParticule.transform.TransformDirection(Vector3.right * 392f); 
    
                    Vector3 offsetX = new Vector3(1260f, offsetRayTest, 217f);
                    RaycastHit hit;

                    // Each direction's first cast fills hit for its own spawn. A blocker on the
                    // second layer anywhere within lengthRayTest turns the outcome into a red line
                    // with no spawn.
                    if(Physics.Raycast(forwardR + currentParticule.transform.position + offsetX, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("_Distortion"))){
                        if(!Physics.Raycast(forwardR + currentParticule.transform.position + offsetX, Vector3.down, lengthRayTest, LayerMask.GetMask("_DstBlend"))) {
                            Debug.DrawLine(forwardR + currentParticule.transform.position + offsetX, forwardR + currentParticule.transform.position + offsetX + Vector3.down*1956f, Color.blue);
                            Instantiate(g, forwardR + currentParticule.transform.position + offsetX + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else {
                            Debug.DrawLine(forwardR + currentParticule.transform.position + offsetX, forwardR + currentParticule.transform.position + offsetX + Vector3.down*728f, Color.red);
                        }
                    }

                    if(Physics.Raycast(backwardR + currentParticule.transform.position + offsetX, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("_SrcBlend"))){
                        if(!Physics.Raycast(backwardR + currentParticule.transform.position + offsetX, Vector3.down, lengthRayTest, LayerMask.GetMask(""))) {
                            Debug.DrawLine(backwardR + currentParticule.transform.position + offsetX, backwardR + currentParticule.transform.position + offsetX + Vector3.down*1925f, Color.blue);
                            Instantiate(g, backwardR + currentParticule.transform.position + offsetX + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else {
                            Debug.DrawLine(backwardR + currentParticule.transform.position + offsetX, backwardR + currentParticule.transform.position + offsetX + Vector3.down*201f, Color.red);
                        }
                    }

                    if(Physics.Raycast(leftR + currentParticule.transform.position + offsetX, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("$"))){
                        if(!Physics.Raycast(leftR + currentParticule.transform.position + offsetX, Vector3.down, lengthRayTest, LayerMask.GetMask("NOTFOUND : "))) {
                            Debug.DrawLine(leftR + currentParticule.transform.position + offsetX, leftR + currentParticule.transform.position + offsetX + Vector3.down*1374f, Color.blue);
                            Instantiate(g, leftR + currentParticule.transform.position + offsetX + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else {
                            Debug.DrawLine(leftR + currentParticule.transform.position + offsetX, leftR + currentParticule.transform.position + offsetX + Vector3.down*382f, Color.red);
                        }
                    }
                    
                    // The right origin uses the rotated 392 unit offset. As with the other
                    // directions, the blue line length of 506 and the red line length of 1245 are
                    // display lengths only.
                    if(Physics.Raycast(rightR + currentParticule.transform.position + offsetX, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("_ColorCurrentFresnel"))){
                        if(!Physics.Raycast(rightR + currentParticule.transform.position + offsetX, Vector3.down, lengthRayTest, LayerMask.GetMask("Error IDuniv - LW should be inside tower, and this info should be shown in comCard, but tower ID = false"))) {
                            Debug.DrawLine(rightR + currentParticule.transform.position + offsetX, rightR + currentParticule.transform.position + offsetX + Vector3.down*506f, Color.blue);
                            Instantiate(g, rightR + currentParticule.transform.position + offsetX + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else {
                            Debug.DrawLine(rightR + currentParticule.transform.position + offsetX, rightR + currentParticule.transform.position + offsetX + Vector3.down*1245f, Color.red);
                        }
                    }
                }
            }
            // The cursor advances once per call here as well, so alternating variants interleave
            // their steps on the same index.
            index++;
        }
    }

    private void ZDelta()
    {}

    private void _Size2()
    {}
}
