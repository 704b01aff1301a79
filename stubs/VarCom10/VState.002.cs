// Stand-in for the host's state framework (VarCom10): members the account statements part calls.
using System;
using System.Linq;
using BaseWrapper;

namespace VarCom10
{
    public partial class VState : PrintInterface
    {
        private VPrintHelper mPrintHelper;
        private VPrintServiceHelper mPrintServiceHelper;

        /// <summary>Commits pending edits of the focused control before the state acts on them.</summary>
        public virtual void PerformOnExit()
        {
            TVDocument doc = mDocumentController == null ? null : mDocumentController.GetDocument();
            if (doc == null) return;
            foreach (System.Windows.Forms.DataGridView grid in NetHelpers.AllControls(doc).OfType<System.Windows.Forms.DataGridView>())
                if (grid.IsCurrentCellInEditMode) grid.EndEdit();
        }

        /// <summary>An error while loading or looking something up: shown to the user.</summary>
        public virtual void LoadExceptionHandler(VException exception) { ShowError(exception); }
        public virtual void GeneralExceptionHandler(VException exception) { ShowError(exception); }
        private void ShowError(VException exception)
        {
            if (mDocumentController != null) mDocumentController.ShowException(exception); else TVMessageDialog.ShowError(exception.Message);
        }

        public void SetPrintHelper(VPrintHelper helper) { mPrintHelper = helper; }
        public VPrintHelper GetPrintHelper() { return mPrintHelper; }
        public void SetPrintServiceHelper(VPrintServiceHelper helper) { mPrintServiceHelper = helper; }
        public VPrintServiceHelper GetPrintServiceHelper() { return mPrintServiceHelper; }
    }

    public partial class VListState<BoT, DataT>
    {
        /// <summary>Whether the selected object has not been stored yet.</summary>
        public bool IsNew() { BWBoInterface bo = GetSelected() as BWBoInterface; return bo != null && bo.IsNew(); }
    }

    public partial class VDetailState<BoT, DataT>
    {
        protected VBaseListState mNavigator;
        /// <summary>The list whose rows First/Previous/Next/Last step through.</summary>
        public void SetNavigator(VBaseListState navigator) { mNavigator = navigator; }
    }
}
