// Stand-in for the host's document framework (VarCom10): closing a document.
namespace VarCom10
{
    public partial class VDocumentController
    {
        /// <summary>The document may close when the current state has no unsaved changes or the user lets them go.</summary>
        public virtual bool OnClose() { return mState == null || mState.CheckChanged(); }
    }
}
