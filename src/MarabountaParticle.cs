/*
 * Particles register in Marabounta's shared list and count on Start, parent themselves under the
 * Marabounta object, and grow pc from zero scale.
 */
using DG.Tweening;
using UnityEngine;

public class MarabountaParticle : MonoBehaviour
{
    public bool isInZone = false;
    public bool hasInstantiate = false;
    public bool alreadyTested = false;
    public GameObject pc;

    public void Colorer(int type)
    {
    }

    void Start()
    {
        Marabounta.liste.Add(this);
        Marabounta.nbTotal += 1;
        transform.SetParent(GameObject.Find("Marabounta").transform);
        // Awake runs before Start, so pc tweens from zero up to scale 5 over one second.
        pc.transform.DOScale(5, 1);
    }

    void Awake()
    {
        pc.transform.localScale = new Vector3(0, 0, 0);
    }
}
