using UnityEngine;

/// <summary>
/// The neutral side: towers nobody holds fall back to it, and it activates nothing itself.
/// </summary>
public class Neutre : Camps
{
    public Neutre(Camp _camp) : base() { camp = _camp; }
}
