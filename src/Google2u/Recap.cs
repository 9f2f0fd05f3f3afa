/*
 * Holds a fixed, in-memory table of recap texts, one RecapRow per sheet row, built once by the
 * private constructor and reached through the lazily created Instance. Lookups are positional: a
 * rowIds value, or a string parsed into one, is cast to int and used as an index into Rows. The
 * declaration order of rowIds, the order of rowNames and the order of the Add calls must therefore
 * stay in step. String lookups that fail are logged through Debug.LogError and return null.
 */
using UnityEngine;
using System.Collections.Generic;

namespace Google2u
{
	/// <summary>
	/// Recap DB class
	/// Generated post build by GoogleDoc Unity Parser 
	/// </summary>
	public sealed class Recap : IGoogle2uDB 
	{
		// List containing rows in in-order index of the data sheet
		public List<RecapRow> Rows = new List<RecapRow>();

		// Instance - Lazyload via nested class -- Thread Safe Singleton:
		public static Recap Instance { get { return NestedRecap.instance; } }
		/// <summary>
		/// Reading Instance forces this nested class's static field to be initialized. The runtime
		/// runs a type initializer only once, so every caller gets the same Recap even when the
		/// first accesses happen at the same time.
		/// </summary>
		private class NestedRecap 
		{
			/// <summary>
			/// The Recap constructor is private, so outside code cannot build another table; this
			/// field holds the one that Instance exposes.
			/// </summary>
			internal static readonly Recap instance = new Recap(); 	
		}
		
		// Constructor fill the database (hold as List)
		private Recap() 
		{
			// Adds ten rows in the same order as rowIds, so rec_2003_09_03 (value 0) maps to
			// Rows[0] and recap31DESCR (value 9) maps to Rows[9]. Inserting or reordering a row
			// here without the same change to the enum shifts every later lookup onto the wrong
			// text. Each English text begins with a label before '#'.
			Rows.Add(new RecapRow ("rec_2003_09_03", "SEP 03 2003#Just arrived in Kadic. My parents are so cool they got an entire room for me to be alone. That's fair.", "-", "", "", "", ""));			Rows.Add(new RecapRow ("rec_2003_09_06", "SEP 06 2003#Discovered all my teachers", "-", "", "", "", ""));			Rows.Add(new RecapRow ("rec_2003_11_14", "NOV 14 2003#", "", "", "", "", ""));			Rows.Add(new RecapRow ("rec_2003_12_10", "DEC 10 2003#Nothing new. Started working on my new robots. I'm sure I can make them work!", "-", "", "", "", ""));			Rows.Add(new RecapRow ("rec_2003_02_22", "FEB 22 2004#My parents are worried I'm not making any friend. That starts to be contagious. I don't know I feel bad about it.", "-", "", "", "", ""));			Rows.Add(new RecapRow ("rec_2004_06_20", "JUN 20 2004#End of the class, holidays starts!", "", "", "", "", ""));			Rows.Add(new RecapRow ("rec_2004_09_03", "SEP 03 2004#New class. It's been a year that I've been trying to improve the robots...", "-", "", "", "", ""));			Rows.Add(new RecapRow ("rec_2004_10_09", "OCT 09 2004#A few weeks ago, I was hunting part to finish my miniature robots. I couldn't find anything here I can use.\nSo I decided to run it for scraps in the abandoned factory, not far from the school.\nI figured that I could find plenty of cool old mechanical stuff left inside there that would be useful.\nAnd I wasn't disappointed, it was...unbelievable!\nI stumble into some sort of complex, with an entire computer lab with scanners, and especially this totally intense mainframe!!!\nFor the moment, I haven't told anyone. It's my little secret. It's the coolest thing that ever happened to me.\nAnd that wasn't all. That night, even though I was scared stiff, I decided to startup the supercomputer...\nTime to go!", "-", "", "", "", ""));			Rows.Add(new RecapRow ("rec_2005_01_05", "JAN 05 2005#Teddygodzilla RECAP\nXana tried to attack with an electric sphere again. And we beat it. Since then he changed its motif again each time.\nHe tried on various location, last time was at the pool, Ulrich almost drown but hopefully Yumi saved him…\nIt’s been several months that  I try to materialize Aelita. Xana got more regular in its attack. Taking more time to gain resources.", "-", "", "", "", ""));			Rows.Add(new RecapRow ("recap31DESCR", "X#Ever since the day Aelita set foot in the Hermitage, she has been plagued by increasingly frightening visions.\nFor a few days now, she hasn’t been able to sleep a wink. I suggested going back to the house to put a stop to her nightmares once and for all. Once at the house, Aelita’s visions lead her to a strange, familiar-looking plush toy. When Aelita takes the toy to class, Sissi tries to snatch it from her and the two girls end up tearing it in two. \nA small key falls to the floor. Later on, we discovered that it’s the key to a locker containing Franz Hopper’s journal in the form of 13 CDs! Unfortunately, they are encrypted.", "-", "-", "-", "-", "-"));
		}

		// row IDs matching the sheets
		// can be accessed using eg  "Recap.rowIds.RecapRowName.ToString()"
        public enum rowIds { rec_2003_09_03, rec_2003_09_06, rec_2003_11_14, rec_2003_12_10, rec_2003_02_22, rec_2004_06_20, rec_2004_09_03, rec_2004_10_09, rec_2005_01_05, recap31DESCR }
        
		// Array containing row IDs as string[]
        public string[] rowNames = { "rec_2003_09_03", "rec_2003_09_06", "rec_2003_11_14", "rec_2003_12_10", "rec_2003_02_22", "rec_2004_06_20", "rec_2004_09_03", "rec_2004_10_09", "rec_2005_01_05", "recap31DESCR" };
					
		// generic return - can use Recap.Instance.GetGenRow(Recap.rowIds.RecapRowName) to return row of the class type
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			// Stays null unless the parse and the index both succeed.
			IGoogle2uRow row = null;
			// Enum.Parse is case-sensitive and also accepts numeric strings. "rec_2003_09_06"
			// gives 1 and returns Rows[1], while "12" parses to 12 and Rows[12] throws
			// ArgumentOutOfRangeException. That exception and ArgumentNullException for a null
			// input both derive from ArgumentException, so the catch below logs them as well.
			try { row = Rows[(int)System.Enum.Parse(typeof(Recap.rowIds), in_RowString)]; }
			catch (System.ArgumentException) { Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
			// Null after a logged failure, so callers must check before use.
			return row;
		}
		
		// generic return using the enum
		public IGoogle2uRow GetGenRow(Recap.rowIds in_RowID)
		{
			// Typed as the interface, so callers reach the columns through the indexer or
			// GetStringData.
			IGoogle2uRow row = null;
			// No parsing is needed here, because the enum's numeric value is the list position.
			// For example, rowIds.rec_2004_09_03 is 6 and yields Rows[6].
			try { row = Rows[(int)in_RowID]; }
			catch (KeyNotFoundException e) { Debug.LogError(in_RowID + " not found: " + e.Message); }
			// Returns the shared row object held in Rows.
			return row;
		}
		
		// return using the enum
		public RecapRow GetRow (Recap.rowIds in_RowID)
		{
			// Same positional lookup as the enum GetGenRow, but typed as RecapRow so callers can
			// read fields such as _en directly.
			RecapRow row = null;
			// The cast value is the index, for example rowIds.recap31DESCR gives Rows[9].
			try { row = Rows[(int)in_RowID]; }
			catch (KeyNotFoundException e) { Debug.LogError(in_RowID + " not found: " + e.Message); }
			// Returns the row object held in the singleton's list.
			return row;
		}

		// return using a string
		public RecapRow GetRow (string in_RowString)
		{
			// Follows the same parse rules as the string GetGenRow, including numeric strings and
			// case sensitivity.
			RecapRow row = null;
            // Unknown names, null and out-of-range numeric strings all land in the
            // ArgumentException catch.
            try { row = Rows[(int)System.Enum.Parse(typeof(Recap.rowIds), in_RowString)]; }
            catch (System.ArgumentException) { Debug.LogError(in_RowString + " is not a member of the rowIds enumeration."); }
            // Null when the name was rejected, otherwise the typed row.
            return row;
		
		}

    }


} // namespace
