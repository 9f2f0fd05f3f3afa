/*
 * Runs one cinematic event asset. Initialisation loads every CineEvent asset under the Resources
 * folder into the static cineEventListe. Execute switches on cType, performs that one action, and
 * then usually hands the asset's postCineEvents to CinematicTrigger. Most branches copy the list
 * into CinematicTrigger.postVoiceEvents and fire it straight away. The voice and subtitle branches
 * only store the list. movePuppetTo passes the list to the puppet's MoveTo instead.
 */
using System.Collections.Generic;
using System.Linq;

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Playables;
using UnityEngine.Timeline;

using DG.Tweening;
using System;

public partial class CineEvent : ScriptableObject
{

    public static CineEvent Find(string NOM)
    {
        Debug.LogErrorFormat("Cine Event Not found : {0}", NOM);
        return null;
    }

    public static void Initialisation()
    {
        // The path is relative to a Resources folder, so only assets placed under
        // Resources/CinematiqueEvents/CineEvents are collected. ToList replaces any earlier
        // contents of cineEventListe on each call.
        cineEventListe = Resources.LoadAll<CineEvent>("CinematiqueEvents/CineEvents").ToList();
        Debug.Log("tour"+cineEventListe.Count);
    }

    public static CineEvent FindVoiceNameWithoutExtension(string NOM)
    {
        Debug.LogErrorFormat("Cine Event Not found : {0}", NOM);
        return null;
    }

    public static CineEvent FindByCompleteCutName(string NOM)
    {
        Debug.LogErrorFormat("Cine Event Not found : {0}", NOM);
        return null;
    }

    /// <summary>
    /// Reads this asset's serialized fields and acts on cType. An unlisted type falls to default,
    /// which does nothing and runs no post events.
    /// </summary>
    public void Execute()
    {
        // Short local aliases: b and value2 are the two string parameters, read as object names,
        // scene names or keys depending on the branch.
        string b = valueString;
        string value2 = valueString2;
        CineEventType c = cType;
        switch (c)
        {
            case CineEventType.callCutsceneDirector:
            {

                // GameObject.Find matches by name and only finds active objects, so an inactive
                // director is reported as missing.
                GameObject directorObject = GameObject.Find(valueString);
                PlayableDirector pl = directorObject != null ? directorObject.GetComponent<PlayableDirector>() : null;

                // This check covers both a missing object and an object that has no
                // PlayableDirector. The post events below still run in either case.
                if (pl == null) // Security check
                {
                    Debug.LogError("playable director " + valueString + " not found (cineEvent=" + name + ")");
                }
                else
                {
                    CutsceneManager.SetAndPlayCutscene(pl, valueTimelineAsset, wrapMode, valueBool);
                }
                // ToList gives CinematicTrigger its own copy, so later changes to the static list
                // do not alter this asset's postCineEvents. This assign-then-trigger pair is
                // repeated in most branches.
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList(); CinematicTrigger.TriggerPostVoiceEvents();
                break;
            }
            
            case CineEventType.callCutscene:
                {
                    // Any bubble thought is closed before the cutscene-specific actions. This
                    // happens even when b matches neither key below.
                    BubbleThoughtManager.Kill();
                    // b acts as a key here. Only these two exact strings have an effect, and any
                    // other value just runs the post events.
                    if (b == "appearScannerKawa")
                    {
                        FlashbackManager.ScannerKawaCutscene();
                    }
                    if (b == "scannerSendsKawa")
                    {
                        // Index 1 of Scanner.liste is used directly, so that list must hold at
                        // least two entries when this runs.
                        Scanner.liste[1].scanographe.audioSource.PlayOneShot(BanqueSonore.Instance.scannerVirt);
                        Scanner.liste[1].scanographe.Open(false, true, ScannerEnergyAction.virt);
                        CineCharacterPuppet.Erase("kawaPuppetInsideScanner");
                    }
                    CinematicTrigger.postVoiceEvents = postCineEvents.ToList(); CinematicTrigger.TriggerPostVoiceEvents();
                    break;
                }
            
            case CineEventType.addObjective:
                missionObjective.AddToGame();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList(); CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.completeObjective:
                missionObjective.Complete();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList(); CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.setMissionGoal:
                missionGoal.SetToCurrentGame();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList(); CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.callPopup:
                RealWorldCanvas.instance.realInfoScreen.Display(popupType);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList(); CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.callIndispo:
                RealWorldCanvas.instance.CallIndispoPopup();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList(); CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.endRoomPopup:
                RealWorldCanvas.instance.realInfoScreen.Display(RealInfoScreenType.warningEndDemo);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList(); CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.flashAndQuit:
                // SceneManager.LoadScene finishes loading on the next frame, so the post events on
                // the following line still start in the current scene.
                UnityEngine.SceneManagement.SceneManager.LoadScene("ResultsScene");
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList(); CinematicTrigger.TriggerPostVoiceEvents();
            break;
            case CineEventType.initRoomPart1:
                FlashbackManager.RoomChoosePart(1);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList(); CinematicTrigger.TriggerPostVoiceEvents();
                break;
            // The lookup tries the active scene hierarchy first and then falls back to the
            // Displayable registry by the same name. For example, if "door" is already inactive,
            // GameObject.Find returns null and Displayable.GetDisplayable("door") is disabled
            // instead.
            case CineEventType.disableObject:
                {
                    if (GameObject.Find(b) == null)
                    {
                        if (Displayable.GetDisplayable(b) == null)
                        {
                            Debug.LogError("DISABLE OBJECT (cineEvent) NOT FOUND: " + b);
                        }
                        else
                        {
                            Displayable.GetDisplayable(b).SetActive(false);
                        }
                    }
                    else GameObject.Find(b).SetActive(false);
                    CinematicTrigger.postVoiceEvents = postCineEvents.ToList(); CinematicTrigger.TriggerPostVoiceEvents();
                    break;
                }
            case CineEventType.displayObject:
                {
                    // Only the Displayable registry is searched here, because GameObject.Find
                    // cannot see an object that is still inactive.
                    Displayable.GetDisplayable(b).SetActive(true);
                    CinematicTrigger.postVoiceEvents = postCineEvents.ToList(); CinematicTrigger.TriggerPostVoiceEvents();
                    break;
                }
            case CineEventType.openCloseScanographe:
            {
                // valueBool chooses the direction: true opens the named Scanographe3D with no
                // energy action, and false closes it.
                if (valueBool)
                    GameObject.Find(b).GetComponent<Scanographe3D>().Open(false, false, ScannerEnergyAction.none);
                else GameObject.Find(b).GetComponent<Scanographe3D>().Close(false);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList(); CinematicTrigger.TriggerPostVoiceEvents();
                break;
            }
            case CineEventType.callSubtitleOnly:
            {
                RealWorldStage.instance.playVoice.CallSubtitleOnly(b, characterBase, false);
                // Post events are only stored here and are not triggered, so they wait in
                // CinematicTrigger.postVoiceEvents until TriggerPostVoiceEvents is called
                // elsewhere.
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;
            }
            case CineEventType.callBubbleThought:
            {
                BubbleThoughtManager.DoDisplay(b);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList(); CinematicTrigger.TriggerPostVoiceEvents();
                break;
            }

            // The puppet receives postCineEvents directly through MoveTo. If either the puppet or
            // the destination is missing, only an error is logged and no post events run.
            case CineEventType.movePuppetTo:
            {
                if (CineCharacterPuppet.HasPuppet(characterBase))
                {
                    if (GameObject.Find(value2) != null)
                    {
                        CineCharacterPuppet.GetCurrentPuppet(characterBase).MoveTo(GameObject.Find(value2).transform.position, postCineEvents);
                    }
                    else Debug.LogError(characterBase.ToString() + " to move to " + value2 + ", destination not found, for cineEvent " + name);
                }
                else Debug.LogError(characterBase.ToString() + " to move, puppet not found, for cineEvent " + name);
                break;
            }

            case CineEventType.loadScene:
                {
                    UnityEngine.SceneManagement.SceneManager.LoadScene(b);
                    CinematicTrigger.postVoiceEvents = postCineEvents.ToList(); CinematicTrigger.TriggerPostVoiceEvents();
                    break;
                }

            case CineEventType.teleportPlayerTo:
                {
                    // The post events below run even when the destination is missing.
                    if (GameObject.Find(valueString) == null) 
                    { 
                        Debug.LogError("teleport destination not found");
                    }
                    else
                    {
                        RealPlayerParameters.instance.TeleportTo(GameObject.Find(valueString));
                    }
                    CinematicTrigger.postVoiceEvents = postCineEvents.ToList(); CinematicTrigger.TriggerPostVoiceEvents();
                    break;

                }

            // A voice goes to the first available target. That is the character's current puppet,
            // then QuickTest.instance if one exists, then RealWorldStage. The clip is passed by
            // its asset name, and the true flag is passed to every target in this branch.
            case CineEventType.callVoiceReverb:
            {
                    if (CineCharacterPuppet.HasPuppet(characterBase))
                    {
                        CineCharacterPuppet.GetCurrentPuppet(characterBase).CallVoice(valueSound.name, true);

                    }
                    else if (QuickTest.instance != null)
                    {
                        QuickTest.instance.playVoice.CallVoice(characterBase, valueSound.name, true);
                    }
                    else RealWorldStage.instance.playVoice.CallVoice(characterBase, valueSound.name, true);
                    // As with subtitles, the post events are only queued and not fired here.
                    CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                    break;
            }
            // The lookup order is the same as for callVoiceReverb. The puppet call passes false,
            // while the QuickTest and RealWorldStage calls pass true.
            case CineEventType.callVoice:
            {   string NOM = valueSound.name;
                    if (CineCharacterPuppet.HasPuppet(characterBase))
                    {
                        CineCharacterPuppet.GetCurrentPuppet(characterBase).CallVoice(NOM, false);
                    }
                    else if (QuickTest.instance != null)
                    {
                        QuickTest.instance.playVoice.CallVoice(characterBase, NOM, true);
                    }
                    else RealWorldStage.instance.playVoice.CallVoice(characterBase, NOM, true);
                    CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                    break;
            }
            case CineEventType.callSound:
            {
                // The clip plays as a one-shot on the shared sourceWholeGame source, so it does
                // not stop other clips on that source.
                BanqueSonore.Instance.sourceWholeGame.PlayOneShot(valueSound);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList(); CinematicTrigger.TriggerPostVoiceEvents();
                break;
            }

            case CineEventType.setCondition:
                {
                    // valueBool is passed through, so the same event type can set a condition
                    // either complete or not.
                    valueCondition.SetComplete(valueBool);
                    CinematicTrigger.postVoiceEvents = postCineEvents.ToList(); CinematicTrigger.TriggerPostVoiceEvents();
                    break;
                }
            case CineEventType.changeScreenEffect:
            {
                // Only the "blur" key is handled, with valueBool switching the blur on or off. Any
                // other string skips straight to the post events.
                if (b == "blur")
                    {
                        RealPlayerParameters.instance.AddScreenBlur(valueBool);
                    }
                    
                    CinematicTrigger.postVoiceEvents = postCineEvents.ToList(); CinematicTrigger.TriggerPostVoiceEvents();
                    break;
                }
            default:
                break;
        }
    }
}
