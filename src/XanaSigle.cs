using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

/// <summary>
/// Shows or hides the emblem, either instantly or with a scale-and-fade tween; both calls return
/// without effect when the object is already in the requested active state, except that showing
/// stops a hide still running.
/// </summary>
public class XanaSigle : MonoBehaviour
{
    public Image image;

    private Tween hideTween;

    void Start()
    {
        gameObject.GetComponent<Animator>().Play("xanaSigleAnmSize", -1, 0f);
    }

    void End2()
    {

    }

    void End()
    {
        gameObject.SetActive(false);
    }

    public void Effacer(bool direct = false)
    {
        if (gameObject.activeSelf)
        {
            if (direct)
            {
                gameObject.transform.localScale = new Vector2(0.75f, 0.75f);
                image.DOFade(0f, 0f);
                gameObject.SetActive(false);
            }
            else
            {
                gameObject.transform.localScale = new Vector2(1f, 1f);
                image.DOFade(0f, 0.5f);
                // End deactivates the object only after the shrink finishes, so the fade-out stays
                // visible until then.
                hideTween = gameObject.transform.DOScale(0.75f, 0.5f).OnComplete(End);
            }
        }
    }

    public void Afficher(bool direct = false)
    {
        Debug.Log("affichage");
        bool masquageEnCours = hideTween != null && hideTween.IsActive();
        if (masquageEnCours)
        {
            hideTween.Kill();
            image.DOKill();
        }
        if (!gameObject.activeSelf || masquageEnCours)
        {
            gameObject.SetActive(true);
            if (direct)
            {
                gameObject.transform.localScale = new Vector2(1f, 1f);
                image.DOFade(1f, 0f);
            }
            else
            {
                // Starting at 0.75 mirrors where a hide tween leaves the scale, so the grow always
                // covers 0.75 to 1.
                gameObject.transform.localScale = new Vector2(0.75f, 0.75f);
                image.DOFade(1f, 1f);
                gameObject.transform.DOScale(1f, 1f).OnComplete(End2);
            }
        }
    }
}
