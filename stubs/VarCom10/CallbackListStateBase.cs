// Stand-in for the host's GUI framework (VarCom10): CallbackListStateBase.
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using NomledgerWrapper;
using FrameworkWrapper;
using BasicCostingWrapper;
using NomledgerStringLists;
using FrameworkStringLists;
using CostingStringLists;
using NomledgerHelpers;

namespace VarCom10
{
    /// <summary>
    /// A list whose objects the host's server fetches and hands back through a callback. The stand-in's
    /// callbacks answer at once: Load takes the callback's objects, then Finished runs; Print hands the
    /// print callback's request to the server (recorded).
    /// </summary>
    public partial class CallbackListStateBase<BoT, CallbackT, DataT> : VListState<BoT, DataT>
    {
        private CallbackT mRunning;
        public CallbackListStateBase() { }
        public CallbackListStateBase(VDocumentController controller) : base(controller) { }
        public virtual CallbackT GetCallback() { return default(CallbackT); }
        public virtual VPrintCallback GetPrintCallback() { return null; }
        public virtual void NotifyState(int eventField) { }
        public virtual void Finished() { }
        public override List<BoT> GetBos()
        {
            mRunning = GetCallback();
            VCallback cb = mRunning as VCallback;
            List<BoT> l = new List<BoT>();
            if (cb != null) foreach (object o in cb.GetObjects()) l.Add((BoT)o);
            return l;
        }
        public override void Load()
        {
            NotifyState(StateEvents.CHECKCOMPANY_EVENT);
            base.Load();
            mRunning = default(CallbackT);
            Finished();
        }
        public override void DoPrint() { VPrintCallback p = GetPrintCallback(); if (p != null) p.Run(); }
        /// <summary>True while a fetch runs (the stand-in's fetches end at once).</summary>
        public bool IsStopActionEnabled() { return mRunning != null; }
        public void StopCallback() { VCallback cb = mRunning as VCallback; if (cb != null) cb.Stop(); mRunning = default(CallbackT); }
    }
}
