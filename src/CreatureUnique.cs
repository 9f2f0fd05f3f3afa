using System;
using UnityEngine;

/// <summary>
/// A unique XANA creature (méduse, gardien, kolosse, kalamar) or a warrior XANA controls. It may
/// hold one warrior under its power; RazClassique ends its appearance and starts its reuse delay,
/// razMinimum releases the warrior it holds.
/// </summary>
public class CreatureUnique : MonoBehaviour
{
    public string nom;
    public LyokoGuerrier LGunderControl;
    /// <summary>
    /// Runs while the power acts on LGunderControl; it completes after 20 s.
    /// </summary>
    public MainTimer T_UsePower = new MainTimer(20f);
    public int hoursBeforeReuse = 24;
    public DateTime nextUseTime;

    /// <summary>
    /// The creature stands in a virtual world.
    /// </summary>
    public bool IsActive()
    {
        return LyokoGuide.GetByName(nom) != null;
    }

    public bool IsUsingItsPower()
    {
        return LGunderControl != null && T_UsePower.IsRunning();
    }

    public bool IsReusable()
    {
        return IFSCL.VarG.fictionalTime >= nextUseTime;
    }

    /// <summary>
    /// Takes a warrior under the creature's power; refused for a unit that is no warrior or when
    /// one is held already.
    /// </summary>
    public virtual bool TrySetLGcontrol(LyokoGuide guide)
    {
        if (LGunderControl != null || guide == null || !LyokoGuerrier.IsLyokoGuerrier(guide.nom))
        {
            return false;
        }
        LGunderControl = LyokoGuerrier.GetByName(guide.nom);
        T_UsePower.Reset();
        return true;
    }

    public virtual void OnVirt()
    {
    }

    public void RAZ(bool depuisDevirt = false)
    {
        if (depuisDevirt)
        {
            RazClassique();
        }
        razMinimum();
    }

    public virtual void RazClassique()
    {
        nextUseTime = IFSCL.VarG.fictionalTime.AddHours(hoursBeforeReuse);
        razMinimum();
    }

    public virtual void razMinimum()
    {
        LGunderControl = null;
        T_UsePower.Stop();
    }

    public void __BB_OBFUSCATOR_1()
    {
        RazClassique();
    }

    public void __BB_OBFUSCATOR_30()
    {
        RazClassique();
    }

    public void __BB_OBFUSCATOR_32()
    {
        RazClassique();
    }

    public void __BB_OBFUSCATOR_2()
    {
        razMinimum();
    }

    public void __BB_OBFUSCATOR_3()
    {
        razMinimum();
    }

    public void __BB_OBFUSCATOR_4()
    {
        razMinimum();
    }

    public void __BB_OBFUSCATOR_28()
    {
        razMinimum();
    }
}
