/*
 * Stores one row's text in six languages, each trimmed of surrounding whitespace, and reads a
 * column back by position 0–5 or by its two-letter code; any other position or code yields an
 * empty string.
 */
using UnityEngine;

namespace Google2u
{
	[System.Serializable]
	public class HintsRow : IGoogle2uRow
	{
		public HintsRow(string __GOOGLEFU_ID,string __en,string __fr,string __es,string __pl,string __pt,string __it)
		{
			// Trim is called on every argument, so a null text throws here, and the constructor
			// never leaves a field null.
			_en = __en.Trim ();
			_fr = __fr.Trim ();
			_es = __es.Trim ();
			_pl = __pl.Trim ();
			_pt = __pt.Trim ();
			_it = __it.Trim ();
		}

		public string _en;
		public string _fr;
		public string _es;
		public string _pl;
		public string _pt;
		public string _it;
		#region IGoogle2uRow implementation
		public int Length
		{
			get
			{
				return 6;
			}
		}

		public string this[int i]
		{
			get { return GetStringDataByIndex(i); }
		}

		public string GetStringDataByIndex (int index)
		{
			string tmpData = string.Empty;
			// Positions follow the constructor's order: 3 returns _pl, while -1 or 6 fall through
			// and return string.Empty.
			switch (index) {
			case 0:
				tmpData =  _en.ToString();
				break;
			case 1:
				tmpData =  _fr.ToString();
				break;
			case 2:
				tmpData =  _es.ToString();
				break;
			case 3:
				tmpData =  _pl.ToString();
				break;
			case 4:
				tmpData =  _pt.ToString();
				break;
			case 5:
				tmpData =  _it.ToString();
				break;
			}
			return tmpData;
		}

		public string GetStringData(string colID)
		{
			string tmpData = string.Empty;
			// Codes must match exactly and case-sensitively, so "EN" returns string.Empty.
			switch (colID) {
			case "en":
				tmpData =  _en.ToString();
				break;
			case "fr":
				tmpData =  _fr.ToString();
				break;
			case "es":
				tmpData =  _es.ToString();
				break;
			case "pl":
				tmpData =  _pl.ToString();
				break;
			case "pt":
				tmpData =  _pt.ToString();
				break;
			case "it":
				tmpData =  _it.ToString();
				break;
			}
			return tmpData;
		}

		public override string ToString ()
		{
			string result = string.Empty;
			result += "{en : " +  _en.ToString() + "} " ;
			result += "{fr : " +  _fr.ToString() + "} " ;
			result += "{es : " +  _es.ToString() + "} " ;
			result += "{pl : " +  _pl.ToString() + "} " ;
			result += "{pt : " +  _pt.ToString() + "} " ;
			result += "{it : " +  _it.ToString() + "} " ;
			return result;
		}
		#endregion
	}
}
