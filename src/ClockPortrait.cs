using System;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// UI Portrait of 1 LG and Timer till its virtualisation, turning red, or turning Purple if XANATIFIED
/// </summary>
public class ClockPortrait : MonoBehaviour // (InGameInfosPortrait original script)
{
    public Image face;
    public Image bgTimer;
    public Text timeTXT;
    public LyokoGuerrier linkedLG;

    public void SetLinkedLG(LyokoGuerrier _linkedLG)
    {
        linkedLG = _linkedLG;
        face.sprite = SpriteSheet.GetByName(IFSCL.GameScene.dnaPortrait_sp, "sps_dnaPortrait_" + linkedLG.nom + "_2D", true);
        gameObject.SetActive(true);
    }

    public void Raz()
    {
        linkedLG = null;
        gameObject.SetActive(false);
    }

    private void Update() // Update for hours tick
    {
        // A panel that has been cleared with Raz has no member and keeps its last display.
        if (linkedLG == null)
        {
            return;
        }

        // if it's lost => grey timer, black portrait and the "lost" label
        if (linkedLG.IsPerdu() == true)
        {
            timeTXT.text = MSG.GetWord("Mperdu").ToUpper();// "PERDU";

            face.color = Color.black;
            bgTimer.color = ActionsF.horloge.graph.bgTimer_grey;
            timeTXT.color = ActionsF.horloge.graph.timer_grey;
            return;
        }
        // The lost branch blackens the face, so it is reset to white on every other path.
        face.color = Color.white;


        // The Xana check runs before the virtualised check, so a controlled member stays purple
        // even while in the virtual world.
        if (linkedLG.controleXana == true && linkedLG.isDefinitiveControl == true) // XANATIF => PURPLE (if the guy is in DEV, then => RED + XANA)
        {
            timeTXT.text = "xana";

            bgTimer.color = ActionsF.horloge.graph.bgTimer_purple;
            timeTXT.color = ActionsF.horloge.graph.timer_purple;

            if (linkedLG.IsVirt() == true)
            {
                timeTXT.text = "--:--";
                return;
            }

            // Only hours and minutes are shown, so a span of a day or more wraps: 1 day 2 h 5 min
            // displays as 02:05, and the seconds are dropped.
            TimeSpan timeDiff = linkedLG.xanafiedFunction.GetSpanTime_TillNextReuse();
            // A span already past reuse would format as negative digits, so it is pinned to 00:00
            // and keeps the purple colours set above.
            if (timeDiff.CompareTo(TimeSpan.Zero) < 0)
            {
                timeTXT.text = string.Format("{0:00}:{1:00}", 0, 0);

                return;// dont color
            }

            timeTXT.text = string.Format("{0:00}:{1:00}", timeDiff.Hours, timeDiff.Minutes);
            
            return; // no coloration needed now (because sure thats a most prio)
        }


        // IF LG HAS ALREADY BEEN VIRTUALISED TODAY
        if (linkedLG.IsVirt() == true || linkedLG.IsFront() == true || linkedLG.IsInDevirt())
        {
            timeTXT.text = "--:--";

            bgTimer.color = ActionsF.horloge.graph.bgTimer_red;
            timeTXT.color = ActionsF.horloge.graph.timer_red;
            return;
        }


        TimeSpan timeDiffVirt = linkedLG.GetSpanTime_TillNextVirt();
        if (timeDiffVirt.CompareTo(TimeSpan.Zero) < 0)
        {
            timeTXT.text = string.Format("{0:00}:{1:00}", 0, 0);

            bgTimer.color = ActionsF.horloge.graph.bgTimer_green;
            timeTXT.color = ActionsF.horloge.graph.timer_green;
            return;
        }


        timeTXT.text = string.Format("{0:00}:{1:00}",
            timeDiffVirt.Hours, timeDiffVirt.Minutes);

        // With six hours or more left the timer stays red, so 06:00 is red and 05:59 is orange.
        if (timeDiffVirt.Hours >= 6)
        {
            bgTimer.color = ActionsF.horloge.graph.bgTimer_red;
            timeTXT.color = ActionsF.horloge.graph.timer_red;

            return;
        }


        if (timeDiffVirt.Hours < 6) // LAST Threshold !!!
        {
            // Only a positive span reaches the orange branch. A span of exactly zero is not
            // negative and not positive, so it falls through to green.
            if (timeDiffVirt.TotalMinutes > 0 || timeDiffVirt.TotalSeconds > 0)
            {
                bgTimer.color = ActionsF.horloge.graph.bgTimer_orange;
                timeTXT.color = ActionsF.horloge.graph.timer_orange;

                return;
            }
        }


        bgTimer.color = ActionsF.horloge.graph.bgTimer_green;
        timeTXT.color = ActionsF.horloge.graph.timer_green;
    }
}
