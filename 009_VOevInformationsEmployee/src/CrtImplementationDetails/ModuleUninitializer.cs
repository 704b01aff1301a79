/*
 * Keeps a process-wide stack of EventHandler callbacks and runs them when the application domain
 * unloads or the process exits. The static constructor creates the lock before the single
 * instance. That instance's constructor hooks SingletonDomainUnload to both events, and AddHandler
 * pushes callbacks under the same lock.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Security;
using System.Threading;

namespace CrtImplementationDetails {
  internal class ModuleUninitializer : Stack {
    private static object @lock;
    internal static ModuleUninitializer _ModuleUninitializer;

    [SecuritySafeCritical]
    internal void AddHandler(EventHandler handler) {
      bool lockTaken = false;
      RuntimeHelpers.PrepareConstrainedRegions();
      try {
        RuntimeHelpers.PrepareConstrainedRegions();
        Monitor.Enter(@lock, ref lockTaken);
        // Prepares the handler in advance so that calling it later from the unload path needs no
        // further preparation.
        RuntimeHelpers.PrepareDelegate(handler);
        Push(handler);
      } finally {
        if (lockTaken) Monitor.Exit(@lock);
      }
    }

    [SecurityCritical]
    static ModuleUninitializer() {
      @lock = new object();
      _ModuleUninitializer = new ModuleUninitializer();
    }

    [SecuritySafeCritical]
    private ModuleUninitializer() {
      EventHandler h = new EventHandler(SingletonDomainUnload);
      System.AppDomain.CurrentDomain.DomainUnload += h;
      System.AppDomain.CurrentDomain.ProcessExit += h;
    }

    [SecurityCritical]
    [PrePrepareMethod]
    private void SingletonDomainUnload(object source, EventArgs arguments) {
      bool lockTaken = false;
      RuntimeHelpers.PrepareConstrainedRegions();
      try {
        RuntimeHelpers.PrepareConstrainedRegions();
        Monitor.Enter(@lock, ref lockTaken);
        // Stack enumeration starts at the top, so handlers run in reverse order of registration:
        // the last one added runs first.
        foreach (EventHandler handler in this) {
          handler(source, arguments);
        }
      } finally {
        if (lockTaken) Monitor.Exit(@lock);
      }
    }
  }
}
