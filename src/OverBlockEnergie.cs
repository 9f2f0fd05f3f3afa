/*
 * Shows or hides the energy name list object when it is assigned.
 */
using UnityEngine;
using UnityEngine.UI;

public class OverBlockEnergie : MonoBehaviour
{
  public GameObject nomsLISTE;
  public Text nomsLISTEtxt;

  public void affEnergieNames(bool aff)
  {
    if (nomsLISTE != null)
    {
      nomsLISTE.SetActive(aff);
    }
  }
}
