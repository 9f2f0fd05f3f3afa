// Stand-in for UnityEngine.Rendering.PostProcessing (Unity Post Processing Stack v2): the obfuscated hooks that the effect settings and renderers in src/SCPE override, each with the body of the hook beside it (IsEnabledAndSupported, Init/Release, Render).
namespace UnityEngine.Rendering.PostProcessing
{
	public partial class PostProcessEffectSettings
	{
		public virtual bool __BB_OBFUSCATOR_0(PostProcessRenderContext context) => enabled.value; public virtual bool __BB_OBFUSCATOR_1(PostProcessRenderContext context) => enabled.value;
		public virtual bool __BB_OBFUSCATOR_2(PostProcessRenderContext context) => enabled.value; public virtual bool __BB_OBFUSCATOR_3(PostProcessRenderContext context) => enabled.value;
		public virtual bool __BB_OBFUSCATOR_4(PostProcessRenderContext context) => enabled.value; public virtual bool __BB_OBFUSCATOR_5(PostProcessRenderContext context) => enabled.value;
		public virtual bool __BB_OBFUSCATOR_6(PostProcessRenderContext context) => enabled.value; public virtual bool __BB_OBFUSCATOR_7(PostProcessRenderContext context) => enabled.value;
		public virtual bool __BB_OBFUSCATOR_8(PostProcessRenderContext context) => enabled.value; public virtual bool __BB_OBFUSCATOR_9(PostProcessRenderContext context) => enabled.value;
		public virtual bool __BB_OBFUSCATOR_10(PostProcessRenderContext context) => enabled.value; public virtual bool __BB_OBFUSCATOR_11(PostProcessRenderContext context) => enabled.value;
		public virtual bool __BB_OBFUSCATOR_12(PostProcessRenderContext context) => enabled.value; public virtual bool __BB_OBFUSCATOR_13(PostProcessRenderContext context) => enabled.value;
		public virtual bool __BB_OBFUSCATOR_14(PostProcessRenderContext context) => enabled.value; public virtual bool __BB_OBFUSCATOR_15(PostProcessRenderContext context) => enabled.value;
		public virtual bool __BB_OBFUSCATOR_16(PostProcessRenderContext context) => enabled.value; public virtual bool __BB_OBFUSCATOR_17(PostProcessRenderContext context) => enabled.value;
		public virtual bool __BB_OBFUSCATOR_18(PostProcessRenderContext context) => enabled.value; public virtual bool __BB_OBFUSCATOR_19(PostProcessRenderContext context) => enabled.value;
		public virtual bool __BB_OBFUSCATOR_20(PostProcessRenderContext context) => enabled.value; public virtual bool __BB_OBFUSCATOR_21(PostProcessRenderContext context) => enabled.value;
		public virtual bool __BB_OBFUSCATOR_22(PostProcessRenderContext context) => enabled.value; public virtual bool __BB_OBFUSCATOR_23(PostProcessRenderContext context) => enabled.value;
		public virtual bool __BB_OBFUSCATOR_24(PostProcessRenderContext context) => enabled.value; public virtual bool __BB_OBFUSCATOR_25(PostProcessRenderContext context) => enabled.value;
		public virtual bool __BB_OBFUSCATOR_26(PostProcessRenderContext context) => enabled.value; public virtual bool __BB_OBFUSCATOR_27(PostProcessRenderContext context) => enabled.value;
		public virtual bool __BB_OBFUSCATOR_28(PostProcessRenderContext context) => enabled.value; public virtual bool __BB_OBFUSCATOR_29(PostProcessRenderContext context) => enabled.value;
		public virtual bool __BB_OBFUSCATOR_30(PostProcessRenderContext context) => enabled.value; public virtual bool __BB_OBFUSCATOR_31(PostProcessRenderContext context) => enabled.value;
		public virtual bool __BB_OBFUSCATOR_32(PostProcessRenderContext context) => enabled.value; public virtual bool __BB_OBFUSCATOR_33(PostProcessRenderContext context) => enabled.value;
		public virtual bool __BB_OBFUSCATOR_34(PostProcessRenderContext context) => enabled.value; public virtual bool __BB_OBFUSCATOR_35(PostProcessRenderContext context) => enabled.value;
		public virtual bool __BB_OBFUSCATOR_36(PostProcessRenderContext context) => enabled.value; public virtual bool __BB_OBFUSCATOR_37(PostProcessRenderContext context) => enabled.value;
		public virtual bool __BB_OBFUSCATOR_38(PostProcessRenderContext context) => enabled.value; public virtual bool __BB_OBFUSCATOR_39(PostProcessRenderContext context) => enabled.value;
		public virtual bool __BB_OBFUSCATOR_40(PostProcessRenderContext context) => enabled.value; public virtual bool __BB_OBFUSCATOR_41(PostProcessRenderContext context) => enabled.value;
		public virtual bool __BB_OBFUSCATOR_42(PostProcessRenderContext context) => enabled.value;
	}
	public abstract partial class PostProcessEffectRenderer
	{
		/// <summary>
		/// Every method of this renderer stub has an empty body, so a subclass that overrides none
		/// of them still compiles but does no setup, no drawing and no cleanup. In Post Processing
		/// Stack v2 the renderer's Render(context) is abstract, so each effect must supply its own
		/// there.
		/// </summary>
		public virtual void __BB_OBFUSCATOR_0() { } public virtual void __BB_OBFUSCATOR_0(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_1() { }
		public virtual void __BB_OBFUSCATOR_1(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_2() { } public virtual void __BB_OBFUSCATOR_2(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_3() { } public virtual void __BB_OBFUSCATOR_3(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_4() { }
		public virtual void __BB_OBFUSCATOR_4(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_5() { } public virtual void __BB_OBFUSCATOR_5(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_6() { } public virtual void __BB_OBFUSCATOR_6(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_7() { }
		public virtual void __BB_OBFUSCATOR_7(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_8() { } public virtual void __BB_OBFUSCATOR_8(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_9() { } public virtual void __BB_OBFUSCATOR_9(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_10() { }
		public virtual void __BB_OBFUSCATOR_10(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_11() { } public virtual void __BB_OBFUSCATOR_11(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_12() { } public virtual void __BB_OBFUSCATOR_12(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_13() { }
		public virtual void __BB_OBFUSCATOR_13(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_14() { } public virtual void __BB_OBFUSCATOR_14(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_15() { } public virtual void __BB_OBFUSCATOR_15(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_16() { }
		public virtual void __BB_OBFUSCATOR_16(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_17() { } public virtual void __BB_OBFUSCATOR_17(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_18() { } public virtual void __BB_OBFUSCATOR_18(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_19() { }
		public virtual void __BB_OBFUSCATOR_19(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_20() { } public virtual void __BB_OBFUSCATOR_20(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_21() { } public virtual void __BB_OBFUSCATOR_21(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_22() { }
		public virtual void __BB_OBFUSCATOR_22(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_23() { } public virtual void __BB_OBFUSCATOR_23(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_24() { } public virtual void __BB_OBFUSCATOR_24(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_25() { }
		public virtual void __BB_OBFUSCATOR_25(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_26() { } public virtual void __BB_OBFUSCATOR_26(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_27() { } public virtual void __BB_OBFUSCATOR_27(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_28() { }
		public virtual void __BB_OBFUSCATOR_28(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_29() { } public virtual void __BB_OBFUSCATOR_29(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_30() { } public virtual void __BB_OBFUSCATOR_30(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_31() { }
		public virtual void __BB_OBFUSCATOR_31(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_32() { } public virtual void __BB_OBFUSCATOR_32(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_33() { } public virtual void __BB_OBFUSCATOR_33(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_34() { }
		public virtual void __BB_OBFUSCATOR_34(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_35() { } public virtual void __BB_OBFUSCATOR_35(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_36() { } public virtual void __BB_OBFUSCATOR_36(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_37() { }
		public virtual void __BB_OBFUSCATOR_37(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_38() { } public virtual void __BB_OBFUSCATOR_39() { }
		public virtual void __BB_OBFUSCATOR_39(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_40() { } public virtual void __BB_OBFUSCATOR_40(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_41() { } public virtual void __BB_OBFUSCATOR_41(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_42() { }
		public virtual void __BB_OBFUSCATOR_42(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_43() { } public virtual void __BB_OBFUSCATOR_43(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_44() { } public virtual void __BB_OBFUSCATOR_44(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_45() { }
		public virtual void __BB_OBFUSCATOR_45(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_46() { } public virtual void __BB_OBFUSCATOR_46(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_47() { } public virtual void __BB_OBFUSCATOR_47(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_48() { }
		public virtual void __BB_OBFUSCATOR_48(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_49() { } public virtual void __BB_OBFUSCATOR_49(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_50() { } public virtual void __BB_OBFUSCATOR_50(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_51() { }
		public virtual void __BB_OBFUSCATOR_51(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_52() { } public virtual void __BB_OBFUSCATOR_52(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_53() { } public virtual void __BB_OBFUSCATOR_53(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_54() { }
		public virtual void __BB_OBFUSCATOR_54(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_55() { } public virtual void __BB_OBFUSCATOR_55(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_56() { } public virtual void __BB_OBFUSCATOR_56(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_57() { }
		public virtual void __BB_OBFUSCATOR_57(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_58() { } public virtual void __BB_OBFUSCATOR_58(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_59() { } public virtual void __BB_OBFUSCATOR_60() { } public virtual void __BB_OBFUSCATOR_61() { }
		public virtual void __BB_OBFUSCATOR_61(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_62() { } public virtual void __BB_OBFUSCATOR_62(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_63() { } public virtual void __BB_OBFUSCATOR_63(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_64() { }
		public virtual void __BB_OBFUSCATOR_64(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_65() { } public virtual void __BB_OBFUSCATOR_66() { }
		public virtual void __BB_OBFUSCATOR_66(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_67() { } public virtual void __BB_OBFUSCATOR_67(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_68() { } public virtual void __BB_OBFUSCATOR_68(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_69() { }
		public virtual void __BB_OBFUSCATOR_69(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_70() { } public virtual void __BB_OBFUSCATOR_70(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_71() { } public virtual void __BB_OBFUSCATOR_71(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_72() { }
		public virtual void __BB_OBFUSCATOR_72(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_73() { } public virtual void __BB_OBFUSCATOR_73(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_74() { } public virtual void __BB_OBFUSCATOR_74(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_75() { }
		public virtual void __BB_OBFUSCATOR_75(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_76() { } public virtual void __BB_OBFUSCATOR_76(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_77() { } public virtual void __BB_OBFUSCATOR_77(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_78() { }
		public virtual void __BB_OBFUSCATOR_78(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_79() { } public virtual void __BB_OBFUSCATOR_80() { }
		public virtual void __BB_OBFUSCATOR_80(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_81() { } public virtual void __BB_OBFUSCATOR_81(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_82() { } public virtual void __BB_OBFUSCATOR_82(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_83() { }
		public virtual void __BB_OBFUSCATOR_83(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_84() { } public virtual void __BB_OBFUSCATOR_84(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_85() { } public virtual void __BB_OBFUSCATOR_85(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_86() { }
		public virtual void __BB_OBFUSCATOR_87() { } public virtual void __BB_OBFUSCATOR_87(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_88() { }
		public virtual void __BB_OBFUSCATOR_88(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_89() { } public virtual void __BB_OBFUSCATOR_89(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_90() { } public virtual void __BB_OBFUSCATOR_90(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_91() { }
		public virtual void __BB_OBFUSCATOR_91(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_92() { } public virtual void __BB_OBFUSCATOR_92(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_93() { } public virtual void __BB_OBFUSCATOR_94() { } public virtual void __BB_OBFUSCATOR_94(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_95() { } public virtual void __BB_OBFUSCATOR_96() { } public virtual void __BB_OBFUSCATOR_96(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_97() { } public virtual void __BB_OBFUSCATOR_97(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_98() { }
		public virtual void __BB_OBFUSCATOR_98(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_99() { } public virtual void __BB_OBFUSCATOR_100() { }
		public virtual void __BB_OBFUSCATOR_100(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_101() { } public virtual void __BB_OBFUSCATOR_101(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_102() { } public virtual void __BB_OBFUSCATOR_102(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_103() { }
		public virtual void __BB_OBFUSCATOR_103(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_104() { } public virtual void __BB_OBFUSCATOR_105() { }
		public virtual void __BB_OBFUSCATOR_105(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_106() { } public virtual void __BB_OBFUSCATOR_106(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_107() { } public virtual void __BB_OBFUSCATOR_108() { } public virtual void __BB_OBFUSCATOR_108(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_109() { } public virtual void __BB_OBFUSCATOR_109(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_110() { }
		public virtual void __BB_OBFUSCATOR_111() { } public virtual void __BB_OBFUSCATOR_111(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_112() { }
		public virtual void __BB_OBFUSCATOR_113() { } public virtual void __BB_OBFUSCATOR_113(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_114() { }
		public virtual void __BB_OBFUSCATOR_115() { } public virtual void __BB_OBFUSCATOR_115(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_116() { }
		public virtual void __BB_OBFUSCATOR_116(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_117() { } public virtual void __BB_OBFUSCATOR_117(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_118() { } public virtual void __BB_OBFUSCATOR_118(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_119() { }
		public virtual void __BB_OBFUSCATOR_119(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_120() { } public virtual void __BB_OBFUSCATOR_120(PostProcessRenderContext context) { }
		public virtual void __BB_OBFUSCATOR_121() { } public virtual void __BB_OBFUSCATOR_121(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_122() { }
		public virtual void __BB_OBFUSCATOR_123() { } public virtual void __BB_OBFUSCATOR_123(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_124() { }
		public virtual void __BB_OBFUSCATOR_124(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_125() { } public virtual void __BB_OBFUSCATOR_126() { }
		public virtual void __BB_OBFUSCATOR_127() { } public virtual void __BB_OBFUSCATOR_127(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_128() { }
		public virtual void __BB_OBFUSCATOR_129() { } public virtual void __BB_OBFUSCATOR_129(PostProcessRenderContext context) { } public virtual void __BB_OBFUSCATOR_130() { }
		public virtual void __BB_OBFUSCATOR_131() { }
	}
}
