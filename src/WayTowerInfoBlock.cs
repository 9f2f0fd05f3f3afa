/*
 * Drives a UI panel that shows, for one sector territory, whether its tower at index 0 or index 9
 * is built. If one is, the panel shows the sector and tower number of the tower that GetPassage
 * returns. SetupWayTower stores the sector and redraws at once, and OnTowerStatusChanged can be
 * called again later to redraw. A redraw toggles the Animator's activeLoop bool and plays a
 * one-shot sound only when that bool flips. OpenCall and OpenStarted play the appear animation.
 * Awake must run first, because redraws are skipped while the cached Animator is null.
 */
using UnityEngine;
using UnityEngine.UI;

public class WayTowerInfoBlock : MonoBehaviour
{
    public Image sigle;
    public Image sigle2;
    public Text towerNum;
    public Text towerNum2;

    public Image energyFill;

    public GameObject textAnimator;
    /// <summary>
    /// Cached in Awake; its activeLoop bool also records whether the panel currently shows a built
    /// tower.
    /// </summary>
    Animator animator;

    /// <summary>
    /// Set by SetupWayTower; every redraw returns early while it is null.
    /// </summary>
    Territoire chosenSector;

    void Awake()
    {
        animator = GetComponent<Animator>();
    }

    public void SetupWayTower(Territoire _t)
    {
        chosenSector = _t;
        OnTowerStatusChanged();
    }

    public void OpenCall()
    {
        // Layer -1 with normalized time 0 restarts the appear state from its first frame, even if
        // it is already playing.
        animator.Play("waytowerInfoAppear", -1, 0f);
    }

    public void OpenStarted()
    {
        // Without a time argument, Unity keeps the state's current time if it is already playing,
        // so repeated calls don't restart it.
        animator.Play("waytowerInfoAppear");
    }

    public void OnTowerStatusChanged()
    {
        // Only secteur territories are drawn; for any other type the panel keeps whatever it
        // showed before.
        if (chosenSector == null || animator == null || chosenSector.tType != TerritoireType.secteur)
            return;

        // The panel is blanked when the sector is invisible or when neither tower 0 nor tower 9 is
        // created. Index 9 is read only when tower 0 is not created, because && short-circuits.
        if (chosenSector.GetStatus() == VirtualBuildStatus.invisible
            || (chosenSector.listeTours[0].status != VirtualBuildStatus.created && chosenSector.listeTours[9].status != VirtualBuildStatus.created))
        {
            sigle.enabled = false;
            sigle2.enabled = false;
            towerNum.text = "--";
            towerNum2.text = "--";
            textAnimator.SetActive(false);

            // The sound plays only when activeLoop flips, so a second call with the same state is
            // silent.
            if (animator.GetBool("activeLoop"))
            {
                ActionsF.wayTowerInfo.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.wayTowerInfo_False);
                animator.SetBool("activeLoop", false);
            }
        }
        else
        {
            sigle.enabled = true;
            sigle2.enabled = true;

            if (!animator.GetBool("activeLoop"))
            {
                ActionsF.wayTowerInfo.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.wayTowerInfo_True);
                animator.SetBool("activeLoop", true);
            }

            sigle.sprite = chosenSector.GetLogoSprite();
            textAnimator.SetActive(true);

            // Tower 0 takes precedence when both are created; tower 9 is shown only when tower 0
            // is not.
            if (chosenSector.listeTours[0].status == VirtualBuildStatus.created)
            {
                // A created tower with no passage is shown on its own through SetAsLastTower, and
                // the return skips the passage fields.
                if (chosenSector.listeTours[0].GetPassage() == null)
                {
                    SetAsLastTower(chosenSector.listeTours[0]);
                    return;
                }

                sigle2.sprite = chosenSector.listeTours[0].GetPassage().territoire.GetLogoSprite();
                towerNum.text = "01";
                // Pads to two digits: a passage ID of 3 shows as "03", and 12 shows as "12".
                towerNum2.text = string.Format("{0:00}", chosenSector.listeTours[0].GetPassage().GetDisplayableID_perSector());
            }
            else if (chosenSector.listeTours[9].status == VirtualBuildStatus.created)
            {
                if (chosenSector.listeTours[9].GetPassage() == null)
                {
                    SetAsLastTower(chosenSector.listeTours[9]);
                    return;
                }

                sigle2.sprite = chosenSector.listeTours[9].GetPassage().territoire.GetLogoSprite();
                towerNum.text = "10";
                towerNum2.text = string.Format("{0:00}", chosenSector.listeTours[9].GetPassage().GetDisplayableID_perSector());
            }
            else
            {
                sigle.enabled = false;
                sigle2.enabled = false;
                towerNum.text = "--";
                towerNum2.text = "--";
                textAnimator.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Puts the tower's own sector logo and number where the passage would go, with "--" as the
    /// passage number. The caller has already enabled both logos and the active loop. energyFill is
    /// set to half here and nowhere else in this class.
    /// </summary>
    void SetAsLastTower(Tour _t)
    {
        Debug.Log("SetAsLastTower " + _t.GetDisplayableID_perSector() + " from " + _t.GetTerritoire().GetTranslatedName());
        sigle2.sprite = _t.territoire.GetLogoSprite();
        // For example, a tower ID of 1 shows as "01".
        towerNum.text = string.Format("{0:00}", _t.GetDisplayableID_perSector());
        towerNum2.text = "--";
        energyFill.fillAmount = 0.5f;
        textAnimator.SetActive(false);
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void SetupVariant100(Territoire _t) { SetupWayTower(_t); }
    /// <summary>
    /// Every Setup forwarder replaces the stored sector and redraws at once, exactly as
    /// SetupWayTower does.
    /// </summary>
    public void SetupVariant102(Territoire _t) { SetupWayTower(_t); }
    public void SetupVariant109(Territoire _t) { SetupWayTower(_t); }
    public void SetupVariant112(Territoire _t) { SetupWayTower(_t); }
    public void SetupVariant121(Territoire _t) { SetupWayTower(_t); }
    public void SetupVariant138(Territoire _t) { SetupWayTower(_t); }
    public void SetupVariant139(Territoire _t) { SetupWayTower(_t); }
    public void SetupVariant16(Territoire _t) { SetupWayTower(_t); }
    public void SetupVariant27(Territoire _t) { SetupWayTower(_t); }
    public void SetupVariant55(Territoire _t) { SetupWayTower(_t); }
    public void SetupVariant75(Territoire _t) { SetupWayTower(_t); }
    public void SetupVariant85(Territoire _t) { SetupWayTower(_t); }
    public void SetupVariant86(Territoire _t) { SetupWayTower(_t); }
    public void SetupVariant9(Territoire _t) { SetupWayTower(_t); }
    /// <summary>
    /// The Update forwarders split among three targets: OpenCall restarts the appear animation,
    /// OpenStarted plays it without resetting its time, and OnTowerStatusChanged redraws from the
    /// stored sector.
    /// </summary>
    public void UpdateVariant1() { OpenCall(); }
    public void UpdateVariant104() { OpenCall(); }
    public void UpdateVariant107() { OpenCall(); }
    public void UpdateVariant12() { OnTowerStatusChanged(); }
    public void UpdateVariant127() { OpenStarted(); }
    public void UpdateVariant13() { OnTowerStatusChanged(); }
    public void UpdateVariant130() { OpenCall(); }
    public void UpdateVariant133() { OpenStarted(); }
    public void UpdateVariant135() { OpenCall(); }
    public void UpdateVariant141() { OpenStarted(); }
    public void UpdateVariant24() { OpenStarted(); }
    public void UpdateVariant25() { OpenStarted(); }
    public void UpdateVariant40() { OnTowerStatusChanged(); }
    public void UpdateVariant43() { OpenCall(); }
    public void UpdateVariant48() { OpenStarted(); }
    public void UpdateVariant61() { OpenStarted(); }
    public void UpdateVariant62() { OnTowerStatusChanged(); }
    public void UpdateVariant63() { OpenCall(); }
    public void UpdateVariant67() { OpenCall(); }
    public void UpdateVariant69() { OpenStarted(); }
    public void UpdateVariant71() { OpenStarted(); }
    public void UpdateVariant74() { OpenStarted(); }
    public void UpdateVariant78() { OpenCall(); }
    public void UpdateVariant82() { OpenCall(); }
    public void UpdateVariant89() { OpenStarted(); }
    public void UpdateVariant94() { OpenStarted(); }
}
