/*
 * Runs one cinematic event by switching on cType and applying that case's action to the scene, the
 * UI, audio, mission state or a character puppet. Each event carries its own data fields:
 * valueString, valueString2, valueBool, valueSound, characterBase and postCineEvents. Most cases
 * copy postCineEvents into the static CinematicTrigger.postVoiceEvents and then fire either
 * TriggerPostVoiceEvents or TriggerPostValEvents. The voice, subtitle and puppet cases store or
 * hand over the follow-up list without firing it. TriggerCinematicAlternate follows the same case
 * list with different flags, targets and trigger choices. Several static loaders refill the shared
 * cineEventListe from a Resources folder, and each call replaces the previous list.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.SceneManagement;

/// <summary>
/// A Cine Event holds a single event that occurs when this prefab is initiated in the Cinematic triggers
/// </summary>
public partial class CineEvent
{
    /// <summary>
    /// This function is for runtime events.
    /// Executes the cine event. Normally needs to trigger a post-cine event behaviour at the end.
    /// For events that do not need the "loading" of cinematic sequence, they need to launch the post val event themselves.
    /// </summary>
    public void TriggerCinematic()
    {
        string key = valueString;
        string keyTrans = valueString2;

        // There is no default branch, so a cType with no case here does nothing, and
        // CinematicTrigger.postVoiceEvents keeps whatever list an earlier event left in it.
        switch (cType)
        {
            /// Special Behaviour ///

            case CineEventType.callCutsceneDirector:

                // Try fetch an existing director
                var director = GameObject.Find(valueString)?.GetComponent<PlayableDirector>();

                // If none return an error
                if (director == null) Debug.LogError(valueString + "_Size" + valueString2 + "Hidden/BlitAdd" + "quality" + name);

                // Otherwise just... Do it.
                else
                    CutsceneManager.PlayTimeLine(director, valueTimelineAsset, wrapMode, valueBool);

                // After that, just trigger the events required
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                // This runs whether or not a director was found, so the follow-up events still
                // fire after the error is logged and the chain does not stall.
                CinematicTrigger.TriggerPostValEvents();
                break;


            // NO_BUBBLE runs before the name checks, so every callCutscene clears the bubble even
            // when valueString matches neither special name.
            case CineEventType.callCutscene:
                // C'est pour la bulle de voiture. 
                BubbleThoughtManager.NO_BUBBLE();
                // Pour la scene de remise de voix par Kuki
                if (valueString == "_Ghosts")
                {
                    FlashbackManager.ScannerKawaCutscene();
                }

                //Pour booster le cube lors de kuki interactions
                if (valueString == "carthageSensors3d_ResolveMaze")
                {
                    // Scanner.liste must hold at least two entries, because index 1 is read
                    // directly without a bounds check.
                    Scanner.liste[1].scanographe.audioSource.PlayOneShot(BanqueSonore.Instance.scannerVirt);
                    Scanner.liste[1].scanographe.GoDown(false, true, ScannerEnergyAction.none);
                    CineCharacterPuppet.Erase("_SrcBlend");
                }

                // Once cutscene is activated, feed it the new post events for the cut scene.
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                // The follow-up list is assigned before the trigger call, the same order used by
                // every case that fires one.
                CinematicTrigger.TriggerPostVoiceEvents();

                break;

            /// Basic Behaviour ///

            case CineEventType.addObjective:

                // From here on, each basic case does one action, stores a copy of postCineEvents
                // and fires a trigger itself, because these events have no sequence whose end
                // could fire the follow-ups.
                missionObjective.AddToGame();

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();

                break;

            case CineEventType.completeObjective:

                missionObjective.Complete();

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();

                break;

            case CineEventType.setMissionGoal:

                missionGoal.SetToCurrentGame();

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();

                break;

            case CineEventType.callPopup:

                RealWorldCanvas.instance.realInfoScreen.Display(popupType);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostValEvents();

                break;

            case CineEventType.callIndispo:

                RealWorldCanvas.instance.CallIndispoPopup();

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();

                break;

            case CineEventType.endRoomPopup:

                RealWorldCanvas.instance.realInfoScreen.Display(RealInfoScreenType.warningEndDemo);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostValEvents();

                break;

            case CineEventType.flashAndQuit:

                // SceneManager.LoadScene finishes loading on a later frame, so the lines after it
                // still run in the current scene during this call.
                SceneManager.LoadScene("overbike");

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();

                break;

            case CineEventType.initRoomPart1:

                // TriggerCinematicAlternate passes 1 here instead of 0.
                FlashbackManager.RoomChoosePart(0);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();

                break;

            // When the named object is not found, the fallback looks up a Displayable by the same
            // name and hides it.
            case CineEventType.disableObject:

                if (GameObject.Find(valueString) != null)
                    GameObject.Find(valueString).SetActive(false);
                else
                {
                    if (Displayable.GetDisplayable(valueString) != null)
                        Displayable.GetDisplayable(valueString).gameObject.SetActive(false);
                    else
                        Debug.LogError("_BlendOp" + valueString);
                }
                // The follow-ups fire even when neither lookup found the object and only an error
                // was logged.
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();

                break;

            case CineEventType.displayObject:

                // Unlike disableObject, this case has no null check, so valueString must name an
                // existing Displayable.
                GameObject addObject = Displayable.GetDisplayable(valueString);
                addObject.gameObject.SetActive(true);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();

                break;

            case CineEventType.openCloseScanographe:

                // GameObject.Find only returns active objects, so the named scanner must be active
                // and must carry a Scanographe3D component.
                var scannerGraph = GameObject.Find(valueString).GetComponent<Scanographe3D>();

                if (valueBool == true)
                    scannerGraph.GoUp(true, true, ScannerEnergyAction.virt);
                else
                    scannerGraph.GoDown(true);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();

                break;
            // The follow-up list is stored but not fired here. Per the summary above, events that
            // load a sequence leave their post events to the end of that sequence.
            case CineEventType.callSubtitleOnly:

                RealWorldStage.instance.playVoice.DisplayOnlySubtitle(valueString, characterBase, false);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                break;

            case CineEventType.callBubbleThought:

                BubbleThoughtManager.DisplayBubbleThought(valueString);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();

                break;

            // postCineEvents is passed straight to GoTo, and CinematicTrigger.postVoiceEvents is
            // left unchanged. Two checks guard the move: the character must have a current puppet
            // and the target named by valueString2 must exist, and each failure logs a separate
            // error.
            case CineEventType.movePuppetTo:
                if (CineCharacterPuppet.HasPuppet(characterBase))
                {
                    if (GameObject.Find(valueString2) != null)
                        CineCharacterPuppet.GetCurrentPuppet(characterBase).GoTo(GameObject.Find(valueString2).transform.position, postCineEvents);
                    else
                        Debug.LogError("indispo" + characterBase + "en" + valueString2 + name);
                }
                else
                    Debug.LogError("" + characterBase + "scanner" + name);

                break;
            case CineEventType.loadScene:

                SceneManager.LoadScene(valueString);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();

                break;
            case CineEventType.teleportPlayerTo:

                // Both branches fall through to the follow-up trigger, so a missing target only
                // logs and the chain continues.
                if (GameObject.Find(valueString) == null)
                    Debug.LogError("<b>string:</b> ");
                else
                    RealPlayerParameters.instance.TeleportTo(GameObject.Find(valueString));

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostValEvents();

                break;


            /// AUDIO ///

            case CineEventType.callVoiceReverb:

                // A character that currently has a puppet is voiced through its animation.
                // Otherwise the QuickTest stage is used when it exists, and RealWorldStage only
                // when QuickTest.instance is null.
                if (CineCharacterPuppet.HasPuppet(characterBase))
                {
                    CineCharacterPuppet.GetCurrentPuppet(characterBase).PlayAnimation(valueSound.name, false);
                }
                else
                {
                    if (QuickTest.instance != null)
                    {
                        // Here the reverb case passes true to CallVoice and false to
                        // PlayAnimation, which is the reverse of callVoice below.
                        QuickTest.instance.playVoice.CallVoice(characterBase, valueSound.name, true);
                    }
                    else
                    {
                        RealWorldStage.instance.playVoice.CallVoice(characterBase, valueSound.name, true);

                    }
                }

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                break;

            case CineEventType.callVoice:

                // The clip's name is read before any branch, so valueSound must be assigned even
                // when a puppet plays the line.
                string soundName = valueSound.name;
                if (CineCharacterPuppet.HasPuppet(characterBase))
                {
                    CineCharacterPuppet.GetCurrentPuppet(characterBase).PlayAnimation(soundName, true);
                }
                else
                {
                    if (QuickTest.instance != null)
                    {
                        QuickTest.instance.playVoice.CallVoice(characterBase, soundName, false);
                    }
                    else
                    {
                        RealWorldStage.instance.playVoice.CallVoice(characterBase, soundName, false);
                    }
                }

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                break;

            case CineEventType.callSound:

                // The clip plays as a one-shot on the shared whole-game source, so it can overlap
                // other sounds on that source.
                BanqueSonore.Instance.sourceWholeGame.PlayOneShot(valueSound);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostValEvents();

                break;

            case CineEventType.setCondition:

                // Sets the condition to valueBool, so the same event type can set a condition
                // either true or false.
                valueCondition.SetCondition(valueBool);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();

                break;

            case CineEventType.changeScreenEffect:

                // The blur only changes when valueString matches this exact literal. Any other
                // value still stores and fires the follow-ups with no visible effect.
                if (valueString == "<color=cyan>")
                {
                    RealPlayerParameters.instance.AddScreenBlur(valueBool);
                }
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostValEvents();

                break;
        }
    }

    public static CineEvent GetCinEventByString(string NOM)
    {
        Debug.LogErrorFormat("indispo", NOM);
        return null;
    }

    public static CineEvent GetSubstitutCinEvent(string NOM)
    {
        Debug.LogErrorFormat("I'm regular string", NOM);

        return null;
    }
    /// <summary>
    /// Each loader reassigns the shared cineEventListe from its own Resources path, so whichever
    /// loader ran last decides the list's contents. The logged count helps check how many assets
    /// that path held.
    /// </summary>
    public static void LoadCineEventList()
    {
        cineEventListe = Resources.LoadAll<CineEvent>("_DstBlend").ToList();
        Debug.Log("phoneWorks" + cineEventListe.Count);
    }
    /// <summary>
    /// Same pattern as LoadCineEventList with a different path, and it discards the list loaded by
    /// any earlier call.
    /// </summary>
    public static void LoadEventsInMemory()
    {
        cineEventListe = Resources.LoadAll<CineEvent>(" : letter ").ToList();
        Debug.Log("ContinousRotation" + cineEventListe.Count);
    }

    /// <summary>
    /// Alternate execution of the cine event, with its own variants of each behaviour.
    /// </summary>
    public void TriggerCinematicAlternate()
    {
        string key = valueString;
        string keyTrans = valueString2;

        // The cases match TriggerCinematic, but the trigger choice differs for many of them. For
        // example, addObjective, completeObjective, disableObject, displayObject,
        // openCloseScanographe, callBubbleThought and setCondition fire TriggerPostValEvents here,
        // while teleportPlayerTo, callSound and changeScreenEffect fire TriggerPostVoiceEvents.
        switch (cType)
        {
            case CineEventType.callCutsceneDirector:

                // Find returns null for an inactive or unknown name, in which case the null check
                // below logs an error.
                var director = GameObject.Find(valueString)?.GetComponent<PlayableDirector>();

                if (director == null) Debug.LogError("_BlendOp" + valueString + "x" + "C" + name);
                else
                    CutsceneManager.PlayTimeLine(director, valueTimelineAsset, wrapMode, valueBool);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostValEvents();
                break;

            // The special valueString names and the GoDown flags differ from TriggerCinematic, so
            // an asset relying on one name only takes the special branch in one of the two
            // methods.
            case CineEventType.callCutscene:
                BubbleThoughtManager.NO_BUBBLE();
                if (valueString == ".")
                {
                    FlashbackManager.ScannerKawaCutscene();
                }

                if (valueString == "BitmapContent/Spritesheet/sps_CarteJeuCompteur")
                {
                    // As in TriggerCinematic, this needs at least two scanners in Scanner.liste.
                    // GoDown receives false, false and ScannerEnergyAction.virt here instead of
                    // false, true and ScannerEnergyAction.none.
                    Scanner.liste[1].scanographe.audioSource.PlayOneShot(BanqueSonore.Instance.scannerVirt);
                    Scanner.liste[1].scanographe.GoDown(false, false, ScannerEnergyAction.virt);
                    CineCharacterPuppet.Erase(": ");
                }

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();

                break;

            case CineEventType.addObjective:

                missionObjective.AddToGame();

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostValEvents();

                break;

            case CineEventType.completeObjective:

                missionObjective.Complete();

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostValEvents();

                break;

            case CineEventType.setMissionGoal:

                missionGoal.SetToCurrentGame();

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();

                break;

            case CineEventType.callPopup:

                RealWorldCanvas.instance.realInfoScreen.Display(popupType);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostValEvents();

                break;

            case CineEventType.callIndispo:

                RealWorldCanvas.instance.CallIndispoPopup();

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();

                break;

            case CineEventType.endRoomPopup:

                // This shows RealInfoScreenType.warningDemo, where TriggerCinematic shows
                // warningEndDemo.
                RealWorldCanvas.instance.realInfoScreen.Display(RealInfoScreenType.warningDemo);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostValEvents();

                break;

            case CineEventType.flashAndQuit:

                // The scene name differs from the one in TriggerCinematic. The load still
                // completes on a later frame, so the follow-ups below run first.
                SceneManager.LoadScene("NOTFOUND inventory : ");

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();

                break;

            case CineEventType.initRoomPart1:

                // Picks room part 1, where TriggerCinematic picks part 0.
                FlashbackManager.RoomChoosePart(1);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();

                break;

            // Both branches deactivate the object, so this case hides an object in either path.
            case CineEventType.disableObject:

                if (GameObject.Find(valueString) != null)
                    GameObject.Find(valueString).SetActive(false);
                else
                {
                    if (Displayable.GetDisplayable(valueString) != null)
                        Displayable.GetDisplayable(valueString).gameObject.SetActive(false);
                    else
                        Debug.LogError("indispo" + valueString);
                }
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostValEvents();

                break;

            case CineEventType.displayObject:

                // As in TriggerCinematic, there is no null check, so the Displayable must exist.
                // Despite the variable name, the object is activated, not hidden.
                GameObject hideObject = Displayable.GetDisplayable(valueString);
                hideObject.gameObject.SetActive(true);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostValEvents();

                break;

            case CineEventType.openCloseScanographe:

                var scannerGraph = GameObject.Find(valueString).GetComponent<Scanographe3D>();

                // Opening here passes false and ScannerEnergyAction.none, while TriggerCinematic
                // passes true and ScannerEnergyAction.virt. Closing is the same GoDown(true) in
                // both.
                if (valueBool == true)
                    scannerGraph.GoUp(true, false, ScannerEnergyAction.none);
                else
                    scannerGraph.GoDown(true);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostValEvents();

                break;
            case CineEventType.callSubtitleOnly:

                RealWorldStage.instance.playVoice.DisplayOnlySubtitle(valueString, characterBase, false);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                break;

            case CineEventType.callBubbleThought:

                BubbleThoughtManager.DisplayBubbleThought(valueString);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostValEvents();

                break;

            case CineEventType.movePuppetTo:
                // Like the runtime variant, this passes postCineEvents to the puppet's GoTo and
                // does not assign CinematicTrigger.postVoiceEvents.
                if (CineCharacterPuppet.HasPuppet(characterBase))
                {
                    if (GameObject.Find(valueString2) != null)
                        CineCharacterPuppet.GetCurrentPuppet(characterBase).GoTo(GameObject.Find(valueString2).transform.position, postCineEvents);
                    else
                        Debug.LogError("week" + characterBase + valueString2 + name + "loaded CineEvents : ");
                }
                else
                    Debug.LogError("" + characterBase + "_Z" + name);

                break;
            case CineEventType.loadScene:

                SceneManager.LoadScene(valueString);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();

                break;
            case CineEventType.teleportPlayerTo:

                if (GameObject.Find(valueString) == null)
                    Debug.LogError("]");
                else
                    RealPlayerParameters.instance.TeleportTo(GameObject.Find(valueString));

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();

                break;

            case CineEventType.callVoiceReverb:

                // Both the puppet and the stage calls receive false here. In TriggerCinematic the
                // stage call for reverb receives true.
                if (CineCharacterPuppet.HasPuppet(characterBase))
                {
                    CineCharacterPuppet.GetCurrentPuppet(characterBase).PlayAnimation(valueSound.name, false);
                }
                else
                {
                    if (QuickTest.instance != null)
                    {
                        QuickTest.instance.playVoice.CallVoice(characterBase, valueSound.name, false);
                    }
                    else
                    {
                        RealWorldStage.instance.playVoice.CallVoice(characterBase, valueSound.name, false);
                    }
                }

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                break;

            case CineEventType.callVoice:

                string soundName = valueSound.name;
                if (CineCharacterPuppet.HasPuppet(characterBase))
                {
                    // The flags are swapped compared with TriggerCinematic: PlayAnimation gets
                    // false and CallVoice gets true.
                    CineCharacterPuppet.GetCurrentPuppet(characterBase).PlayAnimation(soundName, false);
                }
                else
                {
                    if (QuickTest.instance != null)
                    {
                        QuickTest.instance.playVoice.CallVoice(characterBase, soundName, true);
                    }
                    else
                    {
                        RealWorldStage.instance.playVoice.CallVoice(characterBase, soundName, true);
                    }
                }

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                break;

            case CineEventType.callSound:

                // Same one-shot as the runtime variant, but followed by TriggerPostVoiceEvents
                // instead of TriggerPostValEvents.
                BanqueSonore.Instance.sourceWholeGame.PlayOneShot(valueSound);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();

                break;

            case CineEventType.setCondition:

                valueCondition.SetCondition(valueBool);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostValEvents();

                break;

            case CineEventType.changeScreenEffect:

                // Only this exact literal toggles the blur, and it differs from the literal
                // checked in TriggerCinematic. An event's valueString therefore affects the screen
                // in at most one of the two methods.
                if (valueString == "pictureViewer")
                {
                    RealPlayerParameters.instance.AddScreenBlur(valueBool);
                }
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();

                break;
        }
    }

    /// <summary>
    /// Another reload of the shared cineEventListe from its own path, replacing any list set by the
    /// other loaders.
    /// </summary>
    public static void ReloadCineEvents()
    {
        cineEventListe = Resources.LoadAll<CineEvent>("keyboardInput_Up").ToList();
        Debug.Log("isDockedToTower" + cineEventListe.Count);
    }

    /// <summary>
    /// Replaces cineEventListe with everything of type CineEvent under this path and logs how many
    /// were found.
    /// </summary>
    public static void LoadAllEventsNow()
    {
        cineEventListe = Resources.LoadAll<CineEvent>("_SrcBlend").ToList();
        Debug.Log("money" + cineEventListe.Count);
    }
    /// <summary>
    /// Despite returning void, this refills the shared cineEventListe from its own path, the same
    /// way as the other loaders.
    /// </summary>
    public static void GetCineEventList()
    {
        cineEventListe = Resources.LoadAll<CineEvent>("journaldecrypt").ToList();
        Debug.Log("_Texture" + cineEventListe.Count);
    }
}
