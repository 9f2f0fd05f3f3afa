using System;
using UnityEngine;
using UnityEngine.UI;

public class TutorialPanel : MonoBehaviour
{
    public Animator animator;
    public Text tutoTXT;
    public bool recyclable;
    public bool beingKilled;
    public ReadmeCat readmeCat;
    public GameObject F1;

	public void Awake ()
	{
        gameObject.SetActive(false);
        animator = GetComponent<Animator>();
	}

    public void UpdateF()
    {
        // The marker shows only on the panel whose topic is first in the queue; this throws if the
        // queue is empty.
        F1.SetActive(TutorialManager.tutosList[0] == readmeCat);
    }

    public static void Create(ReadmeCat cat)
    {
        GameObject panel;
        // Reuses the first free panel; a new one is instantiated only when every pooled panel is
        // in use.
        foreach(TutorialPanel p in TutorialManager.instance.panels)
        {
            if (p.recyclable)
            {
                p.gameObject.SetActive(true);
                p.Setup(cat);
                return;
            }
        }

        panel = UnityEngine.Object.Instantiate(TutorialManager.instance.panelPrefab, TutorialManager.instance.gameObject.transform, false);
        TutorialManager.instance.panels.Add(panel.GetComponent<TutorialPanel>());
        panel.SetActive(true);
        panel.GetComponent<TutorialPanel>().Setup(cat);
    }

    public void Setup(ReadmeCat cat)
    {
        this.readmeCat = cat;
        tutoTXT.text = TutorialCategory.GetByReadmeCat(cat).GetTranslatedName();
        F1.SetActive(true);
        this.Show();
    }

    public void Show()
    {
        // Drops a pending delayed Kill from SlowKill, so a panel reused within its 1-second fade
        // is not hidden after being shown again.
        CancelInvoke();
        animator.SetBool("visible", true);
        recyclable = false;
        gameObject.SetActive(true);
    }

    public void Kill()
    {
        animator.SetBool("visible", false);
        gameObject.SetActive(false);
        recyclable = true;
        beingKilled = false;
        readmeCat = ReadmeCat.nothing;
    }

    public void SlowKill()
    {
        animator.SetBool("visible", false);
        // Kill runs one second later, giving the hide animation time to play before the panel is
        // deactivated.
        Invoke("Kill", 1f);
        beingKilled = true;
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void __BB_OBFUSCATOR_11(ReadmeCat cat) { Create(cat); }
    public static void __BB_OBFUSCATOR_116(ReadmeCat cat) { Create(cat); }
    public static void __BB_OBFUSCATOR_127(ReadmeCat cat) { Create(cat); }
    public static void __BB_OBFUSCATOR_44(ReadmeCat cat) { Create(cat); }
    public static void __BB_OBFUSCATOR_62(ReadmeCat cat) { Create(cat); }
    public static void __BB_OBFUSCATOR_7(ReadmeCat cat) { Create(cat); }
    public static void __BB_OBFUSCATOR_92(ReadmeCat cat) { Create(cat); }
    public void __BB_OBFUSCATOR_111() { UpdateF(); }
    public void __BB_OBFUSCATOR_112() { Kill(); }
    public void __BB_OBFUSCATOR_121() { Kill(); }
    public void __BB_OBFUSCATOR_13() { UpdateF(); }
    public void __BB_OBFUSCATOR_131() { UpdateF(); }
    public void __BB_OBFUSCATOR_132() { Kill(); }
    public void __BB_OBFUSCATOR_16() { Kill(); }
    public void __BB_OBFUSCATOR_19() { UpdateF(); }
    public void __BB_OBFUSCATOR_2() { Kill(); }
    public void __BB_OBFUSCATOR_23() { Kill(); }
    public void __BB_OBFUSCATOR_42() { UpdateF(); }
    public void __BB_OBFUSCATOR_73() { UpdateF(); }
    public void __BB_OBFUSCATOR_98() { Kill(); }
    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void __BB_OBFUSCATOR_60() { __BB_OBFUSCATOR_19(); }
}
