using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

// Affiche les sous titres des personnages

public class SubtitleBanner : MonoBehaviour
{
    public CanvasGroup canvasObject;                    //Super panel
    public Text textfield;                              //Sous panel des sous titres
    public Text namefield;                              //Nom qui s'affiche avec les sous titres
    public bool isEnding = false;

    public bool recyclable = true;                      // Disponible pour afficher un nouveau sous titre
    public CharacterBase characterBase;                 // La class character base
    public string messageToShow = "";                   // Le sous titre
    public float waitToEnd;                             //Le temps du sous titre

    private Coroutine currentCoroutine;                 //la coroutine des sous titres





    public void Awake()
    {
        // The check keeps the same banner from being added twice if Awake runs again.
        if (!SubtitleManager.bannersList.Contains(this))
        {
            SubtitleManager.bannersList.Add(this);
        }
    }

    // Affiche les sous titres
    public void SetTextAndAppear(string subtitleTxt, CharacterBase _character, bool remove_LANGAGE = true)
    {
        textfield.color = Color.white;
        namefield.color = Color.white;
        canvasObject.DOKill();

        if (currentCoroutine != null)
        {
            StopCoroutine(currentCoroutine);
        }

        StopCoroutine(textAppearEnd());

        textfield.text = "";
        string _name = "";
        characterBase = _character;

        // Texte
        if (characterBase == CharacterBase.kawa)
        {
            messageToShow = MSG.GetKawa("kawa_" + subtitleTxt);
        }
        else
        {
            // By default the last three characters of the key are cut off before the lookup. A key
            // shorter than three characters makes Substring throw.
            if (remove_LANGAGE)
                messageToShow = MSG.GetSubtitle(_character.ToString().ToLower() + "_" + subtitleTxt.Substring(0, subtitleTxt.Length - 3));
            else messageToShow = MSG.GetSubtitle(_character.ToString().ToLower() + "_" + subtitleTxt);
        }

        // Nom du personnage

        if (messageToShow.StartsWith("[HIDENAME]", StringComparison.Ordinal))
        {
            _name = "???";
            messageToShow = messageToShow.Replace("[HIDENAME]", "");
        }
        else
        if (LyokoGuerrier.GetByName(characterBase.ToString()) != null)
        {
            _name = LyokoGuerrier.GetByName(characterBase.ToString()).nomTraduit;
        }
        else
        {
            _name = characterBase.ToString();
        }
        // On met la première lettre du nom du personnage en capitale
        _name = _name.Substring(0, 1).ToUpper() + _name.Substring(1, _name.Length - 1);

        namefield.text = _name;

        gameObject.SetActive(true);

        // A banner that is free or still fading out fades in again from zero over 0.25 s; a banner
        // still on screen swaps its text at once with no fade.
        if (isEnding || recyclable)
        {
            canvasObject.alpha = 0;
            recyclable = false;
            isEnding = false;
            canvasObject.DOFade(1, 0.25f).OnComplete(() => { displayTXT(); });
        }
        else
        {
            recyclable = false;
            isEnding = false;
            displayTXT();
        }
    }

    // Renvoie le texte du sous titre sans l'afficher
    public static string GetText(string subtitleTxt, CharacterBase _character)
    {
        string subtitle = "";
        if (_character == CharacterBase.kawa)
        {
            subtitle = MSG.GetKawa("kawa_" + subtitleTxt);
        }
        else
        {
            subtitle = MSG.GetSubtitle(_character.ToString().ToLower() + "_" + subtitleTxt);
        }

        // The tag is only stripped here; unlike SetTextAndAppear, this method does not swap the
        // name for "???".
        if (subtitle.ToCharArray().Length != 0 && subtitle.StartsWith("[HIDENAME]", StringComparison.Ordinal))
        {
            subtitle = subtitle.Replace("[HIDENAME]", "");
        }
        return subtitle;
    }

    public void displayTXT()
    {
        // The display time grows with text length: 81+ characters stay 6 s, 61–80 stay 5 s, 41–60
        // stay 4 s, and anything shorter stays 2.5 s.
        if (messageToShow.Length > 80)
        {
            waitToEnd = 6;
        }
        else if (messageToShow.Length > 60)
        {
            waitToEnd = 5;
        }
        else if (messageToShow.Length > 40)
        {
            waitToEnd = 4;
        }
        else
        {
            waitToEnd = 2.5f;
        }
        textfield.text = messageToShow;

        if (currentCoroutine != null)
        {
            StopCoroutine(currentCoroutine);
        }
        // Any countdown already running is stopped first, so a new line restarts the timer instead
        // of letting the old one fade the banner early.
        currentCoroutine = StartCoroutine(textAppearEnd());
    }

    public IEnumerator textAppearEnd()
    {
        yield return new WaitForSeconds(waitToEnd);

        if (!RAZ.restarting)
        {                                                   // il ne faut pas que lors du RAZ il commmence à déclencher un fade out , que le restart soit fini puis que le truc sois appelé
            RecycleAfterFade();
        }
        // The post-voice events fire even during a restart, when the fade-out is skipped.
        CinematicTrigger.TriggerPostVoiceEvents();
    }

    public void Recycle()                       //ce n'est dans l'API que car c'est un état sans fade
    {
        if (currentCoroutine != null)
        {
            StopCoroutine(currentCoroutine);
        }

        textfield.text = "";

        characterBase = CharacterBase.none;

        gameObject.SetActive(false);

        recyclable = true;
        isEnding = false;
    }

    public void RecycleAfterFade()
    {
        isEnding = true;
        canvasObject.DOKill();
        // When the one-second fade ends, Recycle hides the banner and marks it free again.
        // SetTextAndAppear kills this tween, so a new line arriving mid-fade stops the hide.
        canvasObject.DOFade(0, 1).OnComplete(OnFadeOutComplete);
    }
    private void OnFadeOutComplete() { Recycle(); }
}
