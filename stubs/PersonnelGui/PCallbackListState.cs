// Stand-in for the host's callback list state (PersonnelGui.PCallbackListState): a list whose rows
// a callback delivers while the list is already shown. The stand-in takes the rows in chunks on a
// timer; the stop action ends the load, and the callback reports the end through its finish event.
using System.Collections.Generic;
using System.Windows.Forms;
using BaseWrapper;
using VarCom10;

namespace PersonnelGui
{
    /// <summary>What a callback offers the list: the next row, stopping, and the end of delivery.</summary>
    public interface IListCallback<BoT>
    {
        BoT PopFront();
        void Stop();
    }

    public partial class PCallbackListState<BoT, CallbackT, DataT> : VListState<BoT, DataT>
        where BoT : class
        where CallbackT : class, IListCallback<BoT>
    {
        /// <summary>Rows taken from the callback at once; the rest follow on the timer.</summary>
        public static int ChunkSize = 200;
        private CallbackT mCallback;
        private bool mLoading;
        private Timer mTimer;

        public PCallbackListState() { }
        public PCallbackListState(VDocumentController controller) : base(controller) { }

        public virtual CallbackT GetCallback() { return null; }
        public virtual BoT PopFront(CallbackT cb) { return cb.PopFront(); }
        public virtual void SetGridFormat() { }
        public virtual void SetmPos() { }
        public bool IsStopActionEnabled() { return mLoading; }
        public bool IsLoading() { return mLoading; }

        /// <summary>Starts a new load: the grid is emptied and the callback's rows are taken in chunks.</summary>
        public override void Load()
        {
            StopTimer();
            mBos = new List<BoT>();
            mPos = -1;
            if (mGrid != null) mGrid.RowsCount = 0;
            SetGridFormat();
            mCallback = GetCallback();
            mLoading = mCallback != null;
            if (mLoading) TakeChunk();
            if (mLoading)
            {
                mTimer = new Timer { Interval = 50 };
                mTimer.Tick += (s, e) => TakeChunk();
                mTimer.Start();
            }
            if (mDocumentController != null) mDocumentController.UpdateActions();
        }

        private void TakeChunk()
        {
            for (int i = 0; i < ChunkSize && mLoading; i++)
            {
                BoT bo;
                try { bo = PopFront(mCallback); }
                catch (InternalException) { return; }
                if (bo == null) return;
                mBos.Add(bo);
                int keep = mPos;
                if (mGrid != null) mGrid.RowsCount = mBos.Count;
                mPos = mBos.Count - 1;
                using (new Guard(mDocumentController)) FillData();
                mPos = keep < 0 ? 0 : keep;
            }
        }

        /// <summary>The callback has delivered everything (or was stopped): the load ends.</summary>
        public virtual void Finished()
        {
            StopTimer();
            mLoading = false;
            if (mGrid != null && mBos != null && mBos.Count > 0) { if (mPos < 0) mPos = 0; mGrid.SelectRow(mPos); }
            if (mDocumentController != null) mDocumentController.UpdateActions();
        }

        /// <summary>Stops the load; the rows taken so far stay.</summary>
        public void StopCallback()
        {
            StopTimer();
            if (!mLoading) return;
            mLoading = false;
            CallbackT cb = mCallback;
            if (cb != null) cb.Stop();
            if (mDocumentController != null) mDocumentController.UpdateActions();
        }

        private void StopTimer() { if (mTimer != null) { mTimer.Stop(); mTimer.Dispose(); mTimer = null; } }

        public override void ReloadImpl() { mChanged = false; Load(); }

        protected override void Dispose(bool disposing) { StopTimer(); base.Dispose(disposing); }
    }
}
