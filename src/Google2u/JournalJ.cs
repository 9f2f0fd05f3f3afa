/*
 * Holds a fixed table of localized journal texts, one row per entry with six language columns,
 * built in code and shared through a lazily created single instance. JournalJRow stores the
 * trimmed strings and returns them by column position or by two-letter code. JournalJ fills Rows
 * in its private constructor in the same order as the rowIds enum. Its lookups turn an enum value,
 * or the name of one, into a list index. Callers reach the data through JournalJ.Instance, so Rows
 * is built once and reused.
 */
namespace Google2u
{
	using System.Collections.Generic;
	using UnityEngine;
	using System;

	/// <summary>
	/// One entry's texts, kept in the fixed column order en, fr, es, pl, pt, it, which both the
	/// positional lookup and Length depend on.
	/// </summary>
	[System.Serializable]
	public class JournalJRow : IGoogle2uRow
	{
		public string _en;
		public string _fr;
		public string _es;
		public string _pl;
		public string _pt;
		public string _it;

		/// <summary>
		/// Every language argument must be non-null because Trim is called on it; trimming keeps
		/// surrounding whitespace from the source text out of the stored strings.
		/// </summary>
		public JournalJRow(string __GOOGLEFU_ID, string __en, string __fr, string __es, string __pl, string __pt, string __it)
		{
			this._en = __en.Trim();
			this._fr = __fr.Trim();
			this._es = __es.Trim();
			this._pl = __pl.Trim();
			this._pt = __pt.Trim();
			this._it = __it.Trim();
		}

		/// <summary>
		/// Number of language columns, so valid positions for the indexer run from 0 to Length - 1.
		/// </summary>
		public int Length { 
			get {
				return 6;
			}
		}

		public string this[int i] {
			get { return GetStringDataByIndex(i); }
		}

		/// <summary>
		/// Maps a position to its column in the order en, fr, es, pl, pt, it; for example index 3
		/// gives the Polish text. Any index outside 0–5 matches no case and returns an empty string
		/// instead of throwing.
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string result = string.Empty;

			switch (index)
			{
			
			case 0: result = this._en.ToString(); break;
			
			case 1: result = this._fr.ToString(); break;
			
			case 2: result = this._es.ToString(); break;
			
			case 3: result = this._pl.ToString(); break;
			
			case 4: result = this._pt.ToString(); break;
			
			case 5: result = this._it.ToString(); break;
			}
			return result;
		}

		/// <summary>
		/// Matches the lowercase two-letter code exactly, so "fr" returns the French text while
		/// "FR" or an unknown code returns an empty string.
		/// </summary>
		public string GetStringData(string colID)
		{
			string result = string.Empty;

			switch (colID)
			{
			
			case "en": result = this._en.ToString(); break;
			
			case "fr": result = this._fr.ToString(); break;
			
			case "es": result = this._es.ToString(); break;
			
			case "pl": result = this._pl.ToString(); break;
			
			case "pt": result = this._pt.ToString(); break;
			
			case "it": result = this._it.ToString(); break;
			}
			return result;
		}

		public override string ToString()
		{
			// Produces one brace-wrapped pair per column with a trailing space, e.g. "{en :
			// commands} {fr : commandes} ..." for the OLD_tutoCommandesName row.
			return string.Empty + "{en : " + this._en.ToString() + "} "
			 + "{fr : " + this._fr.ToString() + "} "
			 + "{es : " + this._es.ToString() + "} "
			 + "{pl : " + this._pl.ToString() + "} "
			 + "{pt : " + this._pt.ToString() + "} "
			 + "{it : " + this._it.ToString() + "} "
			;
		}
	}

	public sealed class JournalJ : IGoogle2uDB
	{
		/// <summary>
		/// The explicit static constructor keeps the runtime from initializing this holder early,
		/// so the single JournalJ is created only when Instance is first read, and the type
		/// initializer runs once.
		/// </summary>
		private class NestedJournalJ
		{
			static NestedJournalJ()
			{
			}

			internal static readonly JournalJ instance = new JournalJ();
		}

		public static JournalJ Instance
		{
			get {
				return NestedJournalJ.instance;
			}
		}

		/// <summary>
		/// Each member's underlying value is the index of its row in Rows, so this order must match
		/// the order of the Rows.Add calls in the constructor.
		/// </summary>
		public enum rowIds
		{
			OLD_tutoOnboarding0,
			OLD_tutoOnboarding1,
			OLD_tutoOnboarding2,
			OLD_tutoCommandesName,
			OLD_tutoCommandes0,
			OLD_tutoCommandes1,
			OLD_tutoCommandes2,
			OLD_tutoCommandes3,
			OLD_dateIntro,
			OLD_noInstruction
		}


		
		/// <summary>
		/// Parallel to rowIds: the string at position n is the name of enum member n.
		/// </summary>
		public string[] rowNames = {
			/* 0 */"OLD_tutoOnboarding0",
			/* 1 */"OLD_tutoOnboarding1",
			/* 2 */"OLD_tutoOnboarding2",
			/* 3 */"OLD_tutoCommandesName",
			/* 4 */"OLD_tutoCommandes0",
			/* 5 */"OLD_tutoCommandes1",
			/* 6 */"OLD_tutoCommandes2",
			/* 7 */"OLD_tutoCommandes3",
			/* 8 */"OLD_dateIntro",
			/* 9 */"OLD_noInstruction",
			};

		/// <summary>
		/// Filled only by the constructor. The lookups index it directly, so reordering or removing
		/// entries changes which text each rowIds value returns.
		/// </summary>
		public List<JournalJRow> Rows = new List<JournalJRow>();


		/// <summary>
		/// Private, so the only instance is the one created for Instance. Rows are added in rowIds
		/// order; for example OLD_dateIntro, whose value is 8, is the ninth row added.
		/// </summary>
		JournalJ() 
		{
			Rows.Add (new JournalJRow("OLD_tutoOnboarding0","welcome to my auto diary, please click on the window to continue","bienvenue sur mon journal automatisé, clique sur la fenêtre pour continuer","Bienvenido a mi diario automático. Por favor, haz click en la ventana para continuar.","Witaj w moim automatycznym dzienniku, kliknij w okno, aby kontynuować","Diário interativo de Jeremy Belpois, por favor, clica na janela para continuar.","Benvenuto nel mio diario automatico, per favore clicca sulla finestra per continuare"));
			Rows.Add (new JournalJRow("OLD_tutoOnboarding1","due to the unpredictable nature of the return to the past, you might feel a bit confused","à cause de la nature imprédictible des retours dans le passé, tu te sentiras peut être un peu confus","Debido a la naturaleza impredecible de la vuelta al pasado, puede que te sientas algo confuso.","Wskutek nieprzewidywalnej natury powrotu do przeszłości, możesz cuć się trochę zagubiony","Devido à natureza imprevisível do regresso ao passado, podes estar a sentir-te um pouco confuso","a causa dell'imprevedibile natura del ritorno al passato, potresti sentirti un po' confuso"));
			Rows.Add (new JournalJRow("OLD_tutoOnboarding2","first, you must open the terminal, click on the 'terminal' button above","d'abord, tu dois ouvrir le terminal, clique sur le bouton 'terminal' ci-dessus","Primero deberás abrir la terminal. Haz clic en el botón \"Terminal\" en la parte superior.","Po pierwsze, musisz otworzyć terminal klikając na przycisk 'terminal' na górze","Primeiro, você deve abrir o terminal, clica no botão \"terminal\" na parte superior","prima di tutto devi aprire il terminale: clicca sul bottone 'terminale' in alto"));
			Rows.Add (new JournalJRow("OLD_tutoCommandesName","commands","commandes","Comandos","Komendy","Comandos","comandi"));
			Rows.Add (new JournalJRow("OLD_tutoCommandes0","you can interact with the interface by entering commands in the terminal","tu peux agir sur l'interface en entrant des commandes dans le terminal","Puedes interactuar con la interfaz introduciendo comandos en la terminal.","Możesz sterować interfejsem wprowadzając komendy do terminala","Podes interagir com a interface inserindo comandos no terminal","puoi interagire con l'interfaccia inserendo i comandi nel terminale"));
			Rows.Add (new JournalJRow("OLD_tutoCommandes1","type 'help' if you need info and commands names, confirm your command by pressing 'enter'","entre 'aide' si tu as besoin d'infos ou des noms des commandes, confirme avec la touche 'entrer'","Escribe 'ayuda' si necesitas información y nombres de comandos. Después confirma tu comando presionando \"Enter\"","Wpisz 'pomoc' jeśli będziesz potrzebował informacji lub nazw komend, potwierdź swoją komendę naciskając 'enter'","Digita \"help\" se precisares de informações ou nomes de comandos, confirma o comando apertando \"enter\".","digita \"aiuto\" se hai bisogno di informazioni e nomi di comandi, poi conferma il tuo comando premendo 'invio'"));
			Rows.Add (new JournalJRow("OLD_tutoCommandes2","you can reopen this window whenever you want with the command 'diaryj'","tu peux réouvrir cette fenêtre avec la commande 'journalj' ","Puedes volver a abrir esta ventana siempre que quieras con el comando 'diaryj'","Możesz otworzyć to okno ponownie, kiedy tylko będziesz chciał za pomocą komendy 'diaryj'","Podes reabrir esta janela sempre que quiseres com o comando \"diaryj\"","puoi riaprire questa finestra con il comando diaryj"));
			Rows.Add (new JournalJRow("OLD_tutoCommandes3","you can now close this window, it will reopen automatically for some programs","tu peux maintenant fermer cette fenêtre, elle se réouvrira pour certains programmes","Ahora puedes cerrar esta ventana, se abrirá de nuevo para algunos programas.","Teraz możesz zamknąć to okno, kiedy będzie potrzebne samo otworzy się ponownie","Podes fechar esta janela agora, ela irá reabrir automaticamente em alguns programas","puoi chiudere questa finestra. Si riaprirà automaticamente per alcuni programmi"));
			Rows.Add (new JournalJRow("OLD_dateIntro","october 9th","9 octobre","9 de octubre","9 października","9 de outubro","9 Ottobre"));
			// The Polish text contains a no-break space (U+00A0) between its last two words; it
			// sits inside the string, so Trim leaves it in place.
			Rows.Add (new JournalJRow("OLD_noInstruction","no more instruction, you can close this window","aucune instruction, tu peux fermer cette fenêtre","No hay más instrucciones. Puedes cerrar esta ventana","Brak dalszych instrukcji, możesz zamknąć te\u00A0okno","não há mais instruções, podes fechar esta janela.","istruzioni concluse, puoi chiudere la finestra"));
		}
		
		/// <summary>
		/// Parses the name into its enum value and uses that as the list index; for example
		/// "OLD_tutoCommandes1" parses to 5 and returns the sixth row. An unknown or misspelled
		/// name makes Enum.Parse throw ArgumentException, which is logged and leaves the result
		/// null.
		/// </summary>
		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			IGoogle2uRow row = null;
			try
			{
				row = Rows[(int)Enum.Parse(typeof(JournalJ.rowIds), in_RowString)];
			}
			catch (System.ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return row;
		}
		
		/// <summary>
		/// Skips string parsing and indexes Rows with the enum's integer value; for example
		/// rowIds.OLD_noInstruction is 9 and gives the last row.
		/// </summary>
		public IGoogle2uRow GetGenRow(JournalJ.rowIds in_RowID)
			{
			IGoogle2uRow row = null;
			try
				{
				row = Rows[(int)in_RowID];
				}
			catch (System.Collections.Generic.KeyNotFoundException e)
				{
				Debug.LogError(in_RowID + " not found: " + e.Message);
				}
			return row;
			}

		/// <summary>
		/// Performs the same lookup as the enum overload of GetGenRow but returns JournalJRow, so
		/// callers get the language fields without a cast.
		/// </summary>
		public JournalJRow GetRow(JournalJ.rowIds in_RowID)
		{
			JournalJRow row = null;
			try
			{
				row = Rows[(int)in_RowID];
			}
			catch (System.Collections.Generic.KeyNotFoundException e)
			{
				Debug.LogError(in_RowID + " not found: " + e.Message);
			}
			return row;
		}
		/// <summary>
		/// Parses like the string overload of GetGenRow. A numeric string such as "2" also parses.
		/// An out-of-range one such as "12" fails at the index with ArgumentOutOfRangeException,
		/// which derives from ArgumentException, so it is also logged and null is returned.
		/// </summary>
		public JournalJRow GetRow(string in_RowString)
		{
			JournalJRow row = null;
			try
			{
				row = Rows[(int)Enum.Parse(typeof(JournalJ.rowIds), in_RowString)];
			}
			catch (System.ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return row;
		}
	}

}
