/*
 * Sets up and controls one combat. Initialisation loads a combat scene, a battle zone and a pivot
 * camera from Resources, puts them under the shared game scene containers and leaves them
 * inactive. It then passes the action set and the camera to the CombatScene. finishBattle
 * devirtualises the guides linked to the scene's battle guides, and pauseAllTimers flips the
 * scene's timer flag.
 */
using UnityEngine;
using UnityEngine.UI;

public class FCombatPrefab : FContentPrefab
{
    public RawImage rawImage;
    public RawImage rawImageCartes;

    public CombatScene combatScene;
    public BattleZone battleZone;

    public Button buttonFinish;
    public Button buttonPause;

    public void Initialisation(ActionsCombat AC, int nID)
    {
        GameObject combatScene = Instantiate(Resources.Load("Autres/CombatScenePrefab")) as GameObject;
        GameObject battleZone = Instantiate(Resources.Load("Autres/BattleZonePrefab")) as GameObject;
        GameObject CCam = Instantiate(Resources.Load("Autres/PIVOT_CamCombatPrefab")) as GameObject;

        combatScene.transform.SetParent(IFSCL.GameScene.combatScenesContainer.transform);
        battleZone.transform.SetParent(IFSCL.GameScene.stage3D.transform);
        CCam.transform.SetParent(IFSCL.GameScene.stage3D.transform);

        // The ID suffix keeps several combats apart in the hierarchy; for example, nID 3 gives
        // combatScene3, battleZone3 and battlePivotCam3.
        combatScene.name = "combatScene" + nID;
        battleZone.name = "battleZone" + nID;
        CCam.name = "battlePivotCam" + nID;

        // The locals share their names with the fields, so this. is needed here: the fields get
        // the components taken from the new GameObjects.
        this.combatScene = combatScene.GetComponent<CombatScene>();
        this.battleZone = battleZone.GetComponent<BattleZone>();
        this.battleZone.AC = AC;

        // All three objects are left inactive; Init below still runs on the inactive scene's
        // component.
        combatScene.SetActive(false);
        battleZone.SetActive(false);
        CCam.SetActive(false);

        this.combatScene.Init(AC, CCam.GetComponent<PivotCam>());
    }
    public void finishBattle()
    {
        foreach (BattleGuide b in combatScene.XanaBattleGuides)
        {
            // Only guides that still exist are handled. Lyoko warriors go through PreLW_Devirt
            // with every flag false, and any other guide uses Devirtualiser(false).
            if (b.doExists())
            {
                if (LyokoGuerrier.IsLyokoGuerrier(b.linkedGuide.nom))
                    b.linkedGuide.PreLW_Devirt(false, false, false);
                else
                    b.linkedGuide.Devirtualiser(false);
            }
        }
    }
    public void pauseAllTimers()
    {
        // This toggles rather than sets the flag, so a second call resumes the timers.
        combatScene.timersPaused = !combatScene.timersPaused;
    }

    // Other names its callers use for Initialisation.
    public void __BB_OBFUSCATOR_10(ActionsCombat AC, int nID) { Initialisation(AC, nID); }
    public void __BB_OBFUSCATOR_42(ActionsCombat AC, int nID) { Initialisation(AC, nID); }
    public void __BB_OBFUSCATOR_61(ActionsCombat AC, int nID) { Initialisation(AC, nID); }
    public void __BB_OBFUSCATOR_58(ActionsCombat AC, int nID) { Initialisation(AC, nID); }
    public void __BB_OBFUSCATOR_9(ActionsCombat AC, int nID) { Initialisation(AC, nID); }
    public void __BB_OBFUSCATOR_71(ActionsCombat AC, int nID) { Initialisation(AC, nID); }
    public void __BB_OBFUSCATOR_63(ActionsCombat AC, int nID) { Initialisation(AC, nID); }
    public void __BB_OBFUSCATOR_39(ActionsCombat AC, int nID) { Initialisation(AC, nID); }
    public void __BB_OBFUSCATOR_35(ActionsCombat AC, int nID) { Initialisation(AC, nID); }
}
