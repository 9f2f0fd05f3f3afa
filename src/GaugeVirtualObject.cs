/*
 * Steps on-screen gauges one unit at a time toward a target value, drawing a matching sprite frame
 * and a percentage label. Each instance adds itself to the static liste on Start. UpdateTimersFast
 * checks the shared TGauge timer and, when it reports true, moves every listed gauge one step.
 * Initialisation starts that timer, and RazALL empties the list.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using Edelweiss.Coroutine;

public class GaugeVirtualObject : MonoBehaviour
{
    public static MainTimer TGauge = new MainTimer(0.01f);

    public bool bigBars = true;
    public static List<GaugeVirtualObject> liste = new List<GaugeVirtualObject>();
    public Image gauges;
    public Text pourcentage;
    public int targetPuissance;
    /// <summary>
    /// The shown value, which trails targetPuissance and can go above 100 even though the sprite
    /// frames stop at 100.
    /// </summary>
    int currentAvancee = 0;

    SafeCoroutine sc;

    /// <summary>
    /// Only sets the goal; the shown value moves toward it on later ticks, one unit per tick.
    /// </summary>
    public void UpdateJaugesValue(int NEWtargetPuissance)
    {
        targetPuissance = NEWtargetPuissance;
    }

    public void raz()
    {
        currentAvancee = 0;
        if (pourcentage != null)
        {
            pourcentage.text = "0%";
        }
        // bigBars picks which sprite sheet is used, and the early return keeps the other sheet's
        // frame from overwriting it.
        if (bigBars)
        {
            gauges.sprite = SpriteSheet.GetByName(IFSCL.GameScene.gaugeL_sp, "sps_gaugeL_0", true);
            return;
        }
        gauges.sprite = SpriteSheet.GetByName(IFSCL.GameScene.scannerGreen_sp, "sps_scanner_green_0", true);
    }

    public static void RazALL()
    {
        liste.Clear();
    }

    public static void Initialisation()
    {
        TGauge.Start();
    }

    private void Animerscannerpower()
    {
        if (base.isActiveAndEnabled)
        {
            // A jump from 0 to 40 takes 40 ticks.
            if (targetPuissance > currentAvancee)
            {
                currentAvancee++;
            }
            else
            {
                if (targetPuissance < currentAvancee)
                {
                    currentAvancee--;
                }
            }
            // At 0 the sprite is not changed. A value n shows frame n-1, so 100 shows frame 99,
            // and 120 is clamped to frame 99 while the text reads "120%".
            if (currentAvancee > 0)
            {
                int clampedAvancee = currentAvancee;
                if (currentAvancee > 100)
                {
                    clampedAvancee = 100;
                }
                if (bigBars)
                {
                    gauges.sprite = SpriteSheet.GetByName(IFSCL.GameScene.gaugeL_sp, "sps_gaugeL_" + (clampedAvancee - 1), true);
                }
                else
                {
                    gauges.sprite = SpriteSheet.GetByName(IFSCL.GameScene.scannerGreen_sp, "sps_scanner_green_" + (clampedAvancee - 1), true);
                }
            }
            if (pourcentage != null)
            {
                pourcentage.text = string.Concat(new object[]
                {
                    currentAvancee,
                    "%"
                });
            }
        }
    }

    public static void UpdateTimersFast()
    {
        if(TGauge.incrementReach())
        {
            foreach(GaugeVirtualObject GaugeVirtualObject in liste)
            {
                GaugeVirtualObject.Animerscannerpower();
            }
        }
    }

    void Start()
    {
        // Instances are never removed here; only RazALL clears the list.
        liste.Add(this);
    }
    /// <summary>
    /// Each of these aliases only restarts the shared timer.
    /// </summary>
    public static void ClearAll() { Initialisation(); }
    public static void Initialise() { Initialisation(); }
    public static void Initialiser() { Initialisation(); }
    public static void ResetTours() { Initialisation(); }
    public static void UpdateNumber() { Initialisation(); }
    public static void __BB_OBFUSCATOR_40() { Initialisation(); }
    public static void UpdateGauge() { UpdateTimersFast(); }
}
