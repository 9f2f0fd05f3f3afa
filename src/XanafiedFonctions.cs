using System;
using UnityEngine;

/// <summary>
/// A warrior XANA controls, seen from XANA's side: it can be sent back into Lyoko once its
/// revirtualisation time has passed (linkedLG.minimumDateTime_ToRevirt).
/// </summary>
public class XanafiedFonctions : CreatureUnique
{
    public LyokoGuerrier linkedLG;
    /// <summary>
    /// The warrior's guide was created while XANA held it.
    /// </summary>
    public bool created;
    /// <summary>
    /// It called its ally in a battle during this virtualisation.
    /// </summary>
    public bool allyCalledOncePerVirt;

    public void SetName(string newName)
    {
        nom = newName;
    }

    public TimeSpan GetSpanTime_TillNextReuse()
    {
        return linkedLG.minimumDateTime_ToRevirt - IFSCL.VarG.fictionalTime;
    }

    public bool CanBeUsed()
    {
        return !linkedLG.IsVirt() && GetSpanTime_TillNextReuse() <= TimeSpan.Zero;
    }

    public override void OnVirt()
    {
        allyCalledOncePerVirt = false;
    }

    public override void razMinimum()
    {
        base.razMinimum();
        allyCalledOncePerVirt = false;
    }

    /// <summary>
    /// One field of a warrior's save line: whether the guide was created.
    /// </summary>
    public string Save()
    {
        return TxtFileRecorder.ToString(created);
    }
}
