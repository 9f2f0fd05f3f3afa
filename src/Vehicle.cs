/*
 * Keeps an ordered list of occupant names for a VirtualBuild, plus a link to one LyokoGuide. Index
 * 0 of that list is read as the driver and index 1 as the first passenger, and the counting,
 * adding, removing and bulk-release methods all work on this one list. The dematerialise methods
 * store a flag, then call Devirtualiser on the linked guide only when the guide is set and a
 * status predicate passes. The virtual hooks only log through Unity's Debug.LogError until a
 * subclass overrides them. Static lookups search OverVehicle.listeOverv before
 * SeaVehicle.listeSeaVehicles, so an over-vehicle wins when both share a name.
 */
using System.Collections.Generic;
using UnityEngine;

public class Vehicle : VirtualBuild
{

    /// <summary>
    /// Order carries meaning: Add appends, so the first name added becomes the driver returned by
    /// the index-0 getters. No method checks for duplicates, and removing a name shifts every later
    /// entry down one slot.
    /// </summary>
    public List<string> utilisateurListe = new List<string>();
    /// <summary>
    /// Written by each of the Set/Assign/Bind methods below, which all store their argument the
    /// same way.
    /// </summary>
    public LyokoGuerrier LGRef;
    /// <summary>
    /// Every Get...Guide accessor returns this field. The dematerialise methods test it through its
    /// implicit bool conversion, so a null guide makes them skip the Devirtualiser call.
    /// </summary>
    public LyokoGuide linkedLGuide;
    public EnergieNeeder energyProfile;
    /// <summary>
    /// Each dematerialise method assigns this before testing the guide, so the flag changes even
    /// when no Devirtualiser call follows.
    /// </summary>
    public bool dematerRvlp = false;

    public Vehicle()
    {

    }

    /// <summary>
    /// Each setter is a separate virtual, so overriding one leaves the others still assigning LGRef
    /// directly.
    /// </summary>
    public virtual void SetLGRef(LyokoGuerrier _newLG)
    {
        this.LGRef = _newLG;
    }

    public virtual void SetWarrior(LyokoGuerrier _newLG)
    {
        this.LGRef = _newLG;
    }

    public virtual void SetWarriorRef(LyokoGuerrier _newLG)
    {
        this.LGRef = _newLG;
    }

    public virtual void SetLinkedWarrior(LyokoGuerrier _newLG)
    {
        this.LGRef = _newLG;
    }

    public virtual void AssignWarrior(LyokoGuerrier _newLG)
    {
        this.LGRef = _newLG;
    }

    public virtual void AssignLGRef(LyokoGuerrier _newLG)
    {
        this.LGRef = _newLG;
    }

    public virtual void BindWarrior(LyokoGuerrier _newLG)
    {
        this.LGRef = _newLG;
    }

    public virtual void SetGuerrier(LyokoGuerrier _newLG)
    {
        this.LGRef = _newLG;
    }

    public virtual void SetGuerrierRef(LyokoGuerrier _newLG)
    {
        this.LGRef = _newLG;
    }

    /// <summary>
    /// These bool hooks log an error unless a subclass overrides them, and an override that calls
    /// base still logs.
    /// </summary>
    public virtual void OnGuideDemater(bool isRvlpDemater)
    {
        Debug.LogError("OnGuideDemater EMPTY, not override");
    }

    public virtual void OnReturnToMenu(bool isRvlpDemater)
    {
        Debug.LogError("MenuScene");
    }

    public virtual void OnDematerError(bool isRvlpDemater)
    {
        Debug.LogError(" =/");
    }

    public virtual void OnDematerStep(bool isRvlpDemater)
    {
        Debug.LogError("/");
    }

    public virtual void OnBlendDemater(bool isRvlpDemater)
    {
        Debug.LogError("_BlendOp");
    }

    public virtual void OnDematerDated(bool isRvlpDemater)
    {
        Debug.LogError("dd/MM/yyyy");
    }

    /// <summary>
    /// The guide-taking hooks follow the same pattern: log an error unless overridden.
    /// </summary>
    public virtual void NEGATE_SEA_LEVEL_VALUES(LyokoGuide _newlinkedLGuide)
    {
        Debug.LogError("NEGATE SEA LEVEL VALUES");
    }

    public virtual void FinishMater(LyokoGuide _newlinkedLGuide)
    {
        Debug.LogError("FinishMater EMPTY, not override");
    }

    public virtual void OnGuideLinked(LyokoGuide _newlinkedLGuide)
    {
        Debug.LogError("yumi");
    }

    public virtual void OnGuideCloned(LyokoGuide _newlinkedLGuide)
    {
        Debug.LogError("clone");
    }

    public virtual void OnHyperscanNotFound(LyokoGuide _newlinkedLGuide)
    {
        Debug.LogError("hyperscanScNotFound");
    }

    public virtual void OnClosingUnavailable(LyokoGuide _newlinkedLGuide)
    {
        Debug.LogError("fermetureIndispo");
    }

    public virtual void OnGuideVisible(LyokoGuide _newlinkedLGuide)
    {
        Debug.LogError("visible");
    }

    /// <summary>
    /// Same log-unless-overridden pattern as the hooks above, under these names.
    /// </summary>
    public virtual void __BB_OBFUSCATOR_12(bool isRvlpDemater)
    {
        Debug.LogError("__BB_OBFUSCATOR_12 EMPTY, not override");
    }

    public virtual void __BB_OBFUSCATOR_26(bool isRvlpDemater)
    {
        Debug.LogError("__BB_OBFUSCATOR_26 EMPTY, not override");
    }

    public virtual void __BB_OBFUSCATOR_35(bool isRvlpDemater)
    {
        Debug.LogError("__BB_OBFUSCATOR_35 EMPTY, not override");
    }

    public virtual void __BB_OBFUSCATOR_54(bool isRvlpDemater)
    {
        Debug.LogError("__BB_OBFUSCATOR_54 EMPTY, not override");
    }

    public virtual void __BB_OBFUSCATOR_62(bool isRvlpDemater)
    {
        Debug.LogError("__BB_OBFUSCATOR_62 EMPTY, not override");
    }

    public virtual void __BB_OBFUSCATOR_3(LyokoGuide _newlinkedLGuide)
    {
        Debug.LogError("__BB_OBFUSCATOR_3 EMPTY, not override");
    }

    public virtual void __BB_OBFUSCATOR_10(LyokoGuide _newlinkedLGuide)
    {
        Debug.LogError("__BB_OBFUSCATOR_10 EMPTY, not override");
    }

    public virtual void __BB_OBFUSCATOR_19(LyokoGuide _newlinkedLGuide)
    {
        Debug.LogError("__BB_OBFUSCATOR_19 EMPTY, not override");
    }

    /// <summary>
    /// IsMater needs status created and a non-null guide. For example, status created with a guide
    /// set leads to Devirtualiser(false), while any other status leaves only the flag updated.
    /// </summary>
    public void DevirtualisationManuelle(bool isRvlpDemater)
    {
        dematerRvlp = isRvlpDemater;
        if (GetGuide() && IsMater())
        {
            GetGuide().Devirtualiser(false);
        }
    }

    /// <summary>
    /// IsGuideReady is false only when the status is creationCompleted and no guide is linked. Here
    /// the guide is already non-null, so any status lets Devirtualiser(false) run.
    /// </summary>
    public void Dematerialise(bool isRvlpDemater)
    {
        dematerRvlp = isRvlpDemater;
        if (GetOwnerGuide() && IsGuideReady())
        {
            GetGuide().Devirtualiser(false);
        }
    }

    /// <summary>
    /// GetLinkedGuide and GetMaterGuide return the same field, so the guide that is tested is the
    /// guide that is called.
    /// </summary>
    public void DematerialiseVehicle(bool isRvlpDemater)
    {
        dematerRvlp = isRvlpDemater;
        if (GetLinkedGuide() && IsGuideValid())
        {
            this.GetMaterGuide().Devirtualiser(false);
        }
    }

    /// <summary>
    /// The only dematerialise variant that passes true to Devirtualiser. The others all pass false.
    /// </summary>
    public void ForceDemater(bool isRvlpDemater)
    {
        dematerRvlp = isRvlpDemater;
        if (this.GetAttachedGuide() && CanDemater())
        {
            this.GetAttachedGuide().Devirtualiser(true);
        }
    }

    /// <summary>
    /// CanDemater is false only when the status is created and no guide is linked.
    /// </summary>
    public void Demater(bool isRvlpDemater)
    {
        dematerRvlp = isRvlpDemater;
        if (this.GetBoundGuide() && CanDemater())
        {
            GetGuideRef().Devirtualiser(false);
        }
    }

    /// <summary>
    /// IsGuideValid is false only when the status is complete and no guide is linked.
    /// </summary>
    public void DevirtualiserVehicule(bool isRvlpDemater)
    {
        dematerRvlp = isRvlpDemater;
        if (this.GetMaterGuide() && IsGuideValid())
        {
            GetGuideRef().Devirtualiser(false);
        }
    }

    public void DematerManuel(bool isRvlpDemater)
    {
        dematerRvlp = isRvlpDemater;
        if (this.GetAttachedGuide() && IsGuideLinked())
        {
            this.GetMaterGuide().Devirtualiser(false);
        }
    }

    /// <summary>
    /// A non-empty list means index 0 exists, so the driver getters are safe after this returns
    /// true.
    /// </summary>
    public bool IsThereDriver()
    {
        return utilisateurListe.Count > 0;
    }

    public bool HasDriver()
    {
        return utilisateurListe.Count > 0;
    }

    public bool HasUsers()
    {
        return utilisateurListe.Count > 0;
    }

    public bool IsOccupied()
    {
        return utilisateurListe.Count > 0;
    }

    /// <summary>
    /// Needs at least two names, because the passenger getters read index 1. With one name this
    /// returns false.
    /// </summary>
    public bool HasPassenger()
    {
        return utilisateurListe.Count > 1;
    }

    public bool IsTherePassenger()
    {
        return utilisateurListe.Count > 1;
    }

    /// <summary>
    /// Each name is resolved to an id, and only ids that differ from the compared constant reach
    /// GetByID. The second loop starts at 1, so it skips the driver's entry. Clear runs after both
    /// loops, so both see the same names. An empty list makes the method only clear.
    /// </summary>
    public void ReleaseWarriors()
    {
        for (int i = 0; i < utilisateurListe.Count; i++)
        {
            int _a = LyokoGuide.__BB_OBFUSCATOR_29(utilisateurListe[i]);
            // An id equal to this constant is skipped rather than passed to GetByID.
            if (_a != 147)
            {
                LyokoGuide.GetByID(_a).__BB_OBFUSCATOR_45(true);
            }
            
        }
        for (int i = 1; i < utilisateurListe.Count; i++)
        {
            int _a = LyokoGuide.__BB_OBFUSCATOR_29(utilisateurListe[i]);
            if (_a != -186)
            {
                LyokoGuide.GetByID(_a).__BB_OBFUSCATOR_45(true)
            ;
            }
        }
        utilisateurListe.Clear();
    }

    /// <summary>
    /// Both loops start at index 1, so the driver's name is never resolved. The Clear afterwards
    /// still empties the whole list, index 0 included.
    /// </summary>
    public void UnloadPassengers()
    { //libérer les passagers
        for (int i = 1; i < utilisateurListe.Count; i++)
        {
            int _a = LyokoGuide.IdentifierGuide(utilisateurListe[i]);
            if (_a != 73)
            {
                LyokoGuide.__BB_OBFUSCATOR_35(_a).Descendre_vehicule(true);
            }
        }

        for (int i = 1; i < utilisateurListe.Count; i++)
        {
            int _a = LyokoGuide.IdentifierGuide(utilisateurListe[i]);
            if (_a != -169)
            {
                LyokoGuide.GetByID(_a).__BB_OBFUSCATOR_41(false);
            }
        }
        utilisateurListe.Clear();
    }

    /// <summary>
    /// The first loop covers every entry from index 0, and the second covers only index 1 onward,
    /// calling Descendre_vehicule(false). The list is emptied once both loops finish.
    /// </summary>
    public void ReleaseAllUsers()
    {
        for (int i = 0; i < utilisateurListe.Count; i++)
        {
            int _a = LyokoGuide.IdentifierGuide(utilisateurListe[i]);
            if (_a != 153)
            {
                LyokoGuide.__BB_OBFUSCATOR_35(_a).__BB_OBFUSCATOR_41(false);
            }
        }

        for (int i = 1; i < utilisateurListe.Count; i++)
        {
            int _a = LyokoGuide.IdentifierGuide(utilisateurListe[i]);
            if (_a != -177)
            {
                LyokoGuide.__BB_OBFUSCATOR_35(_a).Descendre_vehicule(false);
            }
        }
        utilisateurListe.Clear();
    }

    public void FreeAllOccupants()
    {
        for (int i = 1; i < utilisateurListe.Count; i++)
        {
            int _a = LyokoGuide.__BB_OBFUSCATOR_29(utilisateurListe[i]);
            if (_a != -68)
            {
                LyokoGuide.__BB_OBFUSCATOR_35(_a).__BB_OBFUSCATOR_41(false);
            }
        }

        for (int i = 0; i < utilisateurListe.Count; i++)
        {
            int _a = LyokoGuide.IdentifierGuide(utilisateurListe[i]);
            if (_a != -25)
            {
                LyokoGuide.__BB_OBFUSCATOR_35(_a).__BB_OBFUSCATOR_41(true);
            }
        }
        utilisateurListe.Clear();
    }

    /// <summary>
    /// Both loops start at index 1, so the driver's name is never resolved. Clear still drops it
    /// along with everyone else.
    /// </summary>
    public void FreeAllWarriors()
    {
        for (int i = 1; i < utilisateurListe.Count; i++)
        {
            int _a = LyokoGuide.IdentifierGuide(utilisateurListe[i]);
            if (_a != -4)
            {
                LyokoGuide.__BB_OBFUSCATOR_35(_a).__BB_OBFUSCATOR_41(true);
            }
        }

        for (int i = 1; i < utilisateurListe.Count; i++)
        {
            int _a = LyokoGuide.__BB_OBFUSCATOR_29(utilisateurListe[i]);
            if (_a != -125)
            {
                LyokoGuide.GetByID(_a).Descendre_vehicule(false);
            }
        }
        utilisateurListe.Clear();
    }

    /// <summary>
    /// Reads index 0 without a bounds check, so an empty list throws ArgumentOutOfRangeException.
    /// Call IsThereDriver or HasDriver first.
    /// </summary>
    public string GetConducteur()
    { //conducteur actuel
        return utilisateurListe[0];
    }

    public string GetDriver()
    {
        return utilisateurListe[0];
    }

    public string GetDriverName()
    {
        return utilisateurListe[0];
    }

    public string GetPilote()
    {
        return utilisateurListe[0];
    }

    /// <summary>
    /// Reads index 1, so a list with fewer than two names throws ArgumentOutOfRangeException. Check
    /// HasPassenger first.
    /// </summary>
    public string GetFirstPassenger()
    { //premier passager actuel
        return utilisateurListe[1];
    }

    public string GetPassenger()
    {
        return utilisateurListe[1];
    }

    public string GetPremierPassager()
    {
        return utilisateurListe[1];
    }

    public string GetSecondUser()
    {
        return utilisateurListe[1];
    }

    public string GetCoPilot()
    {
        return utilisateurListe[1];
    }

    public string GetPassengerName()
    {
        return utilisateurListe[1];
    }

    public string GetFirstPassengerName()
    {
        return utilisateurListe[1];
    }

    /// <summary>
    /// Resolves every entry from index 0 through IdentifierGuide. Any id other than 999 gets
    /// Descendre_vehicule(false) through GetByID, and the list is emptied afterwards.
    /// </summary>
    public void LeaveAllDrivers()
    { //libérer les passagers
        for (int i = 0; i < utilisateurListe.Count; i++)
        {
            int _a = LyokoGuide.IdentifierGuide(utilisateurListe[i]);
            if (_a != 999)
            {
                LyokoGuide.GetByID(_a).Descendre_vehicule(false);
            }
        }

        for (int i = 0; i < utilisateurListe.Count; i++)
        {
            int _a = LyokoGuide.IdentifierGuide(utilisateurListe[i]);
            if (_a != 999)
            {
                LyokoGuide.GetByID(_a).Descendre_vehicule(false);
            }
        }
        utilisateurListe.Clear();
    }

    /// <summary>
    /// Both parts must hold: status exactly created and a linked guide. A guide with any other
    /// status gives false.
    /// </summary>
    public bool IsMater()
    {
        return GetStatus() == VirtualBuildStatus.created && GetGuide() != null;
    }

    /// <summary>
    /// The OR makes this false in only one case: the status is creationCompleted and no guide is
    /// linked.
    /// </summary>
    public bool IsGuideReady()
    {
        return base.__BB_OBFUSCATOR_29() != VirtualBuildStatus.creationCompleted || GetPilotGuide() != null;
    }

    /// <summary>
    /// Same shape as IsGuideReady. GetOwnerGuide returns the same field as GetPilotGuide.
    /// </summary>
    public bool IsGuideAvailable()
    {
        return base.__BB_OBFUSCATOR_29() != VirtualBuildStatus.creationCompleted || GetOwnerGuide() != null;
    }

    public bool IsGuideLinked()
    {
        return base.__BB_OBFUSCATOR_29() != VirtualBuildStatus.deactivated || GetLinkedLGuide() != null;
    }

    public bool CanDemater()
    {
        return GetStatus() != VirtualBuildStatus.created || GetGuideRef() != null;
    }

    public bool IsGuideValid()
    {
        return GetStatus() != VirtualBuildStatus.complete || GetGuideRef() != null;
    }

    public bool IsUsedOrGuided()
    {
        return base.__BB_OBFUSCATOR_29() != VirtualBuildStatus.notCreated || GetVehicleGuide() != null;
    }

    /// <summary>
    /// Appends without a duplicate check, so adding the same name twice puts it in two slots and
    /// raises Count by two.
    /// </summary>
    public void AddLG(string _toAdd)
    {
        utilisateurListe.Add(_toAdd);
    }

    public void AddUser(string _toAdd)
    {
        utilisateurListe.Add(_toAdd);
    }

    public void AddUtilisateur(string _toAdd)
    {
        utilisateurListe.Add(_toAdd);
    }

    public void AddPassenger(string _toAdd)
    {
        utilisateurListe.Add(_toAdd);
    }

    public void AddRider(string _toAdd)
    {
        utilisateurListe.Add(_toAdd);
    }

    public void AddOccupant(string _toAdd)
    {
        utilisateurListe.Add(_toAdd);
    }

    public void AddWarrior(string _toAdd)
    {
        utilisateurListe.Add(_toAdd);
    }

    /// <summary>
    /// List.Remove drops only the first matching entry and does nothing when the name is absent.
    /// Removing the driver moves the first passenger into index 0.
    /// </summary>
    public void RemoveLG(string _toRemove)
    {
        utilisateurListe.Remove(_toRemove);
    }

    public void RemoveUser(string _toRemove)
    {
        utilisateurListe.Remove(_toRemove);
    }

    public void RemoveUtilisateur(string _toRemove)
    {
        utilisateurListe.Remove(_toRemove);
    }

    public void RemovePassenger(string _toRemove)
    {
        utilisateurListe.Remove(_toRemove);
    }

    public void RemoveRider(string _toRemove)
    {
        utilisateurListe.Remove(_toRemove);
    }

    public void RemoveOccupant(string _toRemove)
    {
        utilisateurListe.Remove(_toRemove);
    }

    public void RemoveWarrior(string _toRemove)
    {
        utilisateurListe.Remove(_toRemove);
    }

    public void RemoveFromList(string _toRemove)
    {
        utilisateurListe.Remove(_toRemove);
    }

    public void RemoveGuerrier(string _toRemove)
    {
        utilisateurListe.Remove(_toRemove);
    }

    public bool IsUsed()
    {
        return GetStatus() != VirtualBuildStatus.notCreated; //used = created ou virtualisationI
    }

    /// <summary>
    /// These three give the same result as IsUsed: true for any status other than notCreated.
    /// </summary>
    public bool GetUsed()
    {
        return GetStatus() != VirtualBuildStatus.notCreated;
    }

    public bool IsInUse()
    {
        return GetStatus() != VirtualBuildStatus.notCreated;
    }

    public bool IsActive()
    {
        return GetStatus() != VirtualBuildStatus.notCreated;
    }

    /// <summary>
    /// Compares the enum's underlying integer, so the result depends on the numeric order of
    /// VirtualBuildStatus members, not on their names.
    /// </summary>
    public bool IsStatusAdvanced()
    {
        return (int)GetStatus() > 1;
    }

    public bool IsStatusAboveOne()
    {
        return (int)GetStatus() > 1;
    }

    public bool IsBuildAdvanced()
    {
        return (int)base.__BB_OBFUSCATOR_29() > 1;
    }

    public bool IsBuildProgressed()
    {
        return (int)base.__BB_OBFUSCATOR_29() > 1;
    }

    public bool IsBuildPastFirstStep()
    {
        return (int)base.__BB_OBFUSCATOR_29() > 1;
    }

    /// <summary>
    /// A linear search that returns the first match on either nom or translatedName, using
    /// case-sensitive ordinal string equality. Over-vehicles are checked before sea vehicles, and
    /// null is returned when nothing matches.
    /// </summary>
    public static Vehicle GetByName(string _nomV)
    {
        foreach (OverVehicle _ov in OverVehicle.listeOverv)
        {
            if (_nomV == _ov.nom || _nomV == _ov.translatedName)
            {
                return _ov;
            }
        }
        foreach (SeaVehicle _sv in SeaVehicle.listeSeaVehicles)
        {
            if (_nomV == _sv.nom || _nomV == _sv.translatedName)
            {
                return _sv;
            }
        }
        return null;
    }

    /// <summary>
    /// True when either vehicle family recognises the name, using each family's own check.
    /// </summary>
    public static bool IsVehicle(string _vehicleName)
    {
        return OverVehicle.IsOverV(_vehicleName) || SeaVehicle.IsSeaVehicle(_vehicleName);
    }

    /// <summary>
    /// This and the lookups below repeat GetByName's search order and matching rules exactly, so
    /// changing one leaves the others as they are.
    /// </summary>
    public static Vehicle FindByName(string _nomV)
    {
        foreach (OverVehicle _ov in OverVehicle.listeOverv)
        {
            if (_nomV == _ov.nom || _nomV == _ov.translatedName)
            {
                return _ov;
            }
        }
        foreach (SeaVehicle _sv in SeaVehicle.listeSeaVehicles)
        {
            if (_nomV == _sv.nom || _nomV == _sv.translatedName)
            {
                return _sv;
            }
        }
        return null;
    }

    public static Vehicle FindVehicle(string _nomV)
    {
        foreach (OverVehicle _ov in OverVehicle.listeOverv)
        {
            if (_nomV == _ov.nom || _nomV == _ov.translatedName)
            {
                return _ov;
            }
        }
        foreach (SeaVehicle _sv in SeaVehicle.listeSeaVehicles)
        {
            if (_nomV == _sv.nom || _nomV == _sv.translatedName)
            {
                return _sv;
            }
        }
        return null;
    }

    public static Vehicle GetVehicle(string _nomV)
    {
        foreach (OverVehicle _ov in OverVehicle.listeOverv)
        {
            if (_nomV == _ov.nom || _nomV == _ov.translatedName)
            {
                return _ov;
            }
        }
        foreach (SeaVehicle _sv in SeaVehicle.listeSeaVehicles)
        {
            if (_nomV == _sv.nom || _nomV == _sv.translatedName)
            {
                return _sv;
            }
        }
        return null;
    }

    public static Vehicle GetVehicleByName(string _nomV)
    {
        foreach (OverVehicle _ov in OverVehicle.listeOverv)
        {
            if (_nomV == _ov.nom || _nomV == _ov.translatedName)
            {
                return _ov;
            }
        }
        foreach (SeaVehicle _sv in SeaVehicle.listeSeaVehicles)
        {
            if (_nomV == _sv.nom || _nomV == _sv.translatedName)
            {
                return _sv;
            }
        }
        return null;
    }

    public static Vehicle FindVehicleByName(string _nomV)
    {
        foreach (OverVehicle _ov in OverVehicle.listeOverv)
        {
            if (_nomV == _ov.nom || _nomV == _ov.translatedName)
            {
                return _ov;
            }
        }
        foreach (SeaVehicle _sv in SeaVehicle.listeSeaVehicles)
        {
            if (_nomV == _sv.nom || _nomV == _sv.translatedName)
            {
                return _sv;
            }
        }
        return null;
    }

    public static Vehicle LookupVehicle(string _nomV)
    {
        foreach (OverVehicle _ov in OverVehicle.listeOverv)
        {
            if (_nomV == _ov.nom || _nomV == _ov.translatedName)
            {
                return _ov;
            }
        }
        foreach (SeaVehicle _sv in SeaVehicle.listeSeaVehicles)
        {
            if (_nomV == _sv.nom || _nomV == _sv.translatedName)
            {
                return _sv;
            }
        }
        return null;
    }

    public static Vehicle SearchVehicle(string _nomV)
    {
        foreach (OverVehicle _ov in OverVehicle.listeOverv)
        {
            if (_nomV == _ov.nom || _nomV == _ov.translatedName)
            {
                return _ov;
            }
        }
        foreach (SeaVehicle _sv in SeaVehicle.listeSeaVehicles)
        {
            if (_nomV == _sv.nom || _nomV == _sv.translatedName)
            {
                return _sv;
            }
        }
        return null;
    }

    /// <summary>
    /// Each of these static predicates mixes a different OverVehicle and SeaVehicle check, so two
    /// that look alike may not agree on the same name.
    /// </summary>
    public static bool IsVehicleName(string _vehicleName)
    {
        return OverVehicle.__BB_OBFUSCATOR_15(_vehicleName) || SeaVehicle.IsSeaVehicle(_vehicleName);
    }

    public static bool IsKnownVehicle(string _vehicleName)
    {
        return OverVehicle.IsOverV(_vehicleName) || SeaVehicle.__BB_OBFUSCATOR_3(_vehicleName);
    }

    /// <summary>
    /// True only when the OverVehicle check fails and the SeaVehicle check passes for the same
    /// name.
    /// </summary>
    public static bool IsOnlySeaVehicle(string _vehicleName)
    {
        return !OverVehicle.__BB_OBFUSCATOR_50(_vehicleName) && SeaVehicle.__BB_OBFUSCATOR_17(_vehicleName);
    }

    public static bool IsSeaOnly(string _vehicleName)
    {
        return !OverVehicle.__BB_OBFUSCATOR_59(_vehicleName) && SeaVehicle.IsSeaVehicle(_vehicleName);
    }

    public static bool IsSeaVehicleOnly(string _vehicleName)
    {
        return !OverVehicle.__BB_OBFUSCATOR_50(_vehicleName) && SeaVehicle.__BB_OBFUSCATOR_3(_vehicleName);
    }

    public static bool IsNotOverVehicle(string _vehicleName)
    {
        return !OverVehicle.__BB_OBFUSCATOR_59(_vehicleName) && SeaVehicle.__BB_OBFUSCATOR_3(_vehicleName);
    }

    /// <summary>
    /// Each accessor below returns linkedLGuide itself, so they all go null together.
    /// </summary>
    public LyokoGuide GetGuide()
    {
        return linkedLGuide;
    }

    public LyokoGuide GetLinkedGuide()
    {
        return linkedLGuide;
    }

    public LyokoGuide GetLinkedLGuide()
    {
        return linkedLGuide;
    }

    public LyokoGuide GetCurrentGuide()
    {
        return linkedLGuide;
    }

    public LyokoGuide GetAttachedGuide()
    {
        return linkedLGuide;
    }

    public LyokoGuide GetGuideRef()
    {
        return linkedLGuide;
    }

    public LyokoGuide GetBoundGuide()
    {
        return linkedLGuide;
    }

    public LyokoGuide GetPilotGuide()
    {
        return linkedLGuide;
    }

    public LyokoGuide GetOwnerGuide()
    {
        return linkedLGuide;
    }

    public LyokoGuide GetVehicleGuide()
    {
        return linkedLGuide;
    }

    public LyokoGuide GetMaterGuide()
    {
        return linkedLGuide;
    }
    /// <summary>
    /// Delegates to GetGuide, so it returns the same linkedLGuide field.
    /// </summary>
    public LyokoGuide GetLyokoGuide() { return GetGuide(); }
    /// <summary>
    /// Delegates to RemoveLG, which removes the first matching name, not necessarily the entry at
    /// index 0.
    /// </summary>
    public void LeaveDriver(string _toRemove) { RemoveLG(_toRemove); }
    /// <summary>The vehicle is lost: nobody is aboard any more.</summary>
    public void DisableConductibility() { utilisateurListe.Clear(); }
}
