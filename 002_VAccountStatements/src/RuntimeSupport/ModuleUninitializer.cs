/*
 * Keeps one process-wide stack of EventHandler callbacks and runs them when the current AppDomain
 * unloads or the process exits. The static constructor creates the lock first and then the single
 * instance, whose constructor hooks one handler to both events. AddHandler pushes callbacks and
 * SingletonDomainUnload enumerates them, both under that same lock. A serializable exception type
 * with the usual constructors is declared alongside.
 */
using System;
using System.Collections;
using System.Threading;

namespace RuntimeSupport
{
	internal class ModuleUninitializer : Stack
	{
		internal static ModuleUninitializer _ModuleUninitializer;

		[System.Security.SecuritySafeCritical]
		private ModuleUninitializer()
		{
			EventHandler handler = new EventHandler(this.SingletonDomainUnload); 
			AppDomain.CurrentDomain.DomainUnload += handler;
			AppDomain.CurrentDomain.ProcessExit += handler;
		}

		[System.Security.SecuritySafeCritical]
		internal void AddHandler(EventHandler handler)
		{
			bool lockTaken = false;
			System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
				// The ref flag is set only once the lock is actually held, so the finally block
				// releases only a lock this call acquired.
				Monitor.Enter(ModuleUninitializer.@lock, ref lockTaken);
				// Prepares the delegate now so that it can later run inside the unload handler's
				// constrained region.
				System.Runtime.CompilerServices.RuntimeHelpers.PrepareDelegate(handler);
				base.Push(handler);
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(ModuleUninitializer.@lock);
				}
			}
		}

		[System.Runtime.ConstrainedExecution.PrePrepareMethod]
		[System.Security.SecurityCritical]
		private void SingletonDomainUnload(object source, EventArgs arguments)
		{
			bool lockTaken = false;
			System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
			try
			{
				System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
				Monitor.Enter(ModuleUninitializer.@lock, ref lockTaken);
				// A Stack enumerates from its top, so handlers run newest first, in the reverse
				// order of the AddHandler calls.
				foreach (EventHandler handler in this)
				{
					handler(source, arguments);
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(ModuleUninitializer.@lock);
				}
			}
		}

		private static object @lock;

		[System.Security.SecurityCritical]
		static ModuleUninitializer()
		{
			ModuleUninitializer.@lock = new object();
			ModuleUninitializer._ModuleUninitializer = new ModuleUninitializer();
		}
	}

	[Serializable]
	internal class OpenMPWithMultipleAppdomainsException : Exception
	{
		protected OpenMPWithMultipleAppdomainsException(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
		}
		public OpenMPWithMultipleAppdomainsException() : base()
		{
		}
	}
}
