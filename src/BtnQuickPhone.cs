using UnityEngine;
using UnityEngine.UI;

public class BtnQuickPhone : MonoBehaviour
{
    public LyokoGuerrier lg;
    public Text letter;
    public Image colorBg;
    public string character;

    /// <summary>
    /// Skipped while paused or restarting; with no LG assigned, the button hides itself instead of
    /// recoloring.
    /// </summary>
    public void UpdateFromActionsTelephone()
    {
        if (IFSCL.VarG.modePause || RAZ.restarting)
            return;

        if (lg != null)
        {
            if (lg == ActionsF.telephone.appelLG)
                colorBg.color = Color.white;
            else
                colorBg.color = Color.grey;

            // The blocker check runs first, so a blocked LG shows red even when virtualized.
            if (lg.GetBloqueur() != null)
                letter.color = ActionsF.telephone.graph.phoneDestinationSystem.red;
            else if (lg.IsVirt())
                letter.color = ActionsF.telephone.graph.phoneDestinationSystem.green;
            else
                letter.color = ActionsF.telephone.graph.phoneDestinationSystem.blue;
        }
        else
        {
            this.gameObject.SetActive(false);
        }
    }

    /// <summary>
    /// The dash placeholder stays until SetLG writes a new initial.
    /// </summary>
    public void Raz()
    {
        lg = null;
        letter.text = "-";
        this.gameObject.SetActive(false);
    }

    public void OnClick()
    {
        Debug.Log("Open phone for this LG");
        // Dials only an LG who is neither the current call target nor virtualized, with "0"
        // prepended to the number. Clicking the LG already being called clears its realFollow, and
        // a virtualized non-target does nothing.
        if (this.lg != ActionsF.telephone.appelLG && lg.IsVirt() != true)
        {
            ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneCallFollower);
            ActionsF.telephone.autoComposer("0" + this.lg.telephoneNumInt);
        }
        else
        {
            if (this.lg == ActionsF.telephone.appelLG)
                ActionsF.telephone.appelLG.realFollow = null;
        }
    }

    public void SetLG(LyokoGuerrier _lg)
    {
        // The final visibility depends on whether a mission is available, not on this first
        // activation.
        this.gameObject.SetActive(true);
        lg = _lg;
        character = lg.nomTraduit;
        letter.text = lg.nomTraduit.Substring(0,1).ToUpper();

        if (lg.IsMissionAvailable())
            this.gameObject.SetActive(true);
        else
            this.gameObject.SetActive(false);
    }
}
