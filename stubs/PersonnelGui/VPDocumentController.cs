// Stand-in for the host's personnel document controller (PersonnelGui.VPDocumentController).
using VarCom10;

namespace PersonnelGui
{
    public partial class VPDocumentController : VDocumentController
    {
        public VPDocumentController() { }
        public VPDocumentController(TVDocument document) : base(document) { }

        /// <summary>Asks the current state to leave its changes; false keeps the document open.</summary>
        public virtual bool OnClose() { return mState == null || mState.CheckChanged(); }
    }
}
