using UnityEngine.UI;
using System;
using UnityEngine;
using DG.Tweening;
/// <summary>
/// Script de l'écran de résultats
/// </summary>
public class Results : MonoBehaviour {

    /*Référencer : 
     * 3 textes cliquables qui sont respectivement : recommencer la mission, aller à la mission suivante et aller au menu
     * 1 texte titre pour le nom de la mission
     * 1 texte partieType pour dire en quoi a consisté la mission.
     * 1 texte resultats pour afficher les résultats
     * 1 texte gameOverReason pour la raison de fin de partie
     */
    public Text recommencer;
    public Text retourMenu;
    public Text titre;
    public Text partieType;
    public Text resultats;
    public Text nextMission;
    public Text gameOverReason;
    public Texture2D cursor;

    // Use this for initialization
    void Start () {
        // Logs whether the game scene singleton survived the switch to results; it only logs and
        // does not destroy it.
        if (IFSCL.GameScene.Instance != null)
            Debug.LogError("GameScene.Instance.gameObject STILL EXISTS");
        else Debug.Log("GameScene.Instance.gameObject DOESNT EXIST ANYMORE as Expected");

        #region transition
        FiltresSystem.instance._loadingScreen.Complete(TransitionType.initResults);
        #endregion

        /*Son de récompense*/
        BanqueSonore.Instance.sourceMusic.PlayOneShot(BanqueSonore.Instance.sonResultReussi);
        //Cairsor.lockstate = None => will center the cursor in the editor and confine it to the game view for webGL, WindowsEditor, Windows
        Cursor.lockState = CursorLockMode.None;
        Cursor.SetCursor(cursor, Vector2.zero, CursorMode.Auto);
        Cursor.visible = true;


        // Find returns only active objects, so the camera must already be active here or this
        // throws.
        GameObject.Find("MainCameraMENU").SetActive(true);
        GameObject.Find("MainCameraMENU").GetComponent<Camera>().enabled = true;


        // The trailing underscore is appended to every localized label on this screen, including
        // the clickable ones.
        titre.text = MSG.GetWord("resultats") + "_";
        partieType.text = MSG.GetWord("resultats") + "_";
        nextMission.text = MSG.GetWord("mission_next") + "_";
        recommencer.text = MSG.GetWord("mission_restart") + "_";
        retourMenu.text = MSG.GetWord("menuprincipal") + "_";

        // Built once in Start; the real time is sampled here, so the figure does not advance while
        // the screen stays open.
        resultats.text =
              MSG.GetWord("totalTime") + ": " + GetRealTime_TOTAL()
          + "\n" + MSG.GetWord("totalFictionalTime") + ": " + GetFictionalTime_TOTAL() + "\n\n" +
           MSG.GetWord("timelineCreated") + ": " + EndGameStats.timelineCreated.ToString()
          + "\n" + MSG.GetWord("rebootCaused") + ": " + EndGameStats.nbReboots.ToString() + "\n\n" +
           MSG.GetWord("virtTotal") + ": " + EndGameStats.nbVirt.ToString()
          + "\n" + MSG.GetWord("lostLG") + ": " + EndGameStats.GetLostLGnum() + "\n\n" +
          MSG.GetWord("anomalyCaused") + ": " + EndGameStats.anomalyCaused.ToString() + "\n";

        Debug.Log("totalFenetresOuvertes" + IFSCL.VarG.totalFenetresOuvertes);
        Debug.Log("totalDevirtualisationMonstres" + IFSCL.VarG.totalDevirtualisationMonstres);
        Debug.Log("totalDevirtualisationLG" + IFSCL.VarG.totalDevirtualisationLG);

        // hors mode mission désactiver le bouton de mission suivante
        if (IFSCL.VarG.ModeMission)
            this.nextMission.enabled = true;
        else
            this.nextMission.enabled = false;

        // Only a non-empty reason shows the text; the same check below fills it, so an empty
        // reason leaves whatever text the component already had.
        if (EndGameStats.gameOverReason != "")
            this.gameOverReason.enabled = true;
        else
            this.gameOverReason.enabled = false;

        if (EndGameStats.gameOverReason != "")
            this.gameOverReason.text = MSG.GetWord("mission_resultats") + ": " + EndGameStats.gameOverReason;        
    }


    public string GetRealTime_TOTAL()
    {
        // Counted from the wall clock at VarG.gameTime; Days is dropped, so a session of 25h 3m
        // shows as 01:03:00.
        TimeSpan ts = System.DateTime.Now.Subtract(IFSCL.VarG.gameTime);
        return String.Format("{0:00}:{1:00}:{2:00}", ts.Hours, ts.Minutes, ts.Seconds);
    }

    public string GetFictionalTime_TOTAL()
    {
        TimeSpan ts = IFSCL.VarG.fictionalTime - IFSCL.VarG.fictionalTimeStart;
        // Days appear only from 24 fictional hours on: a 1 day 2h span shows "1 <day> : 02:00:00",
        // while 23h shows just 23:00:00.
        if(ts.Days>0)
            return ts.Days +" "+ MSG.GetWord("day")+String.Format(" : {0:00}:{1:00}:{2:00}", ts.Hours, ts.Minutes, ts.Seconds);
        return String.Format("{0:00}:{1:00}:{2:00}", ts.Hours, ts.Minutes, ts.Seconds);
    }

    public void btnToNextMission()
    {
        // The next-mission button only opens the unavailable popup; no transition is started.
        RealWorldCanvas.instance.CallIndispoPopup();
        BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.sonMenuBtnSelect);
    }

    public void btnToMenu()
    {
        BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.sonMenuBtnSelect);
        FiltresSystem.instance._loadingScreen.Call(TransitionType.resultToMenu, false);
        // Stats are reset after the transition is requested, for both menu and restart.
        EndGameStats.Raz();
    }
    public void btnToRestart()
    {
        BanqueSonore.PlayOneShot_Menu(BanqueSonore.Instance.sonMenuBtnSelect);
        FiltresSystem.instance._loadingScreen.Call(TransitionType.resultToGame, false);
        EndGameStats.Raz();
    }
}
