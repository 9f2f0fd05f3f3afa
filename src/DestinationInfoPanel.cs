/*
 * Shows a guide's target, its last reached target and a progress gauge. The panel starts hidden;
 * while it is active and the telephone call string is non-empty, every frame refreshes it from
 * that call's factory guide.
 */
using UnityEngine;
using UnityEngine.UI;

public class DestinationInfoPanel : MonoBehaviour
{
    public Text categoryLocDest;

    public Text location;

    public Text destination;

    public Image jaugeDestination;

    private void Start()
    {
        base.gameObject.SetActive(value: false);
    }

    private void Update()
    {
        if (base.isActiveAndEnabled && ActionsF.telephone.appel != "")
        {
            FactoryGuide factoryGuide = ActionsF.telephone.appelLG.factoryGuide;
            if (factoryGuide.lg.objectif != null)
            {
                destination.text = factoryGuide.lg.objectif.nomTraduit;
            }
            else
            {
                destination.text = "???";
            }
            // Either missing target shows "???" instead of a name.
            if (factoryGuide.lg.objectifLastReached != null)
            {
                location.text = factoryGuide.lg.objectifLastReached.nomTraduit;
            }
            else
            {
                location.text = "???";
            }
            // Maps a 0–100 percentage to Image fill range, so 45 becomes 0.45.
            jaugeDestination.fillAmount = factoryGuide.distancePercentageFromObjective / 100f;
        }
    }
}
