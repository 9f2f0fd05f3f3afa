/*
 * Defines a serializable row of six trimmed string columns keyed en, fr, es, pl, pt and it.
 * Columns are read by position 0 to 5 through the indexer or by key through GetStringData, with
 * the same layout and behaviour as Readme_ColorRow.
 */
using UnityEngine;
using System;
using Google2u;

namespace Google2u
{
[System.Serializable]
public class Readme_StructRow :IGoogle2uRow{
	public string _en;
	public string _fr;
	public string _es;
	public string _pl;
	public string _pt;
	public string _it;

	/// <summary>
	/// Only the six values are kept, each trimmed. The ID argument is dropped, and a null value
	/// makes Trim throw.
	/// </summary>
	public Readme_StructRow(string __GOOGLEFU_ID,string __en,string __fr,string __es,string __pl,string __pt,string __it){
	_en = __en.Trim();
	_fr = __fr.Trim();
	_es = __es.Trim();
	_pl = __pl.Trim();
	_pt = __pt.Trim();
	_it = __it.Trim();
	}

	public int Length
	{
		get{
			return 6;
		}
	}

	public string this[int i]
	{
		get {
			return GetStringDataByIndex(i);
		}

	}

	public string GetStringDataByIndex(int index)
	{

		string returnval = string.Empty;
		// Indices outside 0 to 5 match no case and return an empty string.
		switch(index)
		{
		case 0:
			returnval = _en.ToString();
			break;
		case 1:
			returnval = _fr.ToString();
			break;
		case 2:
			returnval = _es.ToString();
			break;
		case 3:
			returnval = _pl.ToString();
			break;
		case 4:
			returnval = _pt.ToString();
			break;
		case 5:
			returnval = _it.ToString();
			break;
		}

		return returnval;
	}

	public string GetStringData(string colID)
	{

		string returnval = string.Empty;
		// Keys are exact and case-sensitive; an unrecognised key returns an empty string.
		switch(colID)
		{
		case "en":
			returnval = _en.ToString();
			break;
		case "fr":
			returnval = _fr.ToString();
			break;
		case "es":
			returnval = _es.ToString();
			break;
		case "pl":
			returnval = _pl.ToString();
			break;
		case "pt":
			returnval = _pt.ToString();
			break;
		case "it":
			returnval = _it.ToString();
			break;
		default:
			break;
		}

		return returnval;
	}

	/// <summary>
	/// Produces "{en : a} {fr : b} ... {it : f} " for values a to f, ending with a space.
	/// </summary>
	public override string ToString()
	{
        string value = string.Empty;
        value += "{en : " + _en.ToString() + "} ";
    value += "{fr : " + _fr.ToString() + "} ";
    value += "{es : " + _es.ToString() + "} ";
    value += "{pl : " + _pl.ToString() + "} ";
    value += "{pt : " + _pt.ToString() + "} ";
    value += "{it : " + _it.ToString() + "} ";
        return value;
    }
}
}
