// Stand-in for the host's business layer base (BaseWrapper): a query whose results arrive in portions.
// The host's server streams them; the stand-in hands them out a portion per timer tick on the
// user interface thread, so a long result can be stopped part way.
using System;
using System.Collections.Generic;

namespace BaseWrapper
{
    public delegate void PutDataHandler(int count);
    public delegate void FinishHandler(int totalcount);

    public partial class PortionCallback : IDisposable
    {
        /// <summary>Results handed out per portion.</summary>
        public static int PortionSize = 25;
        private readonly Queue<object> mReady = new Queue<object>();
        private List<object> mPending;
        private int mNext, mDelivered;
        private bool mRunning;
        private System.Windows.Forms.Timer mTimer;

        public event PutDataHandler EventPutData;
        public event FinishHandler EventFinish;

        public PortionCallback() { }
        public PortionCallback(System.Collections.IEnumerable results) { SetResults(results); }

        protected void SetResults(System.Collections.IEnumerable results)
        {
            mPending = new List<object>();
            foreach (object o in results) mPending.Add(o);
            mNext = 0;
            mRunning = true;
            mTimer = new System.Windows.Forms.Timer { Interval = 1 };
            mTimer.Tick += (s, e) => DeliverPortion();
            mTimer.Start();
        }

        public bool IsRunning() { return mRunning; }

        private void DeliverPortion()
        {
            if (!mRunning) return;
            int n = Math.Min(PortionSize, mPending.Count - mNext);
            for (int i = 0; i < n; i++) mReady.Enqueue(mPending[mNext++]);
            mDelivered += n;
            if (n > 0) EventPutData?.Invoke(n);
            if (mRunning && mNext >= mPending.Count) finished();
        }

        public object PopFront() { return mReady.Count == 0 ? null : mReady.Dequeue(); }

        /// <summary>Ends the query (also when stopped by the user); Finish is raised once.</summary>
        public void finished()
        {
            if (!mRunning) return;
            mRunning = false;
            if (mTimer != null) { mTimer.Stop(); mTimer.Dispose(); mTimer = null; }
            EventFinish?.Invoke(mDelivered);
        }

        public virtual void Dispose() { finished(); }
    }
}
