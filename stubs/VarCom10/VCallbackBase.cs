// Stand-in for the host's print framework (VarCom10): a print job tells when it has finished.
using BaseWrapper;

namespace VarCom10
{
    public partial class VCallbackBase
    {
        public event CallbackEventHandler EventFinish;
        protected void OnFinished() { EventFinish?.Invoke(0); }
    }

    public partial class VPrintCallback : VCallbackBase { }
}
