/*
 * Stores one recap row as six trimmed strings, one per language column (en, fr, es, pl, pt, it),
 * and exposes them through the IGoogle2uRow members by position or by column code. Reads that
 * match no column return string.Empty instead of throwing. ToString joins all six columns into one
 * line for logging.
 */
namespace Google2u {
	/// <summary>
	/// Row class (to be used in the Recap Database )
	/// Generated post-build by GoogleDoc Unity Parser
	/// </summary>
	[System.Serializable]
	public class RecapRow : IGoogle2uRow {
	#region "Save Fields"
    public string _en;    public string _fr;    public string _es;    public string _pl;    public string _pt;    public string _it;
	#endregion
	#region "Constructor"
	/// <summary>
	/// Each text argument is trimmed on entry, so a null argument throws NullReferenceException.
	/// </summary>
	public RecapRow (
        string __GOOGLEFU_ID,         string __en,        string __fr,        string __es,        string __pl,        string __pt,        string __it		)
		{
		_en = __en.Trim();        _fr = __fr.Trim();        _es = __es.Trim();        _pl = __pl.Trim();        _pt = __pt.Trim();        _it = __it.Trim();		}
    #endregion

    #region "Interface Methods"  // can be accessed by using the interface

    /// <summary>
    /// Fixed at 6, the number of language fields, so valid indexer positions run from 0 to 5.
    /// </summary>
    public int Length 
    { get { return 6; } }

    public string this[int i]
    { get { return GetStringDataByIndex(i); } }
    public string GetStringDataByIndex(int index)
				{
			string returnString = string.Empty;
			switch (index) {
				// Index order follows field order, with 0 as _en and 5 as _it; -1 or 6 match no
				// case and leave string.Empty.
				case 0: returnString = _en.ToString();  break;				case 1: returnString = _fr.ToString();  break;				case 2: returnString = _es.ToString();  break;				case 3: returnString = _pl.ToString();  break;				case 4: returnString = _pt.ToString();  break;				case 5: returnString = _it.ToString();  break;			}
			return returnString;
		}


		// can only access strings and ints in this fashion

		public string GetStringData(string colID)
		{
			string returnString = string.Empty;
			switch (colID) { 
        // Codes must match exactly and are case-sensitive: "fr" returns _fr, but "FR" or a null
        // code matches no case and returns string.Empty.
        case "en": returnString = _en.ToString();  break;		case "fr": returnString = _fr.ToString();  break;		case "es": returnString = _es.ToString();  break;		case "pl": returnString = _pl.ToString();  break;		case "pt": returnString = _pt.ToString();  break;		case "it": returnString = _it.ToString();  break;	}
			return returnString;
		}

	#endregion

		public override string ToString ()
		{
			// With _en "Hi" and the other fields empty, the result starts "{en : Hi} {fr : } " and
			// ends with a space after the it entry.
			string returnString = string.Empty;			returnString += "{en : " + _en.ToString() + "} ";			returnString += "{fr : " + _fr.ToString() + "} ";			returnString += "{es : " + _es.ToString() + "} ";			returnString += "{pl : " + _pl.ToString() + "} ";			returnString += "{pt : " + _pt.ToString() + "} ";			returnString += "{it : " + _it.ToString() + "} ";			return returnString;
		}
	}
}
