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
}
