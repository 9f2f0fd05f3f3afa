/*
 * Stores the objective and goal texts as a fixed in-memory table, one row per objective, each row
 * holding the same text in six languages. ObjectivesAndGoals is a singleton: its private
 * constructor runs once, when the static instance field is initialized, and appends thirteen
 * ObjectivesAndGoalsRow entries in the same order as the rowIds enum and the rowNames array.
 * Callers look a row up by enum value or by name string. Enum.Parse turns a name into the enum's
 * ordinal, and that ordinal is used as the list index. On the returned row, callers read a
 * language either by column position 0–5 or by a code such as "fr".
 */
using UnityEngine;
using System;
using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// Marked Serializable so Unity can serialize the public string fields; each instance holds one
	/// objective's text in all six languages.
	/// </summary>
	[Serializable]
	public class ObjectivesAndGoalsRow : IGoogle2uRow
	{
	    /// <summary>
	    /// One cell per language, already trimmed by the constructor; the fields are public, so
	    /// their values can still be changed after construction.
	    /// </summary>
	    public string _en;
	    public string _fr;
	    public string _es;
	    public string _pl;
	    public string _pt;
	    public string _it;
		/// <summary>
		/// Trims every cell as it is stored, so the Italian "Esci dalla frontiera " ends up without
		/// its trailing space. Calling Trim on a null cell would throw NullReferenceException.
		/// </summary>
		public ObjectivesAndGoalsRow(string __GOOGLEFU_ID, string __en, string __fr, string __es, string __pl, string __pt, string __it)
	    {
	        _en = __en.Trim();
	        _fr = __fr.Trim();
	        _es = __es.Trim();
	        _pl = __pl.Trim();
	        _pt = __pt.Trim();
	        _it = __it.Trim();
	    }
		/// <summary>
		/// Fixed column count exposed through the row interface; it matches the six cases handled
		/// by GetStringDataByIndex.
		/// </summary>
		public int Length
		{
			get {return 6;}
		}
		/// <summary>
		/// Read-only positional access that delegates to GetStringDataByIndex, so a position
		/// outside 0–5 yields string.Empty instead of throwing.
		/// </summary>
		public string this[int i]{
			get{
				return GetStringDataByIndex(i);
			}
		}
		
		/// <summary>
		/// Maps positions in the fixed order en, fr, es, pl, pt, it. Any other index, including a
		/// negative one, falls through the switch and returns string.Empty. Example: index 3 on the
		/// G_getOutOfFrontier row returns "Wydostań się z Granicy".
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
		/// Same lookup, keyed by language code, with exact and case-sensitive matching: "FR" or
		/// "fr-FR" return string.Empty. A cell that holds "-", such as the Polish text of row 0, is
		/// returned as "-" and not as empty.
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
		/// Lists every column as "{code : text} " in column order, with a trailing space, e.g. "{en
		/// : Follow Kawa} {fr : Suivre Kawa} ...".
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
	
	/// <summary>
	/// Sealed, with a private constructor, so the only instance is the one returned by Instance.
	/// </summary>
	public sealed class ObjectivesAndGoals : IGoogle2uDB {
	
		/// <summary>
		/// Each member's ordinal is also the position of its row in Rows and of its name in
		/// rowNames; G_survive is 7 and maps to Rows[7]. Adding or reordering a member without the
		/// same change in both other places shifts every lookup after it.
		/// </summary>
		public enum rowIds : int {
		    G_saveKawa,
		    G_getOutOfFrontier,
		    findGlasses,
		    followKawa,
		    G_discoverAllRoomSecrets,
		    repairScannerCommandBox,
		    rdvSupercomputerLevel,
		    G_survive,
		    G_doResearchInHermitage,
		    repairSupercomputer,
		    createScParts,
		    studyTheBook,
		    launchTheProgram,
		}

	    /// <summary>
	    /// Created by the static field initializer when the type is first used, so Rows is filled
	    /// before any lookup can run.
	    /// </summary>
	    private static readonly ObjectivesAndGoals instance = new ObjectivesAndGoals();
	
		public static ObjectivesAndGoals Instance {
			get {
				return instance;
			}
		}
		
		/// <summary>
		/// Names in rowIds order; each one is passed as the first argument of the matching row
		/// constructor.
		/// </summary>
		public string[] rowNames = {"G_saveKawa","G_getOutOfFrontier","findGlasses","followKawa","G_discoverAllRoomSecrets","repairScannerCommandBox","rdvSupercomputerLevel","G_survive","G_doResearchInHermitage","repairSupercomputer","createScParts","studyTheBook","launchTheProgram"};
		/// <summary>
		/// Filled only by the constructor, in rowIds order; every lookup method indexes it directly
		/// by enum ordinal.
		/// </summary>
		public List<ObjectivesAndGoalsRow> Rows = new List<ObjectivesAndGoalsRow>();

	    private ObjectivesAndGoals () {
	        // Row 0; its Polish cell is the literal "-", and lookups return it unchanged.
	        Rows.Add (new ObjectivesAndGoalsRow(rowNames[0], @"Free Kawa from its scanner", @"Libérer Kawa de son scanner", @"Libera a Kawa de su escáner", @"-", @"Liberte Kawa de seu scanner", @"Libera Kawa dal suo scanner"));
	        Rows.Add (new ObjectivesAndGoalsRow(rowNames[1], @"Get out of the frontier", @"Sortir de la frontière", @"Sal de la fronteta", @"Wydostań się z Granicy", @"Saia da fronteira", @"Esci dalla frontiera "));
	        Rows.Add (new ObjectivesAndGoalsRow(rowNames[2], @"Find the glasses", @"Trouver les lunettes", @"Encuentra las gafas", @"Znajdź okulary", @"Encontre os óculos", @"Cerca gli occhiali"));
	        Rows.Add (new ObjectivesAndGoalsRow(rowNames[3], @"Follow Kawa", @"Suivre Kawa", @"Sigue a Kawa", @"Idź za Kawą", @"Siga Kawa", @"Segui Kawa"));
	        Rows.Add (new ObjectivesAndGoalsRow(rowNames[4], @"Discover all the secrets of the Immu's Room", @"Decouvrir tout les secrets de l'Immu's Room", @"Descubre todos los secretos de la Immu's Room", @"Odkryj wszystkie sekrety Pokoju Immu", @"Descubra todos os segredos do Immu's Room", @"Scopri tutti i segreti della Immu's Room"));
	        Rows.Add (new ObjectivesAndGoalsRow(rowNames[5], @"Repair the scanner box", @"Réparer le boitier du scanner", @"Arregla la caja de los escáneres", @"Napraw skrzynkę skanera", @"Repare a caixa do scanner", @"Ripara la scatola dello scanner "));
	        Rows.Add (new ObjectivesAndGoalsRow(rowNames[6], @"Go to the level of the supercomputer ", @"Descendre à l'étage du supercalculateur", @"Ve a la planta del superordenador", @"Zjedź na poziom superkomputera", @"Vá ao andar do supercomputador", @"Scendi alla sala del Supercomputer"));
	        Rows.Add (new ObjectivesAndGoalsRow(rowNames[7], @"Survive to Xana attacks", @"Survivre aux attaques de Xana", @"Sobrevive a los ataques de XANA", @"Przetrwaj ataki Xany", @"Sobreviva aos ataques da Xana", @"Sopravvivi agli attacchi di X.A.N.A."));
	        Rows.Add (new ObjectivesAndGoalsRow(rowNames[8], @"Do research in the Hermitage", @"Faire des recherches dans l'hermitage", @"Investiga en la Ermita", @"Zbadaj Pustelnię", @"Faça um pesquisa no Hermitage", @"Effettua ricerche nell'Hermitage"));
	        Rows.Add (new ObjectivesAndGoalsRow(rowNames[9], @"Repair the supercomputer", @"Réparer le supercalculateur", @"Arregla el superordenador", @"Napraw superkomputer", @"Repare o supercomputador", @"Ripara il SuperComputer sulla linea di assemblaggio"));
	        Rows.Add (new ObjectivesAndGoalsRow(rowNames[10], @"Create supercomputer parts on the assembly line", @"Créer des parties du supercalculateur avec la ligne d'assemblage", @"Haz piezas del superordenador en la línea de montaje", @"Stwórz części do superkomputera na linii montażowej", @"Crie partes do supercomputador na linha de montagem", @"Crea parti del Supercomputer "));
	        Rows.Add (new ObjectivesAndGoalsRow(rowNames[11], @"Study the book", @"Etudier le livre", @"Estudia el libro", @"Przestudiuj książkę", @"Estude o livro", @"Studia il libro"));
	        Rows.Add (new ObjectivesAndGoalsRow(rowNames[12], @"Launch the program", @"Lancer le programme", @"Ejecuta el programa", @"Uruchom program", @"Inicie o programa", @"Lancia il programma"));
	    }

		/// <summary>
		/// Parses the name with Enum.Parse, which is case-sensitive in this form, and uses the
		/// resulting ordinal as the list index. A name that is not in the enum, a null, or a
		/// numeric string past the last row each raise ArgumentException or one of its subclasses.
		/// Each case is logged and the method returns null, so callers must handle a null result.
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
		/// Indexes Rows directly with the enum's ordinal and returns the row typed as the shared
		/// interface; rowIds.studyTheBook (11) returns the "Study the book" row.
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
	    /// Same ordinal lookup as the rowIds GetGenRow, but typed as ObjectivesAndGoalsRow so
	    /// callers can read fields such as _fr without a cast.
	    /// </summary>
	    public ObjectivesAndGoalsRow GetRow(rowIds in_RowID) {

	        ObjectivesAndGoalsRow retSol = null;

	        try {
	            retSol = Rows[(int)in_RowID];
	         } catch (System.Collections.Generic.KeyNotFoundException e) {
	            Debug.LogError(in_RowID+ " not found: " + e.Message);
	         }
	        return retSol;
	    }

	    /// <summary>
	    /// Typed counterpart of the string GetGenRow: same parse and same logging, and it returns
	    /// null when the name does not parse or does not reach a row.
	    /// </summary>
	    public ObjectivesAndGoalsRow GetRow(string in_RowString) {

	        ObjectivesAndGoalsRow retSol = null;

	        try {
	            retSol = Rows[(int)Enum.Parse(typeof(rowIds),in_RowString)];
	         } catch (System.ArgumentException) {
	            Debug.LogError(in_RowString+ " is not a member of the rowIds enumeration.");
	         }

	        return retSol;
	    }
	}
}
