/*
 * Drives the two-level destination menu on the phone, which sets where the calling warrior goes.
 * Button clicks reach the static BTN. BTN calls SetEnsemble, which fills one menu's buttons
 * through ShowMoreOptions and SetBtn, and then either changes the caller's objective or follow
 * target, or slides the menus in and out through AffMenu. Each step reads the shared state
 * ActionsF.telephone.appelLG. Initialiser must run each time the phone opens, so the menus start
 * in a known position with the base categories listed.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using IFSCL;

public class PhoneDestinations : MonoBehaviour
{
    //Menu des destination de LG:
    public BtnComPhone[] button_menuP_List;
    /// <summary>
    /// Secondary menu buttons, filled with the sub-destinations of whichever category was last
    /// chosen.
    /// </summary>
    public BtnComPhone[] button_menuS_List;
    public GameObject menuPrincipal;
    public GameObject menuSecondaire;
    /// <summary>
    /// Written only by AffMenu, and only when the menu it gets is menuSecondaire, so it follows the
    /// secondary menu's shown or hidden state.
    /// </summary>
    public bool inSecondaryMenu = false;
    public Text followerTXT;
    public Text destinationTXT;
    public Color32 red;
    public Color32 orange;
    public Color32 blue;
    public Color32 green;
    /// <summary>
    /// Working list of warriors that can be followed, rebuilt from scratch on each ShowMoreOptions
    /// call; button slot i (i of 4 or more) maps to entry i-4.
    /// </summary>
    List<LyokoGuerrier> LGsuivables = new List<LyokoGuerrier>();

    /// <summary>
    /// When the pointer leaves while the secondary menu is open, it is hidden and the main menu is
    /// brought back, both with animation.
    /// </summary>
    public void OnMouseExit()
    {
        if (inSecondaryMenu)
        {
            AffMenu(false, menuSecondaire, true);
            AffMenu(true, menuPrincipal, true);
        }
    }
    public void SetDisable(GameObject menu) { menu.SetActive(false); }
    public void SetActive(GameObject menu) { menu.SetActive(true); }
    private void SetInteractable(CanvasGroup cg) { cg.interactable = true; cg.blocksRaycasts = true; }

    public void OnMouseUp()
    {
        if (inSecondaryMenu)
        {
            AffMenu(false, menuSecondaire, true);
            AffMenu(true, menuPrincipal, true);
        }
    }

    /// <summary>
    /// Handles a click from either menu. SetEnsemble(nom) runs first, so a category name such as
    /// "obj_city" has already filled the secondary buttons before that menu slides in. A warrior's
    /// name matches no case there and changes nothing.
    /// </summary>
    public static void BTN(TypeMenu typeM, int index, string nom)
    {
        PhoneDestinations pds = ActionsF.telephone.graph.phoneDestinationSystem;
        pds.SetEnsemble(nom);
        LyokoGuerrier LGAppelant = ActionsF.telephone.appelLG;

        switch (typeM)
        {
            case TypeMenu.principal:
                // Main-menu slots 4 and up are warriors. Before the caller is set to follow the
                // named one, the link is removed from any warrior whose realFollow is the caller.
                if (index >=4)
                {
                    Debug.Log("DO FOLLOW " + index);
                    //chercher si il y a déjà un who_r_u
                    foreach (LyokoGuerrier LG in LyokoGuerrier.liste)
                    {
                        //si oui alors l'enlever
                        if (LG.realFollow == LGAppelant)
                        {
                            LG.realFollow = null;
                        }
                    }
                    ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneStartFollow);
                    LGAppelant.realFollow = LyokoGuerrier.GetByName(nom);
                    // The objective is cleared first, then set to the target's own objective if
                    // the target is in the factory world, or otherwise to the target's phoneGuide.
                    LGAppelant.SetObjectif(null, true);
                    if (LyokoGuerrier.GetByName(nom).worldType == WorldType.factory)
                    {
                        LGAppelant.SetObjectif(LyokoGuerrier.GetByName(nom).objectif, false);
                    }
                    else
                    {
                        LGAppelant.SetObjectif(LyokoGuerrier.GetByName(nom).phoneGuide, false);
                    }
                    // unfolder le menu principal
                    pds.SetEnsemble("base");
                }
                else
                {
                    // Slots 0 to 3 are categories, so the secondary menu opens and the main menu
                    // closes.
                    Debug.Log("AFFMENU" + index);
                    pds.AffMenu(true, pds.menuSecondaire, true);
                    pds.AffMenu(false, pds.menuPrincipal, true);
                }
            break;
            case TypeMenu.secondaire:
                // Picking a sub-destination sets the objective by name and ends any follow, then
                // returns to the main menu.
                LGAppelant.SetObjectif(RealObjectif.getByName(nom), false);
                LGAppelant.realFollow = null;
                pds.AffMenu(false, pds.menuSecondaire, true);
                pds.AffMenu(true, pds.menuPrincipal, true);
            break;
        }
    }
    /// <summary>
    /// Maps a menu key to its button labels. "base" fills the main menu, and each area key fills
    /// the secondary menu. A key that matches no case leaves every button as it was. Nothing
    /// changes while the phone's caller is VarG.jeremie.
    /// </summary>
    public void SetEnsemble(string a)//changer automatiquement le menu et les titres associés:
    {
        if (ActionsF.telephone.appelLG == VarG.jeremie) { return; }//bloquer si c'est jeremie qui regarde le tel
        if (a == "base")
        {//---------------------------------menu de base------------
            ShowMoreOptions(new string[]{"obj_kadic", "obj_city",
                "obj_forest", "obj_factory" }, true);
        }
        if (a == "obj_kadic")
        {
            ShowMoreOptions(new string[]{"obj_classroom", "obj_canteen",
                "obj_dorm", "obj_gym", "obj_park"}, false);
        }
        if (a == "obj_city")
        {
            ShowMoreOptions(new string[]{"obj_sewers",
                "obj_yumishouse", "obj_bridge"}, false);
        }
        if (a == "obj_forest")
        {
            ShowMoreOptions(new string[]{"obj_forestRoad",
                "obj_hermitage", "obj_cliffs"}, false);
        }
        if (a == "obj_factory")
        {
            ShowMoreOptions(new string[]{"obj_cathedral", "obj_lab",
                "obj_scanners", "obj_superc"}, false);
        }
    }

    private void ShowMoreOptions(string[] listeObj, bool main)
    {
        BtnComPhone[] bcpList;
        if (main) { bcpList = button_menuP_List; }
        else { bcpList = button_menuS_List; }

        // Rebuilt on each call so warriors from an earlier fill don't pile up.
        LGsuivables.Clear();//liste actuels, pas la meilleure aproche mais cela evite le cumul entre ancienne et new.
        foreach (LyokoGuerrier LG in LyokoGuerrier.liste)
        {
            // Keeps every warrior with a mission available except the caller.
            if (LG.IsMissionAvailable() && ActionsF.telephone.appelLG != LG) { LGsuivables.Add(LG); }
        }

        for (int i = 0; i < bcpList.Length; i++)
        {
            if (main && i >= 4)
            {
                // Count+4 > i keeps i-4 inside the list. With 2 warriors, slots 4 and 5 show names
                // and slot 6 and above are blanked.
                if (LGsuivables.Count+4 > i && LGsuivables[i-4] != null)
                {
                    SetBtn(i, LGsuivables[i-4].nomTraduit, main);
                }
                else
                {
                    SetBtn(i, "", main);
                }
            }
            else
            {
                // Category slots beyond the given names are blanked. Four base names on a longer
                // button list leave the extra slots empty.
                if (listeObj.Length > i && listeObj[i] != null && listeObj[i] != "")
                {
                    SetBtn(i, listeObj[i], main);
                }
                else
                {
                    SetBtn(i, "", main);
                }
            }
        }
    }

    /// <summary>
    /// Shows or hides one menu. The main menu hides to x -183.7 and the secondary to x +183.7, and
    /// each sits near x 3 to 4 when visible. Any call for the main menu also resets it to the base
    /// categories.
    /// </summary>
    public void AffMenu(bool onOFF = false, GameObject menu = null, bool withAnim = true)
    {
        Vector2 targetRandomPosInterest = new Vector2(-183.7f, 14.1f);
        Vector2 targetRandomPosVisible = new Vector2(2.9f, 14.1f);
        CanvasGroup cg = menu.GetComponent<CanvasGroup>();
        if (menu == menuSecondaire)
        {
            targetRandomPosInterest = new Vector2(183.7f, 14.1f);
            targetRandomPosVisible = new Vector2(4.24f, 14.1f);
            // Records the secondary menu's state at once, not at the end of the tween.
            inSecondaryMenu = onOFF;
        }
        else { SetEnsemble("base"); }

        if (onOFF)
        {
            menu.SetActive(true);
            if (withAnim)
            {
                // The menu jumps to its hidden spot first, so the slide in always starts from off
                // to the side.
                menu.GetComponent<RectTransform>().localPosition = targetRandomPosInterest; ;
                menu.GetComponent<Image>().DOFillAmount(1, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InOutSine);
                // Clicks are enabled again only when the slide finishes.
                menu.GetComponent<RectTransform>().DOLocalMove(targetRandomPosVisible, ActionsComCarte.menuAnimSpeed, true)
                    .SetEase(Ease.InOutSine).OnComplete(delegate () { SetInteractable(cg); });
            }
            else
            {
                menu.GetComponent<Image>().fillAmount = 1;
                menu.GetComponent<RectTransform>().localPosition = targetRandomPosVisible;
                cg.interactable = true; cg.blocksRaycasts = true;
            }
        }
        else
        {
            if (withAnim)
            {
                // Kept active while it fades and slides out; SetDisable deactivates it in the
                // tween's completion callback.
                menu.SetActive(true);
                menu.GetComponent<Image>().DOFillAmount(0, ActionsComCarte.menuAnimSpeed).SetEase(Ease.InOutSine);
                menu.GetComponent<RectTransform>().DOLocalMove(targetRandomPosInterest, ActionsComCarte.menuAnimSpeed, true)
                    .SetEase(Ease.InOutSine).OnComplete(delegate () { SetDisable(menu); });
            }
            else
            {
                menu.GetComponent<Image>().fillAmount = 0;
                menu.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Labels one button and decides whether it shows as selected. An empty name blanks the button
    /// in every case.
    /// </summary>
    public void  SetBtn(int buttonNum = 0, string obj_Or_sub = "", bool main = false)
    {
        BtnComPhone[] bcpList;
        if (main) { bcpList = button_menuP_List; }
        else { bcpList = button_menuS_List; }

        if (bcpList == null) { MSG.AffErrorIcon("telephone bcpList = NULL"); }
        LyokoGuerrier LGAppelant;
        if (obj_Or_sub != "")
        {
            if (main == true)
            {
                LGAppelant = ActionsF.telephone.appelLG;
                if (LGAppelant == null) { MSG.AffErrorIcon("ActionsF.telephone.appelLG = NULL"); }
                // A warrior slot is marked selected when the caller already follows that warrior.
                if (buttonNum >= 4)//si le bouton est dans la liste des persos pour lesquels on peut changer les objectifs
                {
                    if (LGAppelant.realFollow == LyokoGuerrier.GetByName(obj_Or_sub))
                    {
                        GetButton(buttonNum, bcpList).setName(obj_Or_sub, true, main);
                    }
                    else
                    {
                        GetButton(buttonNum, bcpList).setName(obj_Or_sub, false, main);
                    }
                }
                else
                {
                    // A category slot is marked selected only when the caller follows no one and
                    // the objective's subObjGroup is the category itself or shares the category's
                    // group. The objective's name is then passed along with it.
                    if (LGAppelant.realFollow == null && LGAppelant.objectif != null)
                    {
                        if (LGAppelant.objectif.subObjGroup == RealObjectif.getByName(obj_Or_sub)
                            || LGAppelant.objectif.subObjGroup == RealObjectif.getByName(obj_Or_sub).subObjGroup)
                        {
                            GetButton(buttonNum, bcpList).setName(obj_Or_sub, true, main, LGAppelant.objectif.name);
                        }
                        else
                        {
                            GetButton(buttonNum, bcpList).setName(obj_Or_sub, false, main);
                        }
                    }
                    else
                    {
                        GetButton(buttonNum, bcpList).setName(obj_Or_sub, false, main);
                    }
                }
            }
            else
            {
                // A secondary name that RealObjectif.getByName does not find leaves the button
                // untouched. A name it does find shows its nom and is marked selected if it is the
                // caller's current objective.
                if (RealObjectif.getByName(obj_Or_sub) != null)
                {
                    LGAppelant = ActionsF.telephone.appelLG;
                    if (LGAppelant == null) { MSG.AffErrorIcon("ActionsF.telephone.appelLG = NULL"); }
                    if (LGAppelant.objectif == RealObjectif.getByName(obj_Or_sub))
                    {
                        GetButton(buttonNum, bcpList).setName(RealObjectif.getByName(obj_Or_sub).nom, true, main);
                    }
                    else
                    {
                        GetButton(buttonNum, bcpList).setName(RealObjectif.getByName(obj_Or_sub).nom, false, main);
                    }
                }
            }
        }
        else
        {
            // The blank is drawn with main set to false whichever list the button belongs to.
            GetButton(buttonNum, bcpList).setName("", false, false);
        }
    }
    public BtnComPhone GetButton(int a, BtnComPhone[] listeExtract) { return listeExtract[a]; }

    /// <summary>
    /// The order matters. The secondary menu is hidden without animation, which also clears
    /// inSecondaryMenu. Then the main menu is shown without animation, and through AffMenu that
    /// calls SetEnsemble("base") again. The two labels come from MSG.GetWord.
    /// </summary>
    public void Initialiser()//chaque fois qu'on ouvre le téléphone
    {
        //Setter les destination;
        SetEnsemble("base");
        AffMenu(false, menuSecondaire, false);
        AffMenu(true, menuPrincipal, false);

        followerTXT.text = MSG.GetWord("follower");
        destinationTXT.text = MSG.GetWord("destination");

        LGsuivables.Clear();//liste actuels, pas la meilleure aproche mais cela evite le cumul entre ancienne et new.
    }

    // Other names the phone buttons use for BTN (variant names); each hands on to it.
    public static void AntivirusScanBtn(TypeMenu typeM, int index, string nom) { BTN(typeM, index, nom); }
    public static void DecryptBtn(TypeMenu typeM, int index, string nom) { BTN(typeM, index, nom); }
    public static void InfectDefense(TypeMenu typeM, int index, string nom) { BTN(typeM, index, nom); }
    public static void UpgradeCyberScripptBtn(TypeMenu typeM, int index, string nom) { BTN(typeM, index, nom); }
    public static void VirusExeQBTn(TypeMenu typeM, int index, string nom) { BTN(typeM, index, nom); }
    public static void Virus_AddCommandes(TypeMenu typeM, int index, string nom) { BTN(typeM, index, nom); }
}
