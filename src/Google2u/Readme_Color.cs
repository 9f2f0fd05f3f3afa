/*
 * Holds a fixed table of 31 rows, each with six string columns keyed en, fr, es, pl, pt and it,
 * and exposes it through a single lazily created instance. The private constructor fills Rows
 * once, in the same order as the rowIds enum and the rowNames array, so an enum value cast to int
 * is that row's position in the list. Callers take Instance, look up a row by enum value or by its
 * name string, then read a column by position or by key through the row object. A lookup by a name
 * that is not in the enum logs an error and returns null instead of throwing.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using Google2u;

namespace Google2u
{
/// <summary>
/// One row of the table: six trimmed strings, readable by position 0 to 5 or by column key, in the
/// order en, fr, es, pl, pt, it.
/// </summary>
[System.Serializable]
public class Readme_ColorRow :IGoogle2uRow{
	/// <summary>
	/// Column values filled by the constructor; their order matches the indices 0 to 5 used by
	/// GetStringDataByIndex.
	/// </summary>
	public string _en;
	public string _fr;
	public string _es;
	public string _pl;
	public string _pt;
	public string _it;

	/// <summary>
	/// The row ID argument is not stored, and each of the six values is trimmed, so " a " becomes
	/// "a". A null value makes Trim throw a NullReferenceException.
	/// </summary>
	public Readme_ColorRow(string __GOOGLEFU_ID,string __en,string __fr,string __es,string __pl,string __pt,string __it){
	_en = __en.Trim();
	_fr = __fr.Trim();
	_es = __es.Trim();
	_pl = __pl.Trim();
	_pt = __pt.Trim();
	_it = __it.Trim();
	}

	/// <summary>
	/// Fixed at 6, the number of columns, so valid indices for the indexer are 0 through 5.
	/// </summary>
	public int Length
	{
		get{
			return 6;
		}
	}

	/// <summary>
	/// Same as GetStringDataByIndex; for example, row[1] returns the fr value.
	/// </summary>
	public string this[int i]
	{
		get {
			return GetStringDataByIndex(i);
		}

	}

	public string GetStringDataByIndex(int index)
	{

		// Stays empty when index is outside 0 to 5, so row[6] or row[-1] returns an empty string
		// rather than throwing.
		string returnval = string.Empty;
		switch(index)
		{
		case 0:
			returnval = _en.ToString();
			break;
		case 1:
			returnval = _fr.ToString();
			break;
		case 2:
			returnval = _es.ToString();
			break;
		case 3:
			returnval = _pl.ToString();
			break;
		case 4:
			returnval = _pt.ToString();
			break;
		case 5:
			returnval = _it.ToString();
			break;
		}

		return returnval;
	}

	/// <summary>
	/// Matching is exact and case-sensitive: "fr" returns the fr value, while "FR" or any unknown
	/// key falls to default and yields an empty string.
	/// </summary>
	public string GetStringData(string colID)
	{

		string returnval = string.Empty;
		switch(colID)
		{
		case "en":
			returnval = _en.ToString();
			break;
		case "fr":
			returnval = _fr.ToString();
			break;
		case "es":
			returnval = _es.ToString();
			break;
		case "pl":
			returnval = _pl.ToString();
			break;
		case "pt":
			returnval = _pt.ToString();
			break;
		case "it":
			returnval = _it.ToString();
			break;
		default:
			break;
		}

		return returnval;
	}

	/// <summary>
	/// Builds one line with each column in braces. For values a to f the result is "{en : a} {fr :
	/// b} ... {it : f} ", ending with a trailing space.
	/// </summary>
	public override string ToString()
	{
        string value = string.Empty;
        value += "{en : " + _en.ToString() + "} ";
    value += "{fr : " + _fr.ToString() + "} ";
    value += "{es : " + _es.ToString() + "} ";
    value += "{pl : " + _pl.ToString() + "} ";
    value += "{pt : " + _pt.ToString() + "} ";
    value += "{it : " + _it.ToString() + "} ";
        return value;
    }
}



/// <summary>
/// Only one instance exists, reached through Instance, because the constructor has no access
/// modifier and is therefore private.
/// </summary>
public sealed class Readme_Color:IGoogle2uDB{
	/// <summary>
	/// Entry n names Rows[n] and matches rowIds member n, so this array, the enum and the list must
	/// stay in step.
	/// </summary>
	public string[] rowNames ={ "color_00", "color_01", "color_02", "color_03", "color_04", "color_05", "color_06", "color_07", "color_08", "color_09", "color_10", "color_11", "color_12", "color_13", "color_14", "color_15", "color_16", "color_17", "color_18", "color_19", "color_20", "color_21", "color_22", "color_23", "color_24", "color_25", "color_26", "color_27", "color_28", "color_29", "color_30" };
	/// <summary>
	/// Filled once by the constructor. Its order must follow rowIds because every lookup indexes it
	/// with the enum's integer value.
	/// </summary>
	public List<Readme_ColorRow> Rows = new List<Readme_ColorRow>();

    /// <summary>
    /// Members take the default values 0 to 30, so color_05 casts to 5 and selects the sixth row
    /// added.
    /// </summary>
    public enum rowIds
    {
	color_00,color_01,color_02,color_03,color_04,color_05,color_06,color_07,color_08,color_09,color_10,color_11,color_12,color_13,color_14,color_15,color_16,color_17,color_18,color_19,color_20,color_21,color_22,color_23,color_24,color_25,color_26,color_27,color_28,color_29,color_30    
    }
    /// <summary>
    /// Holder for the single instance. The empty static constructor stops the runtime from
    /// initialising the field early, so the table is built on first access to Instance, and type
    /// initialisation runs only once even if the first calls are concurrent.
    /// </summary>
    class NestedReadme_Color
    {
        static NestedReadme_Color() { }
        internal static readonly Readme_Color instance = new Readme_Color();
    }

    public static Readme_Color Instance
    {
        get
        {
            return NestedReadme_Color.instance;
        }
    }

    /// <summary>
    /// Private, so the holder class is the only place a table is created.
    /// </summary>
    Readme_Color()
    {
        // Adds all 31 rows in ID order. Inserting, removing or reordering an entry here without
        // the same change to rowIds and rowNames would make lookups return the wrong row. Values
        // with surrounding spaces, such as the last it entry, are trimmed by the row constructor.
        Rows.Add(new Readme_ColorRow("color_00","surfaceSectorName","nomTerritoireDeSurface","nombreSectorSuperficial","nazwaSektoraPowierzchniowego","nomeSuperficieSector","superficieNomeSettore"));Rows.Add(new Readme_ColorRow("color_01","sectorName","nomTerritoire","nombreSector","nazwaSektora","nomeSector","nomeSettore"));Rows.Add(new Readme_ColorRow("color_02","crdZ","crdZ","crdZ","crdZ","crdZ","crdZ"));Rows.Add(new Readme_ColorRow("color_03","crdX","crdX","crdX","crdX","crdX","crdX"));Rows.Add(new Readme_ColorRow("color_04","lwName","nomLG","nombreGL","imięWL","nomeGL","nomeGL"));Rows.Add(new Readme_ColorRow("color_05","secondsNum","nbSecondes","numSegundos","liczbaSekund","numSegundos","numSecondi"));Rows.Add(new Readme_ColorRow("color_06","minutesNum","nbMinutes","númeroMinutos","liczbaMinut","numMinutos","numMinuti"));Rows.Add(new Readme_ColorRow("color_07","hoursNum","nbHeures","númeroHoras","liczbaGodzin","numHoras","numOre"));Rows.Add(new Readme_ColorRow("color_08","characterName","nomPersonnage","nombrePersonaje","imięOsoby","nomePersonagens","nomePersonaggio"));Rows.Add(new Readme_ColorRow("color_09","phoneNum","numeroDeTelephone","numTeléfono","numerTelefonu","numTelemóvel","numTelefono"));Rows.Add(new Readme_ColorRow("color_10","vehicleName","nomVehicule","nombreVehículo","nazwaPojazdu","nomeVeículo","nomeVeicolo"));Rows.Add(new Readme_ColorRow("color_11","towerNum","numTour","númeroTorre","numWieży","numTorre","numTorre"));Rows.Add(new Readme_ColorRow("color_12","satName","nomSat","nombreSatélite","nazwaSatelity","nomeSatélite","nomeSatellite"));Rows.Add(new Readme_ColorRow("color_13","countryName","nomPays","nombrePaís","nazwaKraju","nomePaís","nomeLuogo"));Rows.Add(new Readme_ColorRow("color_14","numFKey","numToucheF","númeroTeclaF","numerKlawsizaF","numTeclaF","numTastoF"));Rows.Add(new Readme_ColorRow("color_15","parameter","paramètre","parámetro","parametr","parametro","parametro"));Rows.Add(new Readme_ColorRow("color_16","continentName","nomContinent","nombreContinente","nazwaKontynentu","nomeContinente","nomeContinente"));Rows.Add(new Readme_ColorRow("color_17","scannerNum","numScanner","númeroEscáner","numerSkanera","numScanner","numScanner"));Rows.Add(new Readme_ColorRow("color_18","torpedosNumber","nombreTorpilles","númeroTorpedos","liczbaTorped","NúmeroTorpedos","numSiluri"));Rows.Add(new Readme_ColorRow("color_19","boostLevel","niveauBoost","nivelMejora","poziomPrzyspieszenia","aumentarNível","aumentaLivello"));Rows.Add(new Readme_ColorRow("color_20","hullLevel","niveauCoque","nivelEscudos","poziomPowłoki","nívelCasco","scafoLivello"));Rows.Add(new Readme_ColorRow("color_21","buildCode","codeConstruction","códigoConstrucción","kodBudowy","codigoConstruír","costruzioneCodice"));Rows.Add(new Readme_ColorRow("color_22","buildName","nomConstruction","nombreConstrucción","nazwaBudowy","NomeConstrução","nomeCostruzione"));Rows.Add(new Readme_ColorRow("color_23","replikaCoreName","replikaNomCoeur","nombreNúcleoReplika","nazwaRdzeniaRepliki","nomeCoraçãoReplika","nomeCuoreReplika"));Rows.Add(new Readme_ColorRow("color_24","nameCommand","nomCommande","nombreComando","nazwaKomendy","nomeComando","nomeComando"));Rows.Add(new Readme_ColorRow("color_25","numLevel","numNiveau","númeroPlanta","numPoziomu","numNível","numLivello"));Rows.Add(new Readme_ColorRow("color_26","uniqueValue","valeurUnique","valorÚnico","unikatowaWartość","valorúnico","unicoValore"));Rows.Add(new Readme_ColorRow("color_27","constructionCommand","commandeConstruction","comandoDeConstrucción","komendaKonstrukcji","comandoDeConstrução","comandoCostruzione "));Rows.Add(new Readme_ColorRow("color_28","navskidx","navskidx","navskidx","navskidx","navskidx","navskidx"));Rows.Add(new Readme_ColorRow("color_29","energyValue","valeurEnergie","valorEnergía","wartośćEnergii","valorEnergia","energiaValore"));Rows.Add(new Readme_ColorRow("color_30","dayNumber","numJour","numeroDía","-","-","numeroGiorno "));
}

	/// <summary>
	/// Looks up a row by its ID name and returns it through the row interface.
	/// </summary>
	public IGoogle2uRow GetGenRow(string in_RowString)
	{
		IGoogle2uRow row = null;
		try
		{
		   // Enum.Parse is case-sensitive here, so "color_05" gives index 5 but "COLOR_05" fails.
		   // A numeric string such as "3" also parses and selects Rows[3].
		   row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
		}
		catch (ArgumentException)
		{
		   // Non-members, a null name, and numeric strings beyond the list end here; an
		   // out-of-range list index also raises an ArgumentException type. In each case row stays
		   // null for the caller.
		   Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
		}
		return row;
	}

	/// <summary>
	/// Typed lookup. The enum value cast to int is used directly as the list position.
	/// </summary>
	public IGoogle2uRow GetGenRow(rowIds in_RowID)
	{
		IGoogle2uRow row = null;
		try
		{
		   row = Rows[(int)in_RowID];
		}
		catch (KeyNotFoundException e)
		{
		   Debug.LogError(in_RowID + " not found: " + e.Message);
		}
		return row;
	}

	/// <summary>
	/// Same position lookup as the enum overload of GetGenRow, but it returns the concrete row
	/// type, so callers can read the fields without a cast.
	/// </summary>
	public Readme_ColorRow GetRow(rowIds in_RowID)
	{
		Readme_ColorRow row = null;
		try
		{
		   row = Rows[(int)in_RowID];
		}
		catch (KeyNotFoundException e)
		{
		   Debug.LogError(in_RowID + " not found: " + e.Message);
		}
		return row;
	}
	/// <summary>
	/// String counterpart of GetRow. Parsing and failure handling match GetGenRow(string), which
	/// logs and returns null when the name is unknown.
	/// </summary>
	public Readme_ColorRow GetRow(string in_RowString)
	{
		Readme_ColorRow row = null;
		try
		{
		   row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
		}
		catch (ArgumentException)
		{
		   Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
		}
		return row;
	}
}
}
