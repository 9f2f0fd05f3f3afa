/*
 * Turns a CineEvent asset's configured action into a call on the game's scene, audio, UI, mission
 * and puppet systems. Both dispatch methods take the name of the cType enum value and switch on
 * that string, reading whichever of the asset's fields that action uses, such as valueString,
 * valueBool, valueSound or characterBase. Most cases then copy postCineEvents into the static
 * CinematicTrigger.postVoiceEvents list and fire it at once, so each action chains into its
 * follow-up events. The two methods share the same case names and mostly differ in literal strings
 * and boolean arguments. GetCineEvent is a static lookup that only logs and returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.SceneManagement;
using UnityEngine.Timeline;

public partial class CineEvent : ScriptableObject
{

    /// <summary>
    /// Runs the action chosen by cType. A cType whose name matches no case does nothing: no action
    /// runs and the static post-event list is left as it was.
    /// </summary>
    public void InvokeActionEvent()
    {
        // Local copies of the two string fields; str2 is only read by movePuppetTo, where it names
        // the target point's GameObject.
        string valueString = this.valueString;
        string str2 = this.valueString2;
        // The enum value's name is the switch key, so renaming an enum member without renaming its
        // case string silently turns that action into a no-op.
        string str3 = this.cType.ToString();
        switch (str3)
        {
            case "callCutsceneDirector":
                {
                    // GameObject.Find only sees active objects. The null check covers an object
                    // that is missing or inactive, and one that is found but has no PlayableDirector.
                    GameObject directorObject = GameObject.Find(this.valueString);
                    PlayableDirector director = directorObject == null ? null : directorObject.GetComponent<PlayableDirector>();
                    if (director == null)
                    {
                        // When no director is found the timeline change is skipped but the post
                        // events below still run, so the chain continues without the cutscene.
                        Debug.LogError("<color=green>RAZ_dernièreEtape</color>" + this.valueString + "_DissolveDistance" + this.name + "actionInterfaceCalled without tower ID registered");
                    }
                    else
                    {
                        // Hands the director, this asset's TimelineAsset, wrap mode and valueBool
                        // to CutsceneManager, which owns the actual timeline swap.
                        CutsceneManager.ChangeTimeLine(director, this.valueTimelineAsset, this.wrapMode, this.valueBool);
                    }
                    // ToList builds a new List, so later edits to the static list do not change
                    // this asset's own postCineEvents. Assigning first and then triggering is the
                    // order every case below uses.
                    CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                    CinematicTrigger.TriggerPostVoiceEvents();
                    return;
                }
            // Clears any bubble thought before the cutscene-specific steps, so the two checks
            // below run with no thought on screen.
            case "callCutscene":
                BubbleThoughtManager.Kill();

                // The two valueString checks are independent ifs; any other value skips both, and
                // the case only clears thoughts and fires the post events.
                if (valueString == "xanat")
                {
                    FlashbackManager.ScannerKawaCutscene();
                }

                if (valueString == "Unknown")
                {
                    // Requires Scanner.liste to hold at least two entries, since index 0 plays the
                    // sound and index 1 is opened.
                    Scanner.liste[0].scanographe.audioSource.PlayOneShot(BanqueSonore.Instance.scannerVirt);
                    Scanner.liste[1].scanographe.Open(false, true, ScannerEnergyAction.none);
                    CineCharacterPuppet.Erase("{not_found}");
                }


                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;

            // The objective, goal, popup and room cases below each make one call on a serialized
            // reference or singleton and then fire the post events; a null field or instance
            // throws before the post events are set.
            case "addObjective":
                this.missionObjective.Add();
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;

            case "completeObjective":
                this.missionObjective.Complete();
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;

            case "setMissionGoal":
                this.missionGoal.ChangeTo();
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;

            case "callPopup":
                RealWorldCanvas.instance.realInfoScreen.CallType(this.popupType);
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;

            case "callIndispo":
                RealWorldCanvas.instance.CallIndispoPopup();
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;

            case "endRoomPopup":
                // Always uses the fixed warningEndDemo screen type, unlike callPopup, which reads
                // popupType from the asset.
                RealWorldCanvas.instance.realInfoScreen.CallTypeForXSeconds(RealInfoScreenType.warningEndDemo);
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;
            // Unity's LoadScene completes on a later frame, so the post events below are still
            // triggered from the current scene.
            case "flashAndQuit":
                SceneManager.LoadScene("y");
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;

            case "initRoomPart1":
                // Always selects part 1; no asset field changes which part is chosen.
                FlashbackManager.RoomChoosePart(1);
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;
            case "disableObject":
                // GameObject.Find only returns active objects, so an inactive or unknown name
                // falls through to the Displayable lookup. If both fail, an error is logged and
                // the post events still run.
                if (GameObject.Find(valueString) == null)
                {
                    if (Displayable.GetDisplayable(valueString) == null)
                    {
                        Debug.LogError("blocParalysie" + valueString);
                    }
                    else
                    {
                        Displayable.GetDisplayable(valueString).SetActive(false);
                    }
                }
                else
                {
                    // Find is called a second time rather than reusing the first result; each call
                    // searches the scene again.
                    GameObject.Find(valueString).SetActive(false);
                }
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;

            case "displayObject":
                // Only the Displayable lookup is used here, not GameObject.Find.
                Displayable.FindObj(valueString).SetActive(true);
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;

            case "openCloseScanographe":
                // valueBool selects the direction: true opens the Scanographe3D on the object
                // named by valueString, false closes it.
                if (this.valueBool)
                {
                    GameObject.Find(valueString).GetComponent<Scanographe3D>().Open(false, true, ScannerEnergyAction.virt);
                }
                else
                {
                    GameObject.Find(valueString).GetComponent<Scanographe3D>().Close(true);
                }
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;

            // The subtitle and voice cases store the post-event list but do not trigger it in this
            // method.
            case "callSubtitleOnly":
                RealWorldStage.instance.playVoice.CallSubtitleOnly(valueString, this.characterBase, true);
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                return;
            case "callBubbleThought":
                BubbleThoughtManager.Display(valueString);
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;
            // The puppet walks to the named point's position and receives postCineEvents directly;
            // this case never writes the static list. With no puppet or no point, an error naming
            // the character, point and asset is logged and nothing else happens.
            case "movePuppetTo":
                if (CineCharacterPuppet.HasPuppet(this.characterBase))
                {
                    if (GameObject.Find(str2))
                    {
                        CineCharacterPuppet.GetPuppet(this.characterBase).GoToPosition(GameObject.Find(str2).transform.position, this.postCineEvents);
                        return;
                    }
                    Debug.LogError(this.characterBase.ToString() + "SeaSensorsAppear" + str2 + "POINT" + base.name);
                    return;
                }
                Debug.LogError(this.characterBase.ToString() + "cambodia" + base.name);
                return;
            case "loadScene":
                // valueString is the scene name; the post events are triggered before Unity
                // finishes the load.
                SceneManager.LoadScene(valueString);
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;
            case "teleportPlayerTo":
                // The player is only teleported when an active object with that name exists;
                // otherwise an error is logged and the chain still continues.
                if (GameObject.Find(this.valueString) == null)
                {
                    Debug.LogError("_SrcBlend");
                }
                else
                {
                    RealPlayerParameters.instance.TeleportTo(GameObject.Find(this.valueString));
                }
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;
            case "callVoiceReverb":
                // Picks one playback route: a registered puppet for the character plays the clip
                // by name, else a QuickTest instance if one exists, else the RealWorldStage voice
                // player.
                if (CineCharacterPuppet.HasPuppet(this.characterBase))
                {
                    CineCharacterPuppet.GetPuppet(this.characterBase).CallSound(valueSound.name, false);
                }
                else if (QuickTest.instance != null)
                {
                    QuickTest.instance.playVoice.CallVoice(this.characterBase, valueSound.name, true);
                }
                else
                {
                    RealWorldStage.instance.playVoice.CallVoice(this.characterBase, valueSound.name, true);
                }
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                return;
            case "callVoice":
                // Only the AudioClip's name is passed on; the puppet and voice players look the
                // sound up by that name rather than receiving the clip.
                var substring = valueSound.name;
                if (CineCharacterPuppet.HasPuppet(this.characterBase))
                {
                    CineCharacterPuppet.GetPuppet(this.characterBase).CallSound(substring, false);
                }
                else if (QuickTest.instance != null)
                {
                    QuickTest.instance.playVoice.CallVoice(this.characterBase, substring, false);
                }
                else
                {
                    RealWorldStage.instance.playVoice.CallVoice(this.characterBase, substring, true);
                }
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                return;
            case "callSound":
                // Plays the clip object itself on the shared game-wide AudioSource; PlayOneShot
                // lets it overlap sounds already playing there.
                BanqueSonore.Instance.sourceWholeGame.PlayOneShot(valueSound);
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;
            case "setCondition":
                // valueBool is the new state written to the referenced condition.
                this.valueCondition.ChangeTo(this.valueBool);
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;
            case "changeScreenEffect":
                // Only this one valueString value triggers the fade; any other value leaves the
                // screen untouched and just fires the post events.
                if (valueString == "_BlendOp")
                {
                    RealPlayerParameters.instance.CallFadeToPause(this.valueBool);
                }
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;
        }
    }

    /// <summary>
    /// Same dispatch as InvokeActionEvent, but several cases use different literal names, scanner
    /// indices and boolean arguments, so a change to one method's case list has to be repeated in
    /// the other by hand.
    /// </summary>
    public void InvokeActionEventAlternateMultilug()
    {
        string valueString = this.valueString;
        string str2 = this.valueString2;
        string str3 = this.cType.ToString();
        switch (str3)
        {
            case "callCutsceneDirector":
                {
                    // The null-conditional yields a null director both when no active object
                    // matches and when the object lacks a PlayableDirector, so one check covers
                    // both.
                    PlayableDirector director = GameObject.Find(this.valueString)?.GetComponent<PlayableDirector>();
                    if (director == null)
                    {
                        Debug.LogError("TryFollow " + this.valueString + " (" + this.name + "termine effacement");
                    }
                    else
                    {
                        CutsceneManager.ChangeTimeLine(director, this.valueTimelineAsset, this.wrapMode, this.valueBool);
                    }
                    CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                    CinematicTrigger.TriggerPostVoiceEvents();
                    return;
                }
            case "callCutscene":
                BubbleThoughtManager.Kill();
                // As above, the two literal checks are independent, and other values only clear
                // thoughts and fire the post events.
                if (valueString == "]")
                {
                    FlashbackManager.ScannerKawaCutscene();
                }
                if (valueString == "cbVertanimOff")
                {
                    Scanner.liste[0].scanographe.audioSource.PlayOneShot(BanqueSonore.Instance.scannerVirt);
                    // Unlike InvokeActionEvent, this branch opens scanner 0, the same entry that
                    // plays the sound, so one scanner entry is enough here.
                    Scanner.liste[0].scanographe.Open(false, false, ScannerEnergyAction.none);
                    CineCharacterPuppet.Erase(" rollback on english version");
                }
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;

            case "addObjective":
                this.missionObjective.Add();
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;

            case "completeObjective":
                this.missionObjective.Complete();
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;

            case "setMissionGoal":
                this.missionGoal.ChangeTo();
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;

            case "callPopup":
                RealWorldCanvas.instance.realInfoScreen.CallType(this.popupType);
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;

            case "callIndispo":
                RealWorldCanvas.instance.CallIndispoPopup();
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;
            case "endRoomPopup":
                RealWorldCanvas.instance.realInfoScreen.CallTypeForXSeconds(RealInfoScreenType.warningEndDemo);
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;
            case "flashAndQuit":
                // The scene name is fixed in code rather than read from valueString.
                SceneManager.LoadScene("gardien");
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;

            case "initRoomPart1":
                FlashbackManager.RoomChoosePart(1);
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;

            case "disableObject":
                if (GameObject.Find(valueString) == null)
                {
                    // Falls back to Displayable.FindObj for both the check and the deactivation,
                    // and logs a localized word fetched through MSG when the lookup fails.
                    if (Displayable.FindObj(valueString) == null)
                    {
                        Debug.LogError(MSG.GetWord("notfound") + valueString);
                    }
                    else
                    {
                        Displayable.FindObj(valueString).SetActive(false);
                    }
                }
                else
                {
                    GameObject.Find(valueString).SetActive(false);
                }
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;

            case "displayObject":
                Displayable.FindObj(valueString).SetActive(true);
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;

            case "openCloseScanographe":
                if (this.valueBool)
                {
                    GameObject.Find(valueString).GetComponent<Scanographe3D>().Open(false, true, ScannerEnergyAction.virt);
                }
                else
                {
                    // The close call passes false here where InvokeActionEvent passes true.
                    GameObject.Find(valueString).GetComponent<Scanographe3D>().Close(false);
                }
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;

            case "callSubtitleOnly":
                // The final argument is false here and true in InvokeActionEvent; the post events
                // are stored but not triggered.
                RealWorldStage.instance.playVoice.CallSubtitleOnly(valueString, this.characterBase, false);
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                return;
            case "callBubbleThought":
                BubbleThoughtManager.Display(valueString);
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;
            case "movePuppetTo":
                if (CineCharacterPuppet.HasPuppet(this.characterBase))
                {
                    // The Unity object's implicit bool conversion is false when Find returns null,
                    // so this tests that the target point exists and is active.
                    if (GameObject.Find(str2))
                    {
                        CineCharacterPuppet.GetPuppet(this.characterBase).GoToPosition(GameObject.Find(str2).transform.position, this.postCineEvents);
                        return;
                    }
                    Debug.LogError(this.characterBase.ToString() + "Checking Appear points - inCoreRoom" + str2 + "" + base.name);
                    return;
                }
                Debug.LogError(this.characterBase.ToString() + "_Distortion" + base.name);
                return;
            case "loadScene":
                SceneManager.LoadScene(valueString);
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;
            case "teleportPlayerTo":
                if (GameObject.Find(this.valueString) == null)
                {
                    Debug.LogError(" cannot be completed. Not in currentGame");
                }
                else
                {
                    RealPlayerParameters.instance.TeleportTo(GameObject.Find(this.valueString));
                }
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;
            case "callVoiceReverb":
                if (CineCharacterPuppet.HasPuppet(this.characterBase))
                {
                    CineCharacterPuppet.GetPuppet(this.characterBase).CallSound(valueSound.name, false);
                }
                else if (QuickTest.instance != null)
                {
                    // The QuickTest route passes false here, while the callVoice case below passes
                    // true; InvokeActionEvent uses the opposite pairing.
                    QuickTest.instance.playVoice.CallVoice(this.characterBase, valueSound.name, false);
                }
                else
                {
                    RealWorldStage.instance.playVoice.CallVoice(this.characterBase, valueSound.name, true);
                }
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                return;
            case "callVoice":
                var substring = valueSound.name;
                if (CineCharacterPuppet.HasPuppet(this.characterBase))
                {
                    CineCharacterPuppet.GetPuppet(this.characterBase).CallSound(substring, false);
                }
                else if (QuickTest.instance != null)
                {
                    QuickTest.instance.playVoice.CallVoice(this.characterBase, substring, true);
                }
                else
                {
                    RealWorldStage.instance.playVoice.CallVoice(this.characterBase, substring, true);
                }
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                return;

            case "callSound":
                BanqueSonore.Instance.sourceWholeGame.PlayOneShot(valueSound);
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;
            case "setCondition":
                this.valueCondition.ChangeTo(this.valueBool);
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;
            case "changeScreenEffect":
                // Matches a different literal than InvokeActionEvent does, so the same asset can
                // fade in one method and do nothing in the other.
                if (valueString == "_Alpha")
                {
                    RealPlayerParameters.instance.CallFadeToPause(this.valueBool);
                }
                CinematicTrigger.postVoiceEvents = this.postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                return;
        }
    }



    /// <summary>
    /// Does not search for an asset: it logs an error, with NOM supplied as the format argument,
    /// and returns null for every input, so a caller must handle a null result.
    /// </summary>
    public static CineEvent GetCineEvent(string NOM)
    {

        Debug.LogErrorFormat("xana - veut prendre Controle de la Tour (ID universel):  ", NOM);

        return null;
    }
}
