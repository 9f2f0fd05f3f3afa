/*
 * Models each playable warrior as one entry in a shared registry and tracks which world it is in
 * by whether its name appears in the global VarG lists (virtliste, scannliste, frontiereliste,
 * devirtliste, perdusliste, xanaPocketliste and others). Its methods move the warrior between
 * those states, reading and writing the lists together with per-instance fields: startup
 * placement, random direct virtualization, devirtualization with its refusal and frontier paths,
 * unconsciousness countdowns, Xana control, Earth blockers, and paired DNA exchange, repair and
 * fusion progress. Static methods loop over every constructed instance, so outside code drives
 * timers, resets and startup setup once per call. Most state changes also refresh UI windows such
 * as the transition panel, scan cards and com cards.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using DG.Tweening;
using IFSCL;

/// <summary>
/// The constructor appends one entry per warrior to liste, and nothing here removes entries;
/// GetByName returns the first entry whose nom matches.
/// </summary>
public class LyokoGuerrier
{

    public static string averageCostumeSuffix = "S4";
    /// <summary>
    /// When true, the warrior whose nom is "aelita" can receive bugEarthCode on a random direct
    /// virtualization. It is also routed to the frontier on devirtualization unless the earth code
    /// is used or its frontier profile is ready, and HasDevirtMortelle reports a deadly devirt for
    /// it.
    /// </summary>
    public static bool codeTerreObligatoire = false;
    /// <summary>
    /// Holds every constructed warrior in insertion order; all static loops (timers, resets,
    /// lookups, DNA partner searches) walk this list.
    /// </summary>
    public static List<LyokoGuerrier> liste = new List<LyokoGuerrier>();
    /// <summary>
    /// Dna_SetState raises this whenever a virtualized warrior gets a problem state; nothing in
    /// this class lowers it.
    /// </summary>
    public static bool oneWith_DnaProblem = false;
    
    /// <summary>
    /// Sea vehicle name returned when the warrior reaches the skid outside the garage. It is
    /// "navskidS" unless the constructor received another name, and the embark and transit-end
    /// setters overwrite it.
    /// </summary>
    public string defaultSeaVname;
    public bool isKnownFromSC;
    public WorldType worldType;
    public string nom = "undefined";
    public string nomTraduit = "undefined";    
    public string initiales;
    /// <summary>
    /// Current DNA condition. Dna_SetState refuses exchange, melange and confusion, so those values
    /// are set from elsewhere; the exchange flow uses LyokoGuerrierUtilities.Dna_SetStateMultiple.
    /// </summary>
    public DnaModes adnState;
    /// <summary>
    /// Partner warrior in a paired DNA exchange or repair; set to null when the operation ends or
    /// is cancelled.
    /// </summary>
    public LyokoGuerrier dnaCounterpart;
    /// <summary>
    /// UpdateTimer advances these progress values from 0 to 100; reaching 100 ends the exchange,
    /// finishes the repair or triggers the fusion game over.
    /// </summary>
    public float exchangeDNA_quantity;
    public float fusionDNA_quantity;
    public float repairDNA_quantity;
    /// <summary>
    /// State restored to this warrior when an exchange completes or is cancelled.
    /// </summary>
    public DnaModes exchangeDNA_savedType;
    public int telephoneNumInt;
    /// <summary>
    /// When false, IsDisponible and SetInDevirt refuse the warrior, and SetMissionAvailable(false)
    /// sends it to obj_unload.
    /// </summary>
    private bool missionAvailable = true;
    /// <summary>
    /// Character who holds the warrior on Earth. A non-null value makes IsDisponible fail, and
    /// EndAutoTeleport picks the warrior's place from it; Debloquer clears it.
    /// </summary>
    private VoixAppel blocageSurTerre;
    public bool blocageBus;
    /// <summary>
    /// Values OnDevirt receives when the guide goes away; they start at 100 and 8.
    /// </summary>
    public int lastSavedPV = 100;
    public int lastSavedAP = 8;
    /// <summary>
    /// True when SetInconscient got 0 minutes and 0 seconds. TickInconscient then never counts
    /// down, so only an explicit Reveiller wakes the warrior.
    /// </summary>
    private bool inconscientInfini;
    /// <summary>
    /// While this timer runs the warrior counts as unconscious (IsUnconscious); SetInconscient
    /// starts it and Reveiller stops it.
    /// </summary>
    public MainTimer T_Inconscient = new MainTimer(0f);
    /// <summary>
    /// controleXana marks Xana control, and isDefinitiveControl makes it permanent. Permanent
    /// control puts the warrior in xanaPocketliste instead of the frontier or devirt lists in
    /// SetInFront and ConfirmDevirt.
    /// </summary>
    public bool controleXana;
    public bool isDefinitiveControl;
    public bool attendsDevirt_mission;
    public FrontiereProfile frontiereProfil;
    public int memoire=5000;
    /// <summary>
    /// Remaining unconsciousness time, as whole minutes plus a float seconds part that
    /// TickInconscient decrements.
    /// </summary>
    public int conscienceMinutes;
    public float conscienceSecondes;
    /// <summary>
    /// Reset to 0 each time an Earth blocker is set.
    /// </summary>
    public float liberationProgress;
    /// <summary>
    /// Special attack gauge, kept within 0..100 by IncrementSpecialAtk; it starts at 50, so two
    /// increments fill it.
    /// </summary>
    public int jaugeAttaqueSpeciale = 50;
    /// <summary>
    /// Counts UpdateTimer calls while virtualized, to space out the DNA blip sounds.
    /// </summary>
    private int nextSound;

    public FactoryGuide factoryGuide;
    public PhoneGuide phoneGuide;
    private LyokoGuide lyokoGuide;
    /// <summary>
    /// objectif is the main destination, objectifAlternatif is an intermediate stop that takes
    /// priority as the factory AI target until reached, and objectifLastReached is the last one
    /// arrived at; SetObjectif reads all three.
    /// </summary>
    public RealObjectif objectif;
    public RealObjectif objectifAlternatif;
    public RealObjectif objectifLastReached;        
    public LyokoGuerrier realFollow;

    /// <summary>
    /// Whether the DNA display is shown for this warrior; SetInFront clears it and exchange pairing
    /// sets it.
    /// </summary>
    public bool affichageADN;
    /// <summary>
    /// dna_repairReady means this warrior asked for a repair in its tower; dna_isRepairing means
    /// repair progress is ticking in UpdateTimer.
    /// </summary>
    public bool dna_repairReady;
    public bool dna_isRepairing;
    public bool dna_analyzed;
    public bool dna_exchangeReady;

    /// <summary>
    /// Tower used by the last random direct virtualization; RandomDirectVirtRemembered reuses it
    /// while it still exists.
    /// </summary>
    public Tour vdap_tour;
    /// <summary>
    /// Whether that virtualization applied bugEarthCode, so the remembered re-run applies it again.
    /// </summary>
    public bool vdap_hadEarthCodeError;
    /// <summary>
    /// City spot and blocker chosen earlier; Reposition_fromRVLP reapplies them after a reset.
    /// </summary>
    public RealObjectif randomCityRemember;
    public VoixAppel bloqueurRemember;

    /// <summary>
    /// Per-warrior component that Initialiser creates once; ConfirmDevirt, Xanatifier and
    /// Dexanatifier dereference it, so Initialiser must have run first.
    /// </summary>
    public XanafiedFonctions xanafiedFunction;

    public bool hasReloadedOneTime;
    public bool justTransported;
    /// <summary>
    /// Earliest fictional time at which the warrior may be virtualized again; Initialiser puts it
    /// one day before the current fictional time.
    /// </summary>
    public DateTime minimumDateTime_ToRevirt;

    /// <summary>
    /// Set by startup placement when the warrior appears in the city rather than at the factory.
    /// </summary>
    public bool DidSpawnInCity;

    /// <summary>
    /// Registers the new warrior in liste at once, so every static loop sees it. nomTraduit is
    /// looked up from nom through MSG.GetName, and the frontier profile is bound to this instance.
    /// </summary>
    public LyokoGuerrier(string NOM, int PHONENUM_INT, string INITIALES, string _defaultSeaVname = null)
    {
        nom = NOM;

        nomTraduit = MSG.GetName(nom);

        frontiereProfil = new FrontiereProfile(this);
        
        initiales = INITIALES;
        telephoneNumInt = PHONENUM_INT;
        liste.Add(this);
        if (_defaultSeaVname == null)
            defaultSeaVname = "navskidS";
        else
            defaultSeaVname = _defaultSeaVname;

    }
    /// <summary>
    /// Only blocks a warrior that is not in Lyoko: it resets liberation progress, stores the
    /// blocker and moves the warrior immediately through EndAutoTeleport. Calls made while
    /// worldType is lyoko are ignored.
    /// </summary>
    public void setBloqueur(VoixAppel va)
    {
        if (worldType != WorldType.lyoko)
        {
            liberationProgress = 0f;
            blocageSurTerre = va;
            EndAutoTeleport();
        }
    }
   

    /// <summary>
    /// Places the warrior directly inside a random tower of a random surface sector, or in the
    /// Carthage arena when no surface sector exists, and records the tower for a later remembered
    /// re-run. Does nothing if there is neither a surface sector nor a created Carthage.
    /// </summary>
    public void RandomDirectVirt(bool ForceBugEarthCode = false)
    {
        if (IFSCL.VarG.scLyoko.GetExistingSurfaceSector().Count == 0 && IFSCL.VarG.carthage.GetStatus() != VirtualBuildStatus.created)
        {
            return;
        }
        if (IFSCL.VarG.scLyoko.GetExistingSurfaceSector().Count > 0)
        {
            Territoire unTerr = Territoire.GetRandomTerritoire(true, true);
            // Integer Random.Range excludes the upper bound, so every tower index of the territory
            // can be drawn.
            Tour uneTour = unTerr.listeTours[UnityEngine.Random.Range(0, unTerr.listeTours.Count)];

            Debug.Log("RandomDirectVirt" + unTerr.GetNom() + "_" + uneTour.ID_universel);
            
            // The guide is created at the tower's coordinates, its fall is cancelled, and only
            // then is it put inside the tower.
            LyokoGuide HOPELG = LyokoGuide.Create(nom, CRDManager.C(unTerr.GetNom(), uneTour.GetDisplayableID_perSector(), false), 0, true);
            HOPELG.AnnulerChute();
            HOPELG.id_UNIV_tourEntrable = uneTour.ID_universel;
            HOPELG.EnterTower(true, false, false);
            vdap_tour = uneTour;
        }
        else
        {
            Debug.Log("ArenaCarthage");
            LyokoGuide.Create(nom, CRDManager.C("carthage", "arena", false), 0, true);
        }
        if (nom == "aelita")
        {
            // For "aelita" the earth-code bug is either forced or drawn when codeTerreObligatoire
            // is set. Random.Range(0, 11) gives 0..10 and is compared with xanaDnaManipulation ×
            // 1.5; with a setting of 2 the bound is 3.0, so 0, 1 and 2 succeed, 3 chances in 11.
            if (ForceBugEarthCode || (codeTerreObligatoire && UnityEngine.Random.Range(0, 11) < SavedGameOptions.xanaDnaManipulation.currentValue * 1.5f))
            {
                IFSCL.VarG.aelita.Dna_SetState(DnaModes.bugEarthCode, false);
                vdap_hadEarthCodeError = true;
                // Returning here skips the reset below, so vdap_hadEarthCodeError stays true.
                return;
            }
        }
        vdap_hadEarthCodeError = false;
       
    }

    /// <summary>
    /// Repeats the earlier random direct virtualization in the same tower, and reapplies the
    /// earth-code bug for "aelita" if it happened the first time. If no tower was stored or that
    /// tower is no longer created, it falls back to a fresh RandomDirectVirt, which records a new
    /// tower.
    /// </summary>
    public void RandomDirectVirtRemembered()
    {
        
        if (IFSCL.VarG.scLyoko.GetExistingSurfaceSector().Count == 0 && IFSCL.VarG.carthage.GetStatus() != VirtualBuildStatus.created)
        {
            return;
        }
        if (vdap_tour != null && vdap_tour.status == VirtualBuildStatus.created)
        {
            Debug.Log("RandomDirectVirtRemembered");
            LyokoGuide HOPELG = LyokoGuide.Create(nom, CRDManager.C(vdap_tour.territoire, vdap_tour.GetDisplayableID_perSector(), false), 0, true);
            HOPELG.AnnulerChute();
            HOPELG.id_UNIV_tourEntrable = vdap_tour.ID_universel;
            HOPELG.EnterTower(true, false, false);
            if (nom == "aelita")
            {
                if (vdap_hadEarthCodeError)
                    IFSCL.VarG.aelita.Dna_SetState(DnaModes.bugEarthCode, false);
            }

        }
        else
        {
            Debug.Log("Première tour utilisée lors de la première virt direct au pif non retrouvée (carthage ou détruite)");
            RandomDirectVirt();
        }
    }

    /// <summary>
    /// Picks a random Earth blocker for a warrior outside Lyoko from eight shared characters plus
    /// those tied to the warrior's name, stores it for reuse after a reset, teleports accordingly
    /// and disables the factory guide. For example, "odd" draws from 9 candidates, "yumi" from 11
    /// and any other name from 8. The rememberOnRttp parameter is not read.
    /// </summary>
    public void setBloqueurAuto(bool rememberOnRttp = false)
    {
        
        if (worldType != WorldType.lyoko)
        {
            liberationProgress = 0f;
            List<VoixAppel> LISTED = new List<VoixAppel>();
            LISTED.AddMany(VoixAppel.delmas);
            LISTED.AddMany(VoixAppel.jimmorales);
            LISTED.AddMany(VoixAppel.hertz);
            LISTED.AddMany(VoixAppel.nicolas);
            LISTED.AddMany(VoixAppel.herve);
            LISTED.AddMany(VoixAppel.sissidelmas);
            LISTED.AddMany(VoixAppel.milly);
            LISTED.AddMany(VoixAppel.tamiya);
            // nom is lowercased here, so this match ignores case.
            switch (nom.ToLower())
            {
                case "odd":
                    LISTED.AddMany(VoixAppel.dellarobbia);
                    break;
                case "ulrich":
                    LISTED.AddMany(VoixAppel.stern);
                    break;
                case "william":
                    LISTED.AddMany(VoixAppel.dunbar);
                    break;
                case "yumi":
                    LISTED.AddMany(VoixAppel.ishiyama);
                    LISTED.AddMany(VoixAppel.hiroki);
                    LISTED.AddMany(VoixAppel.johnny);                    
                    break;
            }
            blocageSurTerre = LISTED[UnityEngine.Random.Range(0, LISTED.Count)];
            // Kept so Reposition_fromRVLP can restore the same blocker after a reset.
            bloqueurRemember = blocageSurTerre;
            EndAutoTeleport();
            // factoryGuide is dereferenced without a check, so it must be set.
            factoryGuide.DisableGuide();
        }
    }
    public string GetdefaultSeaVname_OnReachingSkid_OutsideGarage() { return defaultSeaVname; }
    /// <summary>
    /// Embarking and transit end both overwrite the name that
    /// GetdefaultSeaVname_OnReachingSkid_OutsideGarage returns.
    /// </summary>
    public void SetdefaultSeaVname_OnEmbarquement(string _newPodName) { defaultSeaVname = _newPodName; }

    public void SetDefaultSeaVname_OnTransitEnd(string _newPodName) { defaultSeaVname = _newPodName; }

    /// <summary>
    /// Read back through GetSpanTime_TillNextVirt.
    /// </summary>
    public void SetRevirtableTime(DateTime dt) { minimumDateTime_ToRevirt = dt; }
    /// <summary>
    /// Puts one warrior back after a reset run by RazFrom_Rvlp. A definitively Xana-controlled
    /// warrior only leaves virtliste. "aelita" under mandatory earth code is re-virtualized in her
    /// remembered tower unless VarG.isFl is set or Xana control applies. Every other warrior is
    /// teleported on Earth: to obj_unload when out of mission, otherwise to the remembered random
    /// city spot or the scanners, with the remembered blocker reapplied.
    /// </summary>
    private void Reposition_fromRVLP()
    {

        if (controleXana && isDefinitiveControl)
        {
            IFSCL.VarG.virtliste.Remove(nom);
        }
        else if (this == IFSCL.VarG.aelita && codeTerreObligatoire)
        {
            if (!IFSCL.VarG.isFl)
            {
                IFSCL.VarG.virtliste.Remove("aelita");
                Debug.Log("aelita RandomDirectVirtRemembered");
                if (!IFSCL.VarG.aelita.controleXana && !IFSCL.VarG.aelita.isDefinitiveControl)
                {
                    IFSCL.VarG.aelita.RandomDirectVirtRemembered();
                }
            }

        }
        else
        {
            // With isFl set, the factory and phone guides are initialised before the teleports
            // below, which use factoryGuide and phoneGuide.
            if (IFSCL.VarG.isFl)
            {
                LyokoGuerrierUtilities.InitFactoryGuides();
                LyokoGuerrierUtilities.InitPhoneGuides();
            }
            if (!IsMissionAvailable())
            {
                RealTeleport("obj_unload");
            }
            else
            {
                if (randomCityRemember != null)
                    RealTeleport(randomCityRemember);
                else
                    RealTeleport("obj_scanners");
                Debug.Log("step Devirt And Rebirth on Earth From RTTP for " + nom);
                if (bloqueurRemember != null)
                {
                    // setBloqueur teleports again to the blocker's place, replacing the spot
                    // chosen just above.
                    setBloqueur(bloqueurRemember);
                }
            }
        }


    }

    /// <summary>
    /// True only if a guide exists and no exclusion holds. The exclusions are Xana control, a
    /// recyclable guide or one in destruction, paralysis, supersmoke, a running fall, being nested
    /// in VarG.franz's guide while franz is virtualized, unconsciousness, or being in the Carthage
    /// arena, maze or either elevator room.
    /// </summary>
    public bool CanBeHarrassedOnLyoko()
    {
        LyokoGuide G = GetGuide();
        if (G == null || controleXana || G.recyclable || G.status == VirtualBuildStatus.inDestruction ||
            G.paralysie || G.IsSupersmoked() || G.T_chute.IsRunning() ||
                (G.nestedIN != null && IFSCL.VarG.franz.IsVirt() && G.nestedIN == IFSCL.VarG.franz.GetGuide())
                || G.IsUnconscious() || G.carthagePos == CarthagePos.inArena || G.carthagePos == CarthagePos.inMaze || G.carthagePos == CarthagePos.inGarageElevatorRoom || G.carthagePos == CarthagePos.inDomeElevatorRoom)
        {
            return false;
        }
        return true;
    }

    public bool CanBeDiffVirtTarget()
    {
        // IsVirt is checked first, so lyokoGuide is read only for warriors in virtliste. The check
        // excludes warriors held by the meduse or gardien functions, unconscious ones, those in a
        // transporter, guides not fully created and falling guides.
        return IsVirt() && IFSCL.VarG.meduseFonction.LGunderControl != this && IFSCL.VarG.gardienFonction.LGunderControl != this && !IsUnconscious() && !lyokoGuide.inTransporteur
            && lyokoGuide.status == VirtualBuildStatus.created && !lyokoGuide.T_chute.IsRunning();
    }
    public bool IsReadyForTransporteur()
    {
        // Requires a virtualized warrior that is not in battle and is near a sector limit; the log
        // fires only when one of the first two conditions fails.
        if (IsVirt() && !lyokoGuide.inBattle)
        {
            return lyokoGuide.HasSectorLimitProximity();
        }
        else
            Debug.Log(nom + " isn't ready for transporter");
        return false;

    }

    public void GoOverVoid()
    {
    }
    
    /// <summary>
    /// Decides whether the warrior can be sent to scan now, and optionally explains a refusal in
    /// the message area. With missionAvailable and VarG.isFl set the answer is true. Otherwise an
    /// Earth or bus blocker refuses, a city warrior always refuses (noting it is en route when
    /// heading to the scanners), and a factory warrior passes only if it last reached the scanners,
    /// is not in the elevator and is not in a transition.
    /// </summary>
    public bool IsDisponible(bool withErrorMessage = true)
    {
        if (missionAvailable)
        {
            if (IFSCL.VarG.isFl)
            {
                return true;
            }

            if (blocageSurTerre == null && !blocageBus)
            {
                if (worldType == WorldType.factory)
                {
                    // Example: a factory warrior whose objectifLastReached is the scanners but who
                    // is still in the elevator fails here; it is reported en route if its objectif
                    // is the scanners, and unavailable otherwise.
                    if (objectifLastReached.sousGroupe == RoSousGroupes.scanners && !factoryGuide.isInsideElevator && factoryGuide.transition == TransitionFG.nothing)
                    {
                        return true;
                    }
                    else
                    {
                        if (objectif.sousGroupe == RoSousGroupes.scanners)
                        {
                            if (withErrorMessage)
                                MSG.AffMultiple(nom + " " + MSG.GetWord("isEnRoute"), MSGcolor.blue);
                        }
                        else
                        {
                            if (withErrorMessage)
                            {
                                MSG.AffMultiple(MSG.GetWord("indispo") + ": " + nom + " " + MSG.GetWord("isIndispoFactoryScanners"), MSGcolor.grey);
                            }
                        }
                        return false;
                    }
                }
                else
                {
                    if (withErrorMessage)
                    {
                        // Only city warriors heading to the scanners get the en-route note; a
                        // warrior in another world with the same objective gets no message.
                        if (objectif.sousGroupe == RoSousGroupes.scanners)
                        {
                            if (worldType == WorldType.city)
                            {
                                MSG.AffMultiple(nom + " " + MSG.GetWord("isEnRoute"), MSGcolor.blue);
                            }
                        }
                        else
                        {
                            MSG.AffMultiple(MSG.GetWord("indispo") + ": " + nom + " " + MSG.GetWord("isIndispo"), MSGcolor.grey);
                        }
                    }

                    return false;
                }

            }
            else
            {
                if (withErrorMessage)
                {
                    MSG.AffMultiple(MSG.GetWord("indispo") + ": " + nom + " " + MSG.GetWord("isIndispo"), MSGcolor.grey);
                }
                return false;
            }
        }
        else
        {
            if (withErrorMessage)
            {
                MSG.AffMultiple(MSG.GetWord("indispo") + ": " + nom + " " + MSG.GetWord("isIndispo"), MSGcolor.grey);
            }
            return false;
        }

    }

    /// <summary>
    /// Final step of a devirtualization. It removes the warrior from virtliste and frontiereliste
    /// and resets its frontier profile and Xana helper. A definitively Xana-controlled warrior is
    /// then parked in xanaPocketliste with worldType lyoko; any other is added to devirtliste and
    /// sent to a usable scanner, or to the frontier when Return_ScannerUtilisable gives 99 (none).
    /// A manual devirt sets the transition panel to case 6 and adds the name there; an automatic
    /// one opens the devirt scan card.
    /// </summary>
    private void ConfirmDevirt(bool devirtManuelle)
    {
        Debug.Log("<color=yellow>/////////////ConfirmDevirt for " + nom + " / devirt manuelle : " + devirtManuelle + "</color>");
        IFSCL.VarG.virtliste.Remove(nom);
        IFSCL.VarG.frontiereliste.Remove(nom);
        GetByName(nom).frontiereProfil.raz();
        xanafiedFunction.razMinimum();
        hasReloadedOneTime = false;        
        if (controleXana && isDefinitiveControl)
        {
            Debug.Log("<color=yellow>///////////// " + nom + "stays in Lyoko, because Xana controls him definitely </color>");
            if (!IFSCL.VarG.xanaPocketliste.Contains(nom))
            {
                IFSCL.VarG.xanaPocketliste.Add(nom);
            }
            worldType = WorldType.lyoko;
        }
        else
        {
            IFSCL.VarG.devirtliste.Add(nom);
            int scid = ActionsF.scanners.Return_ScannerUtilisable();
            if (scid == 99)
            {
                SetInFront(true, "devirtNoScannerGoFront");
            }
            else
            {
                
                Scanner.GetScanner(scid).ActiverDevirt(this);
                if (devirtManuelle)
                {
                    ActionsF.transition.Execution(false);
                    if (ActionsF.transition.caseAffichee != 6)
                        ActionsF.transition.SetCasevirt(6, false);
                    ActionsF.transition.Devirt_ajout(nom, false);
                }
                else
                {
                    ActionsCarteScann.OpenDevirtFor(this);
                    ActionsF.transition.MajCam();
                    ActionsF.transition.UpdateCasesNoms();
                }
            }

        }
    }

    // DEVIRTUAL STEL PAS TOUS LES PARTS
    public bool SetInDevirt(bool useCodeEarth = false, bool devirtManuelle = true, bool fromRVLP = false, bool forceLost = false)
    {
        // Tries to take the warrior out of Lyoko and returns whether it succeeded. Out-of-mission
        // or lost warriors are refused. During a reset, franz simply has his guide devirtualized,
        // and a frontier warrior leaves only when its frontier profile is ready. For a warrior
        // still in virtliste, a reset (fromRVLP) devirtualizes directly in most cases, while a
        // normal call goes through the checks below, which can route the warrior to the frontier.
        Debug.Log(">>>>>>>>>TENTE SET inDEVIRT for " + nom + " / fromRVLP : " + fromRVLP + " / devirtManuelle : " + devirtManuelle + "/ force lost : " + forceLost);
        if (!missionAvailable || IsPerdu()) { return false; }
        bool reussi = false;
        if (nom == "franz" & fromRVLP && GetGuide() != null && !GetGuide().recyclable)
        {
            GetGuide().Devirtualiser(false);
            return true;
        }
        else
        {
            if (IsFront())
            {
                if (frontiereProfil.readyToDevirt)
                {
                    reussi = true;
                    Dna_SetState(DnaModes.nothing, false);
                    ConfirmDevirt(true);
                }
                else
                {
                    if (devirtManuelle)
                        MSG.AffMultiple(MSG.GetWord("indispo") + ": " + nom + " " + MSG.GetWord("infront"), MSGcolor.grey);
                }
            }
            else if (fromRVLP && !IsVirt() && worldType != WorldType.city && worldType != WorldType.factory)
            {
                // During a reset, a non-virtualized warrior outside city and factory is treated as
                // left in a scanner, so it is removed from scannliste and the call fails.
                Debug.Log(nom + " était dans apparemment scanner (mais liste déjà delete) parce que devirt est renvoyé sur terre(ou sur lyoko si aelita (CT))");
                IFSCL.VarG.scannliste.Remove(nom);
                return false;
            }
        }
        Debug.Log("IsVirt() " + IsVirt() + " / FromRVLP " + fromRVLP + " / VarG.meduseFonction.LGunderControl " +IFSCL.VarG.meduseFonction.LGunderControl);

        // The guide is used below, so this part runs only while the name is in virtliste;
        // otherwise the result is false.
        if (IsVirt())
        {
            if (fromRVLP) {
                // During a reset, a Xana-controlled warrior, or one being xanafied by the meduse,
                // goes to OnLwRvlpWhileXanafying. One whose DNA the meduse is stealing passes
                // through the frontier state without a message and is devirtualized. Any other is
                // devirtualized unless it is unconscious, at the frontier or held by the gardien.
                // && binds tighter than ||, so the first test reads controleXana or (held and in
                // Xanatifier mode).
                if (controleXana || IFSCL.VarG.meduseFonction.LGunderControl == this && IFSCL.VarG.meduseFonction.modePouvoir == MedusePower.Xanatifier) {
                    IFSCL.VarG.meduseFonction.OnLwRvlpWhileXanafying();
                    reussi = true;
                }
                else if (IFSCL.VarG.meduseFonction.LGunderControl == this && IFSCL.VarG.meduseFonction.modePouvoir == MedusePower.VolAdn) { // if on occupé l'utilisateur du volAdn
                    SetInFront(false, "");
                    GetGuide().Devirtualiser(true);
                    attendsDevirt_mission = false;
                    reussi = true;
                }
                else if (!IsUnconscious() && !IsFront() && (IFSCL.VarG.gardienFonction.LGunderControl == null || IFSCL.VarG.gardienFonction.LGunderControl != this)) // IF ON NE VIENNE PAS D'ETRE OCCUPé OU 
                {
                    Debug.Log(">>>>>>>>>CONFIRM GOTO Devirt" + nom);
                    GetGuide().Devirtualiser(true);
                    attendsDevirt_mission = false;
                    reussi = true;
                }
            }
            else
            {
                // Manual requests are refused with an anomaly message when the guide is
                // supersmoked, nested in franzFonction's current guide, paralysed, Xana-controlled
                // or unconscious. Automatic calls (devirtManuelle false) skip all five checks,
                // because each is combined with devirtManuelle through &.
                if (GetGuide().IsSupersmoked() & devirtManuelle)

                {
                    ActionsAnomalie.ExecutionMultiple(nomTraduit, MSG.GetWord("devirtImpoParalyser"));
                }
                else if ((IFSCL.VarG.franzFonction.currentGuide != null && GetGuide().nestedIN == IFSCL.VarG.franzFonction.currentGuide) & devirtManuelle)
                {
                    ActionsAnomalie.ExecutionMultiple(nomTraduit, MSG.GetWord("devirtImpoParalyser"));
                }
                else if (GetGuide().paralysie & devirtManuelle)

                {
                    ActionsAnomalie.ExecutionMultiple(nomTraduit, MSG.GetWord("devirtImpoParalyser"));
                }
                else if (controleXana & devirtManuelle)
                {
                    ActionsAnomalie.ExecutionMultiple(nomTraduit, MSG.GetWord("ImpoXanatif"));
                }
                else if (T_Inconscient.IsRunning() & devirtManuelle)
                {
                    ActionsAnomalie.ExecutionMultiple(nomTraduit, MSG.GetWord("ImpoInconscient"));
                }
                else
                {
                    // From here the warrior is freed from non-definitive Xana control and then
                    // routed: any DNA state other than nothing or exchange sends it to the
                    // frontier.
                    Dexanatifier(false);
                    if (Dna_getState() != DnaModes.nothing && Dna_getState() != DnaModes.exchange)
                    {
                        if(!forceLost)
                            SetInFront(true, "adnFrontiere");
                    }
                    else
                    {
                        // The frontier is also chosen when no scanner is working and free, or when
                        // scannliste and devirtliste together already hold 3 or more names; for
                        // example, 2 scanning plus 1 devirting makes 3.
                        if (!Scanner.IsOneWorkingAndAvailable() || IFSCL.VarG.scannliste.Count + IFSCL.VarG.devirtliste.Count >= 3)
                        {
                            if (!forceLost)
                                SetInFront(true, "scannerFrontiere");
                        }
                        else
                        {

                            // Without the territory's mater codes, the warrior can leave only if
                            // the Skidbladnir is materialized in Carthage or in the same
                            // territory; otherwise it goes to the frontier.
                            if (!GetGuide().GetTerritoire().materCodesObtenus)
                            {
                                if (!IFSCL.VarG.skidbladnir.IsMater() || (IFSCL.VarG.skidbladnir.IsMater() && IFSCL.VarG.skidbladnir.GetGuide().GetTerritoire() != IFSCL.VarG.carthage && IFSCL.VarG.skidbladnir.GetGuide().GetTerritoire() != GetGuide().GetTerritoire()))
                                {
                                    if (!forceLost)
                                        SetInFront(true, "materCodeFrontiere");
                                }
                                else
                                    DevirftalMode();
                            }
                            else
                            {
                                DevirftalMode();
                            }

                            // Local function, so both mater-code outcomes share the final
                            // earth-code check and can set reussi.
                            void DevirftalMode()
                            {
                                // Under mandatory earth code, "aelita" leaves only with
                                // useCodeEarth or a ready frontier profile.
                                if (nom == "aelita" && codeTerreObligatoire && !useCodeEarth && !frontiereProfil.readyToDevirt)
                                {
                                    if (!forceLost)
                                        SetInFront(true, "earthCodeFrontiere");
                                }
                                else
                                {
                                    // With forceLost, ConfirmDevirt is skipped but reussi is still
                                    // set, and SetAsLost below files the warrior as lost.
                                    if (!forceLost)
                                        ConfirmDevirt(devirtManuelle);
                                    reussi = true;
                                }
                            }
                        }
                    }
                    Debug.Log("CALL DEVIRTUALISER");
                    // The guide is devirtualized in every branch that is not refused, including
                    // those routed to the frontier.
                    GetGuide().Devirtualiser(true);
                    attendsDevirt_mission = false;
                }
            }
            if (forceLost)
            {
                SetAsLost();
            }
            Debug.Log("END_SetInDevirt + eventualRebirth " + nom);
            return reussi;
        }
        else
        {
            return false;
        }
    }
    public bool IsInScanner()
    {
        // Matches scanners by comparing id_int with nom; returns false when no scanner holds the
        // name.
        foreach (Scanner s in Scanner.liste)
        {
            if (s.id_int == nom)
                return true;
        }
        return false;
    }
    public bool IsInXanaPocket()
    {
        // Each of these state queries is a lookup of nom in the matching VarG list through Ask.
        return Ask(IFSCL.VarG.xanaPocketliste);
    }
    public bool IsInDevirt()
    {
        return Ask(IFSCL.VarG.devirtliste);
    }
    public bool IsTransf()
    {
        return Ask(IFSCL.VarG.transfertliste);
    }
    public bool IsWanabeTransf()
    {
        return Ask(IFSCL.VarG.wanabeTransfListe);
    }
    public bool IsScan()
    {
        return Ask(IFSCL.VarG.scannliste);
    }
    public bool IsFront()
    {
        return Ask(IFSCL.VarG.frontiereliste);
    }
    public bool IsPerdu()
    {
        return Ask(IFSCL.VarG.perdusliste);
    }
    public bool IsVirt()
    {
        return Ask(IFSCL.VarG.virtliste);
    }
    /// <summary>
    /// Linear scan comparing each entry with nom by string equality. An empty list returns false,
    /// and the early return at the last index gives the same result as falling out of the loop.
    /// </summary>
    public bool Ask(List<string> listeTEST)
    {
        for (int i = 0; i < listeTEST.Count; i++)
        {
            if (listeTEST[i] == nom)
            {
                return true;
            }
            if (i == listeTEST.Count - 1)
            {
                return false;
            }
        }

        return false;

    }
    public bool IsInSkidbladnirOrNavskid()
    {
        // IsVirt is checked first, so lyokoGuide is read only for virtualized warriors.
        return IsVirt() && lyokoGuide.inSkidbladnirOrNavskid;
    }
    public bool IsInTransporteur()
    {
        return IsVirt() && lyokoGuide.inTransporteur;
    }
    public bool IsOnTerritoireDeSurface()
    {
        return IsVirt() && GetGuide().GetTerritoire().tType == TerritoireType.surface;
    }
    public bool IsUnconscious()
    {
        return T_Inconscient.IsRunning();
    }

    /// <summary>
    /// Wakes the warrior: it stops the timer, clears the infinite flag and closes the memory window
    /// if it is open on this warrior. A virtualized warrior also has blocageATT reset to 0 and its
    /// movement restarted. TickInconscient calls this when time runs out, and OnGuideCreated calls
    /// it too.
    /// </summary>
    public void Reveiller()
    {
        T_Inconscient.Stop();
        inconscientInfini = false;
        if (ActionsF.memoireLG.LwSelected == this && ActionsF.memoireLG.etat != EtatMemoire.nothing)
        {
            ActionsF.memoireLG.Fermer(false);
        }

        if (IsVirt())
        {
            GetGuide().blocageATT = 0;
            GetGuide().StartMove();
        }

    }
    /// <summary>
    /// Builds a two-line text with the remaining time as mm:ss, seconds floored and both parts
    /// padded to two digits; for example, 1 minute and 5.7 seconds gives "01:05". Infinite
    /// unconsciousness shows a plain state word instead.
    /// </summary>
    public string GetUnconsciousMsg()
    {
        if (inconscientInfini)
        {
            return MSG.GetWord("state_inconscient");
        }

        string sec = "";
        string min = "";
        if (conscienceSecondes < 10f)
            sec = "0" + Mathf.FloorToInt(conscienceSecondes).ToString();
        else
            sec = Mathf.FloorToInt(conscienceSecondes).ToString();
        if (conscienceMinutes < 10)
            min = "0" + conscienceMinutes;
        else
            min = conscienceMinutes.ToString();
        return MSG.GetWord("blocInconscient") + "\n" + min + ":" + sec;
    }

    /// <summary>
    /// Subtracts Time.deltaTime per call while the warrior is virtualized and the time is not
    /// infinite. When the seconds reach 0 it borrows a minute as 60 seconds, and when both parts
    /// are 0 it wakes the warrior. Example: 1 min 30 s counts down 30 s, rolls to 0 min 60 s,
    /// counts 60 s more, then calls Reveiller, about 90 s of summed deltaTime. UpdateTimerFast
    /// calls it only when T_Inconscient.incrementReach() is true, so only those calls count.
    /// </summary>
    public void TickInconscient()
    {
        if (IsVirt() && !inconscientInfini)
        {
            if (conscienceSecondes > 0)
            {
                conscienceSecondes -= Time.deltaTime;
            }
            else
            {
                if (conscienceMinutes > 0)
                {
                    conscienceMinutes -= 1;
                    conscienceSecondes = 60f;
                }
                else
                {
                    Reveiller();
                }
            }
        }
    }

    /// <summary>
    /// Starts unconsciousness for the given time, where 0 minutes and 0 seconds means infinite: (0,
    /// 0) sets inconscientInfini and (0, 20) does not. A virtualized guide is stopped and
    /// dismounted from its vehicle first, and the warrior wakes through TickInconscient or
    /// Reveiller.
    /// </summary>
    public void SetInconscient(int minutes, int secondes)
    {
        Debug.Log("SetInconscient " + nom + ": " + minutes + "_" + secondes);
        conscienceMinutes = minutes;
        conscienceSecondes = secondes;
        inconscientInfini = ((minutes + secondes) == 0);
        if (inconscientInfini)
        {
            Debug.Log("==> SetInconscient INFINI");
        }
        if (IsVirt())
        {
            GetGuide().StopMove(false);
            GetGuide().Descendre_vehicule(true);
        }
        T_Inconscient.Start();
        // Reveiller sets blocageATT back to 0.
        GetGuide().blocageATT = 7;
    }

    public void PerdreCodeADN()
    {
        // Losing the DNA codes marks the state as missing and knocks the warrior out for 1 min 30
        // s.
        Dna_SetState(DnaModes.manquant, false);
        SetInconscient(1, 30);
    }

    public void GetOutScanList()
    {
        IFSCL.VarG.scannliste.Remove(nom);
        // The factory guide leaves the scanner only when RAZ.restarting is not set; the list
        // removal happens either way.
        if (!RAZ.restarting)
            factoryGuide.Sortir_scanner();       
    }

    public void Debloquer()
    {
        // Clears both Earth blockers, after which IsDisponible can pass again.
        blocageSurTerre = null;
        blocageBus = false;
    }

    public VoixAppel GetBloqueur()
    {
        return blocageSurTerre;
    }

    public void IncrementSpecialAtk()
    {
        // Adds 25 and clamps at 100: 50 becomes 75, then 100, and further calls do nothing.
        if (jaugeAttaqueSpeciale < 100)
        {
            jaugeAttaqueSpeciale += 25;
            if (jaugeAttaqueSpeciale > 100)
            {
                jaugeAttaqueSpeciale = 100;
            }
        }
    }

    public string GetCostumeName()
    {
        // Unknown warriors get "inconnu"; known ones get nom followed by the S4 costume suffix.
        if (!isKnownFromSC)
            return "inconnu";
        else
            return nom + CostumeLyokoType.S4.ToString();
    }

    public void RazSpecialAtk()
    {
        jaugeAttaqueSpeciale = 0;
    }
    public void OnGuideCreated()
    {

        // Runs when a Lyoko guide appears: a Xana-controlled warrior leaves the pocket list and
        // its helper is marked created, and the warrior is woken in every case.
        if (controleXana)
        {
            IFSCL.VarG.xanaPocketliste.Remove(nom);
            xanafiedFunction.created = true;
        }
        Reveiller();

    }
    public void OnDevirt(int PV,int AP)
    {
        // Saves the two values passed in, cancels any DNA operation with a message, clears the
        // analysis flag and drops the guide reference, so GetGuide returns null afterwards.
        lastSavedPV = PV;
        lastSavedAP = AP;
        Dna_cancelOperations(true);
        dna_analyzed = false;
        SetGuide(null);

    }
    
    public static void UpdateAllTimers()
    {
        // Runs UpdateTimer for every warrior, then the shared DNA problem check.
        foreach (LyokoGuerrier LG in liste)
        {
            LG.UpdateTimer();
        }
        LyokoGuerrierUtilities.CheckNoMoreDnaProblem();
    }

    public static void RazFrom_Rvlp()
    {
        foreach (LyokoGuerrier LG in liste)
        {
            // Reset pass: for each warrior, any DOTween tweens on the factory guide's transform
            // are killed without being completed, and then the warrior is repositioned.
            if (LG.GetFactoryGuide())
                LG.GetFactoryGuide().transform.DOKill(false);
            LG.Reposition_fromRVLP();
        }

        
    }
    public static void Initialiser()
    {
        // Creates a XanafiedFonctions component on the GameScene object for each warrior that
        // lacks one and links it back. It also makes the warrior revirtualizable at once by
        // putting the revirt time one day in the past. Calling it again leaves existing components
        // alone.
        foreach (LyokoGuerrier LG in liste)
        {
            if (LG.xanafiedFunction == null)
            {
                LG.xanafiedFunction = GameScene.Instance.gameObject.AddComponent<XanafiedFonctions>();
                LG.xanafiedFunction.SetName(LG.nom);
                LG.xanafiedFunction.linkedLG = LG;
                LG.minimumDateTime_ToRevirt = VarG.fictionalTime.AddDays(-1);
            }
        }
    }

    public static void UpdateAllTimerFast()
    {
        // Fast pass over every warrior, covering unconsciousness ticks, com card and UHD timers,
        // and data-retrieval charging.
        foreach (LyokoGuerrier LG in liste)
        {
            LG.UpdateTimerFast();
        }
    }
    private void UpdateTimerFast()
    {
        // Works only for a virtualized warrior whose guide exists and is not being destroyed.
        if (IsVirt() && GetGuide() && GetGuide().status != VirtualBuildStatus.inDestruction)
        {
            if (T_Inconscient.incrementReach())
            {
                TickInconscient();
            }

            if (GetGuide().HasComCard())
            {
                ActionsComCarte.GetCCByID(GetGuide().numero_Ca).UpdateTimerFromLG();
            }
            if (nom == "aelita")
            {
                ActionsF.visuelUHD.UpdateTimerFromLG();
            }

            // While this guide is on the Camps.jeremie side retrieving data, every warrior's
            // frontier profile gets a charge increment tagged with this warrior's name.
            if (GetGuide().camp == Camps.jeremie && GetGuide().currentActionInterface == ActionInterface.retrieveData)
            {
                foreach (LyokoGuerrier lg in liste)
                {
                    lg.frontiereProfil.augmenterCharge(nom);
                }
            }

        }
    }
    public void UpdateTimer()
    {
        // Advances DNA processes for a virtualized warrior, then refreshes any visible scan or
        // devirt card that shows it, even for a non-virtualized warrior. Rates are per second of
        // summed deltaTime: exchange +2.5 (100 after 40 s), repair +2 (50 s), fusion +0.5 (200 s).
        // Reaching 100 clamps the value and completes the process.
        if (IsVirt())
        {
            nextSound += 1;
            if (Dna_getState() == DnaModes.exchange)
            {
                // Blip sounds play only when the transition panel shows this warrior and more than
                // 20 calls have passed since the last blip.
                if (ActionsF.transition.NomLG_choisi == nom && ActionsF.transition.DnaMode != DnaModes.nothing && nextSound > 20)
                {
                    ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaExchangeBlip);
                    nextSound = 0;
                }
                exchangeDNA_quantity += Time.deltaTime * 2.5f;
                if (exchangeDNA_quantity >= 100f)
                {
                    exchangeDNA_quantity = 100f;
                    Dna_endExchange(true);
                }
            }
            if (dna_isRepairing)
            {
                if (ActionsF.transition.NomLG_choisi == nom && ActionsF.transition.IsDnaCurrentlyDisplayed && nextSound > 20)
                {
                    ActionsF.transition.audioSourceFenetre.PlayOneShot(BanqueSonore.Instance.sonDnaCorrectionBlip);
                    nextSound = 0;
                }
                repairDNA_quantity += Time.deltaTime * 2f;
                if (repairDNA_quantity >= 100f)
                {
                    repairDNA_quantity = 100f;
                    DnaEC_FinishRepair(true);
                }
                else
                {
                    // A repair stops early if its tower becomes activated by the neutral camp or
                    // by Xana.
                    if (Tour.GetByUnivID(GetGuide().id_UNIV_tourEntrable).IsActivatedBy(Camp.NEUTRE) || Tour.GetByUnivID(GetGuide().id_UNIV_tourEntrable).IsActivatedBy(Camp.XANA))
                    {
                        Dna_cancelOperations(true);
                    }
                }
            }

            if (Dna_getState() == DnaModes.fusion)
            {
                fusionDNA_quantity += Time.deltaTime * 0.5f;
                if (fusionDNA_quantity >= 100f)
                {
                    fusionDNA_quantity = 100f;
                    Dna_fusionGameOver(true);
                }
            }
        }
        if (ActionsF.carteScannTrans.LGselect == this && ActionsF.carteScannTrans.IsVisible())
        {
            ActionsF.carteScannTrans.UpdateTimerFromLG();
        }
        foreach (ActionsCarteScann c in ActionsCarteScann.listeScan)
        {
            
            if (c.LGselect == this && c.IsVisible())
            {
                c.UpdateTimerFromLG();
            }
        }
        foreach (ActionsCarteScann cd in ActionsCarteScann.listeDevirt)
        {
            if (cd.LGselect == this && cd.IsVisible())
            {
                cd.UpdateTimerFromLG();
            }
        }
    }

    /// <summary>
    /// Marks the warrior ready to repair its DNA in the current tower and starts the repair when
    /// possible. It refuses outside a tower, with active inhibitors, with no DNA problem, or when
    /// another warrior in the tower is already repairing or exchanging. Confusion and melange need
    /// a second ready warrior in the same tower and start both; fusion and bugEarthCode start
    /// alone; other states do not start here. Returns the ready flag, not whether the repair began.
    /// </summary>
    public bool DnaEC_trySetReadyRepairing(bool openTransition = true)
    {
        if (IsVirt() && lyokoGuide.inTour)
        {
            if(Tour.GetByUnivID(lyokoGuide.id_UNIV_tourEntrable).inhbiteursActifs)
            {
                ActionsAnomalie.ExecutionMultiple("impoInhibActifs");
            }
            else
            {
                if (adnState == DnaModes.nothing)
                {
                    Debug.Log("no dna problem to solve for " + nom);
                }
                else
                {
                    if (CanRepairOrExchange_WhereIam(true))
                    {
                        dna_repairReady = true;

                        switch (adnState)
                        {
                            case DnaModes.confusion:
                            case DnaModes.melange:
                                foreach (LyokoGuerrier lg in liste)
                                {
                                    if (lg != this)
                                    {
                                        if (lg.IsVirt() && lg.GetGuide().inTour && lg.GetGuide().id_UNIV_tourEntrable == lyokoGuide.id_UNIV_tourEntrable && lg.dna_repairReady)
                                        {
                                            dna_isRepairing = true;
                                            lg.dna_isRepairing = true;
                                            MSG.AffMultiple(MSG.GetWord("dna_repair") + " " + MSG.GetWord("commencer"), MSGcolor.blue);
                                            break;
                                        }
                                    }
                                }

                                break;

                            case DnaModes.fusion:
                                dna_isRepairing = true;
                                MSG.AffMultiple(MSG.GetWord("dna_repair") + " " + MSG.GetWord("commencer"), MSGcolor.blue);
                                break;

                            case DnaModes.bugEarthCode:

                                dna_isRepairing = true;
                                MSG.AffMultiple(MSG.GetWord("earthCode_repair") + " " + MSG.GetWord("commencer"), MSGcolor.blue);
                                break;
                        }

                        // When the repair did not start, this optionally opens the DNA view and
                        // tells the player another affected warrior is needed.
                        if (!dna_isRepairing)
                        {
                            if (openTransition)
                            {
                                ActionsF.transition.ExecutDNA(nom, true, false);
                            }
                            MSG.Aff("needTheOtherLGAffected", MSGcolor.blue);
                        }
                    }

                }

            }
        }
        


        return dna_repairReady;

    }
    /// <summary>
    /// When fusion reaches 100, the warrior's worldType becomes nothing and the guide is
    /// devirtualized through PreLW_Devirt; the transition panel refreshes if it shows this warrior.
    /// withMessage is not read.
    /// </summary>
    public void Dna_fusionGameOver(bool withMessage = true)
    {
        GetByName(nom).worldType= WorldType.nothing;
        lyokoGuide.PreLW_Devirt(false, true, false);
        if (ActionsF.transition.NomLG_choisi == nom)
        {
            ActionsF.transition.UpdateCasesNoms();
            ActionsF.transition.SetCasevirt(ActionsF.transition.caseAffichee, false);
        }
        fusionDNA_quantity = 0f;

    }

    public void Dna_endExchange(bool withMessage = true)
    {

        // Completes an exchange: this warrior takes the counterpart's saved state (and its fusion
        // progress when the counterpart is in fusion), then the pairing and progress are cleared.
        // dnaCounterpart must be set. Dna_SetState refuses exchange, melange and confusion, so a
        // saved state of one of those leaves adnState unchanged.
        DnaModes type = dnaCounterpart.adnState;
        if (type == DnaModes.fusion)
        {
            fusionDNA_quantity = dnaCounterpart.fusionDNA_quantity;
        }
        Debug.Log("endExchange : dnaCounterpart.exchangeDNA_savedType " + dnaCounterpart.exchangeDNA_savedType);
        Dna_SetState(dnaCounterpart.exchangeDNA_savedType, false);
        dnaCounterpart = null;
        dna_exchangeReady = false;
        exchangeDNA_quantity = 0f;
        if (withMessage)
        {
            MSG.AffMultiple(MSG.GetWord("dna_exchange") + " " + MSG.GetWord("terminer"), MSGcolor.blue);
            if (!ActionsResolve.isThereYellowOpened())
            {
                ActionsResolve.ExecutionMultiple("yellow");
            }
        }
  

        if (ActionsF.transition.IsOpen(false) && ActionsF.transition.NomLG_choisi == nom)
        {
            ActionsF.transition.graph.analysisEnsemble.exchange.GetComponent<Animator>().Play("analysis_exchange_repair");
        }

    }

 
    public LyokoGuide GetGuide()
    {
        return lyokoGuide;
    }
    public void SetGuide(LyokoGuide a = null)
    {
        // Passing null, as OnDevirt does, makes later GetGuide calls return null.
        lyokoGuide = a;

    }

    public int GetGuideID()
    {
        // Returns the index of the first LyokoGuide whose nom matches, or 999 when none does.
        for (int i = 0; i < LyokoGuide.liste.Count; i++)
        {
            if (LyokoGuide.GetByID(i).nom == nom)
            {
                return i;
            }
        }
        return 999;
    }

    public string GetInitiales()
    {
        return initiales;
    }

    public FactoryGuide GetFactoryGuide()
    {
        return factoryGuide;
    }

    public void Jeremifier()
    {
        // Only logs; UpdateNucleusLyoko forwards here.
        Debug.Log(nom + " is now JEREMIEFIED");
    }

    public bool SetInScanAsDebug()
    {
        // Puts the warrior into the first usable scanner without availability checks, adds it to
        // scannliste and moves the factory guide in. A result of 99 from Return_ScannerUtilisable
        // means none is free, which logs a warning and returns false.
        int i = ActionsF.scanners.Return_ScannerUtilisable();
        if (i != 99)
        {
            Scanner.GetScanner(i).ActiverScan(nom);
            IFSCL.VarG.scannliste.AddMany(nom);
            if (factoryGuide)
            {
                factoryGuide.Entrer_scanner();
            }
            return true;
        }
        Debug.LogWarning("pas de scanner libre de trouvé");
        return false;
    }

    public bool SetInScanAndCheck()
    {
        // Only activates a scanner; unlike SetInScanAsDebug, it does not touch scannliste or the
        // factory guide.
        int i = ActionsF.scanners.Return_ScannerUtilisable();
        if (i != 99)
        {
            Scanner.GetScanner(i).ActiverScan(nom);
            return true;
        }else
            return false;


    }
    public void DoScanner()
    {
        // Adds the name to scannliste and sorts it, removes this name and "virtFondLyoko" from
        // transfertliste, then activates the scanner that Return_scannerid maps to the name.
        int i = 0;
        if (IFSCL.VarG.scannliste.Count > 0)
        {
            // i is 0 on the first entry, so the loop always ends there: the name replaces that
            // entry if it is Scanner.codenamea, and is appended otherwise. With ["x"], the name is
            // appended at once.
            foreach (string s in IFSCL.VarG.scannliste)
            {
                if (s == Scanner.codenamea)
                {
                    IFSCL.VarG.scannliste[i] = nom;
                    break;
                }
                else if (i < 3)
                {
                    IFSCL.VarG.scannliste.AddMany(nom);
                    break;
                }
                else
                {
                    i += 1;
                }
            }
        }
        else
        {
            IFSCL.VarG.scannliste.AddMany(nom);
        }

        IFSCL.VarG.scannliste.Sort();

        for (int j = 0; j < IFSCL.VarG.transfertliste.Count; j += 1)
        {
            if (IFSCL.VarG.transfertliste[j] == nom || IFSCL.VarG.transfertliste[j] == "virtFondLyoko")
            {
                IFSCL.VarG.transfertliste.RemoveAt(j);
                IFSCL.VarG.transfertliste.Sort();
            }
        }
        Scanner.GetScanner(ActionsF.scanners.Return_scannerid(nom)).ActiverScan(nom);
    }

    public void SetInFront(bool withErrorMessage = false, string messageType = "")
    {
        // Moves the warrior to the frontier. It removes the name from the virt, scan, transfer and
        // wanted-transfer lists, adds it to frontiereliste, starts the frontier erasure, sets
        // worldType to frontiere and cancels DNA operations. A definitively Xana-controlled
        // warrior goes to xanaPocketliste with worldType lyoko instead. messageType names the
        // anomaly shown when withErrorMessage is set.
        if (controleXana && isDefinitiveControl)
        {
            UnityEngine.Debug.Log("reroute standart front to xanaPocketList");
            GetByName(nom).worldType = WorldType.lyoko;
            if (!IFSCL.VarG.xanaPocketliste.Contains(nom))
            {
                IFSCL.VarG.xanaPocketliste.Add(nom);
            }
            IFSCL.VarG.virtliste.Remove(nom);
            IFSCL.VarG.scannliste.Remove(nom);
            IFSCL.VarG.transfertliste.Remove(nom);
            IFSCL.VarG.wanabeTransfListe.Remove(nom);
            
            Dna_cancelOperations(true);
        }
        else
        {
            if (withErrorMessage)
                ActionsAnomalie.ExecutionMultiple(messageType);
            affichageADN = false;
            IFSCL.VarG.frontiereliste.Add(nom);
            frontiereProfil.startEffacement();
            GetByName(nom).worldType = WorldType.frontiere;
            UnityEngine.Debug.Log("virtlisteREMOVING " + nom);
            IFSCL.VarG.virtliste.Remove(nom);
            IFSCL.VarG.scannliste.Remove(nom);
            IFSCL.VarG.transfertliste.Remove(nom);
            IFSCL.VarG.wanabeTransfListe.Remove(nom);

          
            Dna_cancelOperations(true);
        }
    }

    public void SetMissionAvailable(bool onOff)
    {
        UnityEngine.Debug.Log("SetMissionAvailable " + onOff);
        // Also hides or shows the phone guide. Turning availability off teleports to obj_unload,
        // which SetObjectif turns into a null objective.
        missionAvailable = onOff;
        if (phoneGuide != null)
        {
            phoneGuide.SetVisibility(missionAvailable);
        }

        if (!onOff)
        {
            RealTeleport("obj_unload");
        }
    }

    public void SetObjectif(RealObjectif _newObjectif = null, bool alternatif = false)
    {
        // Sets the main or alternative objective and steers the factory AI; obj_unload is stored
        // as null and clears the AI destination. While an alternative exists and has not been
        // reached, it takes priority as the AI target, in the factory only. A city warrior given a
        // factory objective with no alternative gets one through the recursive call below, which
        // passes alternatif true and so cannot recurse again.
        if (_newObjectif == RealObjectif.getByName("obj_unload"))
        {
            _newObjectif = null;
        }
        if (alternatif)
            objectifAlternatif = _newObjectif;
        else
            objectif = _newObjectif;

        if (_newObjectif == null)
        {
            // factoryGuide and its AI must exist here.
            factoryGuide.AI.SetDestination(null);
        }
        else
        {
            if (objectifAlternatif != null && objectifLastReached != objectifAlternatif)
            {
                _newObjectif = objectifAlternatif;
            }
            if (worldType == WorldType.factory)
            {
                if (_newObjectif != null)
                    factoryGuide.AI.SetDestination(_newObjectif.gameObject.transform);
                else
                    factoryGuide.AI.SetDestination(null);
            }
        }

        // Example: a city warrior whose last reached objective is obj_kadic gets a factory
        // objective, so obj_bridge becomes the alternative. When the last reached objective is
        // obj_bridge or obj_factory, obj_factory is chosen instead.
        if (!alternatif && objectifAlternatif == null && objectif != null && worldType == WorldType.city && objectif.worldType == WorldType.factory)
        {
            if (objectifLastReached == RealObjectif.getByName("obj_factory"))
            {
                SetObjectif(RealObjectif.getByName("obj_factory"), true);
            }
            else if (objectifLastReached == RealObjectif.getByName("obj_bridge"))
            {
                SetObjectif(RealObjectif.getByName("obj_factory"), true);
            }
            else
            {
                SetObjectif(RealObjectif.getByName("obj_bridge"), true);
            }
        }
    }

    public void GetInFactoryMap()
    {
        Debug.Log(nom + " getInFactoryMap");
        // Enters the factory map at the cathedral arrival point. With no objective, that point
        // becomes the objective; otherwise it becomes the alternative so the warrior passes it
        // first. Both are pushed through SetObjectif, and the arrival point is recorded as last
        // reached.
        worldType = WorldType.factory;
        if (objectif == null)
        {
            objectif = RealObjectif.getByName("obj_cathedral_arrivee");
            objectifAlternatif = null;
        }
        else
        {
            objectifAlternatif = RealObjectif.getByName("obj_cathedral_arrivee");
        }
        SetObjectif(objectif, false);
        SetObjectif(objectifAlternatif, true);
        objectifLastReached = RealObjectif.getByName("obj_cathedral_arrivee");
        factoryGuide.ConfirmInFactory();
    }

    public void GetOutFactoryMap()
    {
        // Returns the warrior to the city: the factory guide switches to the phone subgroup and is
        // disabled, any alternative is dropped, and obj_factory is recorded as last reached, which
        // SetObjectif uses to pick the next waypoint.
        Debug.Log("GetOutFactoryMap " + nom);
        factoryGuide.sousGroupe = RoSousGroupes.phoneGuide;
        worldType = WorldType.city;
        if (objectifAlternatif != null)
        {
            objectifAlternatif = null;
            Debug.Log(nom + " objectifAlternatif ERASED");
        }
        objectifLastReached = RealObjectif.getByName("obj_factory");
        factoryGuide.DisableGuide();
    }

    public void RealTeleport(RealObjectif destination)
    {
        // Moves the warrior instantly. Factory destinations go through GetInFactoryMap and the
        // factory guide; all others go through GetOutFactoryMap and the phone guide; the
        // destination then becomes the objective. GetOutFactoryMap resets worldType to city, so
        // every non-factory destination ends as city, and a destination whose worldType is nothing
        // also disables the factory guide.
        worldType = destination.worldType;
        if (destination.worldType == WorldType.factory)
        {
            GetInFactoryMap();
            factoryGuide.TeleportInsideFactory(destination.nom);
        }
        else
        {
            GetOutFactoryMap();
            phoneGuide.Teleport(destination);
        }
        if (destination.worldType == WorldType.nothing)
        {
            GetFactoryGuide().DisableGuide();
        }
        SetObjectif(destination, false);
    }

    public void RealTeleport(string destination)
    {
        // Looks up the objective by name, so the named objective must exist.
        RealTeleport(RealObjectif.getByName(destination));
    }

    public bool IsAloneInTower()
    {
        // True when no other non-recyclable guide, other than those of type Overv, is inside the
        // same tower. Without a guide it logs a warning and still returns true.
        if (!IsVirt() || GetGuide() == null)
        {
            Debug.LogWarning("IsAloneInTower appelé alors que le guide n'existe pas!");
        }
        else
        {
            foreach (LyokoGuide lg in LyokoGuide.liste)
            {
                if (lg.inTour && lg != GetGuide() && !lg.recyclable && lg.id_UNIV_tourEntrable == GetGuide().id_UNIV_tourEntrable && lg.lgType != LgTypes.Overv)
                {
                    return false;
                }
            }
        }

        return true;
    }
    public bool IsAloneOnSector(bool excludeAllies = true,bool excludePeopleInTowers=false)
    {
        // Same test for the territory. With excludeAllies, guides of the same camp do not count;
        // with excludePeopleInTowers, guides in towers do not count. With the defaults (true,
        // false), any enemy-camp guide on the territory, in a tower or not, makes the result
        // false.
        if (!IsVirt() || GetGuide() == null)
        {
            Debug.LogWarning("IsAloneOnSector appelé alors que le guide n'existe pas!");
        }
        else
        {
            foreach (LyokoGuide lg in LyokoGuide.liste)
            {
                if (lg != GetGuide() && !lg.recyclable && lg.GetTerritoire() == GetGuide().GetTerritoire() && lg.lgType != LgTypes.Overv)
                {
                    if (!excludeAllies || (excludeAllies && GetGuide().camp != lg.camp))
                    {
                        if (!excludePeopleInTowers || (excludePeopleInTowers && !lg.inTour))
                            return false;
                    }
                }
            }
        }

        return true;
    }

    public bool IsSoleVirtualized_JeremieWarrior()
    {
        // True when no other warrior in liste is virtualized without Xana control. Without a guide
        // it logs an error and returns true.
        if (!IsVirt() || !GetGuide())
        {
            Debug.LogError("isOnlyJeremieWarriorOnTerritoire appelé alors que le guide n'existe pas!");
        }
        else
        {
            foreach (LyokoGuerrier lg in liste)
            {
                if (lg != this && lg.IsVirt() && !lg.controleXana)
                {
                    return false;
                }
            }
        }

        return true;
    }

    public System.TimeSpan GetSpanTime_TillNextVirt()
    {
        // Negative once the revirt time has passed; right after Initialiser it is about minus one
        // day.
        return minimumDateTime_ToRevirt - VarG.fictionalTime;
    }
    public void SetLost_IfFront()
    {
        if (IsFront())
        {
            SetAsLost();
        }
    }

    public void Dna_doAnalyze()
    {
        // Marks the DNA as analyzed once, with a message, when the warrior is in a tower, then
        // opens the transition panel's DNA view on this warrior in every case.
        if (IsVirt() && GetGuide().inTour && !dna_analyzed)
        {
            dna_analyzed = true;
            MSG.AffMultiple(nom + ": " + MSG.GetWord("dnaAnalyzed"), MSGcolor.blue);

        }
        ActionsF.transition.SetForceCaseVirt_OnOpening(this);
        ActionsF.transition.ExecutDNA(nom, true, true);
    }

    public bool Dna_trySetReadyExchange()
    {
        // Marks the warrior ready for a DNA exchange in its tower. If another ready warrior is in
        // the same tower, both switch to exchange and are shown as analyzed. Confusion, melange
        // and an exchange already running are refused with an anomaly. Returns the ready flag,
        // which can be true with no partner yet; the first warrior waits until a second one calls
        // this.
        if (IsVirt() && lyokoGuide.inTour)
        {
            switch (adnState)
            {
                case DnaModes.confusion:
                case DnaModes.melange:
                case DnaModes.exchange:
                    ActionsAnomalie.ExecutionMultiple("dnaExchangeLimit");
                    break;


                default:
                    if (CanRepairOrExchange_WhereIam(true))
                    {
                        dna_exchangeReady = true;
                        foreach (LyokoGuerrier lg in liste)
                        {
                            if (lg != this)
                            {
                                if (lg.IsVirt() && lg.GetGuide().inTour && lg.GetGuide().id_UNIV_tourEntrable == lyokoGuide.id_UNIV_tourEntrable && lg.dna_exchangeReady)
                                {
                                    LyokoGuerrierUtilities.Dna_SetStateMultiple(DnaModes.exchange, this, lg);
                                    dna_analyzed = true;
                                    affichageADN = true;
                                    lg.dna_analyzed = true;
                                    lg.affichageADN = true;
                                    ActionsF.transition.ExecutDNA(nom, true, true);
                                    break;
                                }
                            }
                        }
                    }
                    break;
            }

        }
        return dna_exchangeReady;
    }

    public void FastDnaErrorToLost()
    {

        // For a warrior not at the frontier in one of the listed DNA states, runs an automatic
        // reset-style devirt and then files the warrior as lost.
        if (!IsFront())
        {
            switch (Dna_getState())
            {
                case DnaModes.confusion:
                case DnaModes.melange:
                case DnaModes.exchange:
                case DnaModes.manquant:
                case DnaModes.fusion:
                case DnaModes.bugEarthCode:
                    SetInDevirt(false, false, true, false);
                    SetAsLost();
                    break;
            }
        }
    }

    public bool StillDnaProblem()
    {
        // Exchange alone is not a problem; it counts only when the state saved before it is a real
        // one. An exchange over a saved fusion gives true; an exchange over nothing gives false.
        if (Dna_getState() != DnaModes.nothing)
        {
            if (Dna_getState() == DnaModes.exchange)
            {
                if (exchangeDNA_savedType != DnaModes.exchange && exchangeDNA_savedType != DnaModes.nothing)
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
        }
        return false;
    }

    public bool HasDevirtMortelle()
    {
        // Devirt is deadly for "aelita" under mandatory earth code, and for anyone whose DNA state
        // is not nothing.
        if ((codeTerreObligatoire && nom == "aelita") || Dna_getState() != DnaModes.nothing)
        {
            return true;
        }
        return false;
    }

    public void Xanatifier(bool _definitif = false)
    {
        // Puts the warrior under Xana control, permanently when _definitif is true. A virtualized
        // warrior has its DNA repair finished, its com card image updated and its guide switched
        // to Xana, and is stunned for 20 s. A non-virtualized warrior under definitive control
        // goes to xanaPocketliste with worldType lyoko and its factory guide disabled. Definitive
        // control of the "aelita" warrior shows the game-over offer, and the Xana camp and
        // transition panel are refreshed last.
        if (Application.isEditor)
        {
            Debug.Log("Xanatifier " + nomTraduit);
        }

        controleXana = true;
        isDefinitiveControl = _definitif;
        if (IsVirt())
        {
            // DnaEC_FinishRepair clears any DNA problem here, bugEarthCode included, except a
            // fusion still at 0.
            DnaEC_FinishRepair(true);

            if (GetGuide().HasComCard())
            {
                ActionsComCarte.GetCCByID(GetGuide().numero_Ca).majImage();
            }
            GetGuide().OnXanafie();
            xanafiedFunction.created = true;
            SetInconscient(0, 20);
        }
        else
        {
            if (_definitif)
            {
                if (!IFSCL.VarG.xanaPocketliste.Contains(nom))
                {
                    IFSCL.VarG.xanaPocketliste.Add(nom);
                }
                worldType = WorldType.lyoko;
                if (factoryGuide != null)
                {
                    factoryGuide.DisableGuide();
                }
            }
        }
        if (this == IFSCL.VarG.aelita & _definitif)
        {
            FiltresSystem.instance.filterPopup.Display(TypePopup.gameOverOfferDefXana, "");
        }
        Camps.xana.Gerer_Xanatifies();
        ActionsF.transition.OnXanafieChange(nom);
    }

    public void Dexanatifier(bool _definitif = false)
    {
        // Lifts Xana control only when the kind matches: Dexanatifier(true) frees definitive
        // control, Dexanatifier(false) frees temporary control, and a mismatch does nothing. A
        // freed virtualized warrior is stunned for 30 s.
        if (controleXana)
        {
            if ((_definitif && isDefinitiveControl || (!_definitif && !isDefinitiveControl)))
            {
                isDefinitiveControl = false;
                controleXana = false;
                if (IsVirt())
                {
                    GetGuide().OnDexanafie();
                    SetInconscient(0, 30);
                    
                }
                xanafiedFunction.created = false;
                ActionsF.transition.OnXanafieChange(nom);
            }
        }
    }

    private bool CanRepairOrExchange_WhereIam(bool withMSG = true)
    {
        // False, with an optional message, when another warrior in the same tower is repairing or
        // exchanging; true otherwise, including when the warrior is alone.
        foreach (LyokoGuerrier lg in liste)
        {
            if (lg != this)
            {
                if (lg.IsVirt() && lg.GetGuide().inTour && lg.GetGuide().id_UNIV_tourEntrable == lyokoGuide.id_UNIV_tourEntrable)
                {
                    if (lg.dna_isRepairing)
                    {
                        if (withMSG)
                            MSG.AffMultiple(MSG.GetWord("indispo") + ":" + MSG.GetWord("alreadyOccupiedRepair"), MSGcolor.blue);
                        return false;
                    }
                    else if (lg.Dna_getState() == DnaModes.exchange)
                    {
                        if (withMSG)
                            MSG.AffMultiple(MSG.GetWord("indispo") + ":" + MSG.GetWord("alreadyOccupiedExchange"), MSGcolor.blue);
                        return false;
                    }
                }
            }
        }
        return true;
    }

    public void DnaEC_FinishRepair(bool withPopup = true)
    {
        // Ends a repair and clears the DNA problem. It shows the matching message and popup
        // colour, plus the repair animation when the transition panel shows the warrior. A fusion
        // whose progress is still 0 is left untouched. For confusion and melange, the counterpart
        // is cleared and unpaired as well. Without any problem it only logs.
        if (adnState != DnaModes.nothing)
        {
            if (Dna_getState() == DnaModes.fusion && fusionDNA_quantity == 0f)
            {
                //rien
            }
            else
            {
                repairDNA_quantity = 0f;
                fusionDNA_quantity = 0f;


                if (adnState == DnaModes.bugEarthCode)
                {
                    Debug.Log(">>>>>>>>>>>>>>>>>>>>>>>>>>>>>bugEarthCode REPAIR");
                    MSG.Aff("earthCode_Repaired", MSGcolor.blue);
                    if (withPopup)
                    {
                        ActionsResolve.ExecutionMultiple("blue");

                        if (ActionsF.transition.IsOpen(false) && ActionsF.transition.NomLG_choisi == nom)
                        {
                            if (!affichageADN)
                                ActionsF.transition.ExecutDNA(nom, false, true);
                            ActionsF.transition.graph.analysisEnsemble.bugEarthCode.GetComponent<Animator>().Play("analysis_bugEarthCode_repair");
                        }
                    }


                }
                else
                {

                    MSG.Aff("dna_Repaired", MSGcolor.blue);
                    if (withPopup)
                    {
                        ActionsResolve.ExecutionMultiple("green");

                    }
                    if (ActionsF.transition.IsOpen(false))
                    {
                        switch (adnState)
                        {
                            case DnaModes.manquant:
                            case DnaModes.fusion:
                                if (ActionsF.transition.NomLG_choisi == nom)
                                {
                                    switch (adnState)
                                    {
                                        case DnaModes.manquant:
                                            if (!affichageADN)
                                                ActionsF.transition.ExecutDNA(nom, false, false);
                                            ActionsF.transition.ForceUpdateCaseVirt();

                                            break;

                                        case DnaModes.fusion:

                                            if (!affichageADN)
                                                ActionsF.transition.ExecutDNA(nom, false, false);
                                            ActionsF.transition.graph.analysisEnsemble.fusion.GetComponent<Animator>().Play("analysis_" + adnState + "_repair");
                                            break;
                                    }

                                }

                                break;
                            default:
                                if (dnaCounterpart != null)
                                {
                                    dnaCounterpart.repairDNA_quantity = 0f;
                                    if (ActionsF.transition.NomLG_choisi == nom || ActionsF.transition.NomLG_choisi == dnaCounterpart.nom)
                                    {
                                        switch (adnState)
                                        {
                                            case DnaModes.confusion:
                                                if (ActionsF.transition.NomLG_choisi == dnaCounterpart.nom)
                                                {
                                                    if (!dnaCounterpart.affichageADN)
                                                        ActionsF.transition.ExecutDNA(dnaCounterpart.nom, false, true);
                                                }
                                                else
                                                {
                                                    if (!affichageADN)
                                                        ActionsF.transition.ExecutDNA(nom, false, false);
                                                }
                                                ActionsF.transition.graph.analysisEnsemble.confusion.GetComponent<Animator>().Play("analysis_" + adnState + "_repair");
                                                break;

                                            case DnaModes.melange:
                                                {
                                                    if (ActionsF.transition.NomLG_choisi == dnaCounterpart.nom)
                                                    {
                                                        if (!dnaCounterpart.affichageADN)
                                                            ActionsF.transition.ExecutDNA(dnaCounterpart.nom, false, true);
                                                    }
                                                    else
                                                    {
                                                        if (!affichageADN)
                                                            ActionsF.transition.ExecutDNA(nom, false, false);
                                                    }
                                                    ActionsF.transition.graph.analysisEnsemble.melange.GetComponent<Animator>().Play("analysis_" + adnState + "_repair");
                                                }
                                                break;
                                        }
                                    }

                                    dnaCounterpart.Dna_SetState(DnaModes.nothing, false);
                                    dnaCounterpart.dnaCounterpart = null;
                                    dnaCounterpart.dna_isRepairing = false;
                                    dnaCounterpart.dna_repairReady = false;
                                }
                                break;
                        }
                    }
                }
                // The warrior's own state and pairing are cleared at the end whatever the panel
                // shows.
                Dna_SetState(DnaModes.nothing, false);
                dnaCounterpart = null;
                dna_isRepairing = false;
                dna_repairReady = false;
            }
        }
        else
        {
            Debug.Log("no dna problem solved for " + nom);
        }
    }

    public void Dna_cancelOperations(bool withMessage = true)
    {
        // Aborts DNA work. A running exchange restores the saved state and resets progress; if the
        // partner was still ready, the partner is restored too, and then the pair is unpaired. A
        // running repair resets progress on both sides when the partner is also repairing.
        // withMessage controls the cancellation notices.
        Debug.Log("dna_cancelOperations");
        dna_exchangeReady = false;
        if (adnState == DnaModes.exchange)
        {
            Dna_SetState(exchangeDNA_savedType, false);
            exchangeDNA_quantity = 0f;
            dna_exchangeReady = false;
            if (withMessage)
            {
                MSG.AffMultiple(MSG.GetWord("dna_exchange") + " " + MSG.GetWord("annuler"), MSGcolor.blue);
            }
            dna_exchangeReady = false;
            if (dnaCounterpart != null)
            {
                if (dnaCounterpart.dna_exchangeReady)
                {
                    dnaCounterpart.dna_exchangeReady = false;
                    dnaCounterpart.exchangeDNA_quantity = 0f;
                    dnaCounterpart.Dna_SetState(dnaCounterpart.exchangeDNA_savedType, false);
                    Dna_SetState(exchangeDNA_savedType, false);
                }


            }
            dnaCounterpart = null;
        }

        dna_repairReady = false;
        if (dna_isRepairing)
        {
            if (adnState == DnaModes.bugEarthCode)
            {
                if (withMessage)
                {
                    MSG.AffMultiple(MSG.GetWord("earthCode_repair") + " " + MSG.GetWord("annuler"), MSGcolor.blue);
                }
            }
            else
            {
                if (withMessage)
                {
                    MSG.AffMultiple(MSG.GetWord("dna_repair") + " " + MSG.GetWord("annuler"), MSGcolor.blue);
                }
            }
            dna_isRepairing = false;
            repairDNA_quantity = 0f;
            // dnaCounterpart is whatever remains after the exchange branch, which sets it to null
            // whenever an exchange was cancelled.
            if (dnaCounterpart != null)
            {
                if (dnaCounterpart.dna_isRepairing)
                {
                    dnaCounterpart.dna_isRepairing = false;
                    dnaCounterpart.dna_repairReady = false;
                    dnaCounterpart.repairDNA_quantity = 0f;
                }


            }
        }

    }

    public void Dna_SetState(DnaModes type = DnaModes.nothing, bool aleatoire = false)
    {
        // Sets a single-warrior DNA state. Exchange, melange and confusion are refused with an
        // error log and leave adnState as it is. A virtualized warrior gets a message for manquant
        // and fusion progress reset to 0 for fusion, and raises oneWith_DnaProblem. In every case,
        // unless RAZ.restarting is set, the guide's com card number is refreshed and its
        // deadly-devirt indicator rechecked.
        if (type == DnaModes.exchange||type==DnaModes.melange ||type==DnaModes.confusion)
        {
            Debug.LogError("préférer la fonction Dna_SetStateMultiple que le Dna_setState");

        }
        else
        {
            adnState = type;
            if (type != DnaModes.nothing)
            {
                if (IsVirt())
                {
                    if (type == DnaModes.manquant)
                    {
                        MSG.AffMultiple(MSG.GetWord("codesADNvol") + " " + nom + " " + MSG.GetWord("codesADNvolSuite"), MSGcolor.blue);
                    }
                    if (type == DnaModes.fusion)
                    {
                        fusionDNA_quantity = 0f;
                    }
                    if (type != DnaModes.exchange)
                    {
                        oneWith_DnaProblem = true;
                    }
                }
                else
                {
                    Debug.Log(nom + " isn't VIRT !");
                }
            }
        }
        if (!RAZ.restarting && GetGuide())
        {
            GetGuide().Update_NumComCard();
            if (GetGuide().HasComCard())
            {
                ActionsComCarte.GetCCByID(GetGuide().numero_Ca).CheckDeadlyDevirt();
            }
        }
    }
    public static bool IsLyokoGuerrier(string nomLG)
    {
        // Matches either the internal or the translated name.
        foreach (LyokoGuerrier LG in liste)
        {
            if (LG.nom == nomLG || LG.nomTraduit == nomLG)
            {
                return true;
            }
        }
        return false;
    }
    public static LyokoGuerrier GetByName(string nomLG)
    {
        // Returns the first warrior whose internal name matches exactly, or null.
        foreach (LyokoGuerrier LG in liste)
        {
            if (LG.nom == nomLG)
            {
                return LG;
            }
        }
        return null;
    }

    public DnaModes Dna_getState()
    {
        return adnState;
    }

    public LyokoGuerrier Dna_getCounterpart()
    {
        // Finds the first other warrior in liste with the same paired state (confusion, melange or
        // exchange); returns null otherwise and for any other state.
        foreach (LyokoGuerrier lg in liste)
        {
            if (lg != this)
            {
                if (lg.Dna_getState() == Dna_getState())
                {
                    if (Dna_getState() == DnaModes.confusion
                        ||
                        Dna_getState() == DnaModes.melange
                        ||
                        Dna_getState() == DnaModes.exchange)
                    {
                        return lg;
                    }

                }
            }
        }
        return null;
    }

    public bool IsMissionAvailable()
    {
        return missionAvailable;
    }

    private void EndAutoTeleport()
    {
        // Maps the blocker to a place: ishiyama → obj_Yumishouse, jimmorales or hertz →
        // obj_Forestroad, milly or tamiya → obj_Park, sissidelmas, herve or nicolas → obj_Canteen,
        // and any other value, null included → obj_Classroom.
        if (blocageSurTerre == VoixAppel.ishiyama)
        {
            RealTeleport("obj_Yumishouse");
        }
        else
        {
            if (blocageSurTerre == VoixAppel.jimmorales || blocageSurTerre == VoixAppel.hertz)
            {
                RealTeleport("obj_Forestroad");
            }
            else if (blocageSurTerre == VoixAppel.milly || blocageSurTerre == VoixAppel.tamiya)
            {
                RealTeleport("obj_Park");
            }
            else if (blocageSurTerre == VoixAppel.sissidelmas || blocageSurTerre == VoixAppel.herve || blocageSurTerre == VoixAppel.nicolas)
            {
                RealTeleport("obj_Canteen");
            }
            else
            {
                RealTeleport("obj_Classroom");
            }
        }
    }

    public void FrontiereGameOver(bool withMessage = true)
    {
        

        // Marks the warrior lost. In mission mode this ends the game; otherwise the anomaly
        // message is optional.
        SetAsLost();
        if (IFSCL.VarG.ModeMission)
        {
            GameScene.GameOver(MSG.GetWord("lgPerdu"), true, false);


        }
        else
        {
            if (withMessage)
            {
                ActionsAnomalie.ExecutionMultiple(nomTraduit, MSG.GetWord("lgPerdu"));
            }
            
        }
        if (ActionsF.transition.NomLG_choisi == nom)
        {
            ActionsF.transition.UpdateCasesNoms();
            ActionsF.transition.SetCasevirt(ActionsF.transition.caseAffichee, false);
        }
    }

    public void SetAsLost()
    {
        // Removes the name from every active list, adds it to perdusliste at most once, cancels
        // DNA work with messages, clears the DNA state and sets worldType to nothing. Losing
        // "aelita" shows the game-over offer.
        IFSCL.VarG.frontiereliste.Remove(nom);
        IFSCL.VarG.scannliste.Remove(nom);
        IFSCL.VarG.transfertliste.Remove(nom);
        IFSCL.VarG.wanabeTransfListe.Remove(nom);
        IFSCL.VarG.virtliste.Remove(nom);

        if (!IFSCL.VarG.perdusliste.Contains(nom))
        {
            IFSCL.VarG.perdusliste.Add(nom);
        }
        
        Dna_cancelOperations();



        
        Dna_SetState(DnaModes.nothing, false);
        worldType = WorldType.nothing;

        if (nom == "aelita")
        {
            FiltresSystem.instance.filterPopup.Display(TypePopup.gameOverOffer, "");
        }
    }

    public void RandomCityTeleport(bool rememberOnRttp = false)
    {
        // Picks uniformly among objectives that have a sub-group and are not in the factory,
        // teleports there and remembers the spot for resets. If no objective qualifies it throws,
        // since Random.Range(0, 0) gives 0 and the empty list has no index 0. rememberOnRttp is
        // not read.
        List<RealObjectif> LISTED = new List<RealObjectif>();
        foreach (RealObjectif o in RealObjectif.listeObj)
        {
            if (o.subObjGroup != null && o.worldType != WorldType.factory)
                LISTED.Add(o);
        }
        RealTeleport(LISTED[UnityEngine.Random.Range(0, LISTED.Count)]);
        // objectif was just set by the SetObjectif call inside RealTeleport.
        randomCityRemember = objectif;
    }

    private void DirectAppear_FromEarthTeamValue()
    {
        // Earth startup placement from the earthTeamOnStartup option: 1 gives a random city spot,
        // 2 obj_kadic, 3 the scanners and 4 the lab; 1 and 2 set DidSpawnInCity. Other values
        // place nothing.
        int i = SavedGameOptions.earthTeamOnStartup.currentValue;
        if (SavedGameOptions.earthTeamOnStartup.currentValue == 1)
        {
            DidSpawnInCity = true;
            i = UnityEngine.Random.Range(0, 5);
        }
        switch (SavedGameOptions.earthTeamOnStartup.currentValue)
        {
            case 1:
                DidSpawnInCity = true;
                RandomCityTeleport(true);
                break;

            case 2:
                DidSpawnInCity = true;
                RealTeleport("obj_kadic");
                break;

            case 3:
                RealTeleport("obj_scanners");
                break;

            case 4:
                RealTeleport("obj_lab");
                break;

        }
        
    }

    private void DirectVirt_FromLyokoTeamValue()
    {
        // Lyoko startup placement from lyokoTeamOnStartup. Value 1 uses a tower of a surface
        // sector, or the Carthage arena when no surface sector exists; the tower is stored in
        // LyokoGuerrierUtilities.crdFromLyokoTeamValue, so the first warrior chooses it and later
        // ones reuse it. Value 2 always uses the arena, and other values create nothing.
        switch (SavedGameOptions.lyokoTeamOnStartup.currentValue)
        {
            case 1:
                if (VarG.scLyoko.GetExistingSurfaceSector().Count == 0 && VarG.carthage.GetStatus() != VirtualBuildStatus.created)
                {
                    Debug.Log("no lyoko, no lw");
                    return;
                }
                if (VarG.scLyoko.GetExistingSurfaceSector().Count > 0)
                {
                    Tour cour = null;
                    if (LyokoGuerrierUtilities.crdFromLyokoTeamValue == null)
                    {
                        Territoire unTerr = Territoire.GetRandomTerritoire(true, true);

                        cour = unTerr.listeTours[UnityEngine.Random.Range(0, unTerr.listeTours.Count - 1)];
                        LyokoGuerrierUtilities.crdFromLyokoTeamValue = CRDManager.C(unTerr, cour.GetDisplayableID_perSector());
                    }
                    else
                    {
                        cour = LyokoGuerrierUtilities.crdFromLyokoTeamValue.GetTour();
                    }
                    LyokoGuide HOPELG = LyokoGuide.Create(nom, CRDManager.C(LyokoGuerrierUtilities.crdFromLyokoTeamValue.GetTerritoire(), LyokoGuerrierUtilities.crdFromLyokoTeamValue.GetTour().GetDisplayableID_perSector()), 0, true);
                    HOPELG.AnnulerChute();
                    HOPELG.id_UNIV_tourEntrable = cour.ID_universel;
                    HOPELG.EnterTower(true, false, false);
                    vdap_tour = cour;
                }
                else
                {

                    LyokoGuide.Create(nom, CRDManager.C("carthage", "arena"), 0, true);
                }
                break;

            case 2:

                LyokoGuide.Create(nom, CRDManager.C("carthage", "arena"), 0, true);
                break;
        }
    }

    

    /// <summary>
    /// Startup setup from a per-warrior option: 0 leaves the warrior out of mission and unknown, 1
    /// places it on Earth, 2 in Lyoko (on Earth while VarG.scLyoko is in creation), 3 under
    /// definitive Xana control, and 4 redraws among 1–3. For "aelita" a 3 is first redrawn to 1 or
    /// 2, but a 4 is redrawn later and can still give 3. Availability and isKnownFromSC are set
    /// from a ≥ 1 before the 4 is redrawn.
    /// </summary>
    public void SetupFromPreferenceValue(int a)
    {
        if (nom == "aelita" && a == 3)
        {
            a = UnityEngine.Random.Range(1, 3);
        }

        isKnownFromSC = a >= 1;
        DidSpawnInCity = false;
        SetMissionAvailable(a >= 1);
        Debug.Log("SetMissionAvailable " + nom + " " + IsMissionAvailable());


        


        if (a == 4)
        {
            a = UnityEngine.Random.Range(1, 4);
            Debug.Log("RANDOM STATUS RESELECTED FOR LYOKOWARRIOR, from 4 to : " + a);
        }

        switch (a)
        {
            case 1:
                DirectAppear_FromEarthTeamValue();
                break;

            case 2:
                if (VarG.scLyoko.GetStatus() == VirtualBuildStatus.inCreation)
                {
                    DirectAppear_FromEarthTeamValue();
                }
                else
                {
                    DirectVirt_FromLyokoTeamValue();

                }
                break;

            case 3:
                Xanatifier(true);
                break;
        }

        // Out-of-mission warriors that have a factory guide are parked at obj_unload.
        if (!IsMissionAvailable() && factoryGuide != null)
        {
            RealTeleport("obj_unload");
        }
    }

    public static void SetupAllFromPreferenceValue()
    {
        // The five warriors with options are set up in this fixed order, which also decides who
        // picks the shared Lyoko tower first. franz, jeremie, sissi and jim are always out of
        // mission, and only franz is marked known.
        IFSCL.VarG.aelita.SetupFromPreferenceValue(SavedGameOptions.aelitaOnStartup.currentValue);
        IFSCL.VarG.odd.SetupFromPreferenceValue(SavedGameOptions.oddOnStartup.currentValue);
        IFSCL.VarG.ulrich.SetupFromPreferenceValue(SavedGameOptions.ulrichOnStartup.currentValue);
        IFSCL.VarG.yumi.SetupFromPreferenceValue(SavedGameOptions.yumiOnStartup.currentValue);
        IFSCL.VarG.william.SetupFromPreferenceValue(SavedGameOptions.williamOnStartup.currentValue);
        IFSCL.VarG.franz.isKnownFromSC = true;
        IFSCL.VarG.jeremie.isKnownFromSC = false;
        IFSCL.VarG.sissi.isKnownFromSC = false;
        IFSCL.VarG.jim.isKnownFromSC = false;
        IFSCL.VarG.franz.SetMissionAvailable(false);
        IFSCL.VarG.jeremie.SetMissionAvailable(false);
        IFSCL.VarG.sissi.SetMissionAvailable(false);
        IFSCL.VarG.jim.SetMissionAvailable(false);
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public LyokoGuide GetLinkedGuide() { return GetGuide(); }
    public LyokoGuide __BB_OBFUSCATOR_43() { return GetGuide(); }
    public LyokoGuide findTheLyokoGuideCore() { return GetGuide(); }
    /// <summary>
    /// IsMissionData, IsReady, HaveBeenScanned, IsVirtualised and IsVirtualized all report
    /// missionAvailable, not list membership.
    /// </summary>
    public bool IsMissionData() { return IsMissionAvailable(); }
    public bool IsReady() { return IsMissionAvailable(); }
    /// <summary>
    /// Runs the whole SetInDevirt with the same defaults.
    /// </summary>
    public bool SetDevirtFlags(bool useCodeEarth = false, bool devirtManuelle = true, bool fromRVLP = false, bool forceLost = false) { return SetInDevirt(useCodeEarth, devirtManuelle, fromRVLP, forceLost); }
    public bool __BB_OBFUSCATOR_32() { return IsInSkidbladnirOrNavskid(); }
    public bool __BB_OBFUSCATOR_34(bool useCodeEarth = false, bool devirtManuelle = true, bool fromRVLP = false, bool forceLost = false) { return SetInDevirt(useCodeEarth, devirtManuelle, fromRVLP, forceLost); }
    public static LyokoGuerrier __BB_OBFUSCATOR_39(string nomLG) { return GetByName(nomLG); }
    public void SetObjectifDirect(RealObjectif _newObjectif = null, bool alternatif = false) { SetObjectif(_newObjectif, alternatif); }
    public void SetObjectifFixed(RealObjectif _newObjectif = null, bool alternatif = false) { SetObjectif(_newObjectif, alternatif); }
    public void SetObjectifFollow(RealObjectif _newObjectif = null, bool alternatif = false) { SetObjectif(_newObjectif, alternatif); }
    public void SetObjectifImmediate(RealObjectif _newObjectif = null, bool alternatif = false) { SetObjectif(_newObjectif, alternatif); }
    /// <summary>
    /// Only logs, through Jeremifier.
    /// </summary>
    public void UpdateNucleusLyoko() { Jeremifier(); }
    public void __BB_OBFUSCATOR_112() { GetOutScanList(); }
    public void __BB_OBFUSCATOR_99(System.DateTime dt) { SetRevirtableTime(dt); }
    public LyokoGuide guide { get { return GetGuide(); } }
    public LyokoGuide __BB_OBFUSCATOR_44() { return GetGuide(); }
    public static LyokoGuerrier FindByName(string nomLG) { return GetByName(nomLG); }
    public static LyokoGuerrier GetFeuilleByName(string nomLG) { return GetByName(nomLG); }
    public static void Initialisation() { Initialiser(); }
    public static void InitListe() { Initialiser(); }
    /// <summary>
    /// UpdateState runs the fast timers; CheckFiabilite runs the full timers, including DNA
    /// progress.
    /// </summary>
    public static void UpdateState() { UpdateAllTimerFast(); }
    public static void CheckFiabilite() { UpdateAllTimers(); }
    public bool HaveBeenScanned() { return IsMissionAvailable(); }
    public bool IsVirtualised() { return IsMissionAvailable(); }
    public bool IsVirtualized() { return IsMissionAvailable(); }
    /// <summary>
    /// Keeps Dexanatifier's rule that the kind of control must match.
    /// </summary>
    public void StopPower1(bool _definitif = false) { Dexanatifier(_definitif); }
    /// <summary>
    /// Has the same effect as the embark setter.
    /// </summary>
    public void ConfirmPodTaken(string _newPodName) { SetDefaultSeaVname_OnTransitEnd(_newPodName); }
}
