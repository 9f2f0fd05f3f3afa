// Stand-in for UnityEngine (Unity engine core): coroutines, yield instructions and AsyncOperation, run by the engine's player loop.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class YieldInstruction { }
	public sealed class Coroutine : YieldInstruction
	{
		internal MonoBehaviour owner;
		internal IEnumerator root;
		internal string methodName;
		internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
		internal int kind, frame;
		internal float until;
		internal object waitOn;
		internal bool done;
	}
	public sealed class WaitForSeconds : YieldInstruction { internal readonly float seconds; public WaitForSeconds(float seconds) { this.seconds = seconds; } }
	public sealed class WaitForEndOfFrame : YieldInstruction { }
	public sealed class WaitForFixedUpdate : YieldInstruction { }

	public class AsyncOperation : YieldInstruction
	{
		Action<AsyncOperation> completedHandlers;
		public bool isDone { get; private set; }
		public float progress { get; internal set; }
		/// <summary>
		/// Stored only: queued loads run in order of request, not by priority as in Unity.
		/// </summary>
		public int priority { get; set; }
		public bool allowSceneActivation { get; set; } = true;
		public event Action<AsyncOperation> completed
		{
			add { if (isDone) value(this); else completedHandlers += value; }
			remove { completedHandlers -= value; }
		}
		internal void Complete()
		{
			isDone = true; progress = 1f;
			if (completedHandlers != null) foreach (Action<AsyncOperation> h in completedHandlers.GetInvocationList()) { try { h(this); } catch (Exception e) { Debug.LogException(e); } }
		}
	}
}
