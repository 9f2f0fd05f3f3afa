/*
 * Holds one text entry in six language columns and reads it back either by column position or by
 * language code. The constructor trims each value before storing it. The row id it receives is not
 * kept.
 */
using System;
using UnityEngine;

namespace Google2u
{
	[Serializable]
	public class BubbleThoughtsRow : IGoogle2uRow
	{
		public string _en;
		public string _fr;
		public string _es;
		public string _pl;
		public string _pt;
		public string _it;

		/// <summary>
		/// Every text argument must be non-null because Trim is called on it. Surrounding
		/// whitespace is removed, so " hi " is stored as "hi".
		/// </summary>
		public BubbleThoughtsRow(string __GOOGLEFU_ID, string __en, string __fr, string __es, string __pl, string __pt, string __it)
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
			get
			{
				return 6;
			}
		}

		public string this[int i]
		{
			get
			{
				return GetStringDataByIndex(i);
			}
		}

		/// <summary>
		/// Positions follow field order: 0 en, 1 fr, 2 es, 3 pl, 4 pt, 5 it. Any other index falls
		/// through the switch and returns an empty string instead of throwing; for example, 6 or -1
		/// gives "".
		/// </summary>
		public string GetStringDataByIndex(int index)
		{
			string result = string.Empty;
			switch (index)
			{
			case 0:
				result = _en.ToString();
				break;
			case 1:
				result = _fr.ToString();
				break;
			case 2:
				result = _es.ToString();
				break;
			case 3:
				result = _pl.ToString();
				break;
			case 4:
				result = _pt.ToString();
				break;
			case 5:
				result = _it.ToString();
				break;
			}
			return result;
		}

		/// <summary>
		/// The code must match exactly and is case-sensitive, so "fr" works but "FR" or an unknown
		/// code returns an empty string.
		/// </summary>
		public string GetStringData(string colID)
		{
			string result = string.Empty;
			switch (colID)
			{
			case "en":
				result = _en.ToString();
				break;
			case "fr":
				result = _fr.ToString();
				break;
			case "es":
				result = _es.ToString();
				break;
			case "pl":
				result = _pl.ToString();
				break;
			case "pt":
				result = _pt.ToString();
				break;
			case "it":
				result = _it.ToString();
				break;
			}
			return result;
		}

		public override string ToString()
		{
			return string.Empty + "{en : " + _en.ToString() + "} " + "{fr : " + _fr.ToString() + "} " + "{es : " + _es.ToString() + "} " + "{pl : " + _pl.ToString() + "} " + "{pt : " + _pt.ToString() + "} " + "{it : " + _it.ToString() + "} ";
		}
	}
}
