/*
 * Unity UI panel holding chance widgets for one LyokoGuerrier; Setup stores the warrior and shows
 * its nom as the title.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossChancesPanelLw : MonoBehaviour
{
    public BossChancesWidget[] widgets;
    public LyokoGuerrier LGuerrier;
    public Text title;

    public void Setup(LyokoGuerrier _LGuerrier)
    {
        LGuerrier = _LGuerrier;
        // Both title and _LGuerrier must be set before Setup runs, or this line fails.
        title.text = _LGuerrier.nom;
    }

    public void UpdateWidgets(int _chancesXanafiedLw, int _chancesMeduse, int _chancesGardien, int _chancesClonePolymorphe)
    {
    }

    public static void UpdateAll(LyokoGuerrier _LGuerrier, int _chancesXanafiedLw, int _chancesMeduse, int _chancesGardien, int _chancesClonePolymorphe)
    {
    }
}
