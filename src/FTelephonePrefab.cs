/*
 * Drives the telephone screen of a Unity UI, holding references to its texts, portraits, sprites,
 * animators and annex panels. InitQuickPhoneButtons resets every quick-phone button, hands each
 * warrior with an available mission to a button slot in order, then refreshes all buttons from the
 * shared ActionsF.telephone state. Number-key presses are passed straight on to that same
 * telephone object.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.UI;
using System.Collections.Generic;

public class FTelephonePrefab : FContentPrefab {

    public Text txtnumero;
    public List<GameObject> buttonList;
	public Text locateTxt;
    public GameObject buttonHover;
    public GameObject slidePortrait;
    public PhoneDestinations phoneDestinationSystem;
    public PhoneLiberation phoneLiberationSystem;
	public Image mvoix_portrait;
    public Image mvoix_portraitNoSpriteAnm;
	public Image mvoix_portraitAdd;
    public Text mvoix_nameTxt;
	public Animator mvoix_animator;
	public GameObject mvoix_toile;
    public GameObject mvoix_wave02;
    public GameObject mvoix_wave03;
	public Sprite barreHaute;
	public Sprite barreBasse;
	public Sprite cbd;
	public Sprite cbg;
	public Sprite chg;
	public Sprite chd;
	public Image jaugeDestinationReached;
	public Text texteInfo;
	public GameObject noise;
	public Animator animator;

	public GameObject annexeListe;
	public GameObject annexeListeContent;
	public Text annexeListeTxt;
	public Annexe annexeMvoix;
	public Annexe annexeCaction;

    public BtnQuickPhone[] quickPhoneButtons_List;

#region PHONELOGIC

    public void InitQuickPhoneButtons()
    {
        foreach (BtnQuickPhone btn in quickPhoneButtons_List)
        {
            // Every button is reset before any warrior is assigned, so assignment starts from the
            // state Raz leaves.
            btn.Raz();
        }
        int i = 0;
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            // The counter i advances only for warriors with a mission available, so the third
            // available warrior targets slot 2.
            if (lg.IsMissionAvailable())
            {
                foreach(BtnQuickPhone btn in quickPhoneButtons_List)
                {
                    // The test reads slot i rather than btn, so the i-th available warrior goes to
                    // the i-th slot only when that slot has no lg.
                    if (quickPhoneButtons_List[i].lg == null)
                    {
                        quickPhoneButtons_List[i].SetLG(lg);
                        break;
                    }
                }
                i++;
            }
        }
        // The refresh runs after assignment so the buttons reflect their new warriors.
        Update_QuickPhoneBtns();
    }

    public void Update_QuickPhoneBtns()
    {
        foreach (BtnQuickPhone btn in quickPhoneButtons_List)
        {
            btn.UpdateFromActionsTelephone();
        }
    }
    #endregion

    public void telephone_boutonNum(int numero)
    {
        // The digit is forwarded with a false flag.
        ActionsF.telephone.Telephone_boutonNum(numero, false);
    }

	// Other names its callers use for the members above.
	public void __BB_OBFUSCATOR_11() { Update_QuickPhoneBtns(); }
	public void __BB_OBFUSCATOR_45() { Update_QuickPhoneBtns(); }
}
