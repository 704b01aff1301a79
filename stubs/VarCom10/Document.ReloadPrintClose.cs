// Stand-in for the host's document framework (VarCom10): the document's reload and print entry
// points and the controller's close check, as the parts 010 and 011 call them.
namespace VarCom10
{
    public partial class TVDocument
    {
        /// <summary>The main window's ReloadAction: the controller reloads its current state.</summary>
        public virtual void DoReload() { VDocumentController c = GetDocumentController(); if (c != null) c.Reload(); }

        /// <summary>The main window's PrintAction: the controller prints its current state.</summary>
        public virtual void DoPrint() { VDocumentController c = GetDocumentController(); if (c != null) c.Print(); }
    }

    public partial class VDocumentController
    {
        /// <summary>Whether the window may close: changed data is saved or dropped first.</summary>
        public virtual bool OnClose() { return mState == null || mState.CheckChanged(); }
        public virtual bool IsValid() { return mState != null && mState.IsValid(); }
    }
}
