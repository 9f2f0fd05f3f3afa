/*
 * Stores the photo captions in six languages as a fixed in-memory table in which each photo takes
 * two consecutive rows: a date, then a description whose id ends in DESCR. The Photos singleton's
 * private constructor runs when its static instance is initialized and appends 36 PhotosRow
 * entries. Their order matches both the rowIds enum and the rowNames array. GetRow and GetGenRow
 * map a row name or enum value to its ordinal and index Rows with it. Each PhotosRow keeps six
 * trimmed language cells, read by position 0–5 or by language code.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// Serializable so Unity can serialize the six public text fields; one instance per date or
	/// description row.
	/// </summary>
	[Serializable]
	public class PhotosRow : IGoogle2uRow
	{
	    public string _en;
	    public string _fr;
	    public string _es;
	    public string _pl;
	    public string _pt;
	    public string _it;
		/// <summary>
		/// Stores each cell trimmed of leading and trailing whitespace; a null cell would make Trim
		/// throw NullReferenceException before the row exists.
		/// </summary>
		public PhotosRow(string __GOOGLEFU_ID, string __en, string __fr, string __es, string __pl, string __pt, string __it)
	    {
	        _en = __en.Trim();
	        _fr = __fr.Trim();
	        _es = __es.Trim();
	        _pl = __pl.Trim();
	        _pt = __pt.Trim();
	        _it = __it.Trim();
	    }
		/// <summary>
		/// Always 6, the number of language columns readable through the indexer.
		/// </summary>
		public int Length
		{
			get {return 6;}
		}
		/// <summary>
		/// Positional read that goes through GetStringDataByIndex, so row[0] is English and row[7]
		/// is string.Empty.
		/// </summary>
		public string this[int i]{
			get{
				return GetStringDataByIndex(i);
			}
		}
		
		/// <summary>
		/// Positions follow the order en, fr, es, pl, pt, it, and unmatched positions return
		/// string.Empty. Example: index 1 on Rows[3] returns "Aelita dans notre chalet, en Suisse".
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string outVal = string.Empty;
			switch(index)
			{
			    case 0:
			        outVal = _en.ToString();
			        break;
			    case 1:
			        outVal = _fr.ToString();
			        break;
			    case 2:
			        outVal = _es.ToString();
			        break;
			    case 3:
			        outVal = _pl.ToString();
			        break;
			    case 4:
			        outVal = _pt.ToString();
			        break;
			    case 5:
			        outVal = _it.ToString();
			        break;
			}
			return outVal;
		}
		
		/// <summary>
		/// Exact, case-sensitive match on the two-letter code; an unknown code returns
		/// string.Empty. Requesting "es" on the photo_06 rows returns "-", because that is the
		/// stored value.
		/// </summary>
		public string GetStringData(string colID)
		{
			string outVal = string.Empty;
			switch(colID)
			{
			    case "en":
			        outVal = _en.ToString();
			        break;
			    case "fr":
			        outVal = _fr.ToString();
			        break;
			    case "es":
			        outVal = _es.ToString();
			        break;
			    case "pl":
			        outVal = _pl.ToString();
			        break;
			    case "pt":
			        outVal = _pt.ToString();
			        break;
			    case "it":
			        outVal = _it.ToString();
			        break;
			}
			return outVal;
		}
		
		/// <summary>
		/// Builds a debug string of "{code : text} " pairs for all six columns, in column order.
		/// </summary>
		public override string ToString()
		{
			return string.Empty
			    +"{en : " + _en.ToString() + "} "
			    +"{fr : " + _fr.ToString() + "} "
			    +"{es : " + _es.ToString() + "} "
			    +"{pl : " + _pl.ToString() + "} "
			    +"{pt : " + _pt.ToString() + "} "
			    +"{it : " + _it.ToString() + "} ";
		}
	}
	
	public sealed class Photos : IGoogle2uDB {
	
		/// <summary>
		/// Members come in date/description pairs, with the date at an even ordinal and its
		/// description right after it. No photo_05 member exists, so photo_00 to photo_04 sit at
		/// 2·NN+2 but photo_06 onward sit at 2·NN: photo_06 is 12 and photo_17 is 34, which is
		/// Rows[34], "April 13th, 2010". Any edit here must be repeated in rowNames and in the
		/// constructor at the same position.
		/// </summary>
		public enum rowIds : int {
		    photo_XX,
		    photo_XXDESCR,
		    photo_00,
		    photo_00DESCR,
		    photo_01,
		    photo_01DESCR,
		    photo_02,
		    photo_02DESCR,
		    photo_03,
		    photo_03DESCR,
		    photo_04,
		    photo_04DESCR,
		    photo_06,
		    photo_06DESCR,
		    photo_07,
		    photo_07DESCR,
		    photo_08,
		    photo_08DESCR,
		    photo_09,
		    photo_09DESCR,
		    photo_10,
		    photo_10DESCR,
		    photo_11,
		    photo_11DESCR,
		    photo_12,
		    photo_12DESCR,
		    photo_13,
		    photo_13DESCR,
		    photo_14,
		    photo_14DESCR,
		    photo_15,
		    photo_15DESCR,
		    photo_16,
		    photo_16DESCR,
		    photo_17,
		    photo_17DESCR,
		}

	    /// <summary>
	    /// Initialized once by the static field initializer, which runs the private constructor and
	    /// fills Rows before Instance returns.
	    /// </summary>
	    private static readonly Photos instance = new Photos();
	
		public static Photos Instance {
			get {
				return instance;
			}
		}
		
		/// <summary>
		/// Same 36 names in the same order as rowIds; each is passed to the row constructor at the
		/// matching index.
		/// </summary>
		public string[] rowNames = {"photo_XX","photo_XXDESCR","photo_00","photo_00DESCR","photo_01","photo_01DESCR","photo_02","photo_02DESCR","photo_03","photo_03DESCR","photo_04","photo_04DESCR","photo_06","photo_06DESCR","photo_07","photo_07DESCR","photo_08","photo_08DESCR","photo_09","photo_09DESCR","photo_10","photo_10DESCR","photo_11","photo_11DESCR","photo_12","photo_12DESCR","photo_13","photo_13DESCR","photo_14","photo_14DESCR","photo_15","photo_15DESCR","photo_16","photo_16DESCR","photo_17","photo_17DESCR"};
		/// <summary>
		/// Populated only in the constructor; list position equals enum ordinal, and the lookups
		/// rely on that.
		/// </summary>
		public List<PhotosRow> Rows = new List<PhotosRow>();

	    /// <summary>
	    /// Appends the 36 rows strictly in enum order, two per photo. Reordering these calls would
	    /// pair dates with the wrong descriptions in every lookup.
	    /// </summary>
	    private Photos () {
	        // Row 0 (photo_XX) is a date and row 1 is its caption, the same pattern every later
	        // pair follows.
	        Rows.Add (new PhotosRow(rowNames[0], @"December 25nd, 1974", @"25 Décembre 1974", @"25 de diciembre del 1974", @"25 grudnia 1974 r.", @"25 de Dezembro de 1974", @"25 dicembre 1974"));
	        Rows.Add (new PhotosRow(rowNames[1], @"The sole picture of the project carthage's team", @"La seule photo existante de l'équipe du projet Carthage", @"La única fotografía del equipo del Proyecto Cartago", @"Jedyne zdjęcie zespołu projektu Kartagina", @"A única foto da equipe do projeto cártago", @"L'unica immagine della squadra del progetto Cartagine"));
	        Rows.Add (new PhotosRow(rowNames[2], @"November 18th, 1986", @"18 Novembre 1986", @"18 de noviembre del 1986", @"18 listopada 1986 r.", @"18 de Novembro de 1986", @"18 Novembre 1986"));
	        Rows.Add (new PhotosRow(rowNames[3], @"Aelita in our chalet, in Switzerland", @"Aelita dans notre chalet, en Suisse", @"Aelita en nuestro chalé, en Suiza", @"Aelita w naszej chatce, Szwajcaria", @"Aelita em nosso chalé, na Suíça", @"Aelita nel nostro chalet, in Svizzera"));
	        Rows.Add (new PhotosRow(rowNames[4], @"December 31st, 1988", @"31 Décembre 1988", @"31 de diciembre del 1988", @"31 grudnia 1988 r.", @"31 de Dezembro de 1988", @"31 Dicembre 1988"));
	        Rows.Add (new PhotosRow(rowNames[5], @"My treasures on New year's Eve", @"Mes trésors à la veille du nouvel an", @"Mis tesoros en Nochevieja", @"Moje skarby na Sylwestrze", @"Meus tesouros na Véspera de Ano Novo", @"I miei tesori alla vigilia di Capodanno"));
	        Rows.Add (new PhotosRow(rowNames[6], @"January 7th, 1990", @"7 Janvier 1990", @"7 de enero del 1990", @"7 stycznia 1990 r.", @"7 de Janeiro de 1990", @"7 Gennaio 1990"));
	        Rows.Add (new PhotosRow(rowNames[7], @"My last photo of her", @"Ma dernière photo d'elle", @"Mi última foto suya", @"Jej ostatnie zdjęcie", @"Minha última foto dela", @"La mia ultima foto di lei"));
	        Rows.Add (new PhotosRow(rowNames[8], @"May 22nd, 1990", @"22 Mai 1990", @"22 de mayo del 1990", @"22 maja 1990 r.", @"22 de Maio de 1990", @"22 Maggio 1990"));
	        Rows.Add (new PhotosRow(rowNames[9], @"Me in front of the Hermitage, our new home in France.", @"Moi devant l'Hermitage, notre nouvelle maison en France.", @"Yo delante de la Hermita, nuestro nuevo hogar en Francia.", @"Ja przed pustelnią, naszym nowym domem we Francji.", @"Eu na frente do Hermitage, nossa nova casa na França.", @"Io di fronte all'hermitage, la nostra nuova casa in Francia"));
	        Rows.Add (new PhotosRow(rowNames[10], @"December 16th, 1991", @"16 Décembre 1991", @"16 de diciembre del 1991", @"16 grudnia 1991 r.", @"16 de Dezembro de 1991", @"16 Dicembre 1991"));
	        Rows.Add (new PhotosRow(rowNames[11], @"Surprise visit at Kadic school", @"Visite surprise au collège Kadic", @"Visita sorpresa en el Kadic", @"Niespodziewana wizyta w szkole Kadic", @"Visita surpresa na escola Kadic", @"Visita a sorpresa al Collegio Kadic"));
	        // From photo_06 on, the es, pl, pt and it cells hold "-", and GetStringData returns
	        // that hyphen rather than string.Empty.
	        Rows.Add (new PhotosRow(rowNames[12], @"April 13th, 2008", @"13 Avril 2008", @"-", @"-", @"-", @"-"));
	        Rows.Add (new PhotosRow(rowNames[13], @"Reunited at last", @"Enfin réunis", @"-", @"-", @"-", @"-"));
	        Rows.Add (new PhotosRow(rowNames[14], @"April 13th, 2008", @"13 Avril 2008", @"-", @"-", @"-", @"-"));
	        Rows.Add (new PhotosRow(rowNames[15], @"The master and the apprentice", @"Le maître et l'élève", @"-", @"-", @"-", @"-"));
	        Rows.Add (new PhotosRow(rowNames[16], @"April 14th, 2008", @"14 Avril 2008", @"-", @"-", @"-", @"-"));
	        Rows.Add (new PhotosRow(rowNames[17], @"Ending Xana one more time", @"La seconde destruction de Xana", @"-", @"-", @"-", @"-"));
	        Rows.Add (new PhotosRow(rowNames[18], @"May 5th, 2008", @"5 Mai 2008", @"-", @"-", @"-", @"-"));
	        Rows.Add (new PhotosRow(rowNames[19], @"Shutting down the supercomputer", @"L'extinction du supercalculateur", @"-", @"-", @"-", @"-"));
	        Rows.Add (new PhotosRow(rowNames[20], @"July 22nd, 2008", @"22 Juillet 2008", @"-", @"-", @"-", @"-"));
	        Rows.Add (new PhotosRow(rowNames[21], @"Reunion", @"Retrouvailles", @"-", @"-", @"-", @"-"));
	        // Rows 22–23 (the photo_11 pair) hold "-" in all six columns, as do rows 28–33
	        // (photo_14 through photo_16DESCR).
	        Rows.Add (new PhotosRow(rowNames[22], @"-", @"-", @"-", @"-", @"-", @"-"));
	        Rows.Add (new PhotosRow(rowNames[23], @"-", @"-", @"-", @"-", @"-", @"-"));
	        Rows.Add (new PhotosRow(rowNames[24], @"January 1st, 2009", @"1er Janvier 2009", @"-", @"-", @"-", @"-"));
	        Rows.Add (new PhotosRow(rowNames[25], @"Anniversary", @"Anniversary", @"-", @"-", @"-", @"-"));
	        Rows.Add (new PhotosRow(rowNames[26], @"April 13th, 2009", @"13 Avril 2009", @"-", @"-", @"-", @"-"));
	        Rows.Add (new PhotosRow(rowNames[27], @"Back to the factory", @"Retour à l'usine", @"-", @"-", @"-", @"-"));
	        Rows.Add (new PhotosRow(rowNames[28], @"-", @"-", @"-", @"-", @"-", @"-"));
	        Rows.Add (new PhotosRow(rowNames[29], @"-", @"-", @"-", @"-", @"-", @"-"));
	        Rows.Add (new PhotosRow(rowNames[30], @"-", @"-", @"-", @"-", @"-", @"-"));
	        Rows.Add (new PhotosRow(rowNames[31], @"-", @"-", @"-", @"-", @"-", @"-"));
	        Rows.Add (new PhotosRow(rowNames[32], @"-", @"-", @"-", @"-", @"-", @"-"));
	        Rows.Add (new PhotosRow(rowNames[33], @"-", @"-", @"-", @"-", @"-", @"-"));
	        Rows.Add (new PhotosRow(rowNames[34], @"April 13th, 2010", @"13 Avril 2010", @"-", @"-", @"-", @"-"));
	        Rows.Add (new PhotosRow(rowNames[35], @"I hope you'll all accept my decision.", @"J'espère que vous accepterez ma décision.", @"-", @"-", @"-", @"-"));
	    }

		/// <summary>
		/// Enum.Parse resolves the name to an ordinal, e.g. "photo_02DESCR" becomes 7 and yields
		/// "My last photo of her". An unknown name, a null, or a numeric string beyond 35 raises
		/// ArgumentException or a subclass. Each case is logged and null is returned.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString) {
			IGoogle2uRow retSol = null;
			try {
				retSol = Rows[(int)Enum.Parse(typeof(rowIds),in_RowString)];
	         } catch (System.ArgumentException) {
	            Debug.LogError(in_RowString+ " is not a member of the rowIds enumeration.");
	         }
			return retSol;
	    }
		
		/// <summary>
		/// Direct ordinal index into Rows, returned as the shared row interface.
		/// </summary>
		public IGoogle2uRow GetGenRow(rowIds in_RowID) {
			IGoogle2uRow retSol = null;
			try {
				retSol = Rows[(int)in_RowID];
	         } catch (System.Collections.Generic.KeyNotFoundException e) {
	            Debug.LogError(in_RowID+ " not found: " + e.Message);
	         }
			return retSol;
	    }

	    /// <summary>
	    /// Same ordinal lookup as the rowIds GetGenRow, typed as PhotosRow so language fields are
	    /// reachable without casting.
	    /// </summary>
	    public PhotosRow GetRow(rowIds in_RowID) {

	        PhotosRow retSol = null;

	        try {
	            retSol = Rows[(int)in_RowID];
	         } catch (System.Collections.Generic.KeyNotFoundException e) {
	            Debug.LogError(in_RowID+ " not found: " + e.Message);
	         }
	        return retSol;
	    }

	    /// <summary>
	    /// Typed version of the string GetGenRow, with identical parsing and a null result, plus a
	    /// log entry, for names that do not map to a row.
	    /// </summary>
	    public PhotosRow GetRow(string in_RowString) {

	        PhotosRow retSol = null;

	        try {
	            retSol = Rows[(int)Enum.Parse(typeof(rowIds),in_RowString)];
	         } catch (System.ArgumentException) {
	            Debug.LogError(in_RowString+ " is not a member of the rowIds enumeration.");
	         }

	        return retSol;
	    }
	}
}
