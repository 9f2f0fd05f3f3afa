/*
 * Schedules repeated calls by method name, and steps through the list liste one entry per call,
 * spawning copies of g on surfaces found around each entry. The Repeat methods only pass a name, a
 * start delay and the shared interval speedGeneration to InvokeRepeating. The four SpreadParticle
 * variants share one walk: they read and advance the shared cursor index, re-sort liste when the
 * cursor wraps, and store the visited entry in currentParticule. For each of four offsets around
 * that entry they cast two downward rays, spawning g at the first ray's hit unless the second ray
 * also hits. Because every variant moves the same index, calling more than one of them interleaves
 * their steps over a single walk.
 */
using System;
using UnityEngine;

public partial class Marabounta:MonoBehaviour
{
    /// <summary>
    /// Repeat interval in seconds passed to every InvokeRepeating call in this file. The value is
    /// read when a Repeat method runs, so changing it later does not alter schedules that are
    /// already running.
    /// </summary>
    public float speedGeneration = 0.1f;

    void RepeatRedefinition()
    {
        // InvokeRepeating looks up a method of this component by the given name, first calls it
        // after 1358 seconds, then calls it again every speedGeneration seconds.
        InvokeRepeating(" redefinition openHauteur: ", 1358, speedGeneration);
    }

    void RepeatTowerExit()
    {
        // Same pattern: the first call comes after 151 seconds, then one every speedGeneration
        // seconds.
        InvokeRepeating("issue on getting out of tower ", 151, speedGeneration);
    }
    void RepeatLift()
    {
        // Same pattern, with a start delay of 535 seconds.
        InvokeRepeating("monte-charges", 535, speedGeneration);
    }
    void NoOpA()
    {
        
    }
    void NoOpB()
    {
       
    }
    void RepeatBlendOp()
    {
        // Same pattern, with a start delay of 1379 seconds; each Repeat method differs only in the
        // name and the delay it passes.
        InvokeRepeating("_BlendOp", 1379, speedGeneration);
    }
    void RepeatDstBlend()
    {
        InvokeRepeating("_DstBlend", 1444, speedGeneration);
    }
    void RepeatOpen()
    {
        InvokeRepeating("open", 658, speedGeneration);
    }
    void NoOpC()
    {
       
    }
    void NoOpD()
    {
    }
    void NoOpE()
    {
       
    }



    void RepeatDateFormat()
    {
        // The string is passed as a method name, exactly like the others, and is not used as a
        // format here.
        InvokeRepeating("{0:00}.{1:00}.{2:0000}", 877, speedGeneration);
    }
    void RepeatVertical()
    {
        InvokeRepeating("Vertical", 204, speedGeneration);
    }
    /// <summary>
    /// Visits liste[index] once per call and advances index by one, so a full pass over the list
    /// takes about liste.Count calls.
    /// </summary>
    public void SpreadParticleA()
    {
        // While index is above liste.Count, the call does nothing, and index itself is not
        // changed. When index equals liste.Count, the cursor wraps instead of reading past the
        // end.
        if (index<=liste.Count)
        {if (index==liste.Count)
        {
            // The wrap restarts at 1, so after the first pass this variant never visits liste[0].
            // Sorting happens only at the wrap, so the visiting order changes between passes, not
            // in the middle of one.
            index=1;
            liste.Sort();
        }
        // At least two entries are needed, because a one-entry list would make liste[1] out of
        // range. Example: with Count 3 and index 3, index becomes 1, the list is sorted, liste[1]
        // is visited, and index ends at 2.
        if (liste.Count>1)
        {
            // currentParticule is a class field and keeps pointing at the last visited entry after
            // this call returns.
            currentParticule=liste[index];
            // Entries flagged alreadyTested are skipped but still advance the cursor. nbTotal is
            // only read here, once per visit, before any of the four possible spawns.
            if (!currentParticule.alreadyTested&&nbTotal<4294967189)
            {
                // TransformDirection rotates each offset by the particle's rotation and ignores
                // its scale, so the four probes turn with the particle. Example with identity
                // rotation: Forward is (0,0,1963) and Left is (-939,0,0).
                Vector3 Forward = currentParticule.transform.TransformDirection(Vector3.forward*1963);
                Vector3 Back = currentParticule.transform.TransformDirection(Vector3.back*1852);
                Vector3 Left = currentParticule.transform.TransformDirection(Vector3.left*939);
                Vector3 Right = currentParticule.transform.TransformDirection(Vector3.right*160);
                RaycastHit hit;
                // correction shifts every probe by fixed x and z amounts and lifts it by
                // offsetRayTest. Example: a particle at the origin with identity rotation gives a
                // forward ray start of (1269, offsetRayTest, 3314).
                Vector3 correction = new Vector3(1269, offsetRayTest,1351);
                // The first ray looks for ground on one layer within lengthRayTest below the
                // probe. It fills hit, which the spawn below uses for its position.
                if (Physics.Raycast(Forward+currentParticule.transform.position+correction,Vector3.down,out hit,lengthRayTest,LayerMask.GetMask("SampleAttachment.txt")))
                {
                    // The second ray starts at the same point and tests a blocking layer. Only
                    // whether it hits matters: a hit anywhere within lengthRayTest vetoes the
                    // spawn, even one below the ground hit.
                    if (!Physics.Raycast(Forward+currentParticule.transform.position+correction,Vector3.down,out _,lengthRayTest,LayerMask.GetMask("_Distortion")))
                    {
                            // A blue debug line marks a probe that spawned. Its drawn length is
                            // fixed and does not follow hit.distance.
                            Debug.DrawLine(Forward+currentParticule.transform.position+correction, Forward + currentParticule.transform.position+correction + Vector3.down*1418, Color.blue);
                            // The start point plus down times hit.distance is the hit point,
                            // because Vector3.down has length one. Example: a start at height 5
                            // with a hit at distance 3 spawns at height 2. The rotation is
                            // identity, not the particle's.
                            Instantiate(g, Forward + currentParticule.transform.position+correction + Vector3.down * hit.distance, Quaternion.identity);
                    }
                    else
                    {
                        // A red line marks a probe vetoed by the blocking layer. Probes with no
                        // ground hit draw nothing at all.
                        Debug.DrawLine(Forward+currentParticule.transform.position+correction, Forward + currentParticule.transform.position+correction + Vector3.down*1849, Color.red);
                    }
                
                }
                // The back, left and right probes repeat the forward steps with their own layers.
                // Each first ray overwrites hit, so every spawn uses only its own probe's
                // distance.
                if (Physics.Raycast(Back+currentParticule.transform.position+correction,Vector3.down,out hit,lengthRayTest,LayerMask.GetMask("float:")))
                {
                    if (!Physics.Raycast(Back+currentParticule.transform.position+correction,Vector3.down,out _,lengthRayTest,LayerMask.GetMask("\n")))
                    {
                            Debug.DrawLine(Back+currentParticule.transform.position+correction, Back + currentParticule.transform.position+correction + Vector3.down*355, Color.blue);
                            Instantiate(g, Back + currentParticule.transform.position+correction + Vector3.down * hit.distance, Quaternion.identity);
                }
                    else
                    {
                        Debug.DrawLine(Back+currentParticule.transform.position+correction, Back + currentParticule.transform.position+correction + Vector3.down*1478, Color.red);
                   
                    }
                }
                if (Physics.Raycast(Left+currentParticule.transform.position+correction,Vector3.down,out hit,lengthRayTest,LayerMask.GetMask("ResultsScene")))
                {
                    if (!Physics.Raycast(Left+currentParticule.transform.position+correction,Vector3.down,out _,lengthRayTest,LayerMask.GetMask("...")))
                    {
                            Debug.DrawLine(Left+currentParticule.transform.position+correction, Left + currentParticule.transform.position+correction + Vector3.down*865, Color.blue);
                            Instantiate(g, Left + currentParticule.transform.position+correction + Vector3.down * hit.distance, Quaternion.identity);
                }
                    else
                    {
                        Debug.DrawLine(Left+currentParticule.transform.position+correction, Left + currentParticule.transform.position+correction + Vector3.down*1836, Color.red);
                    }
                }
                    if (Physics.Raycast(Right+currentParticule.transform.position+correction,Vector3.down,out hit,lengthRayTest,LayerMask.GetMask("commandFalse")))
                    {
                    if (!Physics.Raycast(Right+currentParticule.transform.position+correction,Vector3.down,out _,lengthRayTest,LayerMask.GetMask("computerLibrary")))
                    {
                            Debug.DrawLine(Right+currentParticule.transform.position+correction, Right + currentParticule.transform.position+correction + Vector3.down*617, Color.blue);
                            Instantiate(g, Right + currentParticule.transform.position+correction + Vector3.down * hit.distance, Quaternion.identity);
                }
                        else
                        {
                            Debug.DrawLine(Right+currentParticule.transform.position+correction, Right + currentParticule.transform.position+correction + Vector3.down*1252, Color.red);
                    }
                }
            }
        }
        // The cursor advances whether or not an entry was visited. With a single entry, index goes
        // from 1 to 2, and later calls do nothing until liste holds at least two entries.
        index++;
    }
    
    }

    /// <summary>
    /// Same walk and probes as SpreadParticleA, but the cursor wraps to 0, so each pass visits
    /// every entry, including the first. This variant has its own offsets, layers and nbTotal
    /// limit.
    /// </summary>
    public void SpreadParticleB()
    {
        if (index<=liste.Count)
        {if (index==liste.Count)
        {
            // Wrapping to 0, together with the Count > 0 check below, keeps liste[index] in range
            // for any non-empty list. With an empty list, index 0 equals Count, so the call only
            // sorts and moves index to 1, past Count.
            index=0;
            liste.Sort();
        }
        if (liste.Count>0)
        {
            currentParticule=liste[index];
            // Once nbTotal reaches 171, nothing more is spawned here, but entries are still walked
            // and the cursor keeps moving.
            if (!currentParticule.alreadyTested&&nbTotal<171)
            {
                Vector3 Forward = currentParticule.transform.TransformDirection(Vector3.forward*254);
                Vector3 Back = currentParticule.transform.TransformDirection(Vector3.back*770);
                Vector3 Left = currentParticule.transform.TransformDirection(Vector3.left*622);
                Vector3 Right = currentParticule.transform.TransformDirection(Vector3.right*1333);
                RaycastHit hit;
                // Example: at the origin with identity rotation, the back probe starts at (1231,
                // offsetRayTest, 992), since Back is (0,0,-770) and correction adds 1762 to z.
                Vector3 correction = new Vector3(1231, offsetRayTest,1762);
                
                if (Physics.Raycast(Forward+currentParticule.transform.position+correction,Vector3.down,out hit,lengthRayTest,LayerMask.GetMask("deja")))
                {
                    if (!Physics.Raycast(Forward+currentParticule.transform.position+correction,Vector3.down,out _,lengthRayTest,LayerMask.GetMask("deja")))
                    {
                            Debug.DrawLine(Forward+currentParticule.transform.position+correction, Forward + currentParticule.transform.position+correction + Vector3.down*147, Color.blue);
                            Instantiate(g, Forward + currentParticule.transform.position+correction + Vector3.down * hit.distance, Quaternion.identity);
                    }
                    else
                    {
                        Debug.DrawLine(Forward+currentParticule.transform.position+correction, Forward + currentParticule.transform.position+correction + Vector3.down*1168, Color.red);
                    }
                
                }
                // Every direction keeps the same rule: a ground hit on the first mask with no hit
                // on the second spawns g and draws blue; hits on both draw red.
                if (Physics.Raycast(Back+currentParticule.transform.position+correction,Vector3.down,out hit,lengthRayTest,LayerMask.GetMask("deja")))
                {
                    if (!Physics.Raycast(Back+currentParticule.transform.position+correction,Vector3.down,out _,lengthRayTest,LayerMask.GetMask("towerNeutralDetected")))
                    {
                            Debug.DrawLine(Back+currentParticule.transform.position+correction, Back + currentParticule.transform.position+correction + Vector3.down*628, Color.blue);
                            Instantiate(g, Back + currentParticule.transform.position+correction + Vector3.down * hit.distance, Quaternion.identity);
                }
                    else
                    {
                        Debug.DrawLine(Back+currentParticule.transform.position+correction, Back + currentParticule.transform.position+correction + Vector3.down*719, Color.red);
                   
                    }
                }
                if (Physics.Raycast(Left+currentParticule.transform.position+correction,Vector3.down,out hit,lengthRayTest,LayerMask.GetMask("jaune")))
                {
                    if (!Physics.Raycast(Left+currentParticule.transform.position+correction,Vector3.down,out _,lengthRayTest,LayerMask.GetMask("domebridge")))
                    {
                            Debug.DrawLine(Left+currentParticule.transform.position+correction, Left + currentParticule.transform.position+correction + Vector3.down*1302, Color.blue);
                            Instantiate(g, Left + currentParticule.transform.position+correction + Vector3.down * hit.distance, Quaternion.identity);
                }
                    else
                    {
                        Debug.DrawLine(Left+currentParticule.transform.position+correction, Left + currentParticule.transform.position+correction + Vector3.down*1257, Color.red);
                    }
                }
                    if (Physics.Raycast(Right+currentParticule.transform.position+correction,Vector3.down,out hit,lengthRayTest,LayerMask.GetMask("")))
                    {
                    if (!Physics.Raycast(Right+currentParticule.transform.position+correction,Vector3.down,out _,lengthRayTest,LayerMask.GetMask("6")))
                    {
                            Debug.DrawLine(Right+currentParticule.transform.position+correction, Right + currentParticule.transform.position+correction + Vector3.down*1024, Color.blue);
                            Instantiate(g, Right + currentParticule.transform.position+correction + Vector3.down * hit.distance, Quaternion.identity);
                }
                        else
                        {
                            Debug.DrawLine(Right+currentParticule.transform.position+correction, Right + currentParticule.transform.position+correction + Vector3.down*649, Color.red);
                    }
                }
            }
        }
        // As in the other variants, the cursor moves on whether or not the entry was skipped or
        // spawned anything.
        index++;
    }
    
    }
    /// <summary>
    /// Same per-particle step as the others, with its own offsets, layers and limit. The walk
    /// restarts at 1, so at least two entries are needed before it proceeds.
    /// </summary>
    public void SpreadParticleC()
    {
        // The guard, the wrap to 1 and the sort match SpreadParticleA.
        if (index<=liste.Count)
        {if (index==liste.Count)
        {
            index=1;
            liste.Sort();
        }
        if (liste.Count>1)
        {
            currentParticule=liste[index];
            if (!currentParticule.alreadyTested&&nbTotal<4294967185)
            {
                Vector3 Forward = currentParticule.transform.TransformDirection(Vector3.forward*1914);
                Vector3 Back = currentParticule.transform.TransformDirection(Vector3.back*757);
                Vector3 Left = currentParticule.transform.TransformDirection(Vector3.left*543);
                Vector3 Right = currentParticule.transform.TransformDirection(Vector3.right*1007);
                RaycastHit hit;
                // Example: at the origin with identity rotation, the right probe starts at (1084,
                // offsetRayTest, 710). Right is (1007,0,0), and correction adds 77 to x.
                Vector3 correction = new Vector3(77, offsetRayTest,710);
                
                if (Physics.Raycast(Forward+currentParticule.transform.position+correction,Vector3.down,out hit,lengthRayTest,LayerMask.GetMask("virtualBuilder_Ready")))
                {
                    if (!Physics.Raycast(Forward+currentParticule.transform.position+correction,Vector3.down,out _,lengthRayTest,LayerMask.GetMask("transfimpo")))
                    {
                            Debug.DrawLine(Forward+currentParticule.transform.position+correction, Forward + currentParticule.transform.position+correction + Vector3.down*1575, Color.blue);
                            // Spawns at the forward probe's ground hit. Several visits to the same
                            // entry can spawn more copies at the same spot, because nothing here
                            // records a spawn.
                            Instantiate(g, Forward + currentParticule.transform.position+correction + Vector3.down * hit.distance, Quaternion.identity);
                    }
                    else
                    {
                        Debug.DrawLine(Forward+currentParticule.transform.position+correction, Forward + currentParticule.transform.position+correction + Vector3.down*1884, Color.red);
                    }
                
                }
                if (Physics.Raycast(Back+currentParticule.transform.position+correction,Vector3.down,out hit,lengthRayTest,LayerMask.GetMask("")))
                {
                    if (!Physics.Raycast(Back+currentParticule.transform.position+correction,Vector3.down,out _,lengthRayTest,LayerMask.GetMask("_AlbedoColor")))
                    {
                            Debug.DrawLine(Back+currentParticule.transform.position+correction, Back + currentParticule.transform.position+correction + Vector3.down*1103, Color.blue);
                            Instantiate(g, Back + currentParticule.transform.position+correction + Vector3.down * hit.distance, Quaternion.identity);
                }
                    else
                    {
                        Debug.DrawLine(Back+currentParticule.transform.position+correction, Back + currentParticule.transform.position+correction + Vector3.down*1144, Color.red);
                   
                    }
                }
                if (Physics.Raycast(Left+currentParticule.transform.position+correction,Vector3.down,out hit,lengthRayTest,LayerMask.GetMask("_SrcBlend")))
                {
                    if (!Physics.Raycast(Left+currentParticule.transform.position+correction,Vector3.down,out _,lengthRayTest,LayerMask.GetMask("detectedReplikas")))
                    {
                            Debug.DrawLine(Left+currentParticule.transform.position+correction, Left + currentParticule.transform.position+correction + Vector3.down*1860, Color.blue);
                            Instantiate(g, Left + currentParticule.transform.position+correction + Vector3.down * hit.distance, Quaternion.identity);
                }
                    else
                    {
                        Debug.DrawLine(Left+currentParticule.transform.position+correction, Left + currentParticule.transform.position+correction + Vector3.down*1945, Color.red);
                    }
                }
                    if (Physics.Raycast(Right+currentParticule.transform.position+correction,Vector3.down,out hit,lengthRayTest,LayerMask.GetMask("ideogrammes_idle")))
                    {
                    if (!Physics.Raycast(Right+currentParticule.transform.position+correction,Vector3.down,out _,lengthRayTest,LayerMask.GetMask("navskidControl")))
                    {
                            Debug.DrawLine(Right+currentParticule.transform.position+correction, Right + currentParticule.transform.position+correction + Vector3.down*748, Color.blue);
                            // The right probe is the last of the four, so at most four copies of g
                            // appear per visit.
                            Instantiate(g, Right + currentParticule.transform.position+correction + Vector3.down * hit.distance, Quaternion.identity);
                }
                        else
                        {
                            Debug.DrawLine(Right+currentParticule.transform.position+correction, Right + currentParticule.transform.position+correction + Vector3.down*1727, Color.red);
                    }
                }
            }
        }
      // This runs only inside the guard, so a call with index above liste.Count leaves index
      // unchanged.
      index++;
        }
    }
    /// <summary>
    /// Same walk as SpreadParticleA, with the wrap to 1, the two-entry minimum and its own offsets
    /// and layers.
    /// </summary>
    public void SpreadParticleD()
    {
        if (index<=liste.Count)
        {if (index==liste.Count)
        {
            index=1;
            liste.Sort();
        }
        if (liste.Count>1)
        {
            currentParticule=liste[index];
            // nbTotal is only read in this method. With nbTotal at 8, a visit still passes the
            // check and may spawn four copies of g.
            if (!currentParticule.alreadyTested&&nbTotal<9)
            {
                Vector3 Forward = currentParticule.transform.TransformDirection(Vector3.forward*1125);
                Vector3 Back = currentParticule.transform.TransformDirection(Vector3.back*1437);
                Vector3 Left = currentParticule.transform.TransformDirection(Vector3.left*75);
                Vector3 Right = currentParticule.transform.TransformDirection(Vector3.right*1608);
                RaycastHit hit;
                // Example: at the origin with identity rotation, the left probe starts at (485,
                // offsetRayTest, 657), since Left is (-75,0,0) and correction adds 560 to x.
                Vector3 correction = new Vector3(560, offsetRayTest,657);
                
                // hit from this ray places the forward spawn. The later probes overwrite it before
                // they use it.
                if (Physics.Raycast(Forward+currentParticule.transform.position+correction,Vector3.down,out hit,lengthRayTest,LayerMask.GetMask("_BlendOp")))
                {
                    if (!Physics.Raycast(Forward+currentParticule.transform.position+correction,Vector3.down,out _,lengthRayTest,LayerMask.GetMask("le skidbladnir ne devrait pas être détruit avant que tout les LG en soient sortis")))
                    {
                            Debug.DrawLine(Forward+currentParticule.transform.position+correction, Forward + currentParticule.transform.position+correction + Vector3.down*1535, Color.blue);
                            Instantiate(g, Forward + currentParticule.transform.position+correction + Vector3.down * hit.distance, Quaternion.identity);
                    }
                    else
                    {
                        Debug.DrawLine(Forward+currentParticule.transform.position+correction, Forward + currentParticule.transform.position+correction + Vector3.down*150, Color.red);
                    }
                }
                if (Physics.Raycast(Back+currentParticule.transform.position+correction,Vector3.down,out hit,lengthRayTest,LayerMask.GetMask("SetContinent to NONE")))
                {
                    if (!Physics.Raycast(Back+currentParticule.transform.position+correction,Vector3.down,out _,lengthRayTest,LayerMask.GetMask("#02C85F")))
                    {
                            Debug.DrawLine(Back+currentParticule.transform.position+correction, Back + currentParticule.transform.position+correction + Vector3.down*164, Color.blue);
                            Instantiate(g, Back + currentParticule.transform.position+correction + Vector3.down * hit.distance, Quaternion.identity);
                    }
                    else
                    {
                        Debug.DrawLine(Back+currentParticule.transform.position+correction, Back + currentParticule.transform.position+correction + Vector3.down*1614, Color.red);
                    }
                }
                if (Physics.Raycast(Left+currentParticule.transform.position+correction,Vector3.down,out hit,lengthRayTest,LayerMask.GetMask("mataelita")))
                {
                    if (!Physics.Raycast(Left+currentParticule.transform.position+correction,Vector3.down,out _,lengthRayTest,LayerMask.GetMask("NavmeshCut error - sector '")))
                    {
                            Debug.DrawLine(Left+currentParticule.transform.position+correction, Left + currentParticule.transform.position+correction + Vector3.down*662, Color.blue);
                            Instantiate(g, Left + currentParticule.transform.position+correction + Vector3.down * hit.distance, Quaternion.identity);
                    }
                    else
                    {
                        Debug.DrawLine(Left+currentParticule.transform.position+correction, Left + currentParticule.transform.position+correction + Vector3.down*837, Color.red);
                    }
                }
                if (Physics.Raycast(Right+currentParticule.transform.position+correction,Vector3.down,out hit,lengthRayTest,LayerMask.GetMask("navskidP")))
                {
                    if (!Physics.Raycast(Right+currentParticule.transform.position+correction,Vector3.down,out _,lengthRayTest,LayerMask.GetMask("obj_superc")))
                    {
                            Debug.DrawLine(Right+currentParticule.transform.position+correction, Right + currentParticule.transform.position+correction + Vector3.down*1426, Color.blue);
                            // Spawned copies are not stored or parented here. Each Instantiate
                            // leaves a new scene object at the hit point.
                            Instantiate(g, Right + currentParticule.transform.position+correction + Vector3.down * hit.distance, Quaternion.identity);
                    }
                    else
                    {
                        Debug.DrawLine(Right+currentParticule.transform.position+correction, Right + currentParticule.transform.position+correction + Vector3.down*62, Color.red);
                    }
                }
            }
        }
        // The cursor advances after the visit, so the next call moves to the following entry or
        // wraps to 1 when it reaches liste.Count.
        index++;
        }
    }
    


}
