using DG.Tweening;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class HintBox : MonoBehaviour
{
    public CanvasGroup cv;
    public Text TXT;
    public Text Title;
    public Image SpritePortrait; // Le sprite du portrait
    public List<Sprite> PortraitsList = new List<Sprite>(); //liste des sprites de portraits
    [HideInInspector]
    public List<string> PortraitsNames = new List<string>(); //liste des noms correspondant aux portraits
    public List<Color32> PortraitsColor = new List<Color32>(); //liste des couleurs correspondant aux heros
                                                               // Use this for initialization

    private void Awake()
    {
        gameObject.SetActive(false);
        cv.alpha = 0;
        // Names must match the "hintPortrait_" sprite suffixes and the hint keys exactly, case
        // included.
        PortraitsNames.AddMany(new[] { "Aelita", "Odd", "Ulrich", "Jeremie", "Yumi", "Franz", "William" });
    }
    public void callFade()
    {
        cv.DOFade(0, 1);
    }
    public void DisplayHint()
    {
        gameObject.SetActive(true);
        cv.DOFade(1, 1);
        var index = Random.Range(0, PortraitsNames.Count);
        string hero = PortraitsNames[index];
        string ch = LyokoGuerrier.GetByName(hero.ToLower()).nomTraduit;
        // Capitalises the first letter of the translated name; an empty name would make Substring
        // throw.
        ch = ch.Substring(0, 1).ToUpper() + ch.Substring(1, ch.Length - 1);
        Title.text = MSG.GetWord("hint") + " " + ch + " :";
        // Random.Range with ints excludes the max, so the key suffix is 0, 1 or 2; each hero needs
        // three hint keys.
        TXT.text = MSG.GetHint("hint" + hero + "_" + Random.Range(0, 3));

        foreach (Sprite del in PortraitsList) //on cherche le sprite correspondant
        {
            if (del.name == "hintPortrait_" + hero)
            {
                SpritePortrait.sprite = del; //changement du sprite
                // PortraitsColor is indexed by the hero's position in PortraitsNames, so its
                // colours must follow the same order as the names.
                TXT.color = PortraitsColor[index];
                break;
            }

        }

    }
}
