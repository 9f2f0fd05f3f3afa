/// <summary>
/// Describes one energy cost and keeps a static registry of them. maintien is the energy amount,
/// bonus is a separate value, sucker is a flag, and there is a display name plus a translated name.
/// Each constructor call adds the new instance to liste. When DepensesEnergy's static fields are
/// initialized, they fill that registry in declaration order. EnergieFournisseur compares needers'
/// typeDepense against these shared instances by reference.
/// </summary>
public class Depense
{
    public int bonus;
    public int maintien;
    public bool sucker;

    /// <summary>
    /// Shared registry of every constructed Depense, filled by the constructor.
    /// </summary>
    public static System.Collections.Generic.List<Depense> liste = new System.Collections.Generic.List<Depense>();

    public static void RazALL() { }

    //nom de la depense qui sera affiché
    public string nom = "";
    public string nomTraduit = "";
    //constructeur de depense
    public Depense(int _maintien = 0 /*de base consomme rien*/, string _nom = "", string _nomTraduit = "", int _bonus = 0, bool _sucker = false)
    {
        this.bonus = _bonus;
        this.maintien = _maintien;
        this.nom = _nom;
        // An empty translated name falls back to nom, so new Depense(1000, "tour", "") gets
        // nomTraduit "tour".
        if (_nomTraduit == "")
        {
            this.nomTraduit = this.nom;
        }
        else
        {
            this.nomTraduit = _nomTraduit;
        }
        this.sucker = _sucker;
        if (!Depense.liste.Contains(this))
        {
            Depense.liste.Add(this);
        }
    }

    // Other names the callers use for the members above (obfuscated or variant names); each hands on to the member doing that work.
    public int desacAttaq { get { return maintien; } set { maintien = value; } }
    /// <summary>
    /// Reads and writes maintien directly, so setting it changes the cost for every holder of this
    /// shared instance.
    /// </summary>
    public int renfoAttaq { get { return maintien; } set { maintien = value; } }
    public int renforcer { get { return maintien; } set { maintien = value; } }
}

/// <summary>
/// Static catalog of named costs; callers identify a cost by reference to these fields, not by
/// value.
/// </summary>
public class DepensesEnergy
{
    public DepensesEnergy() { }
    /// <summary>
    /// The first argument is maintien, so this level-2 program costs 20000.
    /// </summary>
    public static Depense programmeMultiAgentsNiveau2 = new Depense(20000, "multia.1", "", 0, false);
    public static Depense programmeMultiAgentsNiveau1 = new Depense(2500, "multia.2", "", 0, false);
    public static Depense marabounta = new Depense(3000, "marab.", "", 0, false);
    public static Depense territoireSurface = new Depense(1800, "sectorSurf", "", 0, false);
    public static Depense territoireMain = new Depense(2200, "sectorMain", "", 0, false);
    public static Depense skidbladnir = new Depense(1000, "skidblad.", "", 0, false);
    /// <summary>
    /// 1 * 250 evaluates to a maintien of 250.
    /// </summary>
    public static Depense navskid = new Depense(1 * 250, "navskid", "");
    public static Depense garageSkid = new Depense(3 * 200, "garageSkid", "");
    public static Depense translation = new Depense(1750, "translat.", "", 0, false);
    /// <summary>
    /// The translated name comes from an MSG lookup made during static initialization.
    /// </summary>
    public static Depense rvlp = new Depense(3000, "rvlp", MSG.GetWindowTitleName("rvlpMIN"), 0, false);
    public static Depense clone = new Depense(1500, "clone", "", 0, false);
    public static Depense build = new Depense(4000, "build", "", 0, false);
    public static Depense reboot = new Depense(3000, "reboot", "", 0, false);
    /// <summary>
    /// Only climsc has a non-zero bonus, 4 * 1000 = 4000, which Appel_Energie subtracts from the
    /// JEREMIE supplier when this cost calls.
    /// </summary>
    public static Depense climsc = new Depense(1000, "climsc", "", 4 * 1000, false);
    public static Depense jeremification = new Depense(1250, "jeremif.", "", 0, false);
    public static Depense tour = new Depense(1000, "tour", MSG.GetWord("tour"), 0, false);
    public static Depense scanner = new Depense(1000, "scanner", "", 0, false);
    public static Depense decryptageJournal = new Depense(1000, "decrypt.", "", 0, false);
    public static Depense overvehicule = new Depense(1000, "overv.", "", 0, false);
    public static Depense spectreTerrestre = new Depense(750, "spectre", "", 0, false);
    public static Depense cryptoSmasher = new Depense(500, "cryptosm.", "", 0, false);
    public static Depense combineTowers = new Depense(1000 * 4, "combineTowers", "");
    public static Depense activationTunnelLyoko = new Depense(500, "tunnel", "", 0, false);
    public static Depense autoSuperscan = new Depense(500, "autosps.", "", 0, false);
    /// <summary>
    /// Integer division gives 250.
    /// </summary>
    public static Depense connexionCarthage = new Depense(500 / 2, "co.virtual", "");
    public static Depense connexionLyoko = new Depense(500 / 2, "co.lyoko", "");
    public static Depense hyperscan = new Depense(1000, "hyperscan", "");
    /// <summary>
    /// Only drain passes sucker as true.
    /// </summary>
    public static Depense drain = new Depense(1000, "drain", "", 0, true);
}
