/*
 * Defines a serializable row holding one localized text in six language columns, trimmed on
 * construction and readable by position, by two-letter code or as one combined string. A lookup
 * that matches no column returns an empty string instead of throwing.
 */
namespace Google2u
{
	using UnityEngine;
	using System;

	[System.Serializable]
	public class KawaRow : IGoogle2uRow
	{
		public string _en;
		public string _fr;
		public string _es;
		public string _pl;
		public string _pt;
		public string _it;

		/// <summary>
		/// Each language string must be non-null because it is trimmed before being stored.
		/// </summary>
		public KawaRow(string __GOOGLEFU_ID, string __en, string __fr, string __es, string __pl, string __pt, string __it)
		{
			this._en = __en.Trim();
			this._fr = __fr.Trim();
			this._es = __es.Trim();
			this._pl = __pl.Trim();
			this._pt = __pt.Trim();
			this._it = __it.Trim();
		}

		public int Length { 
			get {
				return 6;
			}
		}

		public string this[int i] {
			get { return GetStringDataByIndex(i); }
		}

		/// <summary>
		/// Positions follow the order en, fr, es, pl, pt, it; for example index 4 returns the
		/// Portuguese text, and any index outside 0–5 yields an empty string.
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
		/// The code must match exactly and is case-sensitive; "it" returns the Italian text, but
		/// "IT" returns an empty string.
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
			return string.Empty + "{en : " + this._en.ToString() + "} "
			 + "{fr : " + this._fr.ToString() + "} "
			 + "{es : " + this._es.ToString() + "} "
			 + "{pl : " + this._pl.ToString() + "} "
			 + "{pt : " + this._pt.ToString() + "} "
			 + "{it : " + this._it.ToString() + "} "
			;
		}
	}
}
