// Stand-in for Android's main looper (Android.OS.Looper): the phone's one UI thread with its queue.
// RunOnUiThread, Device.BeginInvokeOnMainThread and every await continuation of the app run on it.
using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Threading;

namespace Phone
{
	sealed class Looper : SynchronizationContext
	{
		public static readonly Looper Main = new Looper();

		readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
		readonly Stopwatch clock = Stopwatch.StartNew();
		Thread thread;
		int operations;
		int running;
		long lastActivity;

		public bool IsCurrent => Thread.CurrentThread == thread;
		public bool Quitting { get; private set; }

		/// <summary>Nothing queued or running for a while, and no async void handler still going.</summary>
		public bool Quiet(int milliseconds, bool waitingForUser)
		{
			return queue.Count == 0 && running == 0 && (operations == 0 || waitingForUser)
				&& clock.ElapsedMilliseconds - Interlocked.Read(ref lastActivity) >= milliseconds;
		}

		public void Start()
		{
			thread = new Thread(Loop) { Name = "main", IsBackground = true };
			thread.Start();
		}

		void Loop()
		{
			SetSynchronizationContext(this);
			foreach (var action in queue.GetConsumingEnumerable())
			{
				Interlocked.Exchange(ref running, 1);
				try
				{
					action();
				}
				catch (Exception e) when (!(e is ThreadAbortException))
				{
					// An exception nothing catches ends the app, as on Android.
					Screen.Crash(e);
					Quit();
				}
				Interlocked.Exchange(ref lastActivity, clock.ElapsedMilliseconds);
				Interlocked.Exchange(ref running, 0);
			}
		}

		public override void Post(SendOrPostCallback d, object state)
		{
			Post(() => d(state));
		}

		public void Post(Action action)
		{
			Interlocked.Exchange(ref lastActivity, clock.ElapsedMilliseconds);
			queue.Add(action);
		}

		public override void Send(SendOrPostCallback d, object state)
		{
			Run(() => d(state));
		}

		/// <summary>Runs the action on the UI thread and waits for it.</summary>
		public void Run(Action action)
		{
			if (IsCurrent)
			{
				action();
				return;
			}
			using (var done = new ManualResetEventSlim())
			{
				Post(() =>
				{
					try
					{
						action();
					}
					finally
					{
						done.Set();
					}
				});
				while (!done.Wait(50) && !Quitting)
				{
				}
			}
		}

		public override void OperationStarted()
		{
			Interlocked.Increment(ref operations);
		}

		public override void OperationCompleted()
		{
			Interlocked.Decrement(ref operations);
		}

		public override SynchronizationContext CreateCopy()
		{
			return this;
		}

		public void Quit()
		{
			Quitting = true;
		}
	}
}
