using UnityEngine;

/// <summary>
/// The neutral side: towers nobody holds fall back to it, and it activates nothing itself.
/// </summary>
public class Neutre : Camps
{
    public Neutre(Camp _camp) : base() { camp = _camp; }
    public void InitialiserNeutre(int taux, Camp c, string n, Color a, Color b, Color32 f, Color u) { Init(taux, c, n, a, b, f, u); }
    public void __BB_OBFUSCATOR_17(int taux, Camp c, string n, Color a, Color b, Color32 f, Color u) { Init(taux, c, n, a, b, f, u); }
}
