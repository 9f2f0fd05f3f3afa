using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// XANA's side: it activates towers to attack, on a clock set by the initiative option. After an
/// attack it waits GetAttackDelay() of fictional time; once that time is over it can attack at
/// any moment, until it does or is disabled (waiting, flashbacks).
/// </summary>
public class Xana : Camps
{
    /// <summary>
    /// False while the player waits or a flashback plays: no attack starts then.
    /// </summary>
    public bool xanaEnabled = true;
    public DateTime nextAttackTime;
    /// <summary>
    /// Set when a tower of XANA is destroyed: the next wait is halved once.
    /// </summary>
    public bool nextAttackFaster;
    public bool manipVirtActives;
    public bool manipVehicleVirtActives;
    public bool used_clonePoly_ParDecryptage;

    public Xana(Camp _camp) : base() { camp = _camp; }

    public void EnableXana()
    {
        xanaEnabled = true;
    }

    public void DisableXana()
    {
        xanaEnabled = false;
    }

    /// <summary>
    /// 24 h at the lowest initiative level, then 12, 8 and 6 h as the level grows.
    /// </summary>
    public TimeSpan GetAttackDelay()
    {
        return TimeSpan.FromHours(24.0 / (SavedGameOptions.xanaInitiativeLevel.currentValue + 1));
    }

    public void ResetAttackTime()
    {
        TimeSpan delay = GetAttackDelay();
        if (nextAttackFaster)
        {
            delay = TimeSpan.FromTicks(delay.Ticks / 2);
            nextAttackFaster = false;
        }
        nextAttackTime = IFSCL.VarG.fictionalTime.Add(delay);
    }

    public TimeSpan GetSpanTime_TillNextAttack()
    {
        TimeSpan span = nextAttackTime - IFSCL.VarG.fictionalTime;
        return span < TimeSpan.Zero ? TimeSpan.Zero : span;
    }

    public bool CanAttackAtAnyTime()
    {
        return xanaEnabled && GetSpanTime_TillNextAttack() <= TimeSpan.Zero;
    }

    /// <summary>
    /// While time is skipped, each check attacks with a chance of 10 % per initiative level
    /// (10 % at level 0, 40 % at level 3).
    /// </summary>
    public bool TryAttackWhileWaiting()
    {
        if (!CanAttackAtAnyTime())
        {
            return false;
        }
        if (UnityEngine.Random.Range(0, 10) > SavedGameOptions.xanaInitiativeLevel.currentValue)
        {
            return false;
        }
        return DoAttack();
    }

    /// <summary>
    /// Activates a free tower (built, not knocked out, held by nobody). With an active tower
    /// already, a second one is taken only when the multiple attacks option is on.
    /// </summary>
    public bool DoAttack()
    {
        if (HasTourActive() && SavedGameOptions.xanaMultipleAttacks.currentValue == 0)
        {
            return false;
        }
        List<Tour> libres = new List<Tour>();
        foreach (Tour t in Tour.liste)
        {
            if (t.status == VirtualBuildStatus.created && !t.IsKo() && t.IsActivatedBy(Camp.NEUTRE))
            {
                libres.Add(t);
            }
        }
        if (libres.Count == 0)
        {
            return false;
        }
        ActiverTour(libres[UnityEngine.Random.Range(0, libres.Count)].ID_universel);
        ResetAttackTime();
        return true;
    }

    /// <summary>
    /// Sends the upkeep energy to the tower; the tower changes owner when XANA's energy there
    /// becomes dominant (EnergieNeeder.Recevoir -> Tour.TestPriseDeControle).
    /// </summary>
    public override void ActiverTour(int numTour = 0, bool immediat = false, TowerTypeAttack forcedAttaque = TowerTypeAttack.nothing)
    {
        Tour t = Tour.GetByUnivID(numTour);
        if (t.IsKo())
        {
            return;
        }
        energyManager.SendTo(t.energyProfile, DepensesEnergy.tour.maintien, false, false);
        if (forcedAttaque != TowerTypeAttack.nothing && t.IsActivatedBy(Camp.XANA))
        {
            t.CreateReinforceAtk(this, forcedAttaque);
        }
    }

    /// <summary>
    /// A tower just became XANA's: it launches an Earth attack from it, of a kind the game
    /// options allow, and the attack clock starts again.
    /// </summary>
    public void OnTowerActivationReaction(Tour t)
    {
        if (t.attaqueTour == null)
        {
            t.CreateReinforceAtk(this, PickAttackType());
        }
        ResetAttackTime();
        Gerer_Xanatifies();
    }

    /// <summary>
    /// One of the attack kinds whose option is above 0, drawn with the option value as weight;
    /// HumanXanatif when none is allowed.
    /// </summary>
    public TowerTypeAttack PickAttackType()
    {
        LevelableOption[] options = { SavedGameOptions.xanaHumanXanatif, SavedGameOptions.xanaNonHumanXanatif, SavedGameOptions.xanaMeteore, SavedGameOptions.xanaPowerPlantOverload, SavedGameOptions.xanaElectricSphere, SavedGameOptions.xanaWeatherDisaster };
        TowerTypeAttack[] types = { TowerTypeAttack.HumanXanatif, TowerTypeAttack.NonHumanXanatif, TowerTypeAttack.Meteore, TowerTypeAttack.PowerPlantOverload, TowerTypeAttack.ElectricSphere, TowerTypeAttack.WeatherDisaster };
        int total = 0;
        foreach (LevelableOption o in options)
        {
            total += o.currentValue;
        }
        if (total <= 0)
        {
            return TowerTypeAttack.HumanXanatif;
        }
        int r = UnityEngine.Random.Range(0, total);
        for (int i = 0; i < options.Length; i++)
        {
            r -= options[i].currentValue;
            if (r < 0)
            {
                return types[i];
            }
        }
        return TowerTypeAttack.HumanXanatif;
    }

    public bool HasAttackOfType(TowerTypeAttack type)
    {
        foreach (Tour t in Tour.ReturnActiveTowers(Camp.XANA))
        {
            if (t.attaqueTour != null && t.attaqueTour.typeAttaque == type)
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// True while XANA attacks, or sends units to attack, one of the asked targets: an active
    /// tower, the core, the Skidbladnir in its garage, or a tower or sector.
    /// </summary>
    public bool DoOrAim_Attack(bool withTowers, bool withCore, bool withSkid, bool withSectors)
    {
        if (withTowers && HasTourActive())
        {
            return true;
        }
        foreach (LyokoGuide g in LyokoGuide.liste)
        {
            if (g.camp != this || g.recyclable || g.status == VirtualBuildStatus.inDestruction)
            {
                continue;
            }
            Order o = g.savedOrderType;
            if (withCore && (o == Order.attackCore || o == Order.drainCore))
            {
                return true;
            }
            if (withSkid && (o == Order.attackSkidInGarage || o == Order.drainSkidInGarage))
            {
                return true;
            }
            if (withSectors && (o == Order.attackTower || o == Order.destroySector))
            {
                return true;
            }
        }
        return false;
    }

    /// <summary>
    /// Every virtualised warrior under XANA's control is sent to guard XANA's first active tower.
    /// </summary>
    public void Gerer_Xanatifies()
    {
        List<Tour> tours = Tour.ReturnActiveTowers(Camp.XANA);
        if (tours.Count == 0)
        {
            return;
        }
        foreach (LyokoGuerrier lg in LyokoGuerrier.liste)
        {
            if (lg.controleXana && lg.IsVirt() && lg.GetGuide() != null)
            {
                lg.GetGuide().SaveOrder(Order.defendTower, tours[0].ID_universel, "");
            }
        }
    }

    /// <summary>
    /// A maze trap tile calls two creepers at the tile.
    /// </summary>
    public void CreateMonsters_ForMaze(bool isKey, Vector3 spawnPos)
    {
        for (int i = 0; i < 2; i++)
        {
            LyokoGuide lg = LyokoGuide.Create("rampant", CRDManager.C(IFSCL.VarG.carthage, spawnPos, false), 0, false);
            if (lg != null)
            {
                lg.SetCarthagePos(isKey ? CarthagePos.inKeyRoom : CarthagePos.inMaze);
            }
        }
    }

    public void ResetClonePolyUsage()
    {
        used_clonePoly_ParDecryptage = false;
    }

    /// <summary>
    /// The polymorphic clone may come while its option is on and it has not been used during the
    /// current decryption.
    /// </summary>
    public static bool CouldSpawnPolyClone()
    {
        return SavedGameOptions.xanaPolymorphUse.currentValue > 0 && !Camps.xana.used_clonePoly_ParDecryptage;
    }

    /// <summary>
    /// XANA spoils the DNA of a warrior being virtualised: swapped with the warrior scanned just
    /// before, or else partly missing.
    /// </summary>
    public static void OnVirt_ManipDna(string nomScan, string lastScan)
    {
        LyokoGuerrier lg = LyokoGuerrier.GetByName(nomScan);
        if (lg == null)
        {
            return;
        }
        LyokoGuerrier other = string.IsNullOrEmpty(lastScan) ? null : LyokoGuerrier.GetByName(lastScan);
        if (other != null && other != lg)
        {
            LyokoGuerrierUtilities.Dna_SetStateMultiple(DnaModes.exchange, lg, other);
        }
        else
        {
            lg.Dna_SetState(DnaModes.manquant, false);
        }
    }

    /// <summary>
    /// Called by Camps.UpdateTimers: once the wait is over, each check attacks with a chance of
    /// 1 % per initiative level plus one.
    /// </summary>
    public override void UpdateTimer()
    {
        if (CanAttackAtAnyTime() && UnityEngine.Random.Range(0, 100) <= SavedGameOptions.xanaInitiativeLevel.currentValue)
        {
            DoAttack();
        }
    }
    public void InitialiserXana(int taux, Camp c, string n, Color a, Color b, Color32 f, Color u) { Init(taux, c, n, a, b, f, u); }
    public void __BB_OBFUSCATOR_137(int taux, Camp c, string n, Color a, Color b, Color32 f, Color u) { Init(taux, c, n, a, b, f, u); }
    /// <summary>Start of a session: the attack clock starts.</summary>
    public void Initialisation() { ResetAttackTime(); }
    public void UsualBossToHarassCheck() { Gerer_Xanatifies(); }
    public void UpdateTimersSlow() { UsualBossToHarassCheck(); }
}
