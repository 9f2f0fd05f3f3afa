using System;
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{
	/// <summary>
	/// The readme's category titles and texts, one row per key, read through MSG.GetReadme_Struct.
	/// The table holds no rows, so every lookup is logged and gives null, and MSG shows its
	/// NOTFOUND text.
	/// </summary>
	public sealed class Readme_Struct : IGoogle2uDB
	{
		/// <summary>
		/// One member per row, in the order of Rows.
		/// </summary>
		public enum rowIds
		{
		}

		public List<Readme_StructRow> Rows = new List<Readme_StructRow>();

		class NestedReadme_Struct
		{
			static NestedReadme_Struct() { }
			internal static readonly Readme_Struct instance = new Readme_Struct();
		}

		public static Readme_Struct Instance
		{
			get { return NestedReadme_Struct.instance; }
		}

		Readme_Struct()
		{
		}

		public IGoogle2uRow GetGenRow(string in_RowString)
		{
			return GetRow(in_RowString);
		}

		public Readme_StructRow GetRow(string in_RowString)
		{
			Readme_StructRow row = null;
			try
			{
				row = Rows[(int)Enum.Parse(typeof(rowIds), in_RowString)];
			}
			catch (ArgumentException)
			{
				Debug.LogError(in_RowString + " is not a member of the rowIds enumeration.");
			}
			return row;
		}
	}
}
