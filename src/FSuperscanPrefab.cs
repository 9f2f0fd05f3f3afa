/*
 * Drives the superscan window's display: the tower status gauge and HP percentage, the info text,
 * the time and coordinate readouts, the activation symbol and the warrior boxes. It uses DOTween
 * fades and an Animator. OnInit must run before the info-text methods, because it stores the
 * resting position that their slides are offset from. The info text hides by fading and sliding 30
 * units down, after which RAZinfoTour leaves it invisible, empty and 40 units above rest.
 * OnNewInfoString then slides it back down into place.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class FSuperscanPrefab : FContentPrefab
{
    public XanaSigle xanasigle;
    public Animator anim;
    public Text territoire_monde, coordonnees, infoTourTXT, tauxHP;
    public Image etatTour, etatTourCadre;
    public RawImage rawImage;
    public SuperscanBox[] boxes;

    /// <summary>
    /// Resting local position of the info text, stored by OnInit. It is zero until then.
    /// </summary>
    Vector3 posInfoTour;

    public void OnConfirm(Camp activationCamp)
    {
        etatTourCadre.fillAmount = 0;
        etatTour.fillAmount = 0;
        tauxHP.text = "";

        // A duration of 0 sets the alpha at once instead of animating it.
        etatTour.DOFade(0.45f, 0);
        etatTourCadre.DOFade(0.45f, 0);
        tauxHP.DOFade(1, 1);
        // The symbol is shown only for the JEREMIE camp and erased for any other camp.
        if (activationCamp == Camp.JEREMIE)
            xanasigle.Afficher(false);
        else
            xanasigle.Effacer(false);
    }

    public void OnTowerSwitch()
    {
        territoire_monde.text = "0:00:<size=40>00<size>";
        coordonnees.text = string.Format("{0:0000} | {1:0000}", 0, 0);
        xanasigle.Effacer(false);

        etatTour.DOFade(0, 0.5f);
        etatTourCadre.DOFade(0, 0.5f);
        tauxHP.DOFade(0, 0.5f);
        infoTourTXT.DOFade(0, 1.0f);
        infoTourTXT.transform.DOLocalMoveY(posInfoTour.y - 30, 1).OnComplete(RAZinfoTour);
    }
    public void OnDesaff()
    {
        etatTour.DOFade(0, 0.5f);
        etatTourCadre.DOFade(0, 0.5f);
        tauxHP.DOFade(0, 0.5f);
        infoTourTXT.DOFade(0, 0.5f);
        infoTourTXT.transform.DOLocalMoveY(posInfoTour.y - 30, 0.5f).OnComplete(RAZinfoTour);

        anim.CrossFade("superscanFinish", 0.1f);
    }
    public void OnInit()
    {
        posInfoTour = infoTourTXT.transform.localPosition;
    }
    public void OnOpenStarted()
    {
        anim.Play("superscanIdleVide");
        xanasigle.gameObject.SetActive(false);
        territoire_monde.text = "0:00:<size=40>00<size>";
        etatTour.fillAmount = 0;
        etatTourCadre.fillAmount = 0;
        tauxHP.text = "";

        coordonnees.text = string.Format("{0:0000} | {1:0000}", 0, 0);
        xanasigle.Effacer(false);
        RAZinfoTour();
    }
    public void OnNewInfoString(string completeString)
    {
        // Empty text means the info is hidden, so it is reset above its rest position and animated
        // in. When text is already showing, only the string changes.
        if (infoTourTXT.text == "")
        {
            RAZinfoTour();
            infoTourTXT.DOFade(1, 1);
            infoTourTXT.transform.DOLocalMoveY(posInfoTour.y, 1);
        }
        infoTourTXT.text = completeString;
    }
    public void ClearInfo()
    {
        etatTourCadre.fillAmount = 0;
        etatTour.fillAmount = 0;
        tauxHP.text = "";

        if (infoTourTXT.text == "")
        {
            infoTourTXT.DOFade(0, 1);
            infoTourTXT.transform.DOLocalMoveY(posInfoTour.y - 30, 1).OnComplete(RAZinfoTour);
        }
    }
    public void RAZinfoTour()
    {
        infoTourTXT.DOFade(0, 0);
        infoTourTXT.text = "";
        tauxHP.text = "";
        // Placing it 40 above rest means OnNewInfoString slides it down 40 units over one second.
        infoTourTXT.transform.localPosition = new Vector2(posInfoTour.x, posInfoTour.y + 40);
    }

    public void callLocateButton()
    {
        ActionsF.superscan.LocaliserTour();
    }
    public void callBox(LyokoGuerrier _LG, bool _goUp)
    {
        // The call does nothing unless a free box exists and the displayed tower is the one the
        // warrior's guide can enter.
        SuperscanBox b = SuperscanBox.GetFreeBox();
        if (b != null && ActionsF.superscan.IDUniv_tour_aff == _LG.GetGuide().id_UNIV_tourEntrable)
        {
            b.gameObject.SetActive(true);
            b.lgBody.sprite = IFSCL.GameScene.GetLwBodyMiniature(_LG);
            b.SetPortrait(_LG.nom);

            b.animator.Play("superscanBoxIdle");
            if (_goUp)
            {
                b.animator.Play("superscanBoxGoUp");
                ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_UpTower);
            }
            else
            {
                b.animator.Play("superscanBoxGoDown");
                ActionsF.superscan.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonSuperscan_DownTower);
            }
        }
    }

    public void blipRegulier()
    {
        // A value of -1 means no tower is displayed. The blip also needs the tower's takeover flag
        // set and the tower not activated by the neutral camp.
        if ((ActionsF.superscan.IDUniv_tour_aff != -1)
            && (ActionsF.superscan.GetAffTower().blipPriseDeControle)
            && (!ActionsF.superscan.GetAffTower().IsActivatedBy(Camp.NEUTRE)))
        {
            TourSuperscan.instance.RegularBlip();
        }
    }

    #region All Tower Information, Refreshed when switching tower

    public void UpdateTauxHP(bool fastUpdateHPtext, bool animEnded, int IDUniv_tour_aff)
    {
        // The update is skipped while the HP text is being set quickly, while an animation is
        // still running, or when no tower is displayed.
        if (fastUpdateHPtext || !animEnded || IDUniv_tour_aff == -1) return;
        // The gauge moves 0.01 per call toward hp/100. For example, a fill of 0.50 with hp 47
        // reaches 0.47 after three calls.
        if (etatTour.fillAmount > ActionsF.superscan.GetAffTower().hp / 100f)
            etatTour.fillAmount -= 0.01f;

        if (etatTour.fillAmount < ActionsF.superscan.GetAffTower().hp / 100f)
            etatTour.fillAmount += 0.01f;
        // The frame gauge mirrors the main gauge, and the text shows the floored percentage of the
        // fill.
        etatTourCadre.GetComponent<Image>().fillAmount = etatTour.fillAmount;
        tauxHP.text = Mathf.FloorToInt(etatTour.fillAmount * 100) + "%";

    }

    #endregion
}
