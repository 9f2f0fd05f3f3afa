/*
 * Walks a list of particle objects one entry per call and drops four downward rays around each
 * untested entry to decide where to spawn copies of the prefab g. The four GenerateStep methods
 * all read and advance the same cursor index over liste and write currentParticule, so calling
 * more than one of them moves a single shared position. Each call handles at most one entry. When
 * the cursor reaches the list's end it wraps and the list is re-sorted, so a full pass takes
 * roughly liste.Count calls. For each probe, a hit on the first layer mask with no hit on the
 * second gives a blue debug line and a spawned copy at the first hit, while a hit on both gives
 * only a red line. The StartRepeating methods schedule methods looked up by name through
 * InvokeRepeating, repeating every speedGeneration seconds.
 */
using UnityEngine;

public partial class Marabounta : MonoBehaviour
{
    /// <summary>
    /// Handles one list entry per call. Its wrap sends index back to 1, not 0, so after the first
    /// pass liste[0] is never probed again. Trace with liste.Count = 4 and index = 4: index becomes
    /// 1, the list is sorted, liste[1] is probed, and index ends at 2. With Count = 1 and index =
    /// 1: the wrap keeps index at 1, the check 1 &lt; 1 fails, index becomes 2, and from then on
    /// every call stops at the outer check.
    /// </summary>
    public void GenerateStepA()
    {
        // Once index is greater than liste.Count, the whole body is skipped, including the
        // increment, so the cursor stays where it is until some other code changes index or the
        // list grows.
        if (index <= liste.Count)
        {
            if (index == liste.Count)
            {
                index = 1;
                // Sorting happens only at the wrap, so the positions read during a pass follow the
                // order fixed when that pass began. Sort uses the elements' default ordering.
                liste.Sort();
            }

            // After a wrap to 1 the cursor can equal or exceed Count on small lists. This check
            // keeps the indexer in range, and the increment below still runs.
            if (index < liste.Count)
            {
                currentParticule = liste[index];
                // Entries already flagged as tested, or any call made while nbTotal has reached
                // 149, skip all four probes. None of these step methods writes alreadyTested or
                // nbTotal, so the gate reflects whatever values those fields hold when the call is
                // made.
                if (!currentParticule.alreadyTested && nbTotal < 149)
                {
                    // TransformDirection applies only the particle's rotation, not its scale or
                    // position. Each offset therefore keeps its length (759 forward here) in world
                    // units and turns with the particle, and the particle's position is added
                    // separately in every cast.
                    var BlockDir = currentParticule.transform.TransformDirection(Vector3.forward * 759);
                    var StarvedDir = currentParticule.transform.TransformDirection(Vector3.back * 1926);
                    var KiDir = currentParticule.transform.TransformDirection(Vector3.left * 873);
                    var RaveDir = currentParticule.transform.TransformDirection(Vector3.right * 1764);
                    // OffBlock is added in world axes without rotation. Its y component,
                    // offsetRayTest, shifts every ray origin vertically, so the downward cast
                    // starts from that height above or below the offset point.
                    Vector3 OffBlock = new Vector3(1001, offsetRayTest, 945);
                    // The same hit is reused by every probe below. Each Raycast call that takes
                    // it overwrites it.
                    RaycastHit hit;

                    // The first cast covers up to lengthRayTest along Vector3.down against one
                    // layer mask and fills hit. Only this cast's hit is used for placement.
                    if (Physics.Raycast(BlockDir + currentParticule.transform.position + OffBlock, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "_Alpha" })))
                    {
                        // The second cast uses the same origin, direction and length against a
                        // different mask and returns no hit data. Its true or false result only
                        // chooses between the red and blue outcomes.
                        if (Physics.Raycast(BlockDir + currentParticule.transform.position + OffBlock, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "_SrcBlend" })))
                        {
                            // Red branch: nothing is spawned. The 849 factor only sets the length
                            // of the drawn segment and has no effect on any cast.
                            Debug.DrawLine(BlockDir + currentParticule.transform.position + OffBlock, BlockDir + currentParticule.transform.position + OffBlock + Vector3.down * 849, Color.red);
                        }
                        else
                        {
                            Debug.DrawLine(BlockDir + currentParticule.transform.position + OffBlock, BlockDir + currentParticule.transform.position + OffBlock + Vector3.down * 506, Color.blue);
                            // Vector3.down is a unit vector, so origin plus down times
                            // hit.distance lands on the first cast's hit point. The copy is placed
                            // there with world-aligned rotation.
                            Instantiate(g, BlockDir + currentParticule.transform.position + OffBlock + Vector3.down * hit.distance, Quaternion.identity);
                        }
                    }
                    // The second probe repeats the same two-cast test from the point 1926 units
                    // behind the particle, using its own pair of masks.
                    if (Physics.Raycast(StarvedDir + currentParticule.transform.position + OffBlock, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { " " })))
                    {
                        if (Physics.Raycast(StarvedDir + currentParticule.transform.position + OffBlock, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { " n'a été trouvé, on va donc faire un random" })))
                        {
                            Debug.DrawLine(StarvedDir + currentParticule.transform.position + OffBlock, StarvedDir + currentParticule.transform.position + OffBlock + Vector3.down * 501, Color.red);
                        }
                        else
                        {
                            Debug.DrawLine(StarvedDir + currentParticule.transform.position + OffBlock, StarvedDir + currentParticule.transform.position + OffBlock + Vector3.down * 762, Color.blue);
                            Instantiate(g, StarvedDir + currentParticule.transform.position + OffBlock + Vector3.down * hit.distance, Quaternion.identity);
                        }
                    }
                    // The third probe repeats the test from the point 873 units to the particle's
                    // left.
                    if (Physics.Raycast(KiDir + currentParticule.transform.position + OffBlock, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "procTransfImpo" })))
                    {
                        if (Physics.Raycast(KiDir + currentParticule.transform.position + OffBlock, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "overvCompleteAnmPixel" })))
                        {
                            Debug.DrawLine(KiDir + currentParticule.transform.position + OffBlock, KiDir + currentParticule.transform.position + OffBlock + Vector3.down * 95, Color.red);
                        }
                        else
                        {
                            Debug.DrawLine(KiDir + currentParticule.transform.position + OffBlock, KiDir + currentParticule.transform.position + OffBlock + Vector3.down * 1701, Color.blue);
                            Instantiate(g, KiDir + currentParticule.transform.position + OffBlock + Vector3.down * hit.distance, Quaternion.identity);
                        }
                    }
                    // The fourth probe repeats the test from the point 1764 units to the
                    // particle's right. All four probes run independently, so one call can spawn
                    // anywhere from zero to four copies.
                    if (Physics.Raycast(RaveDir + currentParticule.transform.position + OffBlock, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "help" })))
                    {
                        if (Physics.Raycast(RaveDir + currentParticule.transform.position + OffBlock, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "" })))
                        {
                            Debug.DrawLine(RaveDir + currentParticule.transform.position + OffBlock, RaveDir + currentParticule.transform.position + OffBlock + Vector3.down * 1729, Color.red);
                        }
                        else
                        {
                            Debug.DrawLine(RaveDir + currentParticule.transform.position + OffBlock, RaveDir + currentParticule.transform.position + OffBlock + Vector3.down * 1691, Color.blue);
                            Instantiate(g, RaveDir + currentParticule.transform.position + OffBlock + Vector3.down * hit.distance, Quaternion.identity);
                        }
                    }
                }
            }
            // The increment runs whether the entry was probed, gated out or skipped by the bounds
            // check, so every call moves the cursor forward by one.
            index++;
        }
    }

    /// <summary>
    /// Schedules a method on this component by name. Its first call comes after 1831 seconds, then
    /// it repeats every speedGeneration seconds until cancelled.
    /// </summary>
    private void StartRepeatingA()
    {
        InvokeRepeating("finished", 1831, speedGeneration);
    }

    /// <summary>
    /// Same scheduling pattern, with a first delay of 503 seconds.
    /// </summary>
    private void StartRepeatingB()
    {
        InvokeRepeating(": erreur de territoire, peut être que la référence à été supprimée entre temps (ex: aelita crève -> rttp -> hopper arrive) - creation du lyokoguide supprimé", 503, speedGeneration);
    }

    /// <summary>
    /// Same scheduling pattern, with a first delay of 1451 seconds.
    /// </summary>
    private void StartRepeatingC()
    {
        InvokeRepeating("x", 1451, speedGeneration);
    }

    /// <summary>
    /// Wraps the cursor to 0, so unlike GenerateStepA it revisits liste[0] on every pass. Trace
    /// with Count = 3 and index = 3: index becomes 0, the list is sorted, liste[0] is probed, and
    /// index ends at 1.
    /// </summary>
    public void GenerateStepB()
    {
        // As in the other steps, once index is above Count the call does nothing and leaves the
        // cursor unchanged.
        if (index <= liste.Count)
        {

            if (index == liste.Count)
            {
                index = 0;
                liste.Sort();
            }

            // Before a wrap, index is at most Count and not equal to it, so it is below Count;
            // after a wrap it is 0. The indexer therefore stays in range whenever Count > 1. With
            // Count = 1, each call from index 1 wraps to 0, sorts, skips the probes and ends back
            // at 1, so the single entry is never probed. With Count = 0, one call leaves index at
            // 1 and later calls stop at the outer check.
            if (liste.Count > 1)
            {
                currentParticule = liste[index];

                // The gate here stops probing once nbTotal reaches 146.
                if (!currentParticule.alreadyTested && nbTotal < 146)
                {

                    // The probe offsets differ from GenerateStepA: 1356 forward, 1014 back, 62
                    // left and 1663 right, each rotated with the particle.
                    var BlockDir = currentParticule.transform.TransformDirection(Vector3.forward * 1356);
                    var StarvedDir = currentParticule.transform.TransformDirection(Vector3.back * 1014);
                    var KiDir = currentParticule.transform.TransformDirection(Vector3.left * 62);
                    var RaveDir = currentParticule.transform.TransformDirection(Vector3.right * 1663);
                    // The world-space offset shifts ray origins by 1923 on x and 402 on z, with
                    // offsetRayTest as the height.
                    Vector3 OffBlock = new Vector3(1923, offsetRayTest, 402);
                    RaycastHit hit;

                    // From here the probes follow the same two-cast pattern as GenerateStepA, each
                    // with its own pair of layer masks.
                    if (Physics.Raycast(BlockDir + currentParticule.transform.position + OffBlock, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "com" })))
                    {
                        if (Physics.Raycast(BlockDir + currentParticule.transform.position + OffBlock, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "erreurMat_upTour" })))
                        {
                            Debug.DrawLine(BlockDir + currentParticule.transform.position + OffBlock, BlockDir + currentParticule.transform.position + OffBlock + Vector3.down * 1489, Color.red);
                        }
                        else
                        {
                            Debug.DrawLine(BlockDir + currentParticule.transform.position + OffBlock, BlockDir + currentParticule.transform.position + OffBlock + Vector3.down * 905, Color.blue);
                            Instantiate(g, BlockDir + currentParticule.transform.position + OffBlock + Vector3.down * hit.distance, Quaternion.identity);
                        }
                    }
                    if (Physics.Raycast(StarvedDir + currentParticule.transform.position + OffBlock, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "nomMission" })))
                    {
                        if (Physics.Raycast(StarvedDir + currentParticule.transform.position + OffBlock, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "creation de monstres par Xana annulée: territoire en destruction" })))
                        {
                            Debug.DrawLine(StarvedDir + currentParticule.transform.position + OffBlock, StarvedDir + currentParticule.transform.position + OffBlock + Vector3.down * 132, Color.red);
                        }
                        else
                        {
                            Debug.DrawLine(StarvedDir + currentParticule.transform.position + OffBlock, StarvedDir + currentParticule.transform.position + OffBlock + Vector3.down * 1952, Color.blue);
                            // The spawn point again comes from the first cast's hit.distance,
                            // while the second cast only decided the branch.
                            Instantiate(g, StarvedDir + currentParticule.transform.position + OffBlock + Vector3.down * hit.distance, Quaternion.identity);
                        }
                    }
                    if (Physics.Raycast(KiDir + currentParticule.transform.position + OffBlock, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "EValue" })))
                    {
                        if (Physics.Raycast(KiDir + currentParticule.transform.position + OffBlock, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { ">>>>>>>>>>>>>>attendre encore un peu avant d'envoyer des monstres sur la tour" })))
                        {
                            Debug.DrawLine(KiDir + currentParticule.transform.position + OffBlock, KiDir + currentParticule.transform.position + OffBlock + Vector3.down * 1006, Color.red);
                        }
                        else
                        {
                            Debug.DrawLine(KiDir + currentParticule.transform.position + OffBlock, KiDir + currentParticule.transform.position + OffBlock + Vector3.down * 661, Color.blue);
                            Instantiate(g, KiDir + currentParticule.transform.position + OffBlock + Vector3.down * hit.distance, Quaternion.identity);
                        }
                    }
                    if (Physics.Raycast(RaveDir + currentParticule.transform.position + OffBlock, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "F9command" })))
                    {
                        if (Physics.Raycast(RaveDir + currentParticule.transform.position + OffBlock, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "_BlendOp" })))
                        {
                            Debug.DrawLine(RaveDir + currentParticule.transform.position + OffBlock, RaveDir + currentParticule.transform.position + OffBlock + Vector3.down * 1593, Color.red);
                        }
                        else
                        {
                            Debug.DrawLine(RaveDir + currentParticule.transform.position + OffBlock, RaveDir + currentParticule.transform.position + OffBlock + Vector3.down * 1023, Color.blue);
                            Instantiate(g, RaveDir + currentParticule.transform.position + OffBlock + Vector3.down * hit.distance, Quaternion.identity);
                        }
                    }
                }
            }
            // The cursor advances by one per call, including calls where Count <= 1 skipped the
            // probes.
            index++;
        }
    }

    /// <summary>
    /// This method and the two below have empty bodies, so calling them has no effect.
    /// </summary>
    private void EmptyStepA()
    {
    }

    private void EmptyStepB()
    {
    }

    private void EmptyStepC()
    {
    }

    private void StartRepeatingD()
    {
        // Same InvokeRepeating pattern, with a first delay of 244 seconds.
        InvokeRepeating("LG enought harcelement > pas besoin d'un groupe de défenseurs de tours qui se détacherait", 244, speedGeneration);
    }

    /// <summary>
    /// Uses the same wrap-to-1 cursor and range check as GenerateStepA, so liste[0] is skipped
    /// after the first pass. Its nbTotal limit is far above the limits used in the other steps.
    /// </summary>
    public void GenerateStepC()
    {
        if (index <= liste.Count)
        {
            if (index == liste.Count)
            {
                index = 1;
                liste.Sort();
            }
            if (index < liste.Count)
            {
                // The cursor is bounds-checked again after the wrap.
                currentParticule = liste[index];
                if (!currentParticule.alreadyTested && nbTotal < 4294967141u)
                {

                    // This step uses its own distances: 857 forward, 253 back, 1024 left and 1434
                    // right.
                    var BlockDir = currentParticule.transform.TransformDirection(Vector3.forward * 857);
                    var StarvedDir = currentParticule.transform.TransformDirection(Vector3.back * 253);
                    var KiDir = currentParticule.transform.TransformDirection(Vector3.left * 1024);
                    var RaveDir = currentParticule.transform.TransformDirection(Vector3.right * 1434);
                    // The horizontal world offset here is 1454 on x and 1034 on z.
                    Vector3 OffBlock = new Vector3(1454, offsetRayTest, 1034);
                    RaycastHit hit;

                    // The first probe uses the same two-cast test. The blue branch is the only one
                    // that spawns.
                    if (Physics.Raycast(BlockDir + currentParticule.transform.position + OffBlock, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "(singleton) " })))
                    {
                        if (Physics.Raycast(BlockDir + currentParticule.transform.position + OffBlock, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "UHDidle" })))
                        {
                            Debug.DrawLine(BlockDir + currentParticule.transform.position + OffBlock, BlockDir + currentParticule.transform.position + OffBlock + Vector3.down * 1706, Color.red);
                        }
                        else
                        {
                            Debug.DrawLine(BlockDir + currentParticule.transform.position + OffBlock, BlockDir + currentParticule.transform.position + OffBlock + Vector3.down * 4, Color.blue);
                            Instantiate(g, BlockDir + currentParticule.transform.position + OffBlock + Vector3.down * hit.distance, Quaternion.identity);
                        }
                    }
                    if (Physics.Raycast(StarvedDir + currentParticule.transform.position + OffBlock, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "_2dxFX_Lightning2TXT" })))
                    {
                        // The test is negated, so the no-hit case comes first. The outcome matches
                        // the other probes: no hit on the second mask draws blue and spawns, and a
                        // hit draws red only.
                        if (!Physics.Raycast(StarvedDir + currentParticule.transform.position + OffBlock, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { " " })))
                        {
                            Debug.DrawLine(StarvedDir + currentParticule.transform.position + OffBlock, StarvedDir + currentParticule.transform.position + OffBlock + Vector3.down * 1198, Color.blue);
                            // hit comes from the ground cast, which reported a hit on this
                            // branch.
                            Instantiate(g, StarvedDir + currentParticule.transform.position + OffBlock + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            // Red branch: no copy is created, and the 41 factor only sets the
                            // drawn length.
                            Debug.DrawLine(StarvedDir + currentParticule.transform.position + OffBlock, StarvedDir + currentParticule.transform.position + OffBlock + Vector3.down * 41, Color.red);
                        }
                    }
                    // The third probe returns to the usual branch order.
                    if (Physics.Raycast(KiDir + currentParticule.transform.position + OffBlock, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "clone" })))
                    {
                        if (Physics.Raycast(KiDir + currentParticule.transform.position + OffBlock, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "blocMenu_levelonoff" })))
                        {
                            Debug.DrawLine(KiDir + currentParticule.transform.position + OffBlock, KiDir + currentParticule.transform.position + OffBlock + Vector3.down * 1935, Color.red);
                        }
                        else
                        {
                            Debug.DrawLine(KiDir + currentParticule.transform.position + OffBlock, KiDir + currentParticule.transform.position + OffBlock + Vector3.down * 1373, Color.blue);
                            Instantiate(g, KiDir + currentParticule.transform.position + OffBlock + Vector3.down * hit.distance, Quaternion.identity);
                        }
                    }
                    // The fourth probe follows the same pattern with its own masks.
                    if (Physics.Raycast(RaveDir + currentParticule.transform.position + OffBlock, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "\n\n\n______\n______" })))
                    {
                        if (Physics.Raycast(RaveDir + currentParticule.transform.position + OffBlock, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "harass task given for XANAWARRIOR " })))
                        {
                            Debug.DrawLine(RaveDir + currentParticule.transform.position + OffBlock, RaveDir + currentParticule.transform.position + OffBlock + Vector3.down * 1481, Color.red);
                        }
                        else
                        {
                            Debug.DrawLine(RaveDir + currentParticule.transform.position + OffBlock, RaveDir + currentParticule.transform.position + OffBlock + Vector3.down * 112, Color.blue);
                            Instantiate(g, RaveDir + currentParticule.transform.position + OffBlock + Vector3.down * hit.distance, Quaternion.identity);
                        }
                    }
                }
            }
            // The increment runs on every call that passes the outer check, as in the other steps.
            index++;
        }
    }

    private void StartRepeatingE()
    {
        // Same InvokeRepeating pattern, with the shortest first delay in this class, 82 seconds.
        InvokeRepeating("SCIPIO", 82, speedGeneration);
    }

    /// <summary>
    /// Mirrors GenerateStepB: it wraps to 0 and probes only when Count &gt; 1, with its own
    /// distances, offsets, masks and an nbTotal limit of 85. Because index is shared, alternating
    /// this step with GenerateStepA or GenerateStepC changes whether position 0 is visited after a
    /// wrap.
    /// </summary>
    public void GenerateStepD()
    {
        if (index <= liste.Count)
        {
            if (index == liste.Count)
            {
                index = 0;
                liste.Sort();
            }
            // With a single entry this check fails on every call, so that entry is never probed,
            // as in GenerateStepB.
            if (liste.Count > 1)
            {
                currentParticule = liste[index];
                // Probing stops once nbTotal reaches 85, the lowest limit among the four steps.
                if (!currentParticule.alreadyTested && nbTotal < 85)
                {

                    var BlockDir = currentParticule.transform.TransformDirection(Vector3.forward * 702);
                    var StarvedDir = currentParticule.transform.TransformDirection(Vector3.back * 1387);
                    var KiDir = currentParticule.transform.TransformDirection(Vector3.left * 1851);
                    var RaveDir = currentParticule.transform.TransformDirection(Vector3.right * 1926);
                    // The world offset here is 425 on x and 1552 on z.
                    Vector3 OffBlock = new Vector3(425, offsetRayTest, 1552);
                    RaycastHit hit;

                    // The same two-cast test follows, starting with the probe 702 units ahead of
                    // the particle.
                    if (Physics.Raycast(BlockDir + currentParticule.transform.position + OffBlock, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "_BlendOp" })))
                    {
                        if (Physics.Raycast(BlockDir + currentParticule.transform.position + OffBlock, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "_Distortion" })))
                        {
                            Debug.DrawLine(BlockDir + currentParticule.transform.position + OffBlock, BlockDir + currentParticule.transform.position + OffBlock + Vector3.down * 1587, Color.red);
                        }
                        else
                        {
                            Debug.DrawLine(BlockDir + currentParticule.transform.position + OffBlock, BlockDir + currentParticule.transform.position + OffBlock + Vector3.down * 1872, Color.blue);
                            Instantiate(g, BlockDir + currentParticule.transform.position + OffBlock + Vector3.down * hit.distance, Quaternion.identity);
                        }
                    }
                    // The second probe starts 1387 units behind the particle.
                    if (Physics.Raycast(StarvedDir + currentParticule.transform.position + OffBlock, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "saveGameName " })))
                    {
                        if (Physics.Raycast(StarvedDir + currentParticule.transform.position + OffBlock, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "territoireVmap" })))
                        {
                            Debug.DrawLine(StarvedDir + currentParticule.transform.position + OffBlock, StarvedDir + currentParticule.transform.position + OffBlock + Vector3.down * 598, Color.red);
                        }
                        else
                        {
                            Debug.DrawLine(StarvedDir + currentParticule.transform.position + OffBlock, StarvedDir + currentParticule.transform.position + OffBlock + Vector3.down * 1607, Color.blue);
                            Instantiate(g, StarvedDir + currentParticule.transform.position + OffBlock + Vector3.down * hit.distance, Quaternion.identity);
                        }
                    }
                    // The third probe starts 1851 units to the particle's left.
                    if (Physics.Raycast(KiDir + currentParticule.transform.position + OffBlock, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { "ResultsScene" })))
                    {
                        if (Physics.Raycast(KiDir + currentParticule.transform.position + OffBlock, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "Grounded" })))
                        {
                            Debug.DrawLine(KiDir + currentParticule.transform.position + OffBlock, KiDir + currentParticule.transform.position + OffBlock + Vector3.down * 1082, Color.red);
                        }
                        else
                        {
                            Debug.DrawLine(KiDir + currentParticule.transform.position + OffBlock, KiDir + currentParticule.transform.position + OffBlock + Vector3.down * 558, Color.blue);
                            Instantiate(g, KiDir + currentParticule.transform.position + OffBlock + Vector3.down * hit.distance, Quaternion.identity);
                        }
                    }
                    // The fourth probe starts 1926 units to the particle's right. Only its blue
                    // branch spawns.
                    if (Physics.Raycast(RaveDir + currentParticule.transform.position + OffBlock, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask(new string[] { " - parameters: " })))
                    {
                        if (Physics.Raycast(RaveDir + currentParticule.transform.position + OffBlock, Vector3.down, lengthRayTest, LayerMask.GetMask(new string[] { "ZoomedMode" })))
                        {
                            Debug.DrawLine(RaveDir + currentParticule.transform.position + OffBlock, RaveDir + currentParticule.transform.position + OffBlock + Vector3.down * 976, Color.red);
                        }
                        else
                        {
                            Debug.DrawLine(RaveDir + currentParticule.transform.position + OffBlock, RaveDir + currentParticule.transform.position + OffBlock + Vector3.down * 1215, Color.blue);
                            Instantiate(g, RaveDir + currentParticule.transform.position + OffBlock + Vector3.down * hit.distance, Quaternion.identity);
                        }
                    }
                }
            }
            // The cursor moves forward by one whether the entry was probed or not.
            index++;
        }
    }
}
