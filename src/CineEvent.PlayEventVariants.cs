/*
 * A ScriptableObject describing one cinematic step, which two parallel dispatchers carry out, plus
 * static loaders for the shared event list. PlayEvent and TriggerEvent both switch on cType and
 * perform one action built from the asset's fields (valueString, valueString2, valueBool,
 * valueSound, characterBase and the objective, goal or condition references). All but one case
 * then copy postCineEvents into the static CinematicTrigger.postVoiceEvents, and most of them call
 * one of CinematicTrigger's continuation methods. The loaders replace the static cineEventListe
 * with the CineEvent assets found under a Resources path and log how many were loaded.
 */
using System;
using System.Linq;

using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.Timeline;
using UnityEngine.SceneManagement;

public partial class CineEvent : ScriptableObject
{
    /// <summary>
    /// Runs this event's action for its cType, then hands postCineEvents on to CinematicTrigger.
    /// Which continuation runs (LaunchPostEvents, ContinuePostEvents, RunPostEvents or
    /// TriggerPostVoiceEvents) is chosen per case. The voice and subtitle cases only store the list
    /// and call no continuation. movePuppetTo passes the list straight to the puppet's WalkTo and
    /// does not store it.
    /// </summary>
    public void PlayEvent()
    {
        // vS and vS2 are local copies of the two string fields; the teleport and director cases
        // still read valueString directly, which holds the same value.
        string vS = valueString;
        string vS2 = valueString2;

        // A cType with no case here does nothing at all, and CinematicTrigger.postVoiceEvents
        // keeps whatever list an earlier event left in it.
        switch (cType)
        {
            case CineEventType.callCutsceneDirector:
                PlayableDirector temp;

                // GameObject.Find returns null when no active object has that name; temp is then
                // left null so the check below logs it, as it does for an object found without a
                // PlayableDirector.
                GameObject directorObject = GameObject.Find(valueString);
                temp = directorObject == null ? null : directorObject.GetComponent<PlayableDirector>();

                if (temp == null)
                {
                    Debug.LogError(name + "stopRegenerating" + valueString);
                }
                else
                {
                    // StartDirector receives the timeline asset, wrap mode and valueBool from this
                    // event alongside the director found by name.
                    CutsceneManager.StartDirector(temp, valueTimelineAsset, wrapMode, valueBool);
                }

                // This runs whether or not a director was found, so a missing director is logged
                // but the follow-up chain still advances. ToList gives CinematicTrigger its own
                // List, so later changes to that list do not alter this asset's postCineEvents.
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.ContinuePostEvents();

                break;
            case CineEventType.callCutscene:
                // Thoughts are hidden before the string checks, so every callCutscene event hides
                // them, even when vS matches neither literal.
                BubbleThoughtManager.HideThoughts();

                if (vS == "")
                {
                    FlashbackManager.StartFlashback();
                }

                // The two comparisons are independent if statements against different literals, so
                // at most one of the two blocks runs. Any other value of vS only hides thoughts
                // and runs the post events.
                if (vS == "_BlendOp")
                {
                    // Scanner.liste[0] requires at least one registered scanner; an empty list
                    // throws at this index before the sound, deployment or shader calls run.
                    Scanner.liste[0].scanographe.audioSource.PlayOneShot(BanqueSonore.Instance.scannerVirt);
                    Scanner.liste[0].scanographe.DeployScanography(true, false, ScannerEnergyAction.virt);
                    CineCharacterPuppet.ApplyPuppetsShader("2DxFX/Standard/GoldenFX");
                }

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.RunPostEvents();

                break;
            case CineEventType.addObjective:
                // The objective reference must be assigned on the asset; AddToGame is called on it
                // without a null check.
                missionObjective.AddToGame();

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.LaunchPostEvents();
                break;
            case CineEventType.completeObjective:
                missionObjective.Complete();

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.ContinuePostEvents();
                break;
            case CineEventType.setMissionGoal:
                // Unlike the popup cases, setMissionGoal finishes with TriggerPostVoiceEvents.
                missionGoal.ApplyGoal();

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();

                break;
            case CineEventType.callPopup:
                // popupType comes from this asset and is passed through unchanged.
                RealWorldCanvas.instance.realInfoScreen.OpenPopup(popupType);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.RunPostEvents();
                break;
            case CineEventType.callIndispo:
                RealWorldCanvas.instance.CallIndispoPopup();

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.RunPostEvents();
                break;
            case CineEventType.endRoomPopup:
                // The room popup is always opened with the roomPartChoice screen type, whatever
                // the asset's other fields hold.
                RealWorldCanvas.instance.realInfoScreen.RoomPopup(RealInfoScreenType.roomPartChoice);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.LaunchPostEvents();
                break;
            case CineEventType.flashAndQuit:
                // The scene name is fixed rather than taken from vS. SceneManager.LoadScene in
                // single mode finishes loading on a later frame, so the post-event lines below
                // still run in the current scene.
                SceneManager.LoadScene("tuvalu");

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.RunPostEvents();
                break;
            case CineEventType.initRoomPart1:
                // Part index 0 is fixed, matching the case name, and no field of the asset feeds
                // into it.
                FlashbackManager.RoomChoosePart(0);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.LaunchPostEvents();
                break;
            case CineEventType.disableObject:

                // Lookup order is an active scene object by name first, then Displayable.
                // GameObject.Find skips inactive objects, so an object that is already inactive
                // can only be reached through Displayable. The error is logged only when neither
                // lookup returns anything.
                if (GameObject.Find(vS) == null)
                {
                    if (Displayable.LookupDisplayObject(vS) == null)
                    {
                        Debug.LogError("aelita" + vS);
                    }
                    else
                    {
                        // This branch calls SetActive(false), as the found-object branch does, so
                        // both paths produce the same state.
                        Displayable.FindPresentationObject(vS).SetActive(false);
                    }
                }
                else
                {
                    // Find is called a second time here instead of reusing the first result; both
                    // calls search for the same name.
                    GameObject.Find(vS).SetActive(false);
                }


                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.LaunchPostEvents();
                break;
            case CineEventType.displayObject:
                // There is no scene-object fallback and no null check: the name in vS has to
                // resolve through Displayable.LookupDisplayObject before SetActive can be called
                // on it.
                Displayable.LookupDisplayObject(vS).SetActive(true);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.LaunchPostEvents();
                break;

            case CineEventType.openCloseScanographe:

                // valueBool picks the direction. True retracts the scanography with no energy
                // action; false calls ShowArm(false). The object named by vS must be active in the
                // scene and carry a Scanographe3D component for either call to reach it.
                if (valueBool)
                {
                    GameObject.Find(vS).GetComponent<Scanographe3D>().RetractScanography(false, false, ScannerEnergyAction.none);
                }
                else
                {
                    GameObject.Find(vS).GetComponent<Scanographe3D>().ShowArm(false);
                }

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.LaunchPostEvents();
                break;
            case CineEventType.callSubtitleOnly:
                // The subtitle is shown without audio. The post events are stored but not started
                // here.
                RealWorldStage.instance.playVoice.CallSubtitle(vS, characterBase, true);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;
            case CineEventType.callBubbleThought:
                // vS is passed as the thought to display; the same vS checks in callCutscene do
                // not apply here.
                BubbleThoughtManager.ShowThought(vS);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.movePuppetTo:

                // Target and puppet come from different fields: characterBase selects the puppet
                // and vS2 names the destination object. On either failure path the event only
                // logs, so postCineEvents never reaches the puppet or CinematicTrigger.
                if (CineCharacterPuppet.HasPuppet(characterBase))
                {
                    if (GameObject.Find(vS2) != null)
                    {
                        // Only the destination object's world position is used. The unconverted
                        // postCineEvents goes to WalkTo, so the puppet decides when the follow-ups
                        // run.
                        CineCharacterPuppet.LookupPuppet(characterBase).WalkTo(GameObject.Find(vS2).transform.position, postCineEvents);
                    }
                    else
                    {
                        Debug.LogError(characterBase.ToString() + vS2 + "_Offsets" + name);
                    }
                }
                else
                {
                    Debug.LogError(characterBase.ToString() + name);
                }


                break;
            case CineEventType.loadScene:
                // Unlike flashAndQuit, the scene name comes from vS, so a wrong name makes
                // LoadScene fail instead of this code.
                SceneManager.LoadScene(vS);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.ContinuePostEvents();
                break;
            case CineEventType.teleportPlayerTo:

                if (GameObject.Find(valueString) == null)
                {
                    Debug.LogError("ResultsScene");
                }
                else
                {
                    // TeleportTo receives the whole GameObject, not just its position.
                    RealPlayerParameters.instance.TeleportTo(GameObject.Find(valueString));
                }


                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.LaunchPostEvents();
                break;
            case CineEventType.callVoiceReverb:

                // Voice routing tries three places in order: a cine puppet for characterBase, then
                // the QuickTest player if one exists, then RealWorldStage. The QuickTest path
                // passes false as the last argument and the stage path passes true.
                if (CineCharacterPuppet.IsPuppetAvailable(characterBase))
                {
                    // Only the clip's name is passed on, so valueSound must be assigned even
                    // though the clip itself is never played from here.
                    CineCharacterPuppet.FindPuppet(characterBase).CallVoice(valueSound.name, true);
                }
                else
                {
                    if (QuickTest.instance != null)
                    {
                        QuickTest.instance.playVoice.PlayVoiceLine(characterBase, valueSound.name, false);
                    }
                    else
                    {
                        RealWorldStage.instance.playVoice.PlayVoiceLine(characterBase, valueSound.name, true);
                    }
                }


                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;
            case CineEventType.callVoice:

                // The name is read once and reused in every branch; a null valueSound fails here
                // before any routing happens.
                var nameOfVoice = valueSound.name;

                // This case tests IsPuppetInScene, while callVoiceReverb tests IsPuppetAvailable.
                if (CineCharacterPuppet.IsPuppetInScene(characterBase))
                {
                    CineCharacterPuppet.GetCurrentPuppet(characterBase).SayVoice(nameOfVoice, false);
                }
                else
                {
                    if (QuickTest.instance != null)
                    {
                        QuickTest.instance.playVoice.CallVoice(characterBase, nameOfVoice, false);
                    }
                    else
                    {
                        RealWorldStage.instance.playVoice.CallVoice(characterBase, nameOfVoice, true);
                    }
                }


                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;

            case CineEventType.callSound:
                // The clip plays as a one-shot on the shared game-wide source, so it overlaps
                // rather than replaces anything that source is already playing.
                BanqueSonore.Instance.sourceWholeGame.PlayOneShot(valueSound);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.LaunchPostEvents();
                break;

            case CineEventType.setCondition:

                // valueBool serves as the condition's new state here; in other cases it selects a
                // direction or a mode.
                valueCondition.SetState(valueBool);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.LaunchPostEvents();
                break;

            case CineEventType.changeScreenEffect:

                // Only one exact vS value has any effect, and it toggles the transition using
                // valueBool. Any other string, empty included, skips the call and only runs the
                // post events.
                if (vS == "Shaders/Dissolve/SpriteColorDissolveBorderTextureAdditive")
                {
                    RealPlayerParameters.instance.ToggleTransition(valueBool);
                }


                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.RunPostEvents();
                break;
        }

    }

    /// <summary>
    /// Follows the same cType dispatch as PlayEvent, but many cases call different members of the
    /// same collaborators and choose different continuations. For example, callCutsceneDirector
    /// uses PlayDirector instead of StartDirector, and addObjective ends with RunPostEvents instead
    /// of LaunchPostEvents. The callBubbleThought, completeObjective, initRoomPart1 and
    /// setCondition cases match PlayEvent's continuation.
    /// </summary>
    public void TriggerEvent()
    {
        string vS = valueString;
        string vS2 = valueString2;

        switch (cType)
        {
            case CineEventType.callCutsceneDirector:
                PlayableDirector temp;

                // As in PlayEvent, a missing object and a missing PlayableDirector both reach the
                // log.
                temp = GameObject.Find(valueString)?.GetComponent<PlayableDirector>();

                if (temp == null)
                {
                    Debug.LogError(name + valueString + "ennemi");
                }
                else
                {
                    // The director's arguments are the same four as in PlayEvent, but they go to
                    // PlayDirector.
                    CutsceneManager.PlayDirector(temp, valueTimelineAsset, wrapMode, valueBool);
                }

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.ContinuePostEvents();

                break;
            case CineEventType.callCutscene:
                // This path clears thoughts, where PlayEvent's callCutscene hides them.
                BubbleThoughtManager.ClearThoughts();

                if (vS == ")")
                {
                    FlashbackManager.StartFlashback();
                }

                if (vS == "_OffsetY")
                {
                    // Same precondition as in PlayEvent: scanner 0 has to exist. The scanography
                    // opens here with no energy action, and a material name is applied to the
                    // puppets instead of a shader.
                    Scanner.liste[0].scanographe.audioSource.PlayOneShot(BanqueSonore.Instance.scannerVirt);
                    Scanner.liste[0].scanographe.OpenScanography(true, true, ScannerEnergyAction.none);
                    CineCharacterPuppet.SetPuppetsMaterial("_HueShift");
                }

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.LaunchPostEvents();

                break;
            case CineEventType.addObjective:
                missionObjective.AddToGame();

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.RunPostEvents();
                break;
            case CineEventType.completeObjective:
                missionObjective.Complete();

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.ContinuePostEvents();
                break;
            case CineEventType.setMissionGoal:
                // The goal is made current here instead of applied, and the follow-ups go through
                // RunPostEvents.
                missionGoal.SetAsCurrentGoal();

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.RunPostEvents();

                break;
            case CineEventType.callPopup:
                RealWorldCanvas.instance.realInfoScreen.ShowPopup(popupType);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.callIndispo:
                RealWorldCanvas.instance.CallIndispoPopup();

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.ContinuePostEvents();
                break;
            case CineEventType.endRoomPopup:
                // The room popup opens with the nothing screen type, where PlayEvent passes
                // roomPartChoice.
                RealWorldCanvas.instance.realInfoScreen.ShowRoomPopup(RealInfoScreenType.nothing);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.ContinuePostEvents();
                break;
            case CineEventType.flashAndQuit:
                // Again a fixed scene name, different from the one PlayEvent loads.
                SceneManager.LoadScene("CLIP_THREE");

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.ContinuePostEvents();
                break;
            case CineEventType.initRoomPart1:
                FlashbackManager.RoomChoosePart(0);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.ContinuePostEvents();
                break;
            case CineEventType.disableObject:

                // Same lookup order as in PlayEvent; both the found-object and Displayable
                // branches set the object inactive.
                if (GameObject.Find(vS) == null)
                {
                    // The null check uses FindPresentationObject, and the SetActive call below
                    // uses GetPresentationObject.
                    if (Displayable.FindPresentationObject(vS) == null)
                    {
                        Debug.LogError("pasAssezEnergie" + vS);
                    }
                    else
                    {
                        Displayable.GetPresentationObject(vS).SetActive(false);
                    }
                }
                else
                {
                    GameObject.Find(vS).SetActive(false);
                }


                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.displayObject:
                // As in PlayEvent, there is no fallback or null check for a name that does not
                // resolve.
                Displayable.GetDisplayObject(vS).SetActive(true);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.openCloseScanographe:

                // True closes the scanography with the virt energy action; false opens the arm.
                if (valueBool)
                {
                    GameObject.Find(vS).GetComponent<Scanographe3D>().CloseScanography(false, false, ScannerEnergyAction.virt);
                }
                else
                {
                    GameObject.Find(vS).GetComponent<Scanographe3D>().OpenArm(true);
                }

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.ContinuePostEvents();
                break;
            case CineEventType.callSubtitleOnly:
                RealWorldStage.instance.playVoice.ShowSubtitle(vS, characterBase, true);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;
            case CineEventType.callBubbleThought:
                BubbleThoughtManager.ShowThought(vS);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.movePuppetTo:

                // The puppet is located with IsPuppetInScene and FindPuppet and moved with MoveTo.
                // The failure paths log in the same way as PlayEvent and never pass on the post
                // events.
                if (CineCharacterPuppet.IsPuppetInScene(characterBase))
                {
                    if (GameObject.Find(vS2) != null)
                    {
                        CineCharacterPuppet.FindPuppet(characterBase).MoveTo(GameObject.Find(vS2).transform.position, postCineEvents);
                    }
                    else
                    {
                        Debug.LogError(characterBase.ToString() + "ennemi" + vS2 + "ennemi" + name);
                    }
                }
                else
                {
                    Debug.LogError(characterBase.ToString() + "navskidR" + name);
                }


                break;
            case CineEventType.loadScene:
                SceneManager.LoadScene(vS);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.teleportPlayerTo:

                if (GameObject.Find(valueString) == null)
                {
                    Debug.LogError("[ACTk] Speed Hack Detector: can't be started since it doesn't exists in scene or not yet initialized!");
                }
                else
                {
                    // MovePlayerTo receives the found GameObject itself.
                    RealPlayerParameters.instance.MovePlayerTo(GameObject.Find(valueString));
                }


                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.callVoiceReverb:

                // The routing order is the same as in PlayEvent, but here both fallbacks pass true
                // and the puppet call passes false.
                if (CineCharacterPuppet.IsPuppetAvailable(characterBase))
                {
                    CineCharacterPuppet.GetActivePuppet(characterBase).PlayReverbVoice(valueSound.name, false);
                }
                else
                {
                    if (QuickTest.instance != null)
                    {
                        QuickTest.instance.playVoice.PlayVoiceLine(characterBase, valueSound.name, true);
                    }
                    else
                    {
                        RealWorldStage.instance.playVoice.PlayVoiceLine(characterBase, valueSound.name, true);
                    }
                }


                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;
            case CineEventType.callVoice:

                var nameOfVoice = valueSound.name;

                // If no puppet is in the scene, the QuickTest path uses CallVoice while the stage
                // path uses PlayVoiceLine.
                if (CineCharacterPuppet.IsPuppetInScene(characterBase))
                {
                    CineCharacterPuppet.GetPuppet(characterBase).PlayVoice(nameOfVoice, false);
                }
                else
                {
                    if (QuickTest.instance != null)
                    {
                        QuickTest.instance.playVoice.CallVoice(characterBase, nameOfVoice, true);
                    }
                    else
                    {
                        RealWorldStage.instance.playVoice.PlayVoiceLine(characterBase, nameOfVoice, true);
                    }
                }


                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;

            case CineEventType.callSound:
                BanqueSonore.Instance.sourceWholeGame.PlayOneShot(valueSound);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                // The sound is played the same way as in PlayEvent; only the continuation differs.
                CinematicTrigger.ContinuePostEvents();
                break;

            case CineEventType.setCondition:

                // The condition is written through SetValue instead of SetState, still with
                // valueBool.
                valueCondition.SetValue(valueBool);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.LaunchPostEvents();
                break;

            case CineEventType.changeScreenEffect:

                // A single exact string gates the SetTransition call; every other value leaves the
                // transition alone.
                if (vS == "SHOULDN'T BE PAGE INDEX 0!!")
                {
                    RealPlayerParameters.instance.SetTransition(valueBool);
                }


                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();

                CinematicTrigger.ContinuePostEvents();
                break;
        }

    }

    /// <summary>
    /// Assigns a new list instead of appending, so any events loaded before are dropped. The log
    /// reports how many assets were found.
    /// </summary>
    public static void LoadCineEvents()
    {
        cineEventListe = Resources.LoadAll<CineEvent>("").ToList();
        Debug.Log("[ACTk] obscuredVector3Int value from inspector: " + cineEventListe.Count);
    }

    /// <summary>
    /// Every input gives null: NOM is only passed as a format argument to the error log, and
    /// nothing is searched.
    /// </summary>
    public static CineEvent SearchEvent(string NOM)
    {
        Debug.LogErrorFormat("_SrcBlend", NOM);
        return null;
    }

    /// <summary>
    /// Logs NOM in place of the {0} placeholder and returns null for every name.
    /// </summary>
    public static CineEvent WhatEvent(string NOM)
    {
        Debug.LogErrorFormat("" + "charactertoFollow " + "{0}" + "charactertoFollow ", NOM);
        return null;
    }

    /// <summary>
    /// Loads from a different Resources path into the same static list. Like every loader in this
    /// class, it overwrites the list, so whichever loader ran last decides which events are held.
    /// </summary>
    public static void LoadXmlCineEventAssets()
    {
        cineEventListe = Resources.LoadAll<CineEvent>("missing").ToList();
        Debug.Log("missing" + cineEventListe.Count);
    }

    /// <summary>
    /// Another path-specific loader; its result replaces the shared list and its count is logged.
    /// </summary>
    public static void LoadEmbarquementCineEventAssets()
    {
        cineEventListe = Resources.LoadAll<CineEvent>("EmbarquementLightPath_").ToList();
        Debug.Log("Sprites/Default" + cineEventListe.Count);
    }

    /// <summary>
    /// Same pattern: the assets under this Resources path replace cineEventListe and the count is
    /// logged.
    /// </summary>
    public static void CutSceneAtaiTaction()
    {
        cineEventListe = Resources.LoadAll<CineEvent>("_Alpha").ToList();
        Debug.Log("odd" + cineEventListe.Count);
    }
}
