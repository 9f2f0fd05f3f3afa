/*
 * Holds the saved settings as public int fields that the base reflection methods read. Fields with
 * no initializer start at zero. With no string fields, the string lists come back empty.
 */
using UnityEngine;

/// Valeurs sauvegardées dans le XML
public class XmlSettingsOptions : XmlOptions
{
	public int wantedResX;
	public int wantedResY;
	public int wantedQualityIndex = 1;
	public int wantedRefRate;
	public int fullscreenMode = 1;
	public int totalGamesPlayed;
	public int musicVolume = 20;
	public int sfxVolume = 20;
	public int voiceVolume = 20;
	public int subtitles;
	public int voicesLangage;
	public int camSensibility;
	public int langageID;
	public int holomapNoise;
	public int countdownDesign;
	public int firstlaunchFinished;
	public int tutoOnBoarding_CompletedOnce;
	public int tutoCamControl_DisplayedOnce;
	public int tutoWindowSwitch_DisplayedOnce;
	public int difficultyLevel = 1;
}
