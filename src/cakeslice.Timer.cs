/*
 * Wraps a timer state obtained from TimerManager for a coroutine, forwarding start, stop, pause
 * and status queries to it and re-raising its completion as Finished.
 */
using UnityEngine;
using System.Collections;


public class Timer
	{
		private TimerManager.TimerState timer;
		public void Unpause () {
			timer.Unpause ();
		}
		public bool Running {
			get {
				return timer.Running;
			}
		}
		public void Start () {
			timer.Start ();
		}
		public event FinishedHandler Finished;
		public void Stop () {
			timer.Stop ();
		}
		public Timer(System.Collections.IEnumerator c, bool autoStart = true)
		{
			timer = TimerManager.CreateTimer(c);
			// Subscribed before autoStart runs Start, so subscribers to Finished receive the
			// manual flag unchanged.
			timer.Finished += new TimerManager.TimerState.FinishedHandler(TimerFinished);
			if (autoStart)
				this.Start();
		}
		public bool Paused {
			get {
				return timer.Paused;
			}
		}
		public delegate void FinishedHandler(bool manual);
		private void TimerFinished(bool manual)
		{
			
			// With no subscribers, completion is ignored.
			if (Finished != null)
				Finished(manual);
		}
		public void Pause () {
			timer.Pause ();
		}
	}
