/*
 * Backs a window prefab: it plays two confirmation sounds through the window's audio source, shows
 * a sector's way tower access text in upper case beside that sector's grey logo, and hands ending
 * off to a shared action object.
 */
using UnityEngine;
using IFSCL;
using UnityEngine.UI;
using DG.Tweening;

public class FMatAelitaPrefab : FContentPrefab
{
    public Animator blocModele;
    public Animator MainAnim;
    public Image IconResult;
    public CarreauxSept carreauxSept;
    public Text wayTowerAccess;
    public Image waytowerSectorLogo;

    public void sonConfirmSlide()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmSlide);
    }

    public void sonConfirmBip()
    {
        logicAction.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMaterAelitaConfirmBip);
    }

    public void DisplayWayTowerAccess(string sectorName)
    {
        wayTowerAccess.text = Territoire.GetByName(sectorName).wayTowerAccess.ToUpper();
        // The sprite is looked up by "logo_" plus the sector name, so sector and sprite names must
        // match.
        waytowerSectorLogo.sprite = SpriteSheet.GetByName(IFSCL.GameScene.territoiresLogosGrey_sp, "logo_" + sectorName, true);
    }

    public void terminer()
    {
       ActionsF.matAelita.Terminer();
    }
}
