/*
 * Sends every GameMenu override, the back-button handler included, to one action: showing
 * PauseMenu through the static SimpleMenu<PauseMenu>.Show(). No override keeps state or checks a
 * condition first, so calling any one of them has the same effect. Nothing here closes GameMenu,
 * so what happens to it when PauseMenu appears is left to the SimpleMenu base.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UnityEngine.UI.Extensions.Examples
{
	/// <summary>
	/// Passing GameMenu as the type argument gives this class its own set of the base's static
	/// members. They are separate from the ones reached through SimpleMenu&lt;PauseMenu&gt;.
	/// </summary>
	public class GameMenu : SimpleMenu<GameMenu>
	{
		/// <summary>
		/// The call goes through the closed generic type instead of an instance, so this class
		/// never has to hold a PauseMenu reference.
		/// </summary>
		public override void __BB_OBFUSCATOR_49()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_45()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_11()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_5()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_32()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_16()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_0()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_27()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_3()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_13()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_47()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_23()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_36()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_34()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_40()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		/// <summary>
		/// The body matches every other override here, so changing where this entry point leads
		/// means editing this method alone. The rest keep showing PauseMenu.
		/// </summary>
		public override void __BB_OBFUSCATOR_37()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_10()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_18()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_4()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_31()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_44()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_26()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_43()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_38()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_48()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_35()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_20()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_14()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_42()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_39()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_22()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		/// <summary>
		/// Pressing back from this menu opens the pause menu. The base implementation is not
		/// called, so whatever it would do is replaced entirely.
		/// </summary>
		public override void OnBackPressed()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_8()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_33()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_21()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_46()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_28()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_30()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_15()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_9()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_17()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_25()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_6()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_1()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_19()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_24()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_7()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_12()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_41()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		public override void __BB_OBFUSCATOR_29()
		{
			SimpleMenu<PauseMenu>.Show();
		}

		/// <summary>
		/// Like each override above, this one takes no arguments and returns nothing. PauseMenu is
		/// shown with whatever state it already holds, since nothing is passed to it from here.
		/// </summary>
		public override void __BB_OBFUSCATOR_2()
		{
			SimpleMenu<PauseMenu>.Show();
		}
	}
}
