/*
 * Plays a character's voice line from Resources and shows its subtitle through SubtitleManager.
 * CallVoice turns a voice name into a per-character, per-language clip path and loads it into the
 * plain or reverb AudioSource, falling back once to the English clip. OnAudioClipSet then plays
 * that source and shows the subtitle. StopCurrentVoice halts both sources and ends the subtitle
 * banner. CallSubtitleOnly shows a subtitle with no audio.
 */
using System;
using UnityEngine;

[RequireComponent(typeof(AudioSource))]
public class PlayVoice : MonoBehaviour
{
	/// <summary>
	/// Unmodified name from the last CallVoice; it is the key sent to SubtitleManager, not the
	/// rewritten clip path.
	/// </summary>
	private string originalName;

	public AudioSource audioSource;

	public AudioSource audioSourceReverb;

	public string audioClipFileName = "";

	/// <summary>
	/// Plays whichever source CallVoice loaded and shows the subtitle only if that source holds a
	/// clip; otherwise it only logs an error.
	/// </summary>
	private void OnAudioClipSet(bool withReverb, CharacterBase characterBase)
	{
		if (withReverb)
		{
			if (audioSourceReverb.clip != null)
			{
				audioSourceReverb.Play();
				SubtitleManager.Display(originalName, characterBase, true);
			}
			else
			{
				Debug.LogError("Voice file not found : " + audioClipFileName);
			}
		}
		else if (audioSource.clip != null)
		{
			audioSource.Play();
			SubtitleManager.Display(originalName, characterBase, true);
		}
		else
		{
			Debug.LogError("Voice file not found : " + audioClipFileName);
		}
	}

	/// <summary>
	/// Only in play mode, and always as franz.
	/// </summary>
	public void callVoice(string _voiceFileName, bool withReverb)
	{
		if (Application.isPlaying)
		{
			CallVoice(CharacterBase.franz, _voiceFileName, withReverb);
		}
	}

	/// <summary>
	/// Example with the game language "fr": (franz, "franz_hello_EN") becomes "hello_EN", then
	/// "hello", then "franz/hello_FR". If "Voices/franz/hello_FR" is missing, it loads
	/// "Voices/franz/hello_EN" instead. The enum name is the folder.
	/// </summary>
	public void CallVoice(CharacterBase characterBase, string _voiceFileName, bool withReverb)
	{
		Debug.Log("voiceFileName " + _voiceFileName);
		originalName = _voiceFileName;
		string characterFolder = characterBase.ToString();
		audioClipFileName = _voiceFileName;
		audioClipFileName = audioClipFileName.Replace("franz_", "");
		if (characterBase == CharacterBase.kawa)
		{
			// For kawa, any _EN or _FR is removed, so every language loads the same clip, such as
			// "kawa/hello".
			audioClipFileName = characterFolder + "/" + audioClipFileName.Replace("_EN", "").Replace("_FR", "");
		}
		else if (IFSCL.VarG.langage == "fr")
		{
			// Drops the last three characters, so the name must end in a three-character suffix
			// such as "_EN" and be at least three characters long, or Substring throws.
			audioClipFileName = characterFolder + "/" + audioClipFileName.Substring(0, audioClipFileName.Length - 3) + "_FR";
		}
		else
		{
			audioClipFileName = characterFolder + "/" + audioClipFileName.Substring(0, audioClipFileName.Length - 3) + "_EN";
		}
		AudioSource audioSource = this.audioSource;
		// The plain source's clip is cleared even when the reverb source is chosen, so
		// OnAudioClipSet and StopCurrentVoice do not find an old clip there.
		this.audioSource.clip = null;
		if (withReverb)
		{
			audioSource = audioSourceReverb;
		}
		audioSource.clip = Resources.Load<AudioClip>("Voices/" + audioClipFileName);
		if (audioSource.clip != null)
		{
			OnAudioClipSet(withReverb, characterBase);
			return;
		}
		Debug.Log("voice file " + audioClipFileName + " rollback on english version");
		// Only a "_FR" path changes here. An "_EN" or kawa path loads the same clip a second time.
		audioClipFileName = audioClipFileName.Replace("_FR", "_EN");
		audioSource.clip = Resources.Load<AudioClip>("Voices/" + audioClipFileName);
		if (audioSource.clip != null)
		{
			OnAudioClipSet(withReverb, characterBase);
		}
		else
		{
			Debug.LogError("Voice file not found : " + audioClipFileName);
		}
	}

	/// <summary>
	/// Unity's bool test on the components makes this return if either source is missing or
	/// destroyed. Both sources are stopped before their clips are checked.
	/// </summary>
	public void StopCurrentVoice()
	{
		if (!audioSource || !audioSourceReverb)
		{
			return;
		}
		audioSource.Stop();
		audioSourceReverb.Stop();
		// Each source that still holds a clip ends the banner and is emptied, so a later call
		// starts from null clips.
		if (audioSourceReverb.clip != null)
		{
			SubtitleManager.StopCurrentSubtitleBanner();
			audioSourceReverb.clip = null;
		}
		if (audioSource.clip != null)
		{
			SubtitleManager.StopCurrentSubtitleBanner();
			audioSource.clip = null;
		}
	}

	public void CallSubtitleOnly(string _subtitleFileName, CharacterBase character, bool remove_LANGAGE)
	{
		SubtitleManager.Display(_subtitleFileName, character, remove_LANGAGE);
	}

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public void __BB_OBFUSCATOR_8(CharacterBase characterBase, string _voiceFileName, bool withReverb) { CallVoice(characterBase, _voiceFileName, withReverb); }
    public void CallVoices(CharacterBase characterBase, string _voiceFileName, bool withReverb) { CallVoice(characterBase, _voiceFileName, withReverb); }
    public void PlayClip(CharacterBase characterBase, string _voiceFileName, bool withReverb) { CallVoice(characterBase, _voiceFileName, withReverb); }
    public void PlayVoiceLine(CharacterBase characterBase, string _voiceFileName, bool withReverb) { CallVoice(characterBase, _voiceFileName, withReverb); }
    public void CallSubtitle(string _subtitleFileName, CharacterBase character, bool remove_LANGAGE) { CallSubtitleOnly(_subtitleFileName, character, remove_LANGAGE); }
    public void CallVoiceSubtitleWithDico(string _subtitleFileName, CharacterBase character, bool remove_LANGAGE) { CallSubtitleOnly(_subtitleFileName, character, remove_LANGAGE); }
    public void DisplayOnlySubtitle(string _subtitleFileName, CharacterBase character, bool remove_LANGAGE) { CallSubtitleOnly(_subtitleFileName, character, remove_LANGAGE); }
    public void PlayQuestionWithParams(string _subtitleFileName, CharacterBase character, bool remove_LANGAGE) { CallSubtitleOnly(_subtitleFileName, character, remove_LANGAGE); }
    public void RegisterTextForCineEvent(string _subtitleFileName, CharacterBase character, bool remove_LANGAGE) { CallSubtitleOnly(_subtitleFileName, character, remove_LANGAGE); }
    public void ShowSubtitle(string _subtitleFileName, CharacterBase character, bool remove_LANGAGE) { CallSubtitleOnly(_subtitleFileName, character, remove_LANGAGE); }
}
