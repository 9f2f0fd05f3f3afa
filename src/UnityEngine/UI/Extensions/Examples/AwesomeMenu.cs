/*
 * Opens one menu through the Menu<AwesomeMenu> base and styles it from a single float. Each Show
 * variant calls Open and then, on Instance, writes a Color32 into Background and a string into
 * Title. The base therefore has to expose an instance with both fields assigned. Each Hide variant
 * only calls Close. Red, green and blue are the float times a fixed factor for that method, cast
 * to byte, and alpha is a constant. Only Show and ShowAlternate26 have format placeholders that
 * put the float into the title.
 */
using UnityEngine;
using UnityEngine.UI;

namespace UnityEngine.UI.Extensions.Examples
{
	/// <summary>
	/// Every member is static and reaches the component through Instance, so all of them act on
	/// whatever single object the generic base exposes for this type.
	/// </summary>
	public class AwesomeMenu : Menu<AwesomeMenu>
	{
		/// <summary>
		/// Every Show variant overwrites this Image's color, so it must be assigned in the
		/// Inspector or the color write throws after Open has run.
		/// </summary>
		public Image Background;
		/// <summary>
		/// This Text receives the formatted title and is read through Instance like Background, so
		/// the reference held by the opened object is the one that changes.
		/// </summary>
		public Text Title;

		public static void ShowAlternate1(float awesomeness)
		{
			// Open comes before any use of Instance, so the fields are written only after the base
			// has been asked to open the menu.
			Open();
			// Each channel is awesomeness times a constant, truncated toward zero by the byte
			// cast: at 0.1 red is 191 × 0.1 = 19.1, which becomes 19. Alpha stays at 24 whatever
			// the input.
			Instance.Background.color = new Color32((byte)(191f * awesomeness), (byte)(852f * awesomeness), (byte)(1753f * awesomeness), (byte)24);
			// The format string has no placeholder, so string.Format returns it unchanged and
			// awesomeness affects only the color.
			Instance.Title.text = string.Format("william", awesomeness);
		}

		public static void ShowAlternate2(float awesomeness)
		{
			Open();
			// Only the three factors and the alpha of 193 differ from ShowAlternate1; the call
			// order and the ignored format argument are the same.
			Instance.Background.color = new Color32((byte)(355f * awesomeness), (byte)(105f * awesomeness), (byte)(974f * awesomeness), (byte)193);
			Instance.Title.text = string.Format(" doit chuter depuis le haut de la tour dans laquelle il/elle se trouve", awesomeness);
		}

		public static void ShowAlternate3(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(1945f * awesomeness), (byte)(212f * awesomeness), (byte)(648f * awesomeness), (byte)188);
			Instance.Title.text = string.Format("[CMD]", awesomeness);
		}

		public static void ShowAlternate4(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(1495f * awesomeness), (byte)(427f * awesomeness), (byte)(221f * awesomeness), (byte)179);
			Instance.Title.text = string.Format("_DstBlend", awesomeness);
		}

		/// <summary>
		/// The Hide variants are interchangeable. Each one only delegates to Close, so choosing one
		/// over another changes nothing.
		/// </summary>
		public static void HideAlternate1()
		{
			Close();
		}

		public static void HideAlternate2()
		{
			Close();
		}

		public static void ShowAlternate5(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(610f * awesomeness), (byte)(1712f * awesomeness), (byte)(583f * awesomeness), (byte)173);
			Instance.Title.text = string.Format("china", awesomeness);
		}

		public static void ShowAlternate6(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(1196f * awesomeness), (byte)(91f * awesomeness), (byte)(622f * awesomeness), (byte)102);
			Instance.Title.text = string.Format("_SrcBlend", awesomeness);
		}

		public static void HideAlternate3()
		{
			Close();
		}

		public static void HideAlternate4()
		{
			Close();
		}

		public static void ShowAlternate7(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(1034f * awesomeness), (byte)(1329f * awesomeness), (byte)(1080f * awesomeness), (byte)138);
			Instance.Title.text = string.Format("Alarm", awesomeness);
		}

		public static void ShowAlternate8(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(531f * awesomeness), (byte)(1425f * awesomeness), (byte)(968f * awesomeness), (byte)135);
			Instance.Title.text = string.Format("_Distortion", awesomeness);
		}

		public static void ShowAlternate9(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(916f * awesomeness), (byte)(1707f * awesomeness), (byte)(994f * awesomeness), (byte)58);
			// The title is set to this literal path text exactly as written, because no braces
			// appear for string.Format to replace.
			Instance.Title.text = string.Format("Shaders/Dissolve/SpriteColorDissolveBorderTextureAdditive", awesomeness);
		}

		public static void HideAlternate5()
		{
			Close();
		}

		public static void ShowAlternate10(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(1287f * awesomeness), (byte)(1318f * awesomeness), (byte)(988f * awesomeness), (byte)131);
			Instance.Title.text = string.Format("orange_1", awesomeness);
		}

		public static void HideAlternate6()
		{
			Close();
		}

		public static void HideAlternate7()
		{
			Close();
		}

		public static void HideAlternate8()
		{
			Close();
		}

		public static void HideAlternate9()
		{
			Close();
		}

		public static void ShowAlternate11(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(451f * awesomeness), (byte)(1431f * awesomeness), (byte)(483f * awesomeness), (byte)122);
			Instance.Title.text = string.Format("_DstBlend", awesomeness);
		}

		public static void HideAlternate10()
		{
			Close();
		}

		public static void ShowAlternate12(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(107f * awesomeness), (byte)(393f * awesomeness), (byte)(1093f * awesomeness), (byte)175);
			Instance.Title.text = string.Format("Bus", awesomeness);
		}

		public static void HideAlternate11()
		{
			Close();
		}

		public static void HideAlternate12()
		{
			Close();
		}

		public static void ShowAlternate13(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(46f * awesomeness), (byte)(1116f * awesomeness), (byte)(96f * awesomeness), (byte)83);
			Instance.Title.text = string.Format("2DxFX/Standard/PlasmaRainbow_Color", awesomeness);
		}

		public static void HideAlternate13()
		{
			Close();
		}

		public static void ShowAlternate14(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(1850f * awesomeness), (byte)(749f * awesomeness), (byte)(731f * awesomeness), (byte)159);
			Instance.Title.text = string.Format("_Offset", awesomeness);
		}

		public static void HideAlternate14()
		{
			Close();
		}

		public static void HideAlternate15()
		{
			Close();
		}

		public static void ShowAlternate15(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(313f * awesomeness), (byte)(187f * awesomeness), (byte)(759f * awesomeness), (byte)135);
			Instance.Title.text = string.Format("_MainTex2", awesomeness);
		}

		public static void ShowAlternate16(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(1179f * awesomeness), (byte)(1229f * awesomeness), (byte)(971f * awesomeness), (byte)117);
			// The title becomes a single newline character, so Title renders as an empty line
			// while the background still changes.
			Instance.Title.text = string.Format("\n", awesomeness);
		}

		public static void ShowAlternate17(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(750f * awesomeness), (byte)(137f * awesomeness), (byte)(1283f * awesomeness), (byte)155);
			Instance.Title.text = string.Format("_DstBlend", awesomeness);
		}

		public static void ShowAlternate18(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(1120f * awesomeness), (byte)(1824f * awesomeness), (byte)(1580f * awesomeness), (byte)229);
			Instance.Title.text = string.Format("_DstBlend", awesomeness);
		}

		public static void ShowAlternate19(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(84f * awesomeness), (byte)(1480f * awesomeness), (byte)(1126f * awesomeness), (byte)26);
			Instance.Title.text = string.Format("fermetureIndispo", awesomeness);
		}

		public static void HideAlternate16()
		{
			Close();
		}

		public static void ShowAlternate20(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(1973f * awesomeness), (byte)(1359f * awesomeness), (byte)(1574f * awesomeness), (byte)193);
			Instance.Title.text = string.Format("virtFondEarthLyoko_anm", awesomeness);
		}

		public static void HideAlternate17()
		{
			Close();
		}

		public static void HideAlternate18()
		{
			Close();
		}

		public static void HideAlternate19()
		{
			Close();
		}

		public static void HideAlternate20()
		{
			Close();
		}

		public static void ShowAlternate21(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(1685f * awesomeness), (byte)(1715f * awesomeness), (byte)(988f * awesomeness), (byte)146);
			Instance.Title.text = string.Format("_DstBlend", awesomeness);
		}

		public static void ShowAlternate22(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(574f * awesomeness), (byte)(766f * awesomeness), (byte)(1450f * awesomeness), (byte)108);
			Instance.Title.text = string.Format("replikaD", awesomeness);
		}

		public static void ShowAlternate23(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(1270f * awesomeness), (byte)(68f * awesomeness), (byte)(688f * awesomeness), (byte)112);
			Instance.Title.text = string.Format("_Distortion", awesomeness);
		}

		public static void HideAlternate21()
		{
			Close();
		}

		public static void HideAlternate22()
		{
			Close();
		}

		public static void HideAlternate23()
		{
			Close();
		}

		public static void ShowAlternate24(float awesomeness)
		{
			Open();
			// This variant uses an alpha of 255, the same as Show, so its background is fully
			// opaque and the other variants are partly transparent.
			Instance.Background.color = new Color32((byte)(1091f * awesomeness), (byte)(873f * awesomeness), (byte)(507f * awesomeness), (byte)255);
			Instance.Title.text = string.Format("devirtualisation appelée direct par un LG impossible. Passe par une fonction de type PreLW_Devirt(); ou LyokoGuerrierName.SetInDevirt(false, false, false);", awesomeness);
		}

		public static void HideAlternate24()
		{
			Close();
		}

		public static void HideAlternate25()
		{
			Close();
		}

		public static void ShowAlternate25(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(1755f * awesomeness), (byte)(4f * awesomeness), (byte)(1658f * awesomeness), (byte)11);
			Instance.Title.text = string.Format("_SrcBlend", awesomeness);
		}

		public static void HideAlternate26()
		{
			Close();
		}

		public static void HideAlternate27()
		{
			Close();
		}

		/// <summary>
		/// This is the one variant whose factors and title both follow the input. Callers are
		/// expected to pass a fraction such as 0.5 rather than a percentage such as 50.
		/// </summary>
		public static void Show(float awesomeness)
		{
			Open();
			// All three factors are at most 255, so any awesomeness from 0 to 1 keeps every
			// channel in byte range. At 0.5 the channels are 64.5, 98.5 and 17, which truncate to
			// (64, 98, 17, 255).
			Instance.Background.color = new Color32((byte)(129f * awesomeness), (byte)(197f * awesomeness), (byte)(34f * awesomeness), (byte)255);
			// The P format multiplies by 100 and adds a percent sign with two decimals by default.
			// At 0.5 the title reads as 50.00 percent, with spacing and symbol set by the current
			// culture.
			Instance.Title.text = string.Format("This menu is {0:P} awesome", awesomeness);
		}

		public static void HideAlternate28()
		{
			Close();
		}

		public static void ShowAlternate26(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(1977f * awesomeness), (byte)(1918f * awesomeness), (byte)(1438f * awesomeness), (byte)114);
			// Both placeholders receive the same argument, so width and height always print as
			// equal. At 0.5 the title ends in 0.5x0.5, with the current culture's decimal
			// separator.
			Instance.Title.text = string.Format("Resolution(widthxheight)={0}x{1}", awesomeness, awesomeness);
		}

		// Close. Also could be called CloseMenu, albeit slightly redundant
		public static void Hide()
		{
			Close();
		}

		public static void ShowAlternate27(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(689f * awesomeness), (byte)(1448f * awesomeness), (byte)(727f * awesomeness), (byte)23);
			Instance.Title.text = string.Format("ObscuredByte vs byte, ", awesomeness);
		}

		public static void ShowAlternate28(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(1555f * awesomeness), (byte)(665f * awesomeness), (byte)(665f * awesomeness), (byte)130);
			Instance.Title.text = string.Format("_DstBlend", awesomeness);
		}

		public static void ShowAlternate29(float awesomeness)
		{
			Open();
			Instance.Background.color = new Color32((byte)(1936f * awesomeness), (byte)(970f * awesomeness), (byte)(1495f * awesomeness), (byte)125);
			Instance.Title.text = string.Format("citymapPhoneAppear", awesomeness);
		}

		public static void ShowAlternate30(float awesomeness)
		{
			Open();
			// The red and blue factors are above 1500, so a small input already gives bright
			// channels. At 0.1 the channels are 153.1, 22.2 and 154.6, which truncate to 153, 22
			// and 154.
			Instance.Background.color = new Color32((byte)(1531f * awesomeness), (byte)(222f * awesomeness), (byte)(1546f * awesomeness), (byte)88);
			Instance.Title.text = string.Format("devirtNoScannerGoFront", awesomeness);
		}
	}
}
