/*
 * Runs one cinematic event of the kind set in cType, then hands its follow-up events
 * (postCineEvents) to CinematicTrigger. Nearly every branch copies postCineEvents into the static
 * CinematicTrigger.postVoiceEvents and then fires either TriggerPostVoiceEvents or
 * TriggerPostCineEvents. The voice, subtitle and puppet-move branches do not fire that list here.
 * The static loaders fill the shared cineEventListe from a Resources folder, each call replacing
 * what the previous one loaded. The Get-style lookups only log an error and return null.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.SceneManagement;
using UnityEngine.Timeline;

public partial class CineEvent : ScriptableObject
{
    // exécution de l'event
    public void Trigger()
    {
        string NOM = valueString;
        string NOM2 = valueString2;

        // Unlisted event types fall to default and do nothing, not even their follow-up events.
        switch (this.cType)
        {
            default:
                break;
            case CineEventType.callCutsceneDirector:
                GameObject goD = GameObject.Find(valueString);
                // The director is looked up by the name in valueString. A missing object or
                // component ends up as null instead of throwing.
                PlayableDirector plaD = goD != null ? goD.GetComponent<PlayableDirector>() : null;

                if (plaD == null)
                {
                    // When no director is found, the error is logged but the follow-up events
                    // below still run.
                    Debug.LogError("Sprites/Default" + valueString + " dans " + this.name + "_SrcBlend");
                }
                else
                    CutsceneManager.LoadPlayableDir(plaD, valueTimelineAsset, wrapMode, valueBool);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.callCutscene:
                // Any bubble thoughts on screen are removed before the named cutscene's special
                // cases are checked.
                BubbleThoughtManager.Kill();
                if (valueString  == "podNavskid")
                {
                    FlashbackManager.TriggerMigrationPuppet();
                }
                if(valueString == "_DstBlend")
                {
                    // This needs at least one entry in Scanner.liste, because index 0 is used
                    // without a check.
                    Scanner.liste[0].scanographe.audioSource.PlayOneShot(BanqueSonore.Instance.scannerVirt);
                    Scanner.liste[0].scanographe.OpenClose(false, false, ScannerEnergyAction.virt);
                    CineCharacterPuppet.StateAvatar("block");
                }

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.addObjective:
                missionObjective.Add();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                // Objective adding fires TriggerPostCineEvents, while completing an objective
                // below fires TriggerPostVoiceEvents.
                CinematicTrigger.TriggerPostCineEvents();
                break;
            case CineEventType.completeObjective:
                missionObjective.Complete();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.setMissionGoal:
                missionGoal.SaveGoalAndSetObjective();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.callPopup:
                RealWorldCanvas.instance.realInfoScreen.Appear(popupType);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.callIndispo:
                RealWorldCanvas.instance.OpenIndispo();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.endRoomPopup:
                RealWorldCanvas.instance.realInfoScreen.Disappear(RealInfoScreenType.crouchInfo);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.flashAndQuit:
                SceneManager.LoadScene("2DxFX/Standard/Distortion_Additive");
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.initRoomPart1:
                FlashbackManager.RoomChoosePart(1);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.disableObject:
                // Unity's GameObject.Find only returns active objects. When it finds nothing, the
                // Displayable registry is tried by the same name, and an error is logged only if
                // neither source has it.
                if (GameObject.Find(valueString) == null)
                {
                    if (Displayable.Get(valueString) == null)
                    {
                        Debug.LogError("skidbladnir" + valueString);
                    }
                    else
                        Displayable.Get(valueString).SetActive(false);

                }
                else
                    GameObject.Find(valueString).SetActive(false);
                
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                // Follow-up events run whether or not the object was found.
                CinematicTrigger.TriggerPostCineEvents();
                break;
            case CineEventType.displayObject:
                // Displayable.Get's result is used without a null check, so the name has to be
                // registered there.
                Displayable.Get(valueString).SetActive(true);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.openCloseScanographe:
                // A true valueBool opens the scanner with no energy action; false calls ButClose.
                // Either way, the named object must exist and carry a Scanographe3D.
                if (valueBool)
                    GameObject.Find(valueString).GetComponent<Scanographe3D>().OpenClose(true, false, ScannerEnergyAction.none);
                else
                    GameObject.Find(valueString).GetComponent<Scanographe3D>().ButClose();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.callSubtitleOnly:
                RealWorldStage.instance.playVoice.PlayQuestionWithParams(valueString, characterBase, true);
                // The list is only stored here; no trigger call follows in this branch.
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;
            case CineEventType.callBubbleThought:
                BubbleThoughtManager.Add(valueString);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostCineEvents();
                break;
            case CineEventType.movePuppetTo:
                // Two checks must pass: a puppet for characterBase, and a target object named by
                // valueString2. If either fails, an error is logged and postCineEvents are not
                // passed on or fired at all.
                if (CineCharacterPuppet.HasPuppet(characterBase))
                {
                    if(GameObject.Find(valueString2) != null)
                        CineCharacterPuppet.FindPuppet(characterBase).StartMove(GameObject.Find(valueString2).transform.position, postCineEvents);
                    else
                        Debug.LogError(characterBase.ToString() + valueString2 + this.name);
                }
                else
                    Debug.LogError(characterBase.ToString() + "gardien" + this.name);
                break;
            case CineEventType.loadScene:
                // Unity completes a LoadScene on a later frame, so the lines after it still run in
                // this one.
                UnityEngine.SceneManagement.SceneManager.LoadScene(valueString);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.teleportPlayerTo:
                if (GameObject.Find(valueString) == null)
                {
                    // When the target is missing, the teleport is skipped but the follow-up events
                    // still fire.
                    Debug.LogError("_AlbedoColor");
                }
                else
                    RealPlayerParameters.instance.TeleportTo(GameObject.Find(valueString));
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.callVoiceReverb:
                // The voice is routed to the character's puppet if one exists, then to QuickTest
                // if it is present, otherwise to RealWorldStage. All three calls pass true.
                if (CineCharacterPuppet.HasPuppet(characterBase))
                {
                    CineCharacterPuppet.FindPuppet(characterBase).PlayClip(valueSound.name, true);
                }
                else if(QuickTest.instance != null)
                {
                    QuickTest.instance.playVoice.PlayClip(characterBase, valueSound.name, true);
                }
                else
                    RealWorldStage.instance.playVoice.PlayClip(characterBase, valueSound.name, true);

                // The list is only stored here, and no trigger call follows it.
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;
            case CineEventType.callVoice:
                // Only the clip's name is passed on, so the receivers resolve the sound themselves
                // by name.
                string Name = valueSound.name;
                if (CineCharacterPuppet.HasPuppet(characterBase))
                {
                    CineCharacterPuppet.FindPuppet(characterBase).StartAnimDialogue(Name, true);
                }
                else if (QuickTest.instance != null)
                {
                    // This QuickTest path passes false, while the puppet and RealWorldStage paths
                    // pass true.
                    QuickTest.instance.playVoice.PlayClip(characterBase, Name, false);
                }
                else
                    RealWorldStage.instance.playVoice.PlayClip(characterBase, Name, true);

                // As with the reverb case, the follow-ups are stored but not fired here.
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;
            case CineEventType.callSound:
                // The clip plays as a one-shot on the shared whole-game source, so it does not cut
                // off other sounds on that source.
                BanqueSonore.Instance.sourceWholeGame.PlayOneShot(valueSound);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
            case CineEventType.setCondition:
                // valueBool sets the condition's active state, so one asset can switch a condition
                // on or off.
                valueCondition.setActive(this.valueBool);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostCineEvents();
                break;
            case CineEventType.changeScreenEffect:
                // Only this one valueString changes the blur. Any other value leaves the screen
                // unchanged and just runs the follow-ups.
                if (valueString == "_DstBlend")
                {
                    RealPlayerParameters.instance.AddScreenBlur(valueBool);
                }
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostCineEvents();
                break;
        }
    }

    // méthodes d'usine
    public static void repairableNormaleInit()
    {
        // cineEventListe is replaced, not appended to. After several loader calls, only the set
        // from the last one stays.
        cineEventListe = Resources.LoadAll<CineEvent>("haveToRepair").ToList();
        // The logged count shows how many assets the folder held. Zero means the path matched
        // nothing.
        Debug.Log("" + cineEventListe.Count);
    }

    public static void repairableScillUnlockInit()
    {
        // This loader follows the same pattern as the others and overwrites the shared list with
        // another folder's assets.
        cineEventListe = Resources.LoadAll<CineEvent>("PodMachinSkillRepair").ToList();
        Debug.Log("cryptoStarted" + cineEventListe.Count);
    }

    public static void dispoInitialise()
    {
        // It replaces cineEventListe, so any list already in use by other code changes too.
        cineEventListe = Resources.LoadAll<CineEvent>("VG155").ToList();
        Debug.Log("indispo" + cineEventListe.Count);
    }

    public static void actionFinInitialise()
    {
        // Same replace-and-log pattern, with a different Resources path.
        cineEventListe = Resources.LoadAll<CineEvent>("_SrcBlend").ToList();
        Debug.Log("_DstBlend" + cineEventListe.Count);
    }

    public static void dispoFinInitialise()
    {
        // The path is used exactly as written, spaces included.
        cineEventListe = Resources.LoadAll<CineEvent>(" - skid - ").ToList();
        Debug.Log("2DxFX/Standard/Offset" + cineEventListe.Count);
    }

    public static void networkFinInitialise()
    {
        // Same replace-and-log pattern as the other loaders.
        cineEventListe = Resources.LoadAll<CineEvent>("/").ToList();
        Debug.Log(" " + cineEventListe.Count);
    }

    public static CineEvent Get(string NOM)
    {
        // Get never searches. It logs the name through the {0} placeholder and always returns
        // null, so callers must handle null.
        Debug.LogErrorFormat("ERREUR - référence cineEvent {0} non trouvée", NOM);
        return null;
    }

    public static CineEvent GetError(string NOM)
    {
        // The format string has no placeholder, so NOM is not printed, and the result is always
        // null.
        Debug.LogErrorFormat("EMBARQUEMENT NO DISPO", NOM);
        return null;
    }

    public static CineEvent GetNonTrouve(string NOM)
    {
        // As above, it logs a fixed message and always returns null.
        Debug.LogErrorFormat("/", NOM);
        return null;
    }

    public static CineEvent GetAbsent(string NOM)
    {
        // It always returns null after logging; NOM does not appear in the output.
        Debug.LogErrorFormat("Sprites/Default", NOM);
        return null;
    }

    public static CineEvent GetInconnu(string NOM)
    {
        // It logs the same way as its siblings and returns null in every case.
        Debug.LogErrorFormat("_Alpha", NOM);
        return null;
    }

}
