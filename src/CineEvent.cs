/*
 * Defines a ScriptableObject asset type holding cine event data, plus a static loader that fills
 * cineEventListe with every CineEvent asset found under Resources/DatabaseCE.
 */
using UnityEngine;
using System.Linq;
using UnityEngine.Playables;
using UnityEngine.Timeline;

[CreateAssetMenu(fileName = "Cine Event", menuName = "Evdevo/Cine Event")]
[System.Serializable]
public partial class CineEvent : ScriptableObject
{
    public bool valueBool;
    public AudioClip valueSound;
   
    public CharacterBase characterBase;

   

    public RealInfoScreenType popupType;

	
	public MissionObjective missionObjective;
	public MissionGoal missionGoal;
	public CineCondition valueCondition;
    public TimelineAsset valueTimelineAsset;
    public DirectorWrapMode wrapMode;

    /// <summary>
    /// Assigns a fresh list on each call, so repeated calls reload the assets rather than append
    /// duplicates; a missing or empty folder gives an empty list.
    /// </summary>
    public static void Initialiser() {
        cineEventListe = Resources.LoadAll<CineEvent>("DatabaseCE").ToList();
        Debug.Log("loaded CineEvents : " + cineEventListe.Count);
    }
    /// <summary>
    /// These four entry points only forward to Initialiser.
    /// </summary>
    public static void Ini() { Initialiser(); }
    public static void InitEvents() { Initialiser(); }
    public static void __BB_OBFUSCATOR_88() { Initialiser(); }
    public static void turnOffForXANAInput() { Initialiser(); }
}
