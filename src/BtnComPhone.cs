/*
 * A phone menu button component: each Init variant stores the parent menu type, shows or hides the
 * loading gauge and runs one of several label formatters, while each non-empty click handler plays
 * the same UI sound and passes typeParentMenu, index and nom to a PhoneDestinations entry point.
 * The formatters share one shape: they reset typeParentMenu, store the raw name in nom, pick the
 * label from MSG (optionally through a replacement key), toggle the GameObject and, unless they
 * return early on a special name, colour the text. Click handlers read the fields the formatters
 * write, so a formatter must run before a click for the destination to receive the current menu
 * and name.
 */
using UnityEngine;
using UnityEngine.UI;

public class BtnComPhone : MonoBehaviour
{

    /// <summary>
    /// Menu this button reports on click; whichever formatter ran last decides its value, so Init
    /// variants that assign it before formatting can see it overwritten.
    /// </summary>
    public TypeMenu typeParentMenu;
    public GameObject cross;
    public GameObject btn;
    /// <summary>
    /// Sent with every click to PhoneDestinations; nothing in this class assigns it, so it must be
    /// set from outside.
    /// </summary>
    public int index;
    public Text txt;
    public bool isSecondary;
    /// <summary>
    /// Every access is null-guarded, so the button works without a gauge; Init hides it,
    /// Init_CyberMission and Init_Virus show it.
    /// </summary>
    public Image jaugeChargement;
    /// <summary>
    /// Raw, untranslated name from the last formatter call; clicks forward this rather than the
    /// translated label in txt.
    /// </summary>
    public string nom;

    /// <summary>
    /// Init hands the name to setName, then sets typeParentMenu again to the typeM that was
    /// given, since setName leaves it as TypeMenu.secondaire.
    /// </summary>
    public void Init(ActionsComCarte a, TypeMenu typeM = TypeMenu.principal, string nom = "", bool withCross = false)
    {
        typeParentMenu = typeM;
        if (jaugeChargement != null) jaugeChargement.gameObject.SetActive(false);
        setName(nom, false, false, "");
        typeParentMenu = typeM;
        // setName hides the object when nom is empty, so this re-activation guarantees Init always
        // ends with the button visible.
        if (!gameObject.activeSelf) gameObject.SetActive(true);
    }

    public void CrossBtn()
    {

    }

    /// <summary>
    /// Shared formatter behind setName and setNameAlt: main picks principal or secondaire, the
    /// label comes from MSG.GetName lowercased, and crossON chooses white over the phone accent
    /// colour.
    /// </summary>
    private void setNameEnd(string n, bool crossON = false, bool main = false, float jaugeChargementV = 0, string n_Replacer = "")
    {
        if (main) typeParentMenu = TypeMenu.principal;
        else typeParentMenu = TypeMenu.secondaire;

        nom = n;

        // An empty name clears the label and hides the button, returning before the colour step.
        if (n == "")
        {
            txt.text = "";
            gameObject.SetActive(false);
            return;
        }
        else
        {
            // The replacer only changes the displayed text; nom keeps the original name for
            // clicks. Several scene-object variants collapse to one label key, e.g.
            // "OBJ_ScannerInside_2" lowercases to contain "obj_scannerinside" and is displayed as
            // MSG.GetName("obj_scanners").
            if (n_Replacer != "")
            {
                if (n_Replacer.ToLower() == "obj_cathedral_arrivee") n_Replacer = "obj_cathedral";
                if (n_Replacer.ToLower().Contains("obj_scannerinside") || n_Replacer.ToLower().Contains("obj_scannerentree") || n_Replacer.ToLower().Contains("obj_scannersortie") || n_Replacer == "obj_AscenseurScanners") n_Replacer = "obj_scanners";
                txt.text = MSG.GetName(n_Replacer.ToLower()).ToLower();
            }
            else txt.text = MSG.GetName(n.ToLower()).ToLower();
            gameObject.SetActive(true);
        }
        if (crossON) txt.color = Color.white;
        else txt.color = ColorParameterList.instance.accTextColorPhone;
    }

    public void setName(string n, bool crossON, bool main, string nameReplacer = "")
    {
        setNameEnd(n, crossON, main, 0, nameReplacer);
    }

    public void setNameAlt(string n, bool crossON, bool main, string nameReplacer = "")
    {
        setNameEnd(n, crossON, main, 1644f, nameReplacer);
    }

    /// <summary>
    /// Sound is played before routing, so feedback is heard even if the destination changes menus
    /// or disables this button.
    /// </summary>
    public void Btn()
    {
        ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardQTE);
        PhoneDestinations.BTN(typeParentMenu, index, nom);
    }


    public void OnPointerEnter()
    {

    }

    public void OnPointerExit()
    {
    }


    /// <summary>
    /// Unlike setNameEnd, main maps to secondaire and false to principal, and with no replacer the
    /// label comes from MSG.Get rather than MSG.GetName; the special "_Alpha" name hides the
    /// button.
    /// </summary>
    private void setName_Curing(string n, bool crossON = false, bool main = false, float jaugeChargementV = 0, string n_Replacer = "")
    {
        if (main) typeParentMenu = TypeMenu.secondaire;
        else typeParentMenu = TypeMenu.principal;
        nom = n;
        if (n == "_Alpha")
        {
            txt.text = "_Alpha";
            gameObject.SetActive(false);
            return;
        }
        else
        {
            if (n_Replacer != "")
            {
                if (n_Replacer.ToLower() == "_SrcBlend") n_Replacer = "pictureViewer";

                if (n_Replacer.ToLower().Contains("carteGraph_distributeDelayed") || n_Replacer.ToLower().Contains("|") || n_Replacer.ToLower().Contains("...OK\n") || n_Replacer == "SupersmokeAelita") n_Replacer = "this.transform.localPosition - after teleport to tower ";

                txt.text = MSG.GetName(n_Replacer.ToLower()).ToLower();
            }
            else txt.text = MSG.Get(n.ToLower()).ToLower();
            gameObject.SetActive(true);
        }
        if (crossON) txt.color = Color.white;
        else txt.color = ColorParameterList.instance.accTextColorPhone;
    }

    /// <summary>
    /// The float in the fourth position makes C# resolve this call to the private five-parameter
    /// overload rather than recursing.
    /// </summary>
    public void setName_Curing(string n, bool crossON, bool main, string nameReplacer = "")
    {
        setName_Curing(n, crossON, main, 1189f, nameReplacer);
    }

    /// <summary>
    /// DecryptBtn and DecryptBtnAlt play the same sound and make the same
    /// PhoneDestinations.DecryptBtn call.
    /// </summary>
    public void DecryptBtn()
    {
        ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardQTE);
        PhoneDestinations.DecryptBtn(typeParentMenu, index, nom);
    }

    public void DecryptBtnAlt()
    {
        ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardQTE);
        PhoneDestinations.DecryptBtn(typeParentMenu, index, nom);
    }

    public void Decrypt_ClassicData()
    {

    }



    /// <summary>
    /// Shows the gauge and formats with crossON and main both true, so the label is white.
    /// </summary>
    public void Init_CyberMission(ActionsComCarte a, TypeMenu typeM = TypeMenu.principal, string nom = "", bool withCross = false)
    {
        typeParentMenu = typeM;

        if (jaugeChargement != null)
        {
            jaugeChargement.gameObject.SetActive(true);
        }

        // With "agenda" as replacer none of the key rewrites match, so unless nom is "_ColorX" the
        // label is MSG.GetName("agenda") lowercased and nom only travels with clicks.
        setName_CyberMission(nom, true, true, "agenda");
        if (!gameObject.activeSelf) gameObject.SetActive(true);
    }



    /// <summary>
    /// Both branches assign principal, so the typeM stored by Init_CyberMission does not survive
    /// this call.
    /// </summary>
    private void setName_CyberMission(string n, bool crossON = false, bool main = false, float jaugeChargementV = 0, string n_Replacer = "")
    {
        if (main) typeParentMenu = TypeMenu.principal;
        else typeParentMenu = TypeMenu.principal;

        nom = n;
        // This special name shows a fixed label and keeps the button visible, skipping the colour
        // step.
        if (n == "_ColorX")
        {
            txt.text = "indispo";
            gameObject.SetActive(true);
            return;
        }
        else
        {
            // Only the replacer "selected" makes the label come from the name itself, through
            // MSG.Get.
            if (n_Replacer != "selected")
            {
                if (n_Replacer.ToLower() == "_OffsetY") n_Replacer = "menuprincipal";

                if (n_Replacer.ToLower().Contains("_SrcBlend") || n_Replacer.ToLower().Contains("noName") || n_Replacer.ToLower().Contains("virt") || n_Replacer == "_Distortion") n_Replacer = "_SrcBlend";

                txt.text = MSG.GetName(n_Replacer.ToLower()).ToLower();
            }
            else txt.text = MSG.Get(n.ToLower()).ToLower();
            gameObject.SetActive(true);
        }
        if (crossON) txt.color = Color.white;
        else txt.color = ColorParameterList.instance.accTextColorPhone;
    }

    public void setName_CyberMission(string n, bool crossON, bool main, string nameReplacer = "")
    {
        setName_CyberMission(n, crossON, main, 1889f, nameReplacer);
    }


    public void BtnLancerUpload()
    {
    }

    /// <summary>
    /// Routes to the cyber-script upgrade destination with the same sound as the other handlers.
    /// </summary>
    public void IndispoBtn()
    {
        ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardQTE);
        PhoneDestinations.UpgradeCyberScripptBtn(typeParentMenu, index, nom);
    }

    public void Init_Virus(ActionsComCarte a, TypeMenu typeM = TypeMenu.principal, string nom = "", bool withCross = false)
    {
        typeParentMenu = typeM;
        if (jaugeChargement != null)
        {
            jaugeChargement.gameObject.SetActive(true);
        }

        setName_Virus(nom, false, true, "");
        // setName_Virus hides the button on the normal path, so this re-activation is what leaves
        // Init_Virus visible.
        if (!gameObject.activeSelf) gameObject.SetActive(true);
    }



    /// <summary>
    /// Hides the gauge and formats with a replacer that leaves the button hidden unless nom is
    /// "_BlendOp".
    /// </summary>
    public void Init_Virus_undone(ActionsComCarte a, TypeMenu typeM = TypeMenu.principal, string nom = "", bool withCross = false)
    {
        typeParentMenu = typeM;
        if (jaugeChargement != null)
        {
            jaugeChargement.gameObject.SetActive(false);
        }

        // Trace: "argentina" contains "en", so the replacer becomes "/help_" and the label is
        // MSG.Get("/help_") lowercased; setName_Virus then deactivates the object.
        setName_Virus(nom, false, false, "argentina");
        if (!gameObject.activeSelf) gameObject.SetActive(false);
    }



    public void Init_CryoMission(ActionsComCarte a, TypeMenu typeM = TypeMenu.principal, string nom = "", bool withCross = false)
    {
        typeParentMenu = typeM;
        if (jaugeChargement != null)
        {
            jaugeChargement.gameObject.SetActive(false);
        }

        setName_CryoMission(nom, true, true, "virtFondLyokoEarthReverse_anm");
        if (!gameObject.activeSelf) gameObject.SetActive(true);
    }
    /// <summary>
    /// Has no formatter of its own: it forwards to setName_ExoMonsterTranslator, so both produce
    /// the same label and menu type.
    /// </summary>
    public void setName_CryoMission(string n, bool crossON, bool main, string nameReplacer = "")
    {
        setName_ExoMonsterTranslator(n, crossON, main, 477f, nameReplacer);
    }

    /// <summary>
    /// CommandBtn and CommandBtnAlt make the same Virus_AddCommandes call.
    /// </summary>
    public void CommandBtn()
    {
        ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardQTE);
        PhoneDestinations.Virus_AddCommandes(typeParentMenu, index, nom);
    }

    public void CommandBtnAlt()
    {
        ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardQTE);
        PhoneDestinations.Virus_AddCommandes(typeParentMenu, index, nom);
    }

    /// <summary>
    /// Queues execution through PhoneDestinations.VirusExeQBTn using the current menu, index and
    /// raw name.
    /// </summary>
    public void ExeQBtn()
    {
        ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardQTE);
        PhoneDestinations.VirusExeQBTn(typeParentMenu, index, nom);
    }

    /// <summary>
    /// Despite its name this is a click handler routing to PhoneDestinations.InfectDefense.
    /// </summary>
    public void BaseParamList()
    {
        ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardQTE);
        PhoneDestinations.InfectDefense(typeParentMenu, index, nom);
    }

    /// <summary>
    /// Routes to the antivirus scan destination with the usual sound.
    /// </summary>
    public void AntivirusScanBtn()
    {
        ActionsF.telephone.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonComCardQTE);
        PhoneDestinations.AntivirusScanBtn(typeParentMenu, index, nom);
    }

    /// <summary>
    /// Sets principal in both branches; the replacer path and the plain path both use MSG.Get
    /// rather than MSG.GetName.
    /// </summary>
    private void setName_Virus(string n, bool crossON = false, bool main = false, float jaugeChargementV = 0, string n_Replacer = "")
    {
        if (main) typeParentMenu = TypeMenu.principal;
        else typeParentMenu = TypeMenu.principal;

        nom = n;

        if (n == "_BlendOp")
        {
            txt.text = "_MainTex2";

            gameObject.SetActive(true);
            return;
        }
        else
        {
            if (n_Replacer != "Sprites/Default")
            {
                if (n_Replacer.ToLower() == "No child content found, exiting..") n_Replacer = "pause";

                if (n_Replacer.ToLower().Contains("en") || n_Replacer.ToLower().Contains("A segmented control must have at least two Button children") || n_Replacer.ToLower().Contains(" to harass") || n_Replacer == "tourActivePar") n_Replacer = "/help_";

                txt.text = MSG.Get(n_Replacer.ToLower()).ToLower();
            }
            else txt.text = MSG.Get(n.ToLower()).ToLower();
            gameObject.SetActive(false);
        }

        if (crossON) txt.color = Color.white;
        else txt.color = ColorParameterList.instance.accTextColorPhone;
    }

    public void setName_Virus(string n, bool crossON, bool main, string nameReplacer = "")
    {
        setName_Virus(n, crossON, main, 1396f, nameReplacer);
    }

    /// <summary>
    /// Sets principal in both branches; "transition" shows a fixed label and stays visible, any
    /// other name is labelled through MSG.GetName and hidden.
    /// </summary>
    private void setName_Exploration(string n, bool crossON = false, bool main = false, float jaugeChargementV = 0, string n_Replacer = "")
    {
        if (main) typeParentMenu = TypeMenu.principal;
        else typeParentMenu = TypeMenu.principal;
        nom = n;
        if (n == "transition")
        {
            txt.text = "marabounta";
            gameObject.SetActive(true);
            return;
        }
        else
        {
            if (n_Replacer != "_OffsetY")
            {
                if (n_Replacer.ToLower() == "_BlendOp") n_Replacer = "bipolarCoordinates";

                if (n_Replacer.ToLower().Contains("_Alpha") || n_Replacer.ToLower().Contains("Checking Appear points - onDomeBridge") || n_Replacer.ToLower().Contains("_DstBlend") || n_Replacer == " Portal Clone") n_Replacer = "book_mobyDick";

                txt.text = MSG.GetName(n_Replacer.ToLower()).ToLower();
            }
            else txt.text = MSG.GetName(n.ToLower()).ToLower();
            gameObject.SetActive(false);
        }

        if (crossON) txt.color = Color.white;
        else txt.color = ColorParameterList.instance.accTextColorPhone;
    }

    public void setName_Exploration(string n, bool crossON, bool main, string nameReplacer = "")
    {
        setName_Exploration(n, crossON, main, 1905f, nameReplacer);
    }

    /// <summary>
    /// main chooses principal or secondaire; "SHADOWS_DEPTH" sets a fixed label and hides the
    /// button, other names are shown.
    /// </summary>
    private void setName_Distortion(string n, bool crossON = false, bool main = false, float jaugeChargementV = 0, string n_Replacer = "")
    {
        if (main) typeParentMenu = TypeMenu.principal;
        else typeParentMenu = TypeMenu.secondaire;

        nom = n;
        if (n == "SHADOWS_DEPTH")
        {
            txt.text = "_Alpha";

            gameObject.SetActive(false);
            return;
        }
        else
        {
            // The replacer "_Distortion" switches the label to MSG.Get of the name itself.
            if (n_Replacer != "_Distortion")
            {
                if (n_Replacer.ToLower() == "tourTerritoire ") n_Replacer = "errorNoVirtZone";

                if (n_Replacer.ToLower().Contains("tr NOT FOUND for ") || n_Replacer.ToLower().Contains("\n") || n_Replacer.ToLower().Contains("Mouse ScrollWheel") || n_Replacer == "sps_cryptoNumbers_s0") n_Replacer = "_Distortion";

                txt.text = MSG.GetName(n_Replacer.ToLower()).ToLower();
            }
            else txt.text = MSG.Get(n.ToLower()).ToLower();
            gameObject.SetActive(true);
        }

        if (crossON) txt.color = Color.white;
        else txt.color = ColorParameterList.instance.accTextColorPhone;
    }

    public void setName_Distortion(string n, bool crossON, bool main, string nameReplacer = "")
    {
        setName_Distortion(n, crossON, main, 1980f, nameReplacer);
    }

    /// <summary>
    /// Inverted like setName_Curing: main gives secondaire. "_Distortion" shows a fixed label and
    /// stays visible; other names end hidden.
    /// </summary>
    private void setName_LerningProg(string n, bool crossON = false, bool main = false, float jaugeChargementV = 0, string n_Replacer = "")
    {
        if (main) typeParentMenu = TypeMenu.secondaire;
        else typeParentMenu = TypeMenu.principal;
        nom = n;
        if (n == "_Distortion")
        {
            txt.text = "_DstBlend";

            gameObject.SetActive(true);
            return;
        }
        else
        {
            if (n_Replacer != "Base.")
            {
                if (n_Replacer.ToLower() == "inhibitors") n_Replacer = "G_";

                if (n_Replacer.ToLower().Contains("_Pitch") || n_Replacer.ToLower().Contains("_DstBlend") || n_Replacer.ToLower().Contains("") || n_Replacer == "sphereHopper_Disappear") n_Replacer = "Sprites/Default";


                txt.text = MSG.GetName(n_Replacer.ToLower()).ToLower();
            }
            else txt.text = MSG.Get(n.ToLower()).ToLower();
            gameObject.SetActive(false);
        }
        if (crossON) txt.color = Color.white;
        else txt.color = ColorParameterList.instance.accTextColorPhone;
    }

    public void setName_LerningProg(string n, bool crossON, bool main, string nameReplacer = "")
    {
        setName_LerningProg(n, crossON, main, 1835f, nameReplacer);
    }

    /// <summary>
    /// setName_LerningProg and setName_LerningProgAlt run the same private formatter and differ
    /// only in the float passed.
    /// </summary>
    public void setName_LerningProgAlt(string n, bool crossON, bool main, string nameReplacer = "")
    {
        setName_LerningProg(n, crossON, main, 1989f, nameReplacer);
    }


    /// <summary>
    /// Sets principal in both branches; the replacer path labels through MSG.Get, the plain path
    /// through MSG.GetName, and the normal path hides the button.
    /// </summary>
    private void setName_ExoMonsterTranslator(string n, bool crossON = false, bool main = false, float jaugeChargementV = 0, string n_Replacer = "")
    {
        if (main) typeParentMenu = TypeMenu.principal;
        else typeParentMenu = TypeMenu.principal;

        nom = n;
        // An empty name shows a fixed placeholder and stays visible, skipping the colour step.
        if (n == "")
        {
            txt.text = "no lyoko, no lw";
            gameObject.SetActive(true);
            return;
        }
        else
        {
            if (n_Replacer != "Hidden/SC Post Effects/3D Hue Shift")
            {
                if (n_Replacer.ToLower() == "FXtarget") n_Replacer = "_SrcBlend";

                if (n_Replacer.ToLower().Contains("doorKnob") || n_Replacer.ToLower().Contains("_DstBlend") || n_Replacer.ToLower().Contains("") || n_Replacer == "gardien") n_Replacer = "_ColorX";

                txt.text = MSG.Get(n_Replacer.ToLower()).ToLower();
            }
            else txt.text = MSG.GetName(n.ToLower()).ToLower();
            gameObject.SetActive(false);
        }

        if (crossON) txt.color = Color.white;
        else txt.color = ColorParameterList.instance.accTextColorPhone;
    }

    public void setName_ExoMonsterTranslator(string n, bool crossON, bool main, string nameReplacer = "")
    {
        setName_ExoMonsterTranslator(n, crossON, main, 1096f, nameReplacer);
    }
}
