// Stand-in for the host's state framework (VarCom10): the print pipeline (a state hands the
// framework a print callback), record navigation from a detail page, and the state helpers that
// the parts 010 and 011 call.
using System;
using BaseWrapper;

namespace VarCom10
{
    public partial class VState
    {
        private VPrintHelper mPrintHelper;
        private VPrintServiceHelper mPrintServiceHelper;
        protected bool mPreconditionsFailed;

        /// <summary>Checks what the state needs before it can work; a failure sets mPreconditionsFailed.</summary>
        public virtual void CheckPreconditions() { mPreconditionsFailed = false; }

        /// <summary>The work the framework runs when this state prints; null prints nothing.</summary>
        public virtual VPrintCallback GetPrintCallback() { return null; }

        /// <summary>True while a print run can still be stopped.</summary>
        public bool IsPrintStopActionEnabled() { return VPrintCallback.IsRunning; }

        public VDocumentController GetController() { return mDocumentController; }
        public virtual BWBoInterface GetBoInterface() { return null; }
        public virtual void EnableView(bool enabled) { }
        public void SetPrintHelper(VPrintHelper helper) { mPrintHelper = helper; }
        public void SetPrintServiceHelper(VPrintServiceHelper helper) { mPrintServiceHelper = helper; }

        public virtual void GeneralExceptionHandler(VException exception)
        {
            if (mDocumentController != null) mDocumentController.ShowException(exception); else TVMessageDialog.ShowError(exception.Message);
        }
    }

    public partial class VDetailState<BoT, DataT>
    {
        private VBaseListState mNavigator;

        /// <summary>First/previous/next/last on the detail page move through this list and show its selection.</summary>
        public void SetNavigator(VBaseListState navigator) { mNavigator = navigator; }

        public override bool IsFirstItem() { return mNavigator == null || mNavigator.IsFirstItem(); }
        public override bool IsLastItem() { return mNavigator == null || mNavigator.IsLastItem(); }
        public override void FirstItem() { Navigate(n => n.FirstItem()); }
        public override void PreviousItem() { Navigate(n => n.PreviousItem()); }
        public override void NextItem() { Navigate(n => n.NextItem()); }
        public override void LastItem() { Navigate(n => n.LastItem()); }

        private void Navigate(Action<VBaseListState> move)
        {
            if (mNavigator == null || (mChanged && !CheckChanged())) return;
            move(mNavigator);
            Initialize();
        }
    }

    /// <summary>The list state's grid, as the framework's list implementation exposes it.</summary>
    public interface VBaseListStateImpl
    {
        VStateGrid mGrid { get; }
    }

    public partial class VBaseListState : VBaseListStateImpl
    {
        VStateGrid VBaseListStateImpl.mGrid { get { return mGrid; } }
    }

    /// <summary>
    /// A print or transfer that the framework runs for a state. Rendering and electronic transfer
    /// are the host server's work: the stand-in records the request and runs the given store work.
    /// </summary>
    public partial class VPrintCallback
    {
        public static bool IsRunning { get; private set; }
        private readonly string mRequest;
        private readonly Action mWork;

        public VPrintCallback(string request, Action work = null) { mRequest = request; mWork = work; }

        public void Run()
        {
            IsRunning = true;
            try
            {
                Store.Record(mRequest);
                if (mWork != null) mWork();
            }
            finally { IsRunning = false; }
            OnFinished();
        }
    }

    /// <summary>Maps a list's column ids to grid columns.</summary>
    public partial class VGridController : IDisposable
    {
        private readonly VDocumentController mController;
        public VGridController(VDocumentController controller) { mController = controller; }
        /// <summary>The grid column of a column id; the stand-in's grids show every column in id order.</summary>
        public int GetColumnKey(bool whole, int column) { return column; }
        public void Dispose() { }
    }
}
