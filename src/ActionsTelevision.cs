/*
 * Drives a television window that shows either news about current attacks or random trivia, as a
 * ticker line and an image. UpdateChannel rebuilds the news list from the non-recyclable entries
 * in AttaqueTour.liste, plus any WeatherDisaster or Meteore entries from the previous list, with
 * duplicates removed. UpdateTXT then rotates through that list, or picks trivia when the list is
 * empty. Image changes collapse the image vertically, and aff swaps the sprite and expands it
 * again. Initialisation assigns graph, which every other method reads, so it has to run first.
 */
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;

public class ActionsTelevision: ActionsF {

    public FTelevisionPrefab graph;

    /// <summary>
    /// Index into listeInfos of the news item on screen; it is advanced before use and wraps to 0.
    /// </summary>
    public int currentInfo;
    /// <summary>
    /// Trivia countdown: at 0 a new trivia is drawn and this becomes 1, and the next empty-news
    /// call only decrements it. So with no news, the trivia changes on every second UpdateTXT call.
    /// </summary>
    int waitForNextTrivia = 1;
    int triviaID;
    List<string> triviaList = new List<string>();

    public List<TowerTypeAttack> listeNewInfos = new List<TowerTypeAttack>();
    public List<TowerTypeAttack> listeInfos = new List<TowerTypeAttack>();

    public ActionsTelevision(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget){

    }
    /// <summary>
    /// Completion callback of the collapse tween: sets the sprite while the image is flat, then
    /// scales it back to full height over 0.5 s.
    /// </summary>
    public void aff(Sprite sp)
    {
        graph.imageInfo.sprite = sp;
        graph.imageInfoEnsemble.transform.DOScaleY(1, 0.5f);
    }

    /// <summary>
    /// With waitForNextTrivia at 0, the next UpdateTXT without news draws a fresh trivia.
    /// triviaList is left as it is.
    /// </summary>
    public void RazALL()
    {
        listeNewInfos.Clear();
        listeInfos.Clear();
        currentInfo = 0;
        waitForNextTrivia = 0;
        triviaID = 0;
        graph.txtBandeau0.text = "";
        graph.txtBandeau1.text = "";
        graph.imageInfo.sprite = graph.ImagesInfo[0];
        graph.BandeauEditionSpeciale.SetActive(false);
    }

	public override void Initialisation(FContentPrefab fenetreGameObject){
		base.Initialisation(fenetreGameObject);
		graph = fenetreGameObject.GetComponent<FTelevisionPrefab>();
        listeNewInfos.Clear();
        listeInfos.Clear();
        currentInfo = 0;
        triviaID = 0;
        triviaList.Clear();
        triviaList.AddMany(new string[]{
            "Classic",
            "Paco",
            "Canteen",
            "Pills",
            "Journal",
            "Foot",
            "Weather",
            "Money",
            "Concert",
            "Firemen",
            "Police",
            "Phones",
            "Forest",
            "Food",
            "TrainStation",
            "Hospital",
            "Bus",
            "SwimmingPool",
            "Space",
            "Streets",
        });
	}

    /// <summary>
    /// The special-edition banner is hidden again here; UpdateTXT turns it back on only when there
    /// is news.
    /// </summary>
    public override void OnOpenStarted()
    {
        waitForNextTrivia = 0;
        UpdateChannel();
        graph.BandeauEditionSpeciale.SetActive(true);
        graph.TXTeditionSpeciale.text = MSG.GetWord("editionSpeciale").ToUpper();
        graph.BandeauEditionSpeciale.SetActive(false);
        UpdateTXT();
        graph.UpdateSoundBars();
    }

    void UpdateChannel()
    {
        listeNewInfos.Clear();
        foreach (AttaqueTour at in AttaqueTour.liste)
        {
            if (!at.recyclable)
            {
                listeNewInfos.Add(at.typeAttaque);
            }
        }
        // WeatherDisaster and Meteore entries carry over from the previous list even when no
        // AttaqueTour holds them. Once added, they stay until RazALL or Initialisation clears
        // listeInfos.
        foreach (TowerTypeAttack tta in listeInfos)
        {
            if (tta == TowerTypeAttack.WeatherDisaster || tta == TowerTypeAttack.Meteore)
            {
                listeNewInfos.Add(tta);
            }
        }
        listeInfos.Clear();

        // Removes duplicates and keeps the order in which each type first appears.
        foreach (TowerTypeAttack tta in listeNewInfos)
        {
            if (!listeInfos.Contains(tta))
            {
                listeInfos.Add(tta);
            }
        }
        graph.SetBG(listeInfos.Contains(TowerTypeAttack.WeatherDisaster));
    }

    public void UpdateTXT()
    {
        UpdateChannel();
        if (listeInfos.Count == 0)
        {
            currentInfo = 0;
            if (waitForNextTrivia == 0)
            {
                // Random.Range with ints excludes the upper bound, so the result is always a valid
                // triviaList index.
                triviaID = Random.Range(0, triviaList.Count);
                waitForNextTrivia = 1;
            }
            else
            {
                waitForNextTrivia--;
            }

            string triviaSelected = triviaList[triviaID];
            graph.txtBandeau1.text = " // " + MSG.GetTvSentence("tv" + triviaSelected).ToUpper() + " ";
            graph.BandeauEditionSpeciale.SetActive(false);
            // An empty trivia name falls back to the first info image.
            if (triviaSelected == "")
            {
                graph.imageInfo.sprite = graph.ImagesInfo[0];
                return;
            }
            if (IFSCL.VarG.cipherEasterEgg)
            {
                foreach (Sprite sp in graph.ImagesInfoCipher)
                {
                    // A new number from 0 to 5 is drawn for each sprite compared, so a pass can
                    // end with no match and leave the image unchanged.
                    if (sp.name == "tvImgInfo_Cipher" + Random.Range(0, 6))
                    {
                        graph.imageInfoEnsemble.transform.DOScaleY(0, 0.3f).OnComplete(()=> aff(sp));
                        return;
                    }
                }
            }
            else
            {
                foreach (Sprite sp in graph.ImagesInfo)
                {
                    if (sp.name == "tvImgInfo_" + triviaSelected)
                    {
                        // If the matching sprite is already shown, the collapse animation is
                        // skipped.
                        if (graph.imageInfo.sprite == sp)
                        {
                            break;
                        }

                        graph.imageInfoEnsemble.transform.DOScaleY(0, 0.3f).OnComplete(()=> aff(sp));

                        return;
                    }
                }
            }

        }
        else
        {
            // Incremented before the wrap check. For example, with currentInfo 0 and three items,
            // index 1 is shown; with one item, it wraps back to 0.
            currentInfo++;
            graph.BandeauEditionSpeciale.SetActive(true);
            if (currentInfo >= listeInfos.Count)
            {
                currentInfo = 0;
            }
            // The enum name of the type forms the sentence key, and later the sprite name suffix.
            graph.txtBandeau1.text = " // " + MSG.GetTvSentence("tv" + listeInfos[currentInfo]).ToUpper() + " ";

            foreach (Sprite sp in graph.ImagesInfo)
            {
                if (sp.name == "tvImgInfo_" + listeInfos[currentInfo])
                {
                    if (graph.imageInfo.sprite == sp)
                    {
                        break;
                    }

                    graph.imageInfoEnsemble.transform.DOScaleY(0, 0.3f).OnComplete(()=> aff(sp));

                    return;
                }
            }
        }
    }

    /// <summary>
    /// Copies the current ticker text into the first ticker line.
    /// </summary>
    public void correspondanceTXT()
    {
        graph.txtBandeau0.text = graph.txtBandeau1.text;
    }

	// Other names its callers use for the members above.
	public void RefreshTXT() { UpdateTXT(); }
}
