using UnityEngine;

public class SpectrePolymorphe : AttaqueTour
{
    [BBObfuscate]
    public override void Init(Tour tour, TowerTypeAttack type)
    {
        // Set before base.Init runs, so the ghost flag is already in place during the base setup.
        isSpectre = true;
        base.Init(tour, type);
    }

    [BBObfuscate]
    public override void Renforcer(Camps campORIGINE = null)
    {
        base.Renforcer(campORIGINE);
        UpdateLockAscenseur();
    }

    [BBObfuscate]
    public static void UpdateLockAscenseur()
    {
       
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void NotifyElevatorLock() { UpdateLockAscenseur(); }
    public static void NotifyElevatorLocked() { UpdateLockAscenseur(); }
    public static void ClosePoly() { UpdateLockAscenseur(); }
    public static void OpenPoly() { UpdateLockAscenseur(); }
    public static void UpdateLockAscenseurAlt() { UpdateLockAscenseur(); }
}
