/*
 * A UI component derived from FContentPrefab that holds Inspector-assigned references and exposes
 * many public, parameterless entry points. Apart from Start, each entry point does one of three
 * things: it enables the sbchargeXana Animator, disables it, or forwards to
 * ActionsF.xanaTerrestre.Fermer with false or true. Start turns that Animator off, so it stays
 * idle until an enabling method runs. The only state the methods change is the Animator's enabled
 * flag. No method checks for null, so a missing reference fails with a NullReferenceException when
 * the method is called.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Public parameterless void methods like the ones below can be bound through Unity's UnityEvent
/// and animation-event pickers without any code reference.
/// </summary>
public class FXanaTerrestrePrefab : FContentPrefab
{
    public Animator anim;

    /// <summary>
    /// These public fields are serialized by Unity so they can be assigned in the Inspector.
    /// </summary>
    public Image sbcharge;
    public GameObject sbbarre;

    public Text TXT;

    public Text crbSec, crbMSec, objectif;

    /// <summary>
    /// This is the only field the methods here modify. While its enabled flag is false, the
    /// Animator does not update.
    /// </summary>
    public Animator sbchargeXana;

    public Text tooMuch;

    /// <summary>
    /// Every EnableXanaChargeN method sets the flag to true and every DisableXanaChargeN sets it to
    /// false, so the number in the name does not change the behavior. A repeated call leaves the
    /// flag as it already was.
    /// </summary>
    public void EnableXanaCharge31() {
        {
            sbchargeXana.enabled = true;
        }
    }

    /// <summary>
    /// Every CloseN method and callClosure pass false to Fermer. Every CloseFlaggedN method passes
    /// true. Pick a method by the flag you need, not by its number.
    /// </summary>
    public void Close17()
    {
        ActionsF.xanaTerrestre.Fermer(false);
    }

    public void Close39()
    {
        ActionsF.xanaTerrestre.Fermer(false);
    }

    public void EnableXanaCharge2() {
        {
            sbchargeXana.enabled = true;
        }
    }

    /// <summary>
    /// The true argument is the only difference from the CloseN methods. What Fermer does with the
    /// flag is handled in the code behind ActionsF.xanaTerrestre.
    /// </summary>
    public void CloseFlagged49()
    {
        ActionsF.xanaTerrestre.Fermer(true);
    }

    public void Close32()
    {
        ActionsF.xanaTerrestre.Fermer(false);
    }

    /// <summary>
    /// Turning the Animator off stops its updates. Calling this again while it is already off
    /// changes nothing.
    /// </summary>
    public void DisableXanaCharge6() {
        {
            sbchargeXana.enabled = false;
        }
    }

    public void DisableXanaCharge8() {
        {
            sbchargeXana.enabled = false;
        }
    }

    public void CloseFlagged38()
    {
        ActionsF.xanaTerrestre.Fermer(true);
    }

    public void DisableXanaCharge33() {
        {
            sbchargeXana.enabled = false;
        }
    }

    public void DisableXanaCharge30() {
        {
            sbchargeXana.enabled = false;
        }
    }

    public void CloseFlagged21()
    {
        ActionsF.xanaTerrestre.Fermer(true);
    }

    public void CloseFlagged46()
    {
        ActionsF.xanaTerrestre.Fermer(true);
    }

    public void Close18()
    {
        ActionsF.xanaTerrestre.Fermer(false);
    }

    public void EnableXanaCharge42() {
        {
            sbchargeXana.enabled = true;
        }
    }

    public void Close36()
    {
        ActionsF.xanaTerrestre.Fermer(false);
    }

    public void CloseFlagged15()
    {
        ActionsF.xanaTerrestre.Fermer(true);
    }

    public void Close28()
    {
        ActionsF.xanaTerrestre.Fermer(false);
    }

    public void DisableXanaCharge14() {
        {
            sbchargeXana.enabled = false;
        }
    }

    /// <summary>
    /// Unity calls Start once, before the first frame update of an enabled component. An
    /// EnableXanaCharge call made before that point is undone here.
    /// </summary>
    public void Start()
    {
        sbchargeXana.enabled = false;
    }

    public void Close41()
    {
        ActionsF.xanaTerrestre.Fermer(false);
    }

    public void DisableXanaCharge16() {
        {
            sbchargeXana.enabled = false;
        }
    }

    public void Close53()
    {
        ActionsF.xanaTerrestre.Fermer(false);
    }

    public void EnableXanaCharge1() {
        {
            sbchargeXana.enabled = true;
        }
    }

    public void CloseFlagged12()
    {
        ActionsF.xanaTerrestre.Fermer(true);
    }

    public void CloseFlagged19()
    {
        ActionsF.xanaTerrestre.Fermer(true);
    }

    public void CloseFlagged43()
    {
        ActionsF.xanaTerrestre.Fermer(true);
    }

    public void EnableXanaCharge35() {
        {
            sbchargeXana.enabled = true;
        }
    }

    public void Close25()
    {
        ActionsF.xanaTerrestre.Fermer(false);
    }

    public void EnableXanaCharge13() {
        {
            sbchargeXana.enabled = true;
        }
    }

    public void DisableXanaCharge27() {
        {
            sbchargeXana.enabled = false;
        }
    }

    public void EnableXanaCharge7() {
        {
            sbchargeXana.enabled = true;
        }
    }

    public void CloseFlagged24()
    {
        ActionsF.xanaTerrestre.Fermer(true);
    }

    public void DisableXanaCharge22() {
        {
            sbchargeXana.enabled = false;
        }
    }

    public void Close11()
    {
        ActionsF.xanaTerrestre.Fermer(false);
    }

    public void DisableXanaCharge44() {
        {
            sbchargeXana.enabled = false;
        }
    }

    public void EnableXanaCharge51() {
        {
            sbchargeXana.enabled = true;
        }
    }

    public void Close48()
    {
        ActionsF.xanaTerrestre.Fermer(false);
    }

    public void CloseFlagged3()
    {
        ActionsF.xanaTerrestre.Fermer(true);
    }

    public void CloseFlagged0()
    {
        ActionsF.xanaTerrestre.Fermer(true);
    }

    public void CloseFlagged23()
    {
        ActionsF.xanaTerrestre.Fermer(true);
    }

    public void DisableXanaCharge47() {
        {
            sbchargeXana.enabled = false;
        }
    }

    /// <summary>
    /// Despite its different name, this does exactly what the CloseN methods do.
    /// </summary>
    public void callClosure()
    {
        ActionsF.xanaTerrestre.Fermer(false);
    }

    public void Close20()
    {
        ActionsF.xanaTerrestre.Fermer(false);
    }

    public void DisableXanaCharge40() {
        {
            sbchargeXana.enabled = false;
        }
    }

    public void Close26()
    {
        ActionsF.xanaTerrestre.Fermer(false);
    }

    public void DisableXanaCharge45() {
        {
            sbchargeXana.enabled = false;
        }
    }

    public void DisableXanaCharge52() {
        {
            sbchargeXana.enabled = false;
        }
    }

    public void CloseFlagged34()
    {
        ActionsF.xanaTerrestre.Fermer(true);
    }

    public void CloseFlagged37()
    {
        ActionsF.xanaTerrestre.Fermer(true);
    }

    public void DisableXanaCharge50() {
        {
            sbchargeXana.enabled = false;
        }
    }

    public void CloseFlagged29()
    {
        ActionsF.xanaTerrestre.Fermer(true);
    }

    public void EnableXanaCharge4() {
        {
            sbchargeXana.enabled = true;
        }
    }

    public void DisableXanaCharge9() {
        {
            sbchargeXana.enabled = false;
        }
    }

    public void EnableXanaCharge5() {
        {
            sbchargeXana.enabled = true;
        }
    }

    /// <summary>
    /// Like the other forwarders, this reads ActionsF.xanaTerrestre each time it is called instead
    /// of caching it. Whatever is assigned there at that moment receives the call.
    /// </summary>
    public void Close10()
    {
        ActionsF.xanaTerrestre.Fermer(false);
    }
}
