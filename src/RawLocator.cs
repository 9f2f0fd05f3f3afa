/*
 * Drives the locator window's visuals while a sector is being located. While location runs, the
 * coordinate texts flicker with random numbers and the logo shows the chosen sector. The big bar
 * and red background animators play confirm or error states. confirmLoc and errorLoc both reset
 * through razLoc first, and locEnded then freezes the logo with the confirm material and reports
 * completion through FinLOC.
 */
using UnityEngine;
using UnityEngine.UI;
using IFSCL;

public class RawLocator : MonoBehaviour
{
    public Text crdX;
    public Text crdZ;
    public Text nomTarget;

    public Animator animBigBar;
    public Animator fondRouge;
    public GameObject logo;
    public Material materialConfirmLogo;
    [HideInInspector] public GameObject camLocator;


    public void locChangeSectorSigle(string a)
    {
        // Input is ignored while the logo is locked, during a restart, or for an empty name.
        if (!ActionsF.carteVirtuelle.logoCanChange || RAZ.restarting || a == "") return;
        // Unknown or unavailable sectors leave the current logo unchanged.
        if (Territoire.GetByName(a) == null || Territoire.GetByName(a).GetIndispo(false)) return;

        logo.GetComponent<Image>().sprite = Territoire.GetByName(a).GetLogoSprite();
    }


    public void changeLogo(Territoire t)
    {
        logo.GetComponent<Image>().sprite = SpriteSheet.GetByName(GameScene.superscanLocalisateur_sp, t.GetNom(), true);
    }


    public void locEnded()
    {
        // Normalized time 1 jumps the bar to the end of the confirm clip.
        animBigBar.Play("locatorBigBarConfirm", -1, 1);
        logo.GetComponent<Animator>().speed = 0;
        logo.GetComponent<Animator>().Play("logoTerritoireWait", -1, 0);
        logo.GetComponent<Image>().material = materialConfirmLogo;
        ActionsF.carteVirtuelle.FinLOC(true);
        animBigBar.speed = 1;
    }
    public void confirmLoc(bool acceleratedLoc = false, bool skidFast = false)
    {
        Debug.Log("confirmLoc - accelerated=" + acceleratedLoc + " | skidFast=" + skidFast);

        razLoc();
        fondRouge.Play("locatorFondRougeConfirm", -1, 0);

        // skidFast takes precedence over acceleratedLoc, so both true gives speed 12.
        if (skidFast)
            animBigBar.speed = 12f;
        else if (acceleratedLoc)
            animBigBar.speed = 3.5f;
        else
            animBigBar.speed = 1.5f;

        animBigBar.CrossFade("locatorBigBarConfirm", 0.1f, -1, 0);
    }

    public void errorLoc()
    {
        razLoc();
        fondRouge.Play("locatorFondRougeError", -1, 0);
        animBigBar.speed = 1f;
    }


    public void razLoc()
    {
        if (logo.activeInHierarchy)
        {
            logo.GetComponent<Animator>().speed = 1;
            logo.GetComponent<Animator>().Play("logoTerritoireWait", -1, 0);
        }

        // The material is cleared even when the logo is inactive, so a later errorLoc drops the
        // confirm look.
        logo.GetComponent<Image>().material = null;

        if (animBigBar.gameObject.activeInHierarchy)
        {
            animBigBar.Play("locatorBigBarWait");
            animBigBar.speed = 1;
        }
    }


    void FixedUpdate()
    {
        if (ActionsF.carteVirtuelle.localisation_en_cours)
        {
            // Random.value lies in 0 to 1, so X shows 0 up to 100000 and Z shows the same range
            // negated.
            crdX.text = (int)(Random.value * 100000) + "";
            crdZ.text = "-" + (int)(Random.value * 100000);
        }
    }
    /// <summary>A step of the locating animation: the locate blip sounds.</summary>
    public void locStep() { ActionsF.carteVirtuelle.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonLocateBip); }
}
