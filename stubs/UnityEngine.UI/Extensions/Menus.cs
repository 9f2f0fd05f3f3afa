// Stand-in for UnityEngine.UI.Extensions (Unity UI Extensions): the menu system (Menu, Menu<T>, SimpleMenu<T>) and the example PauseMenu.
namespace UnityEngine.UI.Extensions
{
	public abstract class Menu : MonoBehaviour
	{
		public abstract void OnBackPressed();
	}

	public abstract class Menu<T> : Menu where T : Menu<T>
	{
		public static T Instance { get; private set; }
		protected virtual void Awake() { Instance = (T)this; }
		protected virtual void OnDestroy() { if (Instance == this) Instance = null; }
		// Without a MenuManager's prefabs, opening makes the menu object when none exists yet, then shows it.
		protected static void Open()
		{
			if (Instance == null) Instance = new GameObject(typeof(T).Name).AddComponent<T>();
			Instance.gameObject.SetActive(true);
		}
		protected static void Close()
		{
			if (Instance == null) { Debug.LogErrorFormat("Trying to close menu {0} but Instance is null", typeof(T)); return; }
			// Only hides; in the library, MenuManager.CloseMenu pops the menu off its stack and
			// may destroy it rather than hide it.
			Instance.gameObject.SetActive(false);
		}
		public override void OnBackPressed() => Close();
		public virtual void __BB_OBFUSCATOR_0() => Close(); public virtual void __BB_OBFUSCATOR_1() => Close(); public virtual void __BB_OBFUSCATOR_2() => Close(); public virtual void __BB_OBFUSCATOR_3() => Close(); public virtual void __BB_OBFUSCATOR_4() => Close();
		public virtual void __BB_OBFUSCATOR_5() => Close(); public virtual void __BB_OBFUSCATOR_6() => Close(); public virtual void __BB_OBFUSCATOR_7() => Close(); public virtual void __BB_OBFUSCATOR_8() => Close(); public virtual void __BB_OBFUSCATOR_9() => Close();
		public virtual void __BB_OBFUSCATOR_10() => Close(); public virtual void __BB_OBFUSCATOR_11() => Close(); public virtual void __BB_OBFUSCATOR_12() => Close(); public virtual void __BB_OBFUSCATOR_13() => Close(); public virtual void __BB_OBFUSCATOR_14() => Close();
		public virtual void __BB_OBFUSCATOR_15() => Close(); public virtual void __BB_OBFUSCATOR_16() => Close(); public virtual void __BB_OBFUSCATOR_17() => Close(); public virtual void __BB_OBFUSCATOR_18() => Close(); public virtual void __BB_OBFUSCATOR_19() => Close();
		public virtual void __BB_OBFUSCATOR_20() => Close(); public virtual void __BB_OBFUSCATOR_21() => Close(); public virtual void __BB_OBFUSCATOR_22() => Close(); public virtual void __BB_OBFUSCATOR_23() => Close(); public virtual void __BB_OBFUSCATOR_24() => Close();
		public virtual void __BB_OBFUSCATOR_25() => Close(); public virtual void __BB_OBFUSCATOR_26() => Close(); public virtual void __BB_OBFUSCATOR_27() => Close(); public virtual void __BB_OBFUSCATOR_28() => Close(); public virtual void __BB_OBFUSCATOR_29() => Close();
		public virtual void __BB_OBFUSCATOR_30() => Close(); public virtual void __BB_OBFUSCATOR_31() => Close(); public virtual void __BB_OBFUSCATOR_32() => Close(); public virtual void __BB_OBFUSCATOR_33() => Close(); public virtual void __BB_OBFUSCATOR_34() => Close();
		public virtual void __BB_OBFUSCATOR_35() => Close(); public virtual void __BB_OBFUSCATOR_36() => Close(); public virtual void __BB_OBFUSCATOR_37() => Close(); public virtual void __BB_OBFUSCATOR_38() => Close(); public virtual void __BB_OBFUSCATOR_39() => Close();
		public virtual void __BB_OBFUSCATOR_40() => Close(); public virtual void __BB_OBFUSCATOR_41() => Close(); public virtual void __BB_OBFUSCATOR_42() => Close(); public virtual void __BB_OBFUSCATOR_43() => Close(); public virtual void __BB_OBFUSCATOR_44() => Close();
		public virtual void __BB_OBFUSCATOR_45() => Close(); public virtual void __BB_OBFUSCATOR_46() => Close(); public virtual void __BB_OBFUSCATOR_47() => Close(); public virtual void __BB_OBFUSCATOR_48() => Close(); public virtual void __BB_OBFUSCATOR_49() => Close();
	}

	public abstract class SimpleMenu<T> : Menu<T> where T : SimpleMenu<T>
	{
		public static void Show() => Open();
		public static void Hide() => Close();
	}
}

namespace UnityEngine.UI.Extensions.Examples
{
	public class PauseMenu : SimpleMenu<PauseMenu> { }
}
