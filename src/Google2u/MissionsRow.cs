/*
 * Stores one row of text in six languages, trimmed once when it is built, and returns it by
 * position 0 to 5, by column code, or as one formatted string.
 */
using System;


namespace Google2u
{
    [Serializable]
    public class MissionsRow : IGoogle2uRow
    {

        public string _en;
        public string _fr;
        public string _es;
        public string _pl;
        public string _pt;
        public string _it;

        /// <summary>
        /// The id argument is accepted but not stored. Each text is trimmed, so a null argument
        /// throws a NullReferenceException here.
        /// </summary>
        public MissionsRow(
            string __GOOGLEFU_ID,
            string __en,
            string __fr,
            string __es,
            string __pl,
            string __pt,
            string __it)
        {
            _en = __en.Trim();
            _fr = __fr.Trim();
            _es = __es.Trim();
            _pl = __pl.Trim();
            _pt = __pt.Trim();
            _it = __it.Trim();

        }

        /// <summary>
        /// Fixed at 6, the number of language fields and of valid indices 0 to 5.
        /// </summary>
        public int Length
		{
			get {
				return 6;	
			}
		}

		public string this[ int i ] 
		{
			get {
				return GetStringDataByIndex(i);
			}
		}

        public string GetStringDataByIndex(int index)
        {

            string returnVal = string.Empty;
            // Index order is en, fr, es, pl, pt, it. Any other index, whether negative or above 5,
            // returns an empty string instead of throwing.
            switch (index)
            {
                case 0:
                    returnVal = _en.ToString();
                break;
                case 1:
                    returnVal = _fr.ToString();
                break;
                case 2:
                    returnVal = _es.ToString();
                break;
                case 3:
                    returnVal = _pl.ToString();
                break;
                case 4:
                    returnVal = _pt.ToString();
                break;
                case 5:
                    returnVal = _it.ToString();
                break;
            }
            return returnVal;
        }

        public string GetStringData(string colID)
        {

            string returnVal = string.Empty;
            // Keys are the codes without the field's underscore and are matched case-sensitively.
            // "fr" returns _fr, while "_fr" or "FR" returns an empty string.
            switch (colID)
            {
                case "en":
                    returnVal = _en.ToString();
                break;
                case "fr":
                    returnVal = _fr.ToString();
                break;
                case "es":
                    returnVal = _es.ToString();
                break;
                case "pl":
                    returnVal = _pl.ToString();
                break;
                case "pt":
                    returnVal = _pt.ToString();
                break;
                case "it":
                    returnVal = _it.ToString();
                break;
            }
            return returnVal;
        }
        public override string ToString()
        {

            // Builds, for example, "{en : Hi} {fr : Salut} " followed by the other four pairs,
            // with each pair ending in a space.
            string newString = string.Empty + "{en : " + _en.ToString() + "} ";
            newString = string.Concat(newString,"{fr : " , _fr.ToString() , "} ");
            newString = string.Concat(newString,"{es : " , _es.ToString() , "} ");
            newString = string.Concat(newString,"{pl : " , _pl.ToString() , "} ");
            newString = string.Concat(newString,"{pt : " , _pt.ToString() , "} ");
            newString = string.Concat(newString,"{it : " , _it.ToString() , "} ");

            return newString;
            }
        }
}
