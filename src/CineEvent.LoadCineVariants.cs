/*
 * Runs one cinematic step, chosen by cType, against scene singletons and managers such as
 * CutsceneManager, RealWorldCanvas, CineCharacterPuppet and RealWorldStage. LoadCine and
 * ComplexLoadCine take the same event types but differ per case in the calls they make and in
 * which trigger follows them. Nearly every case then copies this asset's postCineEvents into the
 * static CinematicTrigger.postVoiceEvents and fires either TriggerPostSecEvents or
 * TriggerPostVoiceEvents. That shared static list ties this asset to the next step in the chain.
 * CallPostCine is a static lookup that only logs and returns null.
 */
using System.Linq;
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.SceneManagement;
using UnityEngine.Timeline;

public partial class CineEvent : ScriptableObject
{

    /// <summary>
    /// Runs the action for cType, then hands postCineEvents on to CinematicTrigger.
    /// callSubtitleOnly, callVoiceReverb and callVoice store the follow-up list but call neither
    /// trigger. movePuppetTo passes postCineEvents straight to the puppet and leaves the static
    /// list unchanged. default does nothing at all, not even storing the list.
    /// </summary>
    public void LoadCine() {
        // s and s2 are local copies of the two string fields; some cases below still read
        // valueString directly, which holds the same value.
        string s = (valueString);
        string s2 = (valueString2);
        switch (cType) {
            case CineEventType.callCutsceneDirector:
                // GameObject.Find only sees active objects; a missing or inactive one is logged below.
                PlayableDirector director = GameObject.Find(valueString)?.GetComponent<PlayableDirector>();
                // A null director skips the timeline but not the follow-up: the post events below
                // still run. For example, a valueString naming a deactivated object logs once and
                // the chain moves on.
                if (director == null) {
                    Debug.LogError("- waiting for build -" + valueString + "Cam_View2" + name + "  ");
                }
                else
                    CutsceneManager.PlayTimelineOnDirector(director, valueTimelineAsset, wrapMode, valueBool);
                // ToList builds a new List, so CinematicTrigger works on its own copy and changing
                // it later leaves this asset's postCineEvents untouched.
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostSecEvents();
                break;
            case CineEventType.callCutscene:
                BubbleThoughtManager.StopBubble();
                // Both checks use exact, case-sensitive equality against fixed strings, so any
                // other valueString only stops the bubble and fires the post-voice events.
                if (s == "ELEVATOR PASSWORD BOX BUTTON") {
                    FlashbackManager.StartLookback();
                }

                if (s == "SetContinent to ") {
                    Scanner.liste[0].scanographe.audioSource.PlayOneShot(BanqueSonore.Instance.scannerVirt);
                    Scanner.liste[0].scanographe.ScannerOpen(true, true, ScannerEnergyAction.none);
                    CineCharacterPuppet.VirtualiseRemoteCharacter("noinit");
                }

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            // The objective and goal cases rely on missionObjective or missionGoal being assigned
            // on the asset; they are not null-checked here.
            case CineEventType.addObjective:
                missionObjective.Appear();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.completeObjective:
                missionObjective.Complete();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostSecEvents();
                break;
            case CineEventType.setMissionGoal:
                missionGoal.SetGoal();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            // popupType selects the screen here, while endRoomPopup below always shows one fixed
            // RealInfoScreenType.
            case CineEventType.callPopup:
                RealWorldCanvas.instance.realInfoScreen.ShowRealInfoScreenByType(popupType);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.callIndispo:
                RealWorldCanvas.instance.CallIndispoPopup();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.endRoomPopup:
                RealWorldCanvas.instance.realInfoScreen.ShowRealInfoScreenByType(RealInfoScreenType.warningEndDemo);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.flashAndQuit:
                // SceneManager.LoadScene in single mode finishes on a later frame, so the list
                // assignment and trigger after it still run in the current scene.
                SceneManager.LoadScene("EndAnimVirt END");
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostSecEvents();
                break;
            case CineEventType.initRoomPart1:
                FlashbackManager.RoomChoosePart(1);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.disableObject:
                // The direct lookup comes first; Displayable.FindObjectByName is only tried when
                // it returns null, and the error is logged only when both return null. A found
                // object is looked up a second time before SetActive.
                if (GameObject.Find(s) == null) {
                    if (Displayable.FindObjectByName(s) == null) {
                        Debug.LogError("Hidden/SC Post Effects/Double Vision" + s);
                    }
                    else {
                        Displayable.FindObjectByName(s).SetActive(false);
                    }
                }
                else
                    GameObject.Find(s).SetActive(false);
                
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostSecEvents();
                break;
            case CineEventType.displayObject:
                // There is no null check here, so s must name an object that
                // Displayable.FindObjectByName returns.
                Displayable.FindObjectByName(s).SetActive(true);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.openCloseScanographe:
                // valueBool picks the direction: true opens the Scanographe3D found by name s,
                // false closes it. The object must be active and carry that component.
                if (valueBool) {
                    GameObject.Find(s).GetComponent<Scanographe3D>().ScannerOpen(true, false, ScannerEnergyAction.virt);
                }
                else {
                    GameObject.Find(s).GetComponent<Scanographe3D>().ScannerClose(false);
                }

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostSecEvents();
                break;
            case CineEventType.callSubtitleOnly:
                // Shows only the subtitle for key s for characterBase; the list is stored but no
                // trigger is called, so nothing here advances the chain.
                RealWorldStage.instance.playVoice.CallVoiceSubtitleWithDico(s, characterBase, false);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;
            case CineEventType.callBubbleThought:
                BubbleThoughtManager.Active(s);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.movePuppetTo:
                // Unlike most cases, a failed check only logs; no post events are stored or fired
                // for this event.
                if (!CineCharacterPuppet.HasPuppet(characterBase))
                    Debug.LogError(characterBase.ToString() + "spectre" + name);
                else {
                    // The destination is the world position of the object named by valueString2,
                    // read once when the move starts; postCineEvents goes to MoveTo itself rather
                    // than to CinematicTrigger.
                    if (GameObject.Find(s2) != null)
                        CineCharacterPuppet.PlayLinkInCharacter(characterBase)
                            .MoveTo(GameObject.Find(s2).transform.position, postCineEvents);
                    else
                        Debug.LogError(characterBase + "hit" + s2 + "_MainTex2" + name);
                }

                break;
            case CineEventType.loadScene:
                // valueString is the scene to load; the note on Unity's deferred load above
                // applies here too.
                SceneManager.LoadScene(s);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostSecEvents();
                break;
            case CineEventType.teleportPlayerTo:
                // The target object itself is passed to TeleportTo, not just its position. A
                // missing target logs but still fires the post-voice events.
                if (GameObject.Find(valueString) == null)
                    Debug.LogError("{0:00000}");
                else
                    RealPlayerParameters.instance.TeleportTo(GameObject.Find(valueString));
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.callVoiceReverb:
                // Voice routing order: a remote puppet for characterBase first, then QuickTest's
                // player when a QuickTest instance exists, otherwise RealWorldStage's player. The
                // sound asset's name is passed as the key, not the clip.
                if (CineCharacterPuppet.HasRemotePuppet(characterBase)) {
                    CineCharacterPuppet.RemoteAvatarCall(characterBase).CallVoiceWithSubtitle(valueSound.name, true);
                }
                else {
                    if (QuickTest.instance != null)
                        QuickTest.instance.playVoice.CallVoice(characterBase, valueSound.name, false);
                    else
                        RealWorldStage.instance.playVoice.CallVoice(characterBase, valueSound.name, false);
                }

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;
            case CineEventType.callVoice:
                // As with the reverb case, only valueSound.name reaches the voice players; a local
                // puppet (HasPuppet) is preferred over the stage players.
                string contentVoice = valueSound.name;
                if (CineCharacterPuppet.HasPuppet(characterBase))
                    CineCharacterPuppet.PlayLinkInCharacter(characterBase).CallVoice(contentVoice, true);
                else {
                    if (QuickTest.instance != null)
                        QuickTest.instance.playVoice.CallVoice(characterBase, contentVoice, true);
                    else
                        RealWorldStage.instance.playVoice.CallVoice(characterBase, contentVoice, true);
                }

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;
            case CineEventType.callSound:
                // callSound, by contrast, plays the AudioClip itself as a one-shot on the
                // game-wide source, so overlapping sounds are not cut off.
                BanqueSonore.Instance.sourceWholeGame.PlayOneShot(valueSound);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.setCondition:
                // valueBool is the value written into valueCondition through SetResult.
                valueCondition.SetResult(valueBool);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostSecEvents();
                break;
            case CineEventType.changeScreenEffect:
                // The blur toggle only happens when s equals this exact string; otherwise this
                // case just passes the follow-up events on.
                if (s == "UI_ScrollRectOcclusion => No ScrollRect component found")
                    RealPlayerParameters.instance.AddScreenBlur(valueBool);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Same dispatch as LoadCine with other calls per case, for example SetGoalAndRemove,
    /// ForceShowRealInfoScreenByType, MoveAt, Buble and SetCondition. Several cases also switch
    /// trigger: callIndispo and callSound fire post-sec events, while openCloseScanographe,
    /// loadScene and setCondition fire post-voice events.
    /// </summary>
    public void ComplexLoadCine() {
        string s = (valueString);
        string s2 = (valueString2);
        switch (cType) {
            case CineEventType.callCutsceneDirector:
                // Same lookup and fallthrough as in LoadCine: a missing director logs, and the
                // post-sec events are still fired.
                PlayableDirector director = GameObject.Find(valueString)?.GetComponent<PlayableDirector>();
                if (director == null) {
                    Debug.LogError(valueString + " " + name + "{0:P}" + "summary");
                }
                else
                    CutsceneManager.PlayTimelineOnDirector(director, valueTimelineAsset, wrapMode, valueBool);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostSecEvents();
                break;
            case CineEventType.callCutscene:
                BubbleThoughtManager.StopBubble();
                // As in LoadCine, these are exact string matches; both can't hold at once, so at
                // most one extra action runs.
                if (s == "_Alpha") {
                    FlashbackManager.ScannerKawaCutscene();
                }

                if (s == "_Offset") {
                    Scanner.liste[0].scanographe.audioSource.PlayOneShot(BanqueSonore.Instance.scannerVirt);
                    Scanner.liste[0].scanographe.ScannerOpen(false, false, ScannerEnergyAction.virt);
                    CineCharacterPuppet.VirtualiseRemoteCharacter("yumi");
                }

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.addObjective:
                missionObjective.Appear();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.completeObjective:
                missionObjective.Complete();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostSecEvents();
                break;
            case CineEventType.setMissionGoal:
                // SetGoalAndRemove replaces LoadCine's SetGoal here.
                missionGoal.SetGoalAndRemove();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.callPopup:
                RealWorldCanvas.instance.realInfoScreen.ForceShowRealInfoScreenByType(popupType);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.callIndispo:
                RealWorldCanvas.instance.CallIndispoPopup();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                // This case fires post-sec events, where LoadCine fires post-voice events for the
                // same type.
                CinematicTrigger.TriggerPostSecEvents();
                break;
            case CineEventType.endRoomPopup:
                // endRoomPopup shows a different fixed screen type here than in LoadCine.
                RealWorldCanvas.instance.realInfoScreen.ShowRealInfoScreenByType(RealInfoScreenType.keyboardChoice);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.flashAndQuit:
                SceneManager.LoadScene("Sprites/Default");
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostSecEvents();
                break;
            case CineEventType.initRoomPart1:
                FlashbackManager.RoomChoosePart(1);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.disableObject:
                if (GameObject.Find(s) == null) {
                    if (Displayable.FindObjectByName(s) == null) {
                        Debug.LogError("territoireVmap" + s);
                    }
                    else {
                        Displayable.FindObjectByName(s).SetActive(false);
                    }
                }
                else
                    GameObject.Find(s).SetActive(false);
                
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostSecEvents();
                break;
            case CineEventType.displayObject:
                Displayable.FindObjectByName(s).SetActive(true);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.openCloseScanographe:
                if (valueBool) {
                    // Here the open call passes false, false and ScannerEnergyAction.none, and
                    // close passes true, the reverse of the flags LoadCine uses.
                    GameObject.Find(s).GetComponent<Scanographe3D>().ScannerOpen(false, false, ScannerEnergyAction.none);
                }
                else {
                    GameObject.Find(s).GetComponent<Scanographe3D>().ScannerClose(true);
                }

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.callSubtitleOnly:
                RealWorldStage.instance.playVoice.CallVoiceSubtitleWithDico(s, characterBase, false);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;
            case CineEventType.callBubbleThought:
                // callBubbleThought calls Buble with s, where LoadCine calls Active.
                BubbleThoughtManager.Buble(s);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.movePuppetTo:
                if (!CineCharacterPuppet.HasPuppet(characterBase))
                    Debug.LogError(characterBase.ToString() + "procVirtEnCours" + name);
                else {
                    // MoveAt receives the same target position and postCineEvents that LoadCine
                    // gives to MoveTo.
                    if (GameObject.Find(s2) != null)
                        CineCharacterPuppet.PlayLinkInCharacter(characterBase)
                            .MoveAt(GameObject.Find(s2).transform.position, postCineEvents);
                    else
                        Debug.LogError(characterBase.ToString() + "territoireVmap" + s2 + "keyboardInput_Run" +
                                       name);
                }

                break;
            case CineEventType.loadScene:
                SceneManager.LoadScene(s);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                // loadScene follows with post-voice events here, where LoadCine uses post-sec
                // events.
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.teleportPlayerTo:
                if (GameObject.Find(valueString) == null)
                    Debug.LogError("rvlpInUse");
                else
                    RealPlayerParameters.instance.TeleportTo(GameObject.Find(valueString));
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.callVoiceReverb:
                if (CineCharacterPuppet.HasRemotePuppet(characterBase)) {
                    // The remote avatar gets CallVoice with false rather than
                    // CallVoiceWithSubtitle; the local fallback path is unchanged.
                    CineCharacterPuppet.RemoteAvatarCall(characterBase).CallVoice(valueSound.name, false);
                }
                else {
                     if (QuickTest.instance != null)
                        QuickTest.instance.playVoice.CallVoice(characterBase, valueSound.name, false);
                    else
                        RealWorldStage.instance.playVoice.CallVoice(characterBase, valueSound.name, false);
                }

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;
            case CineEventType.callVoice:
                string contentVoice = valueSound.name;
                if (CineCharacterPuppet.HasPuppet(characterBase))
                    CineCharacterPuppet.PlayLinkInCharacter(characterBase).CallVoice(contentVoice, true);
                else{
                    // On the QuickTest path this passes false, while the stage and puppet paths
                    // pass true, as LoadCine does on all three.
                    if (QuickTest.instance != null)
                        QuickTest.instance.playVoice.CallVoice(characterBase, contentVoice, false);
                    else
                        RealWorldStage.instance.playVoice.CallVoice(characterBase, contentVoice, true);
                }

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;
            case CineEventType.callSound:
                BanqueSonore.Instance.sourceWholeGame.PlayOneShot(valueSound);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostSecEvents();
                break;
            case CineEventType.setCondition:
                // Writes valueBool through SetCondition and then fires post-voice events, where
                // LoadCine uses SetResult and post-sec events.
                valueCondition.SetCondition(valueBool);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.changeScreenEffect:
                // The static filter is toggled only on this exact match, with valueBool as the on
                // or off flag.
                if (s == "_Alpha")
                    RealPlayerParameters.instance.AddStaticFilter(valueBool);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Never finds anything: it logs an error with NOM as a format argument and returns null, so
    /// any caller must handle a null CineEvent.
    /// </summary>
    public static CineEvent CallPostCine(string NOM) {
        Debug.LogErrorFormat("_ColorLevel", NOM);
        return null;
    }
}
