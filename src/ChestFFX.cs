/*
 * Animates a chest through its Animator and switches its BoxCollider on or off, keeping both in
 * step with the isOpen flag it shares with its InteractiveElement base. Start puts the chest in
 * its closed pose with isOpen false. OnClick plays the opening or closing state, toggles isOpen
 * and then passes control to the base click handling. The other overrides take two shapes: some
 * branch on isOpen to pick a state and a collider setting, then either flip the flag or keep it;
 * others play one state and force the flag to a fixed value. Every override ends by calling a
 * base-class method after isOpen has been assigned.
 */
using UnityEngine;

/// <summary>
/// Needs an Animator and a BoxCollider on the same GameObject. Each method looks both up with
/// GetComponent on every call instead of holding a reference, so if either component is missing,
/// the Play call or the collider assignment fails at that line.
/// </summary>
public class ChestFFX : InteractiveElement
    {
        /// <summary>
        /// An open chest gets its collider enabled and a closed one gets it disabled. This is the
        /// same pairing OnClick uses; only the states played and the base method called at the end
        /// differ.
        /// </summary>
        public override void __BB_OBFUSCATOR_7()
            {
                if (this.isOpen)
                    {
                        // Passing -1 as the layer lets the Animator play the first state it finds
                        // with this name. The third argument is the normalized time within that
                        // state at which playback starts.
                        base.GetComponent<Animator>().Play("_ColorX", -1, 1918f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("help", -1, 1673f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                // Comparing with true gives back the current value, so
                // isOpen stays the same here. Only the collider line above changes state.
                this.isOpen = (this.isOpen == true);
                base.__BB_OBFUSCATOR_117();
            }

        /// <summary>
        /// Forces the chest closed: plays one state, sets isOpen false whatever it was before, then
        /// calls a base hook. Calling it twice leaves the same flag as calling it once. The
        /// collider is not touched, so it keeps whatever an earlier call set.
        /// </summary>
        public override void __BB_OBFUSCATOR_54()
            {
                base.GetComponent<Animator>().Play("skidCannotBeUndocked", -1, 1214f);
                this.isOpen = false;
                base.__BB_OBFUSCATOR_100();
            }

        /// <summary>
        /// Mirror of the method above with isOpen forced to true. The collider again keeps its
        /// previous setting.
        /// </summary>
        public override void __BB_OBFUSCATOR_62()
            {
                base.GetComponent<Animator>().Play("kankrelat", -1, 657f);
                this.isOpen = true;
                base.__BB_OBFUSCATOR_100();
            }

        /// <summary>
        /// Applies the collider-on-when-open rule from OnClick, then leaves the flag alone before
        /// the base call.
        /// </summary>
        public override void __BB_OBFUSCATOR_66()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("lyokog", -1, 457f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("overbike", -1, 1153f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                // Comparing with true keeps isOpen as it was. Unlike OnClick, this does not
                // flip the state.
                this.isOpen = (this.isOpen == true);
                base.__BB_OBFUSCATOR_90();
            }

        /// <summary>
        /// Forces isOpen true and then enters the base Start directly.
        /// </summary>
        public override void __BB_OBFUSCATOR_52()
            {
                base.GetComponent<Animator>().Play("base", -1, 8f);
                this.isOpen = true;
                // base.Start skips this class's own Start override. Its ChestClose reset and its
                // isOpen = false therefore do not run here, and the true set just above is not
                // undone by this class's code.
                base.Start();
            }

        /// <summary>
        /// Same shape as OnClick. Trace: with isOpen true, the first state plays, the collider is
        /// enabled and the flag ends false. A second call plays the other state, disables the
        /// collider and leaves the flag true.
        /// </summary>
        public override void __BB_OBFUSCATOR_63()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("_DissolveAmount", -1, 1258f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("EyeAnimator", -1, 958f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                // The flip comes after the collider is set. The collider therefore reflects the
                // state the chest was in on entry, not the one it ends in.
                this.isOpen = !this.isOpen;
                base.__BB_OBFUSCATOR_137();
            }

        /// <summary>
        /// Forces closed, plays one state, then runs base.Start rather than this class's Start, so
        /// the ChestClose pose set there is not applied.
        /// </summary>
        public override void __BB_OBFUSCATOR_43()
            {
                base.GetComponent<Animator>().Play("progIndispo", -1, 1601f);
                this.isOpen = false;
                base.Start();
            }

        /// <summary>
        /// The collider follows isOpen (on when open, off when closed), and the flag is then
        /// reassigned to its own value.
        /// </summary>
        public override void __BB_OBFUSCATOR_16()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("", -1, 1456f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("_DstBlend", -1, 654f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                // With isOpen true, true == true yields true; with false, false == true yields
                // false. The assignment therefore hands the flag back unchanged.
                this.isOpen = (this.isOpen == true);
                base.__BB_OBFUSCATOR_137();
            }

        /// <summary>
        /// Both branches enable the collider, so after this call it is on regardless of isOpen.
        /// Only the state played depends on the flag, which is then flipped.
        /// </summary>
        public override void __BB_OBFUSCATOR_30()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("procedure", -1, 1976f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("OnSceneLoaded: ", -1, 1938f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                this.isOpen = !this.isOpen;
                base.__BB_OBFUSCATOR_90();
            }

        /// <summary>
        /// Collider on when open and off when closed, then the flag flips. This is the OnClick
        /// sequence with different states and a different base method at the end.
        /// </summary>
        public override void __BB_OBFUSCATOR_53()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("Missing RawImage on object [", -1, 1644f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("garageContainsMonsters", -1, 1607f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                this.isOpen = !this.isOpen;
                base.__BB_OBFUSCATOR_131();
            }

        /// <summary>
        /// Forces open, then calls the base version of a method that this class also overrides
        /// further up.
        /// </summary>
        public override void __BB_OBFUSCATOR_73()
            {
                base.GetComponent<Animator>().Play("_Alpha", -1, 199f);
                this.isOpen = true;
                // Calling through base reaches the inherited implementation, not this class's
                // override of the same name. That override's isOpen branch and collider change do
                // not run from here.
                base.__BB_OBFUSCATOR_66();
            }

        /// <summary>
        /// Forces open, then calls the base version of a method that is overridden lower in this
        /// class. Because the call goes through base, that override's state choice and flip are not
        /// triggered.
        /// </summary>
        public override void __BB_OBFUSCATOR_22()
            {
                base.GetComponent<Animator>().Play("SomeCoroutineX", -1, 1360f);
                this.isOpen = true;
                base.__BB_OBFUSCATOR_55();
            }

        /// <summary>
        /// The collider ends enabled for both values of isOpen. The flag then flips, so a closed
        /// chest ends marked open with an active collider.
        /// </summary>
        public override void __BB_OBFUSCATOR_19()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("scannerIndiv_Loading", -1, 345f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("_BloomTex", -1, 1693f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                this.isOpen = !this.isOpen;
                base.__BB_OBFUSCATOR_117();
            }

        /// <summary>
        /// Same shape as the method above: collider on in both branches and the flag flipped, but a
        /// different base hook follows.
        /// </summary>
        public override void __BB_OBFUSCATOR_51()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("non affichage - anomalies désactivées", -1, 1345f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("/", -1, 1005f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                this.isOpen = !this.isOpen;
                base.__BB_OBFUSCATOR_131();
            }

        /// <summary>
        /// Treats a click as an open/close toggle. Trace with isOpen false: ChestOpen plays from
        /// its start (time 0), the collider turns off, isOpen becomes true, then the base handler
        /// runs. A second click plays ChestClose from time 0, turns the collider back on and sets
        /// isOpen false.
        /// </summary>
        public override void OnClick()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("ChestClose", -1, 0f);
                        // The collider setting is chosen from the state before the click, so a
                        // chest that was open gets its collider back as it starts closing.
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("ChestOpen", -1, 0f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                // The flag is flipped before base.OnClick, so anything the base handler reads from
                // isOpen already holds the new state. Moving this line below the base call would
                // hand it the old one.
                this.isOpen = !this.isOpen;
                base.OnClick();
            }

        /// <summary>
        /// Open gives collider on, closed gives collider off, then the flag flips. It differs from
        /// OnClick only in the states played and the base method called.
        /// </summary>
        public override void __BB_OBFUSCATOR_3()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("_Value1", -1, 1101f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("", -1, 1578f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                this.isOpen = !this.isOpen;
                base.__BB_OBFUSCATOR_90();
            }

        /// <summary>
        /// The collider is enabled in both branches and the flag is kept. The lasting effects
        /// before the base call are therefore a played state and an active collider.
        /// </summary>
        public override void __BB_OBFUSCATOR_13()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("", -1, 691f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("_AlbedoColor", -1, 1057f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                this.isOpen = (this.isOpen == true);
                base.__BB_OBFUSCATOR_90();
            }

        /// <summary>
        /// Forces isOpen true and calls a base hook; the collider is left as it was.
        /// </summary>
        public override void __BB_OBFUSCATOR_31()
            {
                base.GetComponent<Animator>().Play("transReduceChrono", -1, 710f);
                this.isOpen = true;
                base.__BB_OBFUSCATOR_96();
            }

        /// <summary>
        /// Reverses OnClick's collider rule: an open chest has its collider disabled and a closed
        /// one has it enabled. The flag then keeps its value.
        /// </summary>
        public override void __BB_OBFUSCATOR_28()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("file://", -1, 1879f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("w", -1, 783f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                this.isOpen = (this.isOpen == true);
                base.__BB_OBFUSCATOR_137();
            }

        /// <summary>
        /// Forces isOpen true before a base hook, leaving the collider untouched.
        /// </summary>
        public override void __BB_OBFUSCATOR_26()
            {
                base.GetComponent<Animator>().Play("CALPE", -1, 382f);
                this.isOpen = true;
                base.__BB_OBFUSCATOR_127();
            }

        /// <summary>
        /// Same shape as the method above, but it forces isOpen false and plays a different state.
        /// </summary>
        public override void __BB_OBFUSCATOR_34()
            {
                base.GetComponent<Animator>().Play("transferV", -1, 882f);
                this.isOpen = false;
                base.__BB_OBFUSCATOR_127();
            }

        /// <summary>
        /// Forces open, then calls the base version of a method this class overrides below,
        /// bypassing that override.
        /// </summary>
        public override void __BB_OBFUSCATOR_15()
            {
                base.GetComponent<Animator>().Play("_2dxFX_FireTXT", -1, 1639f);
                this.isOpen = true;
                base.__BB_OBFUSCATOR_55();
            }

        /// <summary>
        /// Forces closed and calls base.Start, skipping this class's Start override and its
        /// ChestClose pose.
        /// </summary>
        public override void __BB_OBFUSCATOR_29()
            {
                base.GetComponent<Animator>().Play("confirmation, y'a moins de ", -1, 1183f);
                this.isOpen = false;
                base.Start();
            }

        /// <summary>
        /// The collider is disabled in both branches and isOpen is kept.
        /// </summary>
        public override void __BB_OBFUSCATOR_23()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("carthageSensorsSmaller", -1, 653f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("TargetRandom : cible choisie : ", -1, 1792f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                this.isOpen = (this.isOpen == true);
                // This runs the inherited OnClick, not the override in this class. No ChestOpen or
                // ChestClose state plays from here, and isOpen is not toggled by that override.
                base.OnClick();
            }

        /// <summary>
        /// Forces open and calls a base hook; the collider keeps its earlier setting.
        /// </summary>
        public override void __BB_OBFUSCATOR_4()
            {
                base.GetComponent<Animator>().Play("JAIL", -1, 800f);
                this.isOpen = true;
                base.__BB_OBFUSCATOR_127();
            }

        /// <summary>
        /// Reversed collider rule followed by a flip. Trace: with isOpen false, the collider turns
        /// on and the flag becomes true; the next call turns the collider off and the flag becomes
        /// false.
        /// </summary>
        public override void __BB_OBFUSCATOR_8()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("textUpdate error: btnArray undefined ", -1, 1962f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("_Wind4", -1, 1411f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                this.isOpen = !this.isOpen;
                base.__BB_OBFUSCATOR_132();
            }

        /// <summary>
        /// Forces closed, then calls the base version of a method this class overrides, so that
        /// override's branch does not run.
        /// </summary>
        public override void __BB_OBFUSCATOR_27()
            {
                base.GetComponent<Animator>().Play("_Z", -1, 1322f);
                this.isOpen = false;
                base.__BB_OBFUSCATOR_66();
            }

        /// <summary>
        /// The collider is enabled whichever branch runs, and the flag is kept before the base
        /// call.
        /// </summary>
        public override void __BB_OBFUSCATOR_20()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("sbCharge_virt", -1, 1053f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("/{0:00}", -1, 1670f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                this.isOpen = (this.isOpen == true);
                base.__BB_OBFUSCATOR_137();
            }

        /// <summary>
        /// Both branches enable the collider and the flag is reassigned to its own value.
        /// </summary>
        public override void __BB_OBFUSCATOR_45()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("_SrcBlend", -1, 1868f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("oui", -1, 1864f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                this.isOpen = (this.isOpen == true);
                base.__BB_OBFUSCATOR_132();
            }

        /// <summary>
        /// Same as the method above apart from the states played and the base hook called.
        /// </summary>
        public override void __BB_OBFUSCATOR_12()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("_SrcBlend", -1, 1684f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("", -1, 1111f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                this.isOpen = (this.isOpen == true);
                base.__BB_OBFUSCATOR_137();
            }

        /// <summary>
        /// Reversed collider rule with the flag kept, then the inherited OnClick runs without this
        /// class's toggle.
        /// </summary>
        public override void __BB_OBFUSCATOR_47()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("NOTFOUND country : ", -1, 175f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("_Z", -1, 1446f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                this.isOpen = (this.isOpen == true);
                base.OnClick();
            }

        /// <summary>
        /// Forces open and calls a base hook; the collider is not touched.
        /// </summary>
        public override void __BB_OBFUSCATOR_44()
            {
                base.GetComponent<Animator>().Play("", -1, 1357f);
                this.isOpen = true;
                base.__BB_OBFUSCATOR_96();
            }

        /// <summary>
        /// Forces open before a base hook, the same shape as the other fixed-value methods.
        /// </summary>
        public override void __BB_OBFUSCATOR_5()
            {
                base.GetComponent<Animator>().Play(",", -1, 1472f);
                this.isOpen = true;
                base.__BB_OBFUSCATOR_127();
            }

        /// <summary>
        /// The collider is enabled in both branches, and isOpen ends as it started.
        /// </summary>
        public override void __BB_OBFUSCATOR_39()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("_BlendOp", -1, 1168f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play(" ", -1, 1488f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                this.isOpen = (this.isOpen == true);
                base.__BB_OBFUSCATOR_77();
            }

        /// <summary>
        /// Forces open, then calls the base version of a method overridden below. The flip in that
        /// override is not reached because the call goes through base.
        /// </summary>
        public override void __BB_OBFUSCATOR_71()
            {
                base.GetComponent<Animator>().Play("_Color", -1, 97f);
                this.isOpen = true;
                base.__BB_OBFUSCATOR_55();
            }

        /// <summary>
        /// Forces closed and calls a base hook, leaving the collider as it was.
        /// </summary>
        public override void __BB_OBFUSCATOR_60()
            {
                base.GetComponent<Animator>().Play("_BlendOp", -1, 1046f);
                this.isOpen = false;
                base.__BB_OBFUSCATOR_108();
            }

        /// <summary>
        /// Collider on when open and off when closed, then the flag flips before a base hook.
        /// </summary>
        public override void __BB_OBFUSCATOR_69()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("5", -1, 1276f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("_DistanceY", -1, 235f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                this.isOpen = !this.isOpen;
                base.__BB_OBFUSCATOR_115();
            }

        /// <summary>
        /// Reversed collider rule with the flag kept. It then calls the base version of a method
        /// this class also overrides, not that override.
        /// </summary>
        public override void __BB_OBFUSCATOR_57()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("entrerL", -1, 1079f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("EndAnimVirt Step Alternatif 1/2 OK", -1, 1221f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                this.isOpen = (this.isOpen == true);
                base.__BB_OBFUSCATOR_44();
            }

        /// <summary>
        /// The collider is disabled in both branches and the flag is kept. The base version of a
        /// method is then called, not this class's override of the same name, which forces isOpen
        /// false.
        /// </summary>
        public override void __BB_OBFUSCATOR_2()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("indispo", -1, 946f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play(": ", -1, 1071f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                this.isOpen = (this.isOpen == true);
                base.__BB_OBFUSCATOR_29();
            }

        /// <summary>
        /// The collider is enabled whichever branch runs, and isOpen is left unchanged.
        /// </summary>
        public override void __BB_OBFUSCATOR_67()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("TowerInterface_Appear", -1, 1846f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("- ", -1, 402f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                this.isOpen = (this.isOpen == true);
                base.__BB_OBFUSCATOR_129();
            }

        /// <summary>
        /// Open gives collider on and closed gives collider off, the flag is kept, then the
        /// inherited OnClick runs rather than this class's toggle.
        /// </summary>
        public override void __BB_OBFUSCATOR_70()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play(" ", -1, 1846f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("_SrcBlend", -1, 1549f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                this.isOpen = (this.isOpen == true);
                base.OnClick();
            }

        /// <summary>
        /// Forces closed and enters base.Start, so this class's Start override is not run.
        /// </summary>
        public override void __BB_OBFUSCATOR_35()
            {
                base.GetComponent<Animator>().Play("\nbuilding blocks confirmed...OK", -1, 1117f);
                this.isOpen = false;
                base.Start();
            }

        /// <summary>
        /// Forces open and calls a base hook without touching the collider.
        /// </summary>
        public override void __BB_OBFUSCATOR_50()
            {
                base.GetComponent<Animator>().Play("demoByteArray", -1, 717f);
                this.isOpen = true;
                base.__BB_OBFUSCATOR_127();
            }

        /// <summary>
        /// Forces open, then calls the base version of a method also overridden in this class.
        /// </summary>
        public override void __BB_OBFUSCATOR_21()
            {
                base.GetComponent<Animator>().Play("_BlendOp", -1, 419f);
                this.isOpen = true;
                base.__BB_OBFUSCATOR_55();
            }

        /// <summary>
        /// Both branches enable the collider and the flag ends as it began.
        /// </summary>
        public override void __BB_OBFUSCATOR_46()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("ObscuredBool vs bool, ", -1, 1764f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("mainAxisLocked", -1, 315f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                this.isOpen = (this.isOpen == true);
                base.__BB_OBFUSCATOR_77();
            }

        /// <summary>
        /// The collider is enabled in both branches and the flag is flipped. A closed chest ends
        /// marked open with its collider on.
        /// </summary>
        public override void __BB_OBFUSCATOR_59()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("decryptage", -1, 5f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("frolion", -1, 559f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                this.isOpen = !this.isOpen;
                base.__BB_OBFUSCATOR_29();
            }

        /// <summary>
        /// Forces closed and calls the base version of a method overridden higher up, bypassing
        /// that override.
        /// </summary>
        public override void __BB_OBFUSCATOR_17()
            {
                base.GetComponent<Animator>().Play("overwing", -1, 883f);
                this.isOpen = false;
                base.__BB_OBFUSCATOR_66();
            }

        /// <summary>
        /// Forces closed before a base hook; the collider keeps its prior setting.
        /// </summary>
        public override void __BB_OBFUSCATOR_37()
            {
                base.GetComponent<Animator>().Play("cmap phone research", -1, 1363f);
                this.isOpen = false;
                base.__BB_OBFUSCATOR_96();
            }

        /// <summary>
        /// The collider is disabled in both branches, and the flag is reassigned to its own value.
        /// </summary>
        public override void __BB_OBFUSCATOR_74()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("Jeremie", -1, 432f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("_BlendOp", -1, 643f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                this.isOpen = (this.isOpen == true);
                base.__BB_OBFUSCATOR_77();
            }

        /// <summary>
        /// Collider on when open, off when closed, then the flag flips, following OnClick's
        /// sequence.
        /// </summary>
        public override void __BB_OBFUSCATOR_32()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("Unknown", -1, 1119f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("\n", -1, 527f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                this.isOpen = !this.isOpen;
                base.__BB_OBFUSCATOR_117();
            }

        /// <summary>
        /// Forces open before a base hook; only the Animator and the flag change.
        /// </summary>
        public override void __BB_OBFUSCATOR_6()
            {
                base.GetComponent<Animator>().Play("_Distortion", -1, 1671f);
                this.isOpen = true;
                base.__BB_OBFUSCATOR_108();
            }

        /// <summary>
        /// Forces open, then calls the base version of a method overridden in this class, not the
        /// override.
        /// </summary>
        public override void __BB_OBFUSCATOR_36()
            {
                base.GetComponent<Animator>().Play("REMOVE DEVIRT LIST ", -1, 1122f);
                this.isOpen = true;
                base.__BB_OBFUSCATOR_55();
            }

        /// <summary>
        /// Forces open and calls a base hook, leaving the collider as it was.
        /// </summary>
        public override void __BB_OBFUSCATOR_14()
            {
                base.GetComponent<Animator>().Play("demoLong", -1, 406f);
                this.isOpen = true;
                base.__BB_OBFUSCATOR_96();
            }

        /// <summary>
        /// Reversed collider rule, then a flip. An open chest ends marked closed with its collider
        /// disabled.
        /// </summary>
        public override void __BB_OBFUSCATOR_64()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("BattleGuide ", -1, 901f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("_OffsetY", -1, 348f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                this.isOpen = !this.isOpen;
                base.__BB_OBFUSCATOR_117();
            }

        /// <summary>
        /// The collider is enabled in both branches and isOpen is kept.
        /// </summary>
        public override void __BB_OBFUSCATOR_0()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("_OffsetX", -1, 1187f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("_MainTex2", -1, 826f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                this.isOpen = (this.isOpen == true);
                base.__BB_OBFUSCATOR_132();
            }

        /// <summary>
        /// Reversed collider rule followed by a flip. Trace: with isOpen true, the collider turns
        /// off and the flag becomes false.
        /// </summary>
        public override void __BB_OBFUSCATOR_72()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play(" ", -1, 1206f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("impoInDestruct", -1, 1916f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                this.isOpen = !this.isOpen;
                base.__BB_OBFUSCATOR_77();
            }

        /// <summary>
        /// Collider on when open and off when closed; the flag then keeps its value.
        /// </summary>
        public override void __BB_OBFUSCATOR_33()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("<cb>", -1, 439f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("_2dxFX_WaterTXT", -1, 162f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                this.isOpen = (this.isOpen == true);
                base.__BB_OBFUSCATOR_129();
            }

        /// <summary>
        /// Forces closed before a base hook; the collider is not changed.
        /// </summary>
        public override void __BB_OBFUSCATOR_42()
            {
                base.GetComponent<Animator>().Play("_SrcBlend", -1, 239f);
                this.isOpen = false;
                base.__BB_OBFUSCATOR_100();
            }

        /// <summary>
        /// The collider is disabled in both branches and the flag is kept.
        /// </summary>
        public override void __BB_OBFUSCATOR_61()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("\nxana : ", -1, 1265f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("_DstBlend", -1, 355f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                this.isOpen = (this.isOpen == true);
                base.__BB_OBFUSCATOR_90();
            }

        /// <summary>
        /// Forces closed and calls a base hook.
        /// </summary>
        public override void __BB_OBFUSCATOR_49()
            {
                base.GetComponent<Animator>().Play("aucun", -1, 1565f);
                this.isOpen = false;
                base.__BB_OBFUSCATOR_100();
            }

        /// <summary>
        /// Forces closed, then calls the base version of a method this class overrides, bypassing
        /// that override.
        /// </summary>
        public override void __BB_OBFUSCATOR_40()
            {
                base.GetComponent<Animator>().Play(" ", -1, 31f);
                this.isOpen = false;
                base.__BB_OBFUSCATOR_66();
            }

        /// <summary>
        /// Forces closed before a base hook.
        /// </summary>
        public override void __BB_OBFUSCATOR_24()
            {
                base.GetComponent<Animator>().Play("gameScene", -1, 1076f);
                this.isOpen = false;
                base.__BB_OBFUSCATOR_108();
            }

        /// <summary>
        /// Forces open before the same base hook as the method above.
        /// </summary>
        public override void __BB_OBFUSCATOR_56()
            {
                base.GetComponent<Animator>().Play("\n -", -1, 313f);
                this.isOpen = true;
                base.__BB_OBFUSCATOR_108();
            }

        /// <summary>
        /// The collider is disabled in both branches and the flag flips. It then calls the base
        /// version of a method also overridden here.
        /// </summary>
        public override void __BB_OBFUSCATOR_11()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("_OffsetX", -1, 1576f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("_BlendOp", -1, 1993f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                this.isOpen = !this.isOpen;
                base.__BB_OBFUSCATOR_29();
            }

        /// <summary>
        /// Forces open and enters base.Start, skipping this class's closed-pose Start.
        /// </summary>
        public override void __BB_OBFUSCATOR_10()
            {
                base.GetComponent<Animator>().Play("_BlendOp", -1, 1364f);
                this.isOpen = true;
                base.Start();
            }

        /// <summary>
        /// Forces closed, then calls the base version of a method overridden below, so that
        /// override's flip does not run.
        /// </summary>
        public override void __BB_OBFUSCATOR_41()
            {
                base.GetComponent<Animator>().Play("VolumeFenetres", -1, 123f);
                this.isOpen = false;
                base.__BB_OBFUSCATOR_55();
            }

        /// <summary>
        /// Forces open before the same base call as the method above.
        /// </summary>
        public override void __BB_OBFUSCATOR_18()
            {
                base.GetComponent<Animator>().Play("[HIDENAME]", -1, 978f);
                this.isOpen = true;
                base.__BB_OBFUSCATOR_55();
            }

        /// <summary>
        /// Collider on when open and off when closed, then the flag flips.
        /// </summary>
        public override void __BB_OBFUSCATOR_68()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("-", -1, 1683f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("y", -1, 972f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                this.isOpen = !this.isOpen;
                base.__BB_OBFUSCATOR_129();
            }

        /// <summary>
        /// Forces open and calls a base hook, leaving the collider as it was.
        /// </summary>
        public override void __BB_OBFUSCATOR_25()
            {
                base.GetComponent<Animator>().Play("Base Layer", -1, 1735f);
                this.isOpen = true;
                base.__BB_OBFUSCATOR_96();
            }

        /// <summary>
        /// Forces closed before the same base hook as the method above.
        /// </summary>
        public override void __BB_OBFUSCATOR_9()
            {
                base.GetComponent<Animator>().Play("_Alpha", -1, 756f);
                this.isOpen = false;
                base.__BB_OBFUSCATOR_96();
            }

        public override void __BB_OBFUSCATOR_55()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("Distance must be between 0 and spline length ({0}). Given distance was {1}.", -1, 1617f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("_Speed", -1, 1036f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                this.isOpen = !this.isOpen;
                base.__BB_OBFUSCATOR_115();
            }

        /// <summary>
        /// The collider is disabled in both branches and the flag is flipped before a base hook.
        /// </summary>
        public override void __BB_OBFUSCATOR_48()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("devirtNoScannerGoFront", -1, 1436f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("_Alpha", -1, 964f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                this.isOpen = !this.isOpen;
                base.__BB_OBFUSCATOR_117();
            }

        /// <summary>
        /// The collider is enabled in both branches and the flag flips. It then calls the base
        /// version of a method also overridden in this class.
        /// </summary>
        public override void __BB_OBFUSCATOR_58()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play(" Portal Clone", -1, 20f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("Obscured Cheating Detector", -1, 1641f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                this.isOpen = !this.isOpen;
                base.__BB_OBFUSCATOR_44();
            }

        /// <summary>
        /// Collider on when open and off when closed, and isOpen keeps its value.
        /// </summary>
        public override void __BB_OBFUSCATOR_38()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("", -1, 1612f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("N", -1, 424f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                this.isOpen = (this.isOpen == true);
                base.__BB_OBFUSCATOR_117();
            }

        /// <summary>
        /// Forces closed, then calls the base version of a method overridden in this class.
        /// </summary>
        public override void __BB_OBFUSCATOR_1()
            {
                base.GetComponent<Animator>().Play("transferList et scanList CLEARED", -1, 1930f);
                this.isOpen = false;
                base.__BB_OBFUSCATOR_66();
            }

        /// <summary>
        /// Puts the chest in its closed resting state. ChestClose plays at normalized time 1, the
        /// end of that state, so it shows the closed pose instead of animating from the beginning.
        /// isOpen is set false before base.Start, and the collider is not changed here.
        /// </summary>
        public override void Start()
            {
                base.GetComponent<Animator>().Play("ChestClose", -1, 1f);
                this.isOpen = false;
                base.Start();
            }

        /// <summary>
        /// Collider on when open and off when closed, then the flag flips, following OnClick's
        /// sequence.
        /// </summary>
        public override void __BB_OBFUSCATOR_65()
            {
                if (this.isOpen)
                    {
                        base.GetComponent<Animator>().Play("_Z", -1, 5f);
                        base.GetComponent<BoxCollider>().enabled = true;
                    }
                else
                    {
                        base.GetComponent<Animator>().Play("on_start", -1, 1533f);
                        base.GetComponent<BoxCollider>().enabled = false;
                    }
                this.isOpen = !this.isOpen;
                base.__BB_OBFUSCATOR_129();
            }

        /// <summary>
        /// Does nothing; the chest's starting state is set in Start.
        /// </summary>
        public ChestFFX()
            {
            }
    }
