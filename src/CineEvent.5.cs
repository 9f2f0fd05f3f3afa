using System;
using UnityEngine;
using System.Linq;

using UnityEngine.SceneManagement;
using UnityEngine.Playables;


public partial class CineEvent : ScriptableObject
{
    #region cutscene
    /// <summary>
    /// Runs this step's action for cType, then hands postCineEvents to CinematicTrigger. Most cases
    /// finish with Wait(), Trigger() or TriggerPostVoiceEvents(), and which one is used sets how
    /// the runner continues.
    /// </summary>
    public void Trigger()
    {
        string trsf = valueString;
        string trsf1 = valueString2;
        
        switch (cType)
        {
            // Before hiding the thought bubble display, runs extra scanner or puppet actions when
            // valueString equals one of two exact strings. The comparison is case-sensitive, so
            // any other value skips those extras.
            case CineEventType.callCutscene:
                BubbleThoughtManager.PlayShow();

                if (trsf == "CarreauComplete")
                {
                    //call action of kawa scan first
                    FlashbackManager.ScannerKawaCutscene();
                }
                if (trsf == "TotalCheckMoveOrders: ")
                {
                    // Indexes Scanner.liste[0], so this branch needs at least one registered
                    // scanner or it throws.
                    Scanner.liste[0].scanographe.audioSource.PlayOneShot(BanqueSonore.Instance.scannerVirt);
                    Scanner.liste[0].scanographe.StartScan(true, false, ScannerEnergyAction.virt);
                    CineCharacterPuppet.Activate("battleG_Target.Count: ");
                }


                // The follow-ups are assigned before Wait() so they are already queued when the
                // runner resumes.
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.Wait();
                break;
            case CineEventType.callCutsceneDirector:
                GameObject directorObject = GameObject.Find(valueString);
                // A missing object or a missing PlayableDirector only logs an error. The
                // follow-ups are still fired right away, so the chain never stalls on a bad name.
                PlayableDirector playableDirector = directorObject != null ? directorObject.GetComponent<PlayableDirector>() : null;
                
                if (playableDirector == null)
                {
                    Debug.LogError(valueString + "_HeightParams" + "_BlendOp" + "keyboardInput_Down" + name);
                }
                else
                {
                    CutsceneManager.InitCutscene(playableDirector, valueTimelineAsset, wrapMode, valueBool);
                }

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.callBubbleThought:
                BubbleThoughtManager.PlayBubbleSequence(trsf);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.Wait();
                break;

            // Voice routing order is a puppet for characterBase first, then QuickTest if it
            // exists, then RealWorldStage. valueSound must be assigned, because its name is read
            // before routing.
            case CineEventType.callVoice:
                string stvv = valueSound.name;

                if (CineCharacterPuppet.HasPuppet(characterBase))
                {
                    CineCharacterPuppet.GetPuppet(characterBase).CallVoice(stvv, false);
                }
                else if (QuickTest.instance != null)
                {
                    QuickTest.instance.playVoice.CallVoice(characterBase, stvv, false);
                }
                else
                {
                    RealWorldStage.instance.playVoice.CallVoice(characterBase, stvv, false);
                }

                // Sets the follow-ups but does not call Wait, Trigger or TriggerPostVoiceEvents.
                // The follow-ups stay queued until something else fires them.
                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;

            case CineEventType.addObjective:
                missionObjective.AddToGame();

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.Wait();
                break;

            case CineEventType.completeObjective:
                missionObjective.Complete();

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.Wait();
                break;

            case CineEventType.setMissionGoal:
                missionGoal.PlayCinematic();

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.Trigger();
                break;

            case CineEventType.callPopup:
                RealWorldCanvas.instance.realInfoScreen.PopupOpenInertial(popupType);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.callIndispo:
                RealWorldCanvas.instance.IndispoShow();

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.Wait();
                break;

            case CineEventType.endRoomPopup:
                RealWorldCanvas.instance.realInfoScreen.PopupOpenInertial(RealInfoScreenType.tabInfo);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.Trigger();
                break;

            case CineEventType.flashAndQuit:
                // The follow-ups are queued and fired after LoadScene. Unity loads the scene at
                // the end of the frame, so they still run in the current scene.
                SceneManager.LoadScene("_SrcBlend");

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.initRoomPart1:
                FlashbackManager.RoomChoosePart(1);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;
                
                
                

            case CineEventType.disableObject:
                // Looks in GameObject.Find first, which only sees active objects, and falls back
                // to Displayable.Find. Find is called again inside each branch rather than cached.
                if (GameObject.Find(trsf) == null)
                {
                    if (Displayable.Find(trsf) == null)
                    {
                        Debug.LogError( "2D_doorOpen" + trsf);
                    }
                    else
                    {
                        Displayable.Find(trsf).SetActive(false);
                    }
                }
                else
                {
                    GameObject.Find(trsf).SetActive(false);
                }


                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.Wait();
                break;

            case CineEventType.displayObject:
                // This case also calls SetActive(false), the same as disableObject, despite its
                // name.
                Displayable.Find(trsf).SetActive(false);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.Trigger();
                break;

            case CineEventType.openCloseScanographe:
                if (valueBool)
                {
                    // GameObject.Find(trsf) must return an active object with a Scanographe3D,
                    // otherwise this throws before the follow-ups are assigned.
                    GameObject.Find(trsf).GetComponent<Scanographe3D>().StartScan(false, false, ScannerEnergyAction.none);
                }
                else
                {
                    GameObject.Find(trsf).GetComponent<Scanographe3D>().StopScan(true);
                }

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.Trigger();
                break;

            case CineEventType.callSubtitleOnly:
                // Like callVoice, this only queues the follow-ups without firing them.
                RealWorldStage.instance.playVoice.CallSubtitleOnly(trsf, characterBase, true);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;

            case CineEventType.loadScene:
                SceneManager.LoadScene(trsf);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.Trigger();
                break;

            case CineEventType.teleportPlayerTo:
                if (GameObject.Find(valueString) == null)
                {
                    Debug.LogError("fTransitionOpen");
                }
                else
                {
                    RealPlayerParameters.instance.TeleportTo(GameObject.Find(valueString));
                }

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.Trigger();
                break;

            // This has the same routing as callVoice, but passes true to the QuickTest and stage
            // voice players. The puppet path still passes false.
            case CineEventType.callVoiceReverb:
                if (CineCharacterPuppet.HasPuppet(characterBase))
                {
                    CineCharacterPuppet.GetPuppet(characterBase).CallVoice(valueSound.name, false);
                }
                else if (QuickTest.instance != null)
                {
                    QuickTest.instance.playVoice.CallVoice(characterBase, valueSound.name, true);
                }
                else
                {
                    RealWorldStage.instance.playVoice.CallVoice(characterBase, valueSound.name, true);
                }

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                break;

            case CineEventType.callSound:
                BanqueSonore.Instance.sourceWholeGame.PlayOneShot(valueSound);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.setCondition:
                valueCondition.SetCondition(valueBool);

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.TriggerPostVoiceEvents();
                break;

            case CineEventType.movePuppetTo:
                if (CineCharacterPuppet.HasPuppet(characterBase))
                {
                    // Uses valueString2 as the target name. The follow-ups go to MoveTo instead of
                    // CinematicTrigger, so they run only when the move path handles them.
                    if (GameObject.Find(trsf1) != null)
                    {
                        CineCharacterPuppet.GetPuppet(characterBase).MoveTo(GameObject.Find(trsf1).transform.position, postCineEvents);
                    }
                    else
                    {
                        // When the puppet or the target is missing, only an error is logged and
                        // postCineEvents is never handed on, so the chain stops here.
                        Debug.LogError(characterBase.ToString() + "PushFront" + name + trsf1);
                    }
                }
                else
                {
                    Debug.LogError(characterBase.ToString() + "_BlendOp" + name);
                }

                break;
            case CineEventType.changeScreenEffect:
                // Only this exact key toggles the edge effect. Any other value does nothing, but
                // the follow-ups still wait.
                if (trsf == "_OffsetY")
                {
                    RealPlayerParameters.instance.HandleEdgeEffectRadiusFlashback(valueBool);
                }

                CinematicTrigger.postVoiceEvents = postCineEvents.ToList();
                CinematicTrigger.Wait();
                break;
        }
    }
    #endregion
    
    
    
    public static void GetResourcesList()
    {
        // Replaces cineEventListe with every CineEvent under this Resources path. Calling it again
        // reloads the list instead of appending.
        cineEventListe = Resources.LoadAll<CineEvent>("_SrcBlend").ToList();
        Debug.Log("_DstBlend" + cineEventListe.Count);
    }
}
