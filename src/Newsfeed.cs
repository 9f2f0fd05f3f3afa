/*
 * Shows a news banner panel that slides in and out by tweening its RectTransform's anchored Y
 * between -60 (hidden) and 0 (shown) with DOTween. Awake parks the panel at -60 and stores it in
 * the static Instance. UpdateTXT builds the label from the news type and version in jso.
 * ClickToURL opens a language-dependent link. TempDisplay shows the error block briefly, and
 * Display shows or hides the working block.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using IFSCL;

public class Newsfeed : MonoBehaviour {
    public int ID = 0;
    public string urlEN = "";
    public string urlFR = "";
    public Text TXT;
    public Text TXT_noInternet;
    public string numV = "";
    public JsonObject jso;

    public static Newsfeed Instance;

    public GameObject errorBlock;
    public GameObject workingBlock;

    public void Awake()
    {
        this.gameObject.GetComponent<RectTransform>().anchoredPosition3D = new Vector3(0f, -60f, 0f);
        Instance = this;
    }

    public void UpdateTXT()
    {
        // An ID of 0 clears the label; any other ID needs jso set.
        if (ID != 0){
			string typeMsg = "";
			// A blank or single-space type falls back to "kiwi_news"; type "update" with version
			// "2" gives the word for "update" plus " : 2".
			if (jso.newsType == " " || jso.newsType == "" ){
				typeMsg = MSG.GetWord("kiwi_news");
			}else {
                typeMsg = MSG.GetWord("" + jso.newsType);
            }

                TXT.text = typeMsg;
            if (jso.numVersion != "")
                TXT.text += " : " + jso.numVersion;

        }
        else
        {
            TXT.text = "";
        }
    }

    public void ClickToURL(){

        // The French URL is used only when the language is "fr"; otherwise the English one, and
        // nothing opens if that is empty.
        if (urlFR != "" && VarG.langage == "fr") {
            GameScene.ClickToURL (urlFR);
			return;
		}
        if (urlEN != "")
        {
            GameScene.ClickToURL(urlEN);
        }
    }

    public void TempDisplay() {
        TXT_noInternet.text = MSG.GetWord("noInternetConnexion");
        this.gameObject.SetActive(true);
		workingBlock.SetActive(false);
		errorBlock.SetActive(true);
		// Waits 0.5 s and slides up over 0.5 s, then TempQuit waits 6 s, slides down over 0.8 s
		// and deactivates.
		this.gameObject.GetComponent<RectTransform>().DOAnchorPosY(0, 0.5f).SetDelay(0.5f).OnComplete(TempQuit);
	}

	void TempQuit() {
        this.gameObject.GetComponent<RectTransform>().DOAnchorPosY(-60, 0.8f).SetDelay(6).OnComplete(delegate
        {
            this.gameObject.SetActive(false);
        });
    }

	public void Display(bool onOff){
		workingBlock.SetActive(true);
		errorBlock.SetActive(false);
		if (onOff) {
			this.gameObject.SetActive (true);
			this.gameObject.GetComponent <RectTransform>().DOAnchorPosY(0f,0.2f).SetDelay(0.5f);
		}
		// The slide-out runs only while the panel is active; Quit then deactivates it.
		if (this.gameObject.activeSelf && !onOff) {
			this.gameObject.GetComponent<RectTransform> ().DOAnchorPosY (-60, 0.3f).OnComplete (Quit);
		}
	}
	void Quit(){
		this.gameObject.SetActive(false);
	}

	public void Supprimer(){
		XmlHandler.SauvegarderGameOptions (false);
		Display(false);
	}
}
