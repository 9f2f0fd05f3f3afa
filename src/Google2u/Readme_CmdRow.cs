/*
 * Defines a row type with six language cells that follows the same pattern as the other row types:
 * the constructor trims each cell, and callers read a language by position 0–5 or by code. Any
 * other position or code yields string.Empty.
 */
using UnityEngine;
using System;

namespace Google2u
{
	[Serializable]
	public class Readme_CmdRow : IGoogle2uRow
	{
	    public string _en;
	    public string _fr;
	    public string _es;
	    public string _pl;
	    public string _pt;
	    public string _it;
		/// <summary>
		/// Trims every incoming cell; a null argument would throw NullReferenceException from Trim.
		/// </summary>
		public Readme_CmdRow(string __GOOGLEFU_ID, string __en, string __fr, string __es, string __pl, string __pt, string __it)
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
			get {return 6;}
		}
		public string this[int i]{
			get{
				return GetStringDataByIndex(i);
			}
		}
		
		/// <summary>
		/// Order en, fr, es, pl, pt, it; index 6 or -1 returns string.Empty.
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
		/// Case-sensitive code match; "EN" returns string.Empty.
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
		/// Emits "{code : text} " for each column in order, ending with a space.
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
}
