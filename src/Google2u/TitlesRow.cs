using System;

namespace Google2u
{
    /// <summary>
    /// This class was generated with Google2u. Any changes made to it will be lost next time the file is generated
    /// A typed row class containing all the data from one row in a Google Sheets spreadsheet
    /// </summary>
    [Serializable]
    public class TitlesRow : IGoogle2uRow
    {
        /// <summary>
        /// string _en;
        /// </summary>
        public string _en;
        /// <summary>
        /// string _fr;
        /// </summary>
        public string _fr;
        /// <summary>
        /// string _es;
        /// </summary>
        public string _es;
        /// <summary>
        /// string _pl;
        /// </summary>
        public string _pl;
        /// <summary>
        /// string _pt;
        /// </summary>
        public string _pt;
        /// <summary>
        /// string _it;
        /// </summary>
        public string _it;

        /// <summary>
        /// The ID argument is accepted but never stored, so the row keeps no record of its own key.
        /// </summary>
        public TitlesRow(string __GOOGLEFU_ID,
                string __en,
                string __fr,
                string __es,
                string __pl,
                string __pt,
                string __it
)
        {
                // Trim throws if any argument is null, so every language cell must be supplied as
                // a string, even an empty one.
                _en = __en.Trim();
                _fr = __fr.Trim();
                _es = __es.Trim();
                _pl = __pl.Trim();
                _pt = __pt.Trim();
                _it = __it.Trim();
        }

        /// <summary>
        /// Indexer (experimental) to get all the cells in the column via array-style indexing instead of field access.
        /// Useful when iterating over all fields.
        /// Implementation is a simple switch statement
        /// </summary>
        public int Length
        {
            get
            {
                // Must stay equal to the number of cases in GetStringDataByIndex, since callers
                // iterate 0 to Length - 1 through the indexer.
                return 6;
            }
        }

        /// <summary>
        /// Read-only: there is no setter, so cells cannot be written through the indexer.
        /// </summary>
        public string this[int i]
        {
            get
            {
                return GetStringDataByIndex(i);
            }
        }

        public string GetStringDataByIndex(int index)
        {
            string s = string.Empty;

            // An index outside 0 to 5 matches no case and returns an empty string instead of
            // throwing, so callers cannot tell a bad index from an empty cell.
            switch (index)
            {

                case 0:
                        s = _en.ToString();
                        break;
                case 1:
                        s = _fr.ToString();
                        break;
                case 2:
                        s = _es.ToString();
                        break;
                case 3:
                        s = _pl.ToString();
                        break;
                case 4:
                        s = _pt.ToString();
                        break;
                case 5:
                        s = _it.ToString();
                        break;
            }

            return s;
        }

        /// <summary>
        /// Used by external serialization code (such as the Google Apps script code)
        /// </summary>
        public string GetStringData(string colID)
        {
            string s = string.Empty;

            // Column IDs are matched case-sensitively and without a leading underscore, so "en"
            // works but "EN" or "_en" falls through and returns an empty string.
            switch (colID)
            {

                    case "en":
                        s = _en.ToString();
                        break;
                    case "fr":
                        s = _fr.ToString();
                        break;
                    case "es":
                        s = _es.ToString();
                        break;
                    case "pl":
                        s = _pl.ToString();
                        break;
                    case "pt":
                        s = _pt.ToString();
                        break;
                    case "it":
                        s = _it.ToString();
                        break;
            }

            return s;
        }

        /// <summary>
        /// A Debug friendly version of this object
        /// </summary>
        public override string ToString()
        {
            // Each entry is followed by a space, so the result ends with a trailing space, for
            // example "{en : Hi} ... {it : Ciao} ".
            return string.Empty + "{en : " + _en.ToString() + "} " 
                    + "{fr : " + _fr.ToString() + "} " 
                    + "{es : " + _es.ToString() + "} " 
                    + "{pl : " + _pl.ToString() + "} " 
                    + "{pt : " + _pt.ToString() + "} " 
                    + "{it : " + _it.ToString() + "} " 
                ;
        }

    }
}
