using UnityEngine;

/// <summary>
/// The guardian: it traps a warrior in its sphere. Its reuse delay comes from the guardian use
/// option (VarG sets hoursBeforeReuse).
/// </summary>
public class GardienFonctions : CreatureUnique
{
    public GardienFonctions()
    {
        nom = "gardien";
    }

    public bool CouldSpawn()
    {
        return SavedGameOptions.xanaGuardianUse.currentValue > 0 && IsReusable() && !IsActive();
    }
}
