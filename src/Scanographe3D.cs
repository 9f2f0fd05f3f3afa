/*
 * Drives one scanner's open and close states, animation, sounds, particles and room lights. Open
 * and Close either snap the animator to an end pose and set the final status at once (direct), or
 * start the transition clip, set Opening or Closing and play a sound, leaving OpenEnd or CloseEnd
 * to set the final status when called. Both return early while RAZ.restarting is set. Both notify
 * ScannerRoomManager unless this instance is the registered frontier scanner. The wrapper methods
 * at the end only forward to Open or Close.
 */
using System.Collections;
using UnityEngine;

public class Scanographe3D : InteractiveElement
{
    public OpenCloseStatus currentStatus = OpenCloseStatus.Closed;
    public Animator animator;

    public RealObjectif entree;
    public RealObjectif sortie;
    public RealObjectif inside;
    public ParticleSystem particles;
    public ScannerCommandBox commandBox;
    /// <summary>
    /// Set in Awake to the last instance whose name contains "frontiere" in any case; while it is
    /// null, the reference check in Open and Close passes for every instance.
    /// </summary>
    public static Scanographe3D frontierScanographe;

    public void OpenEnd()
    {
        currentStatus = OpenCloseStatus.Open;
    }

    /// <summary>
    /// Renames the three objectives with the ID as suffix, so ID 3 gives "obj_ScannerEntree_3",
    /// then calls UpdateNom after each rename and hands the same ID to the command box.
    /// </summary>
    public void Init(int IDinList)
    {
        this.entree.name = "obj_ScannerEntree_" + IDinList;
        this.inside.name = "obj_ScannerInside_" + IDinList;
        this.sortie.name = "obj_ScannerSortie_" + IDinList;
        this.entree.UpdateNom();
        this.inside.UpdateNom();
        this.sortie.UpdateNom();
        this.commandBox.Init(IDinList);
    }

    /// <summary>
    /// base.Awake runs first; Close(true) then puts the animator in the closed end pose without
    /// sound, unless a restart is in progress, in which case only the field's default Closed status
    /// holds.
    /// </summary>
    public override void Awake()
    {
        base.Awake();
        if (this.name.ToLower().Contains("frontiere"))
        {
            frontierScanographe = this;
        }
        this.Close(true);
    }

    /// <summary>
    /// Waits 2.5 seconds of scaled game time, then opens with animation and no energy sound.
    /// </summary>
    private IEnumerator OpenDelay()
    {
        yield return new WaitForSeconds(2.5f);
        this.Open(false, false, ScannerEnergyAction.none);
    }

    public void CloseEnd()
    {
        currentStatus = OpenCloseStatus.Closed;
    }

    public void DoSeparateVirtSound()
    {
        audioSource.PlayOneShot(BanqueSonore.Instance.scannerVirt);
    }

    public override void Close(bool direct = false)
    {
        if (RAZ.restarting)
        {
            return;
        }
        // The log check goes by the name, not by the static field, so every instance named
        // "frontiere" stays silent.
        if (!this.name.ToLower().Contains("frontiere"))
        {
            Debug.Log("closeScanographe " + direct.ToString());
        }
        if (direct)
        {
            // Layer -1 with normalized time 1 jumps to the end of the idle clip, so the pose
            // matches the status set by CloseEnd.
            animator.Play("scanographeIdleClose", -1, 1f);
            this.CloseEnd();
        }
        else
        {
            // Restarting at time 0 replays the clip from its start even if it was already running.
            animator.Play("scanographeClose", -1, 0f);
            currentStatus = OpenCloseStatus.Closing;
            audioSource.PlayOneShot(BanqueSonore.Instance.scannerFermeture);
        }
        if (ScannerRoomManager.Instance && this != frontierScanographe)
        {
            ScannerRoomManager.Instance.UpdateLights_FromScanographeChange(direct);
        }
    }

    public void Open(bool direct, bool delay, ScannerEnergyAction energyAction)
    {
        if (RAZ.restarting)
        {
            return;
        }
        if (!direct)
        {
            // Energy values other than devirt and diffvirt play no extra sound.
            switch (energyAction)
            {
                case ScannerEnergyAction.devirt:
                    audioSource.PlayOneShot(BanqueSonore.Instance.scannerDevirt);
                    break;
                case ScannerEnergyAction.diffvirt:
                    audioSource.PlayOneShot(BanqueSonore.Instance.scannerDiffVirt);
                    break;
            }
        }
        if (delay)
        {
            // The energy sound plays now and OpenDelay calls Open with no energy action and with
            // direct and delay both false, so the sound is not played twice and the delayed call
            // does not start another delay.
            StartCoroutine(this.OpenDelay());
            return;
        }
        if (!this.name.ToLower().Contains("frontiere"))
        {
            Debug.Log("openScanographe " + direct.ToString());
        }
        // Direct opening plays neither the opening sound nor the particles.
        if (direct)
        {
            animator.Play("scanographeIdleOpen", -1, 1f);
            this.OpenEnd();
        }
        else
        {
            animator.Play("scanographeOpen", -1, 0f);
            currentStatus = OpenCloseStatus.Opening;
            audioSource.PlayOneShot(BanqueSonore.Instance.scannerOuverture);
            this.particles.gameObject.SetActive(true);
        }
        if (ScannerRoomManager.Instance && this != frontierScanographe)
        {
            ScannerRoomManager.Instance.UpdateLights_FromScanographeChange(direct);
        }
    }
    /// <summary>
    /// Each three-argument wrapper passes its arguments unchanged to Open.
    /// </summary>
    public void DeployScanography(bool direct, bool delay, ScannerEnergyAction energyAction) { Open(direct, delay, energyAction); }
    public void GoDown(bool direct, bool delay, ScannerEnergyAction energyAction) { Open(direct, delay, energyAction); }
    public void GoUp(bool direct, bool delay, ScannerEnergyAction energyAction) { Open(direct, delay, energyAction); }
    public void InteractionClicked(bool direct, bool delay, ScannerEnergyAction energyAction) { Open(direct, delay, energyAction); }
    public void OpenClose(bool direct, bool delay, ScannerEnergyAction energyAction) { Open(direct, delay, energyAction); }
    public void OpenCloseScanographe(bool direct, bool delay, ScannerEnergyAction energyAction) { Open(direct, delay, energyAction); }
    public void OpenScanographe(bool direct, bool delay, ScannerEnergyAction energyAction) { Open(direct, delay, energyAction); }
    public void OpenScanography(bool direct, bool delay, ScannerEnergyAction energyAction) { Open(direct, delay, energyAction); }
    public void ScannerOpen(bool direct, bool delay, ScannerEnergyAction energyAction) { Open(direct, delay, energyAction); }
    public void RetractScanography(bool direct, bool delay, ScannerEnergyAction energyAction) { Open(direct, delay, energyAction); }
    public void CloseScanography(bool direct, bool delay, ScannerEnergyAction energyAction) { Open(direct, delay, energyAction); }
    public void __BB_OBFUSCATOR_10(bool direct, bool delay, ScannerEnergyAction energyAction) { Open(direct, delay, energyAction); }
    public void __BB_OBFUSCATOR_16(bool direct, bool delay, ScannerEnergyAction energyAction) { Open(direct, delay, energyAction); }
    public void __BB_OBFUSCATOR_22(bool direct, bool delay, ScannerEnergyAction energyAction) { Open(direct, delay, energyAction); }
    /// <summary>
    /// Each one-argument wrapper passes direct unchanged to Close.
    /// </summary>
    public void CloseScanner(bool direct) { Close(direct); }
    public void ForceClose(bool direct) { Close(direct); }
    public void GoDown(bool direct) { Close(direct); }
    public void OpenArm(bool direct) { Close(direct); }
    public void ScannerClose(bool direct) { Close(direct); }
    public void ShowArm(bool direct) { Close(direct); }
    /// <summary>
    /// Uses Close's default direct = false, so the animated close with sound runs.
    /// </summary>
    public void ButClose() { Close(); }
}
