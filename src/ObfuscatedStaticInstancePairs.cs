using UnityEngine;

/// <summary>
/// Obfuscated names that the build gave both to an instance member and to a static one of the
/// same class, which C# cannot declare side by side: the second form of each lives here, as an
/// extension member of that class, so the callers keep their names.
/// </summary>
public static class ObfuscatedStaticInstancePairs
{
    // InteractiveElement.__BB_OBFUSCATOR_12/22/28/36() called on the type (RealWorldCanvas), where
    // the class has the instance hooks of those names: the hover is dropped, as the original
    // KillLastHoveredObject call there does.
    extension(InteractiveElement)
    {
        public static void __BB_OBFUSCATOR_12() { InteractiveElement.KillLastHoveredObject(); }
        public static void __BB_OBFUSCATOR_22() { InteractiveElement.KillLastHoveredObject(); }
        public static void __BB_OBFUSCATOR_28() { InteractiveElement.KillLastHoveredObject(); }
        public static void __BB_OBFUSCATOR_36() { InteractiveElement.KillLastHoveredObject(); }
    }

    // SeaVehicle.__BB_OBFUSCATOR_3(name) called on the type (Vehicle), where SeaVehicle has the
    // instance hook of that name: whether the name is a sea vehicle's.
    extension(SeaVehicle)
    {
        public static bool __BB_OBFUSCATOR_3(string _nom) { return SeaVehicle.IsSeaVehicle(_nom); }
    }

    // Territoire.__BB_OBFUSCATOR_52() called on an instance (Skidbladnir), where VirtualBuild has a
    // static member of that name: the sector's extremity, as the original flight code reads it.
    public static Extremity __BB_OBFUSCATOR_52(this Territoire territoire)
    {
        return territoire.GetExtremity();
    }
}
