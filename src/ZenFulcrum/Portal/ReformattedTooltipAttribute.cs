using System.Text.RegularExpressions;
using UnityEngine;

namespace ZenFulcrum.Portal
{
	/// <summary>Like the regular tool-tip attribute, this one removes leading tabs and single 
	/// line feeds (preserving doubles).</summary>
	public class ReformattedTooltipAttribute : TooltipAttribute
	{
		public ReformattedTooltipAttribute(string tip) : base(ReformattedTooltipAttribute.Reformat(tip))
		{
		}
		protected static string Reformat(string str)
		{
			string result = str.Trim();
			result = Regex.Replace(result, "(?m)^[ \t]+", "");
			result = Regex.Replace(result, "\n\n", "\n\t");
			// Paragraph breaks are already "\n\t", so only lone newlines become spaces:
			// "a\nb\n\nc" gives "\ta b\n\tc".
			result = Regex.Replace(result, "\n(?!\t)", " ");
			return "\t" + result;
		}
	}
}
