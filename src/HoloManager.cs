using UnityEngine;

public class HoloManager : MonoBehaviour
{
    public bool hololighterActivated = false;
    public bool holomapActivated = false;

    // Components de la holomap, des hololighters et sources audios
    public Animator holomap;
    public Animator hololighter;
    public AudioSource holosound;
    public AudioSource holosoundLOOP;

    public Holo3D holo3D;

    // Méthodes
    // Hololighter & Holomap
    public void ActiverHolomap(bool direct)
    {
        if (holomapActivated) return;

        holomap.gameObject.SetActive(true);
        if (direct)
        {
            if (!hololighterActivated) ActiverLighter(true);

            holomap.Play("holomap_activation", 0, 1.0f);
        }
        else
        {
            if (hololighterActivated)
            {
                holomap.Play("holomap_activation", 0, 0.0f);
                holosound.PlayOneShot(BanqueSonore.Instance.holomapActivated);
            }
            else Debug.LogWarning("impossible d'activer la map, le lighter devrait être activé mais ne l'est pas");
        }

        holomapActivated = true;
    }

    public void DesactiverHolomap(bool direct)
    {
        if (!holomapActivated) return;

        if (direct)
        {
            holomap.Play("holomap_desactivation", 0, 1.0f);

            holomap.gameObject.SetActive(false);
        }
        else
        {
            holomap.Play("holomap_desactivation", 0, 0.0f);
            holosound.PlayOneShot(BanqueSonore.Instance.holomapDeactivated);
        }

        holomapActivated = false;
    }

    public void ActiverLighter(bool direct)
    {
        Debug.Log("hololighterActivated" + this.hololighterActivated);

        if (hololighterActivated) return;

        hololighter.gameObject.SetActive(true);
        if (direct)
        {
            hololighter.Play("hololighter_activation", 0, 1.0f);
        }
        else
        {
            hololighter.Play("hololighter_activation", 0, 0.0f);
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterActivated);
        }

        hololighterActivated = true;
    }

    public void DesactiverLighter(bool direct)
    {
        if (!hololighterActivated) return;

        if (direct)
        {
            if (holomapActivated) DesactiverHolomap(true);

            hololighter.Play("hololighter_desactivation", 0, 1.0f);

            hololighter.gameObject.SetActive(false);
        }
        else
        {
            DesactiverHolomap(false);

            hololighter.Play("hololighter_desactivation", 0, 0.0f);
            holosound.PlayOneShot(BanqueSonore.Instance.hololighterDeactivated);
        }

        hololighterActivated = false;
    }

    public void CallHoloLighter()
    {
        ActiverLighter(false);
    }

    public void DelayedHoloCall()
    {
        Invoke("CallHoloLighter", 3f);
    }

    public void OnLyokoConnexionCompleted(bool direct)
    {
        ActiverHolomap(direct);
    }

    public void OnLyokoDeconnexionCompleted(bool direct)
    {
        DesactiverHolomap(direct);
    }

    public void Initialiser()
    {
        hololighter.gameObject.SetActive(false);
        holomap.gameObject.SetActive(false);

        hololighterActivated = false;
        holomapActivated = false;
    }

    public void Update_HoloMapInterfaceSound()
    {
#if UNITY_SWITCH
            if(SavedSettingsOptions.holomapNoise.toBool())holosoundLOOP.volume = 0.09f;
            else holosoundLOOP.volume  = 0f;
            return;
#endif

        if (IFSCL.VarG.UseInterfaceCam())
        {
            holosoundLOOP.mute = SavedSettingsOptions.holomapNoise.toBool() ? false : true;

            holosoundLOOP.spatialBlend = 0.0f;

            holosoundLOOP.volume = 0.09f;
        }
        else
        {
            holosoundLOOP.mute = false;
            holosoundLOOP.spatialBlend = 1.0f;

            holosoundLOOP.volume = 1.0f;
        }

    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void __BB_OBFUSCATOR_1() { Initialiser(); }
    public void __BB_OBFUSCATOR_10() { Initialiser(); }
    public void __BB_OBFUSCATOR_102() { Initialiser(); }
    public void __BB_OBFUSCATOR_107() { Initialiser(); }
    public void __BB_OBFUSCATOR_122() { Initialiser(); }
    public void __BB_OBFUSCATOR_15() { Initialiser(); }
    public void __BB_OBFUSCATOR_18() { Initialiser(); }
    public void __BB_OBFUSCATOR_19() { Initialiser(); }
    public void __BB_OBFUSCATOR_22() { Initialiser(); }
    public void __BB_OBFUSCATOR_28() { Initialiser(); }
    public void __BB_OBFUSCATOR_38() { Initialiser(); }
    public void __BB_OBFUSCATOR_53() { Initialiser(); }
    public void __BB_OBFUSCATOR_99() { Initialiser(); }
}
