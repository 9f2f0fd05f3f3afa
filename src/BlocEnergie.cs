/*
 * Switches an energy panel between a list of names and a gauge view, and shows a cross while the
 * current energy rate is under a threshold. initialiser stores that threshold, and affEnergieNames
 * swaps the views before rechecking the cross.
 */
using UnityEngine;
using UnityEngine.UI;

public class BlocEnergie : MonoBehaviour
{
    public GameObject nomsLISTE;
    public Text nomsLISTEtxt;

    public GaugeVirtualObject jauges;

    public GameObject cadre;
    public Animator croix;

    private bool isDown = false;
    private bool isOver = false;

    public Animator flecheAnim;

    [HideInInspector]
    public bool croixVisible = true;
    [HideInInspector]
    public int tauxCroix; //Seuil d'apparition de la croix
    [HideInInspector]
    public int decalageBarres;

    /// <summary>
    /// Stores the threshold the cross check compares against; decalageBarres is only stored here.
    /// </summary>
    public void initialiser(int TAUXbarres, int TAUXapparitionCroix)
    {
        tauxCroix = TAUXapparitionCroix;
        decalageBarres = TAUXbarres;
    }
    public void MAJaffCroixVerif()
    {
        if (croixVisible)
        {
            // Strict comparison: with threshold 30, a rate of 25 shows the cross, a rate of 30
            // hides it.
            if (Camps.jeremie.energyManager.tauxACTUEL < tauxCroix) //Croix visible
            {
                croix.gameObject.SetActive(true);
            }
            else //Croix invisible
            {
                croix.gameObject.SetActive(false);
                return;
            }
        }
        else //Croix invisible
        {
            croix.gameObject.SetActive(false);
        }
    }
    public void affEnergieNames(bool aff)
    {
        if (nomsLISTE != null)
            nomsLISTE.SetActive(aff);

        flecheAnim.gameObject.SetActive(!aff);
        jauges.gameObject.SetActive(!aff);

        cadre.SetActive(!aff);
        // The cross is allowed only while the gauges show, and the check below applies this at
        // once.
        croixVisible = !aff;
        
        MAJaffCroixVerif();
    }
}
