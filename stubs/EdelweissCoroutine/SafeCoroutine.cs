// Stand-in for Edelweiss Safe Coroutine (Edelweiss.Coroutine): coroutines that say whether they still run and can be stopped.
using System.Collections;
using UnityEngine;

namespace Edelweiss.Coroutine
{
	public class SafeCoroutine
	{
		readonly IEnumerator routine;
		public bool IsRunning { get; private set; } = true;
		internal SafeCoroutine(IEnumerator routine) { this.routine = routine; }
		/// <summary>The routine takes no further step.</summary>
		public void Stop() { IsRunning = false; }
		internal IEnumerator Run()
		{
			while (IsRunning && routine.MoveNext()) yield return routine.Current;
			IsRunning = false;
		}
	}

	public static class SafeCoroutineExtensions
	{
		public static SafeCoroutine StartSafeCoroutine(this MonoBehaviour owner, IEnumerator routine)
		{
			var c = new SafeCoroutine(routine);
			owner.StartCoroutine(c.Run());
			return c;
		}
	}
}
