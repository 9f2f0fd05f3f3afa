/*
 * Runs a full-screen pass through Unity's post-processing stack. Init looks up the pixelize shader
 * and stores it in the single shader field. Render then gets a property sheet for that shader,
 * writes a _Resolution value derived from settings.amount and the screen width, and blits source
 * to destination with pass 0. The other overrides follow three patterns: reassign the same field
 * through Shader.Find, repeat the get-sheet, set-float and blit steps with other property names,
 * constants and passes, or forward to Release. Whichever assignment ran last therefore decides
 * which shader every later draw uses.
 */
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

namespace SCPE
{
    /// <summary>
    /// The generic base ties this renderer to the Pixelize settings type, whose amount field feeds
    /// every float computed below; being internal and sealed, it is created only inside this
    /// assembly and cannot be extended.
    /// </summary>
    internal sealed class PixelizeRenderer : PostProcessEffectRenderer<Pixelize>
    {
        /// <summary>
        /// The only state in the class, read by every drawing method and written by every lookup
        /// method. Shader.Find returns null when no loaded shader has the requested name.
        /// propertySheets.Get is keyed by this reference, so each reassignment changes which cached
        /// sheet later draws receive.
        /// </summary>
        Shader shader;
        
        /// <summary>
        /// Overwrites the shared field with the result of this lookup; until Init or another lookup
        /// runs, Render and every sheet-setting override draw with this shader instead of the
        /// pixelize one.
        /// </summary>
        public override void __BB_OBFUSCATOR_41()
        {
            // The same name is looked up again in two later overrides, so calling any of the three
            // leaves the field in the same state.
            shader = Shader.Find("_Distortion");
        }

        public override void __BB_OBFUSCATOR_59()
        {
            shader = Shader.Find("_SrcBlend");
        }

        public override void __BB_OBFUSCATOR_24()
        {
            shader = Shader.Find("3D Noise");
        }

        /// <summary>
        /// Same steps as Render, but the float is written under another name and drawn with pass 1.
        /// For amount 0 on a 1000-pixel-wide screen the value is 1252 / (960 * 1000) ≈ 0.0013;
        /// raising amount toward 960 shrinks the divisor and grows the value.
        /// </summary>
        public override void __BB_OBFUSCATOR_78(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("_Speed", 1252f / ((960f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1);
        }

        public override void __BB_OBFUSCATOR_51(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("2DxFX/AL/StoneFX", 1252f / ((1506f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0);
        }

        /// <summary>
        /// Forwards to this class's Release, which only calls base.Release, so the net effect is
        /// the base class's cleanup.
        /// </summary>
        public override void __BB_OBFUSCATOR_1()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_91()
        {
            Release();
        }

        /// <summary>
        /// The trailing true is BlitFullscreenTriangle's clear flag, so the destination is cleared
        /// before the triangle is drawn, unlike Render, which leaves the flag at its false default.
        /// </summary>
        public override void __BB_OBFUSCATOR_52(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            // Worked number: with amount 0 and width 1000 this gives 1352 / 189000 ≈ 0.0072; the
            // divisor reaches zero when amount equals 189.
            sheet.properties.SetFloat("mexico", 1352f / ((189f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, true);
        }

        public override void __BB_OBFUSCATOR_16()
        {
            Release();
        }

        /// <summary>
        /// Same get, set and blit sequence; like every such method it reads the field at call time,
        /// so its output depends on which lookup ran last.
        /// </summary>
        public override void __BB_OBFUSCATOR_50(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("_Sat", 1746f / ((596f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0);
        }

        public override void __BB_OBFUSCATOR_32()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_42()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_99()
        {
            shader = Shader.Find("_Value3");
        }

        public override void __BB_OBFUSCATOR_88()
        {
            shader = Shader.Find(" ");
        }

        /// <summary>
        /// Pass 0 with clearing; for amount 15 and width 1000 the value is 260 / (100 * 1000) =
        /// 0.0026.
        /// </summary>
        public override void __BB_OBFUSCATOR_40(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("botswana", 260f / ((115f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, true);
        }

        public override void __BB_OBFUSCATOR_55()
        {
            shader = Shader.Find("fx_BlipCarthageKey");
        }

        public override void __BB_OBFUSCATOR_7()
        {
            Release();
        }

        /// <summary>
        /// Pass 1 with clearing; the large constant in the divisor keeps it positive for any amount
        /// below 1924.
        /// </summary>
        public override void __BB_OBFUSCATOR_23(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("fermé", 1642f / ((1924f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, true);
        }

        public override void __BB_OBFUSCATOR_49()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_19(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat(" ", 527f / ((1426f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, true);
        }

        public override void __BB_OBFUSCATOR_56()
        {
            shader = Shader.Find("locatorTextAnm");
        }

        public override void __BB_OBFUSCATOR_3()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_47(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("", 1403f / ((1432f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1);
        }

        /// <summary>
        /// Without the clear flag the blit draws over the existing destination contents, as in
        /// Render.
        /// </summary>
        public override void __BB_OBFUSCATOR_73(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("meduse", 1509f / ((207f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0);
        }

        public override void __BB_OBFUSCATOR_2(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("]", 326f / ((1219f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0);
        }

        public override void __BB_OBFUSCATOR_82()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_75()
        {
            Release();
        }

        /// <summary>
        /// Another lookup that replaces the field; Shader.Find does not throw for an unknown name,
        /// so a failed lookup silently leaves the field null.
        /// </summary>
        public override void __BB_OBFUSCATOR_28()
        {
            shader = Shader.Find("carthage");
        }

        public override void __BB_OBFUSCATOR_89()
        {
            shader = Shader.Find("_Distortion");
        }

        /// <summary>
        /// Writes a float whose name matches a string also passed to Shader.Find elsewhere; here it
        /// is only a property key on the sheet, with no link to those lookups.
        /// </summary>
        public override void __BB_OBFUSCATOR_77(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("_DstBlend", 555f / ((257f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, true);
        }

        public override void __BB_OBFUSCATOR_64(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("textUpdate error: btnArray undefined ", 1577f / ((1777f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, true);
        }

        public override void __BB_OBFUSCATOR_97()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_83()
        {
            shader = Shader.Find("_BlendOp");
        }

        public override void __BB_OBFUSCATOR_5()
        {
            shader = Shader.Find("_Distortion");
        }

        public override void __BB_OBFUSCATOR_61()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_93()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_6(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("BitmapContent/Spritesheet/MiniCarte", 450f / ((1314f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, true);
        }

        public override void __BB_OBFUSCATOR_90()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_43()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_21()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_37()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_76()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_53()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_66()
        {
            Release();
        }

        /// <summary>
        /// Main draw per frame. It fetches the cached (or newly created) sheet for the current
        /// shader, stores the inverse of the effective pixel width in _Resolution, and draws a
        /// fullscreen triangle from source to destination with pass 0.
        /// </summary>
        public override void Render(PostProcessRenderContext context)
        {
            // Uses whatever the field holds at this moment; the pixelize shader is only in place
            // if Init ran and no later lookup replaced it.
            var sheet = context.propertySheets.Get(shader);
            // The integer 1 is promoted to float, so this is float division. Example: amount 0.5
            // on a 1920-pixel screen gives 1 / (0.5 * 1920) = 1 / 960 ≈ 0.00104. Amount 0 gives 1
            // / 1920, and amount 0.75 gives 1 / 480, so a higher amount yields a larger value. At
            // amount 1 the divisor is zero and the float division yields positive infinity rather
            // than throwing.
            sheet.properties.SetFloat("_Resolution", 1 / ((1f - settings.amount) * context.screenWidth));
            // Source and destination come from the context, so this reads the incoming frame and
            // writes the target the stack expects this effect to fill; omitting the blit would
            // leave the destination unwritten.
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0);
        }
        
        public override void __BB_OBFUSCATOR_25()
        {
            shader = Shader.Find("_Temp2");
        }

        /// <summary>
        /// Pass 0 without clearing; for amount 5 and width 1000 the value is 1629 / 700000 ≈
        /// 0.0023.
        /// </summary>
        public override void __BB_OBFUSCATOR_17(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("OnMouseDown", 1629f / ((705f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0);
        }

        public override void __BB_OBFUSCATOR_44()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_94(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("", 1426f / ((181f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, true);
        }

        /// <summary>
        /// One of four overrides that look up the same name; any of them leaves the field
        /// identical.
        /// </summary>
        public override void __BB_OBFUSCATOR_74()
        {
            shader = Shader.Find("_DstBlend");
        }

        /// <summary>
        /// Pass 1 with clearing; the float is 1036 / ((341 - amount) * width), and the divisor
        /// turns negative once amount exceeds 341.
        /// </summary>
        public override void __BB_OBFUSCATOR_45(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("\n------------", 1036f / ((341f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, true);
        }

        public override void __BB_OBFUSCATOR_92()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_72()
        {
            shader = Shader.Find("Prev");
        }

        public override void __BB_OBFUSCATOR_87()
        {
            shader = Shader.Find(" /nestedLG: ");
        }

        /// <summary>
        /// The smallest constant in the divisor of any sheet method here: at amount 37 it becomes
        /// zero and the division gives infinity.
        /// </summary>
        public override void __BB_OBFUSCATOR_96(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat(" shield & hull regénérés au maximum", 422f / ((37f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1);
        }

        public override void __BB_OBFUSCATOR_54()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_79()
        {
            Release();
        }

        /// <summary>
        /// Assigns Unity's built-in sprite shader, so later draws go through a shader that was not
        /// written for this effect's passes.
        /// </summary>
        public override void __BB_OBFUSCATOR_9()
        {
            shader = Shader.Find("Sprites/Default");
        }

        public override void __BB_OBFUSCATOR_38()
        {
            shader = Shader.Find(" ANNULATION CHUTE, navmeshCut: ");
        }

        public override void __BB_OBFUSCATOR_22()
        {
            shader = Shader.Find("_DstBlend");
        }

        public override void __BB_OBFUSCATOR_14()
        {
            shader = Shader.Find("territoireVmap");
        }

        /// <summary>
        /// With amount 0 and width 1000 the value is 1078 / 1928000 ≈ 0.00056.
        /// </summary>
        public override void __BB_OBFUSCATOR_20(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("jaune", 1078f / ((1928f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0);
        }

        public override void __BB_OBFUSCATOR_31(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat(" / groundDistance ", 710f / ((254f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1);
        }

        public override void __BB_OBFUSCATOR_80()
        {
            shader = Shader.Find("indispo");
        }

        /// <summary>
        /// Pass 0 with clearing; example with amount 79 and width 1000: 1216 / (500 * 1000) ≈
        /// 0.0024.
        /// </summary>
        public override void __BB_OBFUSCATOR_70(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("_Alpha", 1216f / ((579f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, true);
        }

        public override void __BB_OBFUSCATOR_46()
        {
            shader = Shader.Find("Closing");
        }

        public override void __BB_OBFUSCATOR_12(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("virtualBuilder_Sim", 757f / ((314f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0);
        }

        public override void __BB_OBFUSCATOR_85(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("manta", 1328f / ((1562f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1);
        }

        public override void __BB_OBFUSCATOR_84()
        {
            Release();
        }

        /// <summary>
        /// This property name is written by three methods with different constants, so the value on
        /// the sheet is whatever the last of them to run computed.
        /// </summary>
        public override void __BB_OBFUSCATOR_62(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("_Z", 568f / ((650f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, true);
        }

        public override void __BB_OBFUSCATOR_4()
        {
            shader = Shader.Find("_MainTex2");
        }

        public override void __BB_OBFUSCATOR_34()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_8()
        {
            Release();
        }

        /// <summary>
        /// Looks up the pixelize shader by its hidden path. If that shader is not in the build,
        /// Shader.Find returns null and the field stays null until another lookup assigns it.
        /// </summary>
        public override void Init()
        {
            shader = Shader.Find("Hidden/SC Post Effects/Pixelize");
        }

        public override void __BB_OBFUSCATOR_60()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_69()
        {
            shader = Shader.Find("_");
        }

        public override void __BB_OBFUSCATOR_57()
        {
            shader = Shader.Find("_SrcBlend");
        }

        public override void __BB_OBFUSCATOR_86()
        {
            shader = Shader.Find(" a fini son combat");
        }

        /// <summary>
        /// Pass 1 without clearing; the numerator 1731 over (465 - amount) * width gives ≈ 0.0037
        /// for amount 0 and width 1000.
        /// </summary>
        public override void __BB_OBFUSCATOR_67(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("", 1731f / ((465f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1);
        }

        public override void __BB_OBFUSCATOR_71()
        {
            shader = Shader.Find("annexeCarteClose");
        }

        public override void __BB_OBFUSCATOR_48(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("New SaveGame", 1538f / ((870f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, true);
        }

        public override void __BB_OBFUSCATOR_26()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_30(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("sps_dnaPortrait_", 1166f / ((1415f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, true);
        }

        /// <summary>
        /// The divisor uses 10 - amount, so amount 10 makes it zero and amounts above 10 make the
        /// value negative; this is the smallest constant of the three methods writing this name.
        /// </summary>
        public override void __BB_OBFUSCATOR_11(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("_Z", 1212f / ((10f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, true);
        }

        public override void __BB_OBFUSCATOR_27()
        {
            shader = Shader.Find("\nbuildCode: ");
        }

        public override void __BB_OBFUSCATOR_68()
        {
            shader = Shader.Find("_DstBlend");
        }

        public override void __BB_OBFUSCATOR_15()
        {
            shader = Shader.Find("_BlendOp");
        }

        /// <summary>
        /// Pass 0 without clearing; for amount 3 and width 1000 the value is 861 / 150000 =
        /// 0.00574.
        /// </summary>
        public override void __BB_OBFUSCATOR_100(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("m_Camera", 861f / ((153f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0);
        }

        /// <summary>
        /// Writes pass 1 without clearing; for amount 23 and width 1000 the value is 225 / 1500000
        /// = 0.00015.
        /// </summary>
        public override void __BB_OBFUSCATOR_13(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("_SrcBlend", 225f / ((1523f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1);
        }

        public override void __BB_OBFUSCATOR_0()
        {
            shader = Shader.Find("_EffectAmount");
        }

        public override void __BB_OBFUSCATOR_18()
        {
            Release();
        }

        /// <summary>
        /// Adds nothing to base.Release and does not clear the field, so a later Render still uses
        /// the last looked-up shader.
        /// </summary>
        public override void Release()
        {
            base.Release();
        }

        public override void __BB_OBFUSCATOR_36()
        {
            shader = Shader.Find("addingBuildCommand");
        }

        /// <summary>
        /// Pass 1 without clearing; the float is 1234 / ((775 - amount) * width).
        /// </summary>
        public override void __BB_OBFUSCATOR_29(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("en", 1234f / ((775f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1);
        }

        /// <summary>
        /// Pass 0 with clearing; with amount 0 and width 1000 the value is 934 / 678000 ≈ 0.0014.
        /// </summary>
        public override void __BB_OBFUSCATOR_10(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("_Value1", 934f / ((678f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, true);
        }

        public override void __BB_OBFUSCATOR_35()
        {
            shader = Shader.Find(": ");
        }

        public override void __BB_OBFUSCATOR_63()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_95()
        {
            shader = Shader.Find("Failed to load necessary files, SpriteColorShiftRadial disabled.");
        }

        /// <summary>
        /// Pass 1 with clearing; like every sheet method it scales inversely with screenWidth, so
        /// doubling the width halves the value.
        /// </summary>
        public override void __BB_OBFUSCATOR_98(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat(" corresponding tile target: ", 969f / ((551f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 1, true);
        }

        /// <summary>
        /// Pass 0 with clearing; the divisor reaches zero at amount 203.
        /// </summary>
        public override void __BB_OBFUSCATOR_58(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat(" ", 1976f / ((203f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0, true);
        }

        /// <summary>
        /// The third writer of this property name, drawn with pass 0 and no clearing; 1169 / ((198
        /// - amount) * width).
        /// </summary>
        public override void __BB_OBFUSCATOR_33(PostProcessRenderContext context)
        {
            var sheet = context.propertySheets.Get(shader);
            sheet.properties.SetFloat("_Z", 1169f / ((198f - settings.amount) * context.screenWidth));
            RuntimeUtilities.BlitFullscreenTriangle(context.command, context.source, context.destination, sheet, 0);
        }

        public override void __BB_OBFUSCATOR_65()
        {
            Release();
        }

        public override void __BB_OBFUSCATOR_81()
        {
            Release();
        }

        /// <summary>
        /// The fourth lookup of this name; it replaces the field just as the other three do.
        /// </summary>
        public override void __BB_OBFUSCATOR_39()
        {
            shader = Shader.Find("_DstBlend");
        }
    }
}
