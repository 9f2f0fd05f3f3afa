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
	public abstract class CustomYieldInstruction : IEnumerator
	{
		public abstract bool keepWaiting { get; }
		public object Current => null;
		public bool MoveNext() => keepWaiting;
		public virtual void Reset() { }
	}
	public class WaitForSecondsRealtime : CustomYieldInstruction
	{
		float until = -1f; public float waitTime { get; set; }
		public WaitForSecondsRealtime(float time) { waitTime = time; }
		public override bool keepWaiting { get { if (until < 0f) until = Time.realtimeSinceStartup + waitTime; bool w = Time.realtimeSinceStartup < until; if (!w) until = -1f; return w; } }
	}
	public sealed class WaitUntil : CustomYieldInstruction { readonly Func<bool> p; public WaitUntil(Func<bool> predicate) { p = predicate; } public override bool keepWaiting => !p(); }
	public sealed class WaitWhile : CustomYieldInstruction { readonly Func<bool> p; public WaitWhile(Func<bool> predicate) { p = predicate; } public override bool keepWaiting => p(); }

	public class AsyncOperation : YieldInstruction
	{
		Action<AsyncOperation> completedHandlers;
		public bool isDone { get; private set; }
		public float progress { get; internal set; }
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
