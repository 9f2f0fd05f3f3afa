/*
 * Shows one boss's spawn chance as a percentage and a fill bar, and dims the widget when that boss
 * cannot currently appear. Awake sets the display name from bossType, then requests an update with
 * every chance at zero. Callers pass all four chances at once, and the widget keeps only the one
 * that matches its bossType.
 */
using UnityEngine;
using UnityEngine.UI;

public class BossChancesWidget : MonoBehaviour {

    public BossType bossType;
    public CanvasGroup canvasGroup;

    public Text nameField;
    public Text chancesValueField;
    public Image chancesValueFill;

    public void UpdateValueContinue(int a)
    {
        // The chance is a count out of 6: for example 4 gives floor(66.67), so the text reads 66%,
        // clamped to 0–100.
        chancesValueField.text = (Mathf.Clamp(Mathf.Floor(((float)a / (float)6) * 100), 0, 100).ToString() + "%");
        // Same ratio as the text, so 3 gives a half-filled bar.
        chancesValueFill.fillAmount = ((float)a) / (float)6;
    }
    public void SetRed(bool onOff)
    {
        // True drops the group to 30% opacity to mark the boss as unavailable.
        if (onOff)
        {
            canvasGroup.alpha = (float)0.3;
        }
        else
        {
            canvasGroup.alpha = (float)1;
        }
    }

    // Use this for initialization
	public void Awake () {
        switch (bossType)
        {
            case BossType.xanafiedLw:
                {
                    nameField.text = "Xana.Lw";
                    break;
                }
            case BossType.meduse:
                {
                    nameField.text = "Meduse";
                    break;
                }
            case BossType.gardien:
                {
                    nameField.text = "Guardian";
                    break;
                }
            case BossType.clonePolymorphe:
                {
                    nameField.text = "Polyclone";
                    break;
                }
        }
        UpdateValues(0,0,0,0);
	}
    // This methos is called when a boss actions is updated
    public void UpdateValues(int _chancesXanafiedLw, int _chancesMeduse, int _chancesGardien, int _chancesClonePolymorphe)
    {
        // Until the game scene's initEnd flag is set, updates leave the widget as it was,
        // including the one from Awake.
        if (!IFSCL.GameScene.initEnd)
        {
            return;
        }

        switch (bossType) {
		// A bossType other than the four handled leaves the widget untouched.
		default:
			{
                    return;
                }
		case BossType.xanafiedLw:
			{
                    // Each case dims from that boss's own spawn check, then shows only its own
                    // argument.
                    SetRed(!LyokoGuerrierUtilities.CouldVirtXanafiedLW());
                    UpdateValueContinue(_chancesXanafiedLw);
                    return;
			}
		case BossType.meduse:
			{
                    SetRed(!IFSCL.VarG.meduseFonction.CouldSpawn());
                    UpdateValueContinue(_chancesMeduse);
                    return;
			}
		case BossType.gardien:
			{
                    SetRed(!IFSCL.VarG.gardienFonction.CouldSpawn());
                    UpdateValueContinue(_chancesGardien);
                    return;
			}
		case BossType.clonePolymorphe:
			{
                    SetRed(!Xana.CouldSpawnPolyClone());
                    UpdateValueContinue(_chancesClonePolymorphe);
				return;
            }
		}
	}
}
