/// <summary>
/// States of the memory window (ActionsF.etat): nothing is a closed window.
/// </summary>
public static class EtatMemoire
{
    public const uint nothing = 0u;
}
