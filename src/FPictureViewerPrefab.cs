/*
 * Displays either a sprite picked from a sprite sheet or a Resources photo with localized title
 * and date, revealed after a simulated loading bar. Each SetFile overload activates one view, dims
 * it to 0.1 alpha, stores the name and calls SetNextFile, which resets the loader and sizes the
 * window through ac by that name. LoadFile then starts repeated AppearFile ticks that advance the
 * bar one percent at a time. At 100 percent the loader fades out, the content fades in and the
 * ticks stop.
 */
using DG.Tweening;
using IFSCL;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class FPictureViewerPrefab : FContentPrefab
{
    public Image fileSprite;

    public Image photofileSprite;

    public GameObject photoEnsemble;

    public CanvasGroup loaderCanvas;

    public Image loaderFill;

    public Image maskFill;

    public Text loaderTxt;

    public Text photoTitleTXT;

    public Text photoDateTXT;

    public float loadingPercentage;

    public ActionsPictureViewer ac;

    private string _nom;

	public void LoadFile()
	{
		// First tick after 0.1 s, then every 0.01 s; repetition ends only through CancelInvoke in
		// AppearFile.
		InvokeRepeating("AppearFile", 0.1f, 0.01f);
	}

    public void Start()
    {
    }

    public void SetFile(Sprite[] spritesheet, string spriteFileName)
    {
        fileSprite.sprite = SpriteSheet.GetByName(spritesheet, spriteFileName, true);
        fileSprite.gameObject.SetActive(value: true);
        photoEnsemble.SetActive(value: false);
        // Near-transparent start so the fade to 1 in AppearFile reveals the content when loading
        // finishes.
        fileSprite.GetComponent<CanvasGroup>().alpha = 0.1f;
        _nom = spriteFileName;
        SetNextFile();
    }

    public void SetFile(string photoHopperID)
    {
        photofileSprite.sprite = Resources.Load<Sprite>("BitmapContent/Images/photosHopper/" + photoHopperID);
        photoTitleTXT.text = MSG.GetPhoto("photo_" + photoHopperID + "DESCR");
        photoDateTXT.text = MSG.GetPhoto("photo_" + photoHopperID);
        fileSprite.gameObject.SetActive(value: false);
        photoEnsemble.SetActive(value: true);
        photoEnsemble.GetComponent<CanvasGroup>().alpha = 0.1f;
        _nom = photoHopperID;
        SetNextFile();
    }

    private void AppearFile()
    {
        // Ticks during pause or restart change nothing, so loading resumes at the same percentage.
        if (VarG.modePause || RAZ.restarting)
        {
            return;
        }
        loadingPercentage += 1f;
        loaderFill.fillAmount = loadingPercentage / 100f;
        // Mask is the inverse of the loader, e.g. at 40 the loader fill is 0.4 and the mask fill
        // 0.6.
        maskFill.fillAmount = 1f - loadingPercentage / 100f;
        // The format pads to two digits: 5 shows "05%", 100 shows "100%".
        loaderTxt.text = $"{loadingPercentage:00}" + "%";
        if (!(loadingPercentage >= 100f))
        {
            return;
        }
        loaderCanvas.GetComponent<CanvasGroup>().DOFade(0f, 1f);
        loadingPercentage = 100f;
        fileSprite.GetComponent<CanvasGroup>().DOFade(1f, 1f);
        // Both groups fade in, but only the view SetFile activated is visible.
        photoEnsemble.GetComponent<CanvasGroup>().DOFade(1f, 1f);
        // Without arguments this cancels every pending Invoke on this component, stopping
        // AppearFile.
        CancelInvoke();
    }

    public void SetNextFile()
    {
        loadingPercentage = 0f;
        maskFill.fillAmount = 1f;
        loaderFill.fillAmount = 0f;
        loaderCanvas.alpha = 1f;
        loaderTxt.text = $"{loadingPercentage:00}" + "%";
        // Any name not listed gets the default 326 by 365 size.
        switch (_nom)
        {
            case "sps_AelitaPapers_studentCard":
            case "sps_AelitaPapers_france":
            case "sps_AelitaPapers_carteVitale":
            case "sps_AelitaPapers_djRelax":
                ac.ChangerTailleOriginelle(390f, 280f, true, false);
                break;
            case "sps_jeremieFiles_friends":
                ac.ChangerTailleOriginelle(430f, 340f, true, false);
                break;
            case "sps_jeremieFiles_aelitaXjeremie":
            case "sps_jeremieFiles_ulrichYumi":
                ac.ChangerTailleOriginelle(326f, 365f, true, false);
                break;
            case "sps_jeremieFiles_odd":
                ac.ChangerTailleOriginelle(276f, 360f, true, false);
                break;
            case "sps_AelitaPapers_canada":
                ac.ChangerTailleOriginelle(390f, 545f, true, false);
                break;
            default:
                ac.ChangerTailleOriginelle(326f, 365f, true, false);
                break;
        }
    }
}
