/*
 * Acts as a room-level facade over a HoloManager. It keeps a static Instance pointing at itself
 * and forwards parameterless calls either to holoManager or two hops further to
 * holoManager.holo3D.lyoko3D. No method here holds logic or state of its own beyond that one
 * static reference, so all real behaviour lives in the targets. Many entry points are
 * interchangeable, because several distinct methods reach the same target, such as Initialiser or
 * UpdateStatus. holoManager must be assigned before any forwarding call, and Instance is only set
 * once one of the assigning methods, such as Awake, has run.
 */
using UnityEngine;

/// <summary>
/// Extends LightingRoomManager, so base-class state and behaviour come along; this subclass adds
/// only the holoManager reference and the static Instance.
/// </summary>
public class LabRoomManager : LightingRoomManager
{
    /// <summary>
    /// Static, and so shared by every LabRoomManager object: whichever object most recently ran an
    /// assigning method is the one reached through Instance. It stays null until the first such
    /// call, and nothing here clears it.
    /// </summary>
    [HideInInspector] public static LabRoomManager Instance;
    /// <summary>
    /// Every forwarding method dereferences this field without a null check, so if it is
    /// unassigned, any method other than those that only set Instance throws
    /// NullReferenceException.
    /// </summary>
    public HoloManager holoManager;
    /// <summary>
    /// Passes no arguments and returns nothing, so any result or failure comes from the HoloManager
    /// method it calls.
    /// </summary>
    public void __BB_OBFUSCATOR_99()
    {
        holoManager.__BB_OBFUSCATOR_22();
    }
    /// <summary>
    /// Walks holoManager, then holo3D, then lyoko3D; each hop is dereferenced in turn, so a null at
    /// any hop throws before the target method runs.
    /// </summary>
    public void __BB_OBFUSCATOR_15()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_84();
    }
    public void __BB_OBFUSCATOR_19()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_20();
    }
    public void __BB_OBFUSCATOR_38()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_69();
    }
    public void __BB_OBFUSCATOR_47()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_37();
    }
    /// <summary>
    /// Only rebinds the static Instance to this object. Calling it again on the same object changes
    /// nothing, while calling it on a second object moves Instance away from the first.
    /// </summary>
    public void __BB_OBFUSCATOR_86()
    {
        Instance = this;
    }
    public void __BB_OBFUSCATOR_67()
    {
        Instance = this;
    }
    public void __BB_OBFUSCATOR_26()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_20();
    }
    /// <summary>
    /// Starts holoManager's setup through Initialiser; five other methods here (_48, _81, _40, _56
    /// and _9) make the identical call, so any of them performs the same initialisation.
    /// </summary>
    public void Initialisation()
    {
        holoManager.Initialiser();
    }
    public void __BB_OBFUSCATOR_92()
    {
        Instance = this;
    }
    public void __BB_OBFUSCATOR_72()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_51();
    }
    public void __BB_OBFUSCATOR_64()
    {
        Instance = this;
    }
    public void __BB_OBFUSCATOR_73()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_106();
    }
    public void __BB_OBFUSCATOR_35()
    {
        holoManager.__BB_OBFUSCATOR_102();
    }
    public void __BB_OBFUSCATOR_82()
    {
        holoManager.__BB_OBFUSCATOR_1();
    }
    public void __BB_OBFUSCATOR_13()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_69();
    }
    /// <summary>
    /// This _102 only sets Instance, while holoManager._102, reached from _35, _20, _14 and others,
    /// is a separate method, as is lyoko3D._102.
    /// </summary>
    public void __BB_OBFUSCATOR_102()
    {
        Instance = this;
    }
    public void __BB_OBFUSCATOR_3()
    {
        Instance = this;
    }
    public void __BB_OBFUSCATOR_20()
    {
        holoManager.__BB_OBFUSCATOR_102();
    }
    public void __BB_OBFUSCATOR_12()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_65();
    }
    public void __BB_OBFUSCATOR_63()
    {
        Instance = this;
    }
    public void __BB_OBFUSCATOR_80()
    {
        Instance = this;
    }
    public void __BB_OBFUSCATOR_76()
    {
        holoManager.__BB_OBFUSCATOR_15();
    }
    public void __BB_OBFUSCATOR_79()
    {
        holoManager.__BB_OBFUSCATOR_28();
    }
    public void __BB_OBFUSCATOR_32()
    {
        Instance = this;
    }
    public void __BB_OBFUSCATOR_74()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_102();
    }
    public void __BB_OBFUSCATOR_8()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_92();
    }
    public void __BB_OBFUSCATOR_27()
    {
        Instance = this;
    }
    public void __BB_OBFUSCATOR_96()
    {
        Instance = this;
    }
    public void __BB_OBFUSCATOR_58()
    {
        holoManager.__BB_OBFUSCATOR_18();
    }
    public void __BB_OBFUSCATOR_43()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_102();
    }
    /// <summary>
    /// Refreshes the lyoko3D view through UpdateStatus; _103, _89, _21 and _59 make the identical
    /// call, so changing how the holomap updates means changing lyoko3D rather than these wrappers.
    /// </summary>
    public void UpdateHolomap()
    {
        holoManager.holo3D.lyoko3D.UpdateStatus();
    }
    public void __BB_OBFUSCATOR_105()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_65();
    }
    public void __BB_OBFUSCATOR_42()
    {
        holoManager.__BB_OBFUSCATOR_22();
    }
    public void __BB_OBFUSCATOR_31()
    {
        holoManager.__BB_OBFUSCATOR_15();
    }
    public void __BB_OBFUSCATOR_25()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_84();
    }
    public void __BB_OBFUSCATOR_100()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_101();
    }
    public void __BB_OBFUSCATOR_24()
    {
        holoManager.__BB_OBFUSCATOR_122();
    }
    public void __BB_OBFUSCATOR_83()
    {
        Instance = this;
    }
    public void __BB_OBFUSCATOR_91()
    {
        holoManager.__BB_OBFUSCATOR_107();
    }
    public void __BB_OBFUSCATOR_55()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_83();
    }
    public void __BB_OBFUSCATOR_44()
    {
        Instance = this;
    }
    public void __BB_OBFUSCATOR_49()
    {
        Instance = this;
    }
    public void __BB_OBFUSCATOR_45()
    {
        holoManager.__BB_OBFUSCATOR_19();
    }
    public void __BB_OBFUSCATOR_103()
    {
        holoManager.holo3D.lyoko3D.UpdateStatus();
    }
    public void __BB_OBFUSCATOR_69()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_37();
    }
    public void __BB_OBFUSCATOR_88()
    {
        Instance = this;
    }
    public void __BB_OBFUSCATOR_75()
    {
        holoManager.__BB_OBFUSCATOR_53();
    }
    public void __BB_OBFUSCATOR_78()
    {
        holoManager.__BB_OBFUSCATOR_38();
    }
    public void __BB_OBFUSCATOR_41()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_106();
    }
    public void __BB_OBFUSCATOR_104()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_69();
    }
    public void __BB_OBFUSCATOR_89()
    {
        holoManager.holo3D.lyoko3D.UpdateStatus();
    }
    public void __BB_OBFUSCATOR_1()
    {
        holoManager.__BB_OBFUSCATOR_122();
    }
    /// <summary>
    /// Reaches lyoko3D directly, skipping any HoloManager method, so HoloManager gets no chance to
    /// act before or after this call.
    /// </summary>
    public void __BB_OBFUSCATOR_95()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_137();
    }
    public void __BB_OBFUSCATOR_60()
    {
        Instance = this;
    }
    public void __BB_OBFUSCATOR_14()
    {
        holoManager.__BB_OBFUSCATOR_102();
    }
    public void __BB_OBFUSCATOR_46()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_117();
    }
    public void __BB_OBFUSCATOR_48()
    {
        holoManager.Initialiser();
    }
    public void __BB_OBFUSCATOR_4()
    {
        Instance = this;
    }
    public void __BB_OBFUSCATOR_77()
    {
        holoManager.__BB_OBFUSCATOR_102();
    }
    public void __BB_OBFUSCATOR_68()
    {
        holoManager.__BB_OBFUSCATOR_102();
    }
    public void __BB_OBFUSCATOR_34()
    {
        holoManager.__BB_OBFUSCATOR_22();
    }
    public void __BB_OBFUSCATOR_36()
    {
        Instance = this;
    }
    public void __BB_OBFUSCATOR_39()
    {
        holoManager.__BB_OBFUSCATOR_107();
    }
    public void __BB_OBFUSCATOR_50()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_136();
    }
    public void __BB_OBFUSCATOR_70()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_92();
    }
    public void __BB_OBFUSCATOR_65()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_136();
    }
    public void __BB_OBFUSCATOR_21()
    {
        holoManager.holo3D.lyoko3D.UpdateStatus();
    }
    public void __BB_OBFUSCATOR_2()
    {
        holoManager.__BB_OBFUSCATOR_38();
    }
    public void __BB_OBFUSCATOR_54()
    {
        holoManager.__BB_OBFUSCATOR_1();
    }
    /// <summary>
    /// Forwards to holoManager._10, not to this class's own _10, which instead reaches
    /// lyoko3D._107; matching numbers across classes do not mean matching targets.
    /// </summary>
    public void __BB_OBFUSCATOR_18()
    {
        holoManager.__BB_OBFUSCATOR_10();
    }
    public void __BB_OBFUSCATOR_81()
    {
        holoManager.Initialiser();
    }
    public void __BB_OBFUSCATOR_28()
    {
        holoManager.__BB_OBFUSCATOR_102();
    }
    public void __BB_OBFUSCATOR_30()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_83();
    }
    public void __BB_OBFUSCATOR_62()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_84();
    }
    public void __BB_OBFUSCATOR_11()
    {
        holoManager.__BB_OBFUSCATOR_1();
    }
    public void __BB_OBFUSCATOR_29()
    {
        holoManager.__BB_OBFUSCATOR_107();
    }
    public void __BB_OBFUSCATOR_23()
    {
        holoManager.__BB_OBFUSCATOR_15();
    }
    public void __BB_OBFUSCATOR_93()
    {
        Instance = this;
    }
    public void __BB_OBFUSCATOR_71()
    {
        Instance = this;
    }
    public void __BB_OBFUSCATOR_101()
    {
        holoManager.__BB_OBFUSCATOR_19();
    }
    public void __BB_OBFUSCATOR_40()
    {
        holoManager.Initialiser();
    }
    public void __BB_OBFUSCATOR_56()
    {
        holoManager.Initialiser();
    }
    public void __BB_OBFUSCATOR_52()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_83();
    }
    public void __BB_OBFUSCATOR_66()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_106();
    }
    public void __BB_OBFUSCATOR_59()
    {
        holoManager.holo3D.lyoko3D.UpdateStatus();
    }
    /// <summary>
    /// Empty constructor: no setup happens here. Instance is set by Awake and the other assigning
    /// methods, and holoManager is a public field, filled by assignment rather than in the
    /// constructor.
    /// </summary>
    public LabRoomManager()
    {
    }
    /// <summary>
    /// Like the other lyoko3D wrappers, this one relies on holo3D and lyoko3D already being
    /// assigned inside holoManager when it is called.
    /// </summary>
    public void __BB_OBFUSCATOR_5()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_42();
    }
    public void __BB_OBFUSCATOR_90()
    {
        Instance = this;
    }
    public void __BB_OBFUSCATOR_7()
    {
        holoManager.__BB_OBFUSCATOR_99();
    }
    public void __BB_OBFUSCATOR_94()
    {
        Instance = this;
    }
    public void __BB_OBFUSCATOR_51()
    {
        Instance = this;
    }
    /// <summary>
    /// Targets lyoko3D._107, whereas _91, _39 and _29 call holoManager._107; the shared number
    /// names different methods on different objects.
    /// </summary>
    public void __BB_OBFUSCATOR_10()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_107();
    }
    public void __BB_OBFUSCATOR_0()
    {
        holoManager.__BB_OBFUSCATOR_1();
    }
    public void __BB_OBFUSCATOR_16()
    {
        holoManager.__BB_OBFUSCATOR_102();
    }
    public void __BB_OBFUSCATOR_17()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_106();
    }
    public void __BB_OBFUSCATOR_6()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_123();
    }
    public void __BB_OBFUSCATOR_9()
    {
        holoManager.Initialiser();
    }
    /// <summary>
    /// Sets Instance so other code can reach this manager through LabRoomManager.Instance. Before
    /// this or another assigning method runs, Instance may be null or may point to another
    /// LabRoomManager.
    /// </summary>
    public void Awake()
    {
        Instance = this;
    }
    /// <summary>
    /// Forwards to holoManager._19, the same target as _45, _101 and _87, so all four calls are
    /// interchangeable.
    /// </summary>
    public void __BB_OBFUSCATOR_53()
    {
        holoManager.__BB_OBFUSCATOR_19();
    }
    public void __BB_OBFUSCATOR_22()
    {
        Instance = this;
    }
    public void __BB_OBFUSCATOR_85()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_106();
    }
    public void __BB_OBFUSCATOR_97()
    {
        holoManager.__BB_OBFUSCATOR_102();
    }
    public void __BB_OBFUSCATOR_37()
    {
        holoManager.__BB_OBFUSCATOR_102();
    }
    public void __BB_OBFUSCATOR_57()
    {
        Instance = this;
    }
    public void __BB_OBFUSCATOR_61()
    {
        holoManager.holo3D.lyoko3D.__BB_OBFUSCATOR_106();
    }
    public void __BB_OBFUSCATOR_87()
    {
        holoManager.__BB_OBFUSCATOR_19();
    }
    public void __BB_OBFUSCATOR_98()
    {
        Instance = this;
    }
    public void __BB_OBFUSCATOR_33()
    {
        holoManager.__BB_OBFUSCATOR_122();
    }
    public void __BB_OBFUSCATOR_84()
    {
        Instance = this;
    }
    /// <summary>
    /// Forwards to holoManager._122, the same target as _24, _1 and _33. None of these wrappers
    /// passes or keeps state, so the order in which they are called matters only to HoloManager.
    /// </summary>
    public void __BB_OBFUSCATOR_106()
    {
        holoManager.__BB_OBFUSCATOR_122();
    }
}
