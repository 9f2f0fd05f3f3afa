/*
 * Drives a 3D shield display that starts hidden with its pivot turned 180 degrees, turns upright
 * over one second when its window opens, and snaps back and hides on close. Damage hits switch on
 * effect objects in rotation, and the drain effect follows the drained state reported by
 * VarG.skidbladnir.
 */
using UnityEngine;
using DG.Tweening;
using IFSCL;

public class ShieldShield3D : MonoBehaviour
{
    public GameObject[] skidShieldFx;
    public GameObject shieldPivot;
    public GameObject drainFx;

    public static ShieldShield3D instance;

    public int currentFxIndex = 0;

    void Awake()
    {
        instance = this;
        drainFx.SetActive(false);
        // A zero duration sets the flipped pose at once, so the opening tween always starts from
        // 180.
        shieldPivot.transform.DOLocalRotate(new Vector3(0, 0, 180), 0, RotateMode.Fast);
        gameObject.SetActive(false);
        foreach (GameObject go in skidShieldFx) { go.SetActive(false); }
    }

    public void OnWindowOpens()
    {
        gameObject.SetActive(true);
        shieldPivot.transform.DOLocalRotate(new Vector3(0, 0, 0), 1, RotateMode.Fast);
    }

    public void OnWindowClose()
    {
        shieldPivot.transform.DOLocalRotate(new Vector3(0, 0, 180), 0, RotateMode.Fast);
        gameObject.SetActive(false);
    }

    public void DoDamageFX()
    {
        skidShieldFx[currentFxIndex].SetActive(true);
        // The index wraps round: with three effects, successive hits use 0, 1, 2, 0, and an effect
        // stays on after its turn.
        if (currentFxIndex == skidShieldFx.Length - 1) currentFxIndex = 0;
        else currentFxIndex++;
    }

    public void UpdateDrainFx()
    {
        drainFx.SetActive(VarG.skidbladnir.IsSkidbladnirDrained());
    }
}
