/*
 * Spreads pieces across marked ground one step at a time: each call of TimerListener takes the
 * next entry of liste as a source and probes four points around it, cloning g onto free spots. A
 * shared cursor, index, walks the list; at the end it wraps to zero and the list is sorted again,
 * so each pass visits entries in sorted order. Ground counts only if it is on the territoireVmap
 * layer, and anything on the marabounta layer under a point blocks it.
 */
using UnityEngine;
using UnityEngine.AI;
using DG.Tweening;
using System.Linq;

public partial class Marabounta : MonoBehaviour
{
    /// <summary>
    /// Handles at most one list entry per call and then advances index, so repeated calls work
    /// through the whole list in turn.
    /// </summary>
    public void TimerListener()
    {
        // Once index is past liste.Count, the call does nothing. When the list is empty, index
        // still moves from 0 to 1 below, so later calls skip all work.
        if (index <= liste.Count)
        {
            if (index == liste.Count)
            {
                index = 0;
                // List.Sort uses the element type's default ordering, and it runs only at the
                // wrap, never in the middle of a pass.
                liste.Sort();
            }
            // Guards liste[index] against an empty list, since index is 0 here after a wrap.
            if (liste.Count > 0)
            {
                currentParticule = liste[index];
                // Entries flagged alreadyTested are skipped but still use up this call's step.
                // Once nbTotal reaches 10000, no entry is probed.
                if (!currentParticule.alreadyTested && nbTotal < 10000)
                {
                    // TransformDirection applies the piece's rotation but not its scale, so each
                    // probe lies 6 world units away. For a piece at (10,0,5) turned 90° about Y,
                    // forward becomes (6,0,0) and the probe sits above (16,0,5).
                    Vector3 sensDevant = currentParticule.transform.TransformDirection(Vector3.forward * 6);
                    Vector3 sensArriere = currentParticule.transform.TransformDirection(Vector3.back * 6);
                    Vector3 sensGauche = currentParticule.transform.TransformDirection(Vector3.left * 6);
                    Vector3 sensDroit = currentParticule.transform.TransformDirection(Vector3.right * 6);

                    // Lifts each probe origin by offsetRayTest so ground slightly above the source
                    // piece is still below the ray start.
                    Vector3 offsetHeight = new Vector3(0, offsetRayTest, 0);
                    RaycastHit hit;
                    RaycastHit hitOccupe;
                    // A new piece is placed only where a downward ray hits the territoireVmap
                    // layer and a second ray from the same point hits nothing on the marabounta
                    // layer. The second ray writes into its own hit variable, so the ground hit
                    // is kept.
                    if (Physics.Raycast(sensDevant + currentParticule.transform.position + offsetHeight, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("territoireVmap")))
                    {
                        if (!Physics.Raycast(sensDevant + currentParticule.transform.position + offsetHeight, Vector3.down, out hitOccupe, lengthRayTest, LayerMask.GetMask("marabounta")))
                        {
                            Debug.DrawLine(sensDevant + currentParticule.transform.position + offsetHeight, sensDevant + currentParticule.transform.position + offsetHeight + Vector3.down * 100, Color.blue);
                            // The origin lowered by hit.distance lands exactly on the ground hit
                            // point. With offsetRayTest 2 and ground at y 0, the origin is y 2,
                            // the distance is 2 and the clone sits at y 0. The clone has identity
                            // rotation.
                            GameObject particule = GameObject.Instantiate(g, sensDevant + currentParticule.transform.position + offsetHeight + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            // Red marks a spot that is blocked. When the ground ray misses, no
                            // line is drawn at all, and the debug lines always run 100 units
                            // whatever lengthRayTest is.
                            Debug.DrawLine(sensDevant + currentParticule.transform.position + offsetHeight, sensDevant + currentParticule.transform.position + offsetHeight + Vector3.down * 100, Color.red);
                        }

                    }
                    // The same test is repeated for behind, left and right. Any of the four probes
                    // can add a clone in one call, so a step adds between zero and four pieces.
                    if (Physics.Raycast(sensArriere + currentParticule.transform.position + offsetHeight, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("territoireVmap")))
                    {
                        if (!Physics.Raycast(sensArriere + currentParticule.transform.position + offsetHeight, Vector3.down, out hitOccupe, lengthRayTest, LayerMask.GetMask("marabounta")))
                        {
                            Debug.DrawLine(sensArriere + currentParticule.transform.position + offsetHeight, sensArriere + currentParticule.transform.position + offsetHeight + Vector3.down * 100, Color.blue);
                            GameObject particule = GameObject.Instantiate(g, sensArriere + currentParticule.transform.position + offsetHeight + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(sensArriere + currentParticule.transform.position + offsetHeight, sensArriere + currentParticule.transform.position + offsetHeight + Vector3.down * 100, Color.red);
                        }
                    }
                    if (Physics.Raycast(sensGauche + currentParticule.transform.position + offsetHeight, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("territoireVmap")))
                    {
                        if (!Physics.Raycast(sensGauche + currentParticule.transform.position + offsetHeight, Vector3.down, out hitOccupe, lengthRayTest, LayerMask.GetMask("marabounta")))
                        {
                            Debug.DrawLine(sensGauche + currentParticule.transform.position + offsetHeight, sensGauche + currentParticule.transform.position + offsetHeight + Vector3.down * 100, Color.blue);
                            GameObject particule = GameObject.Instantiate(g, sensGauche + currentParticule.transform.position + offsetHeight + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(sensGauche + currentParticule.transform.position + offsetHeight, sensGauche + currentParticule.transform.position + offsetHeight + Vector3.down * 100, Color.red);
                        }
                    }
                    if (Physics.Raycast(sensDroit + currentParticule.transform.position + offsetHeight, Vector3.down, out hit, lengthRayTest, LayerMask.GetMask("territoireVmap")))
                    {
                        if (!Physics.Raycast(sensDroit + currentParticule.transform.position + offsetHeight, Vector3.down, out hitOccupe, lengthRayTest, LayerMask.GetMask("marabounta")))
                        {
                            Debug.DrawLine(sensDroit + currentParticule.transform.position + offsetHeight, sensDroit + currentParticule.transform.position + offsetHeight + Vector3.down * 100, Color.blue);
                            GameObject particule = GameObject.Instantiate(g, sensDroit + currentParticule.transform.position + offsetHeight + Vector3.down * hit.distance, Quaternion.identity);
                        }
                        else
                        {
                            Debug.DrawLine(sensDroit + currentParticule.transform.position + offsetHeight, sensDroit + currentParticule.transform.position + offsetHeight + Vector3.down * 100, Color.red);
                        }
                    }
                }
            }
            // Advances even when nothing was probed, which is how skipped entries are passed over.
            index++;
        }
    }
}
