/*
 * Tracks cutscene puppets in one static registry and drives them: moving them, showing or hiding
 * them, and making them speak. Each puppet adds itself to the registry in Awake, and the static
 * helpers then search it by character or by GameObject name. A puppet counts as the current one
 * for a character only while it is active and enabled, and the first such puppet in registration
 * order wins. MoveTo starts a tween that sets the animator's "isMoving" flag, and the flag is
 * cleared when the tween completes, after any post-move events have run.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.AI;

public class CineCharacterPuppet : MonoBehaviour
{
    /// <summary>
    /// Static, so it outlives scene loads; it is emptied only by RAZ_FromRestart. Registration
    /// order decides which puppet the search helpers find first.
    /// </summary>
    public static List < CineCharacterPuppet > liste = new List < CineCharacterPuppet > ();
    public string lastVoiceCalled = "";
    public PlayVoice playVoice;
    public Vector3 lastPos;

    /// <summary>
    /// Units per second, because MoveTo makes the move tween speed-based. For example, a target 9
    /// units away takes 3 seconds at the default of 3.
    /// </summary>
    public float speed = 3f;
    public CharacterBase character;
    public Animator animator;

    /// <summary>
    /// Runs each event in array order, then clears the moving flag. MoveTo passes it only a
    /// non-null array.
    /// </summary>
    public void ExecutePostEvents(CineEvent[] afterMoveCineEvent = null)
    {
        foreach(CineEvent e in afterMoveCineEvent)
        {
            e.Execute();
        }
        EndMove();
    }

    public void MoveTo(Vector3 t, CineEvent[] afterMoveCineEvent = null)
    {
        Debug.Log(this.name + "MOVES TO " + t.ToString());
        
        // Killing the transform's running tweens lets a new move replace an earlier one instead of
        // both pulling on the position. The earlier tween's OnComplete is dropped with it, so its
        // EndMove or post-move events do not run.
        transform.DOKill();
        // The turn lasts a fixed 2 seconds and runs alongside the move, so on a short move the
        // puppet can arrive before it has finished turning.
        transform.DOLookAt(t, 2f);


        animator.SetBool("isMoving", true);
        if(afterMoveCineEvent != null)
        {
            transform.DOMove(t, this.speed, false).SetSpeedBased().OnComplete(() => ExecutePostEvents(afterMoveCineEvent));
        }
        else
        {
            transform.DOMove(t, this.speed, false).SetSpeedBased().OnComplete(() => EndMove());
        }
        
    }

        /// <summary>
        /// Empties the registry. Puppets that are still alive stay out of every lookup until they
        /// are added again.
        /// </summary>
        public static void RAZ_FromRestart()
        {
            Debug.Log("Clear puppets");
            liste.Clear();
        }

        public void EndMove()
        {
            animator.SetBool("isMoving", false);
        }

        /// <summary>
        /// The voice request is always forwarded. The kawa character also plays an eye-flicker
        /// state on the animator layer named "EyeAnimator".
        /// </summary>
        public void CallVoice(string _voicefileName, bool _withReverb)
    {
        this.playVoice.CallVoice(this.character, _voicefileName, _withReverb);
        if (this.character != CharacterBase.kawa)
            return;
        this.animator.Play("Kawa_EyeFlicker", this.animator.GetLayerIndex("EyeAnimator"));
    }

        public void Display(bool onOff)
        {
            gameObject.SetActive(onOff);
            if (onOff)
            {
                Debug.Log("Puppet Displayed (" + gameObject.name + ") for '" + character.ToString() + "'");
            }
            else
            {
                Debug.Log("Puppet Hidden (" + gameObject.name + ") for '" + character.ToString() + "'");
            }
        }
        /// <summary>
        /// Hides every active puppet of the character, not only the first.
        /// </summary>
        public static void EraseAll(CharacterBase _character)
        {
            foreach (var puppet in liste)
            {
                if (puppet.isActiveAndEnabled && puppet.character == _character)
                {
                    puppet.gameObject.SetActive(false);
                }
            }
        }
        /// <summary>
        /// Hides only the first active match in registration order, then stops.
        /// </summary>
        public static void EraseLatest(CharacterBase _character)
        {
            foreach (var puppet in liste)
            {
                if (puppet.isActiveAndEnabled && puppet.character == _character)
                {
                    puppet.gameObject.SetActive(false);
                    return;
                }
            }
        }
        /// <summary>
        /// Shows the first puppet whose GameObject has this name, then hides any other active
        /// puppet of the same character. That leaves the named one as the character's current
        /// puppet. If no name matches, an error is logged and nothing changes.
        /// </summary>
        public static void Display(string _nom)
        {
            foreach (var puppet in liste)
            {
                if (puppet.gameObject.name == _nom)
                {
                    puppet.Display(true);
                    foreach (var puppet2 in liste)
                    {
                        if (puppet2 != puppet && puppet2.isActiveAndEnabled && puppet2.character == puppet.character)
                        {
                            puppet2.Display(false);
                        }
                    }
                    return;
                }
            }
            Debug.LogError("Puppet Display '" + _nom + "' not found");
        }
        /// <summary>
        /// Matches by GameObject name and hides every active match. Unlike Display(string), it does
        /// not stop at the first one.
        /// </summary>
        public static void Erase(string _nom)
        {
            foreach (var puppet in liste)
            {
                if (puppet.isActiveAndEnabled && puppet.gameObject.name == _nom)
                {
                    puppet.gameObject.SetActive(false);
                }
            }
        }

        public static bool HasPuppet(CharacterBase _character)
    {
        foreach (CineCharacterPuppet cineCharacterPuppet in CineCharacterPuppet.liste)
        {
            // Inactive or disabled puppets are ignored, so a puppet that is registered but hidden
            // does not count.
            if (((Behaviour) (object) cineCharacterPuppet).isActiveAndEnabled && cineCharacterPuppet.character == _character)
                return true;
        }
        return false;
    }

        /// <summary>
        /// Returns the first active puppet of the character in registration order. It returns null
        /// when none is active, so callers must check the result.
        /// </summary>
        public static CineCharacterPuppet GetCurrentPuppet(CharacterBase _character)
        {
            if (HasPuppet(_character))
            {
                foreach (var puppet in liste)
                {
                    if (puppet.isActiveAndEnabled && puppet.character == _character)
                    {
                        return puppet;
                    }
                }
            }
            return null;
        }
        private void FixedUpdate()
    {
    }
        /// <summary>
        /// Awake runs once, when the object is first activated, so a puppet that is inactive from
        /// the start stays out of the registry until then. The Contains check stops the same puppet
        /// from being listed twice.
        /// </summary>
        private void Awake()
        {
            if (!liste.Contains(this))
            {
                liste.Add(this);
            }

            Debug.Log("cineCharacterPuppet initialized: " + gameObject.name);
        }
        // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
        public static CineCharacterPuppet FindPuppet(CharacterBase _character) { return GetCurrentPuppet(_character); }
        public static CineCharacterPuppet GetActivePuppet(CharacterBase _character) { return GetCurrentPuppet(_character); }
        public static CineCharacterPuppet GetPuppet(CharacterBase _character) { return GetCurrentPuppet(_character); }
        public static CineCharacterPuppet LookupPuppet(CharacterBase _character) { return GetCurrentPuppet(_character); }
        public static CineCharacterPuppet PlayLinkInCharacter(CharacterBase _character) { return GetCurrentPuppet(_character); }
        public static CineCharacterPuppet RemoteAvatarCall(CharacterBase _character) { return GetCurrentPuppet(_character); }
        public static bool HasRemotePuppet(CharacterBase _character) { return HasPuppet(_character); }
        public static bool IsADemo(CharacterBase _character) { return HasPuppet(_character); }
        public static bool IsPuppetAvailable(CharacterBase _character) { return HasPuppet(_character); }
        public static bool IsPuppetInScene(CharacterBase _character) { return HasPuppet(_character); }
        public static bool PuppetIdentityFits(CharacterBase _character) { return HasPuppet(_character); }
        /// <summary>
        /// These string-taking members all call Erase, so they hide every active puppet with the
        /// given name. None of them shows anything.
        /// </summary>
        public static void ActivateScreen(string _nom) { Erase(_nom); }
        public static void Puppeteer(string _nom) { Erase(_nom); }
        public static void StateAvatar(string _nom) { Erase(_nom); }
        public static void VirtualiseRemoteCharacter(string _nom) { Erase(_nom); }
        public static void ApplyPuppetsShader(string _nom) { Erase(_nom); }
        public static void SetPuppetsMaterial(string _nom) { Erase(_nom); }
        /// <summary>
        /// Each of these forwards both arguments unchanged, so the tween kill, the speed-based move
        /// and the post-move events described at MoveTo apply to them as well.
        /// </summary>
        public void MoveAt(Vector3 t, CineEvent[] afterMoveCineEvent = null) { MoveTo(t, afterMoveCineEvent); }
        public void StartMove(Vector3 t, CineEvent[] afterMoveCineEvent = null) { MoveTo(t, afterMoveCineEvent); }
        public void WalkTo(Vector3 t, CineEvent[] afterMoveCineEvent = null) { MoveTo(t, afterMoveCineEvent); }
        public void PlayTimelineTo(Vector3 t, CineEvent[] afterMoveCineEvent = null) { MoveTo(t, afterMoveCineEvent); }
        public void GoToPosition(Vector3 t, CineEvent[] afterMoveCineEvent = null) { MoveTo(t, afterMoveCineEvent); }
        public void GoTo(Vector3 t, CineEvent[] afterMoveCineEvent = null) { MoveTo(t, afterMoveCineEvent); }
        public void MoveTowardsPoint(Vector3 t, CineEvent[] afterMoveCineEvent = null) { MoveTo(t, afterMoveCineEvent); }
        /// <summary>
        /// Each of these reaches CallVoice with the same two arguments, including the eye flicker
        /// for kawa.
        /// </summary>
        public void PlayClip(string _voicefileName, bool _withReverb) { CallVoice(_voicefileName, _withReverb); }
        public void StartAnimDialogue(string _voicefileName, bool _withReverb) { CallVoice(_voicefileName, _withReverb); }
        public void PlayReverbVoice(string _voicefileName, bool _withReverb) { CallVoice(_voicefileName, _withReverb); }
        public void PlayVoice(string _voicefileName, bool _withReverb) { CallVoice(_voicefileName, _withReverb); }
        public void CallSubtitle(string _voicefileName, bool _withReverb) { CallVoice(_voicefileName, _withReverb); }
        public void CallSound(string _voicefileName, bool _withReverb) { CallVoice(_voicefileName, _withReverb); }
        public void CallVoiceWithSubtitle(string _voicefileName, bool _withReverb) { CallVoice(_voicefileName, _withReverb); }
        public void PlayAnimation(string _voicefileName, bool _withReverb) { CallVoice(_voicefileName, _withReverb); }
        public void SayVoice(string _voicefileName, bool _withReverb) { CallVoice(_voicefileName, _withReverb); }
    }
