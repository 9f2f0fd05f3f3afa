/*
 * Shows or hides a UI panel, either at once or by tweening with DOTween its image fill and
 * horizontal position between x 133 (hidden) and x -77 (shown).
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class MenuSecondaire : MonoBehaviour
{
    public void affichage(bool withAnim = true)
    {
        gameObject.SetActive(true);
        if (withAnim)
        {
            // Resetting to the hidden spot first makes every animated show slide the full 210
            // units, while the fill tweens on from its current amount.
            GetComponent<RectTransform>().anchoredPosition = new Vector2(133, -46);
            GetComponent<Image>().DOFillAmount(1f, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InOutSine);
            GetComponent<RectTransform>().DOAnchorPos(new Vector2(-77, -46), ActionsComCarte.menuAnimSpeed, true).SetEase(Ease.InOutSine);
        }
        else
        {
            GetComponent<Image>().fillAmount = 1;
            GetComponent<RectTransform>().anchoredPosition = new Vector2(-77, -46);
        }
    }

    public void desaffichage(bool withAnim = true)
    {
        if (withAnim)
        {
            // Kept active so the tweens can play.
            gameObject.SetActive(true);
            GetComponent<Image>().DOFillAmount(0f, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InOutSine);
            GetComponent<RectTransform>().DOAnchorPos(new Vector2(133, -46), ActionsComCarte.menuAnimSpeed, true).SetEase(Ease.InOutSine);
        }
        else
        {
            // Without animation the panel is emptied and deactivated immediately.
            GetComponent<Image>().fillAmount = 0;
            gameObject.SetActive(false);
        }
    }
}
