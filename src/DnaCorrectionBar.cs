/*
 * Drives a gauge showing DNA repair progress for the warrior named in
 * ActionsF.transition.NomLG_choisi. Init shows the bar, resets its labels and plays the init
 * animation, call plays the appear animation, and raz hides the bar again. Each frame, Update sets
 * the fill from the game's data, and when the fill reaches 0.99 it calls completeCorrectionBarLoad
 * to set the labels.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class DnaCorrectionBar : MonoBehaviour
{
    public Image jauge;
    public Text txtLG_1, txtLG_2;
    public Text txtStateName;
    public Animator animator;
    public Color blue, green, yellow;

    public void raz()
    {
        gameObject.SetActive(false);
        txtLG_1.text = "...";
        txtLG_2.text = "...";
        txtStateName.text = "...";
        
    }

    public void completeCorrectionBarLoad()
    {
        // An empty name means no warrior is chosen, so the gauge simply fills.
        if (ActionsF.transition.NomLG_choisi != "")
        {
            LyokoGuerrier lg = LyokoGuerrier.GetByName(ActionsF.transition.NomLG_choisi);
            // Only the "nothing" state tweens the gauge to full; other states show the localized
            // word for "dna_" plus the state name.
            if (lg.Dna_getState() == DnaModes.nothing)
            {
                FillToGreen();
                txtStateName.text = "...";
            }else
                txtStateName.text = MSG.GetWord("dna_" + lg.Dna_getState().ToString());
            
            txtLG_1.text = ActionsF.transition.NomLG_choisi;
            // Without a counterpart, the second label keeps its reset text.
            if (LyokoGuerrier.GetByName(ActionsF.transition.NomLG_choisi).Dna_getCounterpart() != null)
                txtLG_2.text =  LyokoGuerrier.GetByName(ActionsF.transition.NomLG_choisi).Dna_getCounterpart().nom;
        }
        else
            FillToGreen();

    }

    public void Init()
    {
        gameObject.SetActive(true);
        txtLG_1.text = "...";
        txtLG_2.text = "...";
        txtStateName.text ="...";
        animator.Play("dnaCorrectionInit", 0, -1f);
    }

    public void call()
    {
        animator.Play("dnaCorrectionAppear", 0, -1f);
    }

    
    public void FillToGreen()
    {
        // Tweens fillAmount to 1 over one second.
        jauge.DOFillAmount(1, 1);
    }

    public void setColorBlue()
    {
        jauge.color = blue;
    }

    public void setColorGreen()
    {
        jauge.color = green;
    }

    public void setColorYellow()
    {
        jauge.color = yellow;
    }

    private void Start()
    {
    }

    private void Update()
    {
        if (jauge.isActiveAndEnabled && ActionsF.transition.NomLG_choisi != "")
        {
            // In "manquant" mode the gauge mirrors the data flux fill bar. Other modes scale
            // repairDNA_quantity from 0 to 100 down to 0 to 1, so 45 gives 0.45.
            if (ActionsF.transition.DnaMode == DnaModes.manquant)
            {
                if (ActionsF.carthageDataFlux.IsOpen(true))
                {
                    jauge.fillAmount = ActionsF.carthageDataFlux.graph.fillBar.fillAmount;
                    // This runs every frame while the fill stays at or above 0.99.
                    if(jauge.fillAmount >= .99f)
                    {
                        completeCorrectionBarLoad();
                    }
                }
                else
                    jauge.fillAmount = 0;
            }
            else
                jauge.fillAmount = LyokoGuerrier.GetByName(ActionsF.transition.NomLG_choisi).repairDNA_quantity / 100f;
        }
    }
}
