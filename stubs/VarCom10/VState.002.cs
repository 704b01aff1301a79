// Stand-in for the host's state framework (VarCom10): members the account statements part calls.
using System.Linq;
using BaseWrapper;

namespace VarCom10
{
    public partial class VState : PrintInterface
    {
        /// <summary>Commits pending cell edits of the document's grids before the state acts on them.</summary>
        public virtual void PerformOnExit()
        {
            TVDocument doc = mDocumentController == null ? null : mDocumentController.GetDocument();
            if (doc == null) return;
            foreach (System.Windows.Forms.DataGridView grid in NetHelpers.AllControls(doc).OfType<System.Windows.Forms.DataGridView>())
                if (grid.IsCurrentCellInEditMode) grid.EndEdit();
        }

        /// <summary>An error while looking something up: shown to the user.</summary>
        public virtual void LoadExceptionHandler(VException exception) { GeneralExceptionHandler(exception); }

        public VPrintHelper GetPrintHelper() { return mPrintHelper; }
        public VPrintServiceHelper GetPrintServiceHelper() { return mPrintServiceHelper; }
    }

    public partial class VBaseListState
    {
        /// <summary>The detail page opens only for a selected row.</summary>
        public override bool IsStateEnabled(int stateId) { return base.IsStateEnabled(stateId) && (stateId != StateNavigation.NEXT_STATE || IsValid()); }
    }

    public partial class VListState<BoT, DataT>
    {
        /// <summary>Whether the selected object has not been stored yet.</summary>
        public bool IsNew() { BWBoInterface bo = GetSelected() as BWBoInterface; return bo != null && bo.IsNew(); }
    }
}
