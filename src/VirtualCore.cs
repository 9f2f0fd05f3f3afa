/*
 * Tracks a three-layer health pool of two shields and a core, which takes damage from the outside
 * in and regenerates from the inside out. DoDamage drains shield0, then shield1, then the core,
 * and every hit calls StopRegen, which resets the countdown to 350. UpdateTimer is meant to be
 * called repeatedly: while the pool is below its 300 maximum it counts down one step per call,
 * then sets isRegenerating and runs DoRegen on each call until the pool is full. When the total
 * reaches zero it calls Detruire on linkedMV.
 */
using DG.Tweening.Core.Easing;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class VirtualCore : MonoBehaviour
{
    /// <summary>
    /// Counted in UpdateTimer calls, not seconds; StopRegen puts it back to 350.
    /// </summary>
    public int time_BeforeRegenerating = 350;
    public float shield0_Hp = 125;
    public float shield1_Hp = 125;
    public float core_Hp = 50;
    public Supercalculateur linkedMV;

    public string nom = "unknown";
    public string password = "unknown";

    public bool isRegenerating;

    /// <summary>
    /// Static, so every instance shares these limits; a full pool totals 125 * 2 + 50 = 300.
    /// </summary>
    public static float shield_HpMAX = 125; //visible max HP for each layer of shield
    public static float core_HpMAX = 50; //visible max HP for the core

    public void SetCore_HP(float a)
    {
        Debug.Log("SetCore_HP " + a);
        this.core_Hp = a;
    }

    private void DoRegen( bool withFX = false)
    {
        // The rate is 3 HP per second whatever the frame rate, and only one layer gains it per
        // call; for example, a deltaTime of 0.02 adds 0.06 to the first layer that is not full.
        float a = Time.deltaTime * 3;
        if (this.core_Hp < core_HpMAX)
        {
            this.SetCore_HP(Mathf.Clamp(this.core_Hp + a, 0, core_HpMAX));
        }
        else if (this.shield1_Hp < shield_HpMAX)
        {
            this.SetShield_1_HP(Mathf.Clamp(this.shield1_Hp + a, 0, shield_HpMAX));
        }
        else if (this.shield0_Hp < shield_HpMAX)
        {
            this.SetShield_0_HP(Mathf.Clamp(this.shield0_Hp + a, 0, shield_HpMAX));
        }

        if (this.GetTotal_Hp() >= shield_HpMAX * 2 + core_HpMAX)
        {
            this.StopRegen();
            Debug.Log("core lyoko regénéré au maximum");
        }
        else
        {
            // Called on every call that still leaves the pool below 300.
            ActionsF.carthageCoreStatus.StartRegenFX();
        }

    }

    public void Raz()
    {
        StopRegen();
        SetShield_0_HP(shield_HpMAX);
        SetShield_1_HP(shield_HpMAX);
        SetCore_HP(core_HpMAX);
    }

    public void SetShield_0_HP(float a)
    {
        this.shield0_Hp = a;
    }

    public void SetShield_1_HP(float a)
    {
        this.shield1_Hp = a;
    }

    public  void DoDamage(float a = 0, bool withFX= false)
    {
        // Non-positive damage is only logged; the method still stops regeneration and applies the
        // value.
        if (a <= 0)
        {
            Debug.LogError("attaqueTrop basse sur le coeur");
        }

        // Any hit, even one of zero, restarts the full 350-step wait before regeneration.
        StopRegen();
        //10-->0  
        if (shield0_Hp > 0)
        {
            //-10 --> 0
            SetShield_0_HP(Mathf.Clamp(this.shield0_Hp - a, 0, 999));
            // Damage does not carry over to the next layer: shield0 at 10 hit for 30 ends at 0,
            // and the other 20 is lost.
            if (shield0_Hp == 0)
            {
                ActionsF.carthageCoreStatus.DoDamageFX(true, withFX);
                ActionsF.carthageCoreStatus.ResetOpenedOnce();
            }
            else
            {
                ActionsF.carthageCoreStatus.DoDamageFX(false, withFX);
            }


        }
        else if (shield1_Hp > 0)
        {
            //-10 --> 0
            SetShield_1_HP(Mathf.Clamp(this.shield1_Hp - a, 0, 999));
            if (shield1_Hp == 0)
            {
                ActionsF.carthageCoreStatus.DoDamageFX(true, withFX);
                ActionsF.carthageCoreStatus.ResetOpenedOnce();
            }
            else
            {
                ActionsF.carthageCoreStatus.DoDamageFX(false, withFX);
            }


        }
        else
        {
            //-5 --> 0
            SetCore_HP(Mathf.Clamp(this.core_Hp - a, 0, 999));
            ActionsF.carthageCoreStatus.DoDamageFX(false, withFX);
        }
    }

    public void UpdateTimer()
    {
        if (this.GetTotal_Hp() <= 0)
        {
            linkedMV.Detruire(false);
        }
        else if (this.GetTotal_Hp() < shield_HpMAX * 2 + core_HpMAX)
        {
            if (isRegenerating == false)
            {
                // When the countdown is already 0, the flag is set and the check below runs
                // DoRegen in this same call.
                if (time_BeforeRegenerating == 0)
                {
                    if (isRegenerating == false)
                    {
                        isRegenerating = true;
                        Debug.Log("startRegenerateCore");
                    }
                }
                else
                {
                    time_BeforeRegenerating--;
                }
            }
            if (isRegenerating == true)
            {
                DoRegen(true);
            }
        }
    }

    public void StopRegen()
    {
        time_BeforeRegenerating = 350;
        if (isRegenerating == true)
        {
            isRegenerating = false;
            Debug.Log("stopRegenerateCore");
        }
        // StopRegenFX is called even when regeneration was not running.
        ActionsF.carthageCoreStatus.StopRegenFX();
    }

    public float GetTotal_Hp()
    {
        return this.shield0_Hp + this.shield1_Hp + this.core_Hp;
    }
}
