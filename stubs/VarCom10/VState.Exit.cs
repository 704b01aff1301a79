// Stand-in for the host's state framework (VarCom10): members of VState that the nominal ledger calls.
using System.Windows.Forms;

namespace VarCom10
{
    public partial class VState
    {
        /// <summary>Asked before the document closes; false keeps it open.</summary>
        public virtual bool OnClose() { return CheckChanged(); }
        /// <summary>Runs when the user leaves the state's page: pending cell edits of the document's grids are committed.</summary>
        public virtual void PerformOnExit()
        {
            TVDocument doc = mDocumentController == null ? null : mDocumentController.GetDocument();
            if (doc == null) return;
            foreach (Control c in NetHelpers.AllControls(doc))
                if (c is DataGridView && ((DataGridView)c).IsCurrentCellInEditMode) ((DataGridView)c).EndEdit();
        }
        /// <summary>Makes the state's view read-only.</summary>
        public virtual void DisableView() { }
    }
}
