/*
 * Gives components two overridable hooks, one that takes a row of strings and one that clears;
 * both do nothing here.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Google2u
{
	public class Google2uComponentBase : MonoBehaviour
	{
		public virtual void AddRowGeneric(List<string> input)
		{
		}

		public virtual void Clear()
		{
		}
	}
}
