/*
 * Shows a diary window in which a character's message is typed into a text field one character per
 * timer tick, with the message and header picked from the tutorial step in currentTuto.
 * Initialisation binds the window's prefab parts, hides its panels and resets currentTuto to -1.
 * OnOpenStarted shows the 3D view only for step -3, and OnOpenFinished calls callSuite. callSuite
 * fills messageToShow and starts T_afftext, and UpdateTimersFast then drains messageToShow into
 * graph.texte until textAppearEnd stops the timer. currentTuto, messageToShow and T_afftext are
 * the state these methods share.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using UnityEngine.Video;

public class ActionsJournalVideoJeremie : ActionsF
{
    public FJournalVideoJeremiePrefab graph;
    public GameObject cg;
    public bool shouldCallAfterClose;

    public ActionsJournalVideoJeremie(float crdX = 0f, float crdY = 0f, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false, bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer)
        : base(crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {
    }

	public override void OnOpenStarted()
	{
		// Clears any text left from an earlier opening before the step decides what to show.
		graph.texte.text = "";
		// Step -3 is the intro, which uses the 3D model and its raw image instead of the typed
		// face.
		if (currentTuto == -3)
		{
			graph.jeremie3D.gameObject.SetActive(true);
			graph.rawImage.SetActive(true);
		}
		else
		{
			graph.jeremie3D.gameObject.SetActive(false);
			graph.rawImage.SetActive(false);
		}
		graph.panelQuit.gameObject.SetActive(false);
	}

    public void AffNomEtapeTransition(string a)
    {
		// Ignores its argument and only calls PushFront(false).
		PushFront(false);
    }

    public void AffNomEtapeApresTransition(string a)
    {
		// Ignores its argument and only calls PushFront(false).
		PushFront(false);
    }

    public override void UpdateTimersFast()
    {
        // Moves one character each time the timer fires. For example, with messageToShow "abc",
        // three ticks leave graph.texte ending in "abc", and the fourth tick calls textAppearEnd.
        if (T_afftext.incrementReach())
        {
            // The length check keeps Substring and Remove from running on an empty string, where
            // they would throw.
            if (messageToShow.Length > 0)
            {
                characterToAdd = messageToShow.Substring(0, 1);
                messageToShow = messageToShow.Remove(0, 1);
                graph.texte.text += characterToAdd;
            }
            else
            {
                textAppearEnd();
            }
        }
    }

    public void textAppearEnd()
    {
        // Stopping the timer ends the ticks, so textAppearEnd is not called again on later
        // updates.
        T_afftext.Stop();
        // Step -1 is the no-instruction message, so it offers no click to go on to a next step.
        if (currentTuto != -1)
        {
            graph.panelClick.SetActive(true);
        }
    }


    public void ReCallClose()
    {
        // While ModeMission is set, closing is refused and a grey message is shown instead.
        if (IFSCL.VarG.ModeMission == true)
        {
            MSG.Aff("fermetureIndispo", MSGcolor.grey);
        }
        else
        {
            // The no-instruction state closes at once, while any tutorial step first asks for
            // confirmation through panelQuit.
            if (currentTuto == -1)
            {
                Fermer(false);
            }
            else
            {
                graph.panelQuit.gameObject.SetActive(true);
            }
        }
    }


    /// <summary>
    /// -1 marks the no-instruction state, and -3 the intro. Tutorial steps use 1–3, 10–13, 20–25
    /// and 30–33.
    /// </summary>
    public int currentTuto = -1;
    public string messageToShow = "";
    public string characterToAdd = "";
    /// <summary>
    /// Its tick rate sets how fast characters appear, because each tick adds exactly one character.
    /// </summary>
    public MainTimer T_afftext = new MainTimer(0.01f);


    //======================TUTORIALS=============================//
    public void executerTuto(string a)
    {
    }

    public void AffCondition(string a, string b, string c)
    {
        PushFront(false);
    }

    public void loadPlayerMovement(string a)
    {

    }

    /// <summary>
    /// With fromButton true, the step is advanced before it is shown, so a click on step 1 shows
    /// step 2. OnOpenFinished passes false, so it shows the current step again.
    /// </summary>
    public void callSuite(bool fromButton = false)
    {
        Debug.Log("callSUITE, currentTuto: " + currentTuto + " ,fromButton: " + fromButton);
        graph.panelClick.SetActive(false);
        // Within a group, the next number shows the next message. A step after a group's last
        // number, such as 4, matches no case, so messageToShow keeps its old value (empty once a
        // message has fully appeared) and the header shows an empty theme.
        if (fromButton) currentTuto++;

        graph.texte.text = "";
        switch (currentTuto)
        {
            // The intro plays its animation and sets a dated header, but does not start T_afftext,
            // so no text is typed.
            case -3:
                graph.rawImage.SetActive(true);
                graph.jeremie3D.gameObject.SetActive(true);
                graph.face.gameObject.SetActive(false);
                graph.jeremie3D.GetComponent<Animator>().Play("journalJeremy_IntroAnm");
                graph.upperCornerText.text = "log: " + IFSCL.VarG.jeremie.nomTraduit + "\n<size=25>" + MSG.GetJournalJ("dateIntro") + "</size>";
                break;
            default:
                graph.rawImage.SetActive(false);
                graph.jeremie3D.gameObject.SetActive(false);
                graph.face.gameObject.SetActive(true);
                // The head-appear sound plays for every step except -3, including the
                // no-instruction state.
                audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonJournalJ_headAppear);
                if (currentTuto == -1)
                {
                    graph.upperCornerText.text = MSG.GetWord("autoDiary");
                    messageToShow = MSG.GetJournalJ("noInstruction");
                }
                else
                {
                    switch (currentTuto)
                    {
                        case 1:
                            messageToShow = MSG.GetJournalJ("tutoOnboarding0");
                            break;
                        case 2:
                            messageToShow = MSG.GetJournalJ("tutoOnboarding1");
                            break;
                        case 3:
                            messageToShow = MSG.GetJournalJ("tutoOnboarding2");
                            // Step 3 also highlights UpperButton.
                            UpperButton.SetHighlight(true);
                            break;

                        case 10:
                            messageToShow = MSG.GetJournalJ("tutoCommandes0");
                            break;
                        case 11:
                            messageToShow = MSG.GetJournalJ("tutoCommandes1");
                            break;
                        case 12:
                            messageToShow = MSG.GetJournalJ("tutoCommandes2");
                            break;
                        case 13:
                            messageToShow = MSG.GetJournalJ("tutoCommandes3");
                            // Step 13 also calls BarreTransfert.Affichage with false.
                            BarreTransfert.Affichage(false);
                            break;

                        case 20:
                            messageToShow = MSG.GetJournalJ("tutoVmap0");
                            break;
                        case 21:
                            messageToShow = MSG.GetJournalJ("tutoVmap1");
                            break;
                        case 22:
                            messageToShow = MSG.GetJournalJ("tutoVmap2");
                            break;
                        case 23:
                            messageToShow = MSG.GetJournalJ("tutoVmap3");
                            break;
                        case 24:
                            messageToShow = MSG.GetJournalJ("tutoVmap4");
                            break;
                        case 25:
                            messageToShow = MSG.GetJournalJ("tutoVmap5");
                            break;

                        case 30:
                            messageToShow = MSG.GetJournalJ("tutoOldCommandes0");
                            break;
                        case 31:
                            messageToShow = MSG.GetJournalJ("tutoOldCommandes1");
                            break;
                        case 32:
                            messageToShow = MSG.GetJournalJ("tutoOldCommandes2");
                            break;
                        case 33:
                            messageToShow = MSG.GetJournalJ("tutoOldCommandes3");
                            break;
                    }
                    // The second switch gives each group of step numbers one shared theme name for
                    // the header.
                    string theme = "";
                    switch (currentTuto)
                    {
                        case 1:
                        case 2:
                        case 3:
                            theme = MSG.GetJournalJ("tutoOnboardingName");
                            break;

                        case 10:
                        case 11:
                        case 12:
                        case 13:
                            theme = MSG.GetJournalJ("tutoCommandesName");
                            break;

                        case 20:
                        case 21:
                        case 22:
                        case 23:
                        case 24:
                        case 25:
                            theme = MSG.GetJournalJ("tutoVmapName");
                            break;

                        case 30:
                        case 31:
                        case 32:
                        case 33:
                            theme = MSG.GetJournalJ("tutoOldCommandesName");
                            break;

                    }
                    graph.upperCornerText.text = MSG.GetWord("autoDiary") + "\n<size=25>" + theme + "</size>";
                }
                // Starting the timer here begins typing only after messageToShow and the header
                // are set.
                T_afftext.Start();
                break;
        }

    }


    //################################

    public override void OnOpenFinished()
    {
        // Shows the current step once the opening has finished.
        callSuite(false);
    }
    public override void OnCloseStarted()
    {

    }
    public override void OnCloseFinished()
    {
        // The 3D model is found by name in the scene, so it is hidden here explicitly when the
        // window closes.
        graph.jeremie3D.gameObject.SetActive(false);
    }


    //##################################



    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);

        // The prefab component must be on the same object passed in, or every later graph access
        // fails.
        graph = fenetreGameObject.GetComponent<FJournalVideoJeremiePrefab>();

        graph.panelClick.SetActive(false);
        // GameObject.Find searches active objects only, so the model must be active when this
        // runs. It is hidden right after.
        graph.jeremie3D = GameObject.Find("journalVideoJeremie3D").GetComponent<VideoJeremie3D>();
        graph.jeremie3D.gameObject.SetActive(false);
        // The value returned by addCG is kept in cg.
        cg = graph.addCG();
        graph.carteanim.gameObject.SetActive(false);
        graph.panelQuit.gameObject.SetActive(false);
        graph.face.gameObject.SetActive(false);
        graph.panelQuitAskTXT.text = MSG.GetWord("askQuit");
        graph.panelQuitYesTXT.text = MSG.GetWord("oui");
        graph.panelQuitNoTXT.text = MSG.GetWord("non");

        // Each initialisation starts in the no-instruction state until a tutorial step is set.
        currentTuto = -1;
    }

}
