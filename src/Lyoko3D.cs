/*
 * Mirrors each territory's build state on a 3D miniature by matching territories to scene objects
 * by name. UpdateStatus looks up each territory's solid object with GetTerritoire, which leaves
 * the match position in the shared static latestIndex. That index is then reused to pick the
 * dissolve object and mesh, so the three arrays must list sectors in the same order. Awake tints
 * the carthage models, and the two RebootSphere methods show and then replay a sphere animation.
 */
using UnityEngine;
using DG.Tweening;

public class Lyoko3D : MonoBehaviour
{
    public GameObject[] territoires;
    public GameObject[] territoiresDissolve;
    public MeshRenderer[] territoiresDissolveMesh;
    /// <summary>
    /// HDR colours without alpha, applied to the carthage material in Awake according to coreBlue.
    /// </summary>
    [ColorUsage(false, true)]
    public Color blue;
    [ColorUsage(false, true)]
    public Color orange;
    public GameObject rebootSphere;
    public bool coreBlue;

    /// <summary>
    /// Position of the most recent name match, written by GetTerritoire and GetTerritoireD and read
    /// right after by UpdateStatus.
    /// </summary>
    private static int latestIndex = new int();

    public void UpdateStatus()
    {
        foreach (Territoire territoire in IFSCL.VarG.scLyoko.listeTerritoires)
        {
            // This call must come first: it sets latestIndex, which the next line and the dissolve
            // writes index with.
            GetTerritoire(territoire.GetNom()).SetActive(territoire.GetStatus() == VirtualBuildStatus.created);
            // The dissolve copy is visible only while the territory is being built or removed, and
            // the solid copy only once it is created.
            territoiresDissolve[latestIndex].SetActive(territoire.GetStatus() == VirtualBuildStatus.inCreation || territoire.GetStatus() == VirtualBuildStatus.inDestruction);

            if (territoire.GetStatus() == VirtualBuildStatus.inCreation || territoire.GetStatus() == VirtualBuildStatus.inDestruction)
            {
                if (territoire == IFSCL.VarG.carthage)
                {
                    if (territoire.GetStatus() == VirtualBuildStatus.inCreation)
                    {
                        // While creating, the amount is one minus the inverted progress, so an
                        // inverted progress of 0.3 gives 0.7.
                        territoiresDissolveMesh[latestIndex].material.SetFloat("_DissolveAmount", 1 - territoire.GetInvertedProgressValue());
                    }
                    else
                    {
                        // While destroying, the amount is one minus the plain progress, so
                        // progress 0.3 gives 0.7.
                        territoiresDissolveMesh[latestIndex].material.SetFloat("_DissolveAmount", 1 - territoire.GetProgressValue());
                    }
                }
                else
                {
                    if (territoire.GetStatus() == VirtualBuildStatus.inCreation)
                    {
                        territoiresDissolveMesh[latestIndex].material.SetFloat("_DissolveAmount", 1 - territoire.GetInvertedProgressValue());
                    }
                    else
                    {
                        territoiresDissolveMesh[latestIndex].material.SetFloat("_DissolveAmount", 1 - territoire.GetProgressValue());
                    }
                }
            }
        }
    }

    /// <summary>
    /// Matches by a case-insensitive substring of the object name, so the first object whose name
    /// contains the sector wins. On no match it logs an error and returns null, with latestIndex
    /// left equal to the array length.
    /// </summary>
    GameObject GetTerritoire(string _sector)
    {
        latestIndex = 0;

        foreach (GameObject item in territoires)
        {
            if (item.name.ToLower().Contains(_sector.ToLower()))
            {
                return item;
            }
            latestIndex++;
        }

        Debug.LogError("Sector not found in lyoko3D miniature");
        return null;
    }

    /// <summary>
    /// Same search over the dissolve objects, so latestIndex then refers to that array.
    /// </summary>
    GameObject GetTerritoireD(string _sector)
    {
        latestIndex = 0;

        foreach (GameObject item in territoiresDissolve)
        {
            if (item.name.ToLower().Contains(_sector.ToLower()))
            {
                return item;
            }
            latestIndex++;
        }

        Debug.LogError("Sector not found in lyoko3D miniature");
        return null;
    }


    private void Awake()
    {
        if (coreBlue)
        {
            GetTerritoire("carthage").GetComponent<MeshRenderer>().material.SetColor("_AlbedoColor", blue);
            GetTerritoireD("carthage").GetComponent<MeshRenderer>().material.SetColor("_AlbedoColor", blue);
        }
        else
        {
            GetTerritoire("carthage").GetComponent<MeshRenderer>().material.SetColor("_AlbedoColor", orange);
            GetTerritoireD("carthage").GetComponent<MeshRenderer>().material.SetColor("_AlbedoColor", orange);
        }
    }

    public void RebootSphere_PlayPart1()
    {
        rebootSphere.SetActive(true);
    }

    public void RebootSphere_PlayPart2()
    {
        // Restarts the named state on layer 0 from its start, even if it is already playing.
        rebootSphere.GetComponent<Animator>().Play("rebootWaveSphericalOut", 0, 0);
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void __BB_OBFUSCATOR_101() { UpdateStatus(); }
    /// <summary>
    /// Each of these reruns the full pass over every territory.
    /// </summary>
    public void __BB_OBFUSCATOR_102() { UpdateStatus(); }
    public void __BB_OBFUSCATOR_106() { UpdateStatus(); }
    public void __BB_OBFUSCATOR_107() { UpdateStatus(); }
    public void __BB_OBFUSCATOR_117() { UpdateStatus(); }
    public void __BB_OBFUSCATOR_123() { UpdateStatus(); }
    public void __BB_OBFUSCATOR_136() { UpdateStatus(); }
    public void __BB_OBFUSCATOR_137() { UpdateStatus(); }
    public void __BB_OBFUSCATOR_20() { UpdateStatus(); }
    public void __BB_OBFUSCATOR_37() { UpdateStatus(); }
    public void __BB_OBFUSCATOR_42() { UpdateStatus(); }
    public void __BB_OBFUSCATOR_51() { UpdateStatus(); }
    public void __BB_OBFUSCATOR_65() { UpdateStatus(); }
    public void __BB_OBFUSCATOR_69() { UpdateStatus(); }
    public void __BB_OBFUSCATOR_83() { UpdateStatus(); }
    public void __BB_OBFUSCATOR_84() { UpdateStatus(); }
    public void __BB_OBFUSCATOR_92() { UpdateStatus(); }
}
