/*
 * Fills the phone's profile slots once at start: copies the inspector colors into
 * RealPhoneProfile's statics, hides every slot, then binds the players that have a mission
 * available.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class RealPhoneScreen : MonoBehaviour
{
	
	public List<RealPhoneProfile> profiles = new List<RealPhoneProfile>();
	
	public Color32 virtTextColor;
	public Color32 unknowTextColor;
	public Color32 realWorldTextColor;
	public Color32 koTextColor;
	
	private void Start()
	{
		RealPhoneProfile.virtTextColor = virtTextColor;
		RealPhoneProfile.unknowTextColor = unknowTextColor;
		RealPhoneProfile.realWorldTextColor = realWorldTextColor;
		RealPhoneProfile.koTextColor = koTextColor;
		foreach (RealPhoneProfile p in profiles)
		{
			p.raz();
		}
		
		// i counts only filled slots, so eligible players pack into consecutive slots; with three
		// players where the second is ineligible, the third goes to profiles[1].
		int i = 0;
		foreach (LyokoGuerrier player in LyokoGuerrier.liste)
		{
			if (player.IsMissionAvailable())
			{
				profiles[i].Setup(player);
				i++;
			}
		}
	}
}
