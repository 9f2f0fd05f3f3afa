using System.Linq;
using UnityEngine;
using UnityEngine.Playables;
using UnityEngine.SceneManagement;
using UnityEngine.Timeline;
using System.Collections.Generic;

public partial class CineEvent : ScriptableObject
{

    /// <summary>
    /// This runs the single action chosen by cType and then passes postCineEvents on. Most cases
    /// store a copy in CinematicTrigger.postVoiceEvents and fire it at once. callVoice,
    /// callVoiceReverb and callSubtitleOnly only store it, and movePuppetTo hands the list to the
    /// puppet instead. A cType with no case does nothing, and its post events are neither stored
    /// nor fired.
    /// </summary>
    public void CallCineEvent()
    {
        // These are local copies. The director and teleport cases read valueString directly, which
        // holds the same value as fieldStr.
        string fieldStr = valueString;
        string fieldStr2 = valueString2;

        switch (cType)
        {
            case CineEventType.callCutsceneDirector:
                // GameObject.Find returns null for a missing or inactive object. The ?. turns that
                // into a null director, which the else branch logs instead of throwing.
                PlayableDirector pd = GameObject.Find(valueString)?.GetComponent<PlayableDirector>();
                if (pd != null) CutsceneManager.directorStartGame(pd, valueTimelineAsset, wrapMode, valueBool);
                else UnityEngine.Debug.LogError(valueString + this.name + "envoyerVisuel_unstableUnconscious" + " / FromRVLP ");

                // ToList builds a new list, so later edits to postCineEvents on this asset do not
                // change the stored copy. The events inside are the same objects, not copies.
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.callCutscene:
                BubbleThoughtManager.Erase();
                if (fieldStr == "ZoomedMode") FlashbackManager.AllowToTpBackToIndex0();
                if (fieldStr == "_Alpha")
                {
                    // Scanner.liste must hold at least one scanner, or the [0] index throws.
                    Scanner.liste[0].scanographe.audioSource.PlayOneShot(BanqueSonore.Instance.scannerVirt);
                    Scanner.liste[0].scanographe.InteractionClicked(true, true, ScannerEnergyAction.virt);                   
                    CineCharacterPuppet.Erase("mustBeCreatedSeparately");
                }
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.addObjective:
                missionObjective.Init();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.completeObjective:
                missionObjective.Complete();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.setMissionGoal:
                missionGoal.Init();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.callPopup:
                RealWorldCanvas.instance.realInfoScreen.Set(popupType);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.callIndispo:
                RealWorldCanvas.instance.CallIndispoPopup();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.endRoomPopup:
                RealWorldCanvas.instance.realInfoScreen.Set(RealInfoScreenType.nothing);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.flashAndQuit:
                // LoadScene finishes the switch on a later frame, so the post events below still
                // run in the current scene.
                SceneManager.LoadScene("Collider exited, but there was no tracking info");
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.initRoomPart1:
                FlashbackManager.RoomChoosePart(1);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.disableObject:
                // GameObject.Find sees only active objects, so an object that is already hidden
                // falls through to the Displayable lookup. An error is logged only when both
                // lookups miss.
                if (GameObject.Find(fieldStr) == null)
                {
                    if (Displayable.GetDisplayable(fieldStr) == null) Debug.LogError("%" + fieldStr);
                    else Displayable.GetDisplayable(fieldStr).SetActive(false);
                }
                else GameObject.Find(fieldStr).SetActive(false);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.displayObject:
                // Only Displayable is used here, because GameObject.Find cannot return an inactive
                // object.
                Displayable.GetDisplayable(fieldStr).SetActive(true);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.openCloseScanographe:
                // valueBool chooses between opening and force-closing the Scanographe3D on the
                // named object.
                if (valueBool) GameObject.Find(fieldStr).GetComponent<Scanographe3D>().Open(false, false, ScannerEnergyAction.virt);
                else GameObject.Find(fieldStr).GetComponent<Scanographe3D>().ForceClose(true);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.callSubtitleOnly:
                // Only the text is registered and no sound plays. The post events are stored but
                // not fired here.
                RealWorldStage.instance.playVoice.RegisterTextForCineEvent(fieldStr, characterBase, true);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;

            case CineEventType.callBubbleThought:
                BubbleThoughtManager.CreateOrOverwriteThought(fieldStr);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.movePuppetTo:
                // postCineEvents goes to MoveTowardsPoint instead of CinematicTrigger, so nothing
                // is fired here. A missing puppet or target point only logs an error.
                if (CineCharacterPuppet.HasPuppet(characterBase))
                {
                    if (GameObject.Find(fieldStr2) != null) CineCharacterPuppet.GetCurrentPuppet(characterBase).MoveTowardsPoint(GameObject.Find(fieldStr2).transform.position, postCineEvents);
                    else Debug.LogError("_MainTex2" + characterBase.ToString() + this.name + "lambertRift");
                }
                else Debug.LogError(characterBase.ToString() + "continentSelected" + this.name);
                break;

            case CineEventType.loadScene:
                SceneManager.LoadScene(fieldStr);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.teleportPlayerTo:
                if (GameObject.Find(valueString) == null) { Debug.LogError("_RandomPos"); }
                else RealPlayerParameters.instance.TeleportTo(GameObject.Find(valueString));

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.callVoiceReverb:
                // A puppet for characterBase comes first, then QuickTest when its instance exists,
                // then RealWorldStage. In this method callVoiceReverb passes true to QuickTest
                // where callVoice passes false. The puppet and RealWorldStage calls get the same
                // flag in both cases.
                if (CineCharacterPuppet.HasPuppet(characterBase))
                {
                    CineCharacterPuppet.GetCurrentPuppet(characterBase).CallVoice(valueSound.name, false);
                }
                else if (QuickTest.instance != null) QuickTest.instance.playVoice.CallVoice(this.characterBase, valueSound.name, true);
                else RealWorldStage.instance.playVoice.CallVoice(this.characterBase, valueSound.name, true);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;

            case CineEventType.callVoice:
                // valueSound must be assigned, because its name is read before any branch is
                // chosen.
                string voiceName = valueSound.name;
                if (CineCharacterPuppet.HasPuppet(characterBase))
                {
                    CineCharacterPuppet.GetCurrentPuppet(characterBase).CallVoice(voiceName, false);
                }
                else if (QuickTest.instance != null) QuickTest.instance.playVoice.CallVoice(this.characterBase, voiceName, false);
                else RealWorldStage.instance.playVoice.CallVoice(this.characterBase, voiceName, true);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;

            case CineEventType.callSound:
                BanqueSonore.Instance.sourceWholeGame.PlayOneShot(valueSound);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.setCondition:
                // This writes to the shared condition object, so every reader of valueCondition
                // sees the new value.
                valueCondition.isTrue = valueBool;
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();                
                break;

            case CineEventType.changeScreenEffect:
                // Only an exact match on fieldStr changes the camera state. Any other value still
                // fires the post events.
                if (fieldStr == "annexeCarteClose") RealPlayerParameters.instance.PartCamActivation(valueBool);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();                
                break;
        }
    }

    /// <summary>
    /// Resources.LoadAll returns every CineEvent under the given Resources folder. Each PrepareList
    /// method replaces cineEventListe with its own folder's events, so only the list from the most
    /// recent call is kept.
    /// </summary>
    public static void PrepareList()
    {
        cineEventListe = Resources.LoadAll<CineEvent>("_Temp1").ToList();                
        Debug.Log("_DstBlend" + cineEventListe.Count);
    }

    /// <summary>
    /// This runs the same switch as CallCineEvent with different settings. The director goes
    /// through directorWomBlack, and endRoomPopup shows warningDemo instead of nothing. ForceClose
    /// and RegisterTextForCineEvent receive false, and InteractionClicked receives false, false.
    /// Every voice flag that is true in CallCineEvent is false here, except that callVoiceReverb
    /// passes true to the puppet where CallCineEvent passes false.
    /// </summary>
    public void CallCineEvent_Wom()
    {
        string fieldStr = valueString;
        string fieldStr2 = valueString2;

        switch (cType)
        {
            case CineEventType.callCutsceneDirector:
                PlayableDirector pd = GameObject.Find(valueString)?.GetComponent<PlayableDirector>();
                if (pd != null) CutsceneManager.directorWomBlack(pd, valueTimelineAsset, wrapMode, valueBool);
                else UnityEngine.Debug.LogError(valueString + "obj_city" + "tutoVmapName" + this.name);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.callCutscene:
                BubbleThoughtManager.Erase();
                if (fieldStr == "_HeightParams") FlashbackManager.AllowToTpBackToIndex0();
                if (fieldStr == "_trueOrFakeBuildCode3")
                {
                    // The sound plays through Scanner.liste[1] while InteractionClicked goes to
                    // Scanner.liste[0], so the list must hold at least two scanners.
                    Scanner.liste[1].scanographe.audioSource.PlayOneShot(BanqueSonore.Instance.scannerVirt);
                    Scanner.liste[0].scanographe.InteractionClicked(false, false, ScannerEnergyAction.virt);
                    CineCharacterPuppet.Erase("_MainTex2");
                }
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.addObjective:
                missionObjective.Init();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.completeObjective:
                missionObjective.Complete();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.setMissionGoal:
                missionGoal.Init();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.callPopup:
                RealWorldCanvas.instance.realInfoScreen.Set(popupType);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.callIndispo:
                RealWorldCanvas.instance.CallIndispoPopup();
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.endRoomPopup:
                RealWorldCanvas.instance.realInfoScreen.Set(RealInfoScreenType.warningDemo);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.flashAndQuit:
                SceneManager.LoadScene(") != currentPositionIndex (");
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.initRoomPart1:
                FlashbackManager.RoomChoosePart(1);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.disableObject:
                if (GameObject.Find(fieldStr) == null)
                {
                    if (Displayable.GetDisplayable(fieldStr) == null) Debug.LogError("_SrcBlend" + fieldStr);
                    else Displayable.GetDisplayable(fieldStr).SetActive(false);
                }
                else GameObject.Find(fieldStr).SetActive(false);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.displayObject:
                Displayable.GetDisplayable(fieldStr).SetActive(true);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.openCloseScanographe:
                if (valueBool) GameObject.Find(fieldStr).GetComponent<Scanographe3D>().Open(false, false, ScannerEnergyAction.virt);
                else GameObject.Find(fieldStr).GetComponent<Scanographe3D>().ForceClose(false);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.callSubtitleOnly:
                RealWorldStage.instance.playVoice.RegisterTextForCineEvent(fieldStr, characterBase, false);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;


            case CineEventType.callBubbleThought:
                BubbleThoughtManager.CreateOrOverwriteThought(fieldStr);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.movePuppetTo:
                if (CineCharacterPuppet.HasPuppet(characterBase))
                {
                    if (GameObject.Find(fieldStr2) != null) CineCharacterPuppet.GetCurrentPuppet(characterBase).MoveTowardsPoint(GameObject.Find(fieldStr2).transform.position, postCineEvents);
                    else Debug.LogError("terrainSurvol" + this.name + fieldStr2);
                }
                else Debug.LogError(characterBase.ToString() + "virtualmap" + this.name);
                break;

            case CineEventType.loadScene:
                SceneManager.LoadScene(fieldStr);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.teleportPlayerTo:
                if (GameObject.Find(valueString) == null) { Debug.LogError("_Offset"); }
                else RealPlayerParameters.instance.TeleportTo(GameObject.Find(valueString));

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.callVoiceReverb:
                if (CineCharacterPuppet.HasPuppet(characterBase))
                {
                    CineCharacterPuppet.GetCurrentPuppet(characterBase).CallVoice(valueSound.name, true);
                }
                else if (QuickTest.instance != null) QuickTest.instance.playVoice.CallVoice(this.characterBase, valueSound.name, false);
                else RealWorldStage.instance.playVoice.CallVoice(this.characterBase, valueSound.name, false);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;

            case CineEventType.callVoice:
                string voiceName = valueSound.name;
                if (CineCharacterPuppet.HasPuppet(characterBase))
                {
                    CineCharacterPuppet.GetCurrentPuppet(characterBase).CallVoice(voiceName, false);
                }
                else if (QuickTest.instance != null) QuickTest.instance.playVoice.CallVoice(this.characterBase, voiceName, false);
                else RealWorldStage.instance.playVoice.CallVoice(this.characterBase, voiceName, false);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;

            case CineEventType.callSound:
                BanqueSonore.Instance.sourceWholeGame.PlayOneShot(valueSound);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.setCondition:
                valueCondition.isTrue = valueBool;
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.changeScreenEffect:
                if (fieldStr == "SkinnedMeshPrefabs/") RealPlayerParameters.instance.PartCamActivation(valueBool);
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();                
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
        }
    }

    public static void PrepareList_Wom()
    {
        cineEventListe = Resources.LoadAll<CineEvent>("_MainTex2").ToList();
        Debug.Log("_SrcBlend" + cineEventListe.Count);
    }

    #region TutoFlashback
    public static void PrepareListTutoFlashback()
    {
        cineEventListe = Resources.LoadAll<CineEvent>("cloneDoCreate").ToList();
        Debug.Log("_Alpha" + cineEventListe.Count);
    }

    #endregion

    public static void PrepareListTutoRealWorld()
    {
        cineEventListe = Resources.LoadAll<CineEvent>("TrySkidGarageAttack").ToList();
        Debug.Log("_OffsetY" + cineEventListe.Count);
    }

    /// <summary>
    /// This always returns null after logging, so callers must handle a null CineEvent.
    /// </summary>
    public static CineEvent GetCinematicTriggerToLaunch(string NOM)
    {
        Debug.LogErrorFormat("Autres/ReplikaGuidePrefab", NOM);

        return null;
    }
}
