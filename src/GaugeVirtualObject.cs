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
    int currentAvancee = 0;

    SafeCoroutine sc;

    public void UpdateJaugesValue(int NEWtargetPuissance)
    {
        targetPuissance = NEWtargetPuissance;
    }

    public void raz()
    {
        currentAvancee = 0;
        bool flag = pourcentage != null;
        if (flag)
        {
            pourcentage.text = "0%";
        }
        bool flag2 = bigBars;
        if (flag2)
        {
            gauges.sprite = SpriteSheet.GetByName(IFSCL.GameScene.gaugeL_sp, "sps_gaugeL_0", true);
            return;
        }
        gauges.sprite = SpriteSheet.GetByName(IFSCL.GameScene.scannerGreen_sp, "sps_scanner_green_0", true);
    }

    public static void RazALL()
    {
        // This only empties the registry; gauges are not reset and stop animating until re-added.
        liste.Clear();
    }

    public static void Initialisation()
    {
        TGauge.Start();
    }

    private void Animerscannerpower()
    {
        bool flag = !base.isActiveAndEnabled;
        if (!flag)
        {
            // The value moves one unit per timer tick toward the target, so a jump from 0 to 50
            // takes 50 ticks.
            bool flag2 = targetPuissance > currentAvancee;
            if (flag2)
            {
                currentAvancee++;
            }
            else
            {
                bool flag3 = targetPuissance < currentAvancee;
                if (flag3)
                {
                    currentAvancee--;
                }
            }
            // At zero or below no frame is set here, so the sprite keeps whatever it last showed;
            // raz sets frame 0 explicitly.
            bool flag4 = currentAvancee > 0;
            if (flag4)
            {
                int num = currentAvancee;
                bool flag5 = currentAvancee > 100;
                if (flag5)
                {
                    num = 100;
                }
                bool flag6 = bigBars;
                if (flag6)
                {
                    // Sprite frames are zero-based, so a value of 1 shows frame 0 and a value of
                    // 100 shows frame 99; values above 100 are held at frame 99.
                    gauges.sprite = SpriteSheet.GetByName(IFSCL.GameScene.gaugeL_sp, "sps_gaugeL_" + (num - 1), true);
                }
                else
                {
                    gauges.sprite = SpriteSheet.GetByName(IFSCL.GameScene.scannerGreen_sp, "sps_scanner_green_" + (num - 1), true);
                }
            }
            bool flag7 = pourcentage != null;
            if (flag7)
            {
                // The label shows the unclamped value, so a target above 100 can read past 100%
                // while the sprite stays on its last frame.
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
        bool flag = TGauge.incrementReach();
        if(flag)
        {
            foreach(GaugeVirtualObject GaugeVirtualObject in liste)
            {
                GaugeVirtualObject.Animerscannerpower();
            }
        }
    }

    void Start()
    {
        // Registration happens once, in Start, so a gauge removed by RazALL is not re-added unless
        // Start runs again.
        liste.Add(this);
    }
    public static void ClearAll() { Initialisation(); }
    public static void Initialise() { Initialisation(); }
    public static void Initialiser() { Initialisation(); }
    public static void ResetTours() { Initialisation(); }
    public static void UpdateNumber() { Initialisation(); }
    public static void __BB_OBFUSCATOR_40() { Initialisation(); }
    public static void UpdateGauge() { UpdateTimersFast(); }
}
