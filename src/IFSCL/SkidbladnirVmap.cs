using UnityEngine;
using DG.Tweening;
using DG.Tweening.Core.Easing;

namespace IFSCL
{
    /// <summary>
    /// Recolours the two materials of the model on the map; the "_Color" property and
    /// colorBeingChanged are shared by every method here.
    /// </summary>
    public class SkidbladnirVmap : MonoBehaviour
    {
        public Material skidMat;
        public Material navskidMat;

        public bool colorBeingChanged = false;

        [ColorUsage(true, true)] public Color32 orange;
        [ColorUsage(true, true)] public Color32 blue;
        [ColorUsage(true, true)] public Color32 green;
        [ColorUsage(true, true)] public Color32 white;
        [ColorUsage(true, true)] public Color32 grey;

        public GameObject turboHelixFx;

        public void UpdateVmapModel_Colors(bool direct, bool forceOverChange = true)
        {
            Debug.Log("Skid | UpdateVmapModel_Colors | colorBeingChanged=" + colorBeingChanged);
            // A running fade blocks this update only when the caller passes forceOverChange as
            // false; the default true lets it cut in and kill the fade.
            if (colorBeingChanged && forceOverChange==false) return;
            if (VarG.skidbladnir.linkedLGuide == null) return;
            
            Debug.Log("Skid | UpdateVmapModel_Colors | Direct=" + direct);

            // Stop any fade still running on either material first, so an older tween cannot keep
            // writing "_Color" after this call sets the new colour.
            skidMat.DOKill(); navskidMat.DOKill();

            if (VarG.skidbladnir.ToFinalize || VarG.skidbladnir.WaitsFinalization)
            {
                Debug.Log("Skid | GREY");
                if (direct)
                {
                    skidMat.SetColor("_Color", grey);
                    navskidMat.SetColor("_Color", grey);
                }
                else
                {
                    // Set before the fades start so that calls with forceOverChange false skip
                    // while the colour is still moving.
                    colorBeingChanged = true;

                    // Only the skidMat tween clears colorBeingChanged on completion; both fades
                    // share a duration, so the navskidMat one ends at the same moment.
                    skidMat.DOColor(grey, "_Color", 1f).OnComplete(
                        () =>
                        {
                            colorBeingChanged = false;
                        }
                        );
                    navskidMat.DOColor(grey, "_Color", 1f);
                }
                Debug.Log("Skid | GREY completed");
            }
            else if (VarG.skidbladnir.linkedLGuide.lgTransition == LgTransitions.skidWaitInBetween)
            {
                Debug.Log("Skid | WHITE");
                skidMat.SetColor("_Color", white);
                navskidMat.SetColor("_Color", white);
            }
            else
            {
                
                skidMat.SetColor("_Color", blue);
                navskidMat.SetColor("_Color", blue);
            }
            Debug.Log("Skid | UpdateVmapModel_Colors | COMPLETED");
        }

        public void DoHighlightOn(bool direct, float delay=0)
        {
            Debug.Log("Skid | UpdateVmapModel_DoHighlightOn");
            skidMat.DOKill(); navskidMat.DOKill();

            if (direct)
            {
                skidMat.SetColor("_Color", white);
                navskidMat.SetColor("_Color", white);
            }
            else
            {
                colorBeingChanged = true;

                // The delay goes on both tweens so the two materials stay in step;
                // colorBeingChanged is already true during the delay.
                skidMat.DOColor(white, "_Color", 0.5f).SetDelay(delay).OnComplete(() => colorBeingChanged = false);
                navskidMat.DOColor(white, "_Color", 0.5f).SetDelay(delay);
            }
        }
        public void DoHighlightOff(bool direct)
        {
            Debug.Log("Skid | UpdateVmapModel_DoHighlightOff");
            skidMat.DOKill(); navskidMat.DOKill();

            if (direct)
            {
                skidMat.SetColor("_Color", blue);
                navskidMat.SetColor("_Color", blue);
            }
            else
            {
                colorBeingChanged = true;

                skidMat.DOColor(blue, "_Color", 2f).OnComplete(() => colorBeingChanged = false);
                navskidMat.DOColor(blue, "_Color", 2f);
            }
        }

        public void OnDockingStatusChange(bool direct=false)
        {
            Debug.Log("Skid | UpdateVmapModel_OnDockingStatusChange");
            skidMat.DOKill(); navskidMat.DOKill();
            if (VarG.skidbladnir.IsDocked())
            {
                if (direct)
                {
                    skidMat.SetColor("_Color", blue);
                    navskidMat.SetColor("_Color", blue);
                }
                else
                {
                    colorBeingChanged = true;

                    skidMat.DOColor(blue, "_Color", 1.5f).OnComplete( () => { colorBeingChanged = false; } );
                    navskidMat.DOColor(blue, "_Color", 1.5f);
                }
            }
            else
            {
                if (direct)
                {
                    // When undocked, skidMat stays blue and only navskidMat turns orange.
                    skidMat.SetColor("_Color", blue);
                    navskidMat.SetColor("_Color", orange);
                }
                else
                {
                    colorBeingChanged = true;

                    skidMat.DOColor(blue, "_Color", 1.5f).OnComplete(FinalizeColorAndIntensitiesChange);
                    navskidMat.DOColor(orange, "_Color", 1.5f);
                }
            }
        }

        public void OnTurboHelixUpdate()
        {
            // The effect shows only while the turbo is enabled and the main axis is unlocked; any
            // other state hides it.
            if (VarG.skidbladnir.TEMP_enabledTurboHelix == true && VarG.skidbladnir.mainAxisLocked == false)
            {
                turboHelixFx.SetActive(true);
            }
            else
            {
                turboHelixFx.SetActive(false);
            }
        }

        public void Start()
        {
            // Clears the flag in case a value was saved on the component.
            colorBeingChanged = false;
        }

        void FinalizeColorAndIntensitiesChange()
        {
            colorBeingChanged = false;
        }

        // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
        public void __BB_OBFUSCATOR_0(bool direct, float delay = 0f) { DoHighlightOn(direct, delay); }
        public void __BB_OBFUSCATOR_100(bool direct, float delay = 0f) { DoHighlightOn(direct, delay); }
        public void __BB_OBFUSCATOR_106(bool direct, float delay = 0f) { DoHighlightOn(direct, delay); }
        public void __BB_OBFUSCATOR_14(bool direct) { DoHighlightOff(direct); }
        public void __BB_OBFUSCATOR_41(bool direct, float delay = 0f) { DoHighlightOn(direct, delay); }
        public void __BB_OBFUSCATOR_43(bool direct, float delay = 0f) { DoHighlightOn(direct, delay); }
        public void __BB_OBFUSCATOR_8(bool direct) { DoHighlightOff(direct); }
        // Members the callers name that the class lacked, each handing on to the member doing that work.
        public void __BB_OBFUSCATOR_89(bool direct, float delay = 0f) { DoHighlightOn(direct, delay); }
    }
}
