/*
 * Keeps two groups of persistent options as static fields: game options in SavedGameOptions and
 * user settings in SavedSettingsOptions, each a LevelableOption or StringOption tagged
 * LevelableType.game or LevelableType.setting. Each class's ResetToDefault walks the matching
 * shared lists on LevelableOption and StringOption, resets every entry and saves through
 * XmlHandler. Loading takes parallel lists of names and values and copies each value into the
 * option whose nom equals the name. When the active scene is MenuScene or GameScene, loading then
 * calls ChargeInGameScene to push some values into live game objects. The custom game name lookup
 * reads SavedSettingsOptions.langageID, so its result depends on the settings being loaded.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using IFSCL;
using UnityEngine;
using UnityEngine.SceneManagement;

public class SavedGameOptions {
    /// <summary>
    /// Resets every entry of LevelableOption.listeGame and StringOption.listeGame, then saves
    /// straight away, so no separate save call is needed after a reset.
    /// </summary>
    public static void ResetToDefault() {
        foreach (LevelableOption levelableOption in LevelableOption.listeGame) {
            levelableOption.ResetValue();
        }
        foreach (StringOption stringOption in StringOption.listeGame) {
            stringOption.ResetValue();
        }
        Debug.Log("game options have been reset to their original values");
        XmlHandler.SauvegarderGameOptions(false);
    }

    /// <summary>
    /// The StringOption named "NAME_" plus langagesListe[langageID] wins if its value is non-empty.
    /// Otherwise the lists are searched again in langagesListe order and the first non-empty NAME_
    /// value is returned. For example, with the current language "fr" and NAME_fr blank, the NAME_
    /// option for langagesListe[0] is tried first, then [1], and so on.
    /// </summary>
    public static string GetLatest_CustomGame_OptionName() {
        if (SavedSettingsOptions.langageID.currentValue >= VarG.langagesListe.Length) {
            Debug.Log("langageID higher than total SavedGameOptions name translations - back to default name if available");
        }
        foreach (StringOption stringOption in StringOption.listeGame) {
            if (stringOption.nom == "NAME_" + VarG.langagesListe[SavedSettingsOptions.langageID.currentValue]) {
                if (stringOption.currentValue != "") {
                    return stringOption.currentValue;
                }

                // An empty value for the current language is only logged here; the loop keeps
                // going and the fallback below decides the result.
                Debug.Log("no " + VarG.langagesListe[SavedSettingsOptions.langageID.currentValue] + " translation for this custom game mode NAME, default to any other available, starting by english");
            }
        }
        // Fallback pass: the current language comes up again but cannot match, having no non-empty
        // value, so the first other language in langagesListe order with a non-empty name is
        // returned.
        for (int i = 0; i < VarG.langagesListe.Length; i++) {
            foreach (StringOption fallbackOption in StringOption.listeGame) {
                if (fallbackOption.nom == "NAME_" + VarG.langagesListe[i] && fallbackOption.currentValue != "") {
                    return fallbackOption.currentValue;
                }
            }
        }
        // Reached only when the NAME_ option is empty or absent for every listed language; the
        // text uses Unity rich text color markup so it shows in red.
        return "<color=red>no name</color>";
    }

    public static void LoadGameOptionsFromAssetFile() {
    }

    /// <summary>
    /// Pairs listeValuesIntNames[i] with listeINT[i] and listeValuesStringNames[j] with
    /// listeSTRING[j], so each name list must be index-aligned with its value list. Options whose
    /// name is absent keep their current value, and names that match no option are ignored. If a
    /// name appears twice, the later pair wins, because the inner loop does not stop at the first
    /// match. Integers go through SetValue, while strings are assigned directly.
    /// </summary>
    public static void LoadOptionsFromXML(List<string> listeValuesIntNames, List<int> listeINT, List<string> listeValuesStringNames, List<string> listeSTRING) {
        Debug.Log("Load GAME OptionsFromXml");
        foreach (LevelableOption levelableOption in LevelableOption.listeGame) {
            for (int i = 0; i < listeValuesIntNames.Count; i++) {
                if (levelableOption.nom == listeValuesIntNames[i]) {
                    levelableOption.SetValue(listeINT[i]);
                }
            }
        }
        foreach (StringOption stringOption in StringOption.listeGame) {
            for (int j = 0; j < listeValuesStringNames.Count; j++) {
                if (stringOption.nom == listeValuesStringNames[j]) {
                    stringOption.currentValue = listeSTRING[j];
                }
            }
        }
        // The F-key commands are kept as one string with '$' between entries; for example "a$b" is
        // split into {"a","b"}. An empty string still yields one empty entry, as String.Split
        // does.
        FKeyCommandes.ChargerCommandes(fCommandsList.currentValue.Split(new char[]
        {
'$'
        }));
        // Outside these two scenes the loaded values only stay in the static options;
        // ChargeInGameScene is what copies them into the running game.
        if (SceneManager.GetActiveScene().name == "MenuScene" || SceneManager.GetActiveScene().name == "GameScene") {
            ChargeInGameScene();
        }
    }

    /// <summary>
    /// Reads the options' current values, so calling it before loading applies whatever values were
    /// held before.
    /// </summary>
    public static void ChargeInGameScene() {
        Debug.Log("chargement des savedGameOptions dans le jeu _ currentScene: " + SceneManager.GetActiveScene().name);
        // Inverted: when the earth code option reads as true, the earth code is no longer
        // required, and when it reads as false, the code is required.
        LyokoGuerrier.codeTerreObligatoire = (earthCodeResolved.toBool() ? false : true);
        // The auto connection level is read as thresholds: 0 leaves both connections off, 1 turns
        // on connexionLyoko only, and 2 turns on both connexionLyoko and virtualShell0.
        ActionsF.connexionLyoko.autoConnexion = (autoConnexionLC.currentValue >= 1);
        ActionsF.virtualShell0.autoConnexion = (autoConnexionLC.currentValue >= 2);
    }

    private const LevelableType optionType = LevelableType.game;

    /// <summary>
    /// Each option passes its type, the name string that loading compares with nom, two integers
    /// and a flag. The name must stay identical to what earlier saves used, or those saved values
    /// are no longer picked up.
    /// </summary>
    public static LevelableOption autoConnexionLC = new LevelableOption(LevelableType.game, "autoConnexionLC", 2, 1, true);

    public static LevelableOption lyokoOnStartup = new LevelableOption(LevelableType.game, "lyokoOnStartup", 1, 1, true);

    public static LevelableOption sector5ExtrasOnStartup = new LevelableOption(LevelableType.game, "sector5ExtrasOnStartup", 3, 2, true);

    public static LevelableOption costumes = new LevelableOption(LevelableType.game, "costumes", 1, 1, true);
    /// <summary>The gear (costume set) option under the name MenuBase.hasLyoko reads.</summary>
    public static LevelableOption idGear { get { return costumes; } }

    public static LevelableOption franzHopperAlive = new LevelableOption(LevelableType.game, "franzHopperAlive", 1, 1, true);

    public static LevelableOption scInitOnStartup = new LevelableOption(LevelableType.game, "scInitOnStartup", 1, 1, true);

    public static LevelableOption operatorStartup = new LevelableOption(LevelableType.game, "operatorStartup", 3, 1, false);

    public static LevelableOption aelitaOnStartup = new LevelableOption(LevelableType.game, "aelitaOnStartup", 3, 1, false);

    public static LevelableOption oddOnStartup = new LevelableOption(LevelableType.game, "oddOnStartup", 4, 1, true);

    public static LevelableOption ulrichOnStartup = new LevelableOption(LevelableType.game, "ulrichOnStartup", 4, 1, true);

    public static LevelableOption yumiOnStartup = new LevelableOption(LevelableType.game, "yumiOnStartup", 4, 1, true);

    public static LevelableOption williamOnStartup = new LevelableOption(LevelableType.game, "williamOnStartup", 4, 1, true);

    public static LevelableOption lyokoTeamOnStartup = new LevelableOption(LevelableType.game, "lyokoTeamOnStartup", 2, 1, false);

    public static LevelableOption earthTeamOnStartup = new LevelableOption(LevelableType.game, "earthTeamOnStartup", 4, 1, false);

    /// <summary>
    /// Read by ChargeInGameScene through toBool and applied inverted to
    /// LyokoGuerrier.codeTerreObligatoire.
    /// </summary>
    public static LevelableOption earthCodeResolved = new LevelableOption(LevelableType.game, "earthCodeResolved", 1, 1, true);

    public static LevelableOption earthTroubles = new LevelableOption(LevelableType.game, "earthTroubles", 3, 1, true);

    public static LevelableOption dnaFusion = new LevelableOption(LevelableType.game, "dnaFusion", 3, 1, true);

    public static LevelableOption matercodeCarthage = new LevelableOption(LevelableType.game, "matercodeCarthage", 1, 0, true);

    public static LevelableOption diaryDecyphered = new LevelableOption(LevelableType.game, "diaryDecyphered", 1, 0, true);

    public static LevelableOption alwaysHolidays = new LevelableOption(LevelableType.game, "alwaysHolidays", 1, 0, true);

    public static LevelableOption xanaAttackOnStartup = new LevelableOption(LevelableType.game, "xanaAttackOnStartup", 1, 0, true);

    public static LevelableOption xanaInitiativeLevel = new LevelableOption(LevelableType.game, "xanaInitiativeLevel", 3, 2, true);

    public static LevelableOption xanaRandomMonster = new LevelableOption(LevelableType.game, "xanaRandomMonster", 1, 1, true);

    public static LevelableOption xanaMilitaryLaserSat = new LevelableOption(LevelableType.game, "xanaMilitaryLaserSat", 3, 0, true);

    public static LevelableOption xanaMeteore = new LevelableOption(LevelableType.game, "xanaMeteore", 3, 0, true);

    public static LevelableOption xanaHumanXanatif = new LevelableOption(LevelableType.game, "xanaHumanXanatif", 3, 1, true);

    public static LevelableOption xanaNonHumanXanatif = new LevelableOption(LevelableType.game, "xanaNonHumanXanatif", 3, 1, true);

    public static LevelableOption xanaPowerPlantOverload = new LevelableOption(LevelableType.game, "xanaPowerPlantOverload", 3, 1, true);

    public static LevelableOption xanaBusToNuclearPlant = new LevelableOption(LevelableType.game, "xanaBusToNuclearPlant", 3, 0, true);

    public static LevelableOption xanaZombification = new LevelableOption(LevelableType.game, "xanaZombification", 3, 0, true);

    public static LevelableOption xanaWeatherDisaster = new LevelableOption(LevelableType.game, "xanaWeatherDisaster", 3, 0, true);

    public static LevelableOption xanaElectricSphere = new LevelableOption(LevelableType.game, "xanaElectricSphere", 3, 0, true);

    public static LevelableOption xanaToxicGaz = new LevelableOption(LevelableType.game, "xanaToxicGaz", 3, 0, true);

    public static LevelableOption xanaPoltergeist = new LevelableOption(LevelableType.game, "xanaPoltergeist", 3, 0, true);

    public static LevelableOption xanaMonsterMat = new LevelableOption(LevelableType.game, "xanaMonsterMat", 3, 0, true);

    public static LevelableOption xanaDnaManipulation = new LevelableOption(LevelableType.game, "xanaDnaManipulation", 3, 0, true);

    public static LevelableOption xanaVirtManipulation = new LevelableOption(LevelableType.game, "xanaVirtManipulation", 3, 0, true);

    public static LevelableOption xanaVehicleManipulation = new LevelableOption(LevelableType.game, "xanaVehicleManipulation", 3, 0, true);

    public static LevelableOption xanaGarageAttacks = new LevelableOption(LevelableType.game, "xanaGarageAttacks", 3, 0, true);

    public static LevelableOption xanaSectorAttacks = new LevelableOption(LevelableType.game, "xanaSectorAttacks", 3, 0, true);

    public static LevelableOption xanaMultipleAttacks = new LevelableOption(LevelableType.game, "xanaMultipleAttacks", 1, 0, true);

    public static LevelableOption xanaCoreAttacks = new LevelableOption(LevelableType.game, "xanaCoreAttacks", 3, 0, true);

    public static LevelableOption xanaSeaMonsterQuantity = new LevelableOption(LevelableType.game, "xanaSeaMonsterQuantity", 3, 0, true);

    public static LevelableOption xanaScyphozoaXanafie = new LevelableOption(LevelableType.game, "xanaScyphozoaXanafie", 3, 0, true);

    public static LevelableOption xanaScyphozoaSteal = new LevelableOption(LevelableType.game, "xanaScyphozoaSteal", 3, 0, true);

    public static LevelableOption xanaScyphozoaDrainSkid = new LevelableOption(LevelableType.game, "xanaScyphozoaDrainSkid", 3, 0, true);

    public static LevelableOption xanaScyphozoaDrainCore = new LevelableOption(LevelableType.game, "xanaScyphozoaDrainCore", 3, 0, true);

    public static LevelableOption xanaGuardianUse = new LevelableOption(LevelableType.game, "xanaGuardianUse", 3, 0, true);

    public static LevelableOption xanaPolymorphUse = new LevelableOption(LevelableType.game, "xanaPolymorphUse", 3, 0, true);

    public static LevelableOption xanaKolossusUse = new LevelableOption(LevelableType.game, "xanaKolossusUse", 3, 0, true);

    public static LevelableOption xanaKalamarUse = new LevelableOption(LevelableType.game, "xanaKalamarUse", 3, 0, true);

    public static LevelableOption xanaFirewall = new LevelableOption(LevelableType.game, "xanaFirewall", 3, 0, true);

    public static LevelableOption xanaDigitalSeaRise = new LevelableOption(LevelableType.game, "xanaDigitalSeaRise", 3, 0, true);

    public static LevelableOption xanaDoubleTower = new LevelableOption(LevelableType.game, "xanaDoubleTower", 3, 0, true);

    public static LevelableOption xanaReplikaQuantity = new LevelableOption(LevelableType.game, "xanaReplikaQuantity", 3, 0, true);

    /// <summary>
    /// GetLatest_CustomGame_OptionName finds these by building "NAME_" plus an entry of
    /// VarG.langagesListe, so each suffix must equal that array's entry for the language to be
    /// found.
    /// </summary>
    public static StringOption NAME_en = new StringOption(LevelableType.game, "NAME_en", "default", true);

    public static StringOption NAME_fr = new StringOption(LevelableType.game, "NAME_fr", "défaut", true);

    public static StringOption NAME_es = new StringOption(LevelableType.game, "NAME_es", "defecto", true);

    public static StringOption NAME_it = new StringOption(LevelableType.game, "NAME_it", "default", true);

    public static StringOption NAME_pl = new StringOption(LevelableType.game, "NAME_pl", "domyślna", true);

    public static StringOption NAME_pt = new StringOption(LevelableType.game, "NAME_pt", "padrão", true);

    public static StringOption NAME_tr = new StringOption(LevelableType.game, "NAME_tr", "arıza", true);

    public static StringOption NAME_ru = new StringOption(LevelableType.game, "NAME_ru", "умолчанию", true);

    public static StringOption NAME_jp = new StringOption(LevelableType.game, "NAME_jp", "デフォルト", true);

    /// <summary>
    /// Holds the F-key command list as one '$'-separated string, split when loading; its default is
    /// empty.
    /// </summary>
    public static StringOption fCommandsList = new StringOption(LevelableType.game, "fCommandsList", "", true);

    /// <summary>
    /// Holds references to the option objects declared above, so later changes to their values show
    /// through this array. Static field initializers run in textual order, so this array must stay
    /// below every field it names, or those entries would be null.
    /// </summary>
    public static LevelableOption[] attackPrefList = new LevelableOption[]
    {
        xanaHumanXanatif,
        xanaNonHumanXanatif,
        xanaMeteore,
        xanaPowerPlantOverload,
        xanaElectricSphere,
        xanaWeatherDisaster,
        xanaToxicGaz,
        xanaMilitaryLaserSat,
        xanaZombification,
        xanaPoltergeist,
        xanaMonsterMat
    };
}

public class SavedSettingsOptions {
    /// <summary>
    /// Same pattern as the game version, applied to the settings lists and saved as settings. The
    /// plain int fields wantedResX, wantedResY, wantedRefRate and totalGamesPlayed are not options,
    /// so they are left as they are.
    /// </summary>
    public static void ResetToDefault() {
        foreach (LevelableOption levelableOption in LevelableOption.listeSettings) {
            levelableOption.ResetValue();
        }
        foreach (StringOption stringOption in StringOption.listeSettings) {
            stringOption.ResetValue();
        }
        Debug.Log("saved settings have been reset to their original values");
        XmlHandler.SauvegarderSettingsOptions();
    }

    /// <summary>
    /// Runs in two passes over the same names: a switch fills the four plain int fields, then the
    /// settings options are matched by name as in the game loader, with the same index pairing and
    /// later-duplicate-wins rule.
    /// </summary>
    public static void LoadOptionsFromXml(List<string> listeValuesIntNames, List<int> listeINT, List<string> listeValuesStringNames, List<string> listeSTRING) {
        Debug.Log("Load SETTINGS OptionsFromXml");
        // valueIndex is kept in step with the enumerator, so listeINT[valueIndex] is the value paired with the
        // current name.
        int valueIndex = 0;
        using (List<string>.Enumerator enumerator = listeValuesIntNames.GetEnumerator()) {
            while (enumerator.MoveNext()) {
                switch (enumerator.Current) {
                    case "wantedResX":
                        wantedResX = listeINT[valueIndex];
                        break;
                    case "wantedResY":
                        wantedResY = listeINT[valueIndex];
                        break;
                    case "wantedRefRate":
                        wantedRefRate = listeINT[valueIndex];
                        break;
                    case "totalGamesPlayed":
                        // Games counted since the last load are added on top of the saved total;
                        // for example, a saved 10 with gamePlayedcount 2 gives 12.
                        totalGamesPlayed = listeINT[valueIndex] + VarG.gamePlayedcount;
                        break;
                }
                valueIndex++;
            }
        }
        // Cleared after the switch so that the same games are not added again on a later load.
        VarG.gamePlayedcount = 0;
        foreach (LevelableOption levelableOption in LevelableOption.listeSettings) {
            for (int i = 0; i < listeValuesIntNames.Count; i++) {
                if (levelableOption.nom == listeValuesIntNames[i]) {
                    levelableOption.SetValue(listeINT[i]);
                }
            }
        }
        foreach (StringOption stringOption in StringOption.listeSettings) {
            for (int j = 0; j < listeValuesStringNames.Count; j++) {
                if (stringOption.nom == listeValuesStringNames[j]) {
                    stringOption.currentValue = listeSTRING[j];
                }
            }
        }
        // Runs after the option loops so that langageID already holds the loaded value, which is
        // used directly as an index into VarG.langagesListe.
        VarG.langage = VarG.langagesListe[langageID.currentValue];
        // As in the game loader, live game state is only updated in these two scenes.
        if (SceneManager.GetActiveScene().name == "MenuScene" || SceneManager.GetActiveScene().name == "GameScene") {
            ChargeInGameScene();
        }
    }

    public static void ChargeInGameScene() {
        // When reached from LoadOptionsFromXml, this runs after VarG.langage has been updated.
        StringValue.Init_TranslateSheetValues();
        Debug.Log("chargement des settingsOptions dans le jeu _ currentScene: " + SceneManager.GetActiveScene().name);
        DifficultyManager.level = difficultyLevel.currentValue;
    }

    /// <summary>
    /// Plain ints, set only by the switch in LoadOptionsFromXml; each stays 0 until a save provides
    /// a value.
    /// </summary>
    public static int wantedResX = 0;

    public static int wantedResY = 0;

    public static int wantedRefRate = 0;

    /// <summary>
    /// Running total of games played, including the games counted before the settings were loaded.
    /// </summary>
    public static int totalGamesPlayed = 0;

    private const LevelableType optionType = LevelableType.setting;

    public static LevelableOption wantedQualityIndex = new LevelableOption(LevelableType.setting, "wantedQualityIndex", 4, 1, true);

    public static LevelableOption fullscreenMode = new LevelableOption(LevelableType.setting, "fullscreenMode", 1, 1, true);

    public static LevelableOption subtitles = new LevelableOption(LevelableType.setting, "subtitles", 1, 1, true);

    public static LevelableOption voicesLangage = new LevelableOption(LevelableType.setting, "voicesLangage", 1, 0, true);

    public static LevelableOption camSensibility = new LevelableOption(LevelableType.setting, "camSensibility", 3, 2, true);

    /// <summary>
    /// Used as an index into VarG.langagesListe, both by the settings loader and by
    /// GetLatest_CustomGame_OptionName.
    /// </summary>
    public static LevelableOption langageID = new LevelableOption(LevelableType.setting, "langageID", 5, 0, true);

    public static LevelableOption musicVolume = new LevelableOption(LevelableType.setting, "musicVolume", 100, 30, true);

    public static LevelableOption sfxVolume = new LevelableOption(LevelableType.setting, "sfxVolume", 100, 50, true);

    public static LevelableOption voiceVolume = new LevelableOption(LevelableType.setting, "voiceVolume", 100, 50, true);

    public static LevelableOption holomapNoise = new LevelableOption(LevelableType.setting, "holomapNoise", 1, 1, true);

    public static LevelableOption difficultyLevel = new LevelableOption(LevelableType.setting, "difficultyLevel", 2, 1, true);

    public static LevelableOption countdownDesign = new LevelableOption(LevelableType.setting, "countdownDesign", 1, 0, true);

    public static LevelableOption firstlaunchFinished = new LevelableOption(LevelableType.setting, "firstlaunchFinished", 1, 0, true);

    public static LevelableOption tutoOnBoarding_CompletedOnce = new LevelableOption(LevelableType.setting, "tutoOnBoarding_CompletedOnce", 1, 0, true);

    public static LevelableOption tutoCamControl_DisplayedOnce = new LevelableOption(LevelableType.setting, "tutoCamControl_DisplayedOnce", 1, 0, true);

    public static LevelableOption tutoWindowSwitch_DisplayedOnce = new LevelableOption(LevelableType.setting, "tutoWindowSwitch_DisplayedOnce", 1, 0, true);
}
