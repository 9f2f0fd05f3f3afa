/*
 * Runs an IEnumerator as a Unity coroutine on one shared, lazily created TimerManager object, so
 * it can be paused, resumed or stopped. CreateTimer returns an unstarted TimerState; Start then
 * steps the wrapped enumerator each time Unity resumes it.
 */
using System.Collections;
using UnityEngine;

internal class TimerManager : MonoBehaviour
{
	public class TimerState
	{
		public delegate void FinishedHandler(bool manual);

		private IEnumerator coroutine;

		private bool running;

		private bool paused;

		private bool stopped;

		public bool Running
		{
			get
			{
				return running;
			}
		}

		public bool Paused
		{
			get
			{
				return paused;
			}
		}

		public event FinishedHandler Finished;

		public void Pause()
		{
			paused = true;
		}

		public void Unpause()
		{
			paused = false;
		}

		public void Start()
		{
			running = true;
			// The singleton is only assigned in CreateTimer, so a TimerState must come from there
			// before Start is called.
			TimerManager.singleton.StartCoroutine(CallWrapper());
		}

		public void Stop()
		{
			stopped = true;
			running = false;
		}

		private IEnumerator CallWrapper()
		{
			yield return null;
			IEnumerator enumerator = coroutine;
			while (running)
			{
				if (paused)
				{
					yield return null;
					continue;
				}
				if (enumerator != null && enumerator.MoveNext())
				{
					yield return enumerator.Current;
					continue;
				}
				// A natural end leaves stopped false, so Finished reports manual as false. After
				// Stop, the loop exits on its next resume and reports true.
				running = false;
			}
			if (this.Finished != null)
			{
				this.Finished(stopped);
			}
		}

		public TimerState(IEnumerator c)
		{
			coroutine = c;
		}
	}

	private static TimerManager singleton;

	public static TimerState CreateTimer(IEnumerator coroutine)
	{
		// The host GameObject is created only on the first call and reused after that.
		if (singleton == null)
		{
			GameObject gameObject = new GameObject("TimerManager");
			singleton = gameObject.AddComponent<TimerManager>();
		}
		return new TimerState(coroutine);
	}
}
