/*
 * Holds localized game text as in-memory tables. Each table class is a singleton that fills a list
 * of row objects in its constructor, and each row keeps one trimmed string per language column
 * (en, fr, es, pl, pt, it). Callers reach a table through its Instance property, then fetch a row
 * by a rowIds enum value or by that value's name as a string. Both routes turn the id into its
 * ordinal and index Rows directly, so the enum order and the order of the Add calls must stay
 * identical. Row text is read by column position, by two-letter code or through the indexer;
 * unknown positions or codes give an empty string.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{
    /// <summary>
    /// Table of short thought lines with one row per rowIds member. The single instance is built
    /// once, and its rows change only if a caller edits the public Rows list.
    /// </summary>
    public sealed class BubbleThoughts : IGoogle2uDB
    {
        #region Singleton

        /// <summary>
        /// Returns the one shared instance. The runtime runs the nested class's static initializer
        /// once, so the private constructor and its twelve Add calls execute a single time, even if
        /// several threads read this property first.
        /// </summary>
        public static BubbleThoughts Instance
        {
            get { return NestedBubbleThoughts.instance; }
        }

        /// <summary>
        /// Construction is tied to this nested class's field rather than to BubbleThoughts itself,
        /// so code that only uses rowIds does not build the table.
        /// </summary>
        private class NestedBubbleThoughts
        {
            public static readonly BubbleThoughts instance = new BubbleThoughts();
        }

        #endregion

        /// <summary>
        /// Each member's ordinal is the index of its row in Rows: xanaCanAttack is 0, needKey is 3
        /// and haveToRepair is 11. If a member is inserted or reordered without moving the matching
        /// Add call, every lookup after that point returns the wrong text.
        /// </summary>
        public enum rowIds
        {
            xanaCanAttack,
            phoneWorks,
            phoneNoSign,
            needKey,
            missingSmth,
            fuseBlown,
            fineJustDeactivated,
            williamReaction,
            aelitaReaction,
            oddReaction,
            everythingsFine,
            haveToRepair,
        };

        /// <summary>
        /// Holds the same names in the same order as rowIds, so rowNames[i] names the row at
        /// Rows[i]. Keep the enum, this array and the Add calls in step when editing.
        /// </summary>
        public string[] rowNames = { "xanaCanAttack", "phoneWorks", "phoneNoSign", "needKey", "missingSmth", "fuseBlown", "fineJustDeactivated", "williamReaction", "aelitaReaction", "oddReaction", "everythingsFine", "haveToRepair", };
        
        /// <summary>
        /// Lookups use the position in this list, not the id string passed to each row.
        /// </summary>
        public List<BubbleThoughtsRow> Rows=new List<BubbleThoughtsRow>();

        /// <summary>
        /// Each Add passes the row id, then the en, fr, es, pl, pt and it text in that order. Rows
        /// are appended in rowIds order, so the list positions line up with the enum ordinals.
        /// </summary>
        private BubbleThoughts()
        {            
            Rows.Add(new BubbleThoughtsRow("xanaCanAttack", "That’s dangerous, without supercomputer's mainframe being connected to lyoko, I won’t know if Xana is attacking", "C'est dangereux, si le pupitre du supercalculateur n'est pas connecté à Lyoko, je n'aurais aucun moyen de savoir si Xana attaque.", "Eso es peligroso, sin el cuadro principal del superordenador conectado a Lyoko, no puedo saber si XANA está atacando", "To niebezpieczne, bez połączonego z Lyoko mainframe superkomputera, nie będę wiedział czy Xana atakuje", "Isso é perigoso, sem o mainframe principal do supercomputador ligado a Lyoko, não posso saber se a XANA está a atacar", "È pericoloso, senza il mainframe del Supercomputer collegato a Lyoko, non potrò mai sapere se X.A.N.A. sta attaccando"));
            Rows.Add(new BubbleThoughtsRow("phoneWorks", "My phone seems to work without issue", "Mon téléphone à l'air de fonctionner correctement", "Mi teléfono parece funcionar sin problemas", "Mój telefon wydaje się\u00A0działać bez zarzutu", "Meu telefone parece funcionar sem nenhum problema", "Il mio telefono sembra funzionare senza problemi"));
            Rows.Add(new BubbleThoughtsRow("phoneNoSign", "No sign of my phone...", "Impossible de trouver mon téléphone...", "Ni rastro de mi teléfono", "Żadnego śladu po moim telefonie...", "Sem sinal do meu celular...", "Nessuna traccia del mio telefono..."));
            Rows.Add(new BubbleThoughtsRow("needKey", "Hmm...I need a key.", "Hmm... J'ai besoin d'une clef", "Hmm... necesito una llave.", "Hmm... Potrzebuję\u00A0klucza.", "Hm...Preciso de uma chave.", "Hmm...Ho bisogno di una chiave."));
            Rows.Add(new BubbleThoughtsRow("missingSmth", "Something's missing", "Il manque quelque chose", "Falta algo", "Czegoś tu brakuje", "Está faltando algo", "Manca qualcosa"));
            Rows.Add(new BubbleThoughtsRow("fuseBlown", "The fuse has blown up. I have to replace it", "Le fusible est cramé, je dois le remplacer", "El fusible se ha fundido. Necesito cambiarlo.", "Bezpiecznik się spalił. Muszę go wymienić.", "O fusível explodiu. Tenho que substituí-lo", "Il fusibile è saltato. Devo sostituirlo"));
            Rows.Add(new BubbleThoughtsRow("fineJustDeactivated", "Everything seems fine. It's been deactivated from the supercomputer interface.", "Tout a l'air en ordre. Il a juste été désactivé depuis le pupitre du supercalculateur.", "Todo parece correcto. Se ha desactivado desde la interfaz del superordenador", "Wszystko wydaje się\u00A0być w porządku. Został dezaktywowany z interfejsu superkomputera.", "Tudo parece certo. Foi desativado da interface do supercomputador.", "Sembra tutto a posto. È stato disattivato dall'interfaccia del supercomputer."));
            // Some columns differ only in capitalization, such as "william..." for pl and pt. Text
            // is stored exactly as given, so GetStringData("pl") returns the lowercase form.
            Rows.Add(new BubbleThoughtsRow("williamReaction", "William...", "William...", "Wiliam...", "william...", "william...", "William..."));
            Rows.Add(new BubbleThoughtsRow("aelitaReaction", "Aelita...", "Aelita...", "Aelita...", "aelita...", "aelita...", "Aelita..."));
            Rows.Add(new BubbleThoughtsRow("oddReaction", "Odd...", "Odd...", "Odd...", "odd...", "odd...", "Odd..."));
            Rows.Add(new BubbleThoughtsRow("everythingsFine", "Everything seems to be working here.", "Tout à l'air de fonctionner ici.", "Todo parece funcionar aquí", "Wszystko wydaje się tu działać.", "Tudo aqui parece estar funcionando.", "Sembra tutto funzionante qui."));
            Rows.Add(new BubbleThoughtsRow("haveToRepair", "That's not good... I have to repair that.", "C'est pas bon... je dois réparer ça.", "Eso no está bien... Voy a tener que arreglarlo", "To niedobrze... Muszę to naprawić", "Isso não é bom... Preciso reparar isso", "Non va bene... Devo ripararlo"));
        }
        
        /// <summary>
        /// Looks up a row by its enum name and returns it typed as IGoogle2uRow. Enum.Parse is
        /// case-sensitive here: "needKey" gives ordinal 3 and returns Rows[3], while "NeedKey"
        /// throws ArgumentException, is logged and yields null. A null name raises
        /// ArgumentNullException. A numeric string such as "99" parses to 99, and the list indexer
        /// then throws ArgumentOutOfRangeException. Both of those exceptions derive from
        /// ArgumentException, so they reach the same catch and also return null.
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString)
        {
            IGoogle2uRow foundRow = null;
            try
            {
                foundRow = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch (ArgumentException)
            {
                // The message names the input string even when the failure came from the list
                // index, because both kinds of exception share this handler.
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }

            return foundRow;
        }

        /// <summary>
        /// Indexes Rows by the enum's ordinal with no name parsing, so rowIds.fuseBlown reads
        /// Rows[5]. Returns the same object as GetRow for that id, only typed as the interface.
        /// </summary>
        public IGoogle2uRow GetGenRow(rowIds in_RowID)
        {
            IGoogle2uRow foundRow = null;
            try
            {
                foundRow = Rows[(int)in_RowID];
            }
            catch (KeyNotFoundException e)
            {
                Debug.LogError(in_RowID + " not found: " + e.Message);
            }
            return foundRow;
        }
        
        /// <summary>
        /// Typed counterpart of GetGenRow(rowIds). The caller gets a BubbleThoughtsRow and can read
        /// its language fields directly.
        /// </summary>
        public BubbleThoughtsRow GetRow(rowIds in_RowID)
        {
            BubbleThoughtsRow foundRow = null;
            try
            {
                foundRow = Rows[(int) in_RowID];
            }
            catch (KeyNotFoundException e)
            {
                Debug.LogError(in_RowID + " not found: " + e.Message);
            }
            return foundRow;
        }
        
        /// <summary>
        /// String form of GetRow. Parsing and failure handling match GetGenRow(string), including a
        /// null result after a logged error, so callers must check for null before reading columns.
        /// </summary>
        public BubbleThoughtsRow GetRow(string in_RowString)
        {
            BubbleThoughtsRow foundRow = null;
            try
            {
                foundRow = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch (ArgumentException)
            {
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            
            return foundRow;
        }
    }
    
    /// <summary>
    /// One line of chat text with six language columns. The Serializable attribute makes its public
    /// string fields eligible for serialization.
    /// </summary>
    [Serializable]
    public class Chapter00Row : IGoogle2uRow
    {
        public string _en;
        public string _fr;
        public string _es;
        public string _pl;
        public string _pt;
        public string _it;

        /// <summary>
        /// Stores each language argument after Trim, which strips leading and trailing whitespace,
        /// so " x " becomes "x". A null argument would throw NullReferenceException here, so every
        /// column needs at least an empty string. The first argument carries the row id supplied by
        /// the table.
        /// </summary>
        public Chapter00Row(string __GOOGLEFU_ID, string __en, string __fr, string __es, string __pl, string __pt, string __it)
        {
            _en = __en.Trim();
            _fr = __fr.Trim();
            _es = __es.Trim();
            _pl = __pl.Trim();
            _pt = __pt.Trim();
            _it = __it.Trim();
        }
 
        /// <summary>
        /// Column count, matching the six cases (0 to 5) in GetStringDataByIndex.
        /// </summary>
        public int Length
        {
            get { return 6; }
        }
 
        /// <summary>
        /// Lets callers write row[1] to get the fr text. It follows the same rules as
        /// GetStringDataByIndex.
        /// </summary>
        public string this[int i]
        {
            get { return GetStringDataByIndex(i); }
        }
 
        /// <summary>
        /// Maps 0 to en, 1 to fr, 2 to es, 3 to pl, 4 to pt and 5 to it. Any other index, including
        /// a negative number or 6, falls through the switch and returns an empty string instead of
        /// throwing. Loops should run from 0 to Length - 1.
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
            string res=string.Empty;
            switch (index)
            {
                case 0: 
                    res=_en.ToString();
                    break;
                 case 1: 
                    res=_fr.ToString();
                    break;
                 case 2: 
                    res=_es.ToString();
                    break;
                 case 3: 
                    res=_pl.ToString();
                    break;
                 case 4: 
                    res=_pt.ToString();
                    break;
                 case 5: 
                    res=_it.ToString();
                    break;
            }
            return res;
        }
 
        /// <summary>
        /// Matches the column code exactly and case-sensitively: "fr" returns the French text,
        /// while "FR" or "fr-FR" return an empty string. An empty cell also returns an empty
        /// string, so an empty result does not show whether the code or the cell caused it. A cell
        /// holding "-" returns "-".
        /// </summary>
        public string GetStringData(string colID)
        {
            string res=string.Empty;
            switch (colID)
            {
                case "en": 
                    res=_en.ToString();
                    break;
                 case "fr": 
                    res=_fr.ToString();
                    break;
                 case "es": 
                    res=_es.ToString();
                    break;
                 case "pl": 
                    res=_pl.ToString();
                    break;
                 case "pt": 
                    res=_pt.ToString();
                    break;
                 case "it": 
                    res=_it.ToString();
                    break;
            }
            return res;
        }
 
        /// <summary>
        /// Builds a debug string of every column in order. The tchat001 row, for example, gives
        /// "{en : Jeremy?} {fr : Jérémie ?} {es : -} {pl : -} {pt : -} {it : -} ", with a trailing
        /// space after the last brace.
        /// </summary>
        public override string ToString()
        {
            var res = string.Empty;
            res+="{en : "+ _en.ToString() + "} ";
            res+="{fr : "+ _fr.ToString() + "} ";
            res+="{es : "+ _es.ToString() + "} ";
            res+="{pl : "+ _pl.ToString() + "} ";
            res+="{pt : "+ _pt.ToString() + "} ";
            res+="{it : "+ _it.ToString() + "} ";
            return res;
        }
    }
    
    /// <summary>
    /// Table of chat messages keyed tchat000 to tchat016. It uses the same singleton and ordinal
    /// lookup scheme as BubbleThoughts.
    /// </summary>
    public sealed class Chapter00 : IGoogle2uDB
    {
        #region Singleton

        public static Chapter00 Instance
        {
            get { return NestedChapter00.instance; }
        }

        private class NestedChapter00
        {
            public static readonly Chapter00 instance = new Chapter00();
        }

        #endregion

        /// <summary>
        /// Defines seventeen ids. Each ordinal equals the number in the member's name, so tchat012
        /// reads Rows[12] and tchat016 reads the last row.
        /// </summary>
        public enum rowIds
        {
            tchat000,
            tchat001,
            tchat002,
            tchat003,
            tchat004,
            tchat005,
            tchat006,
            tchat007,
            tchat008,
            tchat009,
            tchat010,
            tchat011,
            tchat012,
            tchat013,
            tchat014,
            tchat015,
            tchat016,
        };

        public string[] rowNames = { "tchat000", "tchat001", "tchat002", "tchat003", "tchat004", "tchat005", "tchat006", "tchat007", "tchat008", "tchat009", "tchat010", "tchat011", "tchat012", "tchat013", "tchat014", "tchat015", "tchat016", };
        
        public List<Chapter00Row> Rows=new List<Chapter00Row>();

        /// <summary>
        /// Many rows hold "-" or "" in the non-English columns. Trim leaves both unchanged, and the
        /// lookups return them as stored rather than falling back to English.
        /// </summary>
        private Chapter00()
        {            
            Rows.Add(new Chapter00Row("tchat000", "I need you at the factory", "J'ai besoin que tu viennes à l'usine", "DO NOT TRANSLATE GREY TILES", "-", "-", "-"));
            Rows.Add(new Chapter00Row("tchat001", "Jeremy?", "Jérémie ?", "-", "-", "-", "-"));
            Rows.Add(new Chapter00Row("tchat002", "Sorry. Have an exam with Aelita. Is it urgent?", "Désolé, j'ai un exam avec Aelita. C'est important ?", "-", "-", "-", "-"));
            Rows.Add(new Chapter00Row("tchat003", "Urgent. I think it's Xana.", "Urgent. Je pense que c'est Xana.", "-", "-", "-", "-"));
            Rows.Add(new Chapter00Row("tchat004", "Jeremy?", "Jérémie ?", "-", "-", "-", "-"));
            Rows.Add(new Chapter00Row("tchat005", "I’m on my way", "Je suis en route", "-", "-", "-", "-"));
            Rows.Add(new Chapter00Row("tchat006", "He’s bringing it on earth, he found a way to target factory", "-", "-", "-", "-", "-"));
            Rows.Add(new Chapter00Row("tchat007", "What??? what happened?", "", "", "", "", ""));
            Rows.Add(new Chapter00Row("tchat008", "What I feared. He’s been playing us the whole time, syphoning immense amount of energy", "", "", "", "", ""));
            Rows.Add(new Chapter00Row("tchat009", "You said you dampered the multi agent program to save me right?", "", "", "", "", ""));
            Rows.Add(new Chapter00Row("tchat010", "yes", "", "", "", "", ""));
            Rows.Add(new Chapter00Row("tchat011", "it didn’t kill him completely", "", "", "", "", ""));
            Rows.Add(new Chapter00Row("tchat012", "it's coming", "ça arrive", "-", "-", "-", "-"));
            Rows.Add(new Chapter00Row("tchat013", "‘There’s too much traffic. People got mad in the streets’", "", "", "", "", ""));
            Rows.Add(new Chapter00Row("tchat014", "I'm almost at the bridge", "j'arrive presque au pont", "-", "-", "-", "-"));
            Rows.Add(new Chapter00Row("tchat015", "Ok, I'm tracking your phone location", "ok, je suis la position de ton téléphone", "-", "-", "-", "-"));
            Rows.Add(new Chapter00Row("tchat016", "we've condemned bridge entrance, go through the trap door", "on a condamner l'entrée du pont, passez par la trappe avant", "-", "-", "-", "-"));
        }
        
        /// <summary>
        /// Uses the same parse-then-index lookup as BubbleThoughts: "tchat003" returns Rows[3], and
        /// an unknown name is logged and yields null.
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString)
        {
            IGoogle2uRow foundRow = null;
            try
            {
                foundRow = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch (ArgumentException)
            {
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }

            return foundRow;
        }

        /// <summary>
        /// rowIds.tchat016 indexes Rows[16], the last row added by the constructor.
        /// </summary>
        public IGoogle2uRow GetGenRow(rowIds in_RowID)
        {
            IGoogle2uRow foundRow = null;
            try
            {
                foundRow = Rows[(int)in_RowID];
            }
            catch (KeyNotFoundException e)
            {
                Debug.LogError(in_RowID + " not found: " + e.Message);
            }
            return foundRow;
        }
        
        /// <summary>
        /// Returns the row typed as Chapter00Row for direct field access. The index is the enum
        /// ordinal, as in GetGenRow(rowIds).
        /// </summary>
        public Chapter00Row GetRow(rowIds in_RowID)
        {
            Chapter00Row foundRow = null;
            try
            {
                foundRow = Rows[(int) in_RowID];
            }
            catch (KeyNotFoundException e)
            {
                Debug.LogError(in_RowID + " not found: " + e.Message);
            }
            return foundRow;
        }
        
        /// <summary>
        /// Typed string lookup. A name outside rowIds logs an error and returns null.
        /// </summary>
        public Chapter00Row GetRow(string in_RowString)
        {
            Chapter00Row foundRow = null;
            try
            {
                foundRow = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch (ArgumentException)
            {
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            
            return foundRow;
        }
    }
    
    /// <summary>
    /// Has the same six-column layout and accessor rules as Chapter00Row. Index 3 or code "pl"
    /// returns the Polish text, and unknown indexes or codes return an empty string.
    /// </summary>
    [Serializable]
    public class Chapter01Row : IGoogle2uRow
    {
        public string _en;
        public string _fr;
        public string _es;
        public string _pl;
        public string _pt;
        public string _it;

        /// <summary>
        /// Trims each column. Every argument must be non-null, or Trim throws.
        /// </summary>
        public Chapter01Row(string __GOOGLEFU_ID, string __en, string __fr, string __es, string __pl, string __pt, string __it)
        {
            _en = __en.Trim();
            _fr = __fr.Trim();
            _es = __es.Trim();
            _pl = __pl.Trim();
            _pt = __pt.Trim();
            _it = __it.Trim();
        }
 
        public int Length
        {
            get { return 6; }
        }
 
        public string this[int i]
        {
            get { return GetStringDataByIndex(i); }
        }
 
        /// <summary>
        /// Covers positions 0 to 5 only. Other values return an empty string.
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
            string res=string.Empty;
            switch (index)
            {
                case 0: 
                    res=_en.ToString();
                    break;
                 case 1: 
                    res=_fr.ToString();
                    break;
                 case 2: 
                    res=_es.ToString();
                    break;
                 case 3: 
                    res=_pl.ToString();
                    break;
                 case 4: 
                    res=_pt.ToString();
                    break;
                 case 5: 
                    res=_it.ToString();
                    break;
            }
            return res;
        }
 
        /// <summary>
        /// Uses exact lowercase codes, so an unmatched code returns an empty string.
        /// </summary>
        public string GetStringData(string colID)
        {
            string res=string.Empty;
            switch (colID)
            {
                case "en": 
                    res=_en.ToString();
                    break;
                 case "fr": 
                    res=_fr.ToString();
                    break;
                 case "es": 
                    res=_es.ToString();
                    break;
                 case "pl": 
                    res=_pl.ToString();
                    break;
                 case "pt": 
                    res=_pt.ToString();
                    break;
                 case "it": 
                    res=_it.ToString();
                    break;
            }
            return res;
        }
 
        /// <summary>
        /// Lists all six columns as "{code : text} " pairs in en, fr, es, pl, pt, it order.
        /// </summary>
        public override string ToString()
        {
            var res = string.Empty;
            res+="{en : "+ _en.ToString() + "} ";
            res+="{fr : "+ _fr.ToString() + "} ";
            res+="{es : "+ _es.ToString() + "} ";
            res+="{pl : "+ _pl.ToString() + "} ";
            res+="{pt : "+ _pt.ToString() + "} ";
            res+="{it : "+ _it.ToString() + "} ";
            return res;
        }
    }
    
    /// <summary>
    /// Table with a single row, so rowIds has one member and Rows has one entry.
    /// </summary>
    public sealed class Chapter01 : IGoogle2uDB
    {
        #region Singleton

        public static Chapter01 Instance
        {
            get { return NestedChapter01.instance; }
        }

        private class NestedChapter01
        {
            public static readonly Chapter01 instance = new Chapter01();
        }

        #endregion

        /// <summary>
        /// Only tchat000 (ordinal 0) is defined. Enum.Parse on "tchat001" throws, so
        /// GetRow("tchat001") logs an error and returns null. Parsing "1" yields value 1, and the
        /// list indexer then throws ArgumentOutOfRangeException, which the same catch handles.
        /// </summary>
        public enum rowIds
        {
            tchat000,
        };

        public string[] rowNames = { "tchat000", };
        
        public List<Chapter01Row> Rows=new List<Chapter01Row>();

        private Chapter01()
        {            
            // The en column is "-" and only fr holds text, so GetStringData("en") returns "-"
            // rather than an empty string.
            Rows.Add(new Chapter01Row("tchat000", "-", "Bein alors? T'en fait une tête...", "-", "-", "-", "-"));
        }
        
        /// <summary>
        /// Parses the name and indexes the list. Any name other than "tchat000" or "0" logs an
        /// error and returns null.
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString)
        {
            IGoogle2uRow foundRow = null;
            try
            {
                foundRow = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch (ArgumentException)
            {
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }

            return foundRow;
        }

        /// <summary>
        /// rowIds.tchat000 is the only member and reads Rows[0].
        /// </summary>
        public IGoogle2uRow GetGenRow(rowIds in_RowID)
        {
            IGoogle2uRow foundRow = null;
            try
            {
                foundRow = Rows[(int)in_RowID];
            }
            catch (KeyNotFoundException e)
            {
                Debug.LogError(in_RowID + " not found: " + e.Message);
            }
            return foundRow;
        }
        
        /// <summary>
        /// Returns the single row typed as Chapter01Row.
        /// </summary>
        public Chapter01Row GetRow(rowIds in_RowID)
        {
            Chapter01Row foundRow = null;
            try
            {
                foundRow = Rows[(int) in_RowID];
            }
            catch (KeyNotFoundException e)
            {
                Debug.LogError(in_RowID + " not found: " + e.Message);
            }
            return foundRow;
        }
        
        /// <summary>
        /// String lookup that shares the parse rules and null-on-failure result of
        /// GetGenRow(string).
        /// </summary>
        public Chapter01Row GetRow(string in_RowString)
        {
            Chapter01Row foundRow = null;
            try
            {
                foundRow = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch (ArgumentException)
            {
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            
            return foundRow;
        }
    }
    
    /// <summary>
    /// Holds one continent name in six languages, with the same column rules and accessors as
    /// Chapter00Row.
    /// </summary>
    [Serializable]
    public class ContinentsRow : IGoogle2uRow
    {
        public string _en;
        public string _fr;
        public string _es;
        public string _pl;
        public string _pt;
        public string _it;

        /// <summary>
        /// Trims every column, and each argument must be non-null.
        /// </summary>
        public ContinentsRow(string __GOOGLEFU_ID, string __en, string __fr, string __es, string __pl, string __pt, string __it)
        {
            _en = __en.Trim();
            _fr = __fr.Trim();
            _es = __es.Trim();
            _pl = __pl.Trim();
            _pt = __pt.Trim();
            _it = __it.Trim();
        }
 
        public int Length
        {
            get { return 6; }
        }
 
        public string this[int i]
        {
            get { return GetStringDataByIndex(i); }
        }
 
        /// <summary>
        /// Index 0 to 5 selects en through it. Anything else returns an empty string.
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
            string res=string.Empty;
            switch (index)
            {
                case 0: 
                    res=_en.ToString();
                    break;
                 case 1: 
                    res=_fr.ToString();
                    break;
                 case 2: 
                    res=_es.ToString();
                    break;
                 case 3: 
                    res=_pl.ToString();
                    break;
                 case 4: 
                    res=_pt.ToString();
                    break;
                 case 5: 
                    res=_it.ToString();
                    break;
            }
            return res;
        }
 
        /// <summary>
        /// Case-sensitive two-letter code lookup. Unknown codes return an empty string.
        /// </summary>
        public string GetStringData(string colID)
        {
            string res=string.Empty;
            switch (colID)
            {
                case "en": 
                    res=_en.ToString();
                    break;
                 case "fr": 
                    res=_fr.ToString();
                    break;
                 case "es": 
                    res=_es.ToString();
                    break;
                 case "pl": 
                    res=_pl.ToString();
                    break;
                 case "pt": 
                    res=_pt.ToString();
                    break;
                 case "it": 
                    res=_it.ToString();
                    break;
            }
            return res;
        }
 
        /// <summary>
        /// Formats all six columns in order, ending with a trailing space.
        /// </summary>
        public override string ToString()
        {
            var res = string.Empty;
            res+="{en : "+ _en.ToString() + "} ";
            res+="{fr : "+ _fr.ToString() + "} ";
            res+="{es : "+ _es.ToString() + "} ";
            res+="{pl : "+ _pl.ToString() + "} ";
            res+="{pt : "+ _pt.ToString() + "} ";
            res+="{it : "+ _it.ToString() + "} ";
            return res;
        }
    }
    
    /// <summary>
    /// Table of continent names, with separate short forms for the two Americas. It uses the same
    /// singleton and ordinal lookup scheme as the other tables.
    /// </summary>
    public sealed class Continents : IGoogle2uDB
    {
        #region Singleton

        public static Continents Instance
        {
            get { return NestedContinents.instance; }
        }

        private class NestedContinents
        {
            public static readonly Continents instance = new Continents();
        }

        #endregion

        /// <summary>
        /// Each short form sits right after its long form: northamerica is 1, northamericaShort 2,
        /// southamerica 3 and southamericaShort 4. The last member, antarctica, is 9.
        /// </summary>
        public enum rowIds
        {
            europe,
            northamerica,
            northamericaShort,
            southamerica,
            southamericaShort,
            asia,
            africa,
            oceania,
            orbitalspace,
            antarctica,
        };

        /// <summary>
        /// Must stay in the same order as rowIds and the Add calls below.
        /// </summary>
        public string[] rowNames = { "europe", "northamerica", "northamericaShort", "southamerica", "southamericaShort", "asia", "africa", "oceania", "orbitalspace", "antarctica", };
        
        public List<ContinentsRow> Rows=new List<ContinentsRow>();

        /// <summary>
        /// Adds ten rows in rowIds order, and each row's first argument matches its enum name.
        /// </summary>
        private Continents()
        {            
            Rows.Add(new ContinentsRow("europe", "Europe", "Europe", "Europa", "Europa", "Europa", "Europa"));
            Rows.Add(new ContinentsRow("northamerica", "North America", "Amérique Du Nord", "América del Norte", "Ameryka Północna", "América do Norte", "America Del Nord"));
            Rows.Add(new ContinentsRow("northamericaShort", "N.America", "Amérique N.", "América N.", "Ameryka Płn.", "América N.", "America N."));
            Rows.Add(new ContinentsRow("southamerica", "South America", "Amérique Du Sud", "América del Sur", "Ameryka Południowa", "América do Sul", "America del Sud"));
            Rows.Add(new ContinentsRow("southamericaShort", "S. America", "Amérique S.", "América S.", "Ameryka Pd.", "América S.", "America S."));
            Rows.Add(new ContinentsRow("asia", "Asia", "Asie", "Asia", "Azja", "Ásia", "Asia"));
            Rows.Add(new ContinentsRow("africa", "Africa", "Afrique", "África", "Afryka", "África", "Africa"));
            Rows.Add(new ContinentsRow("oceania", "Oceania", "Océanie", "Oceanía", "Oceania", "Oceania", "Oceania"));
            Rows.Add(new ContinentsRow("orbitalspace", "Orbital Space", "Espace Orbital", "Espacio orbital", "Kosmos", "Espaço Orbital", "Spazio orbitale"));
            // The pl cell is "-", so the Polish column returns "-" for this row.
            Rows.Add(new ContinentsRow("antarctica", "Antarctica", "Antarctique", "Antártida", "-", "Antártida", "Antartide"));
        }
        
        /// <summary>
        /// "europe" parses to 0 and returns the first row. "Europe" with a capital E is not a
        /// member, so the call logs an error and returns null.
        /// </summary>
        public IGoogle2uRow GetGenRow(string in_RowString)
        {
            IGoogle2uRow foundRow = null;
            try
            {
                foundRow = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch (ArgumentException)
            {
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }

            return foundRow;
        }

        /// <summary>
        /// rowIds.antarctica reads Rows[9], the last entry.
        /// </summary>
        public IGoogle2uRow GetGenRow(rowIds in_RowID)
        {
            IGoogle2uRow foundRow = null;
            try
            {
                foundRow = Rows[(int)in_RowID];
            }
            catch (KeyNotFoundException e)
            {
                Debug.LogError(in_RowID + " not found: " + e.Message);
            }
            return foundRow;
        }
        
        /// <summary>
        /// Typed ordinal lookup returning ContinentsRow, so callers can read fields such as _fr
        /// directly.
        /// </summary>
        public ContinentsRow GetRow(rowIds in_RowID)
        {
            ContinentsRow foundRow = null;
            try
            {
                foundRow = Rows[(int) in_RowID];
            }
            catch (KeyNotFoundException e)
            {
                Debug.LogError(in_RowID + " not found: " + e.Message);
            }
            return foundRow;
        }
        
        /// <summary>
        /// String lookup returning ContinentsRow. It returns null after logging when the name does
        /// not parse.
        /// </summary>
        public ContinentsRow GetRow(string in_RowString)
        {
            ContinentsRow foundRow = null;
            try
            {
                foundRow = Rows[(int)System.Enum.Parse(typeof(rowIds), in_RowString)];
            }
            catch (ArgumentException)
            {
                Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
            }
            
            return foundRow;
        }
    }
    
    /// <summary>
    /// Row type with the same six language columns and accessors as ContinentsRow.
    /// </summary>
    [Serializable]
    public class CountriesRow : IGoogle2uRow
    {
        public string _en;
        public string _fr;
        public string _es;
        public string _pl;
        public string _pt;
        public string _it;

        /// <summary>
        /// Trims each language argument. A null argument throws, so the data needs an empty string
        /// for an unfilled cell.
        /// </summary>
        public CountriesRow(string __GOOGLEFU_ID, string __en, string __fr, string __es, string __pl, string __pt, string __it)
        {
            _en = __en.Trim();
            _fr = __fr.Trim();
            _es = __es.Trim();
            _pl = __pl.Trim();
            _pt = __pt.Trim();
            _it = __it.Trim();
        }
 
        public int Length
        {
            get { return 6; }
        }
 
        public string this[int i]
        {
            get { return GetStringDataByIndex(i); }
        }
 
        /// <summary>
        /// Maps 0 to en through 5 to it. Out-of-range positions return an empty string.
        /// </summary>
        public string GetStringDataByIndex(int index)
        {
            string res=string.Empty;
            switch (index)
            {
                case 0: 
                    res=_en.ToString();
                    break;
                 case 1: 
                    res=_fr.ToString();
                    break;
                 case 2: 
                    res=_es.ToString();
                    break;
                 case 3: 
                    res=_pl.ToString();
                    break;
                 case 4: 
                    res=_pt.ToString();
                    break;
                 case 5: 
                    res=_it.ToString();
                    break;
            }
            return res;
        }
 
        /// <summary>
        /// Matches lowercase codes exactly. Other codes return an empty string.
        /// </summary>
        public string GetStringData(string colID)
        {
            string res=string.Empty;
            switch (colID)
            {
                case "en": 
                    res=_en.ToString();
                    break;
                 case "fr": 
                    res=_fr.ToString();
                    break;
                 case "es": 
                    res=_es.ToString();
                    break;
                 case "pl": 
                    res=_pl.ToString();
                    break;
                 case "pt": 
                    res=_pt.ToString();
                    break;
                 case "it": 
                    res=_it.ToString();
                    break;
            }
            return res;
        }
 
        /// <summary>
        /// Concatenates every column as "{code : text} " in column order, for logging.
        /// </summary>
        public override string ToString()
        {
            var res = string.Empty;
            res+="{en : "+ _en.ToString() + "} ";
            res+="{fr : "+ _fr.ToString() + "} ";
            res+="{es : "+ _es.ToString() + "} ";
            res+="{pl : "+ _pl.ToString() + "} ";
            res+="{pt : "+ _pt.ToString() + "} ";
            res+="{it : "+ _it.ToString() + "} ";
            return res;
        }
    }
}
