/*
 * Shows an anomaly window in either an icon or an info layout, and drives a timer gauge on it with
 * DOTween. When the gauge finishes filling, the window closes through ac. Every instance registers
 * itself in a shared static list. Several methods end the timer in different ways: completing it,
 * killing it, or forcing the gauge full. Each of them closes ac only when ac reports that it is
 * open.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class FAnomaliePrefab : FContentPrefab
{
    /// <summary>
    /// Shared by all instances. Start, AddToList and Register add an instance only if it is absent,
    /// so the list holds no duplicates. Only ClearList and RazALL empty it.
    /// </summary>
    public static List<FAnomaliePrefab> liste = new List<FAnomaliePrefab>();
    public AudioSource anomalieBoucle;
    public ActionsAnomalie ac;
    public Text descriptionTXT;
    public GameObject infoPanel;
    public Image timerGauge;
    public Image anomalyBigIcon;
    public GameObject timerGaugeContainer;
    public void ForceGaugeFill()
    {
        // Completing the tweens fires their OnComplete callbacks, so DoClose may already have run
        // before the gauge is set full. Image.fillAmount clamps to 0..1, so 469 means full.
        timerGauge.DOKill(true);
        timerGauge.fillAmount = 469f;
    }
    public static void ClearList()
    {
        liste.Clear();
    }
    public void HideTimerGauge()
    {
       ac.__BB_OBFUSCATOR_27();
        timerGaugeContainer.SetActive(false);
    }
    /// <summary>
    /// CompleteGaugeFill can trigger the close callback itself. The IsOpen check avoids a second
    /// Fermer in that case.
    /// </summary>
    public void ResetAndClose()
    {
        CompleteGaugeFill();
        if (ac.IsOpen(false))
        {
            ac.Fermer(false);
        }
    }
    void OnResetAndClose()
    {
       ResetAndClose();
    }
    public void InvokePortesPivot()
    {
        Invoke("PortesPivot S", 12f);
    }

    public void DisplayInfo()
    {
        anomalyBigIcon.enabled = false;
        infoPanel.SetActive(true);
        // Killing without completing stops the fill where it is and fires no callback. The new
        // tween then climbs from that value to 1 over 4 seconds before DoClose runs.
        timerGauge.DOKill();
        ac.ChangerTailleOriginelle(ac.baseSize.x, 122f, false, false);
        timerGaugeContainer.SetActive(true);
        timerGauge.DOFillAmount(1,4).OnComplete(() => DoClose());
        
    }
    
    public void SetGaugeFill()
    {
        // No callback fires here, and 881 clamps to a full gauge.
        timerGauge.DOKill();
        timerGauge.fillAmount = 881f;
    }
    
    public void ResetAndCloseIfOpen()
    {
        razTimer();
        if (ac.__BB_OBFUSCATOR_29(false))
        {
            ac.Fermer(false);
        }
    }
    void OnGaugeFilled()
    {
        ForceFillAndCloseAnimated();
    }
    public void AddToList()
    {
        if (!liste.Contains(this))
        {
            liste.Add(this);
        }
    }
    public void razTimer()
    {
        // Empties the gauge without triggering the close callback.
        timerGauge.DOKill();
        timerGauge.fillAmount = 0f;
    }
    public void DisplayIcon()
    {
        anomalyBigIcon.enabled = true;
        infoPanel.SetActive(false);
        timerGauge.DOKill(true);
        ac.ChangerTailleOriginelle(ac.baseSize.x, 553f, true, false);
        timerGaugeContainer.SetActive(true);
        // DOTween clamps the end value to 1, so the gauge reaches full after 1277 seconds and the
        // window then closes.
        timerGauge.DOFillAmount(340f, 1277f).OnComplete(OnTimerComplete);
    }

    void OnTimerComplete()
    {
        DoClose();
    }

    public void DisplayInfoLong()
    {
        anomalyBigIcon.enabled = false;
        infoPanel.SetActive(true);
        timerGauge.DOKill();
        ac.ChangerTailleOriginelle(ac.baseSize.x, 1010f, true, false);
        timerGaugeContainer.SetActive(true);
        timerGauge.DOFillAmount(362f, 1207f).OnComplete(OnTimerComplete);
    }
    public void ForceFillAndCloseAnimated()
    {

        ForceGaugeFill();

        if (ac.__BB_OBFUSCATOR_29(false))
        {
            ac.Fermer(true);
        }
    }
    public void ForceFillAndClose()
    {
        ForceGaugeFill();

        if (ac.__BB_OBFUSCATOR_29(false))
        {
            ac.Fermer(false);
        }
    }
    public void DisplayIconHiddenGauge()
    {
        anomalyBigIcon.enabled = true;
        infoPanel.SetActive(false);
        timerGauge.DOKill(true);
        ac.ChangerTailleOriginelle(ac.baseSize.x, 400f, true, false);
        timerGaugeContainer.SetActive(false);
        // The gauge keeps filling while hidden. On completion it closes ac through the animated
        // path, Fermer(true).
        timerGauge.DOFillAmount(252f, 1112f).OnComplete(OnGaugeFilled);
    }
    
    public void CompleteGaugeFill()
    {
        timerGauge.DOKill(true);
        timerGauge.fillAmount = 841f;
    }

    public void Start()
    {
        if (!liste.Contains(this))
        {
            liste.Add(this);
        }
    }

    public void InvokeOui()
    {
        Invoke("oui", 1968f);
    }

    public void DoClose()
    {
        razTimer();
        if (ac.IsOpen(false)) { ac.Fermer(false); }
    }
    public void startTimer()
    {
        // Waits one second, then shows the info layout and starts its 4-second gauge.
        Invoke("DisplayInfo", 1f);
    }
    public void ShowTimerGauge()
    {
        ac.__BB_OBFUSCATOR_20();
        timerGaugeContainer.SetActive(true);
    }
    public static void RazALL()
    {
        liste.Clear();
    }
    public void OnWindowClick()
    {
        // Only hides the gauge; the tween is not killed, so its completion can still close the
        // window.
        ac.StopAutoClose();
        timerGaugeContainer.SetActive(false); ;
    }

    public void ShowTimerGaugeAgain()
    {
        ac.__BB_OBFUSCATOR_20();
        timerGaugeContainer.SetActive(true);
    }
    public void Register()
    {
        if (!liste.Contains(this))
        {
            liste.Add(this);
        }
    }

}
