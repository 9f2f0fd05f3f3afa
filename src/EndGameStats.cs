/*
 * Keeps end-of-game statistics as static fields shared by the whole game, and logs energy levels
 * with timestamps both in a list and in energyStats.ini in the save folder.
 * PrepareStampEnergyConsumption only marks a stamp as pending, and DoStampEnergyConsumption clears
 * that mark, records one entry and appends it to the file. Raz zeroes the counters and empties
 * both the list and the file.
 */
using System.Collections.Generic;
using UnityEngine;
using IFSCL;
using System;
using System.IO;

public class EndGameStats : MonoBehaviour {
    public static int nbVirt = 0;
    public static int nbFrontiereRescue = 0;
    public static int timelineCreated = 0;
    public static int nbReboots = 0;
    public static int anomalyCaused = 0;
    public static int tempsJeu = 0;
    public static string gameOverReason = "";

    /// <summary>
    /// Set by PrepareStampEnergyConsumption and cleared by DoStampEnergyConsumption.
    /// </summary>
    public static bool isEnergyFileDirty = false;
    public static List<string> energyConsumptionTimeStamps = new List<string>();

    public static string GetMostKilledMonster()
    {
        string plusFortPourcentage = "";
        int mostKilledAmount = 0;
        foreach (RefLyokoLife item in RefLyokoLife.refListe)
        {
            // Only a strictly larger count replaces the current leader, so on a tie the earlier
            // list entry wins.
            if (item.monsterCounter && item.totalDevirt > mostKilledAmount)
            {
                plusFortPourcentage = item.nomTraduit;
                mostKilledAmount = item.totalDevirt;
            }
        }

        // If no counted monster has any kills, the word looked up for "aucun" is returned.
        if (mostKilledAmount == 0)
            plusFortPourcentage = MSG.GetWord("aucun");

        return plusFortPourcentage;
    }

    public static string GetLostLGnum()
    {
        return LyokoGuerrierUtilities.totalLGPerdus_LastGame.ToString();
    }

    public static void PrepareStampEnergyConsumption()
    {
        isEnergyFileDirty = true;
    }

    public static void DoStampEnergyConsumption()
    {
        isEnergyFileDirty = false;
        // The entry is the energy level padded to five digits, an underscore, then the fictional
        // time in UTC. For example, a level of 42 gives "00042_" followed by the time.
        energyConsumptionTimeStamps.Add(String.Format("{0:00000}", Camps.jeremie.energyManager.tauxACTUEL) + "_" +
                                         IFSCL.VarG.fictionalTime.ToUniversalTime());

        // Append mode, so each call adds only the newest entry as one line.
        var file = new StreamWriter(Path.Combine(XmlHandler.GetSaveGameFolder(), "energyStats.ini"), true);
        file.WriteLine(energyConsumptionTimeStamps[energyConsumptionTimeStamps.Count - 1]);
        file.Close();
    }

    public static void DoClearEnergyConsumption()
    {
        // Overwrite mode, so the file ends up holding just one empty line.
        var file = new StreamWriter(Path.Combine(XmlHandler.GetSaveGameFolder(), "energyStats.ini"), false);
        file.WriteLine("");
        file.Close();
        energyConsumptionTimeStamps.Clear();
    }

    public static void Raz()
    {
        nbVirt = 0;
        nbFrontiereRescue = 0;
        timelineCreated = 0;
        nbReboots = 0;
        anomalyCaused = 0;
        tempsJeu = 0;
        gameOverReason = "";
        DoClearEnergyConsumption();

        foreach (var item in RefLyokoLife.refListe) {}
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public static void ClearStampEnergyConsumption() { DoClearEnergyConsumption(); }
    public static void WriteEnergyToSave() { DoStampEnergyConsumption(); }
}
