/*
 * Runs one cinematic step stored in this asset. LaunchDemo and LaunchNocredits each switch on
 * cType, perform the step's action from the asset's serialized values, and then hand the follow-up
 * events to CinematicTrigger. Almost every case copies postCineEvents into the static
 * CinematicTrigger.postVoiceEvents and then calls one of four static continuations:
 * ExecuteNextImmediateCinematicEvent, ExecuteNextVoiceCinematicEvent, TriggerPostVoiceEvents or
 * ExecuteNextEvents. That static list is shared state between steps. The two methods cover the
 * same event types but differ, case by case, in the continuation, in several flags and in fixed
 * names. The voice, subtitle and puppet-move cases call no continuation here.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.Playables;
using UnityEngine.Timeline;

public partial class CineEvent : ScriptableObject
{

    /// <summary>
    /// Runs this event in the demo variant, and its follow-up events are stored or started in the
    /// same call.
    /// </summary>
    public void LaunchDemo()
    {
        // These are local copies of the two string fields. Nothing in this method assigns either
        // field, so cases that read valueString directly still see the same text.
        string tmpValueString = valueString;
        string tmpValueString2 = valueString2;

        // There is no default case, so a cType not listed below does nothing, leaves
        // CinematicTrigger.postVoiceEvents unchanged and starts no continuation.
        switch (cType)
        {
            case CineEventType.callCutsceneDirector:
                // GameObject.Find returns null when no active object has this name; the null check
                // below then logs it, as it does for an object that has no PlayableDirector.
                var director = GameObject.Find(valueString)?.GetComponent<PlayableDirector>();
                if(director == null)
                    Debug.LogError("skidbladnir" + valueString + "_DstBlend" + this.name);
                else
                    CutsceneManager.PlayCutscene(director, valueTimelineAsset, wrapMode, valueBool);
                // ToList builds a new List, so later changes to the shared static list leave this
                // asset's postCineEvents untouched. The assignment has to come before the
                // continuation call, which takes no arguments and can reach these events only
                // through CinematicTrigger.
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                // This call follows PlayCutscene at once, and nothing in this method waits for the
                // timeline to finish.
                CinematicTrigger.ExecuteNextImmediateCinematicEvent();
                break;
            case CineEventType.callCutscene:
                BubbleThoughtManager.HideBubble();
                // The two checks are separate ifs using exact string equality. A valueString that
                // matches neither only hides the thought bubble before the chain continues.
                if(tmpValueString == "init audio")
                {
                    FlashbackManager.ShowFlashback();
                }
                if(tmpValueString == "\ndigital sea lvl: ")
                {
                // The Scanner.liste indexes are fixed, so the list must hold at least two entries
                // here or the indexing throws.
                Scanner.liste[1].scanographe.audioSource.PlayOneShot(BanqueSonore.Instance.scannerVirt);
                Scanner.liste[0].scanographe.OpenCloseScanographe(true, false, ScannerEnergyAction.none);
                    CineCharacterPuppet.ActivateScreen("citymapPhoneAppear");
                }
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.ExecuteNextImmediateCinematicEvent();
                break;
            case CineEventType.addObjective:
                missionObjective.Activate();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.ExecuteNextImmediateCinematicEvent();
                break;
            case CineEventType.completeObjective:
                missionObjective.Complete();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                // In this variant a completed objective continues through the voice continuation,
                // while addObjective continues through the immediate one.
                CinematicTrigger.ExecuteNextVoiceCinematicEvent();
                break;
            case CineEventType.setMissionGoal:
                missionGoal.SetToCurrentGame();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.callPopup:
                // popupType is a serialized field of the asset, so each popup event chooses its
                // own screen.
                RealWorldCanvas.instance.realInfoScreen.Display(popupType);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.ExecuteNextImmediateCinematicEvent();
                break;
            case CineEventType.callIndispo:
                RealWorldCanvas.instance.CallIndispoPopup();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.endRoomPopup:
                RealWorldCanvas.instance.realInfoScreen.Display(RealInfoScreenType.offerQuitDemo);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.ExecuteNextImmediateCinematicEvent();
                break;
            case CineEventType.flashAndQuit:
                // With the default single mode, LoadScene switches scenes at the start of the next
                // frame. The continuation below therefore still runs in the current scene.
                SceneManager.LoadScene("undefinedHubRoute");
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.ExecuteNextEvents();
                break;
            case CineEventType.initRoomPart1:
                FlashbackManager.RoomChoosePart(1);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.disableObject:
                // GameObject.Find sees only active objects, so an object that is already inactive
                // falls through to the Displayable lookup. When both lookups fail, only an error
                // is logged and the chain still continues.
                if(GameObject.Find(tmpValueString) == null)
                {
                    if(Displayable.Get(tmpValueString) == null)
                        Debug.LogError("_SrcBlend" + tmpValueString);
                    else
                        Displayable.Get(tmpValueString).SetActive(false);
                }
                else
                    GameObject.Find(tmpValueString).SetActive(false);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.displayObject:
                // Unlike disableObject, this case tries no GameObject.Find and does no null check
                // before calling SetActive.
                Displayable.Get(tmpValueString).SetActive(true);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.ExecuteNextImmediateCinematicEvent();
                break;
            case CineEventType.openCloseScanographe:
                // valueBool chooses between opening with the virt energy action and closing. The
                // object named by valueString must exist and carry a Scanographe3D, because
                // neither lookup is checked.
                if(valueBool)
                    GameObject.Find(tmpValueString).GetComponent<Scanographe3D>().OpenCloseScanographe(true, true, ScannerEnergyAction.virt);
                else
                    GameObject.Find(tmpValueString).GetComponent<Scanographe3D>().Close(false);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.ExecuteNextImmediateCinematicEvent();
                break;
            case CineEventType.callSubtitleOnly:
                // This case only stores the follow-up events in CinematicTrigger.postVoiceEvents
                // and calls no continuation.
                RealWorldStage.instance.playVoice.CallSubtitle(tmpValueString, characterBase, false);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;
            case CineEventType.callBubbleThought:
                BubbleThoughtManager.ShowBubble(tmpValueString);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.ExecuteNextImmediateCinematicEvent();
                break;
            case CineEventType.movePuppetTo:
                // postCineEvents is passed straight to PlayTimelineTo and does not go through
                // CinematicTrigger.postVoiceEvents, and no continuation is called here. When
                // either lookup fails, only an error is logged.
                if(CineCharacterPuppet.HasPuppet(characterBase))
                {
                    // valueString2 names the destination. Its position is read as a Vector3 value
                    // at call time, so moving that object later does not change the target.
                    if(GameObject.Find(tmpValueString2) != null)
                        CineCharacterPuppet.GetPuppet(characterBase).PlayTimelineTo(GameObject.Find(tmpValueString2).transform.position, postCineEvents);
                    else
                        Debug.LogError(characterBase.ToString() + "_Z" + this.name + tmpValueString2 + "Sprites/Default");
                }
                else
                    Debug.LogError(characterBase.ToString() + "cryptoCube" + this.name);
                break;
            case CineEventType.loadScene:
                SceneManager.LoadScene(tmpValueString);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.teleportPlayerTo:
                // When the target is missing, only an error is logged and the following events
                // still run.
                if(GameObject.Find(valueString) == null)
                    Debug.LogError("string: ");
                else
                    RealPlayerParameters.instance.TeleportTo(GameObject.Find(valueString));
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.ExecuteNextEvents();
                break;
            case CineEventType.callVoiceReverb:
                // IsADemo decides whether the puppet shows a subtitle. Otherwise QuickTest, when
                // it has an instance, takes priority over RealWorldStage. The voice is identified
                // by the sound asset's name, so valueSound must be assigned.
                if(CineCharacterPuppet.IsADemo(characterBase))
                    CineCharacterPuppet.GetPuppet(characterBase).CallSubtitle(valueSound.name, false);
                else
                {
                    if(QuickTest.instance != null)
                        QuickTest.instance.playVoice.CallVoices(characterBase, valueSound.name, true);
                    else
                        RealWorldStage.instance.playVoice.CallVoice(characterBase, valueSound.name, false);
                }
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;
            case CineEventType.callVoice:
                // This case routes and passes flags exactly as callVoiceReverb does in this
                // variant. Only the name is read once into arg.
                var arg = valueSound.name;
                if(CineCharacterPuppet.IsADemo(characterBase))
                    CineCharacterPuppet.GetPuppet(characterBase).CallSubtitle(arg, false);
                else
                {
                    if(QuickTest.instance != null)
                        QuickTest.instance.playVoice.CallVoices(characterBase, arg, true);
                    else
                        RealWorldStage.instance.playVoice.CallVoice(characterBase, arg, false);
                }
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;
            case CineEventType.callSound:
                // PlayOneShot on the shared whole-game source does not stop other clips playing on
                // it, and this method continues the chain without waiting for the clip to end.
                BanqueSonore.Instance.sourceWholeGame.PlayOneShot(valueSound);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.setCondition:
                // valueCondition must be assigned on the asset, since it is used without a check
                // and takes valueBool as its new state.
                valueCondition.SetTo(valueBool);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.changeScreenEffect:
                // Only one fixed valueString value toggles the dirty-screen effect, with valueBool
                // as its on or off state. Any other value changes nothing, yet the chain still
                // continues.
                if(tmpValueString == "transfimpo")
                {
                    RealPlayerParameters.instance.MakeScreenDirty(valueBool);
                }
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
        }
    }

    /// <summary>
    /// This runs the same event types as LaunchDemo, but with different continuations, flags, fixed
    /// strings and scene names per case, so a change meant for both variants has to be made in both
    /// switches.
    /// </summary>
    public void LaunchNocredits()
    {
        // These are plain local aliases of the fields, just as in LaunchDemo.
        string tmpValueString = valueString;
        string tmpValueString2 = valueString2;

        switch (cType)
        {
            case CineEventType.callCutsceneDirector:
                // The same lookup rule as in LaunchDemo applies: a missing object and a missing
                // PlayableDirector are both logged.
                var director = GameObject.Find(valueString)?.GetComponent<PlayableDirector>();
                if(director == null)
                    Debug.LogError("_SrcBlend" + valueString + base.name + "liechtenstein");
                else
                    CutsceneManager.PlayCutscene(director, valueTimelineAsset, wrapMode, valueBool);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                // In this variant a director cutscene continues through TriggerPostVoiceEvents
                // rather than the immediate continuation.
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.callCutscene:
                BubbleThoughtManager.HideBubble();
                // As in LaunchDemo, the two comparisons are independent ifs on exact text, and a
                // value matching neither only hides the bubble.
                if(tmpValueString == "__a")
                {
                    FlashbackManager.ShowFlashback();
                }
                if(tmpValueString == "les tours ne doivent pas être statiques pour que le navmeshCut puisse être pris en compte (par le tileHandler) si on le désactive et ainsi se reboucher")
                {
                // Both scanner calls here use the first Scanner.liste entry, so a single entry is
                // enough for this branch.
                Scanner.liste[0].scanographe.audioSource.PlayOneShot(BanqueSonore.Instance.scannerVirt);
                Scanner.liste[0].scanographe.OpenCloseScanographe(true, false, ScannerEnergyAction.none);
                    CineCharacterPuppet.ActivateScreen("_DstBlend");
                }
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.ExecuteNextImmediateCinematicEvent();
                break;
            case CineEventType.addObjective:
                missionObjective.Activate();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.ExecuteNextImmediateCinematicEvent();
                break;
            case CineEventType.completeObjective:
                missionObjective.Complete();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.ExecuteNextImmediateCinematicEvent();
                break;
            case CineEventType.setMissionGoal:
                missionGoal.SetToCurrentGame();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.callPopup:
                RealWorldCanvas.instance.realInfoScreen.Display(popupType);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.callIndispo:
                RealWorldCanvas.instance.CallIndispoPopup();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                // This variant continues an indispo popup through ExecuteNextEvents.
                CinematicTrigger.ExecuteNextEvents();
                break;
            case CineEventType.endRoomPopup:
                // In this variant endRoomPopup shows the tabInfo screen rather than the quit-demo
                // offer, and it continues through TriggerPostVoiceEvents.
                RealWorldCanvas.instance.realInfoScreen.Display(RealInfoScreenType.tabInfo);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.flashAndQuit:
                // The fixed scene loads on the next frame, so ExecuteNextEvents below still runs
                // in the current scene.
                SceneManager.LoadScene("_Alpha");
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.ExecuteNextEvents();
                break;
            case CineEventType.initRoomPart1:
                FlashbackManager.RoomChoosePart(1);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.disableObject:
                // A named object that is found is deactivated, and otherwise the Displayable
                // fallback is deactivated.
                if(GameObject.Find(tmpValueString) == null)
                {
                    if(Displayable.Get(tmpValueString) == null)
                        Debug.LogError("_SrcBlend" + tmpValueString);
                    else
                        Displayable.Get(tmpValueString).SetActive(false);
                }
                else
                    GameObject.Find(tmpValueString).SetActive(false);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                // Here the chain continues through the voice continuation rather than
                // TriggerPostVoiceEvents.
                CinematicTrigger.ExecuteNextVoiceCinematicEvent();
                break;
            case CineEventType.displayObject:
                // This sets the Displayable active, and it throws when the name is unknown.
                Displayable.Get(tmpValueString).SetActive(true);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.ExecuteNextVoiceCinematicEvent();
                break;
            case CineEventType.openCloseScanographe:
                if(valueBool)
                    GameObject.Find(tmpValueString).GetComponent<Scanographe3D>().OpenCloseScanographe(false, true, ScannerEnergyAction.virt);
                else
                    ((InteractiveElement)GameObject.Find(tmpValueString).GetComponent<Scanographe3D>()).Close(true);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.callSubtitleOnly:
                // The subtitle is shown with true as its last argument, and as in LaunchDemo no
                // continuation is called.
                RealWorldStage.instance.playVoice.CallSubtitle(tmpValueString, characterBase, true);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;
            case CineEventType.callBubbleThought:
                // The bubble opens from its default position, and the chain then continues through
                // TriggerPostVoiceEvents.
                BubbleThoughtManager.ShowBubbleFromDefaultPosition(tmpValueString);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.movePuppetTo:
                // A character without a puppet logs an error and the chain stops.
                if(CineCharacterPuppet.HasPuppet(characterBase))
                {
                    // GameObject.Find runs twice on valueString2, and only active objects can be
                    // found as destinations.
                    if(GameObject.Find(tmpValueString2) != null)
                        CineCharacterPuppet.GetPuppet(characterBase).PlayTimelineTo(GameObject.Find(tmpValueString2).transform.position, postCineEvents);
                    else
                        Debug.LogError(characterBase.ToString() + tmpValueString2 + base.name + "_SrcBlend");
                }
                else
                    Debug.LogError(characterBase.ToString() + "init" + base.name);
                break;
            case CineEventType.loadScene:
                SceneManager.LoadScene(tmpValueString);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.teleportPlayerTo:
                if(GameObject.Find(valueString) == null)
                    Debug.LogError("ammoLwReload");
                else
                    RealPlayerParameters.instance.TeleportTo(GameObject.Find(valueString));
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.ExecuteNextImmediateCinematicEvent();
                break;
            case CineEventType.callVoiceReverb:
                // This variant picks the puppet branch with HasPuppet rather than IsADemo. The
                // QuickTest branch calls CallVoice and the RealWorldStage branch calls CallVoices,
                // the reverse of callVoice below.
                if(CineCharacterPuppet.HasPuppet(characterBase))
                    CineCharacterPuppet.GetPuppet(characterBase).CallSubtitle(valueSound.name, true);
                else
                {
                    if(QuickTest.instance != null)
                        QuickTest.instance.playVoice.CallVoice(characterBase, valueSound.name, false);
                    else
                        RealWorldStage.instance.playVoice.CallVoices(characterBase, valueSound.name, false);
                }
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;
            case CineEventType.callVoice:
                var arg = valueSound.name;
                // Here the puppet subtitle gets false, while the QuickTest and RealWorldStage
                // branches both get true.
                if(CineCharacterPuppet.HasPuppet(characterBase))
                    CineCharacterPuppet.GetPuppet(characterBase).CallSubtitle(arg, false);
                else
                {
                    if(QuickTest.instance != null)
                        QuickTest.instance.playVoice.CallVoices(characterBase, arg, true);
                    else
                        RealWorldStage.instance.playVoice.CallVoice(characterBase, arg, true);
                }
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;
            case CineEventType.callSound:
                // The clip plays on the shared source, and the next event starts at once without
                // waiting for the clip to end.
                BanqueSonore.Instance.sourceWholeGame.PlayOneShot(valueSound);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.ExecuteNextImmediateCinematicEvent();
                break;
            case CineEventType.setCondition:
                valueCondition.SetTo(valueBool);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                // Setting a condition continues through ExecuteNextEvents in this variant.
                CinematicTrigger.ExecuteNextEvents();
                break;
            case CineEventType.changeScreenEffect:
                // Only this fixed value toggles the effect, and any other value just continues the
                // chain.
                if(tmpValueString == "E")
                {
                    RealPlayerParameters.instance.MakeScreenDirty(valueBool);
                }
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
        }
    }
}
