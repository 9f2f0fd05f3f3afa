/*
 * Drives the look of one game card in a Unity UI: portrait, background colour, PV and AP sprites,
 * timer gauge, turn-light flashes, extra-turn counter and modifier badge. A card is bound either
 * to a LyokoGuerrier through SetLGref or to a LyokoGuide through SetGuideRef. Each of these picks
 * a background with SetFond and a portrait with SetVisuel, which masks characters not yet known
 * from SC behind the "inconnu" sprite. Sprites are looked up in SpriteSheet by composed names, so
 * BattleMaj can later read the background sprite's name back to match the counter colour. DOTween
 * drives the light flashes, and raz restores default stats and stops transform tweens so the card
 * can be reused.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class CarteGraph : MonoBehaviour {
     
    /// <summary>
    /// Default timer gauge colour, put back by SetToGrey(false) after a grey-out.
    /// </summary>
    public static Color superVGaugeColor = new Color(1f, 0.77f, 0.28f, 1f);

    public EffetPolymorphie effetPolymorpheX;
    public ModificateurColors modificateur;
    public Image carteJeuPortrait, DEF, PV, AP, timerJauge;
    public Text timerTxt;
    public Image turnLight;
    public LyokoGuerrier LGref;
    public LyokoGuide GUIDEref;
    /// <summary>
    /// Position of this card in BarreTransfert; SetInFront compares it with the other cards'
    /// positions and CallNextCard passes it on.
    /// </summary>
    public int indexInBarreTransf;
    public Animator anim;
    /// <summary>
    /// When set, Awake and maj do nothing, and SetLGref uses the "bleu" background and portrait
    /// variants.
    /// </summary>
    public bool isCarteDechargement;
    //Light sprites
    public GameObject overLight;
    public Text modificateurNameTXT;

    public GameObject regainAP;
    public GameObject regainPV;
    public GameObject pertePV;
    public GameObject perteAP;

    public GameObject backFace;
    public GameObject defense;
    public GameObject compteurToursSupp;

    /// <summary>
    /// Last modifier ID given to MAJ_modificateur, so the badge is only refreshed when the ID
    /// changes.
    /// </summary>
    int currentModifieur;

    public void Awake()
    {
        // Only regainAP is checked before all four regain/loss objects are hidden.
        if (!isCarteDechargement)
        {
            anim = GetComponent<Animator>();
            if (defense) defense.SetActive(false);
            if (compteurToursSupp) compteurToursSupp.SetActive(false);
            if (effetPolymorpheX) effetPolymorpheX.gameObject.SetActive(false);
            modificateur.gameObject.SetActive(false);
            if (regainAP)
            {
                regainAP.SetActive(false);
                regainPV.SetActive(false);
                pertePV.SetActive(false);
                perteAP.SetActive(false);
            }
        }
    }

    /// <summary>
    /// PV must be 0 to 100 and AP 0 to 8; out-of-range values are logged but still used to build
    /// the sprite name.
    /// </summary>
    public void maj(int PVV = 100, int APP = 8, bool ModeDef = false)
    {
        if (!isCarteDechargement)
        {
            if (PVV > 100) Debug.LogError("pv superior to 100");
            if (PVV < 0) Debug.LogError("pv inferior to 0");
            if (APP > 8) Debug.LogError("ap superior to 8");
            if (APP < 0) Debug.LogError("ap inferior to 0");

            // PV is mapped in steps of 5 to frames 9 to 29 with integer division, e.g. 100 gives
            // 100/5+9 = 29, 37 gives 7+9 = 16 and 0 gives frame 9; AP uses frames 0 to 8 directly.
            PV.sprite = SpriteSheet.GetByName(IFSCL.GameScene.carteJeuAPPV_sp, "AP_PV_AnimBitmap_" + (PVV/5+9));
            AP.sprite = SpriteSheet.GetByName(IFSCL.GameScene.carteJeuAPPV_sp, "AP_PV_AnimBitmap_" + APP);

            // The defense overlay is only touched when its state changes; aelita and odd get a
            // tint, while any other warrior keeps the Image's current colour.
            if (defense != null && defense.activeSelf != ModeDef)
            {
                defense.SetActive(ModeDef);
                if (ModeDef && LGref != null)
                {
                    if (LGref.nom == "aelita") defense.GetComponent<Image>().color = Color.blue;
                    if (LGref.nom == "odd") defense.GetComponent<Image>().color = Color.magenta;
                }
            }
        }
    }

    /// <summary>
    /// Sets alpha to 0 at once, then fades in over 0.4 s after delayT; EndFlash then fades out over
    /// 0.3 s and KillLight hides the object.
    /// </summary>
    public void FlashDelayed(float delayT)
    {
        turnLight.DOFade(0f, 0f);
        turnLight.gameObject.SetActive(true);
        turnLight.DOFade(1f, 0.4f).SetEase(Ease.Linear).OnComplete(EndFlash).SetDelay(delayT);
    }

    public void EndFlash()
    {
        turnLight.DOFade(0f, 0.3f).SetEase(Ease.Linear).OnComplete(KillLight);
    }

    /// <summary>
    /// Fades in over 0.8 s with no completion callback, so the light stays on until
    /// SacrificeFlashEnd starts the fade-out.
    /// </summary>
    public void SacrificeFlash()
    {
        turnLight.DOFade(0f, 0f);
        turnLight.gameObject.SetActive(true);
        turnLight.DOFade(1f, 0.8f).SetEase(Ease.Linear);
    }

    public void KillLight()
    {
        turnLight.gameObject.SetActive(false);
    }

    public void SacrificeFlashEnd()
    {
        EndFlash();
    }

    /// <summary>
    /// Full PV and AP, no defense, and modifier 1 (badge hidden).
    /// </summary>
    public void raz()
    {
        maj(100, 8, false);
        MAJ_modificateur(1);
        // Unity's overloaded null check is also true for a destroyed object, so the renaming and
        // DOKill are skipped on a card that has already been destroyed.
        if (this != null)
        {
            if (name.Contains("BattleGuide")) name = "BattleGuide recyclable";
            transform.DOKill();
        }
    }

    public void DoPolymorph(CombatScene _combatScene)
    {
        Debug.Log("EFFET POLYMORPHE SUR CARTEGRAPH");
        effetPolymorpheX.Call();
        _combatScene.actionCombat.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPolymorphAudioClip);
    }
    /// <summary>
    /// Refreshes the portrait; when GUIDEref has a polymorphisme, SetVisuel shows that warrior's
    /// clone sprite whatever name is passed.
    /// </summary>
    public void PolymorphAnmCall()
    {
        SetVisuel("");//actualise la transformation
    }

    //Display the portrait
    void SetVisuel(string portraitName = "")
    {
        if(GUIDEref && GUIDEref.polymorphisme != "")
        {
            carteJeuPortrait.GetComponent<Image>().sprite = SpriteSheet.GetByName(IFSCL.GameScene.carteJeuPortrait_sp, "clone_polymorphe_" + LyokoGuerrier.GetByName(GUIDEref.polymorphisme).GetCostumeName());
        }
        else
        {
            bool shouldShowAsDecoy = false;

            // Contains matches substrings, so prefixed names such as "xana_", "gris_" or "bleu_"
            // variants that include a character's name are masked too while that character is
            // unknown.
            if (((portraitName.Contains("aelita")) && (!IFSCL.VarG.aelita.isKnownFromSC))) shouldShowAsDecoy = true;
            if (((portraitName.Contains("odd"   )) && (!IFSCL.VarG.odd.isKnownFromSC   ))) shouldShowAsDecoy = true;
            if (((portraitName.Contains("ulrich")) && (!IFSCL.VarG.ulrich.isKnownFromSC))) shouldShowAsDecoy = true;
            if (((portraitName.Contains("yumi"  )) && (!IFSCL.VarG.yumi.isKnownFromSC  ))) shouldShowAsDecoy = true;
            if (((portraitName.Contains("franz" )) && (!IFSCL.VarG.franz.isKnownFromSC ))) shouldShowAsDecoy = true;
            if ( ((portraitName.Contains("william"))) && (!IFSCL.VarG.william.isKnownFromSC)) shouldShowAsDecoy = true;

            if (shouldShowAsDecoy)
            {
                carteJeuPortrait.GetComponent<Image>().sprite = SpriteSheet.GetByName(IFSCL.GameScene.carteJeuPortrait_sp, "inconnu");
            }
            else
            {
                carteJeuPortrait.GetComponent<Image>().sprite = SpriteSheet.GetByName(IFSCL.GameScene.carteJeuPortrait_sp, portraitName);
            }
        }
    }

    /// <summary>
    /// Later siblings draw on top in a UI hierarchy. For index 3, cards 2 and 4 move to the end,
    /// cards 1 and 5 to the start, and card 3 last of all so it sits on top of both neighbours.
    /// </summary>
    public void SetInFront()
    {
        foreach (CarteGraph c in BarreTransfert.cartes)
            if (c.indexInBarreTransf == indexInBarreTransf + 1 || c.indexInBarreTransf == indexInBarreTransf - 1)
                c.transform.SetAsLastSibling();
            else if (c.indexInBarreTransf == indexInBarreTransf + 2 || c.indexInBarreTransf == indexInBarreTransf - 2)
                c.transform.SetAsFirstSibling();

        transform.SetAsLastSibling();
    }

    /// <summary>
    /// Greying uses LGref's costume, so LGref must be set. Passing false only restores the gauge
    /// colour; material, PV/AP sprites, portrait and background stay grey.
    /// </summary>
    public void SetToGrey(bool confirm)
    {
        if (confirm)
        {
            GetComponent<Image>().material = IFSCL.GameScene.greyMaterial;

            // Fixed frames 32 and 33 are the grey versions of the PV and AP sprites.
            PV.sprite = SpriteSheet.GetByName(IFSCL.GameScene.carteJeuAPPV_sp, "AP_PV_AnimBitmap_32");
            AP.sprite = SpriteSheet.GetByName(IFSCL.GameScene.carteJeuAPPV_sp, "AP_PV_AnimBitmap_33");

            SetVisuel("gris_" + LGref.GetCostumeName());
            timerJauge.color = Color.grey;

            SetFond("gris");
        }
        else
        {
            timerJauge.color = superVGaugeColor;
        }
    }

    /*
	 Couleur = 
	 - jaune = carte "pour un guide"
	 - violet = carte "pour monstre sous controle xana"
	 - rouge = carte "pour monstre pas encore xanatisé"
	*/
    public void SetGuideRef(LyokoGuide newGUIDE)
    {
        GUIDEref = newGUIDE;

        //Background
        if (GUIDEref.camp == Camps.xana)
        {
            if (LyokoGuerrier.IsLyokoGuerrier(GUIDEref.nom) && LyokoGuerrier.GetByName(GUIDEref.nom).controleXana && LyokoGuerrier.GetByName(GUIDEref.nom).isDefinitiveControl)
            {
                SetFond("violet");
            }
            else
            {
                SetFond("rouge");
            }
        }
        else
        {
            SetFond("jaune");
        }

        //Portrait
        if (LyokoGuerrier.IsLyokoGuerrier(GUIDEref.nom))
        {
            LyokoGuerrier LGREf = LyokoGuerrier.GetByName(GUIDEref.nom);
            if (LGREf.isKnownFromSC)
            {
                if (LGREf.controleXana)
                {
                    SetVisuel("xana_" + LGREf.GetCostumeName());
                }
                else
                {
                    SetVisuel(LGREf.GetCostumeName());
                }
            }
            else
            {
                SetVisuel("inconnu");
            }
        }
        else if (GUIDEref.nom != "manta_noire" && GUIDEref.camp == Camps.xana && SpriteSheet.doExists(IFSCL.GameScene.carteJeuPortrait_sp, GUIDEref.nom + "1"))
        {
            if (Random.Range(0, 2) != 0)
            {
                SetVisuel(GUIDEref.nom + "1");
            }
            else
            {
                SetVisuel(GUIDEref.nom);
            }
        }
        else
        {
            SetVisuel(GUIDEref.nom);
        }

        //Backface
        switch (GUIDEref.nom)
        {
            case "clone_polymorphe":
            case "manta_noire":
            case "rampant":
            case "manta":
            case "krabe":
            case "meduse":
            case "kankrelat":
            case "frolion":
            case "block":
            case "megatank":
            case "clone":
            case "tarentule":
                backFace.GetComponent<Image>().sprite = SpriteSheet.GetByName(IFSCL.GameScene.carteJeuBF_sp, "carteJeuBackface_generic");
                break;
            default:
                backFace.GetComponent<Image>().sprite = SpriteSheet.GetByName(IFSCL.GameScene.carteJeuBF_sp, "carteJeuBackface_" + GUIDEref.nom);
                break;
        }
    }
    public void SetLGref(LyokoGuerrier LG)
    {
        LGref = LG;

        //Find if controled by Xana or not
        if (LGref == null)
        {
            if (!isCarteDechargement)
            {
                SetFond("jaune");
                SetVisuel("inconnu");
            }
            else
            {
                SetFond("bleu");
                SetVisuel("bleu_inconnu");
            }
        }
        else
        {
            if (!isCarteDechargement)
            {
                // Xana control changes the portrait to its "xana_" variant, and the background is
                // violet for definitive control and red otherwise.
                if (LGref.controleXana)
                {
                    SetVisuel("xana_" + LGref.GetCostumeName());
                    if (LGref.isDefinitiveControl)
                    {
                        SetFond("violet");
                    }
                    else
                    {
                        SetFond("rouge");
                    }
                }
                else
                {
                    SetVisuel(LGref.GetCostumeName());
                    SetFond("jaune");
                }
            }
            else
            {
                SetVisuel("bleu_" + LGref.GetCostumeName());
                SetFond("bleu");
            }
        }
    }


    #region Portrait
    /// <summary>
    /// value is a percentage: 73.6 fills 0.736 of the gauge and shows "73".
    /// </summary>
    public void majJauge(float value)
    {
        timerJauge.fillAmount = value / 100f;
        timerTxt.text = "" + Mathf.FloorToInt(value);
    }

    /// <summary>
    /// Hides the counter when there are no extra turns; otherwise shows it and chooses a sprite
    /// from the current background name set by SetFond: gris gives blanc, jaune gives jaune and
    /// rouge gives rouge. Violet and bleu backgrounds keep the previous counter sprite.
    /// </summary>
    public void BattleMaj(int toursSupp)
    {
        if (compteurToursSupp != null)
        {
            if (toursSupp <= 0)
            {
                if (compteurToursSupp.activeSelf)
                {
                    compteurToursSupp.SetActive(false);
                    return;
                }
            }
            else
            {
                if (!compteurToursSupp.activeSelf)
                {
                    compteurToursSupp.SetActive(true);
                }
                if (GetComponent<Image>().sprite.name == "CarteJeuFond_gris")
                {
                    compteurToursSupp.GetComponent<Image>().sprite = SpriteSheet.GetByName(IFSCL.GameScene.carteJeuCompteurTours_sp, "carteJeuCompteur_" + toursSupp + "_blanc");
                }
                if (GetComponent<Image>().sprite.name == "CarteJeuFond_jaune")
                {
                    compteurToursSupp.GetComponent<Image>().sprite = SpriteSheet.GetByName(IFSCL.GameScene.carteJeuCompteurTours_sp, "carteJeuCompteur_" + toursSupp + "_jaune");
                }
                if (GetComponent<Image>().sprite.name == "CarteJeuFond_rouge")
                {
                    compteurToursSupp.GetComponent<Image>().sprite = SpriteSheet.GetByName(IFSCL.GameScene.carteJeuCompteurTours_sp, "carteJeuCompteur_" + toursSupp + "_rouge");
                }
            }
        }
    }

    public void modeBackFace(bool a)
    {
        backFace.SetActive(a);
    }

    public void DisableClick()
    {
        overLight.SetActive(false);
    }

    /// <summary>
    /// The resulting sprite name "CarteJeuFond_&lt;colour&gt;" is what BattleMaj compares against.
    /// </summary>
    void SetFond(string colorName)
    {
        GetComponent<Image>().sprite = SpriteSheet.GetByName(IFSCL.GameScene.carteJeuFond_sp, "CarteJeuFond_" + colorName);
    }
    #endregion

    #region Modifier
    /// <summary>
    /// ID 1 means no modifier and hides the badge; any other ID shows its name and colour,
    /// refreshed only when the badge is hidden or the ID differs.
    /// </summary>
    public void MAJ_modificateur(int modifieurID = 1)
    {
        if (modificateur != null)
        {
            if (modifieurID == 1)
            {
                if (modificateur.gameObject.activeSelf)
                {
                    modificateur.gameObject.SetActive(false);
                }
            }
            else if (!modificateur.gameObject.activeSelf || currentModifieur != modifieurID)
            {
                modificateur.gameObject.SetActive(true);
                modificateurNameTXT.text = LyokoGuerrierUtilities.Dna_getStateName(modifieurID);
                modificateur.GetComponent<Image>().color = modificateur.GetNColor(modifieurID);
            }
        }
        // Recorded even when modificateur is null, so a later call with the same ID is not treated
        // as a change.
        currentModifieur = modifieurID;
    }
    #endregion

    /// <summary>
    /// A card with a warrior notifies BarreTransfert; an empty card restarts
    /// "carteGraph_distributeEnd" from time 0 on the default layer.
    /// </summary>
    public void SetTopTransf()
    {
        if (LGref != null) BarreTransfert.CarteIsOnTopTransf(this);
        else anim.Play("carteGraph_distributeEnd", -1, 0);
    }

    public void CallNextCard()
    {
        BarreTransfert.CallNextCard(indexInBarreTransf);
    }

    /// <summary>
    /// Reads LGref.nom, so a warrior must be bound; French uses the "cartev." shortcut and any
    /// other language uses "vmap.".
    /// </summary>
    public void PointerClick()
    {
        if (IFSCL.VarG.langage == "fr") ActionsF.terminal.CallFShortcut("cartev." + LGref.nom);
        else ActionsF.terminal.CallFShortcut("vmap." + LGref.nom);
    }
    public void StartBattle(CombatScene _combatScene) { DoPolymorph(_combatScene); }
}
