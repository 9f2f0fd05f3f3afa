namespace Google2u
{
	/// <summary>
	/// One row of the Names table: a name in the six game languages. The row key is not kept.
	/// </summary>
	public class NamesRow : IGoogle2uRow
	{
		public string _en;
		public string _fr;
		public string _es;
		public string _pl;
		public string _pt;
		public string _it;

		public NamesRow(string __GOOGLEFU_ID, string __en, string __fr, string __es, string __pl, string __pt, string __it)
		{
			_en = __en.Trim();
			_fr = __fr.Trim();
			_es = __es.Trim();
			_pl = __pl.Trim();
			_pt = __pt.Trim();
			_it = __it.Trim();
		}

		/// <summary>
		/// Column ids are the lowercase language codes; any other id gives an empty string.
		/// </summary>
		public string GetStringData(string colID)
		{
			switch (colID)
			{
				case "en": return _en;
				case "fr": return _fr;
				case "es": return _es;
				case "pl": return _pl;
				case "pt": return _pt;
				case "it": return _it;
			}
			return string.Empty;
		}
	}
}
