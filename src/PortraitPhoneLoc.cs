/*
 * Shows one character's map portrait, recolours it from that character's state and highlights it
 * when its phone is the selected map object. Each instance adds itself to a shared static list on
 * Start, and the static methods walk that list or the map graph's portraits to set or clear the
 * highlight overlay. SetPortrait has to assign the character first, because Update and checkColor
 * do nothing while lg is null.
 */
using DG.Tweening;
using IFSCL;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

public class PortraitPhoneLoc : MonoBehaviour
{
    public Animator animator;
    public bool selected = false;
    public Image additive;
    public LyokoGuerrier lg;
    private int id;
    public PhoneColors currentColor = PhoneColors.normal;
    public int updateNb;

    /// <summary>
    /// Static, so it outlives scene objects; Raz_FromRestart empties it, and Start checks Contains
    /// so an instance is never added twice.
    /// </summary>
    public static List<PortraitPhoneLoc> liste = new List<PortraitPhoneLoc>();

    private void Start()
    {

        if (!liste.Contains(this))
        {
            liste.Add(this);
        }
        GetComponent<Image>().enabled = false;

    }

    public static void Raz_FromRestart()
    {
        liste.Clear();
    }

    private void Update()
    {
        if (!RAZ.restarting && GameScene.initEnd && !VarG.modePause)
        {
            if (lg != null)
            {
                // Throttles checkColor: counting up from 0, the 61st frame pushes updateNb to 61,
                // which passes the test and resets it to 0.
                updateNb++;
                if (updateNb > 60)
                {
                    updateNb = 0;
                    checkColor();
                }
            }
        }
    }


    /// <summary>
    /// Checks in priority order: a blocker wins over lost or dead, which wins over the digital
    /// worlds, and anything else counts as normal. currentColor caches the applied state so the
    /// Image colour is only written when the state changes.
    /// </summary>
    public void checkColor()
    {
        if (lg != null)
        {
            if (lg.GetBloqueur() != null)
            {
                if (currentColor != PhoneColors.blocked)
                {
                    GetComponent<Image>().color = ColorParameterList.instance.portraitPhoneOrange;
                    additive.gameObject.SetActive(false);
                    currentColor = PhoneColors.blocked;
                }
                return;
            }
            else if (lg.IsPerdu() || lg.worldType == WorldType.dead)
            {
                if (currentColor != PhoneColors.dead)
                {
                    GetComponent<Image>().color = ColorParameterList.instance.portraitPhoneGrey;
                    currentColor = PhoneColors.dead;
                }
                return;
            }
            else if ((lg.worldType == WorldType.lyoko || lg.worldType == WorldType.frontiere || lg.worldType == WorldType.replika || lg.worldType == WorldType.merNumerique))
            {
                if (currentColor != PhoneColors.lyoko)
                {
                    GetComponent<Image>().color = ColorParameterList.instance.portraitPhoneGreen;
                    additive.gameObject.SetActive(false);
                    currentColor = PhoneColors.lyoko;
                }
                return;
            }
            else
            {
                if (currentColor != PhoneColors.normal)
                {
                    GetComponent<Image>().color = ColorParameterList.instance.portraitPhoneBlue;
                    currentColor = PhoneColors.normal;
                }
            }
        }
    }
    private void OnEnable()
    {
        // Resetting currentColor together with the colour keeps the cache in step with the Image,
        // and updateNb = 60 makes the first Update after enabling run checkColor at once.
        GetComponent<Image>().color = ColorParameterList.instance.portraitPhoneBlue;
        currentColor = PhoneColors.normal;
        updateNb = 60;
    }

    public static void UpdateDisplayedPortaits()
    {
        foreach (PortraitPhoneLoc portrait in liste)
        {
            // A portrait is highlighted when the selected map object is the PhoneGuide entry for
            // its character's name; every other portrait is cleared.
            if (CityMapObjects.selectedCityObject != null && CityMapObjects.selectedCityObject == PhoneGuide.Get(portrait.lg.nom))
            {
                portrait.selected = true;
                portrait.additive.gameObject.SetActive(true);
                portrait.additive.enabled = true;
                // Keeps the overlay's RGB and fades only its alpha to 0.3 over 0.1 seconds.
                portrait.additive.DOColor(new Color(portrait.additive.color.r, portrait.additive.color.g, portrait.additive.color.b, 0.3f), 0.1f);
            }
            else
            {
                portrait.setFalse();
            }
        }
    }
    public static void RazLocPhone()
    {
        // The selected object is cleared only while the map is zoomed on a phone, but every
        // portrait is still un-highlighted.
        if (ActionsF.carteVille.objectZoom == CityObjectType.phone)
        {
            CityMapObjects.selectedCityObject = null;
        }
        foreach (GameObject itemPortrait in ActionsF.carteVille.graph.portraits_GraphListe)
        {
            itemPortrait.GetComponent<PortraitPhoneLoc>().setFalse();
        }
        PhoneGuide.ResizeDownAll();
    }

    public void portraitPhoneCallslide()
    {
        animator.enabled = false;
        ActionsF.carteVille.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.cityMapPhoneAppear);
        // Slides to the x position of the slot at index id over one second; the Button disabled by
        // SetPortrait is turned back on here.
        transform.DOLocalMoveX(ActionsF.carteVille.graph.portraitPosList[id].transform.localPosition.x, 1, false);
        GetComponent<UnityEngine.UI.Button>().enabled = true;
    }

    public void portraitPhoneCallnext()
    {
        ActionsF.carteVille.PhoneLoc_nextPortrait();
    }
    public void setFalse()
    {
        selected = false;
        additive.gameObject.SetActive(false);
        additive.enabled = false;
        // Restores alpha to 1 while the overlay is hidden, so the next selection fades again from
        // 1 down to 0.3.
        additive.DOColor(new Color(additive.color.r, additive.color.g, additive.color.b, 1), 0.1f);
    }

    public void OnClick()
    {
        PhoneGuide.Get(lg.nom).SelectFromCommand();
    }
    /// <summary>
    /// ID indexes portraitPosList for the slide, and the sprite name is built from the character's
    /// nom.
    /// </summary>
    public void SetPortrait(LyokoGuerrier newPortraitLG, int ID)
    {
        lg = newPortraitLG;
        id = ID;
        GetComponent<Image>().sprite = SpriteSheet.GetByName(GameScene.phoneLocPortraits_sp, "sps_phoneLocPortraits_" + lg.nom, true);
        GetComponent<Button>().enabled = false;
        animator.enabled = true;
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void __BB_OBFUSCATOR_0() { OnClick(); }
    public void __BB_OBFUSCATOR_10() { OnClick(); }
}
