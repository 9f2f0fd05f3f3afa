using UnityEngine.SceneManagement;

/// <summary>
/// Remise à zéro: empties the registries the game keeps in static fields, which outlive a scene
/// reload. restarting is true while it runs, so the timers, energy calls and animations that
/// check it stand still meanwhile.
/// </summary>
public static class RAZ
{
    public static bool restarting;
    /// <summary>
    /// True while a return to the past rewinds the virtual world.
    /// </summary>
    public static bool isDoingRVLP;

    /// <summary>
    /// Drops the pending transfers and scans.
    /// </summary>
    public static void Transferts()
    {
        IFSCL.VarG.wanabeTransfListe.Clear();
        IFSCL.VarG.transfertliste.Clear();
        IFSCL.VarG.scannliste.Clear();
    }

    /// <summary>
    /// razLyoko puts the warriors back as a new game has them and empties the virtual world (towers,
    /// sectors, units, vehicles, shells, energy); razEarth empties the real world and story
    /// registries (objects, cutscenes, missions, inventory).
    /// fromRvlp keeps the tower list, whose towers a return to the past only resets.
    /// </summary>
    public static void ByRestart(bool razLyoko = true, bool razEarth = true, bool fromRvlp = false)
    {
        restarting = true;
        isDoingRVLP = fromRvlp;
        Transferts();
        if (razLyoko)
        {
            AttaqueTour.RazFromRestartRvlp();
            Tour.RazALLTours(fromRvlp);
            LyokoGuerrierUtilities.Raz_FromRestart();
            IFSCL.VarG.fusionDnaTriggered = false;
            Territoire.RazALL();
            VirtualBuild.RAZ_AllVb_FromRestart();
            LyokoGuide.RazALL();
            OverVehicle.RazALL();
            ActionsOvervehicule.RazALL();
            SeaVehicle.RazALL();
            Navskid.RAZnavskids();
            ReplikaGuide.RazALL_repGuides();
            CarthageAppearPointElement.RazALL_CarthageAppearPoints();
            CarthageTunnelElement.Raz_FromRestart();
            NoVirtZone.RazALL_noVirtZones();
            SupercalculateurHub.RazByRestart();
            Scanner.RAZ_AllByRestart();
            ScannerObject.RazALL();
            ActionsCarteScann.RazListe();
            ActionsCombat.RazALL();
            ActionsPictureViewer.RazALL();
            ActionsVirtualShell.RazALL(fromRvlp);
            GestionnaireProcedures.RazALL();
            DiffVirtManager.Raz();
            Meteore.RazALL();
            Centree.RazALL();
            EnergieNeeder.RazALL();
            EnergieFournisseur.RazALL();
            GaugeVirtualObject.RazALL();
            SkidModelManager.RazALL();
            TargetMarker.RAZ_All();
        }
        if (razEarth)
        {
            FactoryGuide.RazALL();
            PhoneGuide.RazALL_phones();
            PortraitPhoneLoc.Raz_FromRestart();
            VoixAppel.RazALL();
            CinematicTrigger.RAZ_All();
            Displayable.RAZ_All();
            ReadmeCategoryBtn.RAZ_FromRestart();
            CineCharacterPuppet.RAZ_FromRestart();
            CineCondition.Raz_FromRestart();
            MissionGoal.Raz_FromRestart();
            MissionObjective.Raz_FromRestart();
            RealObjectif.RazALL_objectives();
            InventoryManager.RAZ();
            ButtonItem.RAZ();
            SfxAmbiance.Raz_FromRestart();
            FlashbackManager.RAZ();
            OptimizationManager.RAZ();
        }
        restarting = false;
        isDoingRVLP = false;
    }

    /// <summary>
    /// A return to the past: the warriors go back to their places, the towers and XANA's attacks
    /// are reset, the over vehicles stuck on the way are cleared; the rest of the world stays.
    /// </summary>
    public static void ByRvlp()
    {
        restarting = true;
        isDoingRVLP = true;
        Transferts();
        AttaqueTour.RazFromRestartRvlp();
        Tour.RazALLTours(true);
        OverVehicle.RazALLBugguedRvlp();
        LyokoGuerrier.RazFrom_Rvlp();
        restarting = false;
        isDoingRVLP = false;
    }

    /// <summary>
    /// Everything is reset and the active scene is loaded again.
    /// </summary>
    public static void LoadLevel()
    {
        ByRestart(true, true, false);
        SceneManager.LoadScene(SceneManager.GetActiveScene().name);
    }

    /// <summary>
    /// Going back to the flashback starts the level again.
    /// </summary>
    public static void ByFlashback()
    {
        LoadLevel();
    }
}
