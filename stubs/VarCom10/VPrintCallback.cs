// Stand-in for the host's print framework (VarCom10): report rendering belongs to the host's
// server, so running a print callback records what was asked.
using System;
using BaseWrapper;

namespace VarCom10
{
    /// <summary>A report request handed to the host's print service.</summary>
    public partial class VPrintCallback : IDisposable
    {
        private readonly string mRequest;
        private readonly Action mWork;

        public VPrintCallback(string request) : this(request, null) { }
        /// <summary>A request whose work the business layer does when the print service runs it.</summary>
        public VPrintCallback(string request, Action work) { mRequest = request; mWork = work; }

        public string GetRequest() { return mRequest; }

        /// <summary>Runs the request: recorded for the host's print service, then the business layer's work.</summary>
        public void Execute()
        {
            Store.Record("print " + mRequest);
            if (mWork != null) mWork();
        }

        public void Dispose() { }
    }

    /// <summary>What a print helper asks for its report.</summary>
    public interface PrintInterface
    {
        VPrintCallback GetPrintCallback();
    }

    public partial class VState : PrintInterface { }

    /// <summary>Runs a state's print callback when the print action is chosen.</summary>
    public partial class VPrintHelper
    {
        private readonly PrintInterface mState;
        private readonly VDocumentController mController;

        public VPrintHelper(PrintInterface state, VDocumentController controller) { mState = state; mController = controller; }

        public void Print()
        {
            try
            {
                VPrintCallback callback = mState.GetPrintCallback();
                if (callback != null) callback.Execute();
            }
            catch (VException e)
            {
                if (mController != null) mController.ShowException(e); else TVMessageDialog.ShowError(e.Message);
            }
        }
    }
}
