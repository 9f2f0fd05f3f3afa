/*
 * Drives a television window's UI: it picks a background sprite from the fictional hour and
 * weather, and runs a volume control that cycles through five steps from 0 to 0.4. Clicks go
 * through OnPointerClick to IncreaseSound or DecreaseSound, which change volumeLevel, play a bip,
 * then call UpdateSoundBars to push the level to the television's first audio source and recolor
 * four bars. Awake must run before any recoloring so the two bar colors are read from their
 * original state.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using static ActionsF;
using static DG.Tweening.DOTween;
using DG.Tweening;
using UnityEngine.EventSystems;
using TMPro;

public class FTelevisionPrefab : FContentPrefab
{

    public Text txtBandeau0;
    public Text txtBandeau1;
    public Animator presentateur;
    public List<Sprite> ImagesInfo;
    public List<Sprite> ImagesInfoCipher;
    Color32 soundBarBlue;
    Color32 soundBarGreen;
    public Image[] soundBars;
    public float volumeLevel = 0.2f;
    public GameObject imageInfoEnsemble;
    public Image imageInfo;
    public Image mainBG;
    public Sprite bgNight, bgDay, bgDayCold, bgNightCold;
    public Button soundButton;

    public GameObject BandeauEditionSpeciale;
    public Text TXTeditionSpeciale;

    public void DecreaseSound()
    {
        // At zero the level wraps to the maximum 0.4. Otherwise any remainder under 0.1 snaps to
        // exactly 0, so the next decrease reaches the wrap case.
        if(volumeLevel == 0)
        {
            volumeLevel = 0.4f;
        }
        else
        {
            volumeLevel-= 0.1f;
            if(volumeLevel < 0.1f)
            {
                volumeLevel = 0;
            }
        }
        ActionsF.television.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoBip);
        UpdateSoundBars();
    }

    public void IncreaseSound()
    {
        // At the maximum the level wraps back to 0, which mutes the sound.
        if (volumeLevel == 0.4f)
        {
            volumeLevel = 0;
        }
        else
        {
            volumeLevel += 0.1f;
        }
        ActionsF.television.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonCryptoBip);
        UpdateSoundBars();
    }

    public void OnPointerClick(PointerEventData pointerEventData)
    {
        // Left and middle buttons raise the volume, and the right button lowers it.
        if (pointerEventData.button == PointerEventData.InputButton.Left)
        {
            IncreaseSound();
        }
        else if (pointerEventData.button == PointerEventData.InputButton.Middle)
        {
            IncreaseSound();
        }
        else if (pointerEventData.button == PointerEventData.InputButton.Right)
        {
            DecreaseSound();
        }
    }

    public void SetBG(bool withWeather)
    {
        if (withWeather)
        {
            // Night means hours 21 through 5, so 20:xx still counts as day. withWeather selects
            // the cold variants.
            if (IFSCL.VarG.fictionalTime.Hour > 20 || IFSCL.VarG.fictionalTime.Hour < 6)
            {
                mainBG.sprite = bgNightCold;
            }
            else
            {
                mainBG.sprite = bgDayCold;
            }
        }
        else
        {
            if (IFSCL.VarG.fictionalTime.Hour > 20 || IFSCL.VarG.fictionalTime.Hour < 6)
            {
                mainBG.sprite = bgNight;
            }
            else
            {
                mainBG.sprite = bgDay;
            }
        }
    }

    public void Awake()
    {
        // Bar 0 supplies the green (lit) color and bar 1 the blue (unlit) one, so the prefab must
        // be set up with those colors.
        soundBarGreen = (Color32)((Graphic)soundBars[0]).color;
        soundBarBlue = (Color32)((Graphic)soundBars[1]).color;
        if (!(bool)soundButton.gameObject.GetComponent<ButtonTVSound>())
        {
            soundButton.gameObject.AddComponent<ButtonTVSound>();
        }
    }

    public void UpdateSoundBars()
    {
        ActionsF.television.graph.audioSources[0].volume = volumeLevel;
        ((Graphic)soundBars[0]).color = (Color)soundBarGreen;
        ((Graphic)soundBars[1]).color = (Color)soundBarGreen;
        ((Graphic)soundBars[2]).color = (Color)soundBarGreen;
        ((Graphic)soundBars[3]).color = (Color)soundBarGreen;
        // All bars start green, then each threshold turns the higher bars blue. At 0.2, bars 2 and
        // 3 go blue and bars 0 and 1 stay green.
        if (volumeLevel < 0.4)
        {
            ((Graphic)soundBars[3]).color = (Color)soundBarBlue;
        }
        if (volumeLevel < 0.3)
        {
            ((Graphic)soundBars[2]).color = (Color)soundBarBlue;
        }
        if (volumeLevel < 0.2)
        {
            ((Graphic)soundBars[1]).color = (Color)soundBarBlue;
        }
        if (volumeLevel < 0.1)
        {
            ((Graphic)soundBars[0]).color = (Color)soundBarBlue;
        }
    }
}
