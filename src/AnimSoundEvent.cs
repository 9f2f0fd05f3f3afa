/*
 * Plays the clips stored in liste through the AudioSources held by ac, one public method per
 * event. Every playSoundMain* method and playSound use ac.audioSources[0], and every
 * playSoundSecond* method uses ac.audioSources[1]. The int argument picks the clip by its position
 * in liste. Both ac and liste must be filled in before any of these methods runs.
 */
using System.Collections.Generic;
using UnityEngine;

public class AnimSoundEvent : MonoBehaviour
{
	/// <summary>
	/// Clips are looked up by index only, so reordering this list changes which sound each event
	/// plays. An index outside 0..Count-1 throws ArgumentOutOfRangeException from the List indexer.
	/// </summary>
	public List<AudioClip> liste = new List<AudioClip>();

	public void playSoundMain01(int i)
	{
		this.ac.audioSources[0].PlayOneShot(this.liste[i]);
	}

	public void playSoundMain02(int i)
	{
		this.ac.audioSources[0].PlayOneShot(this.liste[i]);
	}

	public void playSoundMain03(int i)
	{
		this.ac.audioSources[0].PlayOneShot(this.liste[i]);
	}

	public void playSoundMain04(int i)
	{
		this.ac.audioSources[0].PlayOneShot(this.liste[i]);
	}

	public void playSoundMain05(int i)
	{
		this.ac.audioSources[0].PlayOneShot(this.liste[i]);
	}

	public void playSoundMain06(int i)
	{
		this.ac.audioSources[0].PlayOneShot(this.liste[i]);
	}

	public void playSound(int i)
	{
		this.ac.audioSources[0].PlayOneShot(this.liste[i]);
	}

	public void playSoundMain07(int i)
	{
		this.ac.audioSources[0].PlayOneShot(this.liste[i]);
	}

	public void playSoundMain08(int i)
	{
		this.ac.audioSources[0].PlayOneShot(this.liste[i]);
	}

	public void playSoundMain09(int i)
	{
		this.ac.audioSources[0].PlayOneShot(this.liste[i]);
	}

	public void playSoundMain10(int i)
	{
		this.ac.audioSources[0].PlayOneShot(this.liste[i]);
	}

	public void playSoundMain11(int i)
	{
		this.ac.audioSources[0].PlayOneShot(this.liste[i]);
	}

	public void playSoundMain12(int i)
	{
		this.ac.audioSources[0].PlayOneShot(this.liste[i]);
	}

	public void playSoundMain13(int i)
	{
		this.ac.audioSources[0].PlayOneShot(this.liste[i]);
	}

	/// <summary>
	/// The Second methods route to source 1, so their sounds play on a different AudioSource from
	/// the Main ones. For example, playSoundSecond01(2) plays liste[2] on audioSources[1].
	/// </summary>
	public void playSoundSecond01(int i)
	{
		this.ac.audioSources[1].PlayOneShot(this.liste[i]);
	}

	public void playSoundSecond02(int i)
	{
		this.ac.audioSources[1].PlayOneShot(this.liste[i]);
	}

	public void playSoundMain14(int i)
	{
		this.ac.audioSources[0].PlayOneShot(this.liste[i]);
	}

	public void playSoundSecond03(int i)
	{
		this.ac.audioSources[1].PlayOneShot(this.liste[i]);
	}

	private void Update()
	{
	}

	public void playSoundMain15(int i)
	{
		this.ac.audioSources[0].PlayOneShot(this.liste[i]);
	}

	public void playSoundSecond04(int i)
	{
		this.ac.audioSources[1].PlayOneShot(this.liste[i]);
	}

	public void playSoundMain16(int i)
	{
		this.ac.audioSources[0].PlayOneShot(this.liste[i]);
	}

	/// <summary>
	/// The Second methods require audioSources to hold at least two entries. The Main methods
	/// require at least one.
	/// </summary>
	public FContentPrefab ac;
}
