// Stand-in member of the host's personnel document controller used by part 003.
namespace PersonnelGui
{
    public partial class VPDocumentController
    {
        /// <summary>Asks the current state to leave its changes; false keeps the document open.</summary>
        public virtual bool OnClose() { return mState == null || mState.CheckChanged(); }
    }
}
