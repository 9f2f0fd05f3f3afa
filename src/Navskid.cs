/*
 * Keeps every Navskid in one shared static list, so callers can find one by name, find one with no
 * LGRef, or handle all docked ones when the skid dematerializes. Each instance builds a
 * six-character build code chosen by which VarG navskid it is. Init stores that code in
 * StringValue in a layout that depends on nom. Docking, hull and shield changes, driver changes
 * and damage are forwarded to linkedAction, so SetActionsF must be called before any of them.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

public class Navskid : SeaVehicle
{
    /// <summary>
    /// Shared by all instances: each constructor adds to it and RAZnavskids empties it, so lookups
    /// see only navskids built since the last reset.
    /// </summary>
    public static List<Navskid> listeNavskid = new List<Navskid>();
    public ActionsNavskidControl linkedAction;

    public bool IsChanging;

    public Navskid()
    {
        IsChanging = false;
        if (!listeNavskid.Contains(this)) listeNavskid.Add(this);
    }

    /// <summary>
    /// Returns the first navskid whose LGRef is null, or null when the list is empty or every
    /// navskid has one.
    /// </summary>
    public static Navskid GetEmptyNavskid()
    {
        foreach (var _n in listeNavskid)
        {
            if (_n.LGRef == null) return _n;
        }
        return null;
    }

    /// <summary>
    /// The match ignores case because both sides are lowercased, so "NavskidP" finds "navskidP".
    /// With no match it logs an error and returns null.
    /// </summary>
    public static Navskid GetNavskidByName(string nomNavskid) // renvoi un navskid en fonction du nom donné en parametre
    {
        foreach (var _b in listeNavskid)
        {
            if(_b.nom.ToLower() == nomNavskid.ToLower())
            {
                return _b;
            }
        }
        Debug.LogError("navskid not found under name " + nomNavskid);
        return null;
    }

    public static void OnSkidDemater()
    {
        foreach (Navskid b in Navskid.listeNavskid)
        {
            if (b.IsDocked()) b.DevirtualisationManuelle(false);
        }
    }

    public void DockToSkid()
    {
        dockedType = SeaVehicleDockType.skidClamp;
        linkedAction.OnDockingStatusChange();
        GetGuide().DisableAI();
    }

    /// <summary>
    /// Unity's integer Random.Range excludes its max, so every range gives two digits. For
    /// navskidP, 12 and 25 give "12n25p". Init depends on this six-character length when it splits
    /// the code at 3. An instance that matches none of the four keeps the letters passed in, with
    /// both numbers at 0.
    /// </summary>
    public override string GenerateBuildCode(string baseLetter1, string baseLetter2)
    {
        int _base1Num = 0, _base2Num = 0;

        if (this == IFSCL.VarG.navskidP)
        {
            baseLetter1 = "N";
            baseLetter2 = "P";
            _base1Num = UnityEngine.Random.Range(10, 25);
            _base2Num = UnityEngine.Random.Range(20, 30);
        }
        if (this == IFSCL.VarG.navskidR)
        {
            baseLetter1 = "N";
            baseLetter2 = "R";
            _base1Num = UnityEngine.Random.Range(26, 40);
            _base2Num = UnityEngine.Random.Range(44, 90);
        }
        if (this == IFSCL.VarG.navskidY)
        {
            baseLetter1 = "N";
            baseLetter2 = "Y";
            _base1Num = UnityEngine.Random.Range(41, 70);
            _base2Num = UnityEngine.Random.Range(66, 99);
        }
        if (this == IFSCL.VarG.navskidS)
        {
            baseLetter1 = "N";
            baseLetter2 = "S";
            _base1Num = UnityEngine.Random.Range(71, 90);
            _base2Num = UnityEngine.Random.Range(10, 20);
        }

        return _base1Num + baseLetter1.ToLower() + _base2Num + baseLetter2.ToLower();
    }

    public override bool IsKindaDockedToGarage()
    {
        // True only when this navskid is clamped to the skid and the skidbladnir itself is docked
        // in the garage.
        return IsDocked() && dockedType == SeaVehicleDockType.skidClamp && IFSCL.VarG.skidbladnir.dockedType == SeaVehicleDockType.garageSkid;
    }

    public static void RAZnavskids()
    {
        listeNavskid.Clear();
    }

    public override void Init()
    {
        #region Assembler

        GenerateBuildInfo(nom, VirtualBuildWindow.skidAssembler, 2, 30, false);

        #endregion Assembler
        #region Energy Profile
        energyProfile = new EnergieNeeder(DepensesEnergy.navskid, 0, translatedName);
        energyAllocation = DepensesEnergy.navskid.maintien;
        Debug.Log("NAVSKID ENERGY ALLOCATION RECOGNIZED: " + energyAllocation);
        #endregion
        // Starts clamped to the skid, matching what FinishMater later applies through DockToSkid.
        dockedType = SeaVehicleDockType.skidClamp;

        if (nom == "navskidP")
        {
            // Shows the six characters as two lines of three, for example "12n\n25p".
            StringValue.GetAndSet(nom + "_buildCode", (buildCode.Substring(0, 3) + "\n" + buildCode.Substring(3, 3)));
        }
        else if (nom == "navskidR")
        {
            // Decoy codes. The first uses the same n/r layout as a real navskidR code. The second
            // can begin with a single digit, because its range starts at 0.
            string _fakeBuildCode = UnityEngine.Random.Range(26, 40) + "n" + UnityEngine.Random.Range(34, 46) + "r";
            string _fakeBuildCode2 = UnityEngine.Random.Range(0, 90) + "n" + UnityEngine.Random.Range(46, 90) + "r";
            // Gives a value from 1 to 3 that picks which of the three keys holds the real code.
            // The value is stored so the right key can be found later.
            int _randomr = UnityEngine.Random.Range(1, 4);
            StringValue.GetAndSet(nom + "_trueOrFakeBuildCodeNum", _randomr);

            switch (_randomr)
            {
                case 1:
                    StringValue.GetAndSet(nom + "_trueOrFakeBuildCode", buildCode);
                    StringValue.GetAndSet(nom + "_trueOrFakeBuildCode2", _fakeBuildCode);
                    StringValue.GetAndSet(nom + "_trueOrFakeBuildCode3", _fakeBuildCode2);
                    break;
                case 2:
                    StringValue.GetAndSet(nom + "_trueOrFakeBuildCode", _fakeBuildCode);
                    StringValue.GetAndSet(nom + "_trueOrFakeBuildCode2", buildCode);
                    StringValue.GetAndSet(nom + "_trueOrFakeBuildCode3", _fakeBuildCode2);
                    break;
                case 3:
                    StringValue.GetAndSet(nom + "_trueOrFakeBuildCode", _fakeBuildCode);
                    StringValue.GetAndSet(nom + "_trueOrFakeBuildCode2", _fakeBuildCode2);
                    StringValue.GetAndSet(nom + "_trueOrFakeBuildCode3", buildCode);
                    break;
            }
        }
        else if (nom == "navskidY" || nom == "navskidS")
        {
            // Stores the two halves separately, for example "41n" and "70y".
            StringValue.GetAndSet(nom + "_splitBuildCode_part1", buildCode.Substring(0, 3));
            StringValue.GetAndSet(nom + "_splitBuildCode_part2", buildCode.Substring(3, 3));
        }
    }

    public bool CanAppearInAssembler()
    {
        // True once the time left to build is zero or negative.
        return GetSpanTime_TillBuilt() <= TimeSpan.Zero;
    }

    /// <summary>
    /// Always returns true. Notifications and AI repositioning run only if the navskid was docked,
    /// so a repeated call does nothing more.
    /// </summary>
    override public bool UnDock(bool withErrorMessage = true)
    {
        if(dockedType != SeaVehicleDockType.none)
        {
            dockedType = SeaVehicleDockType.none;
            linkedAction.OnDockingStatusChange();
            GetGuide().RepositionAndEnableAI();
        }
        return true;
    }

    public void SetActionsF(ActionsNavskidControl _action)
    {
        linkedAction = _action;
    }

    public override void OnHpValueDirectChange()
    {
        base.OnHpValueDirectChange();
        linkedAction.OnHp_ValueChange();
    }

    public override void SetLGRef(LyokoGuerrier _newLG)
    {
        base.SetLGRef(_newLG);
        linkedAction.OnDriverUpdate();
    }

    public override void Endommager(float a = 0, bool withFX = false)
    {
        base.Endommager(a, withFX);
        linkedAction.OnDamageReceived();
    }

    /// <summary>
    /// Checks against the same maintien cost that Init uses as energyAllocation.
    /// </summary>
    public bool AskForEnergy()
    {
        return Camps.jeremie.energyManager.HasEnoughEnergy(DepensesEnergy.navskid.maintien);
    }

    public override void FinishMater(LyokoGuide _newlinkedLGuide)
    {
        // Shield and hull get their maximums and full values before the base materialization runs,
        // so a new navskid starts at 50 shield and 100 hull. It is then clamped to the skid.
        shield_HpMAX = 50f;
        SetShield_Hp(50f);
        hull_HpMAX = 100f;
        SetHull_Hp(100f);
        base.FinishMater(_newlinkedLGuide);
        DockToSkid();
    }

    public override void OnGuideDemater(bool isRvlpDemater)
    {
        SetStatus(VirtualBuildStatus.inDestruction);
        if (linkedLGuide.VmapObject != null)
        {
            // Destroy is delayed by 3 seconds so the disappear animation, which starts at time 0,
            // can play before the map object is removed.
            linkedLGuide.VmapObject.GetComponent<Animator>().Play("navskidVmap_Disappear", 0, 0);
            UnityEngine.Object.Destroy(linkedLGuide.VmapObject, 3);
        }
        // In mission mode, losing a navskid ends the game.
        if (IFSCL.VarG.ModeMission)
        {
            IFSCL.GameScene.GameOver(MSG.GetWord("gameOver_navskid"), true, false);
        }
        base.OnGuideDemater(isRvlpDemater);
    }
}
