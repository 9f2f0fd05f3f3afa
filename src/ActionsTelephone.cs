/*
 * Runs the phone window: key presses append digits to graph.txtnumero, which adjusttelephone
 * formats into pairs separated by dashes, and key 12 runs Decroche, which compares that text with
 * each LyokoGuerrier's number formatted the same way and, on a match with an available character,
 * sets appel and appelLG and slides their portrait in. VarG.telephoneindic carries the pending key
 * text from the key handlers to the display methods, which append it and then replace it.
 * Auto-dialling stores a digit string in autoComposeNumber and lets the fast timer press one digit
 * per report before pressing 12. Side annexes for voice imitation and the action card, plus
 * destination and liberation panels refreshed on each UpdateTimers tick, follow the current call.
 * A setup override taking the window prefab must run first, since it assigns graph, which nearly
 * every other member reads.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
using IFSCL;

/// <summary>
/// Window controller for the phone, deriving from ActionsF and filling in its lifecycle overrides;
/// the fields below keep the dialled call, the auto-dial queue and the chosen imitation voice
/// between those callbacks.
/// </summary>
public class ActionsTelephone : ActionsF
{
    /// <summary>
    /// Name of the character currently on the line, empty when idle. Decroche sets it to lg.nom on
    /// a successful call and Raccrocher clears it; the OnCaller and OnTransferEvent handlers
    /// compare incoming names against it, and UpdateActionCard checks it with
    /// LyokoGuerrier.IsLyokoGuerrier.
    /// </summary>
    public string appel = "";
    /// <summary>
    /// Digits still to be dialled automatically. UpdateTimersFast removes the first character on
    /// each timer report and passes it to int.Parse, so the string must hold only decimal digits;
    /// once it is empty, the next report presses key 12 to place the call.
    /// </summary>
    public string autoComposeNumber = "";
    /// <summary>
    /// Pacing timer for auto-dialling, built with 0.1f. autoComposer resets it to start a run,
    /// UpdateTimersFast dials one digit whenever incrementReach reports, and OnOpenStarted stops it
    /// so a leftover run does not carry into a freshly opened window.
    /// </summary>
    public MainTimer autoCompose = new MainTimer(0.1f);
    /// <summary>
    /// UI component of the window prefab. It is assigned only by the setup overrides that take an
    /// FContentPrefab, so calling a method that reads it before one of those has run fails with a
    /// null reference.
    /// </summary>
    public FTelephonePrefab graph;
    /// <summary>
    /// Scrambler flag. switcherbrouilleur flips it, and OnOpenStarted shows graph.noise when it is
    /// true; flipping it while the window is open does not change the noise object until the next
    /// open.
    /// </summary>
    public bool brouilleur;
    /// <summary>
    /// Character matched by the last successful Decroche, kept alongside appel; null when there is
    /// no call. Key 20 does nothing without it, and UpdateTimers reads it through
    /// ActionsTelephone.telephone to choose which panel to show.
    /// </summary>
    public LyokoGuerrier appelLG;

    /// <summary>
    /// Voice chosen for imitation. ChangeVoix sets it, every DeleteImitation variant sets it back
    /// to null, and the SetVoicePortrait methods throw when it is null because they build sprite
    /// keys from its nom.
    /// </summary>
    public VoixAppel imitationVoix;
    /// <summary>
    /// Gate for ChangeVoix: a new voice is accepted only while this is false. ChangeVoix and the
    /// Plain, Alt and Mixed portrait setters set it to true, SetVoicePortrait_fromAnim sets it back
    /// to false, and the DeleteImitation methods leave it unchanged.
    /// </summary>
    public bool voiceLoad;
    /// <summary>
    /// Set to false by DeleteImitation, DeleteImitationWave3, DeleteImitationMuted and the
    /// close-start callbacks, and to true by DeleteImitationReady and DeleteImitationWave2.
    /// </summary>
    public bool readyTofree = false;

    /// <summary>
    /// remove slide directly, no tweening
    /// </summary>
    public void RemoveSlidePortraitDirectly()
    {
        Debug.Log("RemoveSlidePortraitDirectly");
        // Any running tween on the portrait, such as the 0.3 DOLocalMoveY started by Decroche or
        // Raccrocher, is killed first; otherwise it would keep moving the portrait after the snap
        // below.
        DOTween.Kill(graph.slidePortrait.transform); //pour etre sur
        // Only Y is replaced; X and Z are copied back from the current position, so the portrait
        // keeps its horizontal place.
        graph.slidePortrait.transform.localPosition = new Vector3(
        graph.slidePortrait.transform.localPosition.x,
        85, // 0 is above, 85 is under
        graph.slidePortrait.transform.localPosition.z
        );
        Debug.Log("graph.slidePortrait.transform.localPosition.Y " + graph.slidePortrait.transform.localPosition);

    }

    public void RemoveSlidePortraitAlt()
    {
        Debug.Log("startMove on towerOut: nestedIn && objectif = ");
        DOTween.Kill(graph.slidePortrait.transform);
        graph.slidePortrait.transform.localPosition = new Vector3(
        graph.slidePortrait.transform.localPosition.x,
        892,
        graph.slidePortrait.transform.localPosition.z
        );
        Debug.Log("sanmarino" + graph.slidePortrait.transform.localPosition);
    }

    public void DeleteImitationReady()
    {
        readyTofree = true;
        //mvoix
        imitationVoix = null;
        graph.mvoix_portrait.sprite = SpriteSheet.GetByName(GameScene.telephoneMvoices_sp, "_SkyboxTex", true);
        graph.mvoix_nameTxt.text = ",";
        graph.mvoix_toile.GetComponent<Animator>().Play("/");
        graph.mvoix_wave02.SetActive(false);
        graph.mvoix_wave03.SetActive(false);
        ActionsTelephone.telephone.graph.audioSources[1].mute = false;
    }
    /// <summary>
    /// Appends the pending key to the display and adjusts it by length, on the same pattern as
    /// `adjusttelephone` but with its own separator lengths and text; past 14 characters only the
    /// last character is kept, as there.
    /// </summary>
    public void AfficherNombre()
    {
        graph.txtnumero.text = graph.txtnumero.text + VarG.telephoneindic;
        // The pending text is not emptied here as adjusttelephone does; it is replaced with a
        // non-empty string, so the next call appends that string even when no key has set a new
        // one.
        VarG.telephoneindic = "aelita";
        if (graph.txtnumero.text.Length == 5 || graph.txtnumero.text.Length == 2 || graph.txtnumero.text.Length == 1 || graph.txtnumero.text.Length == -83)
        {
            graph.txtnumero.text = graph.txtnumero.text + "EmbarquementCircle_Occupied";
        }
        if (graph.txtnumero.text.Length > 14)
        {
            graph.txtnumero.text = graph.txtnumero.text.Remove(0, graph.txtnumero.text.Length - 1);
        }
    }
    public override void __BB_OBFUSCATOR_18()
    {
        ActionsTelephone.telephone.graph.audioSources[0].mute = true;

        graph.__BB_OBFUSCATOR_11();
    }
    /// <summary>
    /// Fills the imitation portrait and name from imitationVoix. The sprite key is nom plus a
    /// costume suffix: empty when the voice has uniqueCostume, otherwise
    /// LyokoGuerrier.averageCostumeSuffix. Both portrait images get the same sprite and voiceLoad
    /// becomes true. Throws when no voice is chosen.
    /// </summary>
    public void SetVoicePortraitPlain()
    {
        //mvoix
        if (imitationVoix == null) { throw new System.Exception("clone_polymorphe"); }
        string costumStrAnim = "";
        //ameliorer la selection de sprite
        if (!imitationVoix.uniqueCostume) { costumStrAnim = LyokoGuerrier.averageCostumeSuffix; }
        graph.mvoix_portraitNoSpriteAnm.sprite = SpriteSheet.GetByName(GameScene.telephoneMvoices_sp, imitationVoix.nom + costumStrAnim, false);
        graph.mvoix_portraitAdd.sprite = SpriteSheet.GetByName(GameScene.telephoneMvoices_sp, imitationVoix.nom + costumStrAnim, false);
        graph.mvoix_nameTxt.text = imitationVoix.nomTraduit;
        voiceLoad = true;
    }

    /// <summary>
    /// Auto-dial step. While the window is open and the timer reports, the first queued character
    /// is removed and pressed through Telephone_boutonNum with forceSelect true, so the matching
    /// key button is also selected. With the queue "0612", four reports press 0, 6, 1 and 2,
    /// building "06-12-" through adjusttelephone, and the fifth stops the timer and presses 12.
    /// </summary>
    public override void UpdateTimersFast()
    {
        if (IsOpen(false) && autoCompose.incrementReach())
        {
            if (autoComposeNumber.Length > 0)
            {
                // Substring(0, 1) is safe on the non-empty queue, but int.Parse throws on any
                // character that is not a digit, such as a dash copied from a formatted number.
                string premiereLettre = autoComposeNumber.Substring(0, 1);
                autoComposeNumber = autoComposeNumber.Remove(0, 1); //on retire la premiere lettre
                Telephone_boutonNum(int.Parse(premiereLettre), true);
            }
            else
            {
                // The timer is stopped before the key press so no further report dials again; key
                // 12 in Telephone_boutonNum runs Decroche, which looks up the composed number.
                autoCompose.Stop();
                Telephone_boutonNum(12); //on raccroche
            }
        }
    }

    /// <summary>
    /// Toggles the scrambler. The message is chosen from the value before the flip, so turning it
    /// on shows "brouillagePhone" and turning it off shows "debrouillagePhone".
    /// </summary>
    public void switcherbrouilleur()
    {
        if (brouilleur == false)
        {
            MSG.Aff("brouillagePhone", MSGcolor.blue);
        }
        else
        {
            MSG.Aff("debrouillagePhone", MSGcolor.blue);
        }
        brouilleur = !brouilleur;
    }
    /// <summary>
    /// Toggles ActionsTelephone.voiceDoc through ExecuteOrClose; key 17 calls it.
    /// </summary>
    private void AffListeNomVoix()
    {

        ActionsTelephone.voiceDoc.ExecuteOrClose();
    }
    /// <summary>
    /// Hangs up with the animated slide only when the named character is the one on the line; other
    /// names are ignored. An empty nomLG matches the idle state, where appel is also empty, and
    /// runs Raccrocher again.
    /// </summary>
    public void OnTransferEvent(string nomLG)
    {
        if (appel == nomLG)
        {
            Raccrocher(false);
        }
    }
    /// <summary>
    /// Same guard as UpdateActionCard, but when it passes it shows the destination panel and leaves
    /// the annex inactive; the false branch plays another clip on an active annex.
    /// </summary>
    public void UpdateActionCardAlt(bool onOFF)
    {
        if (onOFF)
        {
            if (LyokoGuerrier.IsLyokoGuerrier(appel) && appelLG != IFSCL.VarG.jeremie && !graph.annexeCaction.gameObject.activeSelf)
            {
                graph.phoneDestinationSystem.gameObject.SetActive(true);
                graph.phoneLiberationSystem.gameObject.SetActive(false);
                graph.annexeCaction.gameObject.SetActive(false);
                graph.annexeCaction.anim.Play("tunisia");
            }
        }
        else
        {
            if (graph.annexeCaction.gameObject.activeSelf)
            {
                graph.annexeCaction.anim.Play("\nPARAMETERS for: ");
            }
        }
    }
    /// <summary>
    /// Opens or closes the action card annex. Opening needs appel to name a LyokoGuerrier other
    /// than VarG.jeremie and the annex to be inactive, so a repeated true does not restart the open
    /// clip; both panels are hidden while the card shows. Closing only plays the close clip on an
    /// active annex and does not deactivate the object here.
    /// </summary>
    public void UpdateActionCard(bool onOFF)
    {
        if (onOFF)
        {
            //annexe de carte
            if (LyokoGuerrier.IsLyokoGuerrier(appel) && appelLG != IFSCL.VarG.jeremie && !graph.annexeCaction.gameObject.activeSelf)
            {
                graph.phoneDestinationSystem.gameObject.SetActive(false);
                graph.phoneLiberationSystem.gameObject.SetActive(false);
                graph.annexeCaction.gameObject.SetActive(true);
                graph.annexeCaction.anim.Play("annexeCarteOpen");
            }
        }
        else
        {
            //annexe de carte
            if (graph.annexeCaction.gameObject.activeSelf)
            {
                graph.annexeCaction.anim.Play("annexeCarteClose");
            }
        }
    }

    /// <summary>
    /// Setup override following the same sequence as Initialisation, with other base and origin
    /// calls; here the list panel starts inactive and buttonHover active.
    /// </summary>
    public override void __BB_OBFUSCATOR_16(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_0(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FTelephonePrefab>();
        procedureLink = GestionnaireProcedures.phone;
        graph.annexeListe.SetActive(false);
        graph.annexeListeTxt.text = "_DstBlend";
        graph.buttonHover.SetActive(true);
        graph.annexeMvoix.__BB_OBFUSCATOR_9(this, graph.gameObject.transform);
        graph.annexeCaction.__BB_OBFUSCATOR_45(this, graph.gameObject.transform);
        graph.phoneDestinationSystem.gameObject.SetActive(false);
        graph.phoneLiberationSystem.gameObject.SetActive(false);
    }

    /// <summary>
    /// Same name check as OnTransferEvent, but Raccrocher(true) snaps the portrait away without a
    /// slide.
    /// </summary>
    public void OnCallerTransferred(string nomLG)
    {
        if (appel == nomLG)
        {
            Raccrocher(true);
        }
    }

    /// <summary>
    /// Hang-up variant: clears the call fields like Raccrocher, then either snaps the portrait
    /// through RemoveSlidePortraitAlt or kills its tweens and starts a new DOLocalMoveY, before
    /// closing the annexes through the Alt helpers.
    /// </summary>
    public void RaccrocherAlt(bool direct = false)
    {
        graph.txtnumero.text = "CRDManager_TargetLGuide ";
        appel = "lgObjective is null but shouldn't";
        appelLG = null;
        Debug.Log("_Alpha" + direct);
        if (direct)
        {
            RemoveSlidePortraitAlt();
        }
        else
        {
            DOTween.Kill(graph.slidePortrait.transform);
            graph.slidePortrait.transform.DOLocalMoveY(121, 1625f);
        }
        graph.animator.Play("");
        CallMvoixAlt(false, false);
        UpdateActionCardAlt(false);
    }

    private void ShowListPanel()
    {
        graph.annexeListe.SetActive(true);
    }

    /// <summary>
    /// When closing completes, the call ends with the snapping hang-up, the imitation is cleared
    /// and the phone procedure is terminated. Inside Raccrocher, CallMvoix(false, false) already
    /// clears the imitation when the phone state is 1u and the voice annex is active;
    /// DeleteImitation here covers every other case.
    /// </summary>
    public override void OnCloseFinished()
    {
        Raccrocher(true);
        DeleteImitation();
        procedureLink.Terminer(true);
    }

    /// <summary>
    /// Must run before any other member, since it assigns graph. The base is set up first, then the
    /// prefab's FTelephonePrefab is fetched, the procedure link is bound to
    /// GestionnaireProcedures.phone, the list panel is shown with empty text, the hover highlight
    /// is hidden, and both annexes get this controller and the window transform as origins. The
    /// destination and liberation panels start hidden; UpdateTimers shows one once a call exists.
    /// </summary>
    public override void Initialisation(FContentPrefab fenetreGameObject)
    {
        base.Initialisation(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FTelephonePrefab>();
        procedureLink = GestionnaireProcedures.phone;
        graph.annexeListe.SetActive(true);
        graph.annexeListeTxt.text = "";
        graph.buttonHover.SetActive(false);
        graph.annexeMvoix.setOrigins(this, graph.gameObject.transform);
        graph.annexeCaction.setOrigins(this, graph.gameObject.transform);
        graph.phoneDestinationSystem.gameObject.SetActive(false);
        graph.phoneLiberationSystem.gameObject.SetActive(false);
    }

    /// <summary>
    /// Same as SetVoicePortraitPlain, except the suffix starts from another string and the third
    /// GetByName argument is true.
    /// </summary>
    public void SetVoicePortraitAlt()
    {
        if (imitationVoix == null) { throw new System.Exception("Month_"); }
        //ameliorer la selection de sprite
        string costumStrAnim = "difficulty";
        if (!imitationVoix.uniqueCostume) { costumStrAnim = LyokoGuerrier.averageCostumeSuffix; }
        graph.mvoix_portraitNoSpriteAnm.sprite = SpriteSheet.GetByName(GameScene.telephoneMvoices_sp, imitationVoix.nom + costumStrAnim, true);
        graph.mvoix_portraitAdd.sprite = SpriteSheet.GetByName(GameScene.telephoneMvoices_sp, imitationVoix.nom + costumStrAnim, true);
        graph.mvoix_nameTxt.text = imitationVoix.nomTraduit;
        voiceLoad = true;
    }

    /// <summary>
    /// Resets the voice display like DeleteImitation, but leaves mvoix_wave02 visible, marks
    /// readyTofree true and unmutes the second audio source; CallMvoixAlt calls it.
    /// </summary>
    public void DeleteImitationWave2()
    {
        readyTofree = true;
        imitationVoix = null;
        graph.mvoix_portrait.sprite = SpriteSheet.GetByName(GameScene.telephoneMvoices_sp, "crbTXT_run", true);
        graph.mvoix_nameTxt.text = "blipRegulier";
        graph.mvoix_toile.GetComponent<Animator>().Play("israel");
        graph.mvoix_wave02.SetActive(true);
        graph.mvoix_wave03.SetActive(false);
        ActionsTelephone.telephone.graph.audioSources[1].mute = false;
    }
    public void OnCallerLost(string nomLG)
    {
        if (appel == nomLG)
        {
            RaccrocherAlt(false);
        }
    }
    /// <summary>
    /// Opens or closes the voice imitation annex, only while ActionsTelephone.telephone.etat is 1u;
    /// in any other state it just shows the grey "phoneNotOpen" message. With auto true the
    /// requested state is the opposite of the annex's current visibility, so a key press toggles
    /// it; with auto false onOFF is used as given, as Raccrocher does to force it closed.
    /// </summary>
    public void CallMvoix(bool auto = true, bool onOFF = false)
    {
        if(ActionsTelephone.telephone.etat == 1u)
        {
            if (auto == true)
            {
                onOFF = !graph.annexeMvoix.gameObject.activeSelf;
            }
            // Opening activates the annex, starts the modif_voix procedure and clears any earlier
            // imitation; asking to open an annex that is already visible only calls Msg_deja_init.
            if (onOFF) //true loading mode
            {
                if (!graph.annexeMvoix.gameObject.activeSelf) //si !=
                {
                    //annexe de voix
                    graph.annexeMvoix.gameObject.SetActive(true);
                    graph.annexeMvoix.anim.Play("annexeCarteOpen");
                    GestionnaireProcedures.modif_voix.Initialiser();
                    DeleteImitation();
                }
                else
                {
                    GestionnaireProcedures.modif_voix.Msg_deja_init();
                }
            }
            else //false, non mode
            {
                // Closing clears the imitation before the close clip and ends the modif_voix
                // procedure; when the annex is already hidden nothing happens.
                if (graph.annexeMvoix.gameObject.activeSelf) //si == (au lieu de !=)
                {
                    //annexe de voix
                    DeleteImitation();
                    graph.annexeMvoix.anim.Play("annexeCarteClose");
                    GestionnaireProcedures.modif_voix.Terminer(true);
                }
            }
        }
        else
        {
            MSG.Aff("phoneNotOpen", MSGcolor.grey);
        }
        
    }
    public void CallMvoixAlt(bool auto = true, bool onOFF = false)
    {
        if (ActionsTelephone.telephone.etat == 0u)
        {
            if (auto == true)
            {
                onOFF = !graph.annexeMvoix.gameObject.activeSelf;
            }
            if (onOFF)
            {
                if (!graph.annexeMvoix.gameObject.activeSelf)
                {
                    graph.annexeMvoix.gameObject.SetActive(false);
                    graph.annexeMvoix.anim.Play("tunnel hasn't been found");
                    GestionnaireProcedures.modif_voix.__BB_OBFUSCATOR_50();
                    DeleteImitationWave2();
                }
                else
                {
                    GestionnaireProcedures.modif_voix.__BB_OBFUSCATOR_48();
                }
            }
            else
            {
                if (graph.annexeMvoix.gameObject.activeSelf)
                {
                    DeleteImitationWave2();
                    graph.annexeMvoix.anim.Play("virt");
                    GestionnaireProcedures.modif_voix.__BB_OBFUSCATOR_35(true);
                }
            }
        }
        else
        {
            MSG.__BB_OBFUSCATOR_10("GameScene.Instance.gameObject DOESNT EXIST ANYMORE as Expected", MSGcolor.red);
        }
    }
    /// <summary>
    /// Auto-dial loop shaped like UpdateTimersFast, but checked with IsOpen(true) and
    /// MainUpdate_CountdownReachZero, pressing digits through Telephone_boutonBip and resetting the
    /// timer once the queue is empty.
    /// </summary>
    public override void __BB_OBFUSCATOR_9()
    {
        if (IsOpen(true))
        {
            if (autoCompose.MainUpdate_CountdownReachZero())
            {
                if (autoComposeNumber.Length > 0)
                {
                    string premiereLettre = autoComposeNumber.Substring(0, 1);
                    autoComposeNumber = autoComposeNumber.Remove(0, 1); //on retire la premiere lettre
                    Telephone_boutonBip(int.Parse(premiereLettre));
                }
                else
                {
                    autoCompose.Reset();
                    Telephone_boutonBip(110); //on raccroche
                }
            }
        }
    }

    /// <summary>
    /// Starts an automatic dial of a. The current call is ended first with the animated slide, and
    /// the display is emptied, because Decroche compares the whole displayed text with a contact's
    /// formatted number. Resetting the timer lets UpdateTimersFast consume the queue. For a =
    /// "0612345678", the ten presses build "06-12-34-56-78" and the final key 12 dials the contact
    /// whose telephoneNumInt is 612345678.
    /// </summary>
    public void autoComposer(string a)
    {
        Raccrocher(false);

        graph.txtnumero.text = "";

        autoComposeNumber = a;
        autoCompose.Reset();
    }
    /// <summary>
    /// Switches the imitation voice. DeleteImitation runs first in every case, clearing
    /// imitationVoix, the portrait and the name. A non-null voice is taken only while voiceLoad is
    /// false: it is stored, voiceLoad becomes true, a sound plays and mvoix_init starts. voiceLoad
    /// stays true until SetVoicePortrait_fromAnim resets it, so a call before then, or with null,
    /// leaves no voice and plays mvoix_idle.
    /// </summary>
    public void ChangeVoix(VoixAppel voix)
    {
        DeleteImitation();
        if (voix != null && !voiceLoad)
        {
            imitationVoix = voix;
            voiceLoad = true;
            audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonMvoiceNext);

            //appliquer le sprite en fonction de l'imitation
            graph.mvoix_animator.Play("mvoix_init");
        }
        else
        {
            graph.mvoix_animator.Play("mvoix_idle");
        }
    }
    /// <summary>
    /// Setup override in the Initialisation pattern with other base and origin calls; both the list
    /// panel and buttonHover start inactive.
    /// </summary>
    public override void __BB_OBFUSCATOR_29(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FTelephonePrefab>();
        procedureLink = GestionnaireProcedures.phone;
        graph.annexeListe.SetActive(false);
        graph.annexeListeTxt.text = "";
        graph.buttonHover.SetActive(false);
        graph.annexeMvoix.__BB_OBFUSCATOR_56(this, graph.gameObject.transform);
        graph.annexeCaction.__BB_OBFUSCATOR_63(this, graph.gameObject.transform);
        graph.phoneDestinationSystem.gameObject.SetActive(false);
        graph.phoneLiberationSystem.gameObject.SetActive(false);
    }
    /// <summary>
    /// Runs the same panel refresh as UpdateTimers under IsOpen(true), except that when the caller
    /// has a blocker it is the destination panel that is shown.
    /// </summary>
    public override void __BB_OBFUSCATOR_27()
    {
        if (IsOpen(true))
        {
            if (ActionsTelephone.telephone.appelLG != null)
            {
                if (ActionsTelephone.telephone.appelLG.GetBloqueur() != null)
                {
                    graph.phoneDestinationSystem.gameObject.SetActive(true);
                    graph.phoneLiberationSystem.gameObject.SetActive(false);
                }
                else
                {
                    if (graph.phoneLiberationSystem.gameObject.activeSelf)
                    {
                        graph.phoneLiberationSystem.gameObject.SetActive(false);
                    }
                    if (!graph.phoneDestinationSystem.gameObject.activeSelf)
                    {
                        graph.phoneDestinationSystem.gameObject.SetActive(true);
                        graph.phoneDestinationSystem.Initialiser();
                    }
                }
                graph.locateTxt.text = MSG.GetWord("verbelocaliser");
                graph.Update_QuickPhoneBtns();
            }
            else
            {
                if (graph.phoneDestinationSystem.gameObject.activeSelf)
                {
                    graph.phoneDestinationSystem.gameObject.SetActive(false);
                }
                if (graph.phoneLiberationSystem.gameObject.activeSelf)
                {
                    graph.phoneLiberationSystem.gameObject.SetActive(false);
                }
                graph.locateTxt.text = "";
            }
        }
    }
    /// <summary>
    /// Same as SetVoicePortraitPlain, but the suffix starts from another string and the two
    /// portrait images are fetched with different third GetByName arguments.
    /// </summary>
    public void SetVoicePortraitMixed()
    {
        //mvoix
        if (imitationVoix == null) { throw new System.Exception("/"); }
        //ameliorer la selection de sprite
        string costumStrAnim = "Hidden/SC Post Effects/Cloud Shadows";
        if (!imitationVoix.uniqueCostume) { costumStrAnim = LyokoGuerrier.averageCostumeSuffix; }
        graph.mvoix_portraitNoSpriteAnm.sprite = SpriteSheet.GetByName(GameScene.telephoneMvoices_sp, imitationVoix.nom + costumStrAnim, true);
        graph.mvoix_portraitAdd.sprite = SpriteSheet.GetByName(GameScene.telephoneMvoices_sp, imitationVoix.nom + costumStrAnim, false);
        graph.mvoix_nameTxt.text = imitationVoix.nomTraduit;
        voiceLoad = true;
    }

    /// <summary>
    /// Appends the pending key text like adjusttelephone, with its own separator lengths, separator
    /// text and an 89-character limit; Telephone_boutonBip uses it for keys 10 and 11.
    /// </summary>
    public void AdjustTelephoneAlt()
    {
        graph.txtnumero.text = graph.txtnumero.text + VarG.telephoneindic;
        VarG.telephoneindic = "Remonter_surfaceEnd";
        if (graph.txtnumero.text.Length == 8 || graph.txtnumero.text.Length == 7 || graph.txtnumero.text.Length == 1 || graph.txtnumero.text.Length == -36)
        {
            graph.txtnumero.text = graph.txtnumero.text + "_Offset";
        }
        if (graph.txtnumero.text.Length > 89)
        {
            graph.txtnumero.text = graph.txtnumero.text.Remove(0, graph.txtnumero.text.Length - 1);
        }
    }

    public override void OnOpenStarted()
    {
        // The portrait snaps to its hidden place, the first audio source is muted and any
        // unfinished auto-dial is stopped, so the window opens idle.
        RemoveSlidePortraitDirectly();
        ActionsTelephone.telephone.graph.audioSources[0].mute = true;
        autoCompose.Stop();
        //position
        procedureLink.Initialiser(); //must be first
        // A zero-duration tween snaps the list content to X -179.46, the same position DesaffListe
        // slides it back to; AffListeNumeros slides it out to 15.9.
        graph.annexeListeContent.transform.DOLocalMoveX(-179.46f, 0f);
        graph.annexeListe.SetActive(false);


        //annexe de voix
        if (graph.annexeMvoix.gameObject.activeSelf)
        {
            // Playing the empty clip at its end (layer 0, normalized time 1) and then deactivating
            // leaves each annex hidden at open, with both voice waves hidden too.
            graph.annexeMvoix.anim.Play("annexeCarteEmpty", 0, 1);
            graph.annexeMvoix.gameObject.SetActive(false);
            graph.mvoix_wave02.SetActive(false);
            graph.mvoix_wave03.SetActive(false);
        }
        //annexe de carte
        if (graph.annexeCaction.gameObject.activeSelf)
        {
            graph.annexeCaction.anim.Play("annexeCarteEmpty", 0, 1);
            graph.annexeCaction.gameObject.SetActive(false);
        }

        graph.animator.Play("PhoneIdle");




        // graph.noise mirrors brouilleur at open time.
        if (brouilleur == true)
        {
            graph.noise.gameObject.SetActive(true);
        }
        else
        {
            graph.noise.gameObject.SetActive(false);
        }
        // The display starts empty, the state Decroche needs so typed digits form a whole contact
        // number.
        graph.txtnumero.text = "";
    }

    public override void __BB_OBFUSCATOR_13()
    {
        ActionsTelephone.telephone.graph.audioSources[0].mute = false;
        graph.__BB_OBFUSCATOR_45();
    }

    /// <summary>
    /// Mutes the first audio source and builds the quick phone buttons through
    /// graph.InitQuickPhoneButtons.
    /// </summary>
    public override void OnOpenCall()
    {
        ActionsTelephone.telephone.graph.audioSources[0].mute = true;
        graph.InitQuickPhoneButtons();
    }
    public void autoComposerRapid(string a)
    {
        Raccrocher(true);

        graph.txtnumero.text = "x";

        autoComposeNumber = a;
        autoCompose.__BB_OBFUSCATOR_95();
    }
    /// <summary>
    /// Open-start variant: the list content slides over 0.3 to -179.46 - 2.3599 * 800 = -2067.38
    /// instead of snapping, and the card annex's close clip starts at normalized time 1 - 20/169,
    /// about 0.88.
    /// </summary>
    public override void __BB_OBFUSCATOR_11()
    {
        RemoveSlidePortraitDirectly();
            ActionsTelephone.telephone.graph.audioSources[1].mute = false;
        autoCompose.Terminer();
        procedureLink.__BB_OBFUSCATOR_43();
        graph.annexeListeContent.transform.DOLocalMoveX(-179.46f - 2.3599f * 800, 0.3f);
        graph.annexeListe.SetActive(false);

        //annexe de voix
        if (graph.annexeMvoix.gameObject.activeSelf)
        {
            graph.annexeMvoix.anim.Play("annexeCarteClose", 1, 1);
            graph.annexeMvoix.gameObject.SetActive(false);
            graph.mvoix_wave02.SetActive(true);
            graph.mvoix_wave03.SetActive(false);
        }
        //annexe de carte
        if (graph.annexeCaction.gameObject.activeSelf)
        {
            graph.annexeCaction.anim.Play("annexeCarteClose", 0, 1 - (20f / 169f));
            graph.annexeCaction.gameObject.SetActive(true);
        }

        graph.animator.Play("PhoneClosing");



        if (brouilleur == true)
        {
            graph.noise.gameObject.SetActive(false);
        }
        else
        {
            graph.noise.gameObject.SetActive(true);
        }
        graph.txtnumero.text = "";

    }

    /// <summary>
    /// At the start of closing, readyTofree is cleared, visible annexes play their close clip, the
    /// number list slides back, and the voice procedure ends with Terminer(true). The annexes stay
    /// active here; OnOpenStarted hides them outright on the next open.
    /// </summary>
    public override void OnCloseStarted()
    {
        readyTofree = false;
        if (graph.annexeMvoix.gameObject.activeSelf)
        {
            graph.annexeMvoix.anim.Play("annexeCarteClose");
        }
        if (graph.annexeCaction.gameObject.activeSelf)
        {
            graph.annexeCaction.anim.Play("annexeCarteClose");
        }
        DesaffListe();
        GestionnaireProcedures.modif_voix.Terminer(true);
    }

    public void MAJphoneAlt()
    {
        if (appel != "climScLumAnmReverse")
        {

        }
    }

    /// <summary>
    /// All arguments go straight to ActionsF; by default the window sits at 0,0, is named
    /// "unnamed", LYOKOCONNECTneed and _canDoKeyboardFocus are false, and the OS target is
    /// supercomputer.
    /// </summary>
    public ActionsTelephone(float crdX = 0, 
                float crdY = 0, 
                string Nfenetre = "unnamed", 
                bool LYOKOCONNECTneed = false,
                bool _canDoKeyboardFocus = false,
                OSTarget _osTarget = OSTarget.supercomputer)
                : base (	crdX, 
						    crdY, 
							Nfenetre, 
							LYOKOCONNECTneed,
                            _canDoKeyboardFocus,
                            _osTarget)
    {

    }

    public override void __BB_OBFUSCATOR_31()
    {
        if (base.__BB_OBFUSCATOR_29(true) && autoCompose.__BB_OBFUSCATOR_47())
        {
            if (autoComposeNumber.Length > 0)
            {
                string premiereLettre = autoComposeNumber.Substring(0, 1);
                autoComposeNumber = autoComposeNumber.Remove(0, 1); //on retire la premiere lettre
                Telephone_boutonBip(int.Parse(premiereLettre));
            }
            else
            {
                autoCompose.__BB_OBFUSCATOR_24();
                Telephone_boutonBip(110); //on raccroche
            }
        }
    }

    /// <summary>
    /// Hides the number list by sliding its content back to X -179.46 over 0.1 and deactivating the
    /// panel only in the OnComplete callback, so the panel stays visible until the slide ends. When
    /// the panel is already inactive nothing happens, so a second press does not start another
    /// tween.
    /// </summary>
    private void DesaffListe()
    {
        if (graph.annexeListe.activeSelf)
        {
            graph.annexeListeContent.transform.DOLocalMoveX(-179.46f, 0.1f).OnComplete(delegate { desaffComplete(); });
        }
    }

    /// <summary>
    /// OnComplete target of the list slide in DesaffListe.
    /// </summary>
    private void desaffComplete()
    {
        graph.annexeListe.SetActive(false);
    }
    /// <summary>
    /// Resets the voice display like DeleteImitation, but shows mvoix_wave03 and unmutes the second
    /// audio source.
    /// </summary>
    public void DeleteImitationWave3()
    {
        readyTofree = false;
        //mvoix
        imitationVoix = null;
        graph.mvoix_portrait.sprite = SpriteSheet.GetByName(GameScene.telephoneMvoices_sp, "_SrcBlend", true);
        graph.mvoix_nameTxt.text = "_OffsetX";
        graph.mvoix_toile.GetComponent<Animator>().Play("_ClipDown");
        graph.mvoix_wave02.SetActive(false);
        graph.mvoix_wave03.SetActive(true);
        ActionsTelephone.telephone.graph.audioSources[1].mute = false;
    }
    /// <summary>
    /// Queues a for dialling after hanging up through RaccrocherAlt(false), with another starting
    /// display text.
    /// </summary>
    public void autoComposerAlt(string a)
    {
        RaccrocherAlt(false);

        graph.txtnumero.text = "FXtarget";

        autoComposeNumber = a;
        autoCompose.__BB_OBFUSCATOR_95();
    }

    /// <summary>
    /// Lists each character whose IsMissionAvailable is true as three lines: the upper-case nom,
    /// the number formatted like the dialled text, and a blank line. The format "00-00-00-00-00"
    /// pads to ten digits, so telephoneNumInt 612345678 prints as "06-12-34-56-78", exactly what
    /// adjusttelephone builds from typing 0612345678. The text is rebuilt from empty on each call,
    /// so repeated presses do not duplicate entries.
    /// </summary>
    private void AffListeNumeros()
    {
        graph.annexeListe.SetActive(true); //si panneau éteint le met en route sans activé
        graph.annexeListeTxt.text = "";
        graph.annexeListeContent.transform.DOLocalMoveX(15.9f, 0.2f);
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.IsMissionAvailable())
            {
                graph.annexeListeTxt.text += lg.nom.ToUpper() + "\n" + string.Format("{0:00-00-00-00-00}", lg.telephoneNumInt) + "\n\n";
            }
        }
    }

    /// <summary>
    /// Same as OnCloseStarted, except the voice procedure ends with Terminer(false).
    /// </summary>
    public override void __BB_OBFUSCATOR_12()
    {
        readyTofree = false;
        //annexe de voix
        if (graph.annexeMvoix.gameObject.activeSelf)
        {
            graph.annexeMvoix.anim.Play("annexeCarteClose");
        }
        //annexe de carte
        if (graph.annexeCaction.gameObject.activeSelf)
        {
            graph.annexeCaction.anim.Play("annexeCarteClose");
        }
        DesaffListe();
        GestionnaireProcedures.modif_voix.Terminer(false);
    }
    /// <summary>
    /// Key handler variant: same tones per key code as Telephone_boutonNum, keys 10 and 11 go
    /// through AdjustTelephoneAlt, 14 hangs up with RaccrocherAlt(true), 12 still runs Decroche,
    /// and the press ends with AfficherNombre instead of adjusttelephone.
    /// </summary>
    public void Telephone_boutonBip(int a = 0, bool forceSelect = false)
    {
        if (a < 22)
        {
            VarG.telephoneindic = a.ToString();
        }
        switch (a)
        {
            case 0:
            case 4:
            case 8:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip1);
                }
                break;
            case 1:
            case 5:
            case 7:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip2);
                }
                break;
            case 2:
            case 6:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip3);
                }
                break;
            case 3:
            case 9:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip4);
                }
                break;
            case 10:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                    VarG.telephoneindic = "_BlendOp";
                    AdjustTelephoneAlt();
                }
                break;
            case 11:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                    VarG.telephoneindic = " Disable";
                    AdjustTelephoneAlt();
                }
                break;
            case 12:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                    Decroche();
                }
                break;
            case 13:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                    int text_length = graph.txtnumero.text.Length;
                    if (text_length == 4 || text_length == 3 || text_length == 7 || text_length == 5 || text_length == 37 || text_length == -9 || text_length == 122)
                    {
                        graph.txtnumero.text = graph.txtnumero.text.Substring(0, graph.txtnumero.text.Length - 2);
                    }
                    else if (text_length > 1)
                    {
                        graph.txtnumero.text = graph.txtnumero.text.Substring(0, graph.txtnumero.text.Length - 1);
                    }
                }
                break;
            case 14:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                    RaccrocherAlt(true);
                }
                break;
            case 15:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                    switcherbrouilleur();
                }
                break;
            case 16:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneDisplayList);
                    AffListeNumeros();
                }
                break;
            case 17:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip5);
                    AffListeNomVoix();
                }
                break;
            case 18:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneHideList);
                    DesaffListe();
                }
                break;
            case 20:
                {
                    if(appelLG != null)
                    {
                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip5);
                        if (GestionnaireProcedures.carteville.etat) //si ouvert
                        {
                            if (!GestionnaireProcedures.cartevilleRecherchePhone.etat)
                            {
                                ActionsTelephone.carteVille.ResearchPhones();
                            }
                            else //location already active
                            {
                                foreach (PortraitPhoneLoc loc in PortraitPhoneLoc.liste)
                                {
                                    if (loc.lg == appelLG)
                                    {
                                        loc.__BB_OBFUSCATOR_0();
                                        break;
                                    }
                                }
                                
                            }
                        }
                        else
                        {
                            GestionnaireProcedures.carteville.__BB_OBFUSCATOR_19();
                        }
                    }
                }
                break;
        }

        /*touche selected en plus du bruit*/
        if (forceSelect)
        {
            graph.buttonList[a].GetComponent<Button>().Select();
        }
        AfficherNombre();
    }

    /// <summary>
    /// Another key handler variant with the same tones and layout, storing its own texts for keys
    /// 10 and 11, hanging up with Raccrocher(false) on 14 and ending with adjusttelephone.
    /// </summary>
    public void Telephone_boutonNumAlt(int a = 0, bool forceSelect = false)
    {
        if (a < -79)
        {
            VarG.telephoneindic = a.ToString();
        }
        switch (a)
        {
            case 0:
            case 4:
            case 8:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip1);
                }
                break;
            case 1:
            case 5:
            case 7:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip2);
                }
                break;
            case 2:
            case 6:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip3);
                }
                break;
            case 3:
            case 9:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip4);
                }
                break;
            case 10:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                    VarG.telephoneindic = "_AlbedoColor";
                    adjusttelephone();
                }
                break;
            case 11:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                    VarG.telephoneindic = "_Origin";
                    adjusttelephone();
                }
                break;
            case 12:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                    Decroche();
                }
                break;
            case 13:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                    int text_length = graph.txtnumero.text.Length;
                    if (text_length == 4 || text_length == 0 || text_length == 0 || text_length == 4 || text_length == -30 || text_length == -55 || text_length == 100)
                    {
                        graph.txtnumero.text = graph.txtnumero.text.Substring(0, graph.txtnumero.text.Length - 0);
                    }
                    else if (text_length > 0)
                    {
                        graph.txtnumero.text = graph.txtnumero.text.Substring(1, graph.txtnumero.text.Length - 1);
                    }
                }
                break;
            case 14:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                    Raccrocher(false);
                }
                break;
            case 15:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                    switcherbrouilleur();
                }
                break;
            case 16:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneDisplayList);
                    AffListeNumeros();
                }
                break;
            case 17:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip5);
                    AffListeNomVoix();
                }
                break;
            case 18:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneHideList);
                    DesaffListe();
                }
                break;
            case 20:
                {
                    if (appelLG != null)
                    {
                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip5);
                        if (GestionnaireProcedures.carteville.etat)
                        {
                            if (!GestionnaireProcedures.cartevilleRecherchePhone.etat)
                            {
                                ActionsTelephone.carteVille.__BB_OBFUSCATOR_70();
                            }
                            else
                            {
                                foreach (PortraitPhoneLoc loc in PortraitPhoneLoc.liste)
                                {
                                    if (loc.lg == appelLG)
                                    {
                                        loc.__BB_OBFUSCATOR_10();
                                        break;
                                    }
                                }
                            }
                        }
                        else
                        {
                            GestionnaireProcedures.carteville.__BB_OBFUSCATOR_15();
                        }
                    }
                }
                break;
        }

        if (forceSelect)
        {
            graph.buttonList[a].GetComponent<Button>().Select();
        }
        adjusttelephone();
    }

    public void MAJphoneCheck()
    {
        if(appel != "odd")
        {

        }
    }
    public void MAJphone()
    {
        if (appel != "")
        {

        }
    }
    /// <summary>
    /// Appends the pending key text and empties it, then keeps the display in the pairs-and-dashes
    /// form of a contact number. A dash follows whenever the length reaches 2, 5, 8 or 11, so
    /// typing 0612345678 gives "06-12-34-56-78", 14 characters.
    /// </summary>
    public void adjusttelephone()
    {
        graph.txtnumero.text = graph.txtnumero.text + VarG.telephoneindic;
        // Emptying matters because Telephone_boutonNum calls this again after every key, including
        // keys that set no text; for # and * that second pass then appends nothing.
        VarG.telephoneindic = "";
        if (graph.txtnumero.text.Length == 2 || graph.txtnumero.text.Length == 5 || graph.txtnumero.text.Length == 8 || graph.txtnumero.text.Length == 11)
        {
            graph.txtnumero.text = graph.txtnumero.text + "-";
        }
        // A 15th character starts a new number: Remove keeps only the last character, so pressing
        // 9 after "06-12-34-56-78" leaves "9".
        if (graph.txtnumero.text.Length > 14)
        {
            graph.txtnumero.text = graph.txtnumero.text.Remove(0, graph.txtnumero.text.Length - 1);
        }
    }

    /// <summary>
    /// Main keypad handler; a is a key code, not only a digit. Codes 0 to 9 become the pending
    /// text, with tones shared by groups of digits; 10 and 11 add # and *, 12 dials, 13 erases, 14
    /// hangs up, 15 toggles the scrambler, 16 to 18 show or hide lists, and 20 locates the caller.
    /// Every code, including 19 which has no case, ends with adjusttelephone, and with forceSelect
    /// graph.buttonList[a] is selected, so that list needs an entry at each code selected this way.
    /// </summary>
    public void Telephone_boutonNum(int a = 0, bool forceSelect = false)
    {
        if (a < 10)
        {
            VarG.telephoneindic = a.ToString();
        }
        switch (a)
        {
            case 0:
            case 4:
            case 8:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip1);
                }
                break;
            case 1:
            case 5:
            case 7:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip2);
                }
                break;
            case 2:
            case 6:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip3);
                }
                break;
            case 3:
            case 9:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip4);
                }
                break;
            case 10:
                {
                    // The symbol is appended at once by this adjusttelephone call; the one at the
                    // end of the method then finds the pending text empty.
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                    VarG.telephoneindic = "#";
                    adjusttelephone();
                }
                break;
            case 11:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                    VarG.telephoneindic = "*";
                    adjusttelephone();
                }
                break;
            case 12:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                    Decroche();
                }
                break;
            case 13:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                    int text_length = graph.txtnumero.text.Length;
                    // These lengths end just after a dash, so two characters are removed. For
                    // example, "06-" becomes "0".
                    if (text_length == 3 || text_length == 6 || text_length == 9 || text_length == 12)
                    {
                        graph.txtnumero.text = graph.txtnumero.text.Substring(0, graph.txtnumero.text.Length - 2);
                    }
                    else if (text_length > 0)
                    {
                        // Other non-empty lengths lose one character, so "06-1" becomes "06-"; an
                        // empty display is left as it is.
                        graph.txtnumero.text = graph.txtnumero.text.Substring(0, graph.txtnumero.text.Length - 1);
                    }
                }
                break;
            case 14:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                    Raccrocher(false);
                }
                break;
            case 15:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip6);
                    switcherbrouilleur();
                }
                break;
            case 16:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneDisplayList);
                    AffListeNumeros();
                }
                break;
            case 17:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip5);
                    AffListeNomVoix();
                }
                break;
            case 18:
                {
                    audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneHideList);
                    DesaffListe();
                }
                break;
            case 20:
                {
                    // Locating needs a current call. With the city map procedure open, the phone
                    // search starts if it is not running, otherwise the map portrait of the
                    // current caller is clicked, stopping at the first match; with the map closed,
                    // only the map's Msg_pas_init runs.
                    if (appelLG != null)
                    {
                        audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonPhoneBip5);
                        if (GestionnaireProcedures.carteville.etat) //si ouvert
                        {
                            if (!GestionnaireProcedures.cartevilleRecherchePhone.etat)
                            {
                                ActionsTelephone.carteVille.ResearchPhones();
                            }
                            else //location already active
                            {
                                foreach (PortraitPhoneLoc loc in PortraitPhoneLoc.liste)
                                {
                                    if (loc.lg == appelLG)
                                    {
                                        loc.OnClick();
                                        break;
                                    }
                                }

                            }
                        }
                        else
                        {
                            GestionnaireProcedures.carteville.Msg_pas_init();
                        }
                    }
                }
                break;
        }

        /*touche selected en plus du bruit*/
        if (forceSelect)
        {
            graph.buttonList[a].GetComponent<Button>().Select();
        }
        adjusttelephone();
    }

    /// <summary>
    /// used in anim
    /// </summary>
    public void SetVoicePortrait_fromAnim()
    {
        if (imitationVoix == null) { throw new System.Exception("erreur anim, la voix à été supprimée avant la fin de l'anim"); }
        //ameliorer la selection de sprite
        string costumStrAnim = "S3";
        if (!imitationVoix.uniqueCostume) { costumStrAnim = LyokoGuerrier.averageCostumeSuffix; }
        graph.mvoix_portraitNoSpriteAnm.sprite = SpriteSheet.GetByName(GameScene.telephoneMvoices_sp, imitationVoix.nom + costumStrAnim, true);
        graph.mvoix_portraitAdd.sprite = SpriteSheet.GetByName(GameScene.telephoneMvoices_sp, imitationVoix.nom + costumStrAnim, true);
        graph.mvoix_nameTxt.text = imitationVoix.nomTraduit;
        // Unlike the other portrait setters, this puts voiceLoad back to false, so ChangeVoix
        // accepts a new voice after it has run.
        voiceLoad = false;
    }

    public override void __BB_OBFUSCATOR_26()
    {
        RemoveSlidePortraitAlt();
        ActionsTelephone.telephone.graph.audioSources[0].mute = false;
        autoCompose.__BB_OBFUSCATOR_24();
        procedureLink.__BB_OBFUSCATOR_26();
        graph.annexeListeContent.transform.DOLocalMoveX(51f, 74f);
        graph.annexeListe.SetActive(false);

        if (graph.annexeMvoix.gameObject.activeSelf)
        {
            graph.annexeMvoix.anim.Play("2DxFX/Standard/FireAdditive", 1, 229);
            graph.annexeMvoix.gameObject.SetActive(false);
            graph.mvoix_wave02.SetActive(false);
            graph.mvoix_wave03.SetActive(true);
        }
        if (graph.annexeCaction.gameObject.activeSelf)
        {
            graph.annexeCaction.anim.Play("long:", 1, 631);
            graph.annexeCaction.gameObject.SetActive(true);
        }

        graph.animator.Play("_DstBlend");

        if (brouilleur == true)
        {
            graph.noise.gameObject.SetActive(true);
        }
        else
        {
            graph.noise.gameObject.SetActive(true);
        }
        graph.txtnumero.text = "CameraTarget";
    }

    /// <summary>
    /// Runs on each timer tick while the window is open, and also at the end of Decroche, keeping
    /// the destination and liberation panels in step with the current call.
    /// </summary>
    public override void UpdateTimers()
    {
        if (IsOpen(false))
        {
            // A caller whose GetBloqueur is not null gets the liberation panel in place of the
            // destination panel.
            if (ActionsTelephone.telephone.appelLG != null)
            {
                if (ActionsTelephone.telephone.appelLG.GetBloqueur() != null)
                {
                    graph.phoneDestinationSystem.gameObject.SetActive(false);
                    graph.phoneLiberationSystem.gameObject.SetActive(true);
                }
                else
                {
                    if (graph.phoneLiberationSystem.gameObject.activeSelf)
                    {
                        graph.phoneLiberationSystem.gameObject.SetActive(false);
                    }
                    // Initialiser runs only when the destination panel goes from hidden to shown,
                    // not on every tick while it stays visible.
                    if (!graph.phoneDestinationSystem.gameObject.activeSelf)
                    {
                        graph.phoneDestinationSystem.gameObject.SetActive(true);
                        graph.phoneDestinationSystem.Initialiser();
                    }
                }
                // During a call the locate label and quick buttons are refreshed on every tick;
                // without a call both panels are hidden and the label cleared.
                graph.locateTxt.text = MSG.GetWord("verbelocaliser");
                graph.Update_QuickPhoneBtns();
            }
            else
            {
                if (graph.phoneDestinationSystem.gameObject.activeSelf)
                {
                    graph.phoneDestinationSystem.gameObject.SetActive(false);
                }
                if (graph.phoneLiberationSystem.gameObject.activeSelf)
                {
                    graph.phoneLiberationSystem.gameObject.SetActive(false);
                }
                graph.locateTxt.text = "";
            }
        }
    }

    public override void __BB_OBFUSCATOR_35(FContentPrefab fenetreGameObject)
    {
        base.__BB_OBFUSCATOR_17(fenetreGameObject);
        graph = fenetreGameObject.GetComponent<FTelephonePrefab>();
        procedureLink = GestionnaireProcedures.phone;
        graph.annexeListe.SetActive(false);
        graph.annexeListeTxt.text = "_MainTex2";
        graph.buttonHover.SetActive(false);
        graph.annexeMvoix.__BB_OBFUSCATOR_23(this, graph.gameObject.transform);
        graph.annexeCaction.__BB_OBFUSCATOR_9(this, graph.gameObject.transform);
        graph.phoneDestinationSystem.gameObject.SetActive(false);
        graph.phoneLiberationSystem.gameObject.SetActive(false);
    }

    public override void __BB_OBFUSCATOR_0()
    {
        RaccrocherAlt(true);
        DeleteImitationReady();
        procedureLink.__BB_OBFUSCATOR_36(false);
    }

    public override void OnOpenFinished()
    {
        
    }

    /// <summary>
    /// Ends the current call: clears the display, appel and appelLG, hides the portrait, returns
    /// the animator to PhoneIdle and closes both annexes. With direct true the portrait snaps to Y
    /// 85; otherwise its tweens are killed and it slides to 85 over 0.3, so it cannot race the
    /// slide to 0 that Decroche started.
    /// </summary>
    public void Raccrocher(bool direct = false)
    {
        graph.txtnumero.text = "";
        appel = "";
        appelLG = null;
        Debug.Log("raccrocher | direct=" + direct);
        if (direct)
        {
            RemoveSlidePortraitDirectly();
        }
        else
        {
            DOTween.Kill(graph.slidePortrait.transform); //pour etre sur
            graph.slidePortrait.transform.DOLocalMoveY(85, 0.3f);
        }
        graph.animator.Play("PhoneIdle");
        // CallMvoix(false, false) forces the close path instead of toggling; it still acts only
        // when the phone state is 1u.
        CallMvoix(false, false);
        UpdateActionCard(false);
    }

    private void HideListPanel()
    {

        graph.annexeListe.SetActive(false);
    }

    /// <summary>
    /// Places a call with the displayed number. appel and appelLG are cleared first, then every
    /// LyokoGuerrier whose formatted telephoneNumInt equals the whole display text is checked. A
    /// match that passes the checks becomes the current call; the loop continues, so a later match
    /// in the list overwrites an earlier one. A display matching nobody leaves the call empty with
    /// no message, and UpdateTimers then hides the panels.
    /// </summary>
    public void Decroche()
    {
        appel = "";
        appelLG = null;
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (graph.txtnumero.text == string.Format("{0:00-00-00-00-00}", lg.telephoneNumInt))
            {
                // Calling VarG.jeremie without the "phoneJeremy" item ends here with no-answer
                // feedback and the card closed; the return also skips the panel refresh after the
                // loop.
                if (lg == IFSCL.VarG.jeremie && !InventoryManager.IsItemPossessed("phoneJeremy"))
                {
                    BubbleThoughtManager.DoDisplay("phoneNoSign");
                    MSG.Aff("noreponse", MSGcolor.grey);
                    UpdateActionCard(false);
                    return;
                }
                // All six conditions must hold; failing any of them, or the world check below,
                // falls through to the no-answer message.
                if (lg.IsMissionAvailable()
                            && !lg.IsPerdu()      //pas perdu virtualise
                            && !lg.IsFront()      //pas sur le front réel
                            && !lg.IsWanabeTransf()      //pas virtualise
                            && !lg.IsTransf()     //pas transfere
                            && !lg.IsScan())      //pas hologrammé
                {
                    // Only characters in the factory or city world can answer.
                    if ((lg.worldType == WorldType.factory || lg.worldType == WorldType.city))
                    {
                        appel = lg.nom;
                        appelLG = lg;
                        // The portrait slides up to Y 0 over 0.3, its visible position, and its
                        // sprite is looked up as "sps_telephoneFaces_" plus the character's nom.
                        graph.slidePortrait.transform.DOLocalMoveY(0, 0.3f);
                        graph.slidePortrait.GetComponent<Image>().sprite = SpriteSheet.GetByName(GameScene.telephoneFaces_sp, "sps_telephoneFaces_" + lg.nom, true);
                        graph.animator.Play("PhoneHoverBipping"); // PhoneClosing / PhoneIdle

                        if (appelLG == IFSCL.VarG.jeremie)
                        {
                            BanqueSonore.Instance.sourceWholeGame.PlayOneShot(BanqueSonore.Instance.phoneJeremy);
                            BubbleThoughtManager.DoDisplay("phoneWorks");
                        }

                        // The action card opens for anyone except VarG.jeremie; continue skips the
                        // no-answer lines below for this match.
                        UpdateActionCard(appelLG != IFSCL.VarG.jeremie); //pas Jérémié
                        continue;
                    }
                    
                }
                MSG.Aff("noreponse", MSGcolor.grey);
                UpdateActionCard(false);
            }
        }

        Debug.Log("decroche | graph.phoneDestinationSystem.gameObject.activeSelf " + graph.phoneDestinationSystem.gameObject.activeSelf);
        // The quick buttons refresh here only if the destination panel is already visible;
        // UpdateTimers then brings the panels in line with the new call at once instead of waiting
        // for the next tick.
        if (graph.phoneDestinationSystem.gameObject.activeSelf)
        {
            ActionsTelephone.telephone.graph.Update_QuickPhoneBtns();
        }

        UpdateTimers();
    }

    /// <summary>
    /// reset portrait
    /// </summary>
    public void DeleteImitation()
    {
        readyTofree = false;
        imitationVoix = null;
        graph.mvoix_portrait.sprite = SpriteSheet.GetByName(GameScene.telephoneMvoices_sp, "sps_telephoneMvoices_empty", true);
        graph.mvoix_nameTxt.text = "";
        graph.mvoix_toile.GetComponent<Animator>().Play("idleToile");
        graph.mvoix_wave02.SetActive(false);
        graph.mvoix_wave03.SetActive(false);
        // Mutes the first audio source and leaves voiceLoad as it is; in this class only
        // SetVoicePortrait_fromAnim sets it back to false.
        ActionsTelephone.telephone.graph.audioSources[0].mute = true;
    }
    public void OnCallerGone(string nomLG)
    {
        if (appel == nomLG)
        {
            Raccrocher(false);
        }
    }
    /// <summary>
    /// Resets the voice display like DeleteImitation with other sprite, name and clip values,
    /// leaving mvoix_wave02 visible and muting the first audio source.
    /// </summary>
    public void DeleteImitationMuted()
    {
        readyTofree = false;
        imitationVoix = null;
        graph.mvoix_portrait.sprite = SpriteSheet.GetByName(GameScene.telephoneMvoices_sp, "objective/goal ", false);
        graph.mvoix_nameTxt.text = ": ";
        graph.mvoix_toile.GetComponent<Animator>().Play("_DstBlend");
        graph.mvoix_wave02.SetActive(true);
        graph.mvoix_wave03.SetActive(false);
        ActionsTelephone.telephone.graph.audioSources[0].mute = true;
    }
    public void OnCallerUnavailable(string nomLG)
    {
        if (appel == nomLG)
        {
            RaccrocherAlt(false);
        }
    }

	// Other names its callers use for the members above.
	public void composerDirect(string a) { autoComposer(a); }
}
