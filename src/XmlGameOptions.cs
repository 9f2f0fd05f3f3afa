/*
 * Holds game options as public fields with no logic of its own: a block of int values and a set of
 * string fields with defaults, on top of what it inherits from XmlOptions.
 * XmlHandler.SauvegarderGameOptions builds its save text inside an XmlGameOptions element. The
 * fCommandsList element it writes there has the same name as the string field at the end of this
 * class.
 */
using System.Xml.Serialization;
using IFSCL;

// Class containing game options
public class XmlGameOptions : XmlOptions
{
	public int autoConnexionLC;

	//Lyoko
	#region XmlGameOptions
	public int lyokoOnStartup;

	public int sector5ExtrasOnStartup;

	public int costumes;

	public int franzHopperAlive;

	public int scInitOnStartup;

	public int operatorStartup;

	public int aelitaOnStartup;

	public int oddOnStartup;

	public int ulrichOnStartup;

	public int yumiOnStartup;

	public int williamOnStartup;

	public int lyokoTeamOnStartup;

	public int earthTeamOnStartup;

	public int earthCodeResolved;

	public int earthTroubles;

	public int dnaFusion;

	public int matercodeCarthage;

	public int diaryDecyphered;

	public int alwaysHolidays;

	public int xanaAttackOnStartup;

	public int xanaInitiativeLevel;

	public int xanaRandomMonster;

	public int xanaMilitaryLaserSat;

	public int xanaMeteore;

	public int xanaHumanXanatif;

	public int xanaNonHumanXanatif;

	public int xanaPowerPlantOverload;

	public int xanaBusToNuclearPlant;

	public int xanaZombification;

	public int xanaWeatherDisaster;

	public int xanaElectricSphere;

	public int xanaToxicGaz;

	public int xanaPoltergeist;

	public int xanaMonsterMat;

	public int xanaDnaManipulation;

	public int xanaVirtManipulation;

	public int xanaVehicleManipulation;

	public int xanaGarageAttacks;

	public int xanaSectorAttacks;

	public int xanaMultipleAttacks;

	public int xanaCoreAttacks;

	public int xanaSeaMonsterQuantity;

	public int xanaScyphozoaXanafie;

	public int xanaScyphozoaSteal;

	public int xanaScyphozoaDrainSkid;

	public int xanaScyphozoaDrainCore;

	public int xanaGuardianUse;

	public int xanaPolymorphUse;

	public int xanaKolossusUse;

	public int xanaKalamarUse;

	public int xanaFirewall;

	public int xanaDigitalSeaRise;

	public int xanaDoubleTower;

	public int xanaReplikaQuantity;

	public int difficultyLevel;
    #endregion

    /// <summary>
    /// Per-language display names, one field per language suffix, each defaulting to a custom-game
    /// label in that language.
    /// </summary>
    public string NAME_en = "Custom Config";

    public string NAME_fr = "Config personalisée";

    public string NAME_es = "Partida personalizada";

    public string NAME_it = "partita personalizzata";

    public string NAME_pl = "gra dowolna";

    public string NAME_pt = "partida personalizada";

    public string NAME_tr = "özel parça";

    public string NAME_ru = "Пользовательская игра";

    public string NAME_jp = "カスタムパーツ";

    /// <summary>
    /// XmlHandler.SauvegarderGameOptions writes this as the current values of FKeyCommandes.liste
    /// in list order, each followed by "$". For example, values a and b give "a$b$".
    /// </summary>
    public string fCommandsList = "";
}
