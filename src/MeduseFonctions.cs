using UnityEngine;

/// <summary>
/// The scyphozoa: it drains the core or the Skidbladnir, or holds a warrior to steal the DNA
/// (VolAdn) or to xanafy it (Xanatifier) when the power completes.
/// </summary>
public class MeduseFonctions : CreatureUnique
{
    public MedusePower modePouvoir = MedusePower.None;
    /// <summary>
    /// Set once the scyphozoa came in the current maze; a new maze clears it.
    /// </summary>
    public bool usedOncePerMaze;

    public MeduseFonctions()
    {
        nom = "meduse";
    }

    public bool CouldSpawn()
    {
        bool allowed = SavedGameOptions.xanaScyphozoaXanafie.currentValue > 0 || SavedGameOptions.xanaScyphozoaSteal.currentValue > 0
            || SavedGameOptions.xanaScyphozoaDrainSkid.currentValue > 0 || SavedGameOptions.xanaScyphozoaDrainCore.currentValue > 0;
        return allowed && IsReusable() && !IsActive();
    }

    public bool IsDraining()
    {
        return modePouvoir == MedusePower.DrainSkid || modePouvoir == MedusePower.DrainCore;
    }

    /// <summary>
    /// A warrior is held and the power to use on it is chosen.
    /// </summary>
    public bool IsPowerCharged()
    {
        return LGunderControl != null && (modePouvoir == MedusePower.VolAdn || modePouvoir == MedusePower.Xanatifier);
    }

    public void SetToDrainingMode(MedusePower power)
    {
        modePouvoir = power;
    }

    /// <summary>
    /// Xanafying when its option is on, else stealing the DNA.
    /// </summary>
    public override bool TrySetLGcontrol(LyokoGuide guide)
    {
        if (!base.TrySetLGcontrol(guide))
        {
            return false;
        }
        modePouvoir = SavedGameOptions.xanaScyphozoaXanafie.currentValue > 0 ? MedusePower.Xanatifier : MedusePower.VolAdn;
        return true;
    }

    /// <summary>
    /// Completes the power on the held warrior when T_UsePower reaches its end.
    /// </summary>
    public void UpdateTimersFast()
    {
        if (LGunderControl == null || !T_UsePower.incrementReach())
        {
            return;
        }
        if (modePouvoir == MedusePower.Xanatifier)
        {
            LGunderControl.Xanatifier(false);
        }
        else if (modePouvoir == MedusePower.VolAdn)
        {
            LGunderControl.Dna_SetState(DnaModes.manquant, false);
        }
        StopPower();
    }

    public void StopPower()
    {
        razMinimum();
    }

    public override void razMinimum()
    {
        base.razMinimum();
        modePouvoir = MedusePower.None;
    }

    public override void OnVirt()
    {
        usedOncePerMaze = true;
    }

    /// <summary>
    /// A return to the past undoes the xanafication in progress.
    /// </summary>
    public void OnLwRvlpWhileXanafying()
    {
        StopPower();
    }

    public void OnReboot()
    {
        StopPower();
    }

    /// <summary>
    /// Without the Skidbladnir there is nothing left to drain.
    /// </summary>
    public void OnSkidDemater()
    {
        if (modePouvoir == MedusePower.DrainSkid)
        {
            modePouvoir = MedusePower.None;
        }
    }
}
