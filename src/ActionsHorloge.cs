/*
 * Runs a clock window. Initialisation binds the FHorlogePrefab view and sets the collapsed 370×175
 * layout. Opening fills portrait slots with warriors, and ExpandWindow switches between the
 * collapsed and expanded sizes. The alarm lives on the view as a time plus an enabled flag, set
 * against the fictional game clock. Initialisation must run first, because every other method
 * reads graph.
 */
using System;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class ActionsHorloge : ActionsF
{

    public FHorlogePrefab graph;
    public bool isExpanded = false;
    public bool isAnimatingSizes = false;

    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FHorlogePrefab>();

        ChangerTailleOriginelle(370, 175, true, false);

        graph.dangerBlock[0].SetTile("", 0);
        graph.programWait[0].SetTile("", 0);
        graph.programWait[1].SetTile("", 1);
        graph.programWait[2].SetTile("", 2);
        graph.programWait[3].SetTile("", 3);
        graph.programWait[4].SetTile("", 4);
        graph.programWait[5].SetTile("", 5);

        graph.buttonScale.transform.localScale = Vector3.one;

        DisableAlarm(false);
    }

    public override void OnOpenStarted()
    {
        base.OnOpenStarted();
    }
    public override void OnOpenFinished()
    {
        // Slots are filled in list order with warriors known from the supercomputer, skipping
        // franz and jeremie; every slot after the last filled one is reset.
        int idClockPortait = 0;
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.isKnownFromSC && lg.nom != "franz" && lg.nom != "jeremie")
            {
                Debug.Log("add clock portrait for " + lg);
                graph.clockPortraits[idClockPortait].SetLinkedLG(lg);

                idClockPortait++;
            }
        }

        for(int i=idClockPortait;i<graph.clockPortraits.Count;i++)
        {
            graph.clockPortraits[i].Raz();
        }
    }

    public void ClickAndWait()
    {
        Agenda.Instance.TryLaunch();
    }

    public void BTN(uint num)
    {
    }

    public void ExpandWindow(bool onOff)
    {
        if (onOff)
        {
            ChangerTailleOriginelle(370, 348, false, false);
            graph.container.DOAnchorPos(new Vector2(0, 0), 0.1f, false);


            // Vector3.one plus twice down gives (1, -1, 1), which flips the button vertically
            // while the window is expanded.
            graph.buttonScale.transform.localScale = Vector3.one + Vector3.down * 2;

            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreAgrandir, 1);
            isAnimatingSizes = true;
            isExpanded = true;
        }
        else
        {
            ChangerTailleOriginelle(370, 175, false, false);

            // The -87 offset is the collapsed position of the container; Raz_FromRestart uses the
            // same value.
            graph.container.DOAnchorPos(new Vector2(0, -87), 0.1f, false);


            graph.buttonScale.transform.localScale = Vector3.one;

            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonFenetreReduire, 1);
            isAnimatingSizes = true;
            isExpanded = false;
        }
    }

    public void DisableAlarm(bool withSound = true)
    {
        if(withSound)
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.bipReseauElectrique);

        // The alarm time is reset to a fixed placeholder date at 01:00, and the flag is cleared so
        // that time is ignored.
        graph.alarmTime = new DateTime(1, 1, 1, 1, 0, 0, 0);
        graph.alarmEnabled = false;
    }

    public void SetAlarmTime(int hours = 0, int minutes = 0)
    {
        // The alarm stays disabled until the new time has been built and checked.
        graph.alarmEnabled = false;

        // Minutes are capped, so 75 becomes 59. Any hour of 24 or more becomes 23:59 and shows a
        // message.
        if (minutes > 59)
        {
            minutes = 59;
        }

        if (hours >= 24)
        {
            hours = 23;
            minutes = 59;
            MSG.Aff("alarmCanNotBeOver", MSGcolor.grey);
        }


        graph.alarmTime = new DateTime(IFSCL.VarG.fictionalTime.Year, IFSCL.VarG.fictionalTime.Month,
            IFSCL.VarG.fictionalTime.Day, hours, minutes, 0, 0);

        // A zero or negative span means the time has already passed today. For example, at 14:00
        // an alarm for 09:30 moves to 09:30 tomorrow, and an alarm for exactly 14:00 also moves.
        if(ActionsHorloge.horloge.GetSpanTime_TillNextAlarm().CompareTo(TimeSpan.Zero) <= 0)
        {
            ActionsHorloge.horloge.graph.alarmTime = ActionsHorloge.horloge.graph.alarmTime.AddDays(1);
        }

        graph.alarmEnabled = true;

        // The highlight grows to height 45 in 0.05 s, then EndSizeFx shrinks it back to 2 over one
        // second.
        graph.fxHighlight.rectTransform.DOSizeDelta(new Vector2(169,45), .05f, false).OnComplete(EndSizeFx);

        // The message shows the clamped hours and minutes, not the values passed in.
        MSG.AffMultiple(MSG.GetWord("alarmSet") + " " + string.Format("{0:00}:{1:00}", hours, minutes), MSGcolor.blue);

        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonConfirmSector);
    }


    private void EndSizeFx()
    {
        graph.fxHighlight.rectTransform.DOSizeDelta(new Vector2(169, 2), 1f, false);
    }

    public TimeSpan GetSpanTime_TillNextAlarm()
    {
        return graph.alarmTime - IFSCL.VarG.fictionalTime;
    }

    public ActionsHorloge(float crdX = 0, float crdY = 0, string Nfenetre = "unnamed", bool LYOKOCONNECTneed = false,
        bool _canDoKeyboardFocus = false, OSTarget _osTarget = OSTarget.supercomputer) : base(
        crdX, crdY, Nfenetre, LYOKOCONNECTneed, _canDoKeyboardFocus, _osTarget)
    {
    }

    public override void Raz_FromRestart()
    {
        isExpanded = false;
        graph.buttonScale.transform.localScale = Vector3.one;

        ChangerTailleOriginelle(370, 175, false, false);

        // Zero durations apply the collapsed layout and highlight size at once, with no animation.
        graph.container.DOAnchorPos(new Vector2(0, -87), 0, false);
        graph.fxHighlight.rectTransform.DOSizeDelta(new Vector2(169, 3), 0, false);

        graph.alarmEnabled = false;
    }
}
